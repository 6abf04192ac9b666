/*
 * Turns tacto lines from a mobile load into VM_CargasTacto rows, checks them against the database
 * and shows them in the tacto grid with a summary row. CargarTacto handles one line: it reads
 * positional fields, resolves codes to parameter IDs and names, flags duplicates and appends the
 * row to listaImportada_Tacto. ValidaCargaTacto expects that list to be filled first; it runs
 * ValidaCargaTactoAsync over it off the UI thread, copies the rows into listaEntidades_Tacto, adds
 * a VMResumen of counts to lista and resets the grid columns. Row colours come from each row's
 * validation text and Estado.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DXApp.Movil;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Builds one VM_CargasTacto from a raw line and appends it to listaImportada_Tacto; a null
        /// line adds nothing. Values are taken by position through FileProcessor.BuscaCadena. A
        /// missing animal or a duplicate RP and date marks the row with CodigoValidacion 1 instead
        /// of dropping it. Int32.Parse on positions 8 and 14 throws on non-numeric text, which ends
        /// the method before the row is added.
        /// </summary>
        private void CargarTacto(string linea, Animal ani, DateTime fecha)
        {
            string rp = "";
            string IDAux = null;
            int ID = 0;
            bool i;
            int numero;


            if (linea != null)
            {
                rp = FileProcessor.BuscaCadena(linea, 1);

                var entidad = new VM_CargasTacto();
                entidad.Linea = linea;
                // A null ani still produces a row, flagged as an error, so the bad line stays
                // visible to the user.
                if (ani != null)
                    entidad.AnimalId = ani.AnimalId;
                else
                {
                    entidad.ErrorValidacion = "Animal Inexistente";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                entidad.RP = rp;
                // Position 16 holds the responsable either as a numeric ID or as a text code. A
                // text code is looked up in archivoAltas by campo2, taking IDAsignado as the ID
                // and campo4 as a provisional name. An unknown code becomes "0", which the next
                // check treats as no responsable.
                IDAux = FileProcessor.BuscaCadena(linea, 16);
                if (IDAux != null && IDAux != "")
                {
                    i = int.TryParse(IDAux, out numero);
                    if (!i)
                    {
                        var auxID = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (auxID != null)
                        {
                            IDAux = auxID.IDAsignado.ToString();
                            entidad.Responsable = auxID.campo4;

                        }
                        else IDAux = "0";
                    }
                    // With an ID in hand, the name from RepositorioParametros.Responsables
                    // overwrites any campo4 name. When the repository has no such ID, the name
                    // becomes null while ResponsableId keeps the value.
                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        entidad.ResponsableId = Int32.Parse(IDAux);
                        Responsable responsable = Negocio.Clases.RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == entidad.ResponsableId);
                        entidad.Responsable = responsable != null ? responsable.Nombre : null;
                    }
                }
                // Position 11 follows the same code-or-ID rules as the responsable, resolving
                // against RepositorioParametros.Diagnosticos.
                IDAux = FileProcessor.BuscaCadena(linea, 11);
                if (IDAux != null && IDAux != "")
                {
                    i = int.TryParse(IDAux, out numero);
                    if (!i)
                    {
                        var auxID = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (auxID != null)
                        {
                            IDAux = auxID.IDAsignado.ToString();
                            entidad.Diagnostico = auxID.campo4;

                        }
                        else IDAux = "0";
                    }
                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        entidad.DiagnosticoId = Int32.Parse(IDAux);
                        Diagnostico diagnostico = Negocio.Clases.RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == entidad.DiagnosticoId);
                        entidad.Diagnostico = diagnostico != null ? diagnostico.Descripcion : null;
                    }
                }

                entidad.Fecha = fecha;

                // Position 8 is DG, a count of days subtracted from the tacto date to get
                // FechaServicio. For example, DG 40 on a tacto dated the 50th day of a year gives
                // a service date on the 10th day.
                IDAux = FileProcessor.BuscaCadena(linea, 8);
                if (IDAux != null && IDAux != "")
                {
                    entidad.DG = Int32.Parse(IDAux);
                    entidad.FechaServicio = entidad.Fecha.AddDays(-entidad.DG.Value);
                }

                IDAux = FileProcessor.BuscaCadena(linea, 9);
                // Only the exact value "S" assigns the unregistered bull. Its display text is the
                // first non-null of RP, Apodo, HBA, electronic ID, Nombre and herd book number.
                if (IDAux == "S")
                {
                    entidad.Toro = RepositorioParametros.ToroNoRegistrado.RP ??
                                  RepositorioParametros.ToroNoRegistrado.Apodo ??
                                  RepositorioParametros.ToroNoRegistrado.HBA ??
                                  RepositorioParametros.ToroNoRegistrado.IdentificadorElectronico ??
                                  RepositorioParametros.ToroNoRegistrado.Nombre ??
                                  RepositorioParametros.ToroNoRegistrado.NumeroHerdBook;
                    entidad.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                }
                entidad.Resultado = FileProcessor.BuscaCadena(linea, 7);
                // An empty or missing result at position 7 defaults to "V".
                if (entidad.Resultado == "" || entidad.Resultado == null)
                {
                    entidad.Resultado = "V";
                }
                entidad.Observaciones = FileProcessor.BuscaCadena(linea, 17);

                // Position 13 follows the same code-or-ID rules as the responsable, resolving
                // against RepositorioParametros.Medicamentos.
                IDAux = FileProcessor.BuscaCadena(linea, 13);
                if (IDAux != null && IDAux != "")
                {
                    i = int.TryParse(IDAux, out numero);
                    if (!i)
                    {
                        var auxID = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (auxID != null)
                        {
                            IDAux = auxID.IDAsignado.ToString();
                            entidad.Medicamento = auxID.campo4;

                        }
                        else IDAux = "0";
                    }
                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        entidad.MedicamentoId = Int32.Parse(IDAux);

                        Medicamento medicamento = Negocio.Clases.RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == entidad.MedicamentoId);
                        entidad.Medicamento = medicamento != null ? medicamento.Descripcion : null;
                    }

                }

                // Position 14 is a mobile-side ID searched first among Acciones by IdMovil, and
                // among Rechazos only when no Accion matches, so a row gets at most one of the
                // two. An ID found in neither list leaves both empty.
                IDAux = FileProcessor.BuscaCadena(linea, 14);
                if (IDAux != null && IDAux != "")
                {
                    ID = Int32.Parse(IDAux);
                    Accion accion = RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);
                    if (accion != null)
                    {
                        entidad.AccionId = accion.AccionId;
                        entidad.Accion = accion.Detalle;
                    }
                    else
                    {
                        Rechazo rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);
                        if (rechazo != null)
                        {
                            entidad.RechazoId = rechazo.RechazoId;
                            entidad.Rechazo = rechazo.Detalle;
                        }
                    }
                }

                // The dot in the CC text becomes a comma before parsing with the current culture.
                // When parsing fails, cc keeps 0 and 0 is stored, so a present but unreadable
                // value ends up as 0 instead of null.
                IDAux = FileProcessor.BuscaCadena(linea, 6);
                if (IDAux != null && IDAux != "")
                {
                    double cc;
                    double.TryParse(IDAux.Replace('.', ','), out cc);
                    entidad.CC = cc;
                }
                entidad.Estado = 0;
                entidad.OrigenCargaId = 3;
                // The duplicate check runs before the Add, so the row cannot match itself. A later
                // line in the same file with the same RP and Fecha does match this one and is
                // flagged.
                if (ValidaBuscarEnLista_Tacto(entidad.RP, entidad.Fecha))
                {
                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                listaImportada_Tacto.Add(entidad);

            };
        }
        /// <summary>
        /// Validates the rows gathered by CargarTacto and publishes them to the grid and the
        /// summary. Grid updates and the FocusedRowChanged handler are suspended while rows are
        /// added, and the form is disabled during the awaited database work. Because the method is
        /// async void, validation exceptions are handled here: they go to
        /// RestaurarEstadoImportacion, and nothing is added to the grid or the summary.
        /// </summary>
        private async void ValidaCargaTacto(int EstablecimientoId)
        {
            gcResultadosDeBusqueda_Tacto.BeginUpdate();

            gvResultadosDeBusqueda_Tacto.FocusedRowChanged -= gvResultadosDeBusqueda_Tacto_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();

            Enabled = false;

            try
            {
                await ValidaCargaTactoAsync(listaImportada_Tacto, EstablecimientoId);
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Tacto, gvResultadosDeBusqueda_Tacto, gvResultadosDeBusqueda_Tacto_FocusedRowChanged, ex);
                return;
            }


            // listaEntidades_Tacto must be a BindingList<VM_CargasTacto>, or this cast throws.
            // Adding through the BindingList raises change notifications for any bound control.
            var listVM = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;

            foreach (var entidadOrigen in listaImportada_Tacto)
            {
                // A row without EntidadOrigen gets a reference to itself, so these rows carry a
                // non-null EntidadOrigen from here on.
                if (entidadOrigen.EntidadOrigen == null)
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                listVM.Add(entidadOrigen);
            }

           

            var vm = new VMResumen();
            vm.Novedad = "Tactos";
            vm.Cant = listaImportada_Tacto.Count();
            // Counts by CodigoValidacion: 1 is an error; 2, or 0 with CambioDG equal to 1, is a
            // warning; 0 with no CambioDG is correct. A row with code 0 and CambioDG holding
            // another value falls in none of the three, so Error plus Advertencia plus Correctos
            // can be less than Cant.
            vm.Error = listaImportada_Tacto.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Tacto.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG.GetValueOrDefault() == 1)).Count();  
            vm.Correctos = listaImportada_Tacto.Where(m => m.CodigoValidacion == 0 && !m.CambioDG.HasValue).Count();

            // Each call appends one more Tactos line to lista, so the resumen grid gains one line
            // per call.
            lista.Add(vm);
            

            gcResultadoDeBusqueda_Resumen.DataSource = lista;

            gvResultadoDeBusqueda_Resumen.RefreshData();
            InicializarEstadoDeColumnas_Tacto();
           

            gvResultadosDeBusqueda_Tacto.FocusedRowChanged += gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
         
            gcResultadosDeBusqueda_Tacto.EndUpdate();

                // The handler is invoked directly with null event args, so it must not depend on
                // e.
                gvResultadosDeBusqueda_Tacto_FocusedRowChanged(this, null);
        }
        /// <summary>
        /// Resets columnasCargadas to the field names of the columns visible right now, and only
        /// then hides internal columns. Because the list is taken first, it includes the columns
        /// this method goes on to hide.
        /// </summary>
        private void InicializarEstadoDeColumnas_Tacto()
        {

         

            columnasCargadas = new List<String>();
            var columnasACargar = gvResultadosDeBusqueda_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string c in columnasACargar)
            {
                columnasCargadas.Add(c);
            }

            var columns = gvResultadosDeBusqueda_Tacto.Columns.ToArray();

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in columns)
            {
                if (column.Name == "colEstado") column.Visible = false;
                if (column.Name == "colCodigoValidacion") column.Visible = false;
                // The match is on the column's Name, not its FieldName, so every column whose Name
                // ends in Id is hidden, whatever field it is bound to.
                if (column.Name.EndsWith("Id")) column.Visible = false;
                if (column.Name.EndsWith("colValidacion")) column.Visible = false;
                if (column.Name.EndsWith("colEntidadOrigen")) column.Visible = false;
                if (column.Name.EndsWith("colEstado")) column.Visible = false;
                if (column.Name.EndsWith("colCambioDG")) column.Visible = false;
                if (column.Name.EndsWith("colLinea")) column.Visible = false;

            }
        }
        /// <summary>
        /// Has no body. ValidaCargaTacto detaches and reattaches it around the bulk add, then calls
        /// it once with null arguments.
        /// </summary>
        private void gvResultadosDeBusqueda_Tacto_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// Reports whether a row with the same RP and exactly the same Fecha, time included, is
        /// already in listaEntidades_Tacto (rows published by earlier validations) or
        /// listaImportada_Tacto (lines read so far). The RP comparison is case-sensitive, unlike
        /// the lookup in ValidaCargaTactoAsync. An empty rp never matches, while a null rp passes
        /// the empty check and matches rows whose RP is null.
        /// </summary>
        private bool ValidaBuscarEnLista_Tacto(string rp, DateTime fecha)
        {
            bool encontro = false;
            foreach (var item in listaEntidades_Tacto)
            {
                if (rp != "")
                {
                    if (rp == ((VM_CargasTacto)item).RP && fecha == ((VM_CargasTacto)item).Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in listaImportada_Tacto)
            {
                if (rp != "")
                {
                    if (rp == ((VM_CargasTacto)item).RP && fecha == ((VM_CargasTacto)item).Fecha)
                    {
                        return true;
                    }
                }
            }
            return encontro;
        }
        /// <summary>
        /// Runs on the thread pool and writes results straight into the VM_CargasTacto objects it
        /// receives, so callers must leave those objects alone until the task completes. One query
        /// fetches every animal of the establishment whose RP, Trazabilidad or electronic ID
        /// appears in the batch. Partos, abortos, descartes, tactos and servicios are eager-loaded
        /// before the context is disposed.
        /// </summary>
        public async Task ValidaCargaTactoAsync(List<VM_CargasTacto> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                using (var db = ConexionActual.CrearDbContext())
                {
                    var lista = db.Animales
                                      .Include(x => x.Partos)
                                      .Include(x => x.Abortos)
                                      .Include(x => x.Descartes)
                                      .Include(x => x.Tactos)
                                      .Include(x => x.Servicios)
                                       .Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                                      .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        if (entidad.RP != null && entidad.RP != "")
                        {
                            // Matching in memory is case-insensitive and ordered: an RP match
                            // beats a Trazabilidad match, which beats an electronic ID match. For
                            // input "ab7", an animal with RP "AB7" is chosen even when another
                            // animal has Trazabilidad "ab7".
                            Animal animal = lista.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                             lista.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                             lista.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                            if (animal != null)
                            {

                                // Any Sexo other than 2 is rejected as male. Only animals that
                                // pass this check reach RutinasCargas.ValidaCarga_Tacto.
                                if (animal.Sexo != 2)
                                {
                                    entidad.ErrorValidacion = $"{animal.RP ?? animal.Trazabilidad ?? animal.IdentificadorElectronico} - Animal Macho, no se admite para el evento";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                else
                                {
                                    RutinasCargas.ValidaCarga_Tacto(entidad, animal, EstablecimientoId);
                                }
                            }
                            else
                            {
                                 // This error text comes from the resxOwn resources, unlike the
                                 // literal messages elsewhere in the method.
                                 entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                                 entidad.CodigoValidacion = 1;
                                 entidad.Validacion = "Error";
                            }
                        }
                        else
                        {
                            // Rows with a null or empty RP skip the animal match and are always
                            // marked as errors.
                            entidad.ErrorValidacion = "Animal sin Identificación";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }

                    }
                }
            });

        }

        /// <summary>
        /// Adds a row count to the footer of Columns[1], the second column in the collection
        /// regardless of visible order. It also widens that column to 250 and left-aligns its
        /// footer text. The guard only checks that some column is visible, so Columns[1] must
        /// exist. Each call clears the earlier summary on that column but attaches another
        /// CustomDrawFooterCell handler.
        /// </summary>
        private void PonerTotales_Tacto()
        {
            if (gvResultadosDeBusqueda_Tacto.VisibleColumns.Count > 0)
            {
                DevExpress.XtraGrid.Columns.GridColumn colPrimerCampo = gvResultadosDeBusqueda_Tacto.VisibleColumns[0];

                DevExpress.XtraGrid.GridColumnSummaryItem customSummary = new DevExpress.XtraGrid.GridColumnSummaryItem();

                gvResultadosDeBusqueda_Tacto.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Tacto.Columns[1].Width = 250;

                customSummary.SummaryType = DevExpress.Data.SummaryItemType.Count;
                customSummary.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda_Tacto.Columns[1].Summary.Add(customSummary);

                gvResultadosDeBusqueda_Tacto.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Tacto.Columns[1]) // Columna con el título del footer
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;

                    }
                };
                gvResultadosDeBusqueda_Tacto.OptionsView.ShowFooter = true;
            }

        }
        #region EventosTactoGridView
        /// <summary>
        /// Colours each data row from the display text of ErrorValidacion, compared
        /// case-insensitively: "ok" is white, "insertado" dark green, text starting with
        /// "advertencia" light yellow, and any other non-empty text red. Empty text keeps the
        /// default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Servicio_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles, which DevExpress uses for group rows and other non-data rows,
            // are skipped.
            if (e.RowHandle >= 0)
            {
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (estado != "")
                {
                    if (estado.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else
                        if (estado.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                    else
                                   if (estado.Length >= 11 && estado.Substring(0, 11).ToLower() == "advertencia")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;

                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                }
                // Estado is checked after the validation colours, so a row whose Estado shows "1"
                // is drawn grey whatever its validation text.
                string estadoIgnorado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estadoIgnorado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;

                }

                DevExpress.XtraGrid.Views.Grid.GridView view1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view1 == null)
                    return;
                if (e.RowHandle >= 0 || view1.GroupCount == 0)
                    return;
                Hashtable summary = view1.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem item = ((GridView)view1).GroupSummary[0];
                int Categoria = Convert.ToInt32(summary[item]);
            }
        }
        #endregion EventosTactoGridView

    }
}
