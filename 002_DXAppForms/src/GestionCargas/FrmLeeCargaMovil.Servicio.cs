/*
 * Turns lines of a mobile service load into VM_CargasServicio rows, checks them against the
 * database and shows them in the service grid with a summary row. CargarServicio runs once per
 * line. It resolves codes in the line through RepositorioParametros and archivoAltas, marks
 * duplicates, and appends to listaImportada_Servicio. ValidaCargaServicio then validates that list
 * on a background thread through ValidaCargaServicioAsync, moves the rows into the bound
 * listaEntidades_Servicio, adds the counts to the summary list and resets the grid columns. The
 * remaining members format that grid: the footer total and row colors driven by the validation
 * text and state.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using DXApp.Movil;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Form Class.
    /// </summary>
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Builds one entity from a raw line and appends it to listaImportada_Servicio. Any
        /// exception, such as int.Parse on a non-numeric type, attribute or action field, ends in a
        /// message box, and that line is never added.
        /// </summary>
        private void CargarServicio(string linea, Animal ani, DateTime fecha)
        {
            try
            {
                String RP = "";
                String IDAux = null;
                int ID = 0;
                bool b = true;
                int d = 0;

                // A null line adds nothing and shows no message.
                if (linea != null)
                {
                    RP = FileProcessor.BuscaCadena(linea, 1);
                    VM_CargasServicio entidad = new VM_CargasServicio();
                    entidad.Linea = linea;

                    // A missing animal still produces a row, already marked as error code 1, so it
                    // is counted and shown rather than dropped.
                    if (ani != null)
                        entidad.AnimalId = ani.AnimalId;
                    else
                    {
                        entidad.ErrorValidacion = "Animal Inexistente";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                    }
                    entidad.RP = RP;

                    // The responsible person comes from field 13. A numeric value is taken as the
                    // id directly. A non-numeric value is looked up by campo2 in archivoAltas: a
                    // match such as IDAsignado 57 becomes "57" and supplies campo4 as a
                    // provisional name, and no match becomes "0", which skips the lookup.
                    IDAux = FileProcessor.BuscaCadena(linea, 13);
                    if (IDAux != null && IDAux != "")
                    {
                        b = int.TryParse(IDAux, out d);
                        if (!b)
                        {
                            VM_ArchivoAltas aux = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                            if (aux != null)
                            {
                                IDAux = aux.IDAsignado.ToString();
                                entidad.Responsable = aux.campo4;
                            }
                            else
                                IDAux = "0";
                        }
                        if (IDAux != null && IDAux != "" && IDAux != "0")
                        {
                            // Only when the id exists in Responsables are the name and
                            // ResponsableId set. Otherwise the row keeps only the archivoAltas
                            // name, if any.
                            var vResponsable = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == int.Parse(IDAux));
                            if (vResponsable != null)
                            {
                                entidad.Responsable = vResponsable?.Nombre;
                                entidad.ResponsableId = int.Parse(IDAux);
                            }
                        }
                    }
                    entidad.Fecha = fecha;
                    IDAux = FileProcessor.BuscaCadena(linea, 36);
                    // The type id is parsed with int.Parse, so a non-numeric value aborts the
                    // whole line. An id not in TiposServicio leaves Tipo null but keeps TipoId.
                    if (IDAux != null && IDAux != "")
                    {
                        entidad.TipoId = int.Parse(IDAux);
                        TipoServicio aux = RepositorioParametros.TiposServicio.FirstOrDefault(x => x.TipoServicioId == entidad.TipoId);
                        entidad.Tipo = aux?.Descripcion;
                    }
                    IDAux = FileProcessor.BuscaCadena(linea, 39);
                    if (IDAux != null && IDAux != "")
                    {
                        entidad.AtributoId = int.Parse(IDAux);
                        AtributoServicio aux = RepositorioParametros.AtributosServicio.FirstOrDefault(x => x.AtributoId == entidad.AtributoId);
                        entidad.Atributo = aux?.Descripcion;
                    }
                    IDAux = FileProcessor.BuscaCadena(linea, 37);
                    if (IDAux != null && IDAux != "")
                    {
                        entidad.TipoSemenId = int.Parse(IDAux);
                        TipoSemen aux = RepositorioParametros.TiposSemen.FirstOrDefault(x => x.TipoSemenId == entidad.TipoSemenId);
                        entidad.TipoSemen = aux?.Descripcion;
                    }

                    // The bull in field 38 is resolved the same way as the responsible person, by
                    // numeric id or by campo2 in archivoAltas, and is then looked up in ListaToros
                    // by AnimalId.
                    IDAux = FileProcessor.BuscaCadena(linea, 38);
                    if (IDAux != null && IDAux != "")
                    {
                        b = int.TryParse(IDAux, out d);
                        if (!b)
                        {
                            VM_ArchivoAltas aux = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                            if (aux != null)
                            {
                                IDAux = aux.IDAsignado.ToString();
                                entidad.Toro = aux.campo4;
                            }
                            else
                                IDAux = "0";
                        }
                        if (IDAux != null && IDAux != "" && IDAux != "0")
                        {
                            var vToro = RepositorioParametros.ListaToros.FirstOrDefault(x => x.AnimalId == int.Parse(IDAux));
                            if (vToro != null)
                            {
                                entidad.ToroId = int.Parse(IDAux);
                                // The displayed bull name is the first non-empty of herd book
                                // number, HBA, name and nickname. If all are empty, Toro keeps the
                                // archivoAltas campo4 or stays unset.
                                if (vToro.NumeroHerdBook != null && vToro.NumeroHerdBook != "") entidad.Toro = vToro.NumeroHerdBook;
                                else if (vToro.HBA != null && vToro.HBA != "") entidad.Toro = vToro.HBA;
                                else if (vToro.Nombre != null && vToro.Nombre != "") entidad.Toro = vToro.Nombre;
                                else if (vToro.Apodo != null && vToro.Apodo != "") entidad.Toro = vToro.Apodo;
                            }
                        }
                    }
                    else
                    {
                        // With no bull in the line, the unregistered-bull placeholder is used. The
                        // ?? chain picks its first non-null identifier, so an empty string still
                        // wins over later fields.
                        entidad.Toro = RepositorioParametros.ToroNoRegistrado.RP ?? RepositorioParametros.ToroNoRegistrado.Apodo ?? RepositorioParametros.ToroNoRegistrado.HBA ?? RepositorioParametros.ToroNoRegistrado.IdentificadorElectronico ?? RepositorioParametros.ToroNoRegistrado.Nombre ?? RepositorioParametros.ToroNoRegistrado.NumeroHerdBook;
                        entidad.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                    }
                    // Height, weight and insemination time (fields 54 to 56) are appended to the
                    // observations, each as " / Label: value". For example, weight 450 after the
                    // note "x" gives "x / Peso: 450".
                    entidad.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                    IDAux = FileProcessor.BuscaCadena(linea, 54);
                    if (IDAux != null && IDAux != "")
                    {
                        entidad.Observaciones = entidad.Observaciones + " / Altura: " + IDAux;
                    }
                    IDAux = FileProcessor.BuscaCadena(linea, 55);
                    if (IDAux != null && IDAux != "")
                    {
                        entidad.Observaciones = entidad.Observaciones + " / Peso: " + IDAux;
                    }
                    IDAux = FileProcessor.BuscaCadena(linea, 56);
                    if (IDAux != null && IDAux != "")
                    {
                        entidad.Observaciones = entidad.Observaciones + " / Hora Ins: " + IDAux;
                    }
                    IDAux = FileProcessor.BuscaCadena(linea, 6);
                    if (IDAux != null && IDAux != "")
                    {
                        double numCC;
                        // The point is swapped for a comma before parsing with the current
                        // culture. If parsing fails, numCC is 0, and 0 is stored as the body
                        // condition.
                        double.TryParse(IDAux.Replace('.', ','), out numCC);
                        entidad.CondicionCorporal = numCC;
                    }
                    IDAux = FileProcessor.BuscaCadena(linea, 15);
                    if (IDAux != null && IDAux != "")
                    {
                        // Medication in field 15 follows the same resolution as the responsible
                        // person and the bull, by numeric id or via archivoAltas, then by
                        // MedicamentoId.
                        b = int.TryParse(IDAux, out d);
                        if (!b)
                        {
                            VM_ArchivoAltas aux = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                            if (aux != null)
                            {
                                IDAux = aux.IDAsignado.ToString();
                                entidad.Medicamento = aux.campo4;
                            }
                            else
                                IDAux = "0";
                        }
                        if (IDAux != null && IDAux != "" && IDAux != "0")
                        {
                            var vMedicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == int.Parse(IDAux));
                            if (vMedicamento != null)
                            {
                                entidad.Medicamento = vMedicamento?.Descripcion;
                                entidad.MedicamentoId = int.Parse(IDAux);
                            }
                        }
                    }
                    IDAux = FileProcessor.BuscaCadena(linea, 16);
                    if (IDAux != null && IDAux != "")
                    {
                        // The mobile code in field 16 is matched against Acciones first. Only when
                        // no action has that IdMovil is it tried as a rejection, so a code present
                        // in both lists is always read as an action.
                        ID = int.Parse(IDAux);
                        Accion vAccion = RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);
                        if (vAccion != null)
                        {
                            entidad.AccionId = vAccion.AccionId;
                            entidad.Accion = vAccion.Detalle;
                        }
                        else
                        {
                            Rechazo vRechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);
                            if (vRechazo != null)
                            {
                                entidad.RechazoId = vRechazo.RechazoId;
                                entidad.Rechazo = vRechazo.Detalle;
                            }
                        }
                    }
                    entidad.Estado = 0;
                    entidad.OrigenCargaId = 3;




                    // The duplicate check runs before Add, so the new entity is compared only with
                    // rows already loaded or imported, never with itself.
                    if (ValidaBuscarEnLista_Servicio(entidad.RP, entidad.Fecha) == true)
                    {
                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                    }


                    listaImportada_Servicio.Add(entidad);
                }
            }
            catch
            {
                MessageBox.Show("Error al Cargar la linea " + linea);
            }
        }


        /// <summary>
        /// Drives validation of the imported list and publishes the results. The grid update is
        /// suspended and the focus handler is detached while rows are added, and the form is
        /// disabled while the background work runs.
        /// </summary>
        private async void ValidaCargaServicio(int EstablecimientoId)
        {
            gcResultadosDeBusqueda_Servicio.BeginUpdate();
            gvResultadosDeBusqueda_Servicio.FocusedRowChanged -= gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
            var columnasACargar = gvResultadosDeBusqueda_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();
            this.Enabled = false;
            try
            {
                // On an exception, RestaurarEstadoImportacion is called and the method returns.
                // Nothing is moved into the grid and no summary row is added.
                await ValidaCargaServicioAsync(listaImportada_Servicio, EstablecimientoId);
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Servicio, gvResultadosDeBusqueda_Servicio, gvResultadosDeBusqueda_Servicio_FocusedRowChanged, ex);
                return;
            }
            // The cast requires listaEntidades_Servicio to be a BindingList, so adding to it
            // notifies the bound grid.
            var listVM = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;
            foreach (var entidadOrigen in listaImportada_Servicio)
            {
                // Rows without a source entity point at themselves, so every row in the grid
                // carries an EntidadOrigen.
                if(entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }
            VMResumen vm = new VMResumen();

            vm.Novedad = "Servicios";
            vm.Cant = listaImportada_Servicio.Count();
            // Code 1 counts as error, 2 as warning and 0 as correct. A row with any other code
            // appears only in Cant, so the three counts can add up to less than the total.
            vm.Error = listaImportada_Servicio.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Servicio.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Servicio.Where(m => m.CodigoValidacion == 0).Count();
            lista.Add(vm);

            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // Columns are reset before the handler is reattached and EndUpdate is called. The
            // handler is then invoked once by hand with null event arguments.
            InicializarEstadoDeColumnas_Servicio();
            gvResultadosDeBusqueda_Servicio.FocusedRowChanged += gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
            gcResultadosDeBusqueda_Servicio.EndUpdate();

            gvResultadosDeBusqueda_Servicio_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Stores the field names of the currently visible columns in a fresh columnasCargadas
        /// list, then hides internal columns by name. Because the names are recorded first, columns
        /// hidden here can still appear in columnasCargadas.
        /// </summary>
        private void InicializarEstadoDeColumnas_Servicio()
        {
            columnasCargadas = new List<string>();
            var columnasACargar = gvResultadosDeBusqueda_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columnaACargar in columnasACargar)
            {
                columnasCargadas.Add(columnaACargar);
            }
            var allColumns = gvResultadosDeBusqueda_Servicio.Columns.ToArray();
            foreach (var column in allColumns)
            {
                if (column.Name == "colEstado") column.Visible = false;
                if (column.Name == "colCodigoValidacion") column.Visible = false;
                // Any column whose name ends in "Id", such as colAnimalId, is hidden, which covers
                // all the id fields filled by CargarServicio.
                if (column.Name.EndsWith("Id")) column.Visible = false;
                if (column.Name.EndsWith("colValidacion")) column.Visible = false;
                if (column.Name.EndsWith("colEntidadOrigen")) column.Visible = false;
                if (column.Name.EndsWith("colEstado")) column.Visible = false;
                if (column.Name.EndsWith("colCambioDG")) column.Visible = false;
                if (column.Name.EndsWith("colLinea")) column.Visible = false;

            }
        }


        private void gvResultadosDeBusqueda_Servicio_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Reports whether a row with the same RP and exactly the same DateTime, time part
        /// included, is already in the grid list or the pending import list. An empty RP never
        /// counts as a duplicate. The existe variable is never changed, so the method returns false
        /// when nothing matches.
        /// </summary>
        private bool ValidaBuscarEnLista_Servicio(string rp, DateTime fecha)
        {
            bool existe = false;
            foreach (var entidad in listaEntidades_Servicio)
            {
                if (rp != "")
                {
                    if (rp == ((VM_CargasServicio)entidad).RP && fecha == ((VM_CargasServicio)entidad).Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var entidad in listaImportada_Servicio)
            {
                if (rp != "")
                {
                    if (rp == ((VM_CargasServicio)entidad).RP && fecha == ((VM_CargasServicio)entidad).Fecha)
                    {
                        return true;
                    }
                }
            }
            return existe;
        }

        /// <summary>
        /// Runs on a thread-pool thread. One query loads every animal of the establishment whose
        /// RP, traceability code or electronic id appears among the imported RPs, together with its
        /// births, abortions, discards and services, and then each entity is validated against that
        /// list in memory.
        /// </summary>
        public async Task ValidaCargaServicioAsync(List<VM_CargasServicio> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                using (var context = ConexionActual.CrearDbContext())
                {
                    var animales = context.Animales
                        .Include(x => x.Partos)
                        .Include(x => x.Abortos)
                        .Include(x => x.Descartes)
                        .Include(x => x.Servicios)
                        .Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico) ))
                        .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Matching ignores case and prefers RP, then traceability, then electronic
                        // id. An RP that equals one animal's RP and another animal's traceability
                        // code therefore resolves to the first animal.
                        var ani = animales
                            .FirstOrDefault(x => x.RP?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true) ??
                            animales.FirstOrDefault(x => x.Trazabilidad?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true) ??
                            animales.FirstOrDefault(x => x.IdentificadorElectronico?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true);
                        if (ani != null)
                        {
                            // Any Sexo other than 2 is rejected with the male-animal message. The
                            // error text names the animal by its first non-null identifier.
                            if (ani.Sexo != 2)
                            {
                                entidad.ErrorValidacion = (ani.RP ?? ani.Trazabilidad ?? ani.IdentificadorElectronico) + " - Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Servicio(entidad, ani, EstablecimientoId);
                            }
                        }
                        else
                        {
                            // An RP with no matching animal in this establishment overwrites any
                            // earlier error text with the resource message AnimalInexistente.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });

        }
        /// <summary>
        /// Adds a count summary to the footer of the column at index 1 and widens it to 250. It
        /// needs at least one visible column, while the footer always goes on Columns[1].
        /// </summary>
        private void PonerTotales_Servicio()
        {
            if (gvResultadosDeBusqueda_Servicio.VisibleColumns.Count > 0)
            {
                GridColumn col = gvResultadosDeBusqueda_Servicio.VisibleColumns[0];
                DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem();
                gvResultadosDeBusqueda_Servicio.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Servicio.Columns[1].Width = 250;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Servicio.Columns[1].Summary.Add(item);
                // The footer draw handler left-aligns only that column's footer cell. A new
                // handler is attached each time this method runs.
                gvResultadosDeBusqueda_Servicio.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda_Servicio.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Servicio.OptionsView.ShowFooter = true;
            }
        }



        /// <summary>
        /// Colors each data row from the display text of ErrorValidacion, ignoring case: "ok" is
        /// white, "insertado" is dark green, text starting with "advertencia" is light yellow, and
        /// any other non-empty text is red. An empty text leaves the default look. HighPriority
        /// lets these colors override the grid's other appearance settings.
        /// </summary>
        private void gvResultadosDeBusqueda_Descarte_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles are group or special rows, which have no cells to read.
            if (e.RowHandle >= 0)
            {
                var val = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (val != "")
                {
                    if (val.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (val.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (val.Substring(0, 11).ToLower() == "advertencia")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }
                // Checked after the validation colors, so a row whose Estado shows "1" is always
                // gray, whatever its validation text.
                var estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }
    }

}
