/*
 * Loads the events-in-a-period listing through a filter dialog and keeps a grouped summary in step
 * with what the main grid shows. AplicarFiltro binds the rows returned by the dialog to
 * gcResultadosDeBusqueda, then calls ActualizarUserControl. ActualizarUserControl reads the grid's
 * filtered data rows, groups them, binds the groups to gridControl1 and updates the totals. The
 * column-filter handler calls it again, so filtering the grid also refreshes the summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmEventosEnUnPeriodo : DevExpress.XtraBars.TabForm
    {
        #region MÉTODOS


        /// <summary>
        /// Builds the summary only from rows that pass the grid's current filter, so the totals
        /// match what the user sees.
        /// </summary>
        private void ActualizarUserControl()
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gvResultadosDeBusqueda;
            List<VM_ListadoEventos> dataAgrupar = new List<VM_ListadoEventos>();    

            // Iterar sobre las filas visibles del GridView
            for (int i = 0; i < view.DataRowCount; i++)
            {
                // DataRowCount counts the filtered data rows, including those in collapsed groups,
                // and each index is a data row handle; only data rows feed the summary.
                int rowHandle = i;
                if (!view.IsGroupRow(rowHandle))
                {
                    VM_ListadoEventos row = view.GetRow(rowHandle) as VM_ListadoEventos;
                    if (row != null) dataAgrupar.Add(row);
                }
            }

            LimpiarUC();
            filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
           

            // The header joins the search text from the dialog with the grid's own column filter,
            // both in upper case.
            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();

            listaAgrupada = GenerarAgrupados(dataAgrupar);

            // Cant counts groups and Total counts event rows. For example, 10 filtered rows in 3
            // groups give Cant 3 and Total 10.
            Cant = listaAgrupada.Count();
             Total = dataAgrupar.Count();

            // Groups are shown ordered by Descripcion, then by Subcategorias.
            gridControl1.DataSource = listaAgrupada.OrderBy(a => a.Descripcion).ThenBy(a => a.Subcategorias).ToList();

            PonerTotalesEventos();
        }

        #endregion

        #region EVENTO

        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            ActualizarUserControl();
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }

        private void AplicarFiltro()
        {
            Cursor.Current = Cursors.Default;
            // An open filter dialog among the MDI children is brought forward rather than opening
            // a second one.
            Form existingForm = MdiChildren.FirstOrDefault(x => x is GestionFiltros.FrmFiltrosPlantillas);
            if (existingForm != null)
            {
                existingForm.BringToFront();
            }
            else
            {
                GestionFiltros.FrmFiltrosPlantillas f = new GestionFiltros.FrmFiltrosPlantillas();
                f.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.VMEventoAnimal);
                // The entity type is set both on the dialog's panel and on the static property of
                // the dialog class.
                GestionFiltros.FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.VMEventoAnimal);
                f.panelFiltrosDeBusqueda.UCFiltro = "UCFiltroListadoEventos";
                f.panelFiltrosDeBusqueda.Filtro = filtroListado;
                f.ShowDialog();

                // The result comes from static properties read after the modal dialog closes. A
                // null result leaves the current grid unchanged.
                if (GestionFiltros.FrmFiltrosPlantillas.RespuestaListadoEventos != null)
                {
                    List<VM_ListadoEventos> listaEntidadesAux = GestionFiltros.FrmFiltrosPlantillas.RespuestaListadoEventos;
                    meFiltros.Text = GestionFiltros.FrmFiltrosPlantillas.Filtros;

                    CambiarEstado(EstadoBusqueda.Buscando);
                    listaEntidades.Clear();
                    gcResultadosDeBusqueda.DataSource = null;
                    gvResultadosDeBusqueda.RefreshData();

                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Buscando...");

                    Cursor.Current = Cursors.WaitCursor;

                    gcResultadosDeBusqueda.BeginUpdate();
                    // FocusedRowChanged is detached while the data source is replaced and the
                    // summary rebuilt. It is reattached afterwards and then invoked explicitly.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.DataSource = listaEntidadesAux;

                    // The summary is rebuilt right after binding, so it reflects the newly loaded
                    // rows.
                    ActualizarUserControl();
                    xtpResumen.PageEnabled = true;

                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    Cursor.Current = Cursors.Default;
                    gcResultadosDeBusqueda.EndUpdate();

                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                    // The state depends on whether the dialog returned any rows; an empty list
                    // gives SinResultados.
                    CambiarEstado((listaEntidadesAux.Count() > 0) ? EstadoBusqueda.ConResultados : EstadoBusqueda.SinResultados);
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    PonerTotales();
                    xtpResumen.PageEnabled = true;
                }
            }
        }


        #endregion
    }
}
