/*
 * Builds the general summary of the births dashboard from the aggregated rows in Lista and the
 * per-birth rows in ListaPartos/listaPartos. One pass over Lista sums the birth-type,
 * offspring-sex and offspring-state counts into fields, fills listaAnimales with per-type figures
 * and writes the label texts. Those totals then feed three pie charts that are rebuilt from
 * scratch. The per-birth offspring weights are grouped into frequency tables for two point charts,
 * one for males and one for females, with average and median lines. The results are also kept in
 * fields ending in G, GM and GH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using static DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosEnUnPeriodo;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroPartos : DevExpress.XtraEditors.XtraUserControl
    {
        private void PoneInfoGeneral()
        {
            // These counters are fields, so they are reset here; otherwise a second call would add
            // onto the totals of the previous one.
            normal = 0;
            asistido = 0;
            cesarea = 0;
            SinInfoTipo = 0;

            macho = 0;
            hembra = 0;
            vivo = 0;
            muerto = 0;
            sinInfoEstado = 0;


            // tAni, tPar and tCrias sum every animal type, while partos, animales and crias below
            // sum only types 1 and 2.
            int tAni = 0;
            int tPar = 0;
            int tCrias = 0;

            // Labels start at "0" so that a type absent from Lista shows zero rather than the text
            // left from an earlier call.
            lcP2.Text = "0";
            lcA2.Text = "0";
            lcP1.Text = "0";
            lcA1.Text = "0";
            listaAnimales.Clear();
            int partos = 0;
            int animales = 0;
            int crias = 0;
            foreach (var item in Lista)
            {
                normal += item.CantNormales;
                asistido += item.CanAsistidos;
                cesarea += item.CantCesarea;
                SinInfoTipo += item.CantSinInfo;
                macho += item.CantMacho;
                hembra += item.CantHembra;
                vivo += item.CantVivo;
                muerto += item.CantMuerto;
                sinInfoEstado += item.CantCriaSinInfo;

                var itemA = new ListaAnimales();
                itemA.Tipo = item.TipoAnimalId.ToString();
                // The animal count is the number of distinct AnimalId values among ListaPartos
                // rows of the same type, so a mother with three births counts once, while Partos
                // takes item.Cantidad as given.
                var cantAni = ListaPartos.Where(x => x.TipoAnimalId == item.TipoAnimalId).Select(obj => obj.AnimalId).Distinct().Count();
                itemA.Animales = cantAni;
                itemA.Partos = item.Cantidad;

                listaAnimales.Add(itemA);
                tAni += cantAni;
                tPar += item.Cantidad;
                tCrias += item.CantCrias;
                if (item.TipoAnimalId == 1 || item.TipoAnimalId == 2)
                {
                    partos += item.Cantidad;
                    animales += cantAni;
                    crias += item.CantCrias;
                }
                // Type 3 writes its own figures to lcA1/lcP1; any other type rewrites lcA2/lcP2
                // with the running type 1+2 totals. For example, type 1 with 4 births and 5 crías
                // plus type 2 with 2 births and 2 crías ends as "6 / 7".
                if (item.TipoAnimalId == 3)
                {
                    lcA1.Text = cantAni.ToString();
                    lcP1.Text = item.Cantidad + " / " + item.CantCrias;
                }
                else
                {
                    lcA2.Text = animales.ToString();
                    lcP2.Text = partos + " / " + crias;
                }
            }

            // The totals are copied into the G-suffixed fields once the loop has finished summing
            // them.
            normalG = normal;
            asistidoG = asistido;
            cesareaG = cesarea;
            SinInfoTipoG = SinInfoTipo;
            muertoG = muerto;
            vivoG = vivo;
            sinInfoEstadoG = sinInfoEstado;
            hembraG = hembra;
            machoG = macho;

            lcTotalAnimales.Text = tAni.ToString();
            // Births and offspring share one label in the form "births / offspring".
            lcTotaslServicios.Text = tPar + " / " + tCrias;

            // Clearing series and titles first keeps a repeated call from stacking a second series
            // onto the chart.
            graficoTipoParto.DataSource = null;
            graficoTipoParto.Titles.Clear();
            graficoTipoParto.Series.Clear();
            graficoTipoParto.SeriesTemplate.ArgumentDataMember = "";
            graficoTipoParto.Padding.All = 0;
            graficoTipoParto.Margin = new Padding(0);
            DevExpress.XtraCharts.Series graficoTipoC = new DevExpress.XtraCharts.Series("Tipo Parto", ViewType.Doughnut);
            graficoTipoParto.Series.Add(graficoTipoC);
            // The data members are set, but DataSource stays null, so the chart shows only the
            // points added by hand below.
            graficoTipoC.ArgumentDataMember = "Argument";
            graficoTipoC.ValueDataMembers.AddRange(new string[] { "Value" });
            graficoTipoC.LegendTextPattern = "{A}";
            graficoTipoC.DataSource = null;
            graficoTipoC.Points.Add(new SeriesPoint("Normal", normal) { Color = System.Drawing.Color.Green });
            graficoTipoC.Points.Add(new SeriesPoint("Asistido", asistido) { Color = System.Drawing.Color.Yellow });
            graficoTipoC.Points.Add(new SeriesPoint("Cesárea", cesarea) { Color = System.Drawing.Color.DarkOrange }); ;
            graficoTipoC.Points.Add(new SeriesPoint("Sin Info.", SinInfoTipo) { Color = System.Drawing.Color.DarkGray });
            ((PieSeriesView)graficoTipoC.View).ExplodedPoints.Add(graficoTipoC.Points[0]);
            graficoTipoParto.Legend.Visibility = DefaultBoolean.True;
            graficoTipoParto.RefreshData();

            graficoEstado.DataSource = null;
            graficoEstado.Titles.Clear();
            graficoEstado.Series.Clear();
            graficoEstado.SeriesTemplate.ArgumentDataMember = "";
            graficoEstado.Padding.All = 0;
            graficoEstado.Margin = new Padding(0);
            DevExpress.XtraCharts.Series graficoEstadoC = new DevExpress.XtraCharts.Series("Estado Cría", ViewType.Pie);
            graficoEstado.Series.Add(graficoEstadoC);
            graficoEstadoC.ArgumentDataMember = "Argument";
            graficoEstadoC.ValueDataMembers.AddRange(new string[] { "Value" });
            graficoEstadoC.LegendTextPattern = "{A}";
            graficoEstadoC.DataSource = null;
            graficoEstadoC.Points.Add(new SeriesPoint("Muerto", muerto) { Color = System.Drawing.Color.Red });
            graficoEstadoC.Points.Add(new SeriesPoint("Vivo", vivo) { Color = System.Drawing.Color.Green });
            graficoEstadoC.Points.Add(new SeriesPoint("Sin Info", sinInfoEstado) { Color = System.Drawing.Color.DarkGray });
            ((PieSeriesView)graficoEstadoC.View).ExplodedPoints.Add(graficoEstadoC.Points[0]);
            graficoEstado.Legend.Visibility = DefaultBoolean.True;
            graficoEstado.RefreshData();

            graficoSexo.DataSource = null;
            graficoSexo.Titles.Clear();
            graficoSexo.Series.Clear();
            graficoSexo.SeriesTemplate.ArgumentDataMember = "";
            graficoSexo.Padding.All = 0;
            graficoSexo.Margin = new Padding(0);
            DevExpress.XtraCharts.Series graficoSexoC = new DevExpress.XtraCharts.Series("Sexo Cría", ViewType.Pie);
            graficoSexo.Series.Add(graficoSexoC);
            graficoSexoC.ArgumentDataMember = "Argument";
            graficoSexoC.ValueDataMembers.AddRange(new string[] { "Value" });
            graficoSexoC.LegendTextPattern = "{A}";
            graficoSexoC.DataSource = null;
            graficoSexoC.Points.Add(new SeriesPoint("Hembra", hembra) { Color = System.Drawing.Color.FromArgb(69, 187, 176) });
            graficoSexoC.Points.Add(new SeriesPoint("Macho", macho) { Color = System.Drawing.Color.FromArgb(30, 83, 95) });
            ((PieSeriesView)graficoSexoC.View).ExplodedPoints.Add(graficoSexoC.Points[0]);
            graficoSexo.Legend.Visibility = DefaultBoolean.True;
            graficoSexo.RefreshData();

            graficoDistribucionMachos.DataSource = null;
            graficoDistribucionMachos.Series.Clear();
            graficoDistribucionMachos.Titles.Clear();
            graficoDistribucionMachos.Padding.All = 0;
            graficoDistribucionMachos.Margin = new Padding(0);
            // Maps each exact weight to how many male offspring had it; equal weights share one
            // key, compared by exact double equality.
            var pesos = new Dictionary<double, int>();

            // Each birth has up to three offspring slots, pairing a sex (SCria1-3) with a weight
            // (PCria1-3); only births with at least one weighed male pass the filter.
            foreach (var item in listaPartos.Where(x => (x.SCria1 == "Macho" && x.PCria1 != null) || (x.SCria2 == "Macho" && x.PCria2 != null) || (x.SCria3 == "Macho" && x.PCria3 != null)))
            {
                // Slots that are not male become null and are dropped below. For example, Macho
                // 32, Hembra 28 and Macho 35 yield 32 and 35.
                var partoPesos = new List<double?> { item.SCria1 == "Macho" ? item.PCria1 : null, item.SCria2 == "Macho" ? item.PCria2 : null, item.SCria3 == "Macho" ? item.PCria3 : null };

                foreach (var peso in partoPesos.Where(p => p.HasValue))
                {
                    double pesoDouble = peso.Value;

                    if (pesos.ContainsKey(pesoDouble))
                    {
                        pesos[pesoDouble]++;
                    }
                    else
                    {
                        pesos[pesoDouble] = 1;
                    }
                }
            }
            // This is a weighted average: {30:2, 35:1} gives (60+35)/3 ≈ 31.67. With no weights it
            // is 0.0/0, which gives NaN.
            double promedio = pesos.Sum(p => p.Key * p.Value) / pesos.Sum(p => p.Value);
            // The frequency table is expanded back into one sorted entry per offspring to find the
            // median.
            var listaPesos = pesos.SelectMany(p => Enumerable.Repeat(p.Key, p.Value)).OrderBy(p => p).ToList();

            double mediana = 0;
            double promV = 0;
            double medV = 0;
            int n = listaPesos.Count;
            if (n > 0)
            {
                // With an even count the two middle values are averaged, so 30, 32, 35, 40 gives
                // 33.5; an odd count takes the middle one, so 30, 32, 35 gives 32.
                if (n % 2 == 0)
                {
                    mediana = (listaPesos[(n / 2) - 1] + listaPesos[n / 2]) / 2;
                }
                else
                {
                    mediana = listaPesos[n / 2];
                }
                // FirstOrDefault returns a value of 0 when no key equals the average, and then a
                // zero-count entry is added so the chart has an argument at that weight.
                promV = pesos.FirstOrDefault(x => x.Key == promedio).Value;
                if (promV == 0) pesos.Add(promedio, 0);

                // This check keeps the median from being added a second time when it equals the
                // average, because Dictionary.Add throws on a duplicate key.
                if (mediana != promedio)
                {
                    medV = pesos.FirstOrDefault(x => x.Key == mediana).Value;
                    if (medV == 0) pesos.Add(mediana, 0);
                }
            }
            // Dictionary order is not key order, so the table is sorted by weight before it
            // becomes chart points.
            var pesosOrdenados = pesos.OrderBy(p => p.Key).ToList();
            medianaGM = mediana;
            promedioGM = promedio;

            // Each weight becomes a string argument with its count as the value; the entries added
            // above appear with a value of 0.
            var chartVMList = pesosOrdenados.Select(p => new ChartVM(p.Key.ToString(), p.Value)).ToList();

            // The point list, median and average are also kept in the GM fields.
            listaPesosGM = chartVMList.ToList();

            var series = new DevExpress.XtraCharts.Series("Distribución Machos", ViewType.Point);
            series.DataSource = chartVMList;
            series.ArgumentDataMember = "Argument";
            series.ValueDataMembers.AddRange(new string[] { "Value" });
            series.LegendTextPattern = "Pesos";
            graficoDistribucionMachos.Series.Add(series);

            if (graficoDistribucionMachos.Diagram is XYDiagram diagram)
            {
                diagram.DefaultPane.BorderVisible = false;
                diagram.AxisX.Title.Text = "Peso";
                diagram.AxisX.Title.Visibility = DefaultBoolean.True;
                diagram.AxisY.Title.Text = "Cantidad";
                diagram.AxisY.Title.Visibility = DefaultBoolean.True;
                diagram.AxisX.Label.TextPattern = "{A}";
                diagram.AxisX.QualitativeScaleOptions.AutoGrid = true;

                diagram.AxisX.ConstantLines.Clear();
                // The lines are drawn only for positive values; a NaN average fails the comparison
                // and is skipped.
                if (promedio > 0)
                {
                    ConstantLine promedioLine = new ConstantLine("Promedio")
                    {
                        AxisValue = promedio,
                        Color = System.Drawing.Color.Red,
                        LineStyle = { Thickness = 2 } 
                    };
                    diagram.AxisX.ConstantLines.Add(promedioLine);
                }
                if (mediana > 0)
                {
                    ConstantLine medianaLine = new ConstantLine("Mediana")
                    {
                        AxisValue = mediana,
                        Color = System.Drawing.Color.Blue,
                        LineStyle = { Thickness = 2 } 
                    };
                    diagram.AxisX.ConstantLines.Add(medianaLine);
                }

                // The visible range runs from the smallest to the largest key, including the
                // zero-count entries, and is kept in MinGM/MaxGM.
                if (pesos.Count > 0)
                {
                    double minValue = pesos.Keys.Min(); double maxValue = pesos.Keys.Max();
                    MaxGM = maxValue;
                    MinGM = minValue;
                    diagram.AxisX.VisualRange.SetMinMaxValues(minValue, maxValue);
                }


            }
            graficoDistribucionMachos.Refresh();

            // The same procedure repeats for female offspring, except that both lines are always
            // added and the range is not stored.
            graficoDistribucionHembras.DataSource = null;
            graficoDistribucionHembras.Series.Clear();
            graficoDistribucionHembras.Titles.Clear();
            graficoDistribucionHembras.Padding.All = 0;
            graficoDistribucionHembras.Margin = new Padding(0);
            var pesosF = new Dictionary<double, int>();

            // The filter matches "Hembra" in any of the three slots that also has a weight.
            foreach (var item in listaPartos.Where(x => (x.SCria1 == "Hembra" && x.PCria1 != null) || (x.SCria2 == "Hembra" && x.PCria2 != null) || (x.SCria3 == "Hembra" && x.PCria3 != null)))
            {
                var partoPesos = new List<double?> { item.SCria1 == "Hembra" ? item.PCria1 : null, item.SCria2 == "Hembra" ? item.PCria2 : null, item.SCria3 == "Hembra" ? item.PCria3 : null };

                foreach (var peso in partoPesos.Where(p => p.HasValue))
                {
                    double pesoDouble = peso.Value;

                    if (pesosF.ContainsKey(pesoDouble))
                    {
                        pesosF[pesoDouble]++;
                    }
                    else
                    {
                        pesosF[pesoDouble] = 1;
                    }
                }
            }
            // These variables are reused from the male pass, so they are zeroed before the female
            // figures are computed.
            promedio = 0; mediana = 0; promV = 0; medV = 0;
            // The female average is computed the same way; with no female weights it is NaN.
            promedio = pesosF.Sum(p => p.Key * p.Value) / pesosF.Sum(p => p.Value);
            listaPesos = pesosF.SelectMany(p => Enumerable.Repeat(p.Key, p.Value)).OrderBy(p => p).ToList();
            n = listaPesos.Count;
            if (n > 0)
            {
                if (n % 2 == 0)
                {
                    mediana = (listaPesos[(n / 2) - 1] + listaPesos[n / 2]) / 2;
                }
                else
                {
                    mediana = listaPesos[n / 2];
                }
                // A missing key gives 0 here, and then a zero-count entry is added at the average
                // weight.
                promV = pesosF.FirstOrDefault(x => x.Key == promedio).Value;
                if (promV == 0) pesosF.Add(promedio, 0);

                // As for males, this check avoids a duplicate key when the median equals the
                // average.
                if (mediana != promedio)
                {
                    medV = pesosF.FirstOrDefault(x => x.Key == mediana).Value;
                    if (medV == 0) pesosF.Add(mediana, 0);
                }
            }
            var pesosOrdenadosF = pesosF.OrderBy(p => p.Key).ToList();

            var chartVMListF = pesosOrdenadosF.Select(p => new ChartVM(p.Key.ToString(), p.Value)).ToList();
            // The median, average and points are kept in the GH fields.
            medianaGH = mediana;
            promedioGH = promedio;
            listaPesosGH = chartVMListF.ToList();
            var seriesF = new DevExpress.XtraCharts.Series("Distribución Hembras", ViewType.Point);
            seriesF.DataSource = chartVMListF;
            seriesF.ArgumentDataMember = "Argument";
            seriesF.ValueDataMembers.AddRange(new string[] { "Value" });
            seriesF.LegendTextPattern = "Pesos";
            graficoDistribucionHembras.Series.Add(seriesF);

            if (graficoDistribucionHembras.Diagram is XYDiagram diagramf)
            {
                diagramf.DefaultPane.BorderVisible = false;
                diagramf.AxisX.Title.Text = "Peso";
                diagramf.AxisX.Title.Visibility = DefaultBoolean.True;
                diagramf.AxisY.Title.Text = "Cantidad";
                diagramf.AxisY.Title.Visibility = DefaultBoolean.True;
                diagramf.AxisX.Label.TextPattern = "{A}";
                diagramf.AxisX.QualitativeScaleOptions.AutoGrid = true;

                diagramf.AxisX.ConstantLines.Clear();
                // Unlike the male chart, both lines are added with no positive check, so a zero
                // median still gets a line.
                ConstantLine promedioLine = new ConstantLine("Promedio")
                {
                    AxisValue = promedio,
                    Color = System.Drawing.Color.Red,
                    LineStyle = { Thickness = 2 }
                };
                ConstantLine medianaLine = new ConstantLine("Mediana")
                {
                    AxisValue = mediana,
                    Color = System.Drawing.Color.Blue,
                    LineStyle = { Thickness = 2 }
                };
                diagramf.AxisX.ConstantLines.Add(promedioLine);
                diagramf.AxisX.ConstantLines.Add(medianaLine);

                // The range spans the female weight keys, including any zero-count entries added
                // above.
                if (pesosF.Count > 0)
                {
                    double minValue = pesosF.Keys.Min(); double maxValue = pesosF.Keys.Max();
                    diagramf.AxisX.VisualRange.SetMinMaxValues(minValue, maxValue);
                }

            }
            graficoDistribucionHembras.Refresh();
        }
    }
}
