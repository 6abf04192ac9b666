/*
 * A DevExpress WinForms user control that shows one campaign's reproductive summary: service
 * counts, counts and percentages of empty and pregnant females, an objective value, and a pie
 * chart of service outcomes. Assigning myCampania first resets every value label and the chart. It
 * then opens a database context, reads the campaign's group and establishment, and fills the
 * labels from the campaign's nullable counters, leaving "0" wherever a counter is null. Limpiar
 * does the same reset and also drops the stored campaign. Assigning null resets only the labels
 * and leaves the chart as it was.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Drawing;
using DevExpress.XtraCharts;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCCampanias : DevExpress.XtraEditors.XtraUserControl
    {
        public TableLayoutPanel tlEReproductivo;
        public TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tlpObjetivo;
        private DevExpress.XtraEditors.LabelControl lcObjetivo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl tcNombre;
        private DevExpress.XtraEditors.LabelControl tcEstablecimiento;
        private TableLayoutPanel tplServicios;
        private TableLayoutPanel tlpServicios;
        private DevExpress.XtraEditors.LabelControl tcTotalServicios;
        private DevExpress.XtraEditors.LabelControl lcTotalServicios;
        private TableLayoutPanel tlpMinServicios;
        private DevExpress.XtraEditors.LabelControl tcMinServicio;
        private DevExpress.XtraEditors.LabelControl lcMinServicios;
        private TableLayoutPanel tlpMaxServicios;
        private DevExpress.XtraEditors.LabelControl tcMaxServicio;
        private DevExpress.XtraEditors.LabelControl lcMaxServicios;
        private TableLayoutPanel tlpPromServicios;
        private DevExpress.XtraEditors.LabelControl tcPromServicio;
        private DevExpress.XtraEditors.LabelControl lcPromServicios;
        /// <summary>
        /// Pie chart rebuilt from scratch on every non-null campaign assignment; the designer
        /// series is discarded then.
        /// </summary>
        private ChartControl graficoServicios;
        private TableLayoutPanel tlpPreniadas;
        private DevExpress.XtraEditors.LabelControl lcPreniadas;
        private DevExpress.XtraEditors.LabelControl tcPreniadas;
        private TableLayoutPanel tlpAnimales;
        private DevExpress.XtraEditors.LabelControl lcTituloAnimales;
        private DevExpress.XtraEditors.LabelControl lcTotalAnimales;
        private TableLayoutPanel tlpVacias;
        private DevExpress.XtraEditors.LabelControl tcVacias;
        private DevExpress.XtraEditors.LabelControl lcPorVacias;
        private TableLayoutPanel tlpServidas;
        private DevExpress.XtraEditors.LabelControl tcVaciaServida;
        private DevExpress.XtraEditors.LabelControl lcVaciaServida;
        private TableLayoutPanel tlpNoServidas;
        private DevExpress.XtraEditors.LabelControl tcVSinServicio;
        private DevExpress.XtraEditors.LabelControl lcVaciaSinServicio;
        private DevExpress.XtraEditors.LabelControl lcVacias;

        /// <summary>
        /// Label defaults must come after InitializeComponent, because the label fields are null
        /// until it runs; the size and font adjustment runs last so it sees the finished control
        /// tree.
        /// </summary>
        public UCCampanias()
        {
            InitializeComponent();
            // Double buffering draws to an off-screen buffer first, reducing flicker when many
            // labels repaint together.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            lcTotalAnimales.Text = $"0";
            lcMaxServicios.Text = $"0";
            lcMinServicios.Text = $"0";
            lcPromServicios.Text = $"0";

            lcPorVacias.Text = $"0";
            lcVacias.Text = $"0 %";
            lcPreniadas.Text = $"0 %";

            lcVaciaServida.Text = $"0";
            lcVaciaSinServicio.Text = $"0";

            Operatoria.AdjustUserControlSizeAndFont(this);
        }

        /// <summary>
        /// Backing field for myCampania; null means no campaign is shown.
        /// </summary>
        private CDatos.DataModel.Campania campania;
        public Campania myCampania
        {
            get { return campania; }
            // Resetting before filling matters: any counter that is null on the new campaign would
            // otherwise keep the previous campaign's figure.
            set
            {
                this.campania = value;
                if (campania != null)
                {
                    lcTotalAnimales.Text = $"0";
                    lcTotalServicios.Text = $"0";
                    lcMaxServicios.Text = $"0";
                    lcMinServicios.Text = $"0";
                    lcPromServicios.Text = $"0";
                    lcVaciaServida.Text = $"0";
                    lcVaciaSinServicio.Text = $"0";
                    lcObjetivo.Text = $"0";
                    lcPorVacias.Text = $"0";
                    lcVacias.Text = $"0 %";
                    lcPreniadas.Text = $"0 %";
                    // Clearing Series also removes the designer's doughnut series, so the pie
                    // series added below becomes Series[0].
                    graficoServicios.DataSource = null;
                    graficoServicios.Titles.Clear();
                    graficoServicios.Series.Clear();
                    graficoServicios.SeriesTemplate.ArgumentDataMember = "";

                    // The context is disposed at the end of this block, so every query result is
                    // read inside it.
                    using (Model dbcontext = ConexionActual.CrearDbContext())
                    {
                        // Only the first matching group is used; with none, the objective stays
                        // "0".
                        CampaniaGrupo campania_grupo = dbcontext.CampaniaGrupos.FirstOrDefault(x => x.CampaniaId == campania.CampaniaId);
                        if(campania_grupo != null)
                        {
                            lcObjetivo.Text = campania_grupo.Objetivo.ToString();
                        }
                        
                        CDatos.DataModel.Establecimiento est = dbcontext.Establecimientos.FirstOrDefault(x => x.EstablecimientoId == campania.EstablecimientoId);

                        // tcEstablecimiento is not part of the reset, so when no establishment
                        // matches it keeps its previous text.
                        if (est != null)
                            tcEstablecimiento.Text = est.Nombre.ToUpper();

                        // Descripcion is upper-cased directly, so a null description raises
                        // NullReferenceException here.
                        tcNombre.Text = campania.Descripcion.ToUpper();

                        if (campania.CantAninales != null) lcTotalAnimales.Text = $"{campania.CantAninales}";
                        if (campania.MinServicios != null) lcMinServicios.Text = $"{campania.MinServicios}";
                        if (campania.MaxServicios != null) lcMaxServicios.Text = $"{campania.MaxServicios}";
                        // Banker's rounding to a whole number: 2.5 shows "2", 3.5 shows "4".
                        if (campania.PromServicios != null) lcPromServicios.Text = $"{Math.Round((double)campania.PromServicios, MidpointRounding.ToEven)}";
                        if (campania.CantServicios != null) lcTotalServicios.Text = $"{campania.CantServicios}";
                        if (campania.CantVacias != null) lcPorVacias.Text = $"{campania.CantVacias}";
                        if (campania.CantVSinServicio != null) lcVaciaSinServicio.Text = $"{campania.CantVSinServicio}";
                        if (campania.CantVServida != null) lcVaciaServida.Text = $"{campania.CantVServida}";
                        // Only the count is written here; the pregnancy percentage is appended
                        // further down.
                        if (campania.CantPreniadas != null) lcPreniadas.Text = $"{campania.CantPreniadas}";
                        // Default Math.Round is also to-even; 12.6 shows "13%", with no space
                        // before the sign, unlike the "0 %" reset text.
                        if (campania.PorcentajeVacia != null) lcVacias.Text = $"{Math.Round((double)campania.PorcentajeVacia, 0)}%";
                        double por = 0;
                        // The positive check keeps CantVacias out of a division by zero.
                        // CantVSinServicio.Value still throws if that counter is null while
                        // CantVacias has a value.
                        if (campania.CantVacias != null && campania.CantVacias > 0)
                        {
                            // Example: 30 empty and 12 unserved gives 12*100/30 = 40, so the label
                            // reads "12 (40%)".
                            por = (campania.CantVSinServicio.Value * 100) / campania.CantVacias.Value;
                            lcVaciaSinServicio.Text += $" ({Math.Round((double)por, 0)}%)";

                            // The served share is taken as 100 minus the unserved share, not from
                            // CantVServida, so the two percentages always add up to 100; the
                            // example above yields "(60%)".
                            por = 100 - ((campania.CantVSinServicio.Value * 100) / campania.CantVacias.Value);
                            lcVaciaServida.Text += $" ({Math.Round((double)por, 0)}%)";
                        }
                        if (campania.PorcentajePreniez != null) lcPreniadas.Text += $" ({Math.Round((double)campania.PorcentajePreniez, 0)}%)";


                        // Because Series was cleared above, this pie series is the only one and is
                        // what Series[0] refers to below.
                        Series serie = new Series("Servicios", ViewType.Pie);
                        graficoServicios.Series.Add(serie);
                        List<ChartVM> chartData = new List<ChartVM>();

                        // Null outcome counters fall back to 0, so all five slices are always
                        // added in a fixed order with fixed colors.
                        int efectivos = 0;
                        int no_efectivos = 0;
                        int dudoso_no_evaluado = 0;
                        int dudosos = 0;
                        int aborto = 0;

                        if (campania.CantServiciosEfectivos != null)
                            efectivos = campania.CantServiciosEfectivos.Value;

                        if (campania.CantServiciosNoEfectivos != null)
                            no_efectivos = campania.CantServiciosNoEfectivos.Value;

                        if (campania.CantServiciosDudososNoEveluado != null)
                            dudoso_no_evaluado = campania.CantServiciosDudososNoEveluado.Value;

                        if (campania.CantServiciosDudosos != null)
                            dudosos = campania.CantServiciosDudosos.Value;

                        if (campania.CantServiciosEnAborto != null)
                            aborto = campania.CantServiciosEnAborto.Value;


                        
                        graficoServicios.Series[0].Points.Add(new SeriesPoint($"EfectivoS", new double[] { efectivos }) { Color = System.Drawing.Color.Green });
                        graficoServicios.Series[0].Points.Add(new SeriesPoint($"No EfectivoS", new double[] { no_efectivos }) { Color = System.Drawing.Color.Red });
                        graficoServicios.Series[0].Points.Add(new SeriesPoint("Dudosos NoEv.", new double[] { dudoso_no_evaluado }) { Color = System.Drawing.Color.DarkGray });
                        graficoServicios.Series[0].Points.Add(new SeriesPoint("Rec/Ret", new double[] { dudosos }) { Color = System.Drawing.Color.LightGray });
                        graficoServicios.Series[0].Points.Add(new SeriesPoint("Term Abo", new double[] { aborto }) { Color = System.Drawing.Color.Orange });
                        

                        // Qualitative scale treats each argument text as a separate category
                        // rather than parsing it as a number or date.
                        serie.ArgumentScaleType = ScaleType.Qualitative;
                        graficoServicios.Series[0].ArgumentDataMember = "Argument";
                        serie.ValueScaleType = ScaleType.Auto;
                        graficoServicios.Series[0].ValueDataMembers.AddRange(new string[] { "Value" });
                        // "{A}" makes each legend entry show the point's argument text instead of
                        // its value.
                        graficoServicios.Series[0].LegendTextPattern = "{A}";
                    }
                }
                else
                {
                    lcTotalAnimales.Text = $"0";
                    lcTotalServicios.Text = $"0";
                    lcMaxServicios.Text = $"0";
                    lcMinServicios.Text = $"0";
                    lcPromServicios.Text = $"0";
                    lcVaciaServida.Text = $"0";
                    lcVaciaSinServicio.Text = $"0";

                    lcPorVacias.Text = $"0";
                    lcVacias.Text = $"0 %";
                    lcPreniadas.Text = $"0 %";
                    lcObjetivo.Text = $"0";
                }
            }
        }


        /// <summary>
        /// Counts calendar months between the two dates, ignoring the day: Jan 31 to Feb 1 gives 1.
        /// Example: Nov 2023 to Feb 2024 gives anios 1, meses -9, which becomes 0 and 3, so the
        /// result is 3. An end date before the start date gives a negative result: Mar to Jan of
        /// the same year gives -2.
        /// </summary>
        public static int ObtenerDiferenciaEnMeses(DateTime fechaInicio, DateTime fechaFin)
        {
            int anios = fechaFin.Year - fechaInicio.Year;
            int meses = fechaFin.Month - fechaInicio.Month;

            if (meses < 0)
            {
                anios--;
                meses += 12;
            }

            return anios * 12 + meses;

        }

        /// <summary>
        /// Full reset: labels, chart and stored campaign. tcNombre and tcEstablecimiento are left
        /// unchanged.
        /// </summary>
        public void Limpiar()
        {
            lcTotalAnimales.Text = $"0";
            lcMaxServicios.Text = $"0";
            lcMinServicios.Text = $"0";
            lcPromServicios.Text = $"0";
            lcTotalServicios.Text = $"0";
            lcVaciaServida.Text = $"0";
            lcVaciaSinServicio.Text = $"0";
            lcPorVacias.Text = $"0";
            lcVacias.Text = $"0 %";
            lcPreniadas.Text = $"0 %";
            this.campania = null;
            lcObjetivo.Text = $"0";
            graficoServicios.DataSource = null;
            graficoServicios.Titles.Clear();
            graficoServicios.Series.Clear();
            graficoServicios.SeriesTemplate.ArgumentDataMember = "";
        }

        public void PrepararFormulario()
        {
        }

        /// <summary>
        /// Follows the designer disposal pattern: components are released only when called with
        /// disposing true, then the base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose covers
        /// it.
        /// </summary>
        private IContainer components = null;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            tlEReproductivo = new TableLayoutPanel();
            tlpAnimales = new TableLayoutPanel();
            lcTituloAnimales = new DevExpress.XtraEditors.LabelControl();
            lcTotalAnimales = new DevExpress.XtraEditors.LabelControl();
            tlpVacias = new TableLayoutPanel();
            lcVacias = new DevExpress.XtraEditors.LabelControl();
            tcVacias = new DevExpress.XtraEditors.LabelControl();
            lcPorVacias = new DevExpress.XtraEditors.LabelControl();
            tlpServidas = new TableLayoutPanel();
            tcVaciaServida = new DevExpress.XtraEditors.LabelControl();
            lcVaciaServida = new DevExpress.XtraEditors.LabelControl();
            tlpNoServidas = new TableLayoutPanel();
            tcVSinServicio = new DevExpress.XtraEditors.LabelControl();
            lcVaciaSinServicio = new DevExpress.XtraEditors.LabelControl();
            tlpPreniadas = new TableLayoutPanel();
            lcPreniadas = new DevExpress.XtraEditors.LabelControl();
            tcPreniadas = new DevExpress.XtraEditors.LabelControl();
            graficoServicios = new ChartControl();
            tplServicios = new TableLayoutPanel();
            tlpServicios = new TableLayoutPanel();
            tcTotalServicios = new DevExpress.XtraEditors.LabelControl();
            lcTotalServicios = new DevExpress.XtraEditors.LabelControl();
            tlpMinServicios = new TableLayoutPanel();
            tcMinServicio = new DevExpress.XtraEditors.LabelControl();
            lcMinServicios = new DevExpress.XtraEditors.LabelControl();
            tlpMaxServicios = new TableLayoutPanel();
            tcMaxServicio = new DevExpress.XtraEditors.LabelControl();
            lcMaxServicios = new DevExpress.XtraEditors.LabelControl();
            tlpPromServicios = new TableLayoutPanel();
            tcPromServicio = new DevExpress.XtraEditors.LabelControl();
            lcPromServicios = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel2 = new TableLayoutPanel();
            tcNombre = new DevExpress.XtraEditors.LabelControl();
            tcEstablecimiento = new DevExpress.XtraEditors.LabelControl();
            tlpObjetivo = new TableLayoutPanel();
            lcObjetivo = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel1 = new TableLayoutPanel();
            tlEReproductivo.SuspendLayout();
            tlpAnimales.SuspendLayout();
            tlpVacias.SuspendLayout();
            tlpServidas.SuspendLayout();
            tlpNoServidas.SuspendLayout();
            tlpPreniadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)graficoServicios).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legend1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView2).BeginInit();
            tplServicios.SuspendLayout();
            tlpServicios.SuspendLayout();
            tlpMinServicios.SuspendLayout();
            tlpMaxServicios.SuspendLayout();
            tlpPromServicios.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tlpObjetivo.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tlEReproductivo
            // 
            tlEReproductivo.BackColor = System.Drawing.Color.Transparent;
            tlEReproductivo.ColumnCount = 4;
            tableLayoutPanel1.SetColumnSpan(tlEReproductivo, 2);
            tlEReproductivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlEReproductivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlEReproductivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlEReproductivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlEReproductivo.Controls.Add(tlpAnimales, 0, 0);
            tlEReproductivo.Controls.Add(tlpVacias, 1, 0);
            tlEReproductivo.Controls.Add(tlpServidas, 2, 0);
            tlEReproductivo.Controls.Add(tlpNoServidas, 2, 1);
            tlEReproductivo.Dock = DockStyle.Fill;
            tlEReproductivo.Location = new System.Drawing.Point(5, 340);
            tlEReproductivo.Margin = new Padding(0);
            tlEReproductivo.Name = "tlEReproductivo";
            tlEReproductivo.Padding = new Padding(3);
            tlEReproductivo.RowCount = 2;
            tlEReproductivo.RowStyles.Add(new RowStyle(SizeType.Percent, 52.17391F));
            tlEReproductivo.RowStyles.Add(new RowStyle(SizeType.Percent, 47.82609F));
            tlEReproductivo.Size = new System.Drawing.Size(489, 118);
            tlEReproductivo.TabIndex = 35;
            // 
            // tlpAnimales
            // 
            tlpAnimales.BackColor = System.Drawing.Color.FromArgb(175, 30, 83, 95);
            tlpAnimales.ColumnCount = 2;
            tlpAnimales.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            tlpAnimales.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpAnimales.Controls.Add(lcTituloAnimales, 0, 1);
            tlpAnimales.Controls.Add(lcTotalAnimales, 0, 0);
            tlpAnimales.Dock = DockStyle.Fill;
            tlpAnimales.Location = new System.Drawing.Point(3, 3);
            tlpAnimales.Margin = new Padding(0);
            tlpAnimales.Name = "tlpAnimales";
            tlpAnimales.Padding = new Padding(3);
            tlpAnimales.RowCount = 2;
            tlEReproductivo.SetRowSpan(tlpAnimales, 2);
            tlpAnimales.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpAnimales.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tlpAnimales.Size = new System.Drawing.Size(120, 112);
            tlpAnimales.TabIndex = 38;
            // 
            // lcTituloAnimales
            // 
            lcTituloAnimales.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcTituloAnimales.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            lcTituloAnimales.Appearance.ForeColor = System.Drawing.Color.White;
            lcTituloAnimales.Appearance.Options.UseBackColor = true;
            lcTituloAnimales.Appearance.Options.UseFont = true;
            lcTituloAnimales.Appearance.Options.UseForeColor = true;
            lcTituloAnimales.Appearance.Options.UseTextOptions = true;
            lcTituloAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcTituloAnimales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTituloAnimales.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            tlpAnimales.SetColumnSpan(lcTituloAnimales, 2);
            lcTituloAnimales.Dock = DockStyle.Fill;
            lcTituloAnimales.Location = new System.Drawing.Point(3, 88);
            lcTituloAnimales.Margin = new Padding(0);
            lcTituloAnimales.Name = "lcTituloAnimales";
            lcTituloAnimales.Size = new System.Drawing.Size(114, 21);
            lcTituloAnimales.TabIndex = 22;
            lcTituloAnimales.Text = "HEMBRAS";
            // 
            // lcTotalAnimales
            // 
            lcTotalAnimales.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcTotalAnimales.Appearance.Font = new System.Drawing.Font("Roboto", 20F, System.Drawing.FontStyle.Bold);
            lcTotalAnimales.Appearance.ForeColor = System.Drawing.Color.White;
            lcTotalAnimales.Appearance.Options.UseBackColor = true;
            lcTotalAnimales.Appearance.Options.UseFont = true;
            lcTotalAnimales.Appearance.Options.UseForeColor = true;
            lcTotalAnimales.Appearance.Options.UseTextOptions = true;
            lcTotalAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcTotalAnimales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTotalAnimales.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tlpAnimales.SetColumnSpan(lcTotalAnimales, 2);
            lcTotalAnimales.Dock = DockStyle.Fill;
            lcTotalAnimales.Location = new System.Drawing.Point(3, 3);
            lcTotalAnimales.Margin = new Padding(0);
            lcTotalAnimales.Name = "lcTotalAnimales";
            lcTotalAnimales.Size = new System.Drawing.Size(114, 85);
            lcTotalAnimales.TabIndex = 16;
            lcTotalAnimales.Text = "0";
            // 
            // tlpVacias
            // 
            tlpVacias.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
            tlpVacias.ColumnCount = 1;
            tlpVacias.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpVacias.Controls.Add(lcVacias, 0, 1);
            tlpVacias.Controls.Add(tcVacias, 0, 2);
            tlpVacias.Controls.Add(lcPorVacias, 0, 0);
            tlpVacias.Dock = DockStyle.Fill;
            tlpVacias.Location = new System.Drawing.Point(123, 3);
            tlpVacias.Margin = new Padding(0);
            tlpVacias.Name = "tlpVacias";
            tlpVacias.Padding = new Padding(3);
            tlpVacias.RowCount = 3;
            tlEReproductivo.SetRowSpan(tlpVacias, 2);
            tlpVacias.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpVacias.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpVacias.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tlpVacias.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpVacias.Size = new System.Drawing.Size(120, 112);
            tlpVacias.TabIndex = 1;
            // 
            // lcVacias
            // 
            lcVacias.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcVacias.Appearance.Font = new System.Drawing.Font("Roboto", 15F, System.Drawing.FontStyle.Bold);
            lcVacias.Appearance.ForeColor = System.Drawing.Color.White;
            lcVacias.Appearance.Options.UseBackColor = true;
            lcVacias.Appearance.Options.UseFont = true;
            lcVacias.Appearance.Options.UseForeColor = true;
            lcVacias.Appearance.Options.UseTextOptions = true;
            lcVacias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcVacias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcVacias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcVacias.Dock = DockStyle.Fill;
            lcVacias.Location = new System.Drawing.Point(3, 44);
            lcVacias.Margin = new Padding(0);
            lcVacias.Name = "lcVacias";
            lcVacias.Size = new System.Drawing.Size(114, 41);
            lcVacias.TabIndex = 31;
            lcVacias.Text = "0";
            // 
            // tcVacias
            // 
            tcVacias.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcVacias.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            tcVacias.Appearance.ForeColor = System.Drawing.Color.White;
            tcVacias.Appearance.Options.UseBackColor = true;
            tcVacias.Appearance.Options.UseFont = true;
            tcVacias.Appearance.Options.UseForeColor = true;
            tcVacias.Appearance.Options.UseTextOptions = true;
            tcVacias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tcVacias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcVacias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcVacias.Dock = DockStyle.Fill;
            tcVacias.Location = new System.Drawing.Point(3, 85);
            tcVacias.Margin = new Padding(0);
            tcVacias.Name = "tcVacias";
            tcVacias.Size = new System.Drawing.Size(114, 24);
            tcVacias.TabIndex = 30;
            tcVacias.Text = "VACIAS";
            // 
            // lcPorVacias
            // 
            lcPorVacias.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcPorVacias.Appearance.Font = new System.Drawing.Font("Roboto", 15F, System.Drawing.FontStyle.Bold);
            lcPorVacias.Appearance.ForeColor = System.Drawing.Color.White;
            lcPorVacias.Appearance.Options.UseBackColor = true;
            lcPorVacias.Appearance.Options.UseFont = true;
            lcPorVacias.Appearance.Options.UseForeColor = true;
            lcPorVacias.Appearance.Options.UseTextOptions = true;
            lcPorVacias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcPorVacias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcPorVacias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcPorVacias.Dock = DockStyle.Fill;
            lcPorVacias.Location = new System.Drawing.Point(3, 3);
            lcPorVacias.Margin = new Padding(0);
            lcPorVacias.Name = "lcPorVacias";
            lcPorVacias.Size = new System.Drawing.Size(114, 41);
            lcPorVacias.TabIndex = 25;
            lcPorVacias.Text = "0";
            // 
            // tlpServidas
            // 
            tlpServidas.BackColor = System.Drawing.Color.FromArgb(175, 193, 180);
            tlpServidas.ColumnCount = 2;
            tlEReproductivo.SetColumnSpan(tlpServidas, 2);
            tlpServidas.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 84F));
            tlpServidas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpServidas.Controls.Add(tcVaciaServida, 0, 0);
            tlpServidas.Controls.Add(lcVaciaServida, 1, 0);
            tlpServidas.Dock = DockStyle.Fill;
            tlpServidas.Location = new System.Drawing.Point(243, 3);
            tlpServidas.Margin = new Padding(0);
            tlpServidas.Name = "tlpServidas";
            tlpServidas.Padding = new Padding(3);
            tlpServidas.RowCount = 2;
            tlpServidas.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpServidas.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpServidas.Size = new System.Drawing.Size(243, 58);
            tlpServidas.TabIndex = 38;
            // 
            // tcVaciaServida
            // 
            tcVaciaServida.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcVaciaServida.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            tcVaciaServida.Appearance.ForeColor = System.Drawing.Color.White;
            tcVaciaServida.Appearance.Options.UseBackColor = true;
            tcVaciaServida.Appearance.Options.UseFont = true;
            tcVaciaServida.Appearance.Options.UseForeColor = true;
            tcVaciaServida.Appearance.Options.UseTextOptions = true;
            tcVaciaServida.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tcVaciaServida.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcVaciaServida.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcVaciaServida.Dock = DockStyle.Fill;
            tcVaciaServida.Location = new System.Drawing.Point(3, 3);
            tcVaciaServida.Margin = new Padding(0);
            tcVaciaServida.Name = "tcVaciaServida";
            tlpServidas.SetRowSpan(tcVaciaServida, 2);
            tcVaciaServida.Size = new System.Drawing.Size(84, 52);
            tcVaciaServida.TabIndex = 36;
            tcVaciaServida.Text = "SERVIDAS";
            // 
            // lcVaciaServida
            // 
            lcVaciaServida.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcVaciaServida.Appearance.Font = new System.Drawing.Font("Roboto", 15F, System.Drawing.FontStyle.Bold);
            lcVaciaServida.Appearance.ForeColor = System.Drawing.Color.White;
            lcVaciaServida.Appearance.Options.UseBackColor = true;
            lcVaciaServida.Appearance.Options.UseFont = true;
            lcVaciaServida.Appearance.Options.UseForeColor = true;
            lcVaciaServida.Appearance.Options.UseTextOptions = true;
            lcVaciaServida.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcVaciaServida.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcVaciaServida.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcVaciaServida.Dock = DockStyle.Fill;
            lcVaciaServida.Location = new System.Drawing.Point(87, 3);
            lcVaciaServida.Margin = new Padding(0);
            lcVaciaServida.Name = "lcVaciaServida";
            tlpServidas.SetRowSpan(lcVaciaServida, 2);
            lcVaciaServida.Size = new System.Drawing.Size(153, 52);
            lcVaciaServida.TabIndex = 35;
            lcVaciaServida.Text = "0";
            // 
            // tlpNoServidas
            // 
            tlpNoServidas.BackColor = System.Drawing.Color.FromArgb(75, 101, 183, 171);
            tlpNoServidas.ColumnCount = 2;
            tlEReproductivo.SetColumnSpan(tlpNoServidas, 2);
            tlpNoServidas.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 84F));
            tlpNoServidas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpNoServidas.Controls.Add(tcVSinServicio, 0, 0);
            tlpNoServidas.Controls.Add(lcVaciaSinServicio, 1, 0);
            tlpNoServidas.Dock = DockStyle.Fill;
            tlpNoServidas.Location = new System.Drawing.Point(243, 61);
            tlpNoServidas.Margin = new Padding(0);
            tlpNoServidas.Name = "tlpNoServidas";
            tlpNoServidas.Padding = new Padding(3);
            tlpNoServidas.RowCount = 2;
            tlpNoServidas.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpNoServidas.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpNoServidas.Size = new System.Drawing.Size(243, 54);
            tlpNoServidas.TabIndex = 38;
            // 
            // tcVSinServicio
            // 
            tcVSinServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcVSinServicio.Appearance.Font = new System.Drawing.Font("Roboto", 9F);
            tcVSinServicio.Appearance.ForeColor = System.Drawing.Color.DimGray;
            tcVSinServicio.Appearance.Options.UseBackColor = true;
            tcVSinServicio.Appearance.Options.UseFont = true;
            tcVSinServicio.Appearance.Options.UseForeColor = true;
            tcVSinServicio.Appearance.Options.UseTextOptions = true;
            tcVSinServicio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tcVSinServicio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcVSinServicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcVSinServicio.Dock = DockStyle.Fill;
            tcVSinServicio.Location = new System.Drawing.Point(3, 3);
            tcVSinServicio.Margin = new Padding(0);
            tcVSinServicio.Name = "tcVSinServicio";
            tlpNoServidas.SetRowSpan(tcVSinServicio, 2);
            tcVSinServicio.Size = new System.Drawing.Size(84, 48);
            tcVSinServicio.TabIndex = 33;
            tcVSinServicio.Text = "SIN SERVICIO";
            // 
            // lcVaciaSinServicio
            // 
            lcVaciaSinServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcVaciaSinServicio.Appearance.Font = new System.Drawing.Font("Roboto", 15F, System.Drawing.FontStyle.Bold);
            lcVaciaSinServicio.Appearance.ForeColor = System.Drawing.Color.DimGray;
            lcVaciaSinServicio.Appearance.Options.UseBackColor = true;
            lcVaciaSinServicio.Appearance.Options.UseFont = true;
            lcVaciaSinServicio.Appearance.Options.UseForeColor = true;
            lcVaciaSinServicio.Appearance.Options.UseTextOptions = true;
            lcVaciaSinServicio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcVaciaSinServicio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcVaciaSinServicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcVaciaSinServicio.Dock = DockStyle.Fill;
            lcVaciaSinServicio.Location = new System.Drawing.Point(87, 3);
            lcVaciaSinServicio.Margin = new Padding(0);
            lcVaciaSinServicio.Name = "lcVaciaSinServicio";
            tlpNoServidas.SetRowSpan(lcVaciaSinServicio, 2);
            lcVaciaSinServicio.Size = new System.Drawing.Size(153, 48);
            lcVaciaSinServicio.TabIndex = 32;
            lcVaciaSinServicio.Text = "0";
            // 
            // tlpPreniadas
            // 
            tlpPreniadas.BackColor = System.Drawing.Color.FromArgb(30, 83, 95);
            tlpPreniadas.ColumnCount = 2;
            tlpPreniadas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tlpPreniadas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tlpPreniadas.Controls.Add(lcPreniadas, 1, 0);
            tlpPreniadas.Controls.Add(tcPreniadas, 0, 0);
            tlpPreniadas.Dock = DockStyle.Fill;
            tlpPreniadas.ForeColor = System.Drawing.Color.White;
            tlpPreniadas.Location = new System.Drawing.Point(247, 458);
            tlpPreniadas.Margin = new Padding(0);
            tlpPreniadas.Name = "tlpPreniadas";
            tlpPreniadas.Padding = new Padding(3);
            tlpPreniadas.RowCount = 1;
            tlpPreniadas.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPreniadas.Size = new System.Drawing.Size(247, 72);
            tlpPreniadas.TabIndex = 3;
            // 
            // lcPreniadas
            // 
            lcPreniadas.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcPreniadas.Appearance.Font = new System.Drawing.Font("Roboto", 20F, System.Drawing.FontStyle.Bold);
            lcPreniadas.Appearance.ForeColor = System.Drawing.Color.White;
            lcPreniadas.Appearance.Options.UseBackColor = true;
            lcPreniadas.Appearance.Options.UseFont = true;
            lcPreniadas.Appearance.Options.UseForeColor = true;
            lcPreniadas.Appearance.Options.UseTextOptions = true;
            lcPreniadas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcPreniadas.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcPreniadas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcPreniadas.Dock = DockStyle.Fill;
            lcPreniadas.Location = new System.Drawing.Point(99, 3);
            lcPreniadas.Margin = new Padding(0);
            lcPreniadas.Name = "lcPreniadas";
            lcPreniadas.Size = new System.Drawing.Size(145, 66);
            lcPreniadas.TabIndex = 29;
            lcPreniadas.Text = "0";
            // 
            // tcPreniadas
            // 
            tcPreniadas.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcPreniadas.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            tcPreniadas.Appearance.ForeColor = System.Drawing.Color.White;
            tcPreniadas.Appearance.Options.UseBackColor = true;
            tcPreniadas.Appearance.Options.UseFont = true;
            tcPreniadas.Appearance.Options.UseForeColor = true;
            tcPreniadas.Appearance.Options.UseTextOptions = true;
            tcPreniadas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tcPreniadas.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcPreniadas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcPreniadas.Dock = DockStyle.Fill;
            tcPreniadas.Location = new System.Drawing.Point(3, 3);
            tcPreniadas.Margin = new Padding(0);
            tcPreniadas.Name = "tcPreniadas";
            tcPreniadas.Size = new System.Drawing.Size(96, 66);
            tcPreniadas.TabIndex = 28;
            tcPreniadas.Text = "PREÑADAS";
            // 
            // graficoServicios
            // 
            graficoServicios.AppearanceNameSerializable = "Terracotta Pie";
            graficoServicios.BorderOptions.Color = System.Drawing.Color.FromArgb(242, 196, 162);
            graficoServicios.BorderOptions.Thickness = 2;
            tableLayoutPanel1.SetColumnSpan(graficoServicios, 2);
            graficoServicios.Dock = DockStyle.Fill;
            graficoServicios.IndicatorsPaletteName = "Blue Warm";
            graficoServicios.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            graficoServicios.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.Always;
            graficoServicios.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend1.LegendID = 0;
            legend1.Name = "Leyenda1";
            graficoServicios.Legends.AddRange(new DevExpress.XtraCharts.Legend[] { legend1 });
            graficoServicios.Location = new System.Drawing.Point(5, 172);
            graficoServicios.Margin = new Padding(0);
            graficoServicios.Name = "graficoServicios";
            graficoServicios.PaletteName = "Blue Green";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "Leyenda1";
            series1.Name = "Serie1";
            series1.SeriesID = 0;
            series1.View = doughnutSeriesView1;
            graficoServicios.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            graficoServicios.SeriesTemplate.View = doughnutSeriesView2;
            graficoServicios.Size = new System.Drawing.Size(489, 168);
            graficoServicios.TabIndex = 33;
            chartTitle1.DXFont = new DevExpress.Drawing.DXFont("Lato", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            chartTitle1.Text = "Distribución Animales";
            chartTitle1.TitleID = 0;
            graficoServicios.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
            // 
            // tplServicios
            // 
            tplServicios.AutoSize = true;
            tplServicios.BackColor = System.Drawing.Color.Transparent;
            tplServicios.ColumnCount = 4;
            tableLayoutPanel1.SetColumnSpan(tplServicios, 2);
            tplServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tplServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tplServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tplServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tplServicios.Controls.Add(tlpServicios, 0, 0);
            tplServicios.Controls.Add(tlpMinServicios, 1, 0);
            tplServicios.Controls.Add(tlpMaxServicios, 2, 0);
            tplServicios.Controls.Add(tlpPromServicios, 3, 0);
            tplServicios.Dock = DockStyle.Fill;
            tplServicios.Location = new System.Drawing.Point(5, 53);
            tplServicios.Margin = new Padding(0);
            tplServicios.Name = "tplServicios";
            tplServicios.Padding = new Padding(3);
            tplServicios.RowCount = 1;
            tplServicios.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tplServicios.RowStyles.Add(new RowStyle(SizeType.Absolute, 113F));
            tplServicios.Size = new System.Drawing.Size(489, 119);
            tplServicios.TabIndex = 34;
            // 
            // tlpServicios
            // 
            tlpServicios.BackColor = System.Drawing.Color.FromArgb(175, 43, 68, 86);
            tlpServicios.ColumnCount = 2;
            tlpServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            tlpServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpServicios.Controls.Add(tcTotalServicios, 0, 1);
            tlpServicios.Controls.Add(lcTotalServicios, 0, 0);
            tlpServicios.Dock = DockStyle.Fill;
            tlpServicios.Location = new System.Drawing.Point(3, 3);
            tlpServicios.Margin = new Padding(0);
            tlpServicios.Name = "tlpServicios";
            tlpServicios.Padding = new Padding(3);
            tlpServicios.RowCount = 2;
            tlpServicios.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpServicios.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpServicios.Size = new System.Drawing.Size(120, 113);
            tlpServicios.TabIndex = 38;
            // 
            // tcTotalServicios
            // 
            tcTotalServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcTotalServicios.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            tcTotalServicios.Appearance.ForeColor = System.Drawing.Color.White;
            tcTotalServicios.Appearance.Options.UseBackColor = true;
            tcTotalServicios.Appearance.Options.UseFont = true;
            tcTotalServicios.Appearance.Options.UseForeColor = true;
            tcTotalServicios.Appearance.Options.UseTextOptions = true;
            tcTotalServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tcTotalServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcTotalServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tlpServicios.SetColumnSpan(tcTotalServicios, 2);
            tcTotalServicios.Dock = DockStyle.Fill;
            tcTotalServicios.Location = new System.Drawing.Point(3, 90);
            tcTotalServicios.Margin = new Padding(0);
            tcTotalServicios.Name = "tcTotalServicios";
            tcTotalServicios.Size = new System.Drawing.Size(114, 20);
            tcTotalServicios.TabIndex = 42;
            tcTotalServicios.Text = "SERVICIOS";
            // 
            // lcTotalServicios
            // 
            lcTotalServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcTotalServicios.Appearance.Font = new System.Drawing.Font("Roboto", 20F, System.Drawing.FontStyle.Bold);
            lcTotalServicios.Appearance.ForeColor = System.Drawing.Color.White;
            lcTotalServicios.Appearance.Options.UseBackColor = true;
            lcTotalServicios.Appearance.Options.UseFont = true;
            lcTotalServicios.Appearance.Options.UseForeColor = true;
            lcTotalServicios.Appearance.Options.UseTextOptions = true;
            lcTotalServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcTotalServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTotalServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tlpServicios.SetColumnSpan(lcTotalServicios, 2);
            lcTotalServicios.Dock = DockStyle.Fill;
            lcTotalServicios.Location = new System.Drawing.Point(3, 3);
            lcTotalServicios.Margin = new Padding(0);
            lcTotalServicios.Name = "lcTotalServicios";
            lcTotalServicios.Size = new System.Drawing.Size(114, 87);
            lcTotalServicios.TabIndex = 38;
            lcTotalServicios.Text = "0";
            // 
            // tlpMinServicios
            // 
            tlpMinServicios.BackColor = System.Drawing.Color.FromArgb(175, 134, 152, 172);
            tlpMinServicios.ColumnCount = 1;
            tlpMinServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMinServicios.Controls.Add(tcMinServicio, 0, 1);
            tlpMinServicios.Controls.Add(lcMinServicios, 0, 0);
            tlpMinServicios.Dock = DockStyle.Fill;
            tlpMinServicios.Location = new System.Drawing.Point(123, 3);
            tlpMinServicios.Margin = new Padding(0);
            tlpMinServicios.Name = "tlpMinServicios";
            tlpMinServicios.Padding = new Padding(3);
            tlpMinServicios.RowCount = 2;
            tlpMinServicios.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMinServicios.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
            tlpMinServicios.Size = new System.Drawing.Size(120, 113);
            tlpMinServicios.TabIndex = 39;
            // 
            // tcMinServicio
            // 
            tcMinServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcMinServicio.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            tcMinServicio.Appearance.ForeColor = System.Drawing.Color.White;
            tcMinServicio.Appearance.Options.UseBackColor = true;
            tcMinServicio.Appearance.Options.UseFont = true;
            tcMinServicio.Appearance.Options.UseForeColor = true;
            tcMinServicio.Appearance.Options.UseTextOptions = true;
            tcMinServicio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tcMinServicio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcMinServicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcMinServicio.Dock = DockStyle.Fill;
            tcMinServicio.Location = new System.Drawing.Point(3, 91);
            tcMinServicio.Margin = new Padding(0);
            tcMinServicio.Name = "tcMinServicio";
            tcMinServicio.Size = new System.Drawing.Size(114, 19);
            tcMinServicio.TabIndex = 36;
            tcMinServicio.Text = "MIN";
            // 
            // lcMinServicios
            // 
            lcMinServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcMinServicios.Appearance.Font = new System.Drawing.Font("Roboto", 20F, System.Drawing.FontStyle.Bold);
            lcMinServicios.Appearance.ForeColor = System.Drawing.Color.White;
            lcMinServicios.Appearance.Options.UseBackColor = true;
            lcMinServicios.Appearance.Options.UseFont = true;
            lcMinServicios.Appearance.Options.UseForeColor = true;
            lcMinServicios.Appearance.Options.UseTextOptions = true;
            lcMinServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcMinServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcMinServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcMinServicios.Dock = DockStyle.Fill;
            lcMinServicios.Location = new System.Drawing.Point(3, 3);
            lcMinServicios.Margin = new Padding(0);
            lcMinServicios.Name = "lcMinServicios";
            lcMinServicios.Size = new System.Drawing.Size(114, 88);
            lcMinServicios.TabIndex = 35;
            lcMinServicios.Text = "0";
            // 
            // tlpMaxServicios
            // 
            tlpMaxServicios.BackColor = System.Drawing.Color.FromArgb(175, 178, 195, 211);
            tlpMaxServicios.ColumnCount = 1;
            tlpMaxServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMaxServicios.Controls.Add(tcMaxServicio, 0, 1);
            tlpMaxServicios.Controls.Add(lcMaxServicios, 0, 0);
            tlpMaxServicios.Dock = DockStyle.Fill;
            tlpMaxServicios.Location = new System.Drawing.Point(243, 3);
            tlpMaxServicios.Margin = new Padding(0);
            tlpMaxServicios.Name = "tlpMaxServicios";
            tlpMaxServicios.Padding = new Padding(3);
            tlpMaxServicios.RowCount = 2;
            tlpMaxServicios.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMaxServicios.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpMaxServicios.Size = new System.Drawing.Size(120, 113);
            tlpMaxServicios.TabIndex = 41;
            // 
            // tcMaxServicio
            // 
            tcMaxServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcMaxServicio.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            tcMaxServicio.Appearance.ForeColor = System.Drawing.Color.White;
            tcMaxServicio.Appearance.Options.UseBackColor = true;
            tcMaxServicio.Appearance.Options.UseFont = true;
            tcMaxServicio.Appearance.Options.UseForeColor = true;
            tcMaxServicio.Appearance.Options.UseTextOptions = true;
            tcMaxServicio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tcMaxServicio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcMaxServicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcMaxServicio.Dock = DockStyle.Fill;
            tcMaxServicio.Location = new System.Drawing.Point(3, 90);
            tcMaxServicio.Margin = new Padding(0);
            tcMaxServicio.Name = "tcMaxServicio";
            tcMaxServicio.Size = new System.Drawing.Size(114, 20);
            tcMaxServicio.TabIndex = 37;
            tcMaxServicio.Text = "MAX";
            // 
            // lcMaxServicios
            // 
            lcMaxServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcMaxServicios.Appearance.Font = new System.Drawing.Font("Roboto", 20F, System.Drawing.FontStyle.Bold);
            lcMaxServicios.Appearance.ForeColor = System.Drawing.Color.White;
            lcMaxServicios.Appearance.Options.UseBackColor = true;
            lcMaxServicios.Appearance.Options.UseFont = true;
            lcMaxServicios.Appearance.Options.UseForeColor = true;
            lcMaxServicios.Appearance.Options.UseTextOptions = true;
            lcMaxServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcMaxServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcMaxServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcMaxServicios.Dock = DockStyle.Fill;
            lcMaxServicios.Location = new System.Drawing.Point(3, 3);
            lcMaxServicios.Margin = new Padding(0);
            lcMaxServicios.Name = "lcMaxServicios";
            lcMaxServicios.Size = new System.Drawing.Size(114, 87);
            lcMaxServicios.TabIndex = 36;
            lcMaxServicios.Text = "0";
            // 
            // tlpPromServicios
            // 
            tlpPromServicios.BackColor = System.Drawing.Color.FromArgb(75, 101, 183, 171);
            tlpPromServicios.ColumnCount = 1;
            tlpPromServicios.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpPromServicios.Controls.Add(tcPromServicio, 0, 1);
            tlpPromServicios.Controls.Add(lcPromServicios, 0, 0);
            tlpPromServicios.Dock = DockStyle.Fill;
            tlpPromServicios.Location = new System.Drawing.Point(363, 3);
            tlpPromServicios.Margin = new Padding(0);
            tlpPromServicios.Name = "tlpPromServicios";
            tlpPromServicios.Padding = new Padding(3);
            tlpPromServicios.RowCount = 2;
            tlpPromServicios.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPromServicios.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tlpPromServicios.Size = new System.Drawing.Size(123, 113);
            tlpPromServicios.TabIndex = 40;
            // 
            // tcPromServicio
            // 
            tcPromServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcPromServicio.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            tcPromServicio.Appearance.ForeColor = System.Drawing.Color.DimGray;
            tcPromServicio.Appearance.Options.UseBackColor = true;
            tcPromServicio.Appearance.Options.UseFont = true;
            tcPromServicio.Appearance.Options.UseForeColor = true;
            tcPromServicio.Appearance.Options.UseTextOptions = true;
            tcPromServicio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tcPromServicio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcPromServicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcPromServicio.Dock = DockStyle.Fill;
            tcPromServicio.Location = new System.Drawing.Point(3, 88);
            tcPromServicio.Margin = new Padding(0);
            tcPromServicio.Name = "tcPromServicio";
            tcPromServicio.Size = new System.Drawing.Size(117, 22);
            tcPromServicio.TabIndex = 34;
            tcPromServicio.Text = "PROM/ANIMAL";
            // 
            // lcPromServicios
            // 
            lcPromServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcPromServicios.Appearance.Font = new System.Drawing.Font("Roboto", 20F, System.Drawing.FontStyle.Bold);
            lcPromServicios.Appearance.ForeColor = System.Drawing.Color.DimGray;
            lcPromServicios.Appearance.Options.UseBackColor = true;
            lcPromServicios.Appearance.Options.UseFont = true;
            lcPromServicios.Appearance.Options.UseForeColor = true;
            lcPromServicios.Appearance.Options.UseTextOptions = true;
            lcPromServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcPromServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcPromServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcPromServicios.Dock = DockStyle.Fill;
            lcPromServicios.Location = new System.Drawing.Point(3, 3);
            lcPromServicios.Margin = new Padding(0);
            lcPromServicios.Name = "lcPromServicios";
            lcPromServicios.Size = new System.Drawing.Size(117, 85);
            lcPromServicios.TabIndex = 33;
            lcPromServicios.Text = "0";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 2);
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(tcNombre, 0, 0);
            tableLayoutPanel2.Controls.Add(tcEstablecimiento, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(5, 5);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(489, 48);
            tableLayoutPanel2.TabIndex = 37;
            // 
            // tcNombre
            // 
            tcNombre.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcNombre.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            tcNombre.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            tcNombre.Appearance.Options.UseBackColor = true;
            tcNombre.Appearance.Options.UseFont = true;
            tcNombre.Appearance.Options.UseForeColor = true;
            tcNombre.Appearance.Options.UseTextOptions = true;
            tcNombre.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            tcNombre.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcNombre.Dock = DockStyle.Fill;
            tcNombre.Location = new System.Drawing.Point(5, 0);
            tcNombre.Margin = new Padding(5, 0, 0, 0);
            tcNombre.Name = "tcNombre";
            tcNombre.Size = new System.Drawing.Size(484, 24);
            tcNombre.TabIndex = 37;
            tcNombre.Text = "CAMPAÑA/AÑO";
            // 
            // tcEstablecimiento
            // 
            tcEstablecimiento.Appearance.BackColor = System.Drawing.Color.Transparent;
            tcEstablecimiento.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            tcEstablecimiento.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            tcEstablecimiento.Appearance.Options.UseBackColor = true;
            tcEstablecimiento.Appearance.Options.UseFont = true;
            tcEstablecimiento.Appearance.Options.UseForeColor = true;
            tcEstablecimiento.Appearance.Options.UseTextOptions = true;
            tcEstablecimiento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tcEstablecimiento.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tcEstablecimiento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tcEstablecimiento.Dock = DockStyle.Fill;
            tcEstablecimiento.Location = new System.Drawing.Point(5, 24);
            tcEstablecimiento.Margin = new Padding(5, 0, 0, 0);
            tcEstablecimiento.Name = "tcEstablecimiento";
            tcEstablecimiento.Size = new System.Drawing.Size(484, 24);
            tcEstablecimiento.TabIndex = 38;
            tcEstablecimiento.Text = "ESTAB.";
            // 
            // tlpObjetivo
            // 
            tlpObjetivo.BackColor = System.Drawing.Color.FromArgb(175, 43, 68, 86);
            tlpObjetivo.ColumnCount = 2;
            tlpObjetivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpObjetivo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpObjetivo.Controls.Add(lcObjetivo, 0, 0);
            tlpObjetivo.Controls.Add(labelControl2, 0, 0);
            tlpObjetivo.Dock = DockStyle.Fill;
            tlpObjetivo.ForeColor = System.Drawing.Color.White;
            tlpObjetivo.Location = new System.Drawing.Point(5, 458);
            tlpObjetivo.Margin = new Padding(0);
            tlpObjetivo.Name = "tlpObjetivo";
            tlpObjetivo.Padding = new Padding(3);
            tlpObjetivo.RowCount = 1;
            tlpObjetivo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpObjetivo.Size = new System.Drawing.Size(242, 72);
            tlpObjetivo.TabIndex = 38;
            // 
            // lcObjetivo
            // 
            lcObjetivo.Appearance.BackColor = System.Drawing.Color.Transparent;
            lcObjetivo.Appearance.Font = new System.Drawing.Font("Roboto", 20F, System.Drawing.FontStyle.Bold);
            lcObjetivo.Appearance.ForeColor = System.Drawing.Color.White;
            lcObjetivo.Appearance.Options.UseBackColor = true;
            lcObjetivo.Appearance.Options.UseFont = true;
            lcObjetivo.Appearance.Options.UseForeColor = true;
            lcObjetivo.Appearance.Options.UseTextOptions = true;
            lcObjetivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcObjetivo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcObjetivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lcObjetivo.Dock = DockStyle.Fill;
            lcObjetivo.Location = new System.Drawing.Point(121, 3);
            lcObjetivo.Margin = new Padding(0);
            lcObjetivo.Name = "lcObjetivo";
            lcObjetivo.Size = new System.Drawing.Size(118, 66);
            lcObjetivo.TabIndex = 29;
            lcObjetivo.Text = "0";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            labelControl2.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl2.Appearance.Options.UseBackColor = true;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Dock = DockStyle.Fill;
            labelControl2.Location = new System.Drawing.Point(3, 3);
            labelControl2.Margin = new Padding(0);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(118, 66);
            labelControl2.TabIndex = 28;
            labelControl2.Text = "OBJETIVO";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.66102F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.33898F));
            tableLayoutPanel1.Controls.Add(tlpObjetivo, 0, 4);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(tplServicios, 0, 1);
            tableLayoutPanel1.Controls.Add(graficoServicios, 0, 2);
            tableLayoutPanel1.Controls.Add(tlpPreniadas, 1, 4);
            tableLayoutPanel1.Controls.Add(tlEReproductivo, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Font = new System.Drawing.Font("Lato", 9F);
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(5);
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 35.3719F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 24.79339F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.71074F));
            tableLayoutPanel1.Size = new System.Drawing.Size(499, 535);
            tableLayoutPanel1.TabIndex = 5;
            // 
            // UCCampanias
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(0);
            Name = "UCCampanias";
            Size = new System.Drawing.Size(499, 535);
            tlEReproductivo.ResumeLayout(false);
            tlpAnimales.ResumeLayout(false);
            tlpAnimales.PerformLayout();
            tlpVacias.ResumeLayout(false);
            tlpVacias.PerformLayout();
            tlpServidas.ResumeLayout(false);
            tlpServidas.PerformLayout();
            tlpNoServidas.ResumeLayout(false);
            tlpNoServidas.PerformLayout();
            tlpPreniadas.ResumeLayout(false);
            tlpPreniadas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)legend1).EndInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)graficoServicios).EndInit();
            tplServicios.ResumeLayout(false);
            tlpServicios.ResumeLayout(false);
            tlpServicios.PerformLayout();
            tlpMinServicios.ResumeLayout(false);
            tlpMinServicios.PerformLayout();
            tlpMaxServicios.ResumeLayout(false);
            tlpMaxServicios.PerformLayout();
            tlpPromServicios.ResumeLayout(false);
            tlpPromServicios.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tlpObjetivo.ResumeLayout(false);
            tlpObjetivo.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Simple argument and value pair; its property names match the "Argument" and "Value" data
        /// members set on the series.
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
    }
}
