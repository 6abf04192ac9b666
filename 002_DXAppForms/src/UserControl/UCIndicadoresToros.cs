/*
 * Shows one animal's breeding indicators: setting Toro reads that animal's IndicadoresToro row and
 * writes offspring counts, service outcome counts and their percentages into labels, four circular
 * gauges and four pie charts. The Toro setter is the entry point and does all the work in one
 * pass, opening a database context that lives only for that assignment. A null animal resets the
 * labels to zero, and an animal without an indicator row also zeroes the gauges and empties the
 * charts. The constructor sets the same zero texts, colours the first gauge from the current skin
 * and follows later skin changes.
 */
#pragma warning disable CS0169 // Field is never assigned to, and will always have its default value null
#pragma warning disable IDE0051 // Remove unused private members
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Linq;
using System.Windows.Forms;
using ChartVM = DXApp.Forms.UserControl.UCIndicadoresEstablecimiento.ChartVM;

namespace DXApp.Forms.UserControl
{
    public partial class UCIndicadoresToros : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing field for Toro; null means no animal is shown, and the setter stores the new
        /// value before running any query.
        /// </summary>
        private CDatos.DataModel.Animal toro = null;
        /// <summary>
        /// Count of effective services that ended in neither calving nor abortion, recomputed on
        /// each assignment that finds an indicator row and otherwise left at its previous value.
        /// </summary>
        private int gestando = 0;
        /// <summary>
        /// Container disposed in Dispose, and only when disposing is true and it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The panels, labels, gauges and charts below are written by the Toro setter and the
        /// constructor; each metric block pairs a count label with a percentage label inside its
        /// own layout panel.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContenido;
        private System.Windows.Forms.TableLayoutPanel tlHijosYServicios;
        private System.Windows.Forms.TableLayoutPanel tlHijos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl lPorcentajeSS;
        private DevExpress.XtraEditors.LabelControl lCantidadSS;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl lPorcentajeHembras;
        private DevExpress.XtraEditors.LabelControl lCantidadHembras;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lcTituloDistribucionMachos;
        private DevExpress.XtraEditors.LabelControl lCantidadMachos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lCantidadTotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TableLayoutPanel tlServicios;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lCantidadServicios;
        private DevExpress.XtraCharts.ChartControl graficoServicios;
        private System.Windows.Forms.TableLayoutPanel tlFacilidadYServEfectivos;
        private System.Windows.Forms.TableLayoutPanel ftFacilidad;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Each circular gauge is made of an arc scale, a range bar and a text label; the setter
        /// writes the same percentage to the scale and the bar and a formatted text to the label.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge14;
        private DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent imageIndicatorComponent1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponentFacilidad;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponentFacilidad;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentFacilidad;
        private System.Windows.Forms.TableLayoutPanel tlEfectivos;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent imageIndicatorComponent2;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponentEfectivos;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponentEfectivos;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentEfectivos;
        private System.Windows.Forms.TableLayoutPanel tlDudosos;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge2;
        private DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent imageIndicatorComponent3;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponentDudosos;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponentDudosos;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentDudosos;
        private DevExpress.XtraCharts.ChartControl graficoDudosos;
        private System.Windows.Forms.TableLayoutPanel tlNoEfectivos;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge3;
        private DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent imageIndicatorComponent4;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponentNE;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponentNE;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentNE;
        private DevExpress.XtraCharts.ChartControl graficoNE;
        private DevExpress.XtraEditors.LabelControl lcTituloAnimales;
        private DevExpress.XtraEditors.LabelControl lPorcentajeMachos;
        private System.Windows.Forms.TableLayoutPanel tlpPartos;
        private DevExpress.XtraEditors.LabelControl lcTerminadosEnPartoTítulo;
        private DevExpress.XtraEditors.LabelControl lcTerminadosEnPartoCantidad;
        private DevExpress.XtraEditors.LabelControl lcTerminadosEnPartoPorcentaje;
        private System.Windows.Forms.TableLayoutPanel tlpAbortos;
        private DevExpress.XtraEditors.LabelControl lcTerminadoEnAbortoTítulo;
        private DevExpress.XtraEditors.LabelControl lcTerminadoEnAbortoCantidad;
        private DevExpress.XtraEditors.LabelControl lcTerminadoEnAbortoPorcentaje;
        private System.Windows.Forms.TableLayoutPanel tlpGestando;
        private DevExpress.XtraEditors.LabelControl lcGestandoPorcentaje;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lgestando;
        private System.Windows.Forms.TableLayoutPanel tlpRecientes;
        private DevExpress.XtraEditors.LabelControl lcDudosoRecientePorcentaje;
        private DevExpress.XtraEditors.LabelControl lcDudosoRecienteCantidad;
        private DevExpress.XtraEditors.LabelControl lcDudosoRecienteTítulo;
        private System.Windows.Forms.TableLayoutPanel tlpRetenidos;
        private DevExpress.XtraEditors.LabelControl lcDudosoRetenidoPorcentaje;
        private DevExpress.XtraEditors.LabelControl lcDudosoRetenidoCantidad;
        private DevExpress.XtraEditors.LabelControl lcDudosoRetenidoTítulo;
        private System.Windows.Forms.TableLayoutPanel tlpPendientes;
        private DevExpress.XtraEditors.LabelControl lcDudosoPendienteDeEvaluaciónPorcentaje;
        private DevExpress.XtraEditors.LabelControl lcDudosoPendienteDeEvaluaciónCantidad;
        private DevExpress.XtraEditors.LabelControl lcDudosoPendienteDeEvaluaciónTítulo;
        private System.Windows.Forms.TableLayoutPanel tlpNEEvaluado;
        private DevExpress.XtraEditors.LabelControl lcServicioNoEfectivoEvaluadoPorcentaje;
        private DevExpress.XtraEditors.LabelControl lcServicioNoEfectivoEvaluadoCantidad;
        private DevExpress.XtraEditors.LabelControl lcServicioNoEfectivoEvaluadoTítulo;
        private System.Windows.Forms.TableLayoutPanel tlpNENEvaluado;
        private DevExpress.XtraEditors.LabelControl lcServicioNoEfectivoNoEvaluadoPorcentaje;
        private DevExpress.XtraEditors.LabelControl lcServicioNoEfectivoNoEvaluadoCantidad;
        private DevExpress.XtraEditors.LabelControl lcServicioNoEfectivoNoEvaluadoTítulo;
        private DevExpress.XtraCharts.ChartControl graficoEfectivos;
        private DevExpress.XtraEditors.LabelControl labelControl7;

        /// <summary>
        /// Assigning an animal is what refreshes the whole control, so setting it again, even to
        /// the same animal, queries the database again and rebuilds every chart.
        /// </summary>
        public CDatos.DataModel.Animal Toro
        {
            get { return toro; }
            set
            {
                toro = value;
                if (toro != null)
                {
                    // The context is created for this single assignment and disposed at the end of
                    // the using block, so all reads from it happen inside.
                    using (CDatos.Model db = new CDatos.Model())
                    {
                        // Takes the first indicator row whose AnimalId matches; a second matching
                        // row would be ignored, and no row leads to the reset branch below.
                        CDatos.DataModel.IndicadoresToro indicador = db.IndicadoresToro.Where(x => x.AnimalId == toro.AnimalId).FirstOrDefault();
                        // When the animal has no indicator row, labels, gauges and charts are reset
                        // to their empty state.
                        if (indicador != null)
                        {

                            #region [        DISTRIBUCION DE SERVICIOS          ]
                            lCantidadHembras.Text = indicador.CantidadDeHijas.ToString();

                            // The total is the sum of the three offspring counts, and the same sum
                            // is the denominator for all three percentages below.
                            lCantidadTotal.Text = (indicador.CantidadDeHijos + indicador.CantidadDeHijas + indicador.CantidadDeHijes)
                                .ToString();

                            lCantidadMachos.Text = indicador.CantidadDeHijos.ToString();

                            lCantidadSS.Text = indicador.CantidadDeHijes.ToString();

                            double porcCPH = 0;
                            double porcCPM = 0;
                            double porcCPIB = 0;
                            // The sum goes through ToString and double.Parse, so the division is
                            // done in floating point and keeps decimals; with a zero total it
                            // gives NaN instead of throwing. Example: 6, 3 and 1 offspring give a
                            // total of 10, so the percentages are 60, 30 and 10.
                            porcCPM = (indicador.CantidadDeHijos * 100) / (double.Parse(
                                (indicador.CantidadDeHijos + indicador.CantidadDeHijas + indicador.CantidadDeHijes).ToString()));
                            porcCPH = (indicador.CantidadDeHijas * 100) / (double.Parse(
                                (indicador.CantidadDeHijos + indicador.CantidadDeHijas + indicador.CantidadDeHijes).ToString()));
                            porcCPIB = (indicador.CantidadDeHijes * 100) / (double.Parse(
                                (indicador.CantidadDeHijos + indicador.CantidadDeHijas + indicador.CantidadDeHijes).ToString()));

                            // A percentage is formatted only when its own count is above zero, so
                            // a NaN from a zero total is never shown; a zero count shows "0 %"
                            // instead of "0.0%".
                            if (indicador.CantidadDeHijas > 0) { 
                                lPorcentajeHembras.Text = string.Format("{0:0.0}%", porcCPH);
                            }
                            else
                                lPorcentajeHembras.Text = "0 %";

                            if (indicador.CantidadDeHijos > 0)
                            {
                                lPorcentajeMachos.Text = string.Format("{0:0.0}%", porcCPM);
                            }
                            else
                                lPorcentajeMachos.Text = "0 %";

                            if (indicador.CantidadDeHijes > 0)
                            {
                                lPorcentajeSS.Text = string.Format("{0:0.0}%", porcCPIB);
                            }
                            else
                                lPorcentajeSS.Text = "0 %";

                            // Services given is the base for the effective, doubtful and
                            // non-effective gauges further down.
                            lCantidadServicios.Text = indicador.CantidadDeServiciosBrindados.ToString();
                            //Grafico
                            int servicioNoEfectivo = indicador.CantidadDeServiciosNoEfectivoEvaluado + indicador.CantidadDeServiciosNoEfectivosRebasados;
                            // Non-effective services are evaluated plus surpassed, and doubtful
                            // ones are pending plus recent plus retained; these sums become the
                            // three slices of the services pie.
                            int servicioDudoso = indicador.CantidadDeServiciosDudososPendienteDeEvaluación + indicador.CantidadDeServiciosDudososRecientes +
                                                indicador.CantidadDeServiciosDudososRetenidos;
                            // The chart is cleared before the new series is added, so that
                            // repeated assignments replace the pie instead of stacking one series
                            // per call.
                            graficoServicios.DataSource = null;
                            graficoServicios.Titles.Clear();
                            graficoServicios.Series.Clear();
                            graficoServicios.SeriesTemplate.ArgumentDataMember = "";
                            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series("Servicios", DevExpress.XtraCharts.ViewType.Pie);
                            graficoServicios.Series.Add(series);
                            // Each ChartVM carries a slice name and its count; the series binds to
                            // them through the member names "Argument" and "Value", so those
                            // strings must match the ChartVM property names.
                            System.Collections.Generic.List<ChartVM> chart = new System.Collections.Generic.List<ChartVM>();
                            chart.Add(new ChartVM("Efectivos", indicador.CantidadDeServiciosEfectivos));
                            chart.Add(new ChartVM("No Efectivos", servicioNoEfectivo));
                            chart.Add(new ChartVM("Dudosos", servicioDudoso));

                            series.DataSource = chart;
                            // Arguments are treated as categories and values as numbers, and the
                            // "{A}" pattern puts the slice name in the legend.
                            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                            series.ArgumentDataMember = "Argument";
                            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                            series.ValueDataMembers.AddRange(new string[] { "Value" });
                            series.LegendTextPattern = "{A}";

                            #endregion
                            #region[           FACIIDAD DE PARTOS            ]


                            // Ease of calving is normal births as a share of services that ended
                            // in calving; a zero denominator gives a gauge value of 0 and a "-"
                            // label. Example: 8 normal births out of 10 calvings give 80.
                            arcScaleComponentFacilidad.Value = indicador.CantidaDeServiciosTerminadosEnParto != 0 ? (indicador.CantidadPartosNormales * 100) / indicador.CantidaDeServiciosTerminadosEnParto : 0;
                            labelComponentFacilidad.Text = indicador.CantidaDeServiciosTerminadosEnParto != 0 ? ((indicador.CantidadPartosNormales * 100) / indicador.CantidaDeServiciosTerminadosEnParto).ToString("N2") : "-";
                            arcScaleRangeBarComponentFacilidad.Value = indicador.CantidaDeServiciosTerminadosEnParto != 0 ? (indicador.CantidadPartosNormales * 100) / indicador.CantidaDeServiciosTerminadosEnParto : 0;
                            #endregion

                            #region[           SERVICIOS EFECTIVOS          ]
                            // Effective services as a share of services given. The gauge
                            // multiplies by the literal 100 while the label multiplies by 100f, so
                            // the label keeps two decimals through "N2"; with integer counts, 2 of
                            // 3 gives a gauge value of 66 and a label of 66.67 %.
                            arcScaleRangeBarComponentEfectivos.Value = indicador.CantidadDeServiciosBrindados != 0 ? (indicador.CantidadDeServiciosEfectivos * 100) / indicador.CantidadDeServiciosBrindados : 0;
                            labelComponentEfectivos.Text = indicador.CantidadDeServiciosBrindados != 0 ? string.Format("{0} %", (indicador.CantidadDeServiciosEfectivos * 100f / indicador.CantidadDeServiciosBrindados).ToString("N2")) : "-";
                            arcScaleComponentEfectivos.Value = indicador.CantidadDeServiciosBrindados != 0 ? (indicador.CantidadDeServiciosEfectivos * 100) / indicador.CantidadDeServiciosBrindados : 0;
                            #endregion
                            #region[           TERMINADOS EN           ]
                            // Calving and abortion percentages in this block are shares of
                            // effective services, not of services given, and they show "-" when
                            // there are no effective services.
                            lcTerminadosEnPartoCantidad.Text = indicador.CantidaDeServiciosTerminadosEnParto.ToString();
                            lcTerminadosEnPartoPorcentaje.Text = indicador.CantidadDeServiciosEfectivos != 0 ? string.Format("{0} %", (indicador.CantidaDeServiciosTerminadosEnParto * 100f / indicador.CantidadDeServiciosEfectivos).ToString("N2")) : "-";
                            lcTerminadoEnAbortoCantidad.Text = indicador.CantidaDeServiciosTerminadosEnAborto.ToString();
                            lcTerminadoEnAbortoPorcentaje.Text = indicador.CantidadDeServiciosEfectivos != 0 ? string.Format("{0} %", (indicador.CantidaDeServiciosTerminadosEnAborto * 100f / indicador.CantidadDeServiciosEfectivos).ToString("N2")) : "-";
                            // Gestating is what remains of the effective services after abortions
                            // and calvings. Example: 10 effective, 3 calvings and 1 abortion give
                            // 6, shown as 60.00 %.
                            gestando = indicador.CantidadDeServiciosEfectivos - (indicador.CantidaDeServiciosTerminadosEnAborto + indicador.CantidaDeServiciosTerminadosEnParto);
                            lgestando.Text = gestando.ToString();
                            lcGestandoPorcentaje.Text = indicador.CantidadDeServiciosEfectivos != 0 ? string.Format("{0} %", (gestando * 100f / indicador.CantidadDeServiciosEfectivos).ToString("N2")) : "-";
                            // The second pie is rebuilt the same way as the first; Series[0] below
                            // is the series just added, because the collection was cleared right
                            // before.
                            graficoEfectivos.DataSource = null;
                            graficoEfectivos.Titles.Clear();
                            graficoEfectivos.Series.Clear();
                            graficoEfectivos.SeriesTemplate.ArgumentDataMember = "";
                            DevExpress.XtraCharts.Series seriesEfectivo = new DevExpress.XtraCharts.Series("Terminados en", DevExpress.XtraCharts.ViewType.Pie);
                            graficoEfectivos.Series.Add(seriesEfectivo);
                            System.Collections.Generic.List<ChartVM> chartEfectivos = new System.Collections.Generic.List<ChartVM>();
                            chartEfectivos.Add(new ChartVM("Parto", indicador.CantidaDeServiciosTerminadosEnParto));
                            chartEfectivos.Add(new ChartVM("Aborto", indicador.CantidaDeServiciosTerminadosEnAborto));
                            chartEfectivos.Add(new ChartVM("Gestando", gestando));

                            graficoEfectivos.Series[0].DataSource = chartEfectivos;
                            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                            graficoEfectivos.Series[0].ArgumentDataMember = "Argument";
                            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                            graficoEfectivos.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });
                            graficoEfectivos.Series[0].LegendTextPattern = "{A}";
                            #endregion

                            #region[              SERVICIOS DUDOSOS           ]
                            // The doubtful total is recent plus retained plus pending; the gauge
                            // compares it with services given, while the three sub-percentages
                            // below are shares of this total.
                            int totalServiciosDudosos = indicador.CantidadDeServiciosDudososRecientes + indicador.CantidadDeServiciosDudososRetenidos + indicador.CantidadDeServiciosDudososPendienteDeEvaluación;
                            arcScaleRangeBarComponentDudosos.Value = indicador.CantidadDeServiciosBrindados != 0 ? (totalServiciosDudosos * 100) / indicador.CantidadDeServiciosBrindados : 0;
                            labelComponentDudosos.Text = indicador.CantidadDeServiciosBrindados != 0 ? string.Format("{0} %", (totalServiciosDudosos * 100f / indicador.CantidadDeServiciosBrindados).ToString("N2")) : "-";
                            arcScaleComponentDudosos.Value = indicador.CantidadDeServiciosBrindados != 0 ? (totalServiciosDudosos * 100) / indicador.CantidadDeServiciosBrindados : 0;
                            lcDudosoRecienteCantidad.Text = indicador.CantidadDeServiciosDudososRecientes.ToString();
                            // Each doubtful sub-percentage shows "-" when there are no doubtful
                            // services, which avoids dividing by zero. Example: 1 recent out of 4
                            // doubtful gives 25.00 %.
                            lcDudosoRecientePorcentaje.Text = totalServiciosDudosos != 0 ? string.Format("{0} %", (indicador.CantidadDeServiciosDudososRecientes * 100f / totalServiciosDudosos).ToString("N2")) : "-";
                            lcDudosoRetenidoCantidad.Text = indicador.CantidadDeServiciosDudososRetenidos.ToString();
                            lcDudosoRetenidoPorcentaje.Text = totalServiciosDudosos != 0 ? string.Format("{0} %", (indicador.CantidadDeServiciosDudososRetenidos * 100f / totalServiciosDudosos).ToString("N2")) : "-";
                            lcDudosoPendienteDeEvaluaciónCantidad.Text = indicador.CantidadDeServiciosDudososPendienteDeEvaluación.ToString();
                            lcDudosoPendienteDeEvaluaciónPorcentaje.Text = totalServiciosDudosos != 0 ? string.Format("{0} %", (indicador.CantidadDeServiciosDudososPendienteDeEvaluación * 100f / totalServiciosDudosos).ToString("N2")) : "-";
                            // The doubtful pie is rebuilt from scratch like the others, with one
                            // slice for each of the three doubtful states.
                            graficoDudosos.DataSource = null;
                            graficoDudosos.Titles.Clear();
                            graficoDudosos.Series.Clear();
                            graficoDudosos.SeriesTemplate.ArgumentDataMember = "";
                            DevExpress.XtraCharts.Series seriesDudosos = new DevExpress.XtraCharts.Series("TipoAnimal", DevExpress.XtraCharts.ViewType.Pie);
                            graficoDudosos.Series.Add(seriesDudosos);
                            System.Collections.Generic.List<ChartVM> chartDudosos = new System.Collections.Generic.List<ChartVM>();
                            chartDudosos.Add(new ChartVM("Reciente", indicador.CantidadDeServiciosDudososRecientes));
                            chartDudosos.Add(new ChartVM("Retenido", indicador.CantidadDeServiciosDudososRetenidos));
                            chartDudosos.Add(new ChartVM("Pend. Eval.", indicador.CantidadDeServiciosDudososPendienteDeEvaluación));

                            graficoDudosos.Series[0].DataSource = chartDudosos;
                            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                            graficoDudosos.Series[0].ArgumentDataMember = "Argument";
                            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                            graficoDudosos.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });
                            graficoDudosos.Series[0].LegendTextPattern = "{A}";
                            #endregion 

                            #region[          NO EFECTIVOS          ]
                            // The non-effective total is surpassed plus evaluated; the gauge
                            // compares it with services given, and the two sub-percentages are
                            // shares of this total.
                            int totalNoEfectivos = indicador.CantidadDeServiciosNoEfectivosRebasados + indicador.CantidadDeServiciosNoEfectivoEvaluado;
                            arcScaleRangeBarComponentNE.Value = indicador.CantidadDeServiciosBrindados != 0 ? (totalNoEfectivos * 100) / indicador.CantidadDeServiciosBrindados : 0;
                            labelComponentNE.Text = indicador.CantidadDeServiciosBrindados != 0 ? string.Format("{0} %", (totalNoEfectivos * 100f / indicador.CantidadDeServiciosBrindados).ToString("N2")) : "-";
                            arcScaleComponentNE.Value = indicador.CantidadDeServiciosBrindados != 0 ? (totalNoEfectivos * 100) / indicador.CantidadDeServiciosBrindados : 0;
                            // The labels and pie slice named for not-evaluated services show the
                            // surpassed count, and the evaluated ones show the evaluated count.
                            lcServicioNoEfectivoNoEvaluadoCantidad.Text = indicador.CantidadDeServiciosNoEfectivosRebasados.ToString();
                            lcServicioNoEfectivoNoEvaluadoPorcentaje.Text = totalNoEfectivos != 0 ? string.Format("{0} %", (indicador.CantidadDeServiciosNoEfectivosRebasados * 100f / totalNoEfectivos).ToString("N2")) : "-";
                            lcServicioNoEfectivoEvaluadoCantidad.Text = indicador.CantidadDeServiciosNoEfectivoEvaluado.ToString();
                            lcServicioNoEfectivoEvaluadoPorcentaje.Text = totalNoEfectivos != 0 ? string.Format("{0} %", (indicador.CantidadDeServiciosNoEfectivoEvaluado * 100f / totalNoEfectivos).ToString("N2")) : "-";
                            // The non-effective pie has two slices, built in the same clear, add
                            // and bind order as the other charts.
                            graficoNE.DataSource = null;
                            graficoNE.Titles.Clear();
                            graficoNE.Series.Clear();
                            graficoNE.SeriesTemplate.ArgumentDataMember = "";
                            DevExpress.XtraCharts.Series seriesNE = new DevExpress.XtraCharts.Series("TipoAnimal", DevExpress.XtraCharts.ViewType.Pie);
                            graficoNE.Series.Add(seriesNE);
                            System.Collections.Generic.List<ChartVM> chartNE = new System.Collections.Generic.List<ChartVM>();
                            chartNE.Add(new ChartVM("No evaluados", indicador.CantidadDeServiciosNoEfectivosRebasados));
                            chartNE.Add(new ChartVM("Evaluados", indicador.CantidadDeServiciosNoEfectivoEvaluado));

                            graficoNE.Series[0].DataSource = chartNE;
                            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                            graficoNE.Series[0].ArgumentDataMember = "Argument";
                            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                            graficoNE.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });
                            graficoNE.Series[0].LegendTextPattern = "{A}";
                            #endregion
                        }
                        else
                        {
                            // The labels go back to zero as for no animal; gauges and charts are emptied.
                            Toro = null;
                            // The recursive Toro = null call above clears the backing field, so
                            // the assigned animal is stored again here; the getter then returns it
                            // even though it has no indicator row.
                            toro = value;
                            arcScaleComponentFacilidad.Value = 0;
                            arcScaleRangeBarComponentFacilidad.Value = 0;
                            labelComponentFacilidad.Text = "-";
                            arcScaleComponentEfectivos.Value = 0;
                            arcScaleRangeBarComponentEfectivos.Value = 0;
                            labelComponentEfectivos.Text = "-";
                            arcScaleComponentDudosos.Value = 0;
                            arcScaleRangeBarComponentDudosos.Value = 0;
                            labelComponentDudosos.Text = "-";
                            arcScaleComponentNE.Value = 0;
                            arcScaleRangeBarComponentNE.Value = 0;
                            labelComponentNE.Text = "-";
                            graficoServicios.Series.Clear();
                            graficoEfectivos.Series.Clear();
                            graficoDudosos.Series.Clear();
                            graficoNE.Series.Clear();
                        }
                    }
                }
                else
                {
                    // This branch resets only the label texts; the gauges and charts are reset in
                    // the missing-indicator path, which calls into this branch by setting Toro to
                    // null.
                    lCantidadTotal.Text = "0";
                    lCantidadHembras.Text = "0";
                    lCantidadMachos.Text = "0";
                    lPorcentajeHembras.Text = "0 %";
                    lPorcentajeMachos.Text = "0 %";
                    lCantidadSS.Text = "0";
                    lPorcentajeSS.Text = "0 %";
                    lCantidadServicios.Text = "0";
                    lcTerminadosEnPartoCantidad.Text = "0";
                    lcTerminadosEnPartoPorcentaje.Text = "0 %";
                    lcTerminadoEnAbortoCantidad.Text = "0";
                    lcTerminadoEnAbortoPorcentaje.Text = "0 %";
                    lgestando.Text = "0";
                    lcGestandoPorcentaje.Text = "0 %";
                    lcDudosoRecienteCantidad.Text = "0";
                    lcDudosoRecientePorcentaje.Text = "0 %";
                    lcDudosoRetenidoCantidad.Text = "0";
                    lcDudosoRetenidoPorcentaje.Text = "0 %";
                    lcDudosoPendienteDeEvaluaciónCantidad.Text = "0";
                    lcDudosoPendienteDeEvaluaciónPorcentaje.Text = "0 %";
                    lcServicioNoEfectivoNoEvaluadoCantidad.Text = "0";
                    lcServicioNoEfectivoNoEvaluadoPorcentaje.Text = "0 %";
                    lcServicioNoEfectivoEvaluadoCantidad.Text = "0";
                    lcServicioNoEfectivoEvaluadoPorcentaje.Text = "0 %";
                }
            }
        }
        /// <summary>
        /// Builds the designed controls, enables double buffering, colours the gauge, subscribes to
        /// skin changes, then sets the labels to the same zero texts as a null Toro before the
        /// shared sizing and font adjustment runs.
        /// </summary>
        public UCIndicadoresToros()
        {
            InitializeComponent();
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            UpdateColor();
            LookAndFeel.StyleChanged += LookAndFeel_StyleChanged;

            lCantidadTotal.Text = "0";
            lCantidadHembras.Text = "0";
            lCantidadMachos.Text = "0";
            lPorcentajeHembras.Text = "0 %";
            lPorcentajeMachos.Text = "0 %";
            lCantidadSS.Text = "0";
            lPorcentajeSS.Text = "0 %";
            lCantidadServicios.Text = "0";
            lcTerminadosEnPartoCantidad.Text = "0";
            lcTerminadosEnPartoPorcentaje.Text = "0 %";
            lcTerminadoEnAbortoCantidad.Text = "0";
            lcTerminadoEnAbortoPorcentaje.Text = "0 %";
            lgestando.Text = "0";
            lcGestandoPorcentaje.Text = "0 %";
            lcDudosoRecienteCantidad.Text = "0";
            lcDudosoRecientePorcentaje.Text = "0 %";
            lcDudosoRetenidoCantidad.Text = "0";
            lcDudosoRetenidoPorcentaje.Text = "0 %";
            lcDudosoPendienteDeEvaluaciónCantidad.Text = "0";
            lcDudosoPendienteDeEvaluaciónPorcentaje.Text = "0 %";
            lcServicioNoEfectivoNoEvaluadoCantidad.Text = "0";
            lcServicioNoEfectivoNoEvaluadoPorcentaje.Text = "0 %";
            lcServicioNoEfectivoEvaluadoCantidad.Text = "0";
            lcServicioNoEfectivoEvaluadoPorcentaje.Text = "0 %";

            Negocio.Clases.Operatoria.AdjustUserControlSizeAndFont(this);
        }
        /// <summary>
        /// Re-applies the gauge colour whenever the control's look-and-feel style changes, so the
        /// gauge follows a skin switch made at run time.
        /// </summary>
        private void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            UpdateColor();
        }
        /// <summary>
        /// Reads the "Primary" colour of the skin in use and applies it to the colour scheme of
        /// gaugeControl, the ease-of-calving gauge; the other three gauges are not changed here.
        /// </summary>
        private void UpdateColor()
        {
            gaugeControl.ColorScheme.Color = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors.GetColor("Primary");
        }

        public void PrepararFormulario()
        {

        }

        /// <summary>
        /// Disposes the components container before the base disposal, and only when disposing is
        /// true, not when called from a finalizer.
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
