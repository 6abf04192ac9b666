/*
 * Shows weighing statistics and a point chart of weights for a list of weighings. Assigning
 * ListaAnimalesPesados does all the work: it fills the count, filter and max/min/median/average
 * labels, then rebuilds the chart's single "Peso" series. For each weighing it looks the animal up
 * in a fresh database context and labels the point by RP, else traceability, else electronic
 * identifier. Imprimir repeats that chart build on a report, so the list must already be set.
 * Double-clicking a point searches the animal again by that label and opens its card.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;

namespace DXApp.Forms.UserControl
{
    public partial class UCGraficoPesadas : XtraUserControl
    {
        #region Variables privadas
        /// <summary>
        /// Backing field for ListaAnimalesPesados; it stays null until the property is assigned.
        /// </summary>
        private List<EventoPesada> listaAnimalesPesados = null;
        #endregion

        #region Variables Públicas
        public string titulo = "";
        public string subtitulo = "";
        /// <summary>
        /// Read by the setter and by Imprimir, so it must be assigned before the list. ToUpper is
        /// called on it, so null throws.
        /// </summary>
        public string filtros = "";
        #endregion

        #region Propiedades
        public List<EventoPesada> ListaAnimalesPesados
        {
            get { return listaAnimalesPesados; }
            set
            {
                listaAnimalesPesados = value;

                // A null or empty list leaves every label and the chart exactly as they were,
                // because nothing is cleared outside this branch.
                if (listaAnimalesPesados != null && listaAnimalesPesados.Count() > 0)
                {
                    lcTitulo.Text = "ANIMALES ENCONTRADOS: " + listaAnimalesPesados.Count().ToString();
                    lcFiltros.Text = filtros.ToUpper();


                    // Max, Min, Median and Average skip null weights, but .Value throws if every
                    // weight is null. Example: 300, null and 420 give max 420, min 300, median and
                    // average 360, while the title counts 3 animals.
                    var maximo = listaAnimalesPesados.Max(animal => animal.Peso);
                    lcMaximo.Text = maximo.Value.ToString("N2");

                    var minimo = listaAnimalesPesados.Min(animal => animal.Peso);
                    lcMinimo.Text = minimo.Value.ToString("N2");

                    // Null weights are filtered out and the rest sorted ascending before Median is
                    // called, so that method receives an ordered sequence with no nulls.
                    var mediana = listaAnimalesPesados.Where(animal => animal.Peso.HasValue).OrderBy(animal => animal.Peso).Select(animal => animal.Peso).Median();
                    lcMediana.Text = mediana.Value.ToString("N2");

                    var promedio = listaAnimalesPesados.Average(animal => animal.Peso);
                    lcPromedio.Text = promedio.Value.ToString("N2");

                    //Grafico de los pesos de los animales.
                    grafico.DataSource = null;
                    // Clearing removes the designer's doughnut series and its title, so the Point
                    // series added below becomes Series[0], which the binding lines at the end
                    // rely on.
                    grafico.Titles.Clear();
                    grafico.Series.Clear();
                    grafico.SeriesTemplate.ArgumentDataMember = "";

                    DevExpress.XtraCharts.Series serieGafico = new DevExpress.XtraCharts.Series("Peso", DevExpress.XtraCharts.ViewType.Point);
                    grafico.Series.Add(serieGafico);

                    // The cast only works because the newly added Point series gives the chart an
                    // XY diagram; a pie or doughnut view would make it fail.
                    DevExpress.XtraCharts.XYDiagram diagramaXY = (DevExpress.XtraCharts.XYDiagram)grafico.Diagram;
                    diagramaXY.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
                    diagramaXY.AxisX.Tickmarks.Visible = false;
                    diagramaXY.AxisX.Title.Text = "Animales";
                    diagramaXY.AxisY.Title.Text = "Peso";

                    List<ChartVM> chartItems = new List<ChartVM>();

                    // A single context serves the whole loop, but it runs one query per weighing:
                    // 50 weighings make 50 lookups.
                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        // Sorting by weight puts the points in ascending order of weight from left
                        // to right along the hidden X axis.
                        foreach (var pesada in ListaAnimalesPesados.OrderBy(x => x.Peso).ToList())
                        {
                            var bovino = dbContext.Animales.FirstOrDefault(x => x.AnimalId == pesada.AnimalId);

                            // A weighing whose animal is not found is left off the chart, yet it
                            // still counts in the title and in the statistics above.
                            if (bovino != null)
                            {
                                // The argument stays empty when the animal has no RP, traceability
                                // or electronic identifier. Such a point cannot open a card,
                                // because BuscarAnimal ignores empty strings.
                                string argument = "";
                                if (bovino.RP != null && bovino.RP != "")
                                {
                                    argument = bovino.RP;
                                }
                                else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                {
                                    argument = bovino.Trazabilidad;
                                }
                                else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                {
                                    argument = bovino.IdentificadorElectronico;
                                }

                                // A weighing with no weight is left out of the chart.
                                if (pesada.Peso.HasValue)
                                    chartItems.Add(new ChartVM(argument, pesada.Peso.Value));
                            }
                        }
                    }

                    // The data source is set first, then the member names "Argument" and "Value",
                    // which must match the property names of ChartVM.
                    grafico.Series[0].DataSource = chartItems;
                    serieGafico.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                    grafico.Series[0].ArgumentDataMember = "Argument";
                    serieGafico.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                    grafico.Series[0].ToolTipPointPattern = "Peso: {V}";
                    grafico.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });
                    grafico.Series[0].LegendTextPattern = "{A}";
                }
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The designer's sample doughnut series and title are cleared here, so the chart stays
        /// empty until the list is assigned.
        /// </summary>
        public UCGraficoPesadas()
        {
            InitializeComponent();

            // Se escala el contenido del UC.
            AdaptadorUI.AplicarEscaladoAUserControl(this);

            grafico.DataSource = null;
            grafico.Titles.Clear();
            grafico.Series.Clear();
            grafico.SeriesTemplate.ArgumentDataMember = "";

            // Double buffering reduces flicker when the chart and labels repaint.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

        }
        #endregion

        #region Métodos Publicos
        public void PrepararFormulario() { }
        #endregion

        #region Métodos privados
        /// <summary>
        /// Renders the control at its current size into a new bitmap, which the caller receives and
        /// must dispose.
        /// </summary>
        public Bitmap GetControlImage()
        {
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            this.DrawToBitmap(bmp, new Rectangle(0, 0, this.Width, this.Height));
            return bmp;
        }
        #endregion

        #region VMs
        /// <summary>
        /// One chart point. The chart binds its properties by name, so renaming Argument or Value
        /// breaks both the control's chart and the printed one.
        /// </summary>
        public class ChartVM
        {
            public ChartVM(string argument, double value)
            {
                Argument = argument;
                Value = value;
            }


            public string Argument { get; set; }
            public double Value { get; set; }
        }
        #endregion

        #region Otros Eventos 
        /// <summary>
        /// Hit-tests the double-click position; clicks on empty areas or axes have no SeriesPoint
        /// and are ignored. The point's argument is the identifier text placed in ChartVM.
        /// </summary>
        private void grafico_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraCharts.ChartControl chart = sender as DevExpress.XtraCharts.ChartControl;
            DevExpress.XtraCharts.ChartHitInfo hit = chart.CalcHitInfo(e.Location, true);

            if (hit != null && hit.SeriesPoint != null)
            {
                string rp = hit.SeriesPoint.Argument.ToString();
                BuscarAnimal(rp);
            }
        }
        /// <summary>
        /// Builds and previews the report from the current label texts and from the same database
        /// lookups as the setter. It throws if ListaAnimalesPesados was never assigned, because
        /// that list is enumerated here.
        /// </summary>
        public void Imprimir()
        {
            var informe = new InformacionAdicionalPesadas();

            informe.xlSubtitulo.Text = subtitulo.ToUpper();
            informe.lcMaximo.Text = lcMaximo.Text;
            informe.lcMinimo.Text = lcMinimo.Text;
            informe.lcMediana.Text = lcMediana.Text;
            informe.lcPromedio.Text = lcPromedio.Text;
            informe.xlFiltro.Text = "FILTRO: " + filtros.ToUpper();

            #region Grafico
            informe.grafico.DataSource = null;
            informe.grafico.Titles.Clear();
            informe.grafico.Series.Clear();
            informe.grafico.SeriesTemplate.ArgumentDataMember = "";

            // The report shows the same count text as the control's title label.
            informe.xlEncontrados.Text = lcTitulo.Text.ToUpper();

            DevExpress.XtraCharts.Series serieGafico = new DevExpress.XtraCharts.Series("Peso", DevExpress.XtraCharts.ViewType.Point);
            informe.grafico.Series.Add(serieGafico);

            DevExpress.XtraCharts.XYDiagram diagramaXY = (DevExpress.XtraCharts.XYDiagram)informe.grafico.Diagram;
            diagramaXY.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagramaXY.AxisX.Tickmarks.Visible = false;
            diagramaXY.AxisX.Title.Text = "Animales";
            diagramaXY.AxisY.Title.Text = "Peso";

            List<ChartVM> chartItems = new List<ChartVM>();

            using (var dbContext = ConexionActual.CrearDbContext())
            {
                foreach (var pesada in ListaAnimalesPesados.OrderBy(x => x.Peso).ToList())
                {
                    var bovino = dbContext.Animales.FirstOrDefault(x => x.AnimalId == pesada.AnimalId);

                    if (bovino != null)
                    {
                        string argument = "";
                        if (bovino.RP != null && bovino.RP != "")
                        {
                            argument = bovino.RP;
                        }
                        else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                        {
                            argument = bovino.Trazabilidad;
                        }
                        else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                        {
                            argument = bovino.IdentificadorElectronico;
                        }

                        if (pesada.Peso.HasValue)
                            chartItems.Add(new ChartVM(argument, pesada.Peso.Value));
                    }
                }
            }


            informe.grafico.Series[0].DataSource = chartItems;
            // Point labels are hidden in the printout; the rest of the series setup matches the
            // on-screen chart.
            informe.grafico.Series[0].LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            
            serieGafico.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            informe.grafico.Series[0].ArgumentDataMember = "Argument";
            serieGafico.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            informe.grafico.Series[0].ToolTipPointPattern = "Peso: {V}";
            informe.grafico.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });
            informe.grafico.Series[0].LegendTextPattern = "{A}";
            #endregion
            
            // Opens the report in the custom viewer, using the given name as its key.
            Impresion.MostrarVisorPersonalizado(informe, "ListadoPesadas-Tablero");
        }
        /// <summary>
        /// Searches within the current establishment, ignoring case: first by RP, then by
        /// electronic identifier, then by traceability. The chart picks its label in a different
        /// order (RP, traceability, electronic identifier). The Include calls load related data
        /// eagerly, so the card form can read it after this context is disposed.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))
            {
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    Animal bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Pesadas).Include(x => x.Descartes)
                        .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    // Si no se encuentra por RP, buscar por Identificador Electrónico
                    if (bovino == null)
                    {
                        bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Pesadas).Include(x => x.Descartes)
                       .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                     
                        // Si no se encuentra por Identificador Electrónico, buscar por trazabilidad
                        if (bovino == null)
                        {
                            bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Pesadas).Include(x => x.Descartes)
                            .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }

                    // When the animal is found but has no IndicadoresAnimal row, nothing opens and
                    // no message appears. The error message is only shown when no animal matches
                    // at all.
                    if (bovino != null)
                    {
                        // The card form needs both the indicator row and the entity loaded above.
                        var vmbovino = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);

                        if (vmbovino != null)
                        {
                            //Abre la ficha del animal encontrado.
                            var frm =
                                new FrmFichaAnimalEventos() { VMAnimal = vmbovino, Bovino = bovino };

                            frm.Show();
                        }
                    }
                    else
                        MessageBox.Show("Errores para Mostrar la ficha");
                }

            }
        }

        #endregion
    }
}
