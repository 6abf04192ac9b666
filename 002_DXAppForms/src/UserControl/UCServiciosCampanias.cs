/*
 * A WinForms user control that shows breeding figures for a group of females: totals, pregnant and
 * empty counts with their percentages, the minimum, maximum and average number of services per
 * animal, and a pie chart of service outcomes. Each property setter stores its value and writes it
 * straight into a label, so the screen changes as soon as a caller assigns it. The five outcome
 * counts only store numbers; the Servicios setter reads them to draw the pie, so callers must set
 * them before assigning Servicios. Setting Preniadas before Vacias, and PPreniada after both,
 * decides which empty-percentage text ends up shown. Limpiar puts the labels, most counters and
 * the chart back to their starting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using Negocio.Clases;

namespace DXApp.Forms.UserControl
{
    public partial class UCServiciosCampanias : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing fields for the count properties; Limpiar sets most of them back to zero
        /// directly, without going through the setters.
        /// </summary>
        private int preniadas;
        private double ppreniadas;
        private int vacias;
        private int totalAnimales;
        private int totalServicios;

        public int Preniadas
        {
            get => preniadas;
            set
            {
                preniadas = value;
                // Any value of zero or less, including a negative one, is shown as "0", while the
                // getter still returns the stored value.
                if (preniadas > 0)
                {
                    lcPreniadas.Text = preniadas.ToString();
                }
                else
                {
                    lcPreniadas.Text = "0";
                }
            }
        }
        public int Vacias
        {
            get => vacias;
            set
            {
                vacias = value;
                if (vacias > 0)
                {
                    lcVacias.Text = vacias.ToString();
                    // This checks the field's current value, so Preniadas must already be set.
                    // With Preniadas 0 and Vacias 12, the empty percentage reads "100 %". A later
                    // positive PPreniada overwrites this text.
                    if (preniadas == 0)
                    {
                        lcPorcentajeVacia.Text = $"{100} %";
                    }
                }
                else
                {
                    lcVacias.Text = "0";
                }
            }
        }
        public int TotalServicios
        {
            get => totalServicios;
            set
            {
                totalServicios = value;
                if (totalServicios > 0)
                {
                    lcTotalServicios.Text = totalServicios.ToString();
                }
                else
                {
                    lcTotalServicios.Text = "0";
                }
            }
        }

        public double PPreniada
        {
            get => ppreniadas;
            set
            {
                ppreniadas = value;
                // The empty percentage is worked out as the complement. For example, 62.5 shows
                // "62.5%" and "37.5%". For a value of zero or less, only the pregnant label is
                // reset and the empty label keeps its old text.
                if (ppreniadas > 0)
                {
                    // ToString uses the current culture, so the decimal separator can be a comma.
                    lcPorcentajePreniada.Text = $"{ppreniadas.ToString()}%";
                    lcPorcentajeVacia.Text = $"{(100 - ppreniadas).ToString()}%";
                }
                else
                {
                    lcPorcentajePreniada.Text = "0%";
                }
            }
        }
        public int TotalAnimales
        {
            get => totalAnimales;
            set
            {
                totalAnimales = value;
                if (totalAnimales > 0)
                {
                    lcTotalAnimales.Text = totalAnimales.ToString();
                }
                else
                {
                    lcTotalAnimales.Text = "0";
                }
            }
        }

        /// <summary>
        /// These only store counts and update no label. They become the pie slice values the next
        /// time Servicios is assigned.
        /// </summary>
        public int Efectivos { get => efectivos; set => efectivos = value; }
        public int NoEfectivos { get => noEfectivos; set => noEfectivos = value; }
        public int DudososNoEvaluados { get => dudososNoEvaluados; set => dudososNoEvaluados = value; }
        public int Dudosos { get => dudosos; set => dudosos = value; }
        public int TerminadosEnAborto { get => terminadosEnAborto; set => terminadosEnAborto = value; }
        public List<EventoServicio> Servicios
        {
            get => servicios; set
            {
                servicios = value;
                // A null or empty list resets the labels but leaves the chart as it was drawn
                // last.
                if (servicios != null && servicios.Count > 0)
                {                    
                    using (var dbContext = CDatos.ConexionActual.CrearDbContext())
                    {
                        // Each figure groups the services by AnimalId and counts each group. For
                        // example, animals A, A, A, B give groups of 3 and 1, so the maximum is 3,
                        // the minimum is 1 and the average is 2.00.
                        int maxCountPerAnimal = servicios.GroupBy(s => s.AnimalId).Select(g => g.Count()).Max();
                        int minCountPerAnimal = servicios.GroupBy(s => s.AnimalId).Select(g => g.Count()).Min();
                        double averageCountPerAnimal = servicios.GroupBy(s => s.AnimalId).Select(g => g.Count()).Average();
                        lcMinServicios.Text = minCountPerAnimal.ToString();
                        lcMaxServicios.Text = maxCountPerAnimal.ToString();
                        lcPromServicios.Text = averageCountPerAnimal.ToString("0.00");

                        // creacion grafico distribucion
                        // Clear previous series
                        graficoServicios.DataSource = null;
                        // Everything is cleared before drawing, including the designer's Serie1,
                        // so repeated assignments do not pile up series or titles.
                        graficoServicios.Titles.Clear();
                        graficoServicios.Series.Clear();
                        graficoServicios.SeriesTemplate.ArgumentDataMember = "";

                        // The pie always gets five points in this fixed order and colour, even
                        // when some counts are zero.
                        var valoresAnteriores = new DevExpress.XtraCharts.Series("Servicios", DevExpress.XtraCharts.ViewType.Pie);

                        graficoServicios.Series.Add(valoresAnteriores);
                        // The values are read from the backing fields at this moment; changing
                        // Efectivos later does not redraw the chart.
                        graficoServicios.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("EfectivoS", new double[] { efectivos }) { Color = System.Drawing.Color.Green });
                        graficoServicios.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("No EfectivoS", new double[] { noEfectivos }) { Color = System.Drawing.Color.Red });
                        graficoServicios.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Dudosos NoEv.", new double[] { dudososNoEvaluados }) { Color = System.Drawing.Color.DarkGray });
                        graficoServicios.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Rec/Ret", new double[] { dudosos }) { Color = System.Drawing.Color.LightGray });
                        graficoServicios.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("Term Abo", new double[] { terminadosEnAborto }) { Color = System.Drawing.Color.Orange });

                        valoresAnteriores.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                        // These member names match ChartVM's property names.
                        graficoServicios.Series[0].ArgumentDataMember = "Argument";
                        valoresAnteriores.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        graficoServicios.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });

                        graficoServicios.Series[0].LegendTextPattern = "{A}";
                    }
                }
                else
                {
                    lcTotalAnimales.Text = "0";
                    lcTotalServicios.Text = "0";
                    lcMaxServicios.Text = "0";
                    lcMinServicios.Text = "0";
                    lcPromServicios.Text = "0";
                    lcPorcentajePreniada.Text = $"0 %";
                    lcVacias.Text = "0";
                    lcPreniadas.Text = "0 %";
                }                
            }
        }
        
        /// <summary>
        /// This writes the fields directly instead of using the setters, so none of the zero-value
        /// branches in the setters run. It also empties the chart the same way Servicios does
        /// before it draws.
        /// </summary>
        public void Limpiar()
        {
            lcTotalAnimales.Text = "0";
            lcMaxServicios.Text = "0";
            lcMinServicios.Text = "0";
            lcPromServicios.Text = "0";
            lcTotalServicios.Text = "0";
            lcPorcentajePreniada.Text = "0 %";
            lcVacias.Text = "0";
            lcPreniadas.Text = "0 %";
            efectivos = 0;
            noEfectivos = 0;
            dudosos = 0;
            dudososNoEvaluados = 0;
            vacias = 0;
            preniadas = 0;
            totalAnimales = 0;
            totalServicios = 0;

            graficoServicios.DataSource = null;
            graficoServicios.Titles.Clear();
            graficoServicios.Series.Clear();
            graficoServicios.SeriesTemplate.ArgumentDataMember = "";
        }

        /// <summary>
        /// Stays null until Servicios is assigned.
        /// </summary>
        private List<EventoServicio> servicios = null;

        /// <summary>
        /// A simple argument and value pair whose property names match the "Argument" and "Value"
        /// data members set on the pie series.
        /// </summary>
        public class ChartVM
        {
            public ChartVM(string argument, int value)
            {
                Argument = argument;
                Value = value;
            }

            public string Argument { get; set; }
            public int Value { get; set; }
        }
        /// <summary>
        /// InitializeComponent must run first, because it creates the labels that the following
        /// lines write to. The size and font adjustment runs last, once all the child controls
        /// exist.
        /// </summary>
        public UCServiciosCampanias()
        {
            InitializeComponent();
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            lcTotalAnimales.Text = "0";
            lcMaxServicios.Text = "0";
            lcMinServicios.Text = "0";
            lcPromServicios.Text = "0";
            lcPorcentajePreniada.Text = "0 %";
            lcVacias.Text = "0";
            lcPreniadas.Text = "0 %";

            Operatoria.AdjustUserControlSizeAndFont(this);
        }

        public void PrepararFormulario()
        {

        }

        /// <summary>
        /// Dispose frees this only when it is not null; otherwise it passes straight on to the base
        /// class.
        /// </summary>
        private IContainer components = null;
        private int efectivos;
        private int noEfectivos;
        private int dudososNoEvaluados;
        private int dudosos;
        private int terminadosEnAborto;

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
