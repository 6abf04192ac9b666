/*
 * Validates imported lot-change rows, then shows them in grids and a summary, and sets up the
 * identifier grid and a filter that shows only correct rows. ValidaCargaCambioLote disables the
 * form and awaits ValidaCargaCambioLoteAsync, which loads the establishment's matching animals in
 * one query and writes an outcome onto each row of listaImportada_CambioLote. Back on the form,
 * the rows are appended to the bound listaEntidades_CambioLote, a VMResumen row is added to the
 * shared lista, and technical columns are hidden. The per-tab column setup methods share
 * columnasCargadas, and the last one called leaves its grid's column names there.
 * rbCorrectos_Click points each tab's grid at a filtered view of its bound list and re-applies the
 * footer totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using CDatos;
using CDatos.DataModel;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Base;
using System.Security.Cryptography;

using System.Resources;
using Negocio;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region Loteos

        /// <summary>
        /// Runs on the UI thread and takes the establishment used to scope the animal lookup. The
        /// grid is locked and the focus handler unhooked before rows are added, so the handler does
        /// not fire while the list is filled. If validation throws, RestaurarEstadoImportacion
        /// receives the grid, view, handler and exception, and the method returns before adding any
        /// rows or a summary line.
        /// </summary>
        private async void ValidaCargaCambioLote(int EstablecimientoId)
        {
            gcResultadosDeBusqueda_CambioLote.BeginUpdate();
            gvResultadosDeBusqueda_CambioLote.FocusedRowChanged -= gvResultadosDeBusqueda_CambioLote_FocusedRowChanged;

            string[] columnasACargar = (from GridColumn c in gvResultadosDeBusqueda_CambioLote.VisibleColumns
                                        select c.FieldName).ToArray();
                                       
            // Keeps the user from editing the form while the imported rows are changed on a
            // background thread.
            Enabled = false;
            try
            {
                // The await resumes on the form's synchronization context, so the grid and list
                // updates below run on the UI thread.
                await ValidaCargaCambioLoteAsync(listaImportada_CambioLote, EstablecimientoId);
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_CambioLote, gvResultadosDeBusqueda_CambioLote, gvResultadosDeBusqueda_CambioLote_FocusedRowChanged, ex);
                return;
            }

            // Assumes listaEntidades_CambioLote holds a BindingList<VM_CargasCambioLote>; any
            // other type throws InvalidCastException here. Adding through the BindingList raises
            // change notifications for whatever is bound to it.
            var listVM = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
          
               
                    foreach (VM_CargasCambioLote entidadOrigen in listaImportada_CambioLote) {
                        // A row with no origin is made its own origin, so later code can read
                        // EntidadOrigen without a null check.
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            entidadOrigen.EntidadOrigen = entidadOrigen;
                        }
                        listVM.Add(entidadOrigen);
                    }
            // Counts by CodigoValidacion: 0 is correct, 1 is error, 2 is warning, and any other
            // code appears only in Cant. For example, 10 rows with six 0s, three 1s and one 2 give
            // Cant 10, Correctos 6, Error 3 and Advertencia 1.
            VMResumen vm = new VMResumen();
                vm.Novedad = "Loteos";
                vm.Cant = listaImportada_CambioLote.Count();
                vm.Error = listaImportada_CambioLote.Where(m => m.CodigoValidacion == 1).Count();
                vm.Advertencia = listaImportada_CambioLote.Where(m => m.CodigoValidacion == 2).Count();
                vm.Correctos = listaImportada_CambioLote.Where(m => m.CodigoValidacion == 0).Count();
                lista.Add(vm);
                // The summary grid is rebound to the shared lista each time, so lines added by
                // other tabs stay visible next to this one.
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();
                
            // Runs after the rows are added, so the visible column names are recorded before the
            // technical columns are hidden.
            InicializarEstadoDeColumnas_CambioLote();

            gvResultadosDeBusqueda_CambioLote.FocusedRowChanged += gvResultadosDeBusqueda_CambioLote_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioLote.EndUpdate();

            // Raises the focus handler once by hand, with null event args, after re-hooking it;
            // the handler shown here is empty, so the null is never read.
            gvResultadosDeBusqueda_CambioLote_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// First records the FieldName of each currently visible column in columnasCargadas,
        /// replacing the previous list. It then hides columns by their Name rather than their
        /// FieldName. The EndsWith("Id") test hides any column whose name ends in Id, for example
        /// colAnimalId.
        /// </summary>
        private void InicializarEstadoDeColumnas_CambioLote()
        {
            columnasCargadas = new List<string>();
            string[] columnasACargar = (from GridColumn c in gvResultadosDeBusqueda_CambioLote.VisibleColumns
                                        select c.FieldName).ToArray();

            foreach (string columna in columnasACargar)
            {
                columnasCargadas.Add(columna);
            }

            GridColumn[] columnas = (from GridColumn c in gvResultadosDeBusqueda_CambioLote.Columns
                                     select c).ToArray();



            foreach (GridColumn c in columnas)
            {
                if (c.Name == "colEstado") c.Visible = false;
                if (c.Name == "colCodigoValidacion") c.Visible = false;
                if (c.Name.EndsWith("Id")) c.Visible = false;
                if (c.Name.EndsWith("colValidacion")) c.Visible = false;
                if (c.Name.EndsWith("colEntidadOrigen")) c.Visible = false;
                if (c.Name.EndsWith("colEstado")) c.Visible = false;
                if (c.Name.EndsWith("colCambioDG")) c.Visible = false;
                if (c.Name.EndsWith("colLinea")) c.Visible = false;
            }
        }

        private void gvResultadosDeBusqueda_CambioLote_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        { }

        /// <summary>
        /// Reports whether a row with the same RP and the exact same DateTime, time part included,
        /// exists in the bound list or the imported list. An empty rp never matches and gives
        /// false. The comparison is case-sensitive, unlike the database lookup below.
        /// </summary>
        private bool ValidaBuscarEnLista_CambioLote(string rp, DateTime fecha)
        {
            bool seEncontro = false;
            foreach (VM_CargasCambioLote c in listaEntidades_CambioLote)
                    {
                        if (rp != "")
                        {
                            if (rp == c.RP && fecha == c.Fecha)
                            {
                                return true;
                            }
                        }
                    }
            foreach (VM_CargasCambioLote c in listaImportada_CambioLote)
            {
                if (rp != "")
                {
                    if (rp == c.RP && fecha == c.Fecha)
                    {
                        return true;
                    }
                }
            }

            return seEncontro;
        }


        /// <summary>
        /// Does its work on a thread-pool thread, with a DbContext created and disposed inside that
        /// work. It does not return results; it writes ErrorValidacion, CodigoValidacion and
        /// Validacion onto the given rows.
        /// </summary>
        public async Task ValidaCargaCambioLoteAsync(List<VM_CargasCambioLote> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                // 1. Pre-cargar todos los datos necesarios en memoria (optimización)
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                // A single query fetches every animal of the establishment whose RP, Trazabilidad
                // or IdentificadorElectronico appears in the imported RP list. It also loads their
                // sanitary events and culls, so the per-row matching below runs in memory.
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // Cargar TODOS los animales relevantes en una sola consulta
                    var animalesDb = dbContext.Animales
                        .Include(x => x.EventosSanitarios)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    // Each row's RP is matched case-insensitively, first against RP, then
                    // Trazabilidad, then IdentificadorElectronico. The first field that matches
                    // decides the animal. For example, if animal A has Trazabilidad "AB12" and
                    // animal B has RP "AB12", a row with "ab12" resolves to B.
                    foreach (var entidad in listaAnimales)
                    {
                        // Buscar el animal en memoria
                        var entidadDb = animalesDb.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                  animalesDb.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                  animalesDb.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (entidadDb != null)
                        {
                            // Called inside the using block, so the context that loaded entidadDb
                            // is still open while the rule checks run.
                            RutinasCargas.ValidaCarga_CambioLote(entidad, entidadDb, EstablecimientoId);

                        }
                        else
                        {
                            // An unmatched row gets code 1, so the summary counts it as an error.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Runs only when the view has visible columns. The count summary goes on Columns[1] by its
        /// position in the Columns collection, not in display order, so the view needs at least two
        /// columns. Clearing that column's summaries first stops repeated calls from stacking count
        /// items. The footer-draw handler that left-aligns the total is subscribed again on every
        /// call.
        /// </summary>
        private void PonerTotales_CambioLote()
        {
            if (gvResultadosDeBusqueda_CambioLote.VisibleColumns.Count > 0)
            {
                GridColumn gridCol = gvResultadosDeBusqueda_CambioLote.VisibleColumns[0];
                GridColumnSummaryItem gridSum = new GridColumnSummaryItem();

                gvResultadosDeBusqueda_CambioLote.Columns[1].Summary.Clear();

                gvResultadosDeBusqueda_CambioLote.Columns[1].Width = 250;

                gridSum.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridSum.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_CambioLote.Columns[1].Summary.Add(gridSum);
                gvResultadosDeBusqueda_CambioLote.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == this.gvResultadosDeBusqueda_CambioLote.Columns[1])
                    {
                        // Align text left.
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                gvResultadosDeBusqueda_CambioLote.OptionsView.ShowFooter = true;
            }
        }


        #endregion
        #region Identificadores
        /// <summary>
        /// Left empty; it exists so it can be hooked and unhooked like the lot-change handler.
        /// </summary>
        private void gvResultadosDeBusqueda_Identificadores_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        { }

        /// <summary>
        /// Same steps as InicializarEstadoDeColumnas_CambioLote, but colCambioDG stays visible for
        /// identifiers. This call replaces columnasCargadas with this grid's column names.
        /// </summary>
        private void InicializarEstadoDeColumnas_Identificadores()
        {
            columnasCargadas = new List<string>();
            string[] columnasACargar = (from GridColumn c in gvResultadosDeBusqueda_Identificadores.VisibleColumns
                                        select c.FieldName).ToArray();

            foreach (string columna in columnasACargar)
            {
                columnasCargadas.Add(columna);
            }

            GridColumn[] columnas = (from GridColumn c in gvResultadosDeBusqueda_Identificadores.Columns
                                     select c).ToArray();



            foreach (GridColumn c in columnas)
            {
                if (c.Name == "colEstado") c.Visible = false;
                if (c.Name == "colCodigoValidacion") c.Visible = false;
                if (c.Name.EndsWith("Id")) c.Visible = false;
                if (c.Name.EndsWith("colValidacion")) c.Visible = false;
                if (c.Name.EndsWith("colEntidadOrigen")) c.Visible = false;
                if (c.Name.EndsWith("colEstado")) c.Visible = false;
                if (c.Name.EndsWith("colLinea")) c.Visible = false;
            }
        }

        /// <summary>
        /// Colors each data row by the display text of ErrorValidacion, compared
        /// case-insensitively. "ok" is white, "insertado" dark green, text starting with
        /// "advertencia" light yellow, and any other non-empty text red. Empty text leaves the
        /// default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Identificadores_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles mark group and other non-data rows, which have no ErrorValidacion
            // cell to read.
            if (e.RowHandle < 0) return;
            string val = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
            if (val != "")
            {
                if (val.ToLower() == "ok")
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else
                {
                    if (val.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else { 
                        if(val.ToLower().StartsWith("advertencia"))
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
            // Checked last, so Estado "1" overrides the colors above. For example, a row whose
            // text starts with "Advertencia" and whose Estado is 1 ends up gainsboro.
            string valCod = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
            if (valCod == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Same footer setup as PonerTotales_CambioLote, with the count on Columns[1] of the
        /// identifiers view and a draw handler added on each call.
        /// </summary>
        private void PonerTotales_Identificadores()
        {
            if (gvResultadosDeBusqueda_Identificadores.VisibleColumns.Count > 0)
            {
                GridColumn gridCol = gvResultadosDeBusqueda_Identificadores.VisibleColumns[0];
                GridColumnSummaryItem gridSum = new GridColumnSummaryItem();

                gvResultadosDeBusqueda_Identificadores.Columns[1].Summary.Clear();

                gvResultadosDeBusqueda_Identificadores.Columns[1].Width = 250;

                gridSum.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridSum.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Identificadores.Columns[1].Summary.Add(gridSum);
                gvResultadosDeBusqueda_Identificadores.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == this.gvResultadosDeBusqueda_Identificadores.Columns[1])
                    {
                        // Align text left.
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                gvResultadosDeBusqueda_Identificadores.OptionsView.ShowFooter = true;
            }
        }
        #endregion
        #region Abortos

        /// <summary>
        /// Acts only when the radio button ends up checked; if it is unchecked, no grid is rebound
        /// here. Each grid gets a deferred Where over its bound list, not a copy, and its totals
        /// are set again right after. Aborto, Tacto and Parto also drop rows whose CambioDG has a
        /// value. The other tabs keep every row with code 0.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            /// Filtro la LISTBINDING y no la LISTAIMPORTADA por el tema del ordenamiento de la columna o el filtro. 
            if (rbCorrectos.Checked)
            {
                var lM_Asociacion = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                var filteredList = lM_Asociacion.Where(m => m.CodigoValidacion == 0 &&
                                                                !m.CambioDG.HasValue);

                gcResultadosDeBusqueda_Aborto.DataSource = filteredList;
                PonerTotales_Aborto();

                var lM_Tacto = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                var filteredListTacto = lM_Tacto.Where(m => m.CodigoValidacion == 0 &&
                                                                !m.CambioDG.HasValue);

                gcResultadosDeBusqueda_Tacto.DataSource = filteredListTacto;
                PonerTotales_Tacto();

                var lM_Parto = (BindingList<VM_CargasParto>)listaEntidades_Parto;
                var filteredListParto = lM_Parto.Where(m => m.CodigoValidacion == 0 &&
                                                                !m.CambioDG.HasValue);

                gcResultadosDeBusqueda_Parto.DataSource = filteredListParto;
                PonerTotales_Parto();

                var lM_Servicio = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;
                var filteredListServicio = lM_Servicio.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Servicio.DataSource = filteredListServicio;
                PonerTotales_Servicio();

                var lM_Clinica = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                var filteredListClinica = lM_Clinica.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Clinica.DataSource = filteredListClinica;
                PonerTotales_Clinica();

                var lM_Castracion = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                var filteredListCastracion = lM_Castracion.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Castracion.DataSource = filteredListCastracion;
                PonerTotales_Castracion();

                var lM_Pesada = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                var filteredListPesada = lM_Pesada.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Pesada.DataSource = filteredListPesada;
                PonerTotales_Pesada();

                var lM_Descarte = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                var filteredListDescarte = lM_Descarte.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Descarte.DataSource = filteredListDescarte;
                PonerTotales_Descarte();

                var lM_Destete = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
                var filteredListDestete = lM_Destete.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Destete.DataSource = filteredListDestete;
                PonerTotales_Destete();

                var lM_Desparacitado = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                var filteredListDesparacitado = lM_Desparacitado.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Desparacitado.DataSource = filteredListDesparacitado;
                PonerTotales_Desparacitado();

                var lM_Suplemento = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                var filteredListSuplemento = lM_Suplemento.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Suplemento.DataSource = filteredListSuplemento;
                PonerTotales_Suplemento();

                var lM_Profilaxis = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                var filteredListProfilaxis = lM_Profilaxis.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Profilaxis.DataSource = filteredListProfilaxis;
                PonerTotales_Profilaxis();

                var lM_Ubre = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                var filteredListUbre = lM_Ubre.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Ubre.DataSource = filteredListUbre;
                PonerTotales_Ubre();

                var lM_Podal = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                var filteredListPodal = lM_Podal.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_Podal.DataSource = filteredListPodal;
                PonerTotales_Podal();

                // Uses the same code-0 rule for lot changes, so unmatched animals (code 1) from
                // ValidaCargaCambioLoteAsync drop out of this view.
                var lM_CambioLote = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
                var filteredListCambioLote = lM_CambioLote.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda_CambioLote.DataSource = filteredListCambioLote;
                PonerTotales_CambioLote();


            }
        }

        #endregion


    }
}
