/*
 * Rebuilds the birth dashboard from Lista and the birth records. It totals birth type, offspring
 * sex and offspring state counts, fills two summary labels, and redraws three pie-style charts and
 * two weight-distribution point charts. Records with TipoAnimalId 3 are left out of every total
 * and chart, and the male weight chart keeps only TipoAnimalId 1 or 5. The shared count fields are
 * zeroed, refilled, then copied into the V2 fields. Each distribution's mean, median and weight
 * list go into the V2M and V2H fields. Every chart is cleared before it is rebuilt, so repeated
 * calls replace series instead of stacking them.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroPartos : XtraUserControl
    {
        void PoneInfoV2()
        {
            // These counters are class fields that only accumulate with +=, so they must be zeroed
            // first or a second call would add onto the previous totals.
            normal = 0;
            asistido = 0;
            cesarea = 0;
            SinInfoTipo = 0;

            macho = 0;
            hembra = 0;

            vivo = 0;
            muerto = 0;
            sinInfoEstado = 0;

            // Stays 0 until the distinct-animal count below is added to it.
            int animales = 0;
            int cantPartos = 0;
            int cantCrias = 0;

            // TipoAnimalId 3 is excluded from the summed totals here and again in the animal
            // count, so both labels cover the same set of animal types.
            var lista = Lista.Where(x => x.TipoAnimalId != 3).ToList();
            foreach (var item in lista)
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

                // Cantidad counts births and CantCrias counts offspring, so the two can differ
                // when a birth has several offspring.
                cantPartos += item.Cantidad;
                cantCrias += item.CantCrias;
            }

            // Counts each AnimalId once however many birth records it has; for example records for
            // A, A and B give 2.
            var animalesU = ListaPartos.Where(x => x.TipoAnimalId != 3).Select(obj => obj.AnimalId).Distinct().Count();
            animales += animalesU;

            lcTotalAnimalesV2.Text = animales.ToString();
            // Shown as "births / offspring", for example 12 births with 14 offspring gives "12 /
            // 14".
            lcTotaslPartosV2.Text = cantPartos.ToString() + " / " + cantCrias.ToString();

            // Keeps a copy of the totals just computed in the V2 fields.
            normalV2 = normal;
            asistidoV2 = asistido;
            cesareaV2 = cesarea;
            SinInfoTipoV2 = SinInfoTipo;

            muertoV2 = muerto;
            vivoV2 = vivo;
            sinInfoEstadoV2 = sinInfoEstado;

            hembraV2 = hembra;
            machoV2 = macho;


            // Unbinds any data source and drops old titles and series so only the series built
            // below remains; the empty template member stops the chart from generating series of
            // its own.
            graficoTipoPartoV2.DataSource = null;
            graficoTipoPartoV2.Titles.Clear();
            graficoTipoPartoV2.Series.Clear();
            graficoTipoPartoV2.SeriesTemplate.ArgumentDataMember = "";


            graficoTipoPartoV2.Padding.All = 0;
            graficoTipoPartoV2.Margin = new Padding(0);

            // The birth-type chart is a doughnut, while the offspring state and sex charts below
            // are plain pies; all three get their points added one by one rather than through a
            // data source.
            Series seriesT = new Series("Tipo Parto", ViewType.Doughnut);
            graficoTipoPartoV2.Series.Add(seriesT);
            seriesT.ArgumentDataMember = "Argument";
            seriesT.ValueDataMembers.AddRange(new string[] { "Value" });
            seriesT.LegendTextPattern = "{A}";
            seriesT.DataSource = null;
            // Fixed colors per category, so the same category keeps its color between refreshes.
            seriesT.Points.Add(new SeriesPoint("Normal", normal) { Color = System.Drawing.Color.Green });
            seriesT.Points.Add(new SeriesPoint("Asistido", asistido) { Color = System.Drawing.Color.Yellow });
            seriesT.Points.Add(new SeriesPoint("Cesárea", cesarea) { Color = System.Drawing.Color.DarkOrange });
            seriesT.Points.Add(new SeriesPoint("Sin Info.", SinInfoTipo) { Color = System.Drawing.Color.DarkGray });

            ((PieSeriesView)seriesT.View).ExplodedPoints.Add(seriesT.Points[0]);
            // The legend is hidden and the first point (Normal) is pulled out of the ring by the
            // exploded-points line just above.
            graficoTipoPartoV2.Legend.Visibility = DefaultBoolean.False;
            graficoTipoPartoV2.RefreshData();


            // Same clear-and-rebuild sequence as the birth-type chart, here for offspring state
            // with Muerto as the exploded point.
            graficoEstadoV2.DataSource = null;
            graficoEstadoV2.Titles.Clear();
            graficoEstadoV2.Series.Clear();
            graficoEstadoV2.SeriesTemplate.ArgumentDataMember = "";

            graficoEstadoV2.Padding.All = 0;
            graficoEstadoV2.Margin = new Padding(0);

            Series seriesE = new Series("Estado Cría", ViewType.Pie);
            graficoEstadoV2.Series.Add(seriesE);
            seriesE.ArgumentDataMember = "Argument";
            seriesE.ValueDataMembers.AddRange(new string[] { "Value" });
            seriesE.LegendTextPattern = "{A}";
            seriesE.DataSource = null;
            // Three slices: dead, alive and no information, taken from the totals summed above.
            seriesE.Points.Add(new SeriesPoint("Muerto", muerto) { Color = System.Drawing.Color.Red });
            seriesE.Points.Add(new SeriesPoint("Vivo", vivo) { Color = System.Drawing.Color.Green });
            seriesE.Points.Add(new SeriesPoint("Sin Info", sinInfoEstado) { Color = System.Drawing.Color.DarkGray });

            ((PieSeriesView)seriesE.View).ExplodedPoints.Add(seriesE.Points[0]);
            graficoEstadoV2.Legend.Visibility = DefaultBoolean.False;
            graficoEstadoV2.RefreshData();


            // Same clear-and-rebuild sequence for offspring sex, with Hembra exploded; there is no
            // slice for offspring without a sex.
            graficoSexoV2.DataSource = null;
            graficoSexoV2.Titles.Clear();
            graficoSexoV2.Series.Clear();
            graficoSexoV2.SeriesTemplate.ArgumentDataMember = "";

            graficoSexoV2.Padding.All = 0;
            graficoSexoV2.Margin = new Padding(0);

            Series seriesS = new Series("Sexo Cría", ViewType.Pie);
            graficoSexoV2.Series.Add(seriesS);
            seriesS.ArgumentDataMember = "Argument";
            seriesS.ValueDataMembers.AddRange(new string[] { "Value" });
            seriesS.LegendTextPattern = "{A}";
            seriesS.DataSource = null;
            seriesS.Points.Add(new SeriesPoint("Hembra", hembra) { Color = System.Drawing.Color.FromArgb(69, 187, 176) });
            seriesS.Points.Add(new SeriesPoint("Macho", macho) { Color = System.Drawing.Color.FromArgb(30, 83, 95) });

            ((PieSeriesView)seriesS.View).ExplodedPoints.Add(seriesS.Points[0]);
            graficoSexoV2.Legend.Visibility = DefaultBoolean.False;
            graficoSexoV2.RefreshData();


            // The male weight chart is rebuilt from scratch, but its diagram and axis settings are
            // changed further down rather than here.
            graficoDistribucionMachosV2.DataSource = null;
            graficoDistribucionMachosV2.Series.Clear();
            graficoDistribucionMachosV2.Titles.Clear();
            graficoDistribucionMachosV2.Padding.All = 0;
            graficoDistribucionMachosV2.Margin = new Padding(0);

            // Crear un diccionario para almacenar la frecuencia de cada peso
            Dictionary<double, int> valueCounts = new Dictionary<double, int>();


            // Iterar sobre cada objeto y cada campo de peso
            foreach (var item in listaPartos.Where(x => (x.TipoAnimalId == 1 || x.TipoAnimalId == 5) && ((x.SCria1 == "Macho" && x.PCria1.HasValue) || (x.SCria2 == "Macho" && x.PCria2.HasValue) || (x.SCria3 == "Macho" && x.PCria3.HasValue))))
            {
                // Only the weights of male offspring on a matching record are counted. The
                // filter only requires one weighed male among the three.
                var campos = new List<double?> { item.SCria1 == "Macho" ? item.PCria1 : null, item.SCria2 == "Macho" ? item.PCria2 : null, item.SCria3 == "Macho" ? item.PCria3 : null };
                // Slots that are not male, or are male with no weight, are null and get dropped
                // here. For example Macho 35, Hembra 30, Macho with no weight gives one count for
                // 35.
                foreach (var campo in campos.Where(p => p.HasValue))
                {
                    double valor = campo.Value;
                    // Keys are exact double values, so 35 and 35.5 are separate bars and each
                    // repeat of the same weight adds to one bar.
                    if (valueCounts.ContainsKey(valor))
                    {
                        valueCounts[valor]++;
                    }
                    else
                    {
                        valueCounts[valor] = 1;
                    }
                }
            }

            // Ahora tienes un diccionario 'valueCounts' que contiene cada valor único de peso y su frecuencia

            // Calcular el promedio
            double promedio = valueCounts.Sum(p => p.Key * p.Value) / valueCounts.Sum(p => p.Value);

            // Calcular la mediana
            List<double> todosLosPesos = valueCounts.SelectMany(p => Enumerable.Repeat(p.Key, p.Value)).OrderBy(p => p).ToList();

            // mediana stays 0 and the exists-checks are skipped when no male weights were found.
            double mediana = 0;
            int count = todosLosPesos.Count;
            double promedioEx = 0;
            double medianaEx = 0;
            if (count > 0)
            {
                // Even count averages the two middle weights; for 30, 32, 35, 40 the median is (32
                // + 35) / 2 = 33.5. Odd count takes the middle one; for 30, 32, 35 it is 32.
                if (count % 2 == 0)
                {
                    mediana = (todosLosPesos[count / 2 - 1] + todosLosPesos[count / 2]) / 2;
                }
                else
                {
                    mediana = todosLosPesos[count / 2];
                }

                // FirstOrDefault returns a pair with Value 0 when no key equals the mean exactly.
                // Real weights always have a count of at least 1, so 0 means "absent", and the
                // mean is then added as a weight with zero frequency so it appears among the chart
                // arguments.
                promedioEx = valueCounts.FirstOrDefault(x => x.Key == promedio).Value;
                if (promedioEx == 0) valueCounts.Add(promedio, 0);

                // When mean and median are equal the mean was just handled, and calling Add again
                // with the same key would throw.
                if (promedio != mediana)
                {
                    // An odd-count median is always an existing weight; an even-count median such
                    // as 33.5 may not be, and it is then added with a zero count.
                    medianaEx = valueCounts.FirstOrDefault(x => x.Key == mediana).Value;
                    if (medianaEx == 0) valueCounts.Add(mediana, 0);
                }
            }

            // Crear una serie con los pesos y sus frecuencias
            var listaDatosChart = valueCounts.OrderBy(p => p.Key).ToList();

            // Sorting happens on the numeric keys before they become strings, so the text
            // arguments keep numeric order. Zero-count entries plot at the bottom of the Y axis.
            var valoresOK = listaDatosChart.Select(p => new ChartVM(p.Key.ToString(), p.Value)).ToList();

            // These keep the figures just computed; with no male weights promedio is NaN (0.0 / 0)
            // and mediana is 0.
            medianaV2M = mediana;
            promedioV2M = promedio;

            listaPesosV2M = valoresOK.ToList();

            // Unlike the pie charts, this series is bound to the ChartVM list through its data
            // source.
            Series series = new Series("Distribución Machos", ViewType.Point);
            series.DataSource = valoresOK;
            series.ArgumentDataMember = "Argument";
            series.ValueDataMembers.AddRange(new string[] { "Value" });
            series.LegendTextPattern = "Pesos";
            graficoDistribucionMachosV2.Series.Add(series);

            // Ajustar el diagrama para que muestre los pesos en el eje X ordenados y sin espacios vacíos
            if (graficoDistribucionMachosV2.Diagram is XYDiagram diagram)
            {
                diagram.DefaultPane.BorderVisible = false;

                diagram.AxisX.Title.Text = "Peso";
                diagram.AxisX.Title.Visibility = DefaultBoolean.False;

                diagram.AxisY.Title.Text = "Cantidad";
                diagram.AxisY.Title.Visibility = DefaultBoolean.False;

                // {A} shows the argument text, which is the weight as written by ToString.
                diagram.AxisX.Label.TextPattern = "{A}";
                diagram.AxisX.QualitativeScaleOptions.AutoGrid = true;
                // Constant lines belong to the axis, not to a series, so clearing series at the
                // top does not remove the lines from the last call.
                diagram.AxisX.ConstantLines.Clear();


                // A NaN mean (no weights) fails this test, so no mean line is drawn then; a mean
                // of exactly 0 is skipped as well.
                if (promedio > 0)
                {
                    // Añadir línea de promedio
                    ConstantLine promedioLine = new ConstantLine("Promedio")
                    {
                        AxisValue = promedio,
                        Color = System.Drawing.Color.Red,
                        LineStyle = { Thickness = 2 }
                    };
                    diagram.AxisX.ConstantLines.Add(promedioLine);
                }
                // mediana is 0 when there were no weights, so the line is skipped then.
                if (mediana > 0)
                {
                    // Añadir línea de mediana
                    ConstantLine medianaLine = new ConstantLine("Mediana")
                    {
                        AxisValue = mediana,
                        Color = System.Drawing.Color.Blue,
                        LineStyle = { Thickness = 2 }
                    };
                    diagram.AxisX.ConstantLines.Add(medianaLine);
                }
                if (valueCounts.Count > 0)
                {
                    // The range includes any mean or median added with a zero count; with no
                    // weights the dictionary is empty and the range is left as it was.
                    double minimo = valueCounts.Keys.Min();
                    double maximo = valueCounts.Keys.Max();

                    // Establecer los rangos visuales mínimo y máximo en el eje X
                    diagram.AxisX.VisualRange.SetMinMaxValues(minimo, maximo);
                }


            }

            graficoDistribucionMachosV2.Refresh();



            // Same steps for females, but the filter keeps every TipoAnimalId except 3 instead of
            // only 1 or 5.
            graficoDistribucionHembrasV2.DataSource = null;
            graficoDistribucionHembrasV2.Series.Clear();
            graficoDistribucionHembrasV2.Titles.Clear();
            graficoDistribucionHembrasV2.Padding.All = 0;
            graficoDistribucionHembrasV2.Margin = new Padding(0);

            // Crear un diccionario para almacenar la frecuencia de cada peso
            Dictionary<double, int> valueCountsH = new Dictionary<double, int>();


            // Iterar sobre cada objeto y cada campo de peso
            foreach (var item in listaPartos.Where(x => x.TipoAnimalId != 3 && ((x.SCria1 == "Hembra" && x.PCria1.HasValue) || (x.SCria2 == "Hembra" && x.PCria2.HasValue) || (x.SCria3 == "Hembra" && x.PCria3.HasValue))))
            {
                // Same slot selection as for males, keeping only the weights of offspring marked
                // Hembra.
                var campos = new List<double?> { item.SCria1 == "Hembra" ? item.PCria1 : null, item.SCria2 == "Hembra" ? item.PCria2 : null, item.SCria3 == "Hembra" ? item.PCria3 : null };
                foreach (var campo in campos.Where(p => p.HasValue))
                {
                    double valor = campo.Value;
                    if (valueCountsH.ContainsKey(valor))
                    {
                        valueCountsH[valor]++;
                    }
                    else
                    {
                        valueCountsH[valor] = 1;
                    }
                }
            }

            // Calcular el promedio
            promedio = 0;
            // Reset because mediana still holds the male result and would carry over when there
            // are no female weights.
            mediana = 0;
            // Weighted mean over the frequency table; for 30 twice and 36 once it is (60 + 36) / 3
            // = 32. With no female weights this is 0.0 / 0, which is NaN.
            promedio = valueCountsH.Sum(p => p.Key * p.Value) / valueCountsH.Sum(p => p.Value);

            // Calcular la mediana
            todosLosPesos = valueCountsH.SelectMany(p => Enumerable.Repeat(p.Key, p.Value)).OrderBy(p => p).ToList();

            // The count and the exists-flags are reused from the male pass, so they are set again
            // here.
            count = todosLosPesos.Count;
            promedioEx = 0;
            medianaEx = 0;
            if (count > 0)
            {
                if (count % 2 == 0)
                {
                    mediana = (todosLosPesos[count / 2 - 1] + todosLosPesos[count / 2]) / 2;
                }
                else
                {
                    mediana = todosLosPesos[count / 2];
                }

                // Same zero-count insertion for the female mean as in the male pass, matched by
                // exact double equality.
                promedioEx = valueCountsH.FirstOrDefault(x => x.Key == promedio).Value;
                if (promedioEx == 0) valueCountsH.Add(promedio, 0);

                // Guard against adding the same key twice, which would throw.
                if (promedio != mediana)
                {
                    medianaEx = valueCountsH.FirstOrDefault(x => x.Key == mediana).Value;
                    if (medianaEx == 0) valueCountsH.Add(mediana, 0);
                }
            }

            // Crear una serie con los pesos y sus frecuencias
            var listaDatosChartH = valueCountsH.OrderBy(p => p.Key).ToList();

            // Sorted by numeric weight first, then turned into text arguments with frequencies as
            // values.
            var valoresOKH = listaDatosChartH.Select(p => new ChartVM(p.Key.ToString(), p.Value)).ToList();

            // Female mean, median and point list are stored in their own fields, apart from the
            // male ones.
            medianaV2H = mediana;
            promedioV2H = promedio;
            listaPesosV2H = valoresOKH.ToList();

            // Bound through its data source like the male series, with the same field names.
            Series seriesH = new Series("Distribución Hembras", ViewType.Point);
            seriesH.DataSource = valoresOKH;
            seriesH.ArgumentDataMember = "Argument";
            seriesH.ValueDataMembers.AddRange(new string[] { "Value" });
            seriesH.LegendTextPattern = "Pesos";
            graficoDistribucionHembrasV2.Series.Add(seriesH);

            // Ajustar el diagrama para que muestre los pesos en el eje X ordenados y sin espacios vacíos
            if (graficoDistribucionHembrasV2.Diagram is XYDiagram diagram2)
            {
                diagram2.DefaultPane.BorderVisible = false;

                diagram2.AxisX.Title.Text = "Peso";
                diagram2.AxisX.Title.Visibility = DefaultBoolean.False;

                diagram2.AxisY.Title.Text = "Cantidad";
                diagram2.AxisY.Title.Visibility = DefaultBoolean.False;

                diagram2.AxisX.Label.TextPattern = "{A}";
                diagram2.AxisX.QualitativeScaleOptions.AutoGrid = true;
                // Cleared for the same reason as the male axis: lines from the last call would
                // otherwise remain.
                diagram2.AxisX.ConstantLines.Clear();


                // Skipped for a NaN or zero mean, as in the male chart.
                if (promedio > 0)
                {
                    // Añadir línea de promedio
                    ConstantLine promedioLine = new ConstantLine("Promedio")
                    {
                        AxisValue = promedio,
                        Color = System.Drawing.Color.Red,
                        LineStyle = { Thickness = 2 }
                    };
                    diagram2.AxisX.ConstantLines.Add(promedioLine);
                }
                // Skipped when no female weights gave a median.
                if (mediana > 0)
                {
                    // Añadir línea de mediana
                    ConstantLine medianaLine = new ConstantLine("Mediana")
                    {
                        AxisValue = mediana,
                        Color = System.Drawing.Color.Blue,
                        LineStyle = { Thickness = 2 }
                    };
                    diagram2.AxisX.ConstantLines.Add(medianaLine);
                }
                if (valueCountsH.Count > 0)
                {
                    double minimo = valueCountsH.Keys.Min();
                    double maximo = valueCountsH.Keys.Max();

                    // Only the female range is kept in fields; when there are no female weights
                    // MaxGH and MinGH keep their earlier values.
                    MaxGH = maximo;
                    MinGH = minimo;

                    // Establecer los rangos visuales mínimo y máximo en el eje X
                    diagram2.AxisX.VisualRange.SetMinMaxValues(minimo, maximo);
                }


            }

            // Redraws the female chart after its series and axis changes.
            graficoDistribucionHembrasV2.Refresh();
        }
    }
}
