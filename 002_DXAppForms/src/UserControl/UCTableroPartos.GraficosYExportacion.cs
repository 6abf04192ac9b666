/*
 * Holds the figures behind a births dashboard with three tabs (general, V1 and V2), clears its
 * charts when the control is built, and exports the selected tab to a printable report. Each tab
 * has its own group of fields: birth-type counts, state counts, sex counts, male and female weight
 * lists, and median, average, max and min per sex. Exportar reads the selected tab page and hands
 * that tab's group to the matching report class. These fields must be filled before Exportar runs,
 * or the report gets zeros and null weight lists.
 */
using DevExpress.XtraCharts;
using Negocio.Clases;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosEnUnPeriodo;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroPartos : DevExpress.XtraEditors.XtraUserControl
    {
        List<VMResumen> lista = null;
        List<Reportes.ListadosPredefinidos.VM_ListadoPartos> listaPartos = null;
        /// <summary>
        /// Starts as an empty list, unlike the list fields above it, which start as null.
        /// </summary>
        List<ListaAnimales> listaAnimales = new List<ListaAnimales>();
        List<CDatos.DataModel.EventoParto> listaT = null;
        int normal = 0;
        int asistido = 0;
        int cesarea = 0;
        int SinInfoTipo = 0;
        int macho = 0;
        int hembra = 0;
        int vivo = 0;
        int muerto = 0;
        int sinInfoEstado = 0;

        /// <summary>
        /// The G suffix marks the general tab's values, read only by ExportarGeneral: birth type
        /// (normal, assisted, caesarean, no info), state (alive, dead, no info) and sex.
        /// </summary>
        int normalG = 0;
        int asistidoG = 0;
        int cesareaG = 0;
        int SinInfoTipoG = 0;
        int machoG = 0;
        int hembraG = 0;
        int vivoG = 0;
        int muertoG = 0;
        int sinInfoEstadoG = 0;
        /// <summary>
        /// Weight lists: the one ending in M goes to the male distribution chart and the one ending
        /// in H to the female one, each with the median, average, max and min of the same suffix.
        /// </summary>
        List<ChartVM> listaPesosGM = null;
        List<ChartVM> listaPesosGH = null;
        double medianaGH = 0;
        double promedioGH = 0;
        double medianaGM = 0;
        double promedioGM = 0;
        double MaxGM = 0;
        double MinGM = 0;
        double MaxGH = 0;
        double MinGH = 0;

        /// <summary>
        /// Projected summary rows for the general tab, passed to CargarProyectadoConLabels; it
        /// starts empty, so the export never passes null here.
        /// </summary>
        List<VMResumenProyectado> listaPG = new List<VMResumenProyectado>();


        /// <summary>
        /// The V1 group mirrors the G group field for field and feeds ExportarV1 together with
        /// tituloV1.
        /// </summary>
        int normalV1 = 0;
        int asistidoV1 = 0;
        int cesareaV1 = 0;
        int SinInfoTipoV1 = 0;
        int machoV1 = 0;
        int hembraV1 = 0;
        int vivoV1 = 0;
        int muertoV1 = 0;
        int sinInfoEstadoV1 = 0;
        List<ChartVM> listaPesosV1M = null;
        List<ChartVM> listaPesosV1H = null;
        double medianaV1H = 0;
        double promedioV1H = 0;
        double medianaV1M = 0;
        double promedioV1M = 0;
        double MaxV1M = 0;
        double MinV1M = 0;
        double MaxV1H = 0;
        double MinV1H = 0;
        List<VMResumenProyectado> listaPV1 = new List<VMResumenProyectado>();
        /// <summary>
        /// The V2 group mirrors the G group and feeds ExportarV2 together with tituloV2.
        /// </summary>
        int normalV2 = 0;
        int asistidoV2 = 0;
        int cesareaV2 = 0;
        int SinInfoTipoV2 = 0;
        int machoV2 = 0;
        int hembraV2 = 0;
        int vivoV2 = 0;
        int muertoV2 = 0;
        int sinInfoEstadoV2 = 0;
        List<ChartVM> listaPesosV2M = null;
        List<ChartVM> listaPesosV2H = null;
        double medianaV2H = 0;
        double promedioV2H = 0;
        double medianaV2M = 0;
        double promedioV2M = 0;
        double MaxV2M = 0;
        double MinV2M = 0;
        double MaxV2H = 0;
        double MinV2H = 0;
        List<VMResumenProyectado> listaPV2 = new List<VMResumenProyectado>();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because it creates the chart controls that
        /// LimpiarGraficos clears; scaling is applied before the charts are reset and the size and
        /// font are adjusted last.
        /// </summary>
        public UCTableroPartos()
        {
            InitializeComponent();
            AdaptadorUI.AplicarEscaladoAUserControl(this);
            LimpiarGraficos();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            Operatoria.AdjustUserControlSizeAndFont(this);
        }
        /// <summary>
        /// Resets ten chart controls across the three tabs so that no designer series or titles
        /// show before real data is bound. Each chart goes through the same five steps: drop the
        /// data source, clear titles, clear series, blank the template's argument member, refresh.
        /// </summary>
        void LimpiarGraficos()
        {
            // Eliminar el origen de datos y títulos
            graficoEstado.DataSource = null;
            graficoEstado.Titles.Clear();

            // Eliminar las series existentes
            graficoEstado.Series.Clear();

            // Resetear propiedades específicas del gráfico
            graficoEstado.SeriesTemplate.ArgumentDataMember = "";

            // Refrescar el gráfico
            graficoEstado.RefreshData();


            // Same reset for the general tab's birth-type chart; the two distribution charts after
            // it follow the same pattern.
            graficoTipoParto.DataSource = null;
            graficoTipoParto.Titles.Clear();
            graficoTipoParto.Series.Clear();
            graficoTipoParto.SeriesTemplate.ArgumentDataMember = "";
            graficoTipoParto.RefreshData();

            graficoDistribucionMachos.DataSource = null;
            graficoDistribucionMachos.Titles.Clear();
            graficoDistribucionMachos.Series.Clear();
            graficoDistribucionMachos.SeriesTemplate.ArgumentDataMember = "";
            graficoDistribucionMachos.RefreshData();

            graficoDistribucionHembras.DataSource = null;
            graficoDistribucionHembras.Titles.Clear();
            graficoDistribucionHembras.Series.Clear();
            graficoDistribucionHembras.SeriesTemplate.ArgumentDataMember = "";
            graficoDistribucionHembras.RefreshData();
            // Charts of the V1 tab, reset the same way.
            graficoTipoPartoV1.DataSource = null;
            graficoTipoPartoV1.Titles.Clear();
            graficoTipoPartoV1.Series.Clear();
            graficoTipoPartoV1.SeriesTemplate.ArgumentDataMember = "";
            graficoTipoPartoV1.RefreshData();

            graficoEstadoV1.DataSource = null;
            graficoEstadoV1.Titles.Clear();
            graficoEstadoV1.Series.Clear();
            graficoEstadoV1.SeriesTemplate.ArgumentDataMember = "";
            graficoEstadoV1.RefreshData();


            graficoDistribucionHembrasV1.DataSource = null;
            graficoDistribucionHembrasV1.Titles.Clear();
            graficoDistribucionHembrasV1.Series.Clear();
            graficoDistribucionHembrasV1.SeriesTemplate.ArgumentDataMember = "";
            graficoDistribucionHembrasV1.RefreshData();
            // Charts of the V2 tab, reset the same way.
            graficoSexoV2.DataSource = null;
            graficoSexoV2.Titles.Clear();
            graficoSexoV2.Series.Clear();
            graficoSexoV2.SeriesTemplate.ArgumentDataMember = "";
            graficoSexoV2.RefreshData();

            graficoEstadoV2.DataSource = null;
            graficoEstadoV2.Titles.Clear();
            graficoEstadoV2.Series.Clear();
            graficoEstadoV2.SeriesTemplate.ArgumentDataMember = "";
            graficoEstadoV2.RefreshData();


            graficoDistribucionHembrasV2.DataSource = null;
            graficoDistribucionHembrasV2.Titles.Clear();
            graficoDistribucionHembrasV2.Series.Clear();
            graficoDistribucionHembrasV2.SeriesTemplate.ArgumentDataMember = "";
            graficoDistribucionHembrasV2.RefreshData();
        }

        /// <summary>
        /// Chooses the export by the selected tab page's Name. Any page that is not xtpGeneral or
        /// xtpVaca1Parto, including a renamed one, falls through to the V2 export. filtro is passed
        /// as the last header argument.
        /// </summary>
        public void Exportar(string filtro)
        {
            if(xcTipoAnimal.SelectedTabPage.Name == "xtpGeneral")
            {
                ExportarGeneral(filtro);
            }else if (xcTipoAnimal.SelectedTabPage.Name == "xtpVaca1Parto")
            {
                ExportarV1(filtro);
            }
            else
            {
                ExportarV2(filtro);
            }
        }

        /// <summary>
        /// Fills the general report in a fixed order: header, projected table, three count charts,
        /// two weight distributions, and then opens it in the custom viewer.
        /// </summary>
        private void ExportarGeneral(string filtro)
        {
            Forms.Reportes.ListadosPredefinidos.TableroPartosTodos tableroPartosTodos = new Reportes.ListadosPredefinidos.TableroPartosTodos();
            // The general header takes both period label pairs (P1/A1 and P2/A2) plus the service
            // and animal totals, unlike the V1 and V2 headers.
            tableroPartosTodos.CargarEncabezado(lcP1.Text, lcA1.Text, lcP2.Text, lcA2.Text, lcTotaslServicios.Text, lcTotalAnimales.Text, lcFiltro.Text, filtro);
            // The projected table gets the tab title, its rows and a layout size of 800 by 1123,
            // the same size used by all three exports.
            tableroPartosTodos.CargarProyectadoConLabels(lcTitulo.Text, listaPG, 800f, 1123f);
            tableroPartosTodos.GraficarTipoParto(normalG, asistidoG, cesareaG, SinInfoTipoG);
            // The dead count comes before the alive count in this argument order; swapping them
            // would mislabel the state chart.
            tableroPartosTodos.GraficarEstado(muertoG, vivoG, sinInfoEstadoG);
            tableroPartosTodos.GraficarSexo(machoG, hembraG);
            tableroPartosTodos.GraficarDistribucionPesosMachos(listaPesosGM, medianaGM, promedioGM, MaxGM, MinGM);
            tableroPartosTodos.GraficarDistribucionPesosHembras(listaPesosGH, medianaGH, promedioGH, MaxGH, MinGH);
            Impresion.MostrarVisorPersonalizado((DevExpress.XtraReports.UI.XtraReport)tableroPartosTodos, "TableroListadoPartos");
        }

        /// <summary>
        /// Same sequence as the general export, but the header uses only the first period pair
        /// (lcP1, lcA1) and the V1 fields.
        /// </summary>
        private void ExportarV1(string filtro)
        {
            Forms.Reportes.ListadosPredefinidos.TableroPartosV1 tableroPartosTodos = new Reportes.ListadosPredefinidos.TableroPartosV1();
            tableroPartosTodos.CargarEncabezado(lcP1.Text, lcA1.Text, lcFiltro.Text, filtro);
            tableroPartosTodos.CargarProyectadoConLabels(tituloV1.Text, listaPV1, 800f, 1123f);
            tableroPartosTodos.GraficarTipoParto(normalV1, asistidoV1, cesareaV1, SinInfoTipoV1);
            tableroPartosTodos.GraficarEstado(muertoV1, vivoV1, sinInfoEstadoV1);
            tableroPartosTodos.GraficarSexo(machoV1, hembraV1);
            tableroPartosTodos.GraficarDistribucionPesosMachos(listaPesosV1M, medianaV1M, promedioV1M, MaxV1M, MinV1M);
            tableroPartosTodos.GraficarDistribucionPesosHembras(listaPesosV1H, medianaV1H, promedioV1H, MaxV1H, MinV1H);
            Impresion.MostrarVisorPersonalizado((DevExpress.XtraReports.UI.XtraReport)tableroPartosTodos, "TableroListadoPartosV1");
        }

        /// <summary>
        /// Same sequence again, using the second period pair (lcP2, lcA2) and the V2 fields.
        /// </summary>
        private void ExportarV2(string filtro)
        {
            Forms.Reportes.ListadosPredefinidos.TableroPartosV2 tableroPartosTodos = new Reportes.ListadosPredefinidos.TableroPartosV2();
            tableroPartosTodos.CargarEncabezado(lcP2.Text, lcA2.Text, lcFiltro.Text, filtro);
            tableroPartosTodos.CargarProyectadoConLabels(tituloV2.Text, listaPV2, 800f, 1123f);
            tableroPartosTodos.GraficarTipoParto(normalV2, asistidoV2, cesareaV2, SinInfoTipoV2);
            tableroPartosTodos.GraficarEstado(muertoV2, vivoV2, sinInfoEstadoV2);
            tableroPartosTodos.GraficarSexo(machoV2, hembraV2);
            tableroPartosTodos.GraficarDistribucionPesosMachos(listaPesosV2M, medianaV2M, promedioV2M, MaxV2M, MinV2M);
            tableroPartosTodos.GraficarDistribucionPesosHembras(listaPesosV2H, medianaV2H, promedioV2H, MaxV2H, MinV2H);
            // Each tab passes its own name string to the viewer, so the three reports stay
            // distinct there.
            Impresion.MostrarVisorPersonalizado((DevExpress.XtraReports.UI.XtraReport)tableroPartosTodos, "TableroListadoPartosV2");
        }

        /// <summary>
        /// Designer components are disposed only on an explicit dispose, not from a finalizer, and
        /// the base dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
