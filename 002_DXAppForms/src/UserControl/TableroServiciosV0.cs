using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// The printable services dashboard of heifers: the layout of the cows' one plus the chart of
    /// effective and not effective heifer services.
    /// </summary>
    public class TableroServiciosV0 : TableroServiciosV2
    {
        private readonly XRChart graficoVQ = new XRChart();

        public TableroServiciosV0()
        {
            graficoVQ.LocationFloat = new DevExpress.Utils.PointFloat(0F, 720F);
            graficoVQ.SizeF = new SizeF(390F, 250F);
            Bands.OfType<DetailBand>().First().Controls.Add(graficoVQ);
        }

        public void GraficarVq(int efectivo, int noefectivo, int ne)
        {
            graficoVQ.Titles.Clear();
            graficoVQ.Series.Clear();
            Series serie = new Series("Estado", ViewType.Pie);
            serie.Points.Add(new SeriesPoint("Efectivo", efectivo) { Color = Color.Green });
            serie.Points.Add(new SeriesPoint("NoEfectivo", noefectivo) { Color = Color.Red });
            serie.Points.Add(new SeriesPoint("No Ev.", ne) { Color = Color.DarkGray });
            serie.LegendTextPattern = "{A}";
            graficoVQ.Series.Add(serie);
        }
    }
}
