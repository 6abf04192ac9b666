/*
 * Builds a printable A4 services dashboard with DevExpress XtraReports. The page header shows the
 * current establishment and its owner, the detail band holds counters and three charts, and the
 * bottom margin shows page numbers, date and user login. The constructor reads
 * `RepositorioParametros.UsuarioActual` and `EstablecimientoActual`, so both must be set before
 * the report is created. Callers then fill the counters and filter texts with `CargarEncabezado`
 * and each chart with its `Graficar` method before printing. Each `Graficar` method empties its
 * chart first, so calling it again replaces the data rather than adding to it.
 */
namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraCharts;
    using DevExpress.XtraReports.UI;
    using Negocio.Clases;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using static DXApp.Forms.UserControl.UCTableroServicios;

    /// <summary>
    /// Tablero de servicios
    /// </summary>
    public class TableroServiciosV2 : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// The three charts are designed with an empty series array and get their series only at
        /// runtime from the `Graficar` methods.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart graficoDestino;
        private DevExpress.XtraReports.UI.XRChart graficoEstado;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRChart graficoEficiencia;
        public DevExpress.XtraReports.UI.XRLabel lcAnimales1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel lcPartos1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel xrLabel14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel establecimiento;
        private DevExpress.XtraReports.UI.XRLabel xlSubtitulo;
        private DevExpress.XtraReports.UI.XRLabel xlFiltro;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private System.ComponentModel.IContainer components = null;

        public TableroServiciosV2()
        {
            // Must run first, because every control field stays null until `InitializeComponent`
            // creates it.
            this.InitializeComponent();
            
            // Estilo del pie de página
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("roboto", 9.0f, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.DimGray;
            // The doubled braces survive `string.Format` as `{0}` and `{1}`, which `XRPageInfo`
            // later fills with the page number and page total. The date and login are fixed into
            // the text when the report is constructed, not when it prints.
            this.xrPageInfo1.Format = string.Format("Página {{0}} de {{1}}  •  Fecha: {0:dd/MM/yyyy}  •  Usuario: {1}", 
                DateTime.Now, RepositorioParametros.UsuarioActual.Login);
            // `NumberOfTotal` supplies both the current page and the total page count, matching
            // the two placeholders above.
            this.xrPageInfo1.PageInfo = PageInfo.NumberOfTotal;

            // Encabezado
            string propietarioNombre = null;
            // When there is no owner, `propietarioNombre` stays null and `?.` yields null, so the
            // header reads "NAME ()". The establishment name itself is not checked for null.
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                propietarioNombre = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            this.establecimiento.Text = RepositorioParametros.EstablecimientoActual.Nombre.ToUpper() + " (" + propietarioNombre?.ToUpper() + ")";
        }

        /// <summary>
        /// The first argument appears beside the "SERVICIOS" caption, and the second beside
        /// "ANIMALES". `filtro` replaces the designer text of `xlFiltro` entirely. `filtro1` is
        /// prefixed with "FILTRO: ". Both are upper-cased, so a null for either throws.
        /// </summary>
        public void CargarEncabezado(string PartosCrias0,
                                     string Animales0,
                                     string filtro,
                                     string filtro1)
        {
            this.lcPartos1.Text = PartosCrias0;
            this.lcAnimales1.Text = Animales0;
            this.xlFiltro.Text = filtro.ToUpper();
            this.xlSubtitulo.Text = "FILTRO: " + filtro1.ToUpper();
        }

        /// <summary>
        /// Grafica de Efectivos y No Efectivos
        /// </summary>
        public void GraficarEficiencia(List<DXApp.Forms.UserControl.UCTableroServicios.ChartVM> listEfectivos, List<DXApp.Forms.UserControl.UCTableroServicios.ChartVM> listNoEfectivos)
        {
            // Clearing first stops a second call from stacking duplicate series onto the chart.
            this.graficoEficiencia.DataSource = null;
            this.graficoEficiencia.Titles.Clear();
            this.graficoEficiencia.Series.Clear();
            
            // Both series are stacked bars bound to the same argument member, so each argument
            // gets one bar made of two segments. For example, argument "1" with values 10 and 4
            // draws a bar of total 14, green 10 and red 4. The strings "Argument" and "Value" must
            // match the `ChartVM` property names.
            DevExpress.XtraCharts.Series seriesEfectivos = new DevExpress.XtraCharts.Series("Efectivos", ViewType.StackedBar);
            seriesEfectivos.DataSource = listEfectivos;
            seriesEfectivos.ArgumentDataMember = "Argument";
            seriesEfectivos.ValueDataMembers.AddRange(new string[] { "Value" });
            seriesEfectivos.LegendTextPattern = "Efectivos";
            seriesEfectivos.LabelsVisibility = DefaultBoolean.False;
            seriesEfectivos.View.Color = Color.Green;

            DevExpress.XtraCharts.Series seriesNoEfectivos = new DevExpress.XtraCharts.Series("No Efectivos", ViewType.StackedBar);
            seriesNoEfectivos.DataSource = listNoEfectivos;
            seriesNoEfectivos.ArgumentDataMember = "Argument";
            seriesNoEfectivos.ValueDataMembers.AddRange(new string[] { "Value" });
            seriesNoEfectivos.LegendTextPattern = "No Efectivos";
            seriesNoEfectivos.View.Color = Color.Red;
            seriesNoEfectivos.LabelsVisibility = DefaultBoolean.False;

            // These assignments replace the fixed legend texts set above, so the legend text comes
            // from the `{A}` pattern.
            seriesEfectivos.LegendTextPattern = "{A}";
            seriesNoEfectivos.LegendTextPattern = "{A}";

            this.graficoEficiencia.Series.Add(seriesEfectivos);
            this.graficoEficiencia.Series.Add(seriesNoEfectivos);

            // Personalizar el diagrama
            XYDiagram diagramEficiencia = (XYDiagram)this.graficoEficiencia.Diagram;
            diagramEficiencia.AxisX.Title.Text = "Número de Servicio";
            diagramEficiencia.AxisX.Title.Visibility = DefaultBoolean.True;
            diagramEficiencia.AxisY.Title.Text = "Cantidad";
            diagramEficiencia.AxisY.Title.Visibility = DefaultBoolean.True;
            diagramEficiencia.AxisX.Label.TextPattern = "{A}";
            // `AutoGrid` lets the chart skip argument labels when there are too many to fit.
            diagramEficiencia.AxisX.QualitativeScaleOptions.AutoGrid = true;
        }

        /// <summary>
        /// Draws a pie with three fixed slices whose sizes are proportional to the counts. For
        /// example, 30, 10 and 5 give the "Preñada" slice 30/45, about 67%. `Series[0]` is the
        /// series just added, since the collection was cleared first.
        /// </summary>
        public void GraficarEstado(int preñada, int vacia, int ne)
        {
            this.graficoEstado.DataSource = null;
            this.graficoEstado.Titles.Clear();
            this.graficoEstado.Series.Clear();
            
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series("Estado", ViewType.Pie);

            // Familia de gráfico de prenez
            this.graficoEstado.Series.Add(series);

            this.graficoEstado.Series[0].Points.Add(new SeriesPoint("Preñada", preñada) { Color = Color.Green });
            this.graficoEstado.Series[0].Points.Add(new SeriesPoint("Vacía", vacia) { Color = Color.Red });
            this.graficoEstado.Series[0].Points.Add(new SeriesPoint("No Ev.", ne) { Color = Color.DarkGray });

            series.LegendTextPattern = "{A}";
            series.ValueScaleType = ScaleType.Numerical;
        }

        /// <summary>
        /// Draws the same kind of pie as `GraficarEstado`, with four fixed slices. The series name
        /// "Sexo" does not show in the legend, because the legend pattern uses each point's
        /// argument.
        /// </summary>
        public void GraficarDestino(int gestando, int perdida, int parto, int descarte)
        {
            this.graficoDestino.DataSource = null;
            this.graficoDestino.Titles.Clear();
            this.graficoDestino.Series.Clear();
            
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series("Sexo", ViewType.Pie);

            this.graficoDestino.Series.Add(series1);
            
            this.graficoDestino.Series[0].Points.Add(new SeriesPoint("Gestando", gestando) { Color = Color.GreenYellow });
            this.graficoDestino.Series[0].Points.Add(new SeriesPoint("Perdida", perdida) { Color = Color.Orange });
            this.graficoDestino.Series[0].Points.Add(new SeriesPoint("Parto", parto) { Color = Color.Green });
            this.graficoDestino.Series[0].Points.Add(new SeriesPoint("Descarte", descarte) { Color = Color.Red });

            series1.ValueScaleType = ScaleType.Numerical;
            series1.LegendTextPattern = "{A}";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Positions and sizes use the default report unit of hundredths of an
        /// inch, so 827 by 1169 is the A4 page. The margin band heights equal the top and bottom
        /// values in `Margins`. `BeginInit` and `EndInit` bracket the chart setup so the charts
        /// apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableroServiciosV2));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.graficoDestino = new DevExpress.XtraReports.UI.XRChart();
            this.graficoEstado = new DevExpress.XtraReports.UI.XRChart();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.graficoEficiencia = new DevExpress.XtraReports.UI.XRChart();
            this.lcAnimales1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPartos1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.establecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSubtitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xlFiltro = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEficiencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 16.66667F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrLabel12});
            this.BottomMargin.HeightF = 60.18848F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(276.3955F, 4.952749F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(513.5416F, 23.00001F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.BackColor = System.Drawing.Color.Empty;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xrLabel12.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.95277F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(789.9372F, 22.23636F);
            this.xrLabel12.StylePriority.UseBackColor = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseForeColor = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Documento generado automáticamente por Cria-R Gestión de Rodeos";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrLabel9,
            this.graficoDestino,
            this.graficoEstado,
            this.xrLabel11,
            this.graficoEficiencia,
            this.lcAnimales1,
            this.xrLabel3,
            this.lcPartos1,
            this.xrPictureBox1,
            this.xrLabel4,
            this.xrLabel8,
            this.xrLabel16,
            this.xrLabel14,
            this.xrLabel15});
            this.Detail.HeightF = 977.0833F;
            this.Detail.Name = "Detail";
            // 
            // xrLabel10
            // 
            this.xrLabel10.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel10.ForeColor = System.Drawing.Color.Black;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 54.5833F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(362F, 36.88F);
            this.xrLabel10.StylePriority.UseBackColor = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "ESTADO DE LOS SERVICIOS";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(409.3774F, 54.5833F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(361.9962F, 36.875F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "DESTINO DE LOS SERVICIOS";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // graficoDestino
            // 
            this.graficoDestino.BackColor = System.Drawing.Color.Transparent;
            this.graficoDestino.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            this.graficoDestino.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.graficoDestino.IndicatorsPaletteName = "Green";
            this.graficoDestino.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.graficoDestino.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDestino.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.graficoDestino.LocationFloat = new DevExpress.Utils.PointFloat(409.3774F, 110.3014F);
            this.graficoDestino.Name = "graficoDestino";
            this.graficoDestino.PaletteName = "Blue Green";
            this.graficoDestino.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.graficoDestino.SizeF = new System.Drawing.SizeF(377.6212F, 221.21F);
            this.graficoDestino.StylePriority.UseBackColor = false;
            this.graficoDestino.StylePriority.UseBorderColor = false;
            // 
            // graficoEstado
            // 
            this.graficoEstado.BackColor = System.Drawing.Color.Transparent;
            this.graficoEstado.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            this.graficoEstado.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.graficoEstado.IndicatorsPaletteName = "Green";
            this.graficoEstado.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.graficoEstado.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoEstado.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.graficoEstado.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 110.3014F);
            this.graficoEstado.Name = "graficoEstado";
            this.graficoEstado.PaletteName = "Blue Green";
            this.graficoEstado.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.graficoEstado.SizeF = new System.Drawing.SizeF(377.62F, 221.21F);
            this.graficoEstado.StylePriority.UseBackColor = false;
            this.graficoEstado.StylePriority.UseBorderColor = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel11.ForeColor = System.Drawing.Color.Black;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 377.3125F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(761.3736F, 36.88F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "EFICIENCIA SEGUN EL NUMERO DE SERVICIO";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // graficoEficiencia
            // 
            this.graficoEficiencia.BackColor = System.Drawing.Color.Transparent;
            this.graficoEficiencia.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            this.graficoEficiencia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.graficoEficiencia.IndicatorsPaletteName = "Green";
            this.graficoEficiencia.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.graficoEficiencia.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoEficiencia.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.graficoEficiencia.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 438.4562F);
            this.graficoEficiencia.Name = "graficoEficiencia";
            this.graficoEficiencia.PaletteName = "Blue Green";
            this.graficoEficiencia.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.graficoEficiencia.SizeF = new System.Drawing.SizeF(776.0417F, 221.21F);
            this.graficoEficiencia.StylePriority.UseBackColor = false;
            this.graficoEficiencia.StylePriority.UseBorderColor = false;
            // 
            // lcAnimales1
            // 
            this.lcAnimales1.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.lcAnimales1.BorderColor = System.Drawing.Color.White;
            this.lcAnimales1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcAnimales1.BorderWidth = 2F;
            this.lcAnimales1.Font = new DevExpress.Drawing.DXFont("roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcAnimales1.ForeColor = System.Drawing.Color.Black;
            this.lcAnimales1.LocationFloat = new DevExpress.Utils.PointFloat(632.9167F, 2.95639E-05F);
            this.lcAnimales1.Multiline = true;
            this.lcAnimales1.Name = "lcAnimales1";
            this.lcAnimales1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcAnimales1.SizeF = new System.Drawing.SizeF(153.1251F, 40F);
            this.lcAnimales1.StylePriority.UseBackColor = false;
            this.lcAnimales1.StylePriority.UseBorderColor = false;
            this.lcAnimales1.StylePriority.UseBorders = false;
            this.lcAnimales1.StylePriority.UseBorderWidth = false;
            this.lcAnimales1.StylePriority.UseFont = false;
            this.lcAnimales1.StylePriority.UseForeColor = false;
            this.lcAnimales1.StylePriority.UseTextAlignment = false;
            this.lcAnimales1.Text = "0";
            this.lcAnimales1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.xrLabel3.BorderColor = System.Drawing.Color.White;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel3.BorderWidth = 2F;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.Color.Black;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(404.7915F, 0F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(228.1252F, 40F);
            this.xrLabel3.StylePriority.UseBackColor = false;
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseBorderWidth = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "ANIMALES";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPartos1
            // 
            this.lcPartos1.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.lcPartos1.BorderColor = System.Drawing.Color.White;
            this.lcPartos1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPartos1.BorderWidth = 2F;
            this.lcPartos1.Font = new DevExpress.Drawing.DXFont("roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcPartos1.ForeColor = System.Drawing.Color.Black;
            this.lcPartos1.LocationFloat = new DevExpress.Utils.PointFloat(256.7927F, 2.95639E-05F);
            this.lcPartos1.Multiline = true;
            this.lcPartos1.Name = "lcPartos1";
            this.lcPartos1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPartos1.SizeF = new System.Drawing.SizeF(147.9988F, 39.99998F);
            this.lcPartos1.StylePriority.UseBackColor = false;
            this.lcPartos1.StylePriority.UseBorderColor = false;
            this.lcPartos1.StylePriority.UseBorders = false;
            this.lcPartos1.StylePriority.UseBorderWidth = false;
            this.lcPartos1.StylePriority.UseFont = false;
            this.lcPartos1.StylePriority.UseForeColor = false;
            this.lcPartos1.StylePriority.UseTextAlignment = false;
            this.lcPartos1.Text = "0";
            this.lcPartos1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(44.29272F, 39.99998F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox1.StylePriority.UseBackColor = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.xrLabel4.BorderColor = System.Drawing.Color.White;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel4.BorderWidth = 2F;
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(44.29272F, 0F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(212.5F, 40F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseBorderColor = false;
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseBorderWidth = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "SERVICIOS";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(20F, 10.00001F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(777F, 37.33361F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel16.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(31.58398F, 385F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(758.3517F, 38.22F);
            this.xrLabel16.StylePriority.UseBackColor = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseForeColor = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel14.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(430.0052F, 60.62361F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(359.9305F, 38.21943F);
            this.xrLabel14.StylePriority.UseBackColor = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseForeColor = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel15.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(27.68999F, 60.62298F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(359.93F, 38.22F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseForeColor = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.establecimiento,
            this.xlSubtitulo,
            this.xlFiltro,
            this.xrPictureBox5,
            this.xrLabel1});
            this.PageHeader.HeightF = 126.5416F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.PageHeader.StylePriority.UsePadding = false;
            // 
            // establecimiento
            // 
            this.establecimiento.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            this.establecimiento.Font = new DevExpress.Drawing.DXFont("Roboto", 8F);
            this.establecimiento.ForeColor = System.Drawing.Color.DimGray;
            this.establecimiento.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.establecimiento.Multiline = true;
            this.establecimiento.Name = "establecimiento";
            this.establecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.establecimiento.SizeF = new System.Drawing.SizeF(797.132F, 22.23636F);
            this.establecimiento.StylePriority.UseBackColor = false;
            this.establecimiento.StylePriority.UseFont = false;
            this.establecimiento.StylePriority.UseForeColor = false;
            this.establecimiento.StylePriority.UseTextAlignment = false;
            this.establecimiento.Text = "Cria-R (Sistema de Gestión de Rodeos de Crías)";
            this.establecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlSubtitulo
            // 
            this.xlSubtitulo.BackColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderWidth = 0F;
            this.xlSubtitulo.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xlSubtitulo.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            this.xlSubtitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.99637F);
            this.xlSubtitulo.Multiline = true;
            this.xlSubtitulo.Name = "xlSubtitulo";
            this.xlSubtitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xlSubtitulo.SizeF = new System.Drawing.SizeF(796.83F, 33.52715F);
            this.xlSubtitulo.StylePriority.UseBackColor = false;
            this.xlSubtitulo.StylePriority.UseBorderColor = false;
            this.xlSubtitulo.StylePriority.UseBorderWidth = false;
            this.xlSubtitulo.StylePriority.UseFont = false;
            this.xlSubtitulo.StylePriority.UseForeColor = false;
            this.xlSubtitulo.StylePriority.UsePadding = false;
            this.xlSubtitulo.StylePriority.UseTextAlignment = false;
            this.xlSubtitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlFiltro
            // 
            this.xlFiltro.BackColor = System.Drawing.Color.Empty;
            this.xlFiltro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlFiltro.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xlFiltro.ForeColor = System.Drawing.Color.DimGray;
            this.xlFiltro.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102.5235F);
            this.xlFiltro.Multiline = true;
            this.xlFiltro.Name = "xlFiltro";
            this.xlFiltro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlFiltro.SizeF = new System.Drawing.SizeF(796.83F, 22.23637F);
            this.xlFiltro.StylePriority.UseBackColor = false;
            this.xlFiltro.StylePriority.UseBorders = false;
            this.xlFiltro.StylePriority.UseFont = false;
            this.xlFiltro.StylePriority.UseForeColor = false;
            this.xlFiltro.StylePriority.UseTextAlignment = false;
            this.xlFiltro.Text = "FILTROS APLICADOS: ";
            this.xlFiltro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox5.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed, true);
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.23638F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(51.67F, 46.76F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.23636F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(797F, 46.76F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "LISTADO DE SERVICIOS (TABLERO)";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TableroServiciosV2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.PageHeader});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(12F, 17F, 16.66667F, 60.18848F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "24.1";
            ((System.ComponentModel.ISupportInitialize)(this.graficoDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEficiencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
