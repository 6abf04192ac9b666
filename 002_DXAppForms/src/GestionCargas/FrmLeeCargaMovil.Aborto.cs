/*
 * Turns abortion-event lines read from a mobile file into VM_CargasAborto rows, checks them
 * against the database, and shows them in a DevExpress grid with a summary row and colour coding.
 * CargarAborto takes one line and appends a row to listaImportada_Aborto, flagging a repeat of the
 * same RP and date. ValidaCargaAborto then runs ValidaCargaAbortoAsync on a worker thread to match
 * each row to an animal of the establishment. Afterwards it moves the rows into the bound
 * listaEntidades_Aborto and adds their totals to the resumen list. Row colouring reads the
 * ErrorValidacion, CambioDG and Estado cells that validation filled in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using CDatos;
using CDatos.DataModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Negocio.Clases;
using DXApp.Movil;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Builds one VM_CargasAborto from a field-indexed line and appends it to
        /// listaImportada_Aborto; a null line adds nothing. A null animal does not stop parsing:
        /// the row is still filled and added, but flagged with error code 1, so it appears in the
        /// grid and in the error count.
        /// </summary>
        private void CargarAborto(string linea, CDatos.DataModel.Animal ani, DateTime fecha)
        {
            string rp = "";
            string IDAux = null;
            int ID = 0;
            bool Continuar = true;
            int IDNo;

            if (linea != null)
            {
                // Field 1 is the RP, used later both for the duplicate check and for matching
                // against Animales by RP, Trazabilidad or electronic identifier.
                rp = FileProcessor.BuscaCadena(linea, 1);

                VM_CargasAborto entidad = new VM_CargasAborto();
                entidad.Linea = linea;

                if (ani != null)
                    entidad.AnimalId = ani.AnimalId;
                else
                {
                    entidad.ErrorValidacion = "Animal Inexistente";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                    
                entidad.RP = rp;

                IDAux = FileProcessor.BuscaCadena(linea, 13);
                // Field 13 names the responsible person. A numeric value is used as the id
                // directly. A non-numeric value is a key into archivoAltas (matched on campo2) and
                // is replaced by that record's IDAsignado. An unknown key becomes "0" and is
                // skipped below.
                if (IDAux != null && IDAux != "")
                {
                    Continuar = int.TryParse(IDAux, out IDNo);
                    if (!Continuar)
                    {
                        var aux = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (aux != null)
                        {
                            IDAux = aux.IDAsignado.ToString();
                            // This campo4 name is overwritten below by the Responsables name, or
                            // by null when no Responsable has that id.
                            entidad.Responsable = aux.campo4;
                        }
                        else
                            IDAux = "0";
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        entidad.ResponsableId = int.Parse(IDAux);
                        var Responsable = Negocio.Clases.RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == entidad.ResponsableId);
                        entidad.Responsable = Responsable != null ? Responsable.Nombre : null;
                    }

                }

                IDAux = FileProcessor.BuscaCadena(linea, 8);
                if (IDAux != null && IDAux != "")
                {
                    // Field 8 is the abortion type id; int.Parse throws on non-numeric text, and
                    // the exception leaves CargarAborto without adding the row. Tipo stays null
                    // when TiposAborto has no such id.
                    entidad.TipoId = int.Parse(IDAux);
                    var Tipo = Negocio.Clases.RepositorioParametros.TiposAborto.FirstOrDefault(x => x.TipoAbortoId == entidad.TipoId);
                    entidad.Tipo = Tipo != null ? Tipo.Descripcion : null;
                }
                
                entidad.Fecha = fecha;

                IDAux = FileProcessor.BuscaCadena(linea, 9);
                if (IDAux != null && IDAux != "")
                {
                    // Field 9 (DG) is a day count subtracted from the event date to give
                    // FechaServicio: DG 90 puts the service date 90 days before fecha, and DG 0
                    // makes them equal.
                    entidad.DG = int.Parse(IDAux);
                    entidad.FechaServicio = entidad.Fecha.AddDays(-entidad.DG.Value);
                }
                // Free text; a diagnosis description from field 49 may be appended to it below.
                entidad.Observaciones = FileProcessor.BuscaCadena(linea, 52);

                IDAux = FileProcessor.BuscaCadena(linea, 49);
                // Field 49 resolves the same way as the responsible field, either as a numeric id
                // or as an archivoAltas key. A found id appends " / Diag. " plus the Diagnosticos
                // description, so "x" with diagnosis "y" becomes "x / Diag. y". An id missing from
                // Diagnosticos still appends " / Diag. " with nothing after it.
                if (IDAux != null && IDAux != "")
                {
                    Continuar = int.TryParse(IDAux, out IDNo);
                    if (!Continuar)
                    {
                        var aux = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (aux != null)
                        {
                            IDAux = aux.IDAsignado.ToString();
                        }
                        else
                            IDAux = "0";
                    }
                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        ID = int.Parse(IDAux);
                        var Diag = Negocio.Clases.RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == ID);
                        entidad.Observaciones = entidad.Observaciones + " / Diag. " + (Diag != null ? Diag.Descripcion : null);
                    }
                }

                IDAux = FileProcessor.BuscaCadena(linea, 15);
                // Field 15 is the medication, resolved like the responsible field; the campo4 name
                // is replaced by the Medicamentos description, or by null, once an id is known.
                if (IDAux != null && IDAux != "")
                {
                    Continuar = int.TryParse(IDAux, out IDNo);
                    if (!Continuar)
                    {
                        var aux = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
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
                        entidad.MedicamentoId = int.Parse(IDAux);
                        var Medicamento = Negocio.Clases.RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == entidad.MedicamentoId);
                        entidad.Medicamento = Medicamento != null ? Medicamento.Descripcion : null;
                    }
                }

                //Obtengo Accion
                IDAux = FileProcessor.BuscaCadena(linea, 16);
                // Field 16 is a mobile-side code matched on IdMovil, first in Acciones and only
                // when none matches there in Rechazos; a code found in neither leaves both pairs
                // unset.
                if (IDAux != null && IDAux != "")
                {
                    ID = int.Parse(IDAux);
                    var Accion = Negocio.Clases.RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);
                    if (Accion != null)
                    {
                        entidad.AccionId = Accion.AccionId;
                        entidad.Accion = Accion.Detalle;
                    }
                    else
                    {
                        var Rechazo = Negocio.Clases.RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);
                        if (Rechazo != null)
                        {
                            entidad.RechazoId = Rechazo.RechazoId;
                            entidad.Rechazo = Rechazo.Detalle;
                        }
                    }
                }

                IDAux = FileProcessor.BuscaCadena(linea, 6);
                if (IDAux != null && IDAux != "")
                {
                    double CC;
                    // The '.' becomes ',' before parsing with the current culture, so "3.5"
                    // becomes "3,5", which reads as 3.5 under a comma-decimal culture. If parsing
                    // fails, TryParse yields 0, so CC is set to 0 rather than left empty.
                    double.TryParse(IDAux.Replace('.', ','), out CC);
                    entidad.CC = CC;
                }
                // Estado "1" is what RowStyle paints grey; imported rows start at 0.
                entidad.Estado = 0;

                entidad.OrigenCargaId = 3;

                // Runs before this row is added, so the row is compared with earlier rows and with
                // rows already in the grid, never with itself. A duplicate is still added, flagged
                // as an error.
                if (ValidaBuscarEnLista_Aborto(entidad.RP ,entidad.Fecha))
                {
                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }

                listaImportada_Aborto.Add(entidad);
            }
        }

        /// <summary>
        /// Suspends grid painting and the focused-row handler, disables the form and awaits the
        /// database validation. Because the await resumes on the UI context, the code after it
        /// touches controls on the UI thread. On an exception, RestaurarEstadoImportacion receives
        /// the grid, view, handler and exception, and no rows or totals are added.
        /// </summary>
        private async void ValidaCargaAborto(int EstablecimientoId)
        {
            gcResultadosDeBusqueda_Aborto.BeginUpdate();
            gvResultadosDeBusqueda_Aborto.FocusedRowChanged -= gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray();

            Enabled = false;
            try
            {
                await ValidaCargaAbortoAsync(listaImportada_Aborto, EstablecimientoId);
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Aborto, gvResultadosDeBusqueda_Aborto, gvResultadosDeBusqueda_Aborto_FocusedRowChanged, ex);
                return;
            }
            // The cast throws unless listaEntidades_Aborto is a BindingList<VM_CargasAborto>;
            // adding through it lets the bound grid pick up each row.
            BindingList<VM_CargasAborto> listVM = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;

            foreach (VM_CargasAborto entidadOrigen in listaImportada_Aborto)
            {
                // A row with no origin entity becomes its own origin.
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }

                listVM.Add(entidadOrigen);
            }

            // Error counts CodigoValidacion 1. Advertencia counts code 2 plus code-0 rows with
            // CambioDG 1. Correctos counts code 0 with CambioDG null, so a code-0 row with another
            // CambioDG value counts in none of the three. Example: 10 rows with 2 errors, 1 code
            // 2, 1 code 0 with CambioDG 1 and 6 plain code 0 give Error 2, Advertencia 2,
            // Correctos 6.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Abortos";
            vm.Cant = listaImportada_Aborto.Count();
            vm.Error = listaImportada_Aborto.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Aborto.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG ==1)).Count();
            vm.Correctos = listaImportada_Aborto.Where(m => m.CodigoValidacion == 0 && m.CambioDG==null ).Count();
            lista.Add(vm);

            // lista may already hold rows; this call adds one row labelled Abortos and rebinds the
            // summary grid.
            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();
            
            // Columns are hidden before painting resumes. The handler is reattached afterwards and
            // then called directly with a null e, so it must not read its event args.
            InicializarEstadoDeColumnas_Aborto();
            gvResultadosDeBusqueda_Aborto.FocusedRowChanged += gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
            gcResultadosDeBusqueda_Aborto.EndUpdate();
            gvResultadosDeBusqueda_Aborto_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Saves the names of the columns visible on entry in columnasCargadas, then hides
        /// bookkeeping columns. Because the snapshot comes first, columnasCargadas includes columns
        /// this call then hides.
        /// </summary>
        private void InicializarEstadoDeColumnas_Aborto()
        {
            columnasCargadas = new List<string>();

            // Inicializar la lista con las columnas actualmente visibles
            string[] visibleColumnNames = gvResultadosDeBusqueda_Aborto.VisibleColumns
                .Select(c => c.FieldName)
                .ToArray();

            foreach (var columnName in visibleColumnNames)
            {
                columnasCargadas.Add(columnName);
            }

            // Ocultar Id
            var Columns = gvResultadosDeBusqueda_Aborto.Columns.ToArray();

            foreach (GridColumn col in Columns)
            {
                if (col.Name == "colEstado")
                    col.Visible = false;
                if (col.Name == "colCodigoValidacion")
                    col.Visible = false;
                // Case-sensitive suffix test: it hides any column named like colTipoId, but not
                // one ending in "ID".
                if (col.Name.EndsWith("Id"))
                    col.Visible = false;
                if (col.Name.EndsWith("colValidacion"))
                    col.Visible = false;
                if (col.Name.EndsWith("colEntidadOrigen"))
                    col.Visible = false;
                if (col.Name.EndsWith("colEstado"))
                    col.Visible = false;
                if (col.Name.EndsWith("colCambioDG"))
                    col.Visible = false;
                if (col.Name.EndsWith("colLinea"))
                    col.Visible = false;
            }
        }
       
        /// <summary>
        /// Empty body; ValidaCargaAborto detaches it while loading and calls it once afterwards
        /// with a null e.
        /// </summary>
        private void gvResultadosDeBusqueda_Aborto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Returns true when a row in either the grid list or the pending import list has the same
        /// RP (exact, case-sensitive) and an equal Fecha, time included. An empty RP never matches,
        /// so rows without an identifier are never flagged here. devuelve stays false, so the
        /// method ends with false when nothing matches.
        /// </summary>
        private bool ValidaBuscarEnLista_Aborto(string rp, DateTime fecha)
        {
            bool devuelve = false;

            foreach (var item in listaEntidades_Aborto)
            {
                VM_CargasAborto anim = (VM_CargasAborto)item;
                if (rp != "")
                {
                    if (rp == anim.RP && fecha == anim.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (VM_CargasAborto anim in listaImportada_Aborto)
            {
                if (rp != "")
                {
                    if (rp == anim.RP && fecha == anim.Fecha)
                    {
                        return true;
                    }
                }
            }

            return devuelve;

        }
        /// <summary>
        /// Runs on a thread-pool thread, changes only the entities passed in and opens a single
        /// DbContext for the whole batch. The query loads every animal of the establishment whose
        /// RP, Trazabilidad or electronic identifier matches any row's RP, ignoring case. It
        /// includes Partos, Abortos, Descartes and Servicios for the per-row rules.
        /// </summary>
        public async Task ValidaCargaAbortoAsync(List<VM_CargasAborto> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                // Lowercasing both sides of Contains makes the database filter ignore case,
                // matching the OrdinalIgnoreCase comparisons done in memory below.
                var rpList = listaAnimales.Select(y => y.RP.ToLower()).ToList();

                using (CDatos.Model dataModel = ConexionActual.CrearDbContext())
                {
                    var listaAnimalesExistentes = dataModel.Animales.Include(x => x.Partos).Include(x => x.Abortos)
                        .Include(x => x.Descartes).Include(x => x.Servicios).Where(x => x.EstablecimientoId == EstablecimientoId &&
                        (rpList.Contains(x.RP.ToLower()) || rpList.Contains(x.Trazabilidad.ToLower()) || rpList.Contains(x.IdentificadorElectronico.ToLower())))
                        .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Lookup order is RP, then Trazabilidad, then electronic identifier. An
                        // animal whose RP matches wins even if another animal's Trazabilidad
                        // equals the same text.
                        var existeAnimal = listaAnimalesExistentes.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? listaAnimalesExistentes.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? listaAnimalesExistentes.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (existeAnimal != null)
                        {
                            // Only Sexo 2 reaches the abortion rules; any other value gets the
                            // male-animal message, which begins with the first non-null identifier
                            // of the animal.
                            if (existeAnimal.Sexo != 2)
                            {
                                entidad.ErrorValidacion = (existeAnimal.RP ?? existeAnimal.Trazabilidad ?? existeAnimal.IdentificadorElectronico) + " - Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                // Receives the animal with its loaded histories plus the
                                // establishment id; these rules set the row's validation fields.
                                RutinasCargas.ValidaCarga_Aborto(entidad, existeAnimal, EstablecimientoId);
                            }
                        }
                        else
                        {
                            // This message comes from resources, unlike the literal set in
                            // CargarAborto for a null animal.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            continue;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Puts a row-count footer on Columns[1], the second column of the collection whatever the
        /// visible order; the guard only checks that some column is visible. Clearing the summary
        /// first keeps repeated calls from stacking counts, but each call attaches another
        /// CustomDrawFooterCell handler.
        /// </summary>
        private void PonerTotales_Aborto()
        {
            if (gvResultadosDeBusqueda_Aborto.VisibleColumns.Count > 0)
            {
                GridColumn col = gvResultadosDeBusqueda_Aborto.VisibleColumns[0];
                GridColumnSummaryItem footerSummaryItem1 = new GridColumnSummaryItem();
                gvResultadosDeBusqueda_Aborto.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Aborto.Columns[1].Width = 250;
                footerSummaryItem1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The format carries left alignment, and the footer handler below also forces Near
                // alignment for that cell.
                footerSummaryItem1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Aborto.Columns[1].Summary.Add(footerSummaryItem1);

                this.gvResultadosDeBusqueda_Aborto.CustomDrawFooterCell += (sender, e) => {
                    if (e.Column == gvResultadosDeBusqueda_Aborto.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Aborto.OptionsView.ShowFooter = true;
            }
        }
        
        /// <summary>
        /// Colours a row from the display text of ErrorValidacion, compared case-insensitively.
        /// Text starting "ok" gives white, or light yellow with red text when CambioDG is "1".
        /// Exactly "insertado" gives dark green. Text starting "advertencia" gives light yellow.
        /// Any other non-empty text gives red. Empty text leaves the default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Tacto_RowStyle(object sender, RowStyleEventArgs e)
        {

            var View = sender as GridView;
            if (e.RowHandle < 0) return; // Para que no lo aplique a los RowHandle<0 que son solo los encabezados
            string ErrorValida = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
            string dgObserva = View.GetRowCellDisplayText(e.RowHandle, View.Columns["CambioDG"]);

            if (ErrorValida != "")
            {
                if (ErrorValida.ToLower().StartsWith("ok"))
                {
                    if (dgObserva == "1")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                }
                else if (ErrorValida.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
                else if (ErrorValida.ToLower().StartsWith("advertencia"))
                {
                    if (dgObserva == "1")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                }
                else
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
            }
            // Checked last, so an Estado "1" row is painted grey with black text whatever its
            // validation colour.
            string Estadi = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
            if (Estadi == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }

    }

}
