/*
 * Builds a single-page report whose detail band holds three header labels, a text block for the
 * monthly projection and five charts at fixed positions. The constructor places every control
 * through Ubicar. Callers then fill the controls with CargarEncabezado, CargarProyectadoConLabels
 * and the Graficar methods, in any order. Each Graficar method goes through Torta or Barras, which
 * clear the chart before drawing, so calling one again replaces its chart instead of adding a
 * second series. Only CargarProyectadoConLabels sets the page size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DXApp.Forms.UserControl;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// The printable births dashboard for all cows: the counts in the header, the projected
    /// births by month, and the charts of birth type, calf status, calf sex and the birth-weight
    /// distributions. TableroPartosV1 and TableroPartosV2 print the same for first-calf and
    /// second-calf cows.
    /// </summary>
    public class TableroPartosTodos : XtraReport
    {
        /// <summary>
        /// Ubicar adds every control to this band. Field initializers run before the constructor
        /// body, so the band already exists the first time Ubicar is called.
        /// </summary>
        protected readonly DetailBand Detail = new DetailBand();
        protected readonly XRLabel xlEncabezado = new XRLabel();
        protected readonly XRLabel xlFiltro = new XRLabel();
        protected readonly XRLabel xlSubtitulo = new XRLabel();
        protected readonly XRLabel xlProyectado = new XRLabel();
        protected readonly XRChart graficoTipoParto = new XRChart();
        protected readonly XRChart graficoEstado = new XRChart();
        protected readonly XRChart graficoSexo = new XRChart();
        protected readonly XRChart graficoPesosMachos = new XRChart();
        protected readonly XRChart graficoPesosHembras = new XRChart();

        public TableroPartosTodos()
        {
            // Two columns of 390 fill the 780-wide band. Chart rows start at 300, 560 and 820, and
            // the right slot of the 560 row stays empty.
            Ubicar(xlEncabezado, 0, 0, 780, 40);
            Ubicar(xlFiltro, 0, 40, 780, 20);
            Ubicar(xlSubtitulo, 0, 60, 780, 20);
            Ubicar(xlProyectado, 0, 90, 780, 200);
            Ubicar(graficoTipoParto, 0, 300, 390, 250);
            Ubicar(graficoEstado, 390, 300, 390, 250);
            Ubicar(graficoSexo, 0, 560, 390, 250);
            Ubicar(graficoPesosMachos, 0, 820, 390, 250);
            Ubicar(graficoPesosHembras, 390, 820, 390, 250);
            xlEncabezado.Multiline = true;
            xlProyectado.Multiline = true;
            // This is tall enough for the lowest row, which ends at 820 plus 250, or 1070.
            Detail.HeightF = 1080F;
            Bands.Add(Detail);
        }

        private void Ubicar(XRControl control, float x, float y, float ancho, float alto)
        {
            control.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            control.SizeF = new SizeF(ancho, alto);
            Detail.Controls.Add(control);
        }

        /// <summary>
        /// The counts arrive already formatted and are pasted in as given. A null count shows as
        /// nothing, but a null filtro or filtro1 throws on ToUpper.
        /// </summary>
        public void CargarEncabezado(string Partos1, string Animales1, string Partos2, string Animales2, string PartosTotales, string AnimalesTotales, string filtro, string filtro1)
        {
            xlEncabezado.Text = "1° PARTO: " + Partos1 + " partos / " + Animales1 + " animales   2° PARTO: " + Partos2 + " partos / " + Animales2
                + " animales   TOTAL: " + PartosTotales + " partos / " + AnimalesTotales + " animales";
            xlFiltro.Text = "FILTRO: " + filtro.ToUpper();
            xlSubtitulo.Text = filtro1.ToUpper();
        }

        /// <summary>
        /// One line per month: its births and how many were normal, assisted and by caesarean.
        /// The page size is the one the dashboards share.
        /// </summary>
        public void CargarProyectadoConLabels(string titulo, List<UCTableroPartos.VMResumenProyectado> lista, float pageWidth, float pageHeight)
        {
            // The casts drop any fraction, so a width of 827.9 becomes 827.
            PageWidth = (int)pageWidth;
            PageHeight = (int)pageHeight;
            // Sorting by year and then by month lists the months in calendar order, whatever order
            // the list has, and month 3 prints as 03. An empty list leaves only the title and a
            // trailing newline, and a null list throws.
            xlProyectado.Text = titulo + "\n" + string.Join("\n", lista.OrderBy(x => x.Anio).ThenBy(x => x.Mes)
                .Select(x => x.Mes.ToString("00") + "/" + x.Anio + ": " + x.Totales + " (Normal " + x.CantNormales + ", Asistido " + x.CantAsistido
                    + ", Cesárea " + x.CantCesarea + ", Sin Info. " + x.CantSinInfo + ")"));
        }

        public void GraficarTipoParto(int normal, int asistido, int cesarea, int sinInfo)
        {
            Torta(graficoTipoParto, "Tipo de Parto", new[] { "Normal", "Asistido", "Cesárea", "Sin Info." }, new[] { normal, asistido, cesarea, sinInfo }, new[] { Color.Green, Color.Orange, Color.Red, Color.DarkGray });
        }

        public void GraficarEstado(int muerto, int vivo, int sinInfo)
        {
            Torta(graficoEstado, "Estado de la Cría", new[] { "Muerto", "Vivo", "Sin Info." }, new[] { muerto, vivo, sinInfo }, new[] { Color.Red, Color.Green, Color.DarkGray });
        }

        public void GraficarSexo(int macho, int hembra)
        {
            Torta(graficoSexo, "Sexo de la Cría", new[] { "Macho", "Hembra" }, new[] { macho, hembra }, new[] { Color.SteelBlue, Color.HotPink });
        }

        public void GraficarDistribucionPesosMachos(List<UCTableroPartos.ChartVM> lista, double mediana, double promedio, double max, double min)
        {
            Barras(graficoPesosMachos, "Pesos al Nacer - Machos", lista, mediana, promedio, max, min);
        }

        public void GraficarDistribucionPesosHembras(List<UCTableroPartos.ChartVM> lista, double mediana, double promedio, double max, double min)
        {
            Barras(graficoPesosHembras, "Pesos al Nacer - Hembras", lista, mediana, promedio, max, min);
        }

        /// <summary>
        /// The three arrays are read by the same index, so point i takes label, value and colour i,
        /// and valores and colores need at least as many items as argumentos. Clearing titles and
        /// series first makes a second call replace the pie. The legend shows only each slice's
        /// label.
        /// </summary>
        private static void Torta(XRChart grafico, string titulo, string[] argumentos, int[] valores, Color[] colores)
        {
            grafico.Titles.Clear();
            grafico.Series.Clear();
            grafico.Titles.Add(new ChartTitle { Text = titulo });
            Series serie = new Series(titulo, ViewType.Pie);
            for (int i = 0; i < argumentos.Length; i++)
                serie.Points.Add(new SeriesPoint(argumentos[i], valores[i]) { Color = colores[i] });
            serie.LegendTextPattern = "{A}";
            grafico.Series.Add(serie);
        }

        private static void Barras(XRChart grafico, string titulo, List<UCTableroPartos.ChartVM> lista, double mediana, double promedio, double max, double min)
        {
            grafico.Titles.Clear();
            grafico.Series.Clear();
            grafico.Titles.Add(new ChartTitle { Text = titulo });
            // The second title prints the statistics with at most one decimal, so 32.46 shows as
            // 32.5 and 30.0 shows as 30.
            grafico.Titles.Add(new ChartTitle { Text = "Mediana: " + mediana.ToString("0.#") + "  Promedio: " + promedio.ToString("0.#") + "  Máx.: " + max.ToString("0.#") + "  Mín.: " + min.ToString("0.#") });
            Series serie = new Series(titulo, ViewType.Bar);
            // A null list draws both titles over an empty series rather than failing.
            if (lista != null)
                foreach (var punto in lista)
                    serie.Points.Add(new SeriesPoint(punto.Argument, punto.Value));
            grafico.Series.Add(serie);
        }
    }
}
