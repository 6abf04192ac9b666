/*
 * Fills one dashboard panel with birth statistics: two total labels, a doughnut chart of birth
 * type, pie charts of offspring state and offspring sex, and point charts of the weight
 * distribution of male and female offspring. The counts come from the first summary row in Lista
 * with TipoAnimalId 3, and the animal total comes from distinct AnimalId values in ListaPartos.
 * The weight histograms are built from the birth records in listaPartos. Each count, average,
 * median and weight list is also copied into the matching V1 fields. Every chart is cleared and
 * rebuilt on each call, so rerunning it replaces the previous drawing instead of adding to it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroPartos : DevExpress.XtraEditors.XtraUserControl
    {
        private void PoneInfoV1()
        {
            // The shared counters are zeroed first so that the additions below do not accumulate
            // across calls.
            normal = 0;
            asistido = 0;
            cesarea = 0;
            SinInfoTipo = 0;
            macho = 0;
            hembra = 0;
            vivo = 0;
            muerto = 0;
            sinInfoEstado = 0;
            int cantA = 0;
            int cantPartos = 0;
            int cantCrias = 0;
            // Only the first summary row with TipoAnimalId 3 is used; if there is none, every
            // count stays at zero and the charts are drawn with zero-valued slices.
            var resumen = Lista.Where(x => x.TipoAnimalId == 3).FirstOrDefault();
            if (resumen != null)
            {
                normal += resumen.CantNormales;
                asistido += resumen.CanAsistidos;
                cesarea += resumen.CantCesarea;
                SinInfoTipo += resumen.CantSinInfo;
                macho += resumen.CantMacho;
                hembra += resumen.CantHembra;
                vivo += resumen.CantVivo;
                muerto += resumen.CantMuerto;
                sinInfoEstado += resumen.CantCriaSinInfo;
                cantPartos += resumen.Cantidad;
                cantCrias += resumen.CantCrias;
            }

            // Distinct AnimalId counts each animal once however many births it has; for example,
            // two records for animal 7 and one for animal 9 give 2.
            var cantAnimales = ListaPartos.Where(x => x.TipoAnimalId == 3).Select(obj => obj.AnimalId).Distinct().Count();
            cantA += cantAnimales;
            lcTotalAnimalesV1.Text = cantA.ToString();
            // Shows births and offspring as a pair, such as "12 / 14" for 12 births with 14
            // offspring.
            lcTotaslPartosV1.Text = cantPartos.ToString() + " / " + cantCrias.ToString();

            normalV1 = normal;
            asistidoV1 = asistido;
            cesareaV1 = cesarea;
            SinInfoTipoV1 = SinInfoTipo;
            muertoV1 = muerto;
            vivoV1 = vivo;
            sinInfoEstadoV1 = sinInfoEstado;
            hembraV1 = hembra;
            machoV1 = macho;

            // Resetting data source, titles and series lets a repeat call rebuild the chart from
            // scratch rather than stacking a second series.
            graficoTipoPartoV1.DataSource = null;
            graficoTipoPartoV1.Titles.Clear();
            graficoTipoPartoV1.Series.Clear();
            graficoTipoPartoV1.SeriesTemplate.ArgumentDataMember = "";

            graficoTipoPartoV1.Padding.All = 0;
            graficoTipoPartoV1.Margin = new Padding(0);

            Series series0 = new Series("Tipo Parto", DevExpress.XtraCharts.ViewType.Doughnut);
            graficoTipoPartoV1.Series.Add(series0);
            series0.ArgumentDataMember = "Argument";
            series0.ValueDataMembers.AddRange(new string[] { "Value" });
            series0.LegendTextPattern = "{A}";

            // Points are added by hand with fixed colours, so the data-member bindings set above
            // do not supply any values here.
            series0.DataSource = null;
            series0.Points.Add(new SeriesPoint("Normal", normal) { Color = System.Drawing.Color.Green });
            series0.Points.Add(new SeriesPoint("Asistido", asistido) { Color = System.Drawing.Color.Yellow });
            series0.Points.Add(new SeriesPoint("Cesárea", cesarea) { Color = System.Drawing.Color.DarkOrange });
            series0.Points.Add(new SeriesPoint("Sin Info.", SinInfoTipo) { Color = System.Drawing.Color.DarkGray });
            ((PieSeriesView)series0.View).ExplodedPoints.Add(series0.Points[0]);

            graficoTipoPartoV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;

            graficoTipoPartoV1.RefreshData();



            graficoEstadoV1.DataSource = null;
            graficoEstadoV1.Titles.Clear();
            graficoEstadoV1.Series.Clear();
            graficoEstadoV1.SeriesTemplate.ArgumentDataMember = "";

            graficoEstadoV1.Padding.All = 0;
            graficoEstadoV1.Margin = new Padding(0);

            Series series2 = new Series("Estado Cría", DevExpress.XtraCharts.ViewType.Pie);
            graficoEstadoV1.Series.Add(series2);
            series2.ArgumentDataMember = "Argument";
            series2.ValueDataMembers.AddRange(new string[] { "Value" });
            series2.LegendTextPattern = "{A}";

            series2.DataSource = null;
            series2.Points.Add(new SeriesPoint("Muerto", muerto) { Color = System.Drawing.Color.Red });
            series2.Points.Add(new SeriesPoint("Vivo", vivo) { Color = System.Drawing.Color.Green });
            series2.Points.Add(new SeriesPoint("Sin Info", sinInfoEstado) { Color = System.Drawing.Color.DarkGray });
            ((PieSeriesView)series2.View).ExplodedPoints.Add(series2.Points[0]);

            graficoEstadoV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;

            graficoEstadoV1.RefreshData();

            graficoSexoV1.DataSource = null;
            graficoSexoV1.Titles.Clear();
            graficoSexoV1.Series.Clear();
            graficoSexoV1.SeriesTemplate.ArgumentDataMember = "";

            graficoSexoV1.Padding.All = 0;
            graficoSexoV1.Margin = new Padding(0);

            Series series3 = new Series("Sexo Cría", DevExpress.XtraCharts.ViewType.Pie);
            graficoSexoV1.Series.Add(series3);
            series3.ArgumentDataMember = "Argument";
            series3.ValueDataMembers.AddRange(new string[] { "Value" });
            series3.LegendTextPattern = "{A}";

            series3.DataSource = null;
            series3.Points.Add(new SeriesPoint("Hembra", hembra) { Color = System.Drawing.Color.FromArgb(69, 187, 176) });
            series3.Points.Add(new SeriesPoint("Macho", macho) { Color = System.Drawing.Color.FromArgb(30, 83, 95) });
            ((PieSeriesView)series3.View).ExplodedPoints.Add(series3.Points[0]);

            graficoSexoV1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;

            graficoSexoV1.RefreshData();

            graficoDistribucionMachosV1.DataSource = null;
            graficoDistribucionMachosV1.Series.Clear();
            graficoDistribucionMachosV1.Titles.Clear();

            graficoDistribucionMachosV1.Padding.All = 0;
            graficoDistribucionMachosV1.Margin = new Padding(0);

            // Peso de crias machos
            var dicChartMachos = new Dictionary<double, int>();
            // Each matching birth adds every male weight it has from the three offspring slots into the
            // histogram. The dictionary maps each weight to the number of offspring with that
            // weight.
            foreach (var p in listaPartos.Where(x => x.TipoAnimalId == 2 && ((x.SCria1 == "Macho" && x.PCria1.HasValue) ||
                                                  (x.SCria2 == "Macho" && x.PCria2.HasValue) ||
                                                  (x.SCria3 == "Macho" && x.PCria3.HasValue))))
            {
                // Each slot yields its weight only when its sex is "Macho", otherwise null; slots
                // Macho 32.5, Hembra 30 and Macho without weight give [32.5, null, null], so only
                // 32.5 is counted.
                var pesos = new List<double?> { p.SCria1 == "Macho" ? p.PCria1 : null, p.SCria2 == "Macho" ? p.PCria2 : null, p.SCria3 == "Macho" ? p.PCria3 : null };
                foreach (var peso in pesos.Where(p => p.HasValue))
                {
                    var pesoValor = peso.Value;
                    if (dicChartMachos.ContainsKey(pesoValor))
                    {
                        dicChartMachos[pesoValor]++;
                    }
                    else
                    {
                        dicChartMachos[pesoValor] = 1;
                    }
                }
            }
            // The average is weighted by each weight's count. With no male weights both sums are
            // zero, and the 0.0/0 division gives NaN rather than throwing, which later suppresses
            // the average line.
            double promedio = dicChartMachos.Sum(p => p.Key * p.Value) / dicChartMachos.Sum(p => p.Value);

            // Expands the histogram back into one entry per offspring and sorts it for the median;
            // {30:2, 32:1, 35:1} becomes [30, 30, 32, 35].
            var listaOrdenada = dicChartMachos.SelectMany(p => Enumerable.Repeat(p.Key, p.Value)).OrderBy(p => p).ToList();
            double mediana = 0;
            double pesoEnMediana = 0;
            double pesoEnPromedio = 0;
            var count = listaOrdenada.Count;
            if (count > 0)
            {
                // An even count averages the two middle entries: [30, 30, 32, 35] gives (30+32)/2
                // = 31, while the average of that list is 127/4 = 31.75.
                if (count % 2 == 0)
                {
                    mediana = (listaOrdenada[(count / 2) - 1] +
                               listaOrdenada[count / 2]) / 2;
                }
                else
                {
                    mediana = listaOrdenada[count / 2];
                }

                // A missing key returns the default pair, whose Value is 0. Real keys always hold
                // at least 1, so 0 means the average is not yet a key and is added with a zero
                // count.
                pesoEnPromedio = dicChartMachos.FirstOrDefault(x => x.Key == promedio).Value;
                // The zero-count entry makes the average appear among the chart arguments and
                // inside the axis range; in the example, 31.75 is added with count 0.
                if (pesoEnPromedio == 0) dicChartMachos.Add(promedio, 0);

                // When the median equals the average it was just inserted, and calling Add again
                // with the same key would throw.
                if (promedio != mediana)
                {
                    pesoEnMediana = dicChartMachos.FirstOrDefault(x => x.Key == mediana).Value;
                    if (pesoEnMediana == 0) dicChartMachos.Add(mediana, 0);
                }

            }

            // Sorting by key puts the points, including any inserted average and median entries,
            // in increasing weight order.
            var listaM = dicChartMachos.OrderBy(p => p.Key).ToList();

            medianaV1M = mediana;
            promedioV1M = promedio;

            var lista = new List<ChartVM>();
            // Each weight becomes its text form as the argument, with its offspring count as the
            // value.
            lista = listaM.Select(p => new ChartVM(p.Key.ToString(), p.Value)).ToList();
            listaPesosV1M = lista.ToList();

            // A point view plots one marker per weight with its count on the Y axis.
            Series series4 = new Series("Distribución Machos", DevExpress.XtraCharts.ViewType.Point);
            series4.DataSource = lista;
            series4.ArgumentDataMember = "Argument";
            series4.ValueDataMembers.AddRange(new string[] { "Value" });
            series4.LegendTextPattern = "Pesos";

            graficoDistribucionMachosV1.Series.Add(series4);

            // Axis titles, constant lines and range are set only when the chart's diagram is an
            // XYDiagram.
            if (graficoDistribucionMachosV1.Diagram is XYDiagram diagram)
            {
                diagram.DefaultPane.BorderVisible = false;

                diagram.AxisX.Title.Text = "Peso";
                diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

                diagram.AxisY.Title.Text = "Cantidad";
                diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

                diagram.AxisX.Label.TextPattern = "{A}";
                diagram.AxisX.QualitativeScaleOptions.AutoGrid = true;


                // Promedio
                diagram.AxisX.ConstantLines.Clear();

                // The test is false for zero and for NaN, so an empty histogram gets no average
                // line.
                if (promedio > 0)
                {
                    var lineProm = new ConstantLine("Promedio")
                    {
                        AxisValue = promedio,
                        Color = System.Drawing.Color.Red,
                        LineStyle = { Thickness = 2 }
                    };
                    diagram.AxisX.ConstantLines.Add(lineProm);
                }

                // Mediana
                if (mediana > 0)
                {
                    var lineMed = new ConstantLine("Mediana")
                    {
                        AxisValue = mediana,
                        Color = System.Drawing.Color.Blue,
                        LineStyle = { Thickness = 2 }
                    };
                    diagram.AxisX.ConstantLines.Add(lineMed);
                }

                // Min and Max throw on an empty key set, hence the guard. The visible X range runs
                // from the smallest to the largest key, including the inserted average and median.
                if (dicChartMachos.Count > 0)
                {
                    var minArg = dicChartMachos.Keys.Min();
                    var maxArg = dicChartMachos.Keys.Max();

                    diagram.AxisX.VisualRange.SetMinMaxValues(minArg, maxArg);
                }

            }

            // Redraws the chart with the new series and constant lines.
            graficoDistribucionMachosV1.Refresh();



            graficoDistribucionHembrasV1.DataSource = null;
            graficoDistribucionHembrasV1.Series.Clear();
            graficoDistribucionHembrasV1.Titles.Clear();

            graficoDistribucionHembrasV1.Padding.All = 0;
            graficoDistribucionHembrasV1.Margin = new Padding(0);

            // Peso de crias hembras
            var dicChartHembras = new Dictionary<double, int>();
            // Unlike the male histogram, female weights are taken from records with TipoAnimalId 2
            // or 3, and each slot counts only when its sex is "Hembra".
            foreach (var p in listaPartos.Where(x => (x.TipoAnimalId == 2 || x.TipoAnimalId == 3) && ((x.SCria1 == "Hembra" && x.PCria1.HasValue) ||
                                                  (x.SCria2 == "Hembra" && x.PCria2.HasValue) ||
                                                  (x.SCria3 == "Hembra" && x.PCria3.HasValue))))
            {
                var pesos = new List<double?> { p.SCria1 == "Hembra" ? p.PCria1 : null, p.SCria2 == "Hembra" ? p.PCria2 : null, p.SCria3 == "Hembra" ? p.PCria3 : null };
                foreach (var peso in pesos.Where(p => p.HasValue))
                {
                    var pesoValor = peso.Value;
                    if (dicChartHembras.ContainsKey(pesoValor))
                    {
                        dicChartHembras[pesoValor]++;
                    }
                    else
                    {
                        dicChartHembras[pesoValor] = 1;
                    }
                }
            }
            // Resets the male results before reuse; with no female weights the division below
            // again yields NaN and the median stays 0.
            promedio = 0;
            mediana = 0;
            promedio = dicChartHembras.Sum(p => p.Key * p.Value) / dicChartHembras.Sum(p => p.Value);

            listaOrdenada = dicChartHembras.SelectMany(p => Enumerable.Repeat(p.Key, p.Value)).OrderBy(p => p).ToList();
            count = listaOrdenada.Count;
            if (count > 0)
            {
                if (count % 2 == 0)
                {
                    mediana = (listaOrdenada[(count / 2) - 1] +
                               listaOrdenada[count / 2]) / 2;
                }
                else
                {
                    mediana = listaOrdenada[count / 2];
                }

                // Follows the male case: a zero Value means the key is absent, so the average and,
                // if it differs, the median are inserted with count 0.
                pesoEnPromedio = dicChartHembras.FirstOrDefault(x => x.Key == promedio).Value;
                if (pesoEnPromedio == 0) dicChartHembras.Add(promedio, 0);

                if (promedio != mediana)
                {
                    pesoEnMediana = dicChartHembras.FirstOrDefault(x => x.Key == mediana).Value;
                    if (pesoEnMediana == 0) dicChartHembras.Add(mediana, 0);
                }

            }

            var listaH = dicChartHembras.OrderBy(p => p.Key).ToList();

            // Reuses the list variable; the new list replaces the male one, which already lives on
            // in listaPesosV1M and series4.
            lista = listaH.Select(p => new ChartVM(p.Key.ToString(), p.Value)).ToList();
            medianaV1H = mediana;
            promedioV1H = promedio;
            listaPesosV1H = lista.ToList();

            Series series5 = new Series("Distribución Hembras", DevExpress.XtraCharts.ViewType.Point);
            series5.DataSource = lista;
            series5.ArgumentDataMember = "Argument";
            series5.ValueDataMembers.AddRange(new string[] { "Value" });
            series5.LegendTextPattern = "Pesos";

            graficoDistribucionHembrasV1.Series.Add(series5);

            // Applies the same axis titles, average and median lines and visible range as the male
            // chart.
            if (graficoDistribucionHembrasV1.Diagram is XYDiagram diagram2)
            {
                diagram2.DefaultPane.BorderVisible = false;

                diagram2.AxisX.Title.Text = "Peso";
                diagram2.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

                diagram2.AxisY.Title.Text = "Cantidad";
                diagram2.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

                diagram2.AxisX.Label.TextPattern = "{A}";
                diagram2.AxisX.QualitativeScaleOptions.AutoGrid = true;


                // Promedio
                diagram2.AxisX.ConstantLines.Clear();

                // The same positivity test as for males, so NaN or zero averages draw no line.
                if (promedio > 0)
                {
                    var lineProm = new ConstantLine("Promedio")
                    {
                        AxisValue = promedio,
                        Color = System.Drawing.Color.Red,
                        LineStyle = { Thickness = 2 }
                    };
                    diagram2.AxisX.ConstantLines.Add(lineProm);
                }

                // Mediana
                if (mediana > 0)
                {
                    var lineMed = new ConstantLine("Mediana")
                    {
                        AxisValue = mediana,
                        Color = System.Drawing.Color.Blue,
                        LineStyle = { Thickness = 2 }
                    };
                    diagram2.AxisX.ConstantLines.Add(lineMed);
                }

                // The guard avoids Min and Max on an empty key set; the range includes any
                // inserted average and median keys.
                if (dicChartHembras.Count > 0)
                {
                    var minArg = dicChartHembras.Keys.Min();
                    var maxArg = dicChartHembras.Keys.Max();

                    diagram2.AxisX.VisualRange.SetMinMaxValues(minArg, maxArg);
                }


            }

            // Redraws the female chart once its series and axis settings are in place.
            graficoDistribucionHembrasV1.Refresh();

        }
    }
}
