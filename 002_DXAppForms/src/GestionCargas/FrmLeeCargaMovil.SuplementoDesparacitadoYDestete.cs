/*
 * Validates rows read from a mobile load for three kinds of records (supplement, deworming and
 * weaning) against the animals of one establishment, and shows them in DevExpress grids. The async
 * validators run on a thread-pool thread. Each one loads the candidate animals in a single query,
 * then resolves every imported row in memory. A found animal is passed to RutinasCargas, and a
 * missing one is marked as an error with code 1. The deworming and weaning drivers freeze their
 * grid and detach the focus handler, then await validation and copy the rows into the bound list.
 * They then append one count row to the shared `lista` summary, hide technical columns and
 * reattach the handler. Row styling, footer totals and duplicate checks read the same per-kind
 * lists (`listaEntidades_*`, `listaImportada_*`) that the drivers fill.
 */
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Negocio;
using Newtonsoft.Json;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using SL = SpreadsheetLight;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region Suplemento

        /// <summary>
        /// Mutates the passed rows in place and returns nothing, so callers read the results from
        /// `listaAnimales` after awaiting. Task.Run keeps the database query and per-row validation
        /// off the UI thread.
        /// </summary>
        public async Task ValidaCargaSuplementoAsync(List<VM_CargasSuplemento> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                // Each row's RP text is later matched against three identifier columns, not only
                // RP, so this one list feeds all three Contains filters.
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                // The context lives only for this block, so the validation of every row must
                // finish inside it.
                using (var db = ConexionActual.CrearDbContext())
                {
                    // One query fetches every animal of the establishment whose RP, Trazabilidad
                    // or IdentificadorElectronico equals any imported RP. EventosSanitarios and
                    // Descartes are included in the same query, so the per-row lookups below work
                    // on memory.
                    var listaAnimalesCache = db.Animales.Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Lookup order is RP, then Trazabilidad, then electronic identifier, each
                        // compared case-insensitively. If imported "A12" is the RP of one animal
                        // and the Trazabilidad of another, the RP animal is chosen.
                        var animalEncontrado = listaAnimalesCache.FirstOrDefault(x =>
                                                                x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                                                listaAnimalesCache.FirstOrDefault(x =>
                                                                x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                                                listaAnimalesCache.FirstOrDefault(x =>
                                                                x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animalEncontrado != null)
                        {
                            // RutinasCargas fills in the row's validation fields (message, code,
                            // status) for a matched animal.
                            RutinasCargas.ValidaCarga_Suplemento(entidad, animalEncontrado, EstablecimientoId);
                        }
                        else
                        {
                            // Code 1 is the value that the summary logic counts as an error, and
                            // "Error" is its status text.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });

        }
        /// <summary>
        /// Adds a row-count total to the footer of the column at index 1, which must exist whenever
        /// any column is visible.
        /// </summary>
        private void PonerTotales_Suplemento()
        {
            if (gvResultadosDeBusqueda_Suplemento.VisibleColumns.Count > 0)
            {
                DevExpress.XtraGrid.Columns.GridColumn grCol = gvResultadosDeBusqueda_Suplemento.VisibleColumns[0];
                DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem();

                // Clearing first keeps repeated calls from showing more than one count item in
                // that footer.
                gvResultadosDeBusqueda_Suplemento.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Suplemento.Columns[1].Width = 250;
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} receives the number of rows counted by the Count summary.
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Suplemento.Columns[1].Summary.Add(item1);

                // Left-aligns only the footer cell of column 1. The other footer cells keep their
                // default alignment.
                gvResultadosDeBusqueda_Suplemento.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda_Suplemento.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Summary items are drawn only when the footer is shown.
                gvResultadosDeBusqueda_Suplemento.OptionsView.ShowFooter = true;
            }
        }

        #endregion
        #region Desparacitado

        /// <summary>
        /// Colors data rows from the ErrorValidacion display text. Negative handles are group rows
        /// and get no styling.
        /// </summary>
        private void gvResultadosDeBusqueda_Desparacitado_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0)
                return;
            String validacion = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);

            // An empty message leaves the grid's default appearance.
            if (validacion != "")
            {
                // Comparisons are lowercase: "ok" is white, "insertado" is dark green and anything
                // starting with "advertencia" is light yellow. Any other non-empty text, such as a
                // not-found message, is red.
                if (validacion.ToLower() == "ok")
                {
                    e.Appearance.BackColor = System.Drawing.Color.White;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
                else if (validacion.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;
                }
                else if (validacion.ToLower().StartsWith("advertencia"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow;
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

            // Checked after the validation colors, so Estado "1" overrides them with gray even on
            // an error row.
            string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);

            if (estado == "1")// cuando no puedo guardarselo
            {
                e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }

            var gridView = sender as GridView;
            if (gridView == null) return;
            if (e.RowHandle >= 0 || gridView.GroupCount == 0) return;
            var groupTotals = gridView.GetGroupSummaryValues(e.RowHandle);
            var item1 = gridView.GroupSummary[0];
            var groupSum = Convert.ToInt32(groupTotals[item1]);
        }
        /// <summary>
        /// async void because it is started from the UI as fire-and-forget; exceptions from the
        /// validation are shown here rather than returned to a caller. The form is disabled during
        /// validation and is not re-enabled in this method.
        /// </summary>
        private async void ValidaCargaDesparacitado(int EstablecimientoId)
        {
            // Grid repainting is suspended and the focus handler detached while rows are added.
            // Both are restored at the end in reverse order: handler first, then EndUpdate.
            gcResultadosDeBusqueda_Desparacitado.BeginUpdate();
            gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged -= gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;

           
            var columnasACargar = gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select(c => c.FieldName).ToArray();

            this.Enabled = false;
            try
            {
                // The await resumes on the UI thread, so the grid and list updates below run where
                // WinForms requires.
                await ValidaCargaDesparacitadoAsync(listaImportada_Desparacitado, EstablecimientoId);
            }
            catch (Exception ex)
            {
                // On failure, the grid, view, handler and exception go to
                // RestaurarEstadoImportacion. The return skips adding rows and the summary entry.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Desparacitado, gvResultadosDeBusqueda_Desparacitado, gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged, ex);
                return;
            }

            // The cast requires the field to hold a BindingList. Adding through it raises change
            // notifications, so the bound grid shows each new row.
            var listVM = (BindingList<VM_CargasDesparacitado>)this.listaEntidades_Desparacitado;
            foreach (var entidadOrigen in listaImportada_Desparacitado)
            {
                // A row without an origin is made its own origin, and an origin already set is
                // kept.
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);

            }
           
            // Counts by CodigoValidacion: 1 is Error, 2 is Advertencia and 0 is Correctos. For
            // example, 10 rows with two 1s, one 2 and seven 0s give Cant 10, Error 2, Advertencia
            // 1 and Correctos 7. Rows with any other code are counted only in Cant.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Desparacitados";
            vm.Cant = listaImportada_Desparacitado.Count();
            vm.Error = listaImportada_Desparacitado.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Desparacitado.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Desparacitado.Where(m => m.CodigoValidacion == 0).Count();

            // `lista` is shared by every record kind, and each run appends one more summary row,
            // including repeated runs of the same kind.
            lista.Add(vm);

            // Reassigning the data source and refreshing makes the summary grid show the row just
            // appended.
            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            InicializarEstadoDeColumnas_Desparacitado();
            gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged += gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;
            gcResultadosDeBusqueda_Desparacitado.EndUpdate();

            // Invoked directly with null arguments so that focus-dependent state is recomputed
            // once after loading.
            gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged(this, null);
        }
        /// <summary>
        /// Rebuilds columnasCargadas from the visible field names before any column is hidden, so
        /// it lists the columns that were showing at load time.
        /// </summary>
        private void InicializarEstadoDeColumnas_Desparacitado()
        {
            columnasCargadas = new List<string>();
            var columnasACargar = gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var c in columnasACargar)
            {
                columnasCargadas.Add(c);
            }
            var columns = gvResultadosDeBusqueda_Desparacitado.Columns.ToArray();
            foreach (var columna in columns)
            {
                // Matching uses the column Name, not the FieldName: "colAnimalId" is hidden by the
                // "Id" suffix rule, and "colEstado" by both its exact and suffix rules.
                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion")) columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen")) columna.Visible = false;
                if (columna.Name.EndsWith("colEstado")) columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG")) columna.Visible = false;
                if (columna.Name.EndsWith("colLinea")) columna.Visible = false;
            }

        }
        private void gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// Reports whether a row with the same RP and Fecha already exists among the displayed
        /// entities or the imported rows, searching the displayed list first.
        /// </summary>
        private bool ValidaBuscarEnLista_Desparacitado(string rp, DateTime fecha)
        {
            bool res = false;
            foreach (VM_CargasDesparacitado animalBuscar in listaEntidades_Desparacitado)
            {
                // An empty RP never counts as a duplicate. A null RP is not treated as empty and
                // can match a row whose RP is null.
                if (rp != "")
                {
                    // RP is compared case-sensitively, and Fecha must be equal including its time
                    // of day, so 10:00 and 11:00 on the same date do not match.
                    if (rp == animalBuscar.RP && fecha == animalBuscar.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (VM_CargasDesparacitado animalBuscar in listaImportada_Desparacitado)
            {
                if (rp != "")
                {
                    if (rp == animalBuscar.RP && fecha == animalBuscar.Fecha)
                    {
                        return true;
                    }
                }
            }

            return res;
        }
        /// <summary>
        /// Same lookup and fallback order as the supplement validator, but matched animals go to
        /// RutinasCargas.ValidaCarga_Desparacitado.
        /// </summary>
        public async Task ValidaCargaDesparacitadoAsync(List<VM_CargasDesparacitado> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                using (var db = ConexionActual.CrearDbContext())
                {
                    // A single query covers all three identifier fields, with EventosSanitarios
                    // and Descartes included so the in-memory matching below needs no more
                    // queries.
                    var listaAnimalesCache = db.Animales.Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        var animalEncontrado = listaAnimalesCache.FirstOrDefault(x =>
                                                                x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                                                listaAnimalesCache.FirstOrDefault(x =>
                                                                x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                                                listaAnimalesCache.FirstOrDefault(x =>
                                                                x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animalEncontrado != null)
                        {
                            RutinasCargas.ValidaCarga_Desparacitado(entidad, animalEncontrado, EstablecimientoId);
                        }
                        else
                        {
                            // Not-found rows get code 1 and the localized AnimalInexistente
                            // message, so they are counted as errors and drawn red.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Same footer total as the supplement grid: a row count on the column at index 1, widened
        /// to 250 and left-aligned.
        /// </summary>
        private void PonerTotales_Desparacitado()
        {
            if (gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Count > 0)
            {
                DevExpress.XtraGrid.Columns.GridColumn grCol = gvResultadosDeBusqueda_Desparacitado.VisibleColumns[0];
                DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem();

                gvResultadosDeBusqueda_Desparacitado.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Desparacitado.Columns[1].Width = 250;
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Desparacitado.Columns[1].Summary.Add(item1);

                gvResultadosDeBusqueda_Desparacitado.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda_Desparacitado.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Desparacitado.OptionsView.ShowFooter = true;
            }
        }

        #endregion
        #region Destete

        /// <summary>
        /// Same coloring rules as the deworming grid. Estado "1" is checked last and wins over the
        /// validation colors.
        /// </summary>
        private void gvResultadosDeBusqueda_Destete_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0)
                return;
            String validacion = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);

            // An empty message leaves the default appearance. "ok", "insertado" and "advertencia…"
            // get their own colors, and anything else is red.
            if (validacion != "")
            {
                if (validacion.ToLower() == "ok")
                {
                    e.Appearance.BackColor = System.Drawing.Color.White;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
                else if (validacion.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;
                }
                else if (validacion.ToLower().StartsWith("advertencia"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow;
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

            string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);

            if (estado == "1")// cuando no puedo guardarselo
            {
                e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }

            var gridView = sender as GridView;
            if (gridView == null) return;
            if (e.RowHandle >= 0 || gridView.GroupCount == 0) return;

            var groupTotals = gridView.GetGroupSummaryValues(e.RowHandle);
            var item1 = gridView.GroupSummary[0];
            var groupSum = Convert.ToInt32(groupTotals[item1]);
        }
        /// <summary>
        /// Same flow as the deworming driver, using the weaning lists and the "Destetes" summary
        /// label. The form is disabled here and not re-enabled in this method.
        /// </summary>
        private async void ValidaCargaDestete(int EstablecimientoId)
        {
            gcResultadosDeBusqueda_Destete.BeginUpdate();
            gvResultadosDeBusqueda_Destete.FocusedRowChanged -= gvResultadosDeBusqueda_Destete_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda_Destete.VisibleColumns.Select(c => c.FieldName).ToArray();

            this.Enabled = false;
            try
            {
                // Runs the weaning validation off the UI thread and resumes on it for the grid
                // updates below.
                await ValidaCargaDesteteAsync(listaImportada_Destete, EstablecimientoId);
            }
            catch (Exception ex)
            {
                // On failure, the grid, view, handler and exception go to
                // RestaurarEstadoImportacion, and the return skips adding rows and the summary
                // entry.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Destete, gvResultadosDeBusqueda_Destete, gvResultadosDeBusqueda_Destete_FocusedRowChanged, ex);
                return;
            }

            // The bound list must be a BindingList for this cast, and each Add shows the row in
            // the grid.
            var listVM = (BindingList<VM_CargasDestete>)this.listaEntidades_Destete;
            foreach (var entidadOrigen in listaImportada_Destete)
            {
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }

            // Same code mapping as for deworming: 1 counts as an error, 2 as a warning and 0 as
            // correct.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Destetes";
            vm.Cant = listaImportada_Destete.Count();
            vm.Error = listaImportada_Destete.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Destete.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Destete.Where(m => m.CodigoValidacion == 0).Count();

            lista.Add(vm);

            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // Hides columns only after the rows are in place, then reattaches the focus handler
            // before EndUpdate.
            InicializarEstadoDeColumnas_Destete();
            gvResultadosDeBusqueda_Destete.FocusedRowChanged += gvResultadosDeBusqueda_Destete_FocusedRowChanged;
            gcResultadosDeBusqueda_Destete.EndUpdate();

            gvResultadosDeBusqueda_Destete_FocusedRowChanged(this, null);
        }
        /// <summary>
        /// Same hiding rules as the deworming grid, plus colEsCria. columnasCargadas is replaced,
        /// not merged, so it keeps only the weaning grid's visible fields.
        /// </summary>
        private void InicializarEstadoDeColumnas_Destete()
        {
            columnasCargadas = new List<string>();
            var columnasACargar = gvResultadosDeBusqueda_Destete.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var c in columnasACargar)
            {
                columnasCargadas.Add(c);
            }
            var columns = gvResultadosDeBusqueda_Destete.Columns.ToArray();
            foreach (var columna in columns)
            {
                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion")) columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen")) columna.Visible = false;
                if (columna.Name.EndsWith("colEstado")) columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG")) columna.Visible = false;
                if (columna.Name == "colEsCria") columna.Visible = false;
                if (columna.Name.EndsWith("colLinea")) columna.Visible = false;
            }

        }
        private void gvResultadosDeBusqueda_Destete_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// Duplicate check across the displayed and imported weaning rows, with case-sensitive RP
        /// and exact Fecha, including time. An empty RP never matches.
        /// </summary>
        private bool ValidaBuscarEnLista_Destete(string rp, DateTime fecha)
        {
            bool res = false;
            foreach (VM_CargasDestete animalBuscar in listaEntidades_Destete)
            {
                if (rp != "")
                {
                    if (rp == animalBuscar.RP && fecha == animalBuscar.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (VM_CargasDestete animalBuscar in listaImportada_Destete)
            {
                if (rp != "")
                {
                    if (rp == animalBuscar.RP && fecha == animalBuscar.Fecha)
                    {
                        return true;
                    }
                }
            }

            return res;
        }

        #endregion
    }
}
