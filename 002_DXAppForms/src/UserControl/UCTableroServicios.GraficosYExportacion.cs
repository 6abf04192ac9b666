/*
 * Clears and exports the service dashboard's charts. LimpiarGraficos empties twelve charts: a
 * destino, estado and eficiencia chart for each of four groups. Exportar reads the name of the tab
 * selected in xcTipoAnimal and hands off to one of four builders. Each builder creates its report
 * and fills the header from label texts plus the caller's filter. It then passes the chart data
 * held in this control's fields and opens the report in the custom viewer. Dispose releases the
 * designer's components container.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroServicios : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// All twelve charts get the same five steps, so a chart added to the dashboard needs its
        /// own block here to be reset too.
        /// </summary>
        private void LimpiarGraficos()
        {
            // Dropping the data source and then clearing titles and series leaves nothing bound or
            // drawn. The empty ArgumentDataMember unbinds the series template's argument column,
            // and RefreshData makes the chart repaint in its empty state.
            this.graficoDestino.DataSource = null;
            this.graficoDestino.Titles.Clear();
            this.graficoDestino.Series.Clear();
            graficoDestino.SeriesTemplate.ArgumentDataMember = "";
            this.graficoDestino.RefreshData();

            this.graficoEstado.DataSource = null;
            this.graficoEstado.Titles.Clear();
            this.graficoEstado.Series.Clear();
            graficoEstado.SeriesTemplate.ArgumentDataMember = "";
            this.graficoEstado.RefreshData();

            this.graficoEficiencia.DataSource = null;
            this.graficoEficiencia.Titles.Clear();
            this.graficoEficiencia.Series.Clear();
            graficoEficiencia.SeriesTemplate.ArgumentDataMember = "";
            this.graficoEficiencia.RefreshData();

            /** Vaquillonas*/
            this.graficoDestinoV.DataSource = null;
            this.graficoDestinoV.Titles.Clear();
            this.graficoDestinoV.Series.Clear();
            graficoDestinoV.SeriesTemplate.ArgumentDataMember = "";
            this.graficoDestinoV.RefreshData();

            this.graficoEstadoV.DataSource = null;
            this.graficoEstadoV.Titles.Clear();
            this.graficoEstadoV.Series.Clear();
            graficoEstadoV.SeriesTemplate.ArgumentDataMember = "";
            this.graficoEstadoV.RefreshData();

            this.graficoEficienciaV.DataSource = null;
            this.graficoEficienciaV.Titles.Clear();
            this.graficoEficienciaV.Series.Clear();
            graficoEficienciaV.SeriesTemplate.ArgumentDataMember = "";
            this.graficoEficienciaV.RefreshData();
            /** Fin Vaquillonas*/
            /** Vaca*/
            this.graficoDestinoV1.DataSource = null;
            this.graficoDestinoV1.Titles.Clear();
            this.graficoDestinoV1.Series.Clear();
            graficoDestinoV1.SeriesTemplate.ArgumentDataMember = "";
            this.graficoDestinoV1.RefreshData();

            this.graficoEstadoV1.DataSource = null;
            this.graficoEstadoV1.Titles.Clear();
            this.graficoEstadoV1.Series.Clear();
            graficoEstadoV1.SeriesTemplate.ArgumentDataMember = "";
            this.graficoEstadoV1.RefreshData();

            this.graficoEficienciaV1.DataSource = null;
            this.graficoEficienciaV1.Titles.Clear();
            this.graficoEficienciaV1.Series.Clear();
            graficoEficienciaV1.SeriesTemplate.ArgumentDataMember = "";
            this.graficoEficienciaV1.RefreshData();
            /** Fin Vaca*/
            /** Vaca 2+*/
            this.graficoDestinoV2.DataSource = null;
            this.graficoDestinoV2.Titles.Clear();
            this.graficoDestinoV2.Series.Clear();
            graficoDestinoV2.SeriesTemplate.ArgumentDataMember = "";
            this.graficoDestinoV2.RefreshData();

            this.graficoEstadoV2.DataSource = null;
            this.graficoEstadoV2.Titles.Clear();
            this.graficoEstadoV2.Series.Clear();
            graficoEstadoV2.SeriesTemplate.ArgumentDataMember = "";
            this.graficoEstadoV2.RefreshData();

            this.graficoEficienciaV2.DataSource = null;
            this.graficoEficienciaV2.Titles.Clear();
            this.graficoEficienciaV2.Series.Clear();
            graficoEficienciaV2.SeriesTemplate.ArgumentDataMember = "";
            this.graficoEficienciaV2.RefreshData();
            /** Fin Vaca 2+*/
        }

        /// <summary>
        /// The filter text is passed on unchanged as the last header argument of the chosen report.
        /// </summary>
        public void Exportar(string filtro)
        {
            // The match is by the tab page's Name, not its caption, so renaming a tab changes
            // which export runs.
            if (xcTipoAnimal.SelectedTabPage.Name == "xtpGeneral")
            {
                ExportarGeneral(filtro);
            }
            else if (xcTipoAnimal.SelectedTabPage.Name == "xtpVaquillona")
            {
                ExportarV0(filtro);
            }
            else if (xcTipoAnimal.SelectedTabPage.Name == "xtpVaca1Parto")
            {
                ExportarV1(filtro);
            }
            else
            {
                // Every tab name other than the three checked above lands here. For example,
                // "xtpVaca1Parto" goes to ExportarV1, but any unmatched name such as a new tab
                // goes to ExportarV2.
                ExportarV2(filtro);
            }
        }

        /// <summary>
        /// Builds the combined report, the only one whose header takes the P/A labels of all three
        /// groups plus the two totals.
        /// </summary>
        private void ExportarGeneral(string filtro)
        {
            var reporte = new DXApp.Forms.Reportes.ListadosPredefinidos.TableroServiciosTodos();
            // The arguments are positional, so their order must follow the parameter order of
            // CargarEncabezado.
            reporte.CargarEncabezado(lcP0.Text, lcA0.Text, lcP1.Text, lcA1.Text, lcP2.Text, lcA2.Text, lcTotaslServicios.Text, lcTotalAnimales.Text, lcFiltro.Text, filtro);

            // The G-suffixed fields supply the combined data. Four chart calls are made, including
            // GraficarVq.
            reporte.GraficarEstado(preñadaG, vaciaG, neG);
            reporte.GraficarDestino(gestandoG, perdidaG, partoG, descarteG);
            reporte.GraficarEficiencia(listEfectivosG, listNoEfectivosG);
            reporte.GraficarVq(efectivoVQG, noEfectivoVQG, neVQG);

            // The second argument is the name given to this report's viewer. Each export passes
            // its own, distinct from the other three.
            Impresion.MostrarVisorPersonalizado(reporte, "TableroListadoServicios");
        }

        /// <summary>
        /// Same four chart calls as the combined report, fed from the V0 fields, with only the
        /// group-0 labels in the header.
        /// </summary>
        private void ExportarV0(string filtro)
        {
            var reporte = new DXApp.Forms.Reportes.ListadosPredefinidos.TableroServiciosV0();
            // Header uses lcP0 and lcA0 with the shared lcFiltro text, matching the first label
            // pair in the combined header.
            reporte.CargarEncabezado(lcP0.Text, lcA0.Text, lcFiltro.Text, filtro);

            reporte.GraficarEstado(preñadaV0, vaciaV0, neV0);
            reporte.GraficarDestino(gestandoV0, perdidaV0, partoV0, descarteV0);
            reporte.GraficarEficiencia(listEfectivosV0, listNoEfectivosV0);
            reporte.GraficarVq(efectivoVQV0, noEfectivoVQV0, neVQV0);

            Impresion.MostrarVisorPersonalizado(reporte, "TableroListadoPartosV0");
        }
     
        /// <summary>
        /// Fills the group-1 report with the group-1 labels and V1 fields. Only three chart calls
        /// are made here, with no GraficarVq.
        /// </summary>
        private void ExportarV1(string filtro)
        {
            var reporte = new DXApp.Forms.Reportes.ListadosPredefinidos.TableroServiciosV1();
            reporte.CargarEncabezado(lcP1.Text, lcA1.Text, lcFiltro.Text, filtro);

            reporte.GraficarEstado(preñadaV1, vaciaV1, neV1);
            reporte.GraficarDestino(gestandoV1, perdidaV1, partoV1, descarteV1);
            reporte.GraficarEficiencia(listEfectivosV1, listNoEfectivosV1);

            Impresion.MostrarVisorPersonalizado(reporte, "TableroListadoPartosV1");
        }
        /// <summary>
        /// Mirrors ExportarV1 for group 2: lcP2 and lcA2 in the header, V2 fields for estado,
        /// destino and eficiencia.
        /// </summary>
        private void ExportarV2(string filtro)
        {
            var reporte = new DXApp.Forms.Reportes.ListadosPredefinidos.TableroServiciosV2();
            reporte.CargarEncabezado(lcP2.Text, lcA2.Text, lcFiltro.Text, filtro);

            reporte.GraficarEstado(preñadaV2, vaciaV2, neV2);
            reporte.GraficarDestino(gestandoV2, perdidaV2, partoV2, descarteV2);
            reporte.GraficarEficiencia(listEfectivosV2, listNoEfectivosV2);

            Impresion.MostrarVisorPersonalizado(reporte, "TableroListadoPartosV2");
        }

        /// <summary>
        /// Standard dispose pattern. The components container is released only when disposing is
        /// true and it exists; the base class always runs its own cleanup afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
