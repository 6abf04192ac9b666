/*
 * Turns lines read from a mobile export into three grids of import rows: bulls, people in charge
 * (responsables) and medicines. For each kind, Cargar* parses one line into a view model, marks it
 * as a duplicate if the same key is already loaded, and appends it to listaImportada_*. After
 * that, ValidaCarga* freezes the grid and validates every imported row. It then copies the rows
 * into the grid's bound list listaEntidades_* and hides internal columns. RowStyle handlers colour
 * each row from its ErrorValidacion text, and PonerTotales_* adds a count footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Negocio.Clases;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DXApp.Forms.GestionResponsables;
using DXApp.Helpers;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionMedicamentos;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeAltasMovil : DevExpress.XtraBars.TabForm
    {

        #region Eventos Toros

        /// <summary>
        /// Colours a bull row from its validation text and Estado; the checks run in order and the
        /// first match wins, e.g. "Ya existe el toro en la carga " matches none of the first three
        /// and turns red.
        /// </summary>
        private void gvResultadosDeBusqueda_Toro_RowStyle(object sender, RowStyleEventArgs e)
        {

            GridView View = sender as GridView;

            // Only data rows are coloured; negative handles belong to group or special rows that
            // have no bound VM_CargasToro.
            if (e.RowHandle >= 0)
            {

                string vError = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (vError != "")
                {
                    // "ok" is tested as a two-letter prefix, "insertado" as the whole text and
                    // "advertencia" as a prefix, all case-insensitively, so "OK" and "Advertencia:
                    // dato" both match.
                    if (vError.Substring(0, 2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    if (vError.ToLower() == "insertado")
                    {
                        // Only the bull grid shows inserted rows in dark green; the responsable
                        // and medicine grids use Gainsboro for the same state.
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else
                    if (vError.Substring(0, 11).ToLower() == "advertencia")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        // Any other non-empty text counts as an error, including the duplicate
                        // messages set by CargarToros and ValidaBuscarEnLista_Toro.
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }
                // Runs after the validation colours, so a row whose Estado displays "1" ends up
                // grey whatever its ErrorValidacion says.
                string vEstado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (vEstado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;

                }
            }

        }
        /// <summary>
        /// Builds one bull row from a mobile line. Fields are picked by position through
        /// BuscaCadena: 4 is Apodo, 10 is RP, 6 is HBA and 7 is Nombre. The line carries no dates,
        /// so both dates are set to five years before today.
        /// </summary>
        private void CargarToros(string linea)
        {
            if (linea == null) return;
            var vaToro = new VM_CargasToro();
            vaToro.Apodo = DXApp.Movil.FileProcessor.BuscaCadena(linea, 4);
            vaToro.RP = DXApp.Movil.FileProcessor.BuscaCadena(linea, 10);
            vaToro.HBA = DXApp.Movil.FileProcessor.BuscaCadena(linea, 6);
            vaToro.Nombre = DXApp.Movil.FileProcessor.BuscaCadena(linea, 7);

            DateTime date2 = DateTime.Now.Date;
            vaToro.FechaNacimiento = date2.AddYears(-5);

            vaToro.FechaIngreso = date2.AddYears(-5);

            // New rows start with Estado 0, so RowStyle does not grey them out until something
            // sets it to 1.
            vaToro.Estado = 0;

            vaToro.OrigenCargaId = 3; //Movil

            // The check runs before the row is added to listaImportada_Toro, so the new row cannot
            // match itself; a second line with the same RP in one load gets flagged.
            if (ValidaBuscarEnLista_Toro(vaToro.RP, vaToro.FechaNacimiento))
            {
                vaToro.ErrorValidacion = "Ya existe el toro en la carga ";
                vaToro.CodigoValidacion = 1;
                vaToro.Validacion = "Error";
            }
            // Flagged duplicates are still added so they show in the grid as red error rows rather
            // than being dropped.
            listaImportada_Toro.Add(vaToro);
            
        }
       
        /// <summary>
        /// Must run after every line has gone through CargarToros, because it validates and
        /// publishes the whole listaImportada_Toro at once.
        /// </summary>
        private void ValidaCargaToro()
        {

            // BeginUpdate stops the grid from repainting while rows are added one by one to the
            // bound list; EndUpdate below redraws once.
            this.gcResultadosDeBusqueda_Toro.BeginUpdate();
            // The focus handler is detached so that adding rows does not fire it for every row; it
            // is reattached and called once at the end.
            this.gvResultadosDeBusqueda_Toro.FocusedRowChanged -= gvResultadosDeBusqueda_Toro_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_Toro.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();
            this.Enabled = false;
            // Parallel.ForEach returns only after every row has been passed to
            // RutinasCargas.ValidaAnimalToro, so all validation fields are set before the copy
            // below. The cast requires listaImportada_Toro to hold a List<VM_CargasToro>.
            ValidaCargaToroAsync((List<VM_CargasToro>)listaImportada_Toro);

            // listaEntidades_Toro must really be a BindingList, or the cast throws; adding to it
            // is what makes rows appear in the bound grid.
            BindingList<VM_CargasToro> listVM = (BindingList<VM_CargasToro>)listaEntidades_Toro;
            foreach (VM_CargasToro entidadOrigen in listaImportada_Toro)
            {

                // Rows that already carry an EntidadOrigen keep it; freshly imported rows point to
                // themselves.
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }


            // Column visibility is set after the rows are bound, and before EndUpdate, so the
            // first redraw already hides the internal columns.
            InicializarEstadoDeColumnas_Toro();



            this.gvResultadosDeBusqueda_Toro.FocusedRowChanged
         += gvResultadosDeBusqueda_Toro_FocusedRowChanged;

            this.gcResultadosDeBusqueda_Toro.EndUpdate();

            // The handler is invoked by hand with null event arguments, so it must not read e.
            gvResultadosDeBusqueda_Toro_FocusedRowChanged(this, null);
        }

       
        /// <summary>
        /// Records the field names that are visible before hiding, then hides bookkeeping columns
        /// by their column Name, not their FieldName.
        /// </summary>
        private void InicializarEstadoDeColumnas_Toro()
        {
            // columnasCargadas is replaced rather than cleared, and the responsable version does
            // the same, so it holds the columns of whichever grid was set up last.
            columnasCargadas = new List<string>();
            var columnasACargar = gvResultadosDeBusqueda_Toro.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();

            foreach (string fila in columnasACargar)
            {
                columnasCargadas.Add(fila);
            }
            var cols = (this.gvResultadosDeBusqueda_Toro.Columns).ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in cols)
            {
                
                if (col.Name == "colEstado") col.Visible = false;

                if (col.Name == "colCodigoValidacion") col.Visible = false;

                // The suffix test hides every column whose name ends in "Id", e.g. one named
                // colOrigenCargaId, so a visible column must not be named that way.
                if (col.Name.EndsWith("Id")) col.Visible = false;

                if (col.Name.EndsWith("colValidacion")) col.Visible = false;

                if (col.Name.EndsWith("colEntidadOrigen")) col.Visible = false;

                if (col.Name.EndsWith("colEstado")) col.Visible = false;

                if (col.Name.EndsWith("colCambioDG")) col.Visible = false;


            }

            // With Custom sort mode the grid orders Apodo through the view's CustomColumnSort
            // event instead of by plain value.
            this.gvResultadosDeBusqueda_Toro.Columns["Apodo"].SortMode = ColumnSortMode.Custom;
        }
        /// <summary>
        /// Currently does nothing; ValidaCargaToro still detaches and calls it as part of its
        /// update sequence.
        /// </summary>
        private void gvResultadosDeBusqueda_Toro_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
        }

        /// <summary>
        /// Returns true when a non-empty RP and the same FechaNacimiento already exist in the grid
        /// rows or in the rows imported so far. Because CargarToros gives every line the same date,
        /// the check in practice compares RP alone.
        /// </summary>
        private bool ValidaBuscarEnLista_Toro(string rp, DateTime fecha)
        {
            bool ret = false;
            foreach (VM_CargasToro o in listaEntidades_Toro)
            {
                // An empty RP never counts as a duplicate, so several bulls without RP can all be
                // loaded.
                if (rp != "")
                {
                    if (rp == o.RP && fecha == o.FechaNacimiento)
                    {
                        return true;
                    }
                }
            }
            // The imported list is searched second; it holds lines from this load that are not yet
            // in the grid.
            foreach (var o in listaImportada_Toro)
            {
                if (rp != "")
                {
                    if (rp == o.RP && fecha == o.FechaNacimiento)
                    {
                        return true;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Runs synchronously despite its name: Parallel.ForEach blocks the caller until every row
        /// is validated, and the rows may be processed in any order across threads.
        /// </summary>
        public void ValidaCargaToroAsync(List<VM_CargasToro> listaAnimales)
        {
            // Recorrer la lista en paralelo

            Parallel.ForEach(listaAnimales, entidad =>
            {
                // Procesar cada elemento en paralelo
                RutinasCargas.ValidaAnimalToro(entidad);
            });
        }
        /// <summary>
        /// Shows a row count in the footer under the column at index 1 of the Columns collection,
        /// which is not necessarily the first visible one.
        /// </summary>
        private void PonerTotales_Toro()
        {

            if (gvResultadosDeBusqueda_Toro.VisibleColumns.Count > 0)
            {
                // Assume the first visible column 
                DevExpress.XtraGrid.Columns.GridColumn firstVisibleColumn = gvResultadosDeBusqueda_Toro.VisibleColumns[0];

                // Add the summary item.
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();

                // Existing summaries are cleared first so repeated calls leave one count item on
                // that column.
                gvResultadosDeBusqueda_Toro.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Toro.Columns[1].Width = 250;
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Toro.Columns[1].Summary.Add(summaryItem);
                // The footer cell for that column is drawn left-aligned to match the left-aligned
                // total text.
                gvResultadosDeBusqueda_Toro.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Toro.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // makes sure the footer is visible.
                gvResultadosDeBusqueda_Toro.OptionsView.ShowFooter = true;

            }
                   
        }
        #endregion

        #region Eventos Responsables
        /// <summary>
        /// Same colour rules as the bull grid, except that inserted rows are grey instead of dark
        /// green.
        /// </summary>
        private void gvResultadosDeBusqueda_Responsable_RowStyle(object sender, RowStyleEventArgs e)
        {

            GridView View = sender as GridView;

            if (e.RowHandle >= 0)
            {

                string vError = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (vError != "")
                {
                    if (vError.Substring(0, 2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    if (vError.ToLower() == "insertado")
                    {
                        // Inserted rows get the same Gainsboro that the Estado check below also
                        // applies.
                        e.Appearance.BackColor = Color.Gainsboro;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    if (vError.Substring(0, 11).ToLower() == "advertencia")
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
                string vEstado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (vEstado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;

                }
            }
        }
        /// <summary>
        /// Only field 4 of the line is used, as the responsable's name.
        /// </summary>
        private void CargarResponsable(string linea)
        {
            if (linea == null) return;
            var vaResponsable = new VM_Responsables();
            
            // Rows start as valid; the duplicate check here and ValidaCargaResponsableAsync later
            // overwrite these fields when they find a problem.
            vaResponsable.ErrorValidacion = "Ok";
            vaResponsable.CodigoValidacion = 0;
            vaResponsable.Validacion = "Ok";

            vaResponsable.Nombre = DXApp.Movil.FileProcessor.BuscaCadena(linea, 4);

            vaResponsable.Estado = 0;
            // Compares names exactly and case-sensitively against the rows already loaded or
            // imported, so "Juan" and "juan" are not treated as duplicates here.
            if (ValidaBuscarEnLista_Responsable(vaResponsable.Nombre))
            {
                vaResponsable.ErrorValidacion = "Ya existe el Responsable en la carga ";
                vaResponsable.CodigoValidacion = 1;
                vaResponsable.Validacion = "Error";
            }
            vaResponsable.Estado = 0;
            listaImportada_Responsable.Add(vaResponsable);
            
        }
       
        /// <summary>
        /// async void lets the UI thread return while names are checked on a worker; the grid stays
        /// in BeginUpdate and the form disabled across the await.
        /// </summary>
        private async void ValidaCargaResponsable()
        {

            this.gcResultadosDeBusqueda_Responsable.BeginUpdate();
            this.gvResultadosDeBusqueda_Responsable.FocusedRowChanged -= gvResultadosDeBusqueda_Responsable_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_Responsable.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();
            this.Enabled = false;
            // The worker changes only rows that are not yet in the bound list, so the grid is not
            // touched off the UI thread.
            await ValidaCargaResponsableAsync((List<VM_Responsables>)listaImportada_Responsable);

            // Rows reach the grid only after validation has finished, so their first display
            // already shows the final status.
            BindingList<VM_Responsables> listVM = (BindingList<VM_Responsables>)listaEntidades_Responsable;
            foreach (VM_Responsables entidadOrigen in listaImportada_Responsable)
            {

                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }


            InicializarEstadoDeColumnas_Responsable();

            this.gvResultadosDeBusqueda_Responsable.FocusedRowChanged
         += gvResultadosDeBusqueda_Responsable_FocusedRowChanged;

            this.gcResultadosDeBusqueda_Responsable.EndUpdate();

            gvResultadosDeBusqueda_Responsable_FocusedRowChanged(this, null);
        }

       
        /// <summary>
        /// Same hiding rules as the bull grid, but without a custom sort on any column.
        /// </summary>
        private void InicializarEstadoDeColumnas_Responsable()
        {
            // Shares columnasCargadas with the bull grid and replaces its contents.
            columnasCargadas = new List<string>();
            var columnasACargar = gvResultadosDeBusqueda_Responsable.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();

            foreach (string fila in columnasACargar)
            {
                columnasCargadas.Add(fila);
            }
            var cols = (this.gvResultadosDeBusqueda_Responsable.Columns).ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in cols)
            {
                
                if (col.Name == "colEstado") col.Visible = false;

                if (col.Name == "colCodigoValidacion") col.Visible = false;

                if (col.Name.EndsWith("Id")) col.Visible = false;

                if (col.Name.EndsWith("colValidacion")) col.Visible = false;

                if (col.Name.EndsWith("colEntidadOrigen")) col.Visible = false;

                if (col.Name.EndsWith("colEstado")) col.Visible = false;

                if (col.Name.EndsWith("colCambioDG")) col.Visible = false;


            }

        }
        private void gvResultadosDeBusqueda_Responsable_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when a non-empty name already appears in the grid rows or earlier imported
        /// rows; the new row is checked before it is added.
        /// </summary>
        private bool ValidaBuscarEnLista_Responsable(string nombre)
        {
            bool ret = false;
            foreach (VM_Responsables o in listaEntidades_Responsable)
            {
                if (nombre != "")
                {
                    if (nombre == o.Nombre)
                    {
                        return true;
                    }
                }
            }
            foreach (var o in listaImportada_Responsable)
            {
                if (nombre != "")
                {
                    if (nombre == o.Nombre)
                    {
                        return true;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Validates every row on one thread-pool task, in order, and completes when the whole list
        /// has been processed.
        /// </summary>
        public async Task ValidaCargaResponsableAsync(List<VM_Responsables> listaAnimales)
        {
         
            await Task.Run(() =>
            {
                foreach (VM_Responsables entidad in listaAnimales)
                {
                    // An empty or null name is an error and skips the database lookup.
                    if (entidad.Nombre == "" || entidad.Nombre == null)
                    {
                        entidad.ErrorValidacion = "Debe Ingresar un Nombre de Responsable";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                    }
                    else if (entidad.Nombre != "" && entidad.Nombre != null)
                    {
                        Responsable vaResponsable = null;
                        // The repository lookup ignores case, so "JUAN" matches a stored "Juan";
                        // it relies on every stored Responsable having a non-null Nombre.
                        vaResponsable = RepositorioParametros.Responsables.
                               Where(x => x.Nombre.Equals(entidad.Nombre, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        if (vaResponsable != null)
                        {
                            // Overwrites any duplicate-in-load message from CargarResponsable, so
                            // a name found in the database shows only this error.
                            entidad.ErrorValidacion = "Ya existe el nombre del Responsable en la base. ";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }                    
                }

            });
            }
        /// <summary>
        /// Same count footer as the bull grid, attached to Columns[1] of the responsable view.
        /// </summary>
        private void PonerTotales_Responsable()
        {

            if (gvResultadosDeBusqueda_Responsable.VisibleColumns.Count > 0)
            {
                // Assume the first visible column 
                DevExpress.XtraGrid.Columns.GridColumn firstVisibleColumn = gvResultadosDeBusqueda_Responsable.VisibleColumns[0];

                // Add the summary item.
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();

                // Clearing first keeps a single count item when the method runs more than once.
                gvResultadosDeBusqueda_Responsable.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Responsable.Columns[1].Width = 250;
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Responsable.Columns[1].Summary.Add(summaryItem);
                gvResultadosDeBusqueda_Responsable.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Responsable.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // makes sure the footer is visible.
                gvResultadosDeBusqueda_Responsable.OptionsView.ShowFooter = true;

            }

        }
        #endregion

        #region Eventos Medicamentos

        /// <summary>
        /// Same colour rules as the responsable grid, but with no Estado override, since medicine
        /// rows use EstadoCarga.
        /// </summary>
        private void gvResultadosDeBusqueda_Medicamento_RowStyle(object sender, RowStyleEventArgs e)
        {

            GridView View = sender as GridView;

            if (e.RowHandle >= 0)
            {

                string vError = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (vError != "")
                {
                    if (vError.Substring(0, 2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    if (vError.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.Gainsboro;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    if (vError.Substring(0, 11).ToLower() == "advertencia")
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
            }
        }
        /// <summary>
        /// Builds one medicine row from a mobile line and files it both in a per-group list chosen
        /// by grupoMedId and in listaImportada_Medicamento.
        /// </summary>
        private void CargarMedicamento(string linea, int grupoMedId)
        {
            string vaValor = null;
            bool bIntVal = true;
            int iVal;
            if (linea == null) return;
            var vaMedicamento = new VM_Medicamentos();

            vaMedicamento.ErrorValidacion = "Ok";
            vaMedicamento.CodigoValidacion = 0;
            vaMedicamento.Validacion = "Ok";

            // Field 4 is the description, field 8 the medicine type id and field 11 the protocol
            // days.
            vaMedicamento.Descripcion = DXApp.Movil.FileProcessor.BuscaCadena(linea, 4);

            vaValor = DXApp.Movil.FileProcessor.BuscaCadena(linea, 8);


            // Null, empty and "0" leave the type unset; text such as "abc" fails TryParse and is
            // skipped the same way.
            if (vaValor != null && vaValor != "" && vaValor != "0")
            {
                bIntVal = int.TryParse(vaValor, out iVal);
                if (bIntVal)
                {
                    vaMedicamento.TipoMedicamentoId = int.Parse(vaValor);
                    // The type description is looked up in RepositorioParametros.TiposMedicamento
                    // and stays null when the id is not found there.
                    vaMedicamento.TipoMedicamento = RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == vaMedicamento.TipoMedicamentoId)?.Descripcion;
                }
            }
            // A value such as "12" becomes DiasProtocolo 12; empty, "0" or non-numeric values
            // leave it at its default.
            vaValor = DXApp.Movil.FileProcessor.BuscaCadena(linea, 11);

            if (vaValor != null && vaValor != "" && vaValor != "0")
            {
                if (int.TryParse(vaValor, out iVal))
                {
                    vaMedicamento.DiasProtocolo = iVal;
                }
            }


            // Groups 1, 6 and 7 set the group name, per-group list and Alternativo code; any other
            // id leaves them unset and the row goes only into listaImportada_Medicamento.
            if (grupoMedId == 1)
            {
                vaMedicamento.GrupoMedicamento = "General";
                listaGeneral.Add(vaMedicamento);
                vaMedicamento.Alternativo = "MED";
            }
            else if (grupoMedId == 6)
            {
                vaMedicamento.GrupoMedicamento = "Enfermedad Podal";
              
                listaPataM.Add(vaMedicamento);
                vaMedicamento.Alternativo = "TTP";

            }
            else if (grupoMedId == 7)
            {
                vaMedicamento.GrupoMedicamento = "Enfermedad Ubre";
           
                listaUbreM.Add(vaMedicamento);
                vaMedicamento.Alternativo = "TTU";
            }

            // The duplicate check uses both Descripcion and the looked-up TipoMedicamento, and
            // runs before the row is added to listaImportada_Medicamento.
            if (ValidaBuscarEnLista_Medicamento(vaMedicamento.Descripcion, vaMedicamento.TipoMedicamento))
            {
                vaMedicamento.ErrorValidacion = "Ya existe el Medicamento en la carga ";
                vaMedicamento.CodigoValidacion = 1;
                vaMedicamento.Validacion = "Error";
            }
            // EstadoCarga starts at 0 for every imported medicine, whether or not it was flagged.
            vaMedicamento.EstadoCarga = 0;
            // Flagged rows are kept so they appear as errors in the grid.
            listaImportada_Medicamento.Add(vaMedicamento);
            
        }

        /// <summary>
        /// Follows the same freeze, validate, bind and restore sequence as the responsable version,
        /// awaiting the validation so the UI thread is free meanwhile.
        /// </summary>
        private async void ValidaCargaMedicamento()
        {

            this.gcResultadosDeBusqueda_Medicamento.BeginUpdate();
            this.gvResultadosDeBusqueda_Medicamento.FocusedRowChanged -= gvResultadosDeBusqueda_Medicamento_FocusedRowChanged;


            string[] columnasACargar = gvResultadosDeBusqueda_Medicamento.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();
            this.Enabled = false;
            // Validation also receives EstablecimientoId, so the current value of that field
            // determines the scope of the checks.
            await ValidaCargaMedicamentoAsync((List<VM_Medicamentos>)listaImportada_Medicamento, EstablecimientoId);

            BindingList<VM_Medicamentos> listVM = (BindingList<VM_Medicamentos>)listaEntidades_Medicamento;
            foreach (VM_Medicamentos entidadOrigen in listaImportada_Medicamento)
            {

                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }


            // Columns are hidden after the rows are bound and before EndUpdate redraws the grid.
            InicializarEstadoDeColumnas_Medicamento();

            this.gvResultadosDeBusqueda_Medicamento.FocusedRowChanged
         += gvResultadosDeBusqueda_Medicamento_FocusedRowChanged;

            this.gcResultadosDeBusqueda_Medicamento.EndUpdate();

            // As in the other grids, the focus handler is called once by hand with null event
            // arguments after being reattached.
            gvResultadosDeBusqueda_Medicamento_FocusedRowChanged(this, null);
        }
       
        #endregion

    }
}
