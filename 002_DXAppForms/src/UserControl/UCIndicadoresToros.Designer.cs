using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DXApp.Forms.UserControl
{
    partial class UCIndicadoresToros
    {


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCIndicadoresToros));
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView3 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView4 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel3 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView3 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel5 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView4 = new DevExpress.XtraCharts.PieSeriesView();
            this.tlContenido = new System.Windows.Forms.TableLayoutPanel();
            this.tlHijosYServicios = new System.Windows.Forms.TableLayoutPanel();
            this.tlHijos = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lcTituloAnimales = new DevExpress.XtraEditors.LabelControl();
            this.lCantidadTotal = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lCantidadMachos = new DevExpress.XtraEditors.LabelControl();
            this.lPorcentajeMachos = new DevExpress.XtraEditors.LabelControl();
            this.lcTituloDistribucionMachos = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lPorcentajeHembras = new DevExpress.XtraEditors.LabelControl();
            this.lCantidadHembras = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lPorcentajeSS = new DevExpress.XtraEditors.LabelControl();
            this.lCantidadSS = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tlServicios = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lCantidadServicios = new DevExpress.XtraEditors.LabelControl();
            this.graficoServicios = new DevExpress.XtraCharts.ChartControl();
            this.tlFacilidadYServEfectivos = new System.Windows.Forms.TableLayoutPanel();
            this.tlEfectivos = new System.Windows.Forms.TableLayoutPanel();
            this.tlpGestando = new System.Windows.Forms.TableLayoutPanel();
            this.lcGestandoPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lgestando = new DevExpress.XtraEditors.LabelControl();
            this.tlpAbortos = new System.Windows.Forms.TableLayoutPanel();
            this.lcTerminadoEnAbortoTítulo = new DevExpress.XtraEditors.LabelControl();
            this.lcTerminadoEnAbortoCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcTerminadoEnAbortoPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.tlpPartos = new System.Windows.Forms.TableLayoutPanel();
            this.lcTerminadosEnPartoTítulo = new DevExpress.XtraEditors.LabelControl();
            this.lcTerminadosEnPartoCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcTerminadosEnPartoPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.imageIndicatorComponent2 = new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent();
            this.labelComponentEfectivos = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponentEfectivos = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponentEfectivos = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.graficoEfectivos = new DevExpress.XtraCharts.ChartControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ftFacilidad = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge14 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.imageIndicatorComponent1 = new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent();
            this.labelComponentFacilidad = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponentFacilidad = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponentFacilidad = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.tlDudosos = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPendientes = new System.Windows.Forms.TableLayoutPanel();
            this.lcDudosoPendienteDeEvaluaciónPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.lcDudosoPendienteDeEvaluaciónCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcDudosoPendienteDeEvaluaciónTítulo = new DevExpress.XtraEditors.LabelControl();
            this.tlpRetenidos = new System.Windows.Forms.TableLayoutPanel();
            this.lcDudosoRetenidoPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.lcDudosoRetenidoCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcDudosoRetenidoTítulo = new DevExpress.XtraEditors.LabelControl();
            this.tlpRecientes = new System.Windows.Forms.TableLayoutPanel();
            this.lcDudosoRecientePorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.lcDudosoRecienteCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcDudosoRecienteTítulo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge2 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.imageIndicatorComponent3 = new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent();
            this.labelComponentDudosos = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponentDudosos = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponentDudosos = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.graficoDudosos = new DevExpress.XtraCharts.ChartControl();
            this.tlNoEfectivos = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tlpNENEvaluado = new System.Windows.Forms.TableLayoutPanel();
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.lcServicioNoEfectivoNoEvaluadoCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcServicioNoEfectivoNoEvaluadoTítulo = new DevExpress.XtraEditors.LabelControl();
            this.tlpNEEvaluado = new System.Windows.Forms.TableLayoutPanel();
            this.lcServicioNoEfectivoEvaluadoPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.lcServicioNoEfectivoEvaluadoCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcServicioNoEfectivoEvaluadoTítulo = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl3 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge3 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.imageIndicatorComponent4 = new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent();
            this.labelComponentNE = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponentNE = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponentNE = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.graficoNE = new DevExpress.XtraCharts.ChartControl();
            this.tlContenido.SuspendLayout();
            this.tlHijosYServicios.SuspendLayout();
            this.tlHijos.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tlServicios.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView4)).BeginInit();
            this.tlFacilidadYServEfectivos.SuspendLayout();
            this.tlEfectivos.SuspendLayout();
            this.tlpGestando.SuspendLayout();
            this.tlpAbortos.SuspendLayout();
            this.tlpPartos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponentEfectivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentEfectivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentEfectivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEfectivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            this.ftFacilidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponentFacilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentFacilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentFacilidad)).BeginInit();
            this.tlDudosos.SuspendLayout();
            this.tlpPendientes.SuspendLayout();
            this.tlpRetenidos.SuspendLayout();
            this.tlpRecientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponentDudosos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentDudosos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentDudosos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDudosos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).BeginInit();
            this.tlNoEfectivos.SuspendLayout();
            this.tlpNENEvaluado.SuspendLayout();
            this.tlpNEEvaluado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponentNE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentNE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentNE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoNE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).BeginInit();
            this.SuspendLayout();
            // 
            // tlContenido
            // 
            this.tlContenido.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
            this.tlContenido.ColumnCount = 1;
            this.tlContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContenido.Controls.Add(this.tlHijosYServicios, 0, 0);
            this.tlContenido.Controls.Add(this.tlFacilidadYServEfectivos, 0, 1);
            this.tlContenido.Controls.Add(this.tlDudosos, 0, 2);
            this.tlContenido.Controls.Add(this.tlNoEfectivos, 0, 3);
            this.tlContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlContenido.Location = new System.Drawing.Point(0, 0);
            this.tlContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlContenido.Name = "tlContenido";
            this.tlContenido.Padding = new System.Windows.Forms.Padding(5);
            this.tlContenido.RowCount = 4;
            this.tlContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContenido.Size = new System.Drawing.Size(1147, 714);
            this.tlContenido.TabIndex = 0;
            // 
            // tlHijosYServicios
            // 
            this.tlHijosYServicios.ColumnCount = 2;
            this.tlHijosYServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlHijosYServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlHijosYServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlHijosYServicios.Controls.Add(this.tlHijos, 0, 0);
            this.tlHijosYServicios.Controls.Add(this.tlServicios, 2, 0);
            this.tlHijosYServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlHijosYServicios.Location = new System.Drawing.Point(5, 5);
            this.tlHijosYServicios.Margin = new System.Windows.Forms.Padding(0);
            this.tlHijosYServicios.Name = "tlHijosYServicios";
            this.tlHijosYServicios.Padding = new System.Windows.Forms.Padding(3);
            this.tlHijosYServicios.RowCount = 1;
            this.tlHijosYServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlHijosYServicios.Size = new System.Drawing.Size(1137, 176);
            this.tlHijosYServicios.TabIndex = 0;
            // 
            // tlHijos
            // 
            this.tlHijos.BackColor = System.Drawing.Color.Transparent;
            this.tlHijos.ColumnCount = 4;
            this.tlHijos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlHijos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlHijos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlHijos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlHijos.Controls.Add(this.labelControl2, 0, 0);
            this.tlHijos.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tlHijos.Controls.Add(this.tableLayoutPanel3, 1, 1);
            this.tlHijos.Controls.Add(this.tableLayoutPanel4, 2, 1);
            this.tlHijos.Controls.Add(this.tableLayoutPanel6, 3, 1);
            this.tlHijos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlHijos.Location = new System.Drawing.Point(8, 8);
            this.tlHijos.Margin = new System.Windows.Forms.Padding(5);
            this.tlHijos.Name = "tlHijos";
            this.tlHijos.RowCount = 2;
            this.tlHijos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlHijos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlHijos.Size = new System.Drawing.Size(612, 160);
            this.tlHijos.TabIndex = 18;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.tlHijos.SetColumnSpan(this.labelControl2, 4);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(612, 20);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Información sobre Hijos";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.7204285F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.27957F));
            this.tableLayoutPanel5.Controls.Add(this.pictureEdit1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.lcTituloAnimales, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lCantidadTotal, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(153, 140);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = global::DXApp.Properties.Resources.CRIAR__animales;
            this.pictureEdit1.Location = new System.Drawing.Point(3, 84);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(30, 30);
            this.pictureEdit1.Size = new System.Drawing.Size(46, 53);
            this.pictureEdit1.TabIndex = 25;
            // 
            // lcTituloAnimales
            // 
            this.lcTituloAnimales.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTituloAnimales.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.lcTituloAnimales.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTituloAnimales.Appearance.Options.UseBackColor = true;
            this.lcTituloAnimales.Appearance.Options.UseFont = true;
            this.lcTituloAnimales.Appearance.Options.UseForeColor = true;
            this.lcTituloAnimales.Appearance.Options.UseTextOptions = true;
            this.lcTituloAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTituloAnimales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTituloAnimales.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcTituloAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTituloAnimales.Location = new System.Drawing.Point(49, 84);
            this.lcTituloAnimales.Margin = new System.Windows.Forms.Padding(0);
            this.lcTituloAnimales.Name = "lcTituloAnimales";
            this.lcTituloAnimales.Size = new System.Drawing.Size(101, 53);
            this.lcTituloAnimales.TabIndex = 22;
            this.lcTituloAnimales.Text = "Totales";
            // 
            // lCantidadTotal
            // 
            this.lCantidadTotal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lCantidadTotal.Appearance.Font = new System.Drawing.Font("Lato", 25F, System.Drawing.FontStyle.Bold);
            this.lCantidadTotal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lCantidadTotal.Appearance.Options.UseBackColor = true;
            this.lCantidadTotal.Appearance.Options.UseFont = true;
            this.lCantidadTotal.Appearance.Options.UseForeColor = true;
            this.lCantidadTotal.Appearance.Options.UseTextOptions = true;
            this.lCantidadTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lCantidadTotal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lCantidadTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanel5.SetColumnSpan(this.lCantidadTotal, 2);
            this.lCantidadTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCantidadTotal.Location = new System.Drawing.Point(3, 3);
            this.lCantidadTotal.Margin = new System.Windows.Forms.Padding(0);
            this.lCantidadTotal.Name = "lCantidadTotal";
            this.lCantidadTotal.Size = new System.Drawing.Size(147, 81);
            this.lCantidadTotal.TabIndex = 16;
            this.lCantidadTotal.Text = "0";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(175, 0, 92, 117);
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel3.Controls.Add(this.lCantidadMachos, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lPorcentajeMachos, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lcTituloDistribucionMachos, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(153, 20);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(153, 140);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // lCantidadMachos
            // 
            this.lCantidadMachos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lCantidadMachos.Appearance.Font = new System.Drawing.Font("Lato", 25F, System.Drawing.FontStyle.Bold);
            this.lCantidadMachos.Appearance.ForeColor = System.Drawing.Color.White;
            this.lCantidadMachos.Appearance.Options.UseBackColor = true;
            this.lCantidadMachos.Appearance.Options.UseFont = true;
            this.lCantidadMachos.Appearance.Options.UseForeColor = true;
            this.lCantidadMachos.Appearance.Options.UseTextOptions = true;
            this.lCantidadMachos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lCantidadMachos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lCantidadMachos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lCantidadMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCantidadMachos.Location = new System.Drawing.Point(3, 3);
            this.lCantidadMachos.Margin = new System.Windows.Forms.Padding(0);
            this.lCantidadMachos.Name = "lCantidadMachos";
            this.lCantidadMachos.Size = new System.Drawing.Size(66, 81);
            this.lCantidadMachos.TabIndex = 25;
            this.lCantidadMachos.Text = "0";
            // 
            // lPorcentajeMachos
            // 
            this.lPorcentajeMachos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lPorcentajeMachos.Appearance.Font = new System.Drawing.Font("Lato", 20F, System.Drawing.FontStyle.Bold);
            this.lPorcentajeMachos.Appearance.ForeColor = System.Drawing.Color.White;
            this.lPorcentajeMachos.Appearance.Options.UseBackColor = true;
            this.lPorcentajeMachos.Appearance.Options.UseFont = true;
            this.lPorcentajeMachos.Appearance.Options.UseForeColor = true;
            this.lPorcentajeMachos.Appearance.Options.UseTextOptions = true;
            this.lPorcentajeMachos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lPorcentajeMachos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lPorcentajeMachos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lPorcentajeMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPorcentajeMachos.Location = new System.Drawing.Point(69, 3);
            this.lPorcentajeMachos.Margin = new System.Windows.Forms.Padding(0);
            this.lPorcentajeMachos.Name = "lPorcentajeMachos";
            this.lPorcentajeMachos.Size = new System.Drawing.Size(81, 81);
            this.lPorcentajeMachos.TabIndex = 27;
            this.lPorcentajeMachos.Text = "0 %";
            // 
            // lcTituloDistribucionMachos
            // 
            this.lcTituloDistribucionMachos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTituloDistribucionMachos.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.lcTituloDistribucionMachos.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTituloDistribucionMachos.Appearance.Options.UseBackColor = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseFont = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseForeColor = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseTextOptions = true;
            this.lcTituloDistribucionMachos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTituloDistribucionMachos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTituloDistribucionMachos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanel3.SetColumnSpan(this.lcTituloDistribucionMachos, 2);
            this.lcTituloDistribucionMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTituloDistribucionMachos.Location = new System.Drawing.Point(3, 84);
            this.lcTituloDistribucionMachos.Margin = new System.Windows.Forms.Padding(0);
            this.lcTituloDistribucionMachos.Name = "lcTituloDistribucionMachos";
            this.lcTituloDistribucionMachos.Size = new System.Drawing.Size(147, 53);
            this.lcTituloDistribucionMachos.TabIndex = 28;
            this.lcTituloDistribucionMachos.Text = "Machos";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(175, 0, 127, 159);
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel4.Controls.Add(this.lPorcentajeHembras, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lCantidadHembras, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(306, 20);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(153, 140);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // lPorcentajeHembras
            // 
            this.lPorcentajeHembras.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lPorcentajeHembras.Appearance.Font = new System.Drawing.Font("Lato", 20F, System.Drawing.FontStyle.Bold);
            this.lPorcentajeHembras.Appearance.ForeColor = System.Drawing.Color.White;
            this.lPorcentajeHembras.Appearance.Options.UseBackColor = true;
            this.lPorcentajeHembras.Appearance.Options.UseFont = true;
            this.lPorcentajeHembras.Appearance.Options.UseForeColor = true;
            this.lPorcentajeHembras.Appearance.Options.UseTextOptions = true;
            this.lPorcentajeHembras.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lPorcentajeHembras.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lPorcentajeHembras.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lPorcentajeHembras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPorcentajeHembras.Location = new System.Drawing.Point(69, 3);
            this.lPorcentajeHembras.Margin = new System.Windows.Forms.Padding(0);
            this.lPorcentajeHembras.Name = "lPorcentajeHembras";
            this.lPorcentajeHembras.Size = new System.Drawing.Size(81, 81);
            this.lPorcentajeHembras.TabIndex = 30;
            this.lPorcentajeHembras.Text = "0 %";
            // 
            // lCantidadHembras
            // 
            this.lCantidadHembras.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lCantidadHembras.Appearance.Font = new System.Drawing.Font("Lato", 25F, System.Drawing.FontStyle.Bold);
            this.lCantidadHembras.Appearance.ForeColor = System.Drawing.Color.White;
            this.lCantidadHembras.Appearance.Options.UseBackColor = true;
            this.lCantidadHembras.Appearance.Options.UseFont = true;
            this.lCantidadHembras.Appearance.Options.UseForeColor = true;
            this.lCantidadHembras.Appearance.Options.UseTextOptions = true;
            this.lCantidadHembras.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lCantidadHembras.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lCantidadHembras.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lCantidadHembras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCantidadHembras.Location = new System.Drawing.Point(3, 3);
            this.lCantidadHembras.Margin = new System.Windows.Forms.Padding(0);
            this.lCantidadHembras.Name = "lCantidadHembras";
            this.lCantidadHembras.Size = new System.Drawing.Size(66, 81);
            this.lCantidadHembras.TabIndex = 29;
            this.lCantidadHembras.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanel4.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 84);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(147, 53);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Hembras";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(175, 46, 182, 204);
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel6.Controls.Add(this.lPorcentajeSS, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lCantidadSS, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelControl5, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(459, 20);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(153, 140);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // lPorcentajeSS
            // 
            this.lPorcentajeSS.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lPorcentajeSS.Appearance.Font = new System.Drawing.Font("Lato", 20F, System.Drawing.FontStyle.Bold);
            this.lPorcentajeSS.Appearance.ForeColor = System.Drawing.Color.White;
            this.lPorcentajeSS.Appearance.Options.UseBackColor = true;
            this.lPorcentajeSS.Appearance.Options.UseFont = true;
            this.lPorcentajeSS.Appearance.Options.UseForeColor = true;
            this.lPorcentajeSS.Appearance.Options.UseTextOptions = true;
            this.lPorcentajeSS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lPorcentajeSS.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lPorcentajeSS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lPorcentajeSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPorcentajeSS.Location = new System.Drawing.Point(69, 3);
            this.lPorcentajeSS.Margin = new System.Windows.Forms.Padding(0);
            this.lPorcentajeSS.Name = "lPorcentajeSS";
            this.lPorcentajeSS.Size = new System.Drawing.Size(81, 81);
            this.lPorcentajeSS.TabIndex = 30;
            this.lPorcentajeSS.Text = "0 %";
            // 
            // lCantidadSS
            // 
            this.lCantidadSS.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lCantidadSS.Appearance.Font = new System.Drawing.Font("Lato", 25F, System.Drawing.FontStyle.Bold);
            this.lCantidadSS.Appearance.ForeColor = System.Drawing.Color.White;
            this.lCantidadSS.Appearance.Options.UseBackColor = true;
            this.lCantidadSS.Appearance.Options.UseFont = true;
            this.lCantidadSS.Appearance.Options.UseForeColor = true;
            this.lCantidadSS.Appearance.Options.UseTextOptions = true;
            this.lCantidadSS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lCantidadSS.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lCantidadSS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lCantidadSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCantidadSS.Location = new System.Drawing.Point(3, 3);
            this.lCantidadSS.Margin = new System.Windows.Forms.Padding(0);
            this.lCantidadSS.Name = "lCantidadSS";
            this.lCantidadSS.Size = new System.Drawing.Size(66, 81);
            this.lCantidadSS.TabIndex = 29;
            this.lCantidadSS.Text = "0";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanel6.SetColumnSpan(this.labelControl5, 2);
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(3, 84);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(147, 53);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "Sin Sexo";
            // 
            // tlServicios
            // 
            this.tlServicios.BackColor = System.Drawing.Color.Transparent;
            this.tlServicios.ColumnCount = 2;
            this.tlServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.tlServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.72727F));
            this.tlServicios.Controls.Add(this.labelControl3, 0, 0);
            this.tlServicios.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tlServicios.Controls.Add(this.graficoServicios, 1, 1);
            this.tlServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlServicios.Location = new System.Drawing.Point(630, 8);
            this.tlServicios.Margin = new System.Windows.Forms.Padding(5);
            this.tlServicios.Name = "tlServicios";
            this.tlServicios.RowCount = 2;
            this.tlServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlServicios.Size = new System.Drawing.Size(499, 160);
            this.tlServicios.TabIndex = 19;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.tlServicios.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(499, 20);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "Análisis de los Servicios";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.pictureEdit4, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.labelControl4, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.lCantidadServicios, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(136, 140);
            this.tableLayoutPanel7.TabIndex = 33;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(3, 93);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(175, 43, 68, 86);
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit4.Size = new System.Drawing.Size(65, 44);
            this.pictureEdit4.TabIndex = 25;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(175, 43, 68, 86);
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(68, 93);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 44);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "Totales";
            // 
            // lCantidadServicios
            // 
            this.lCantidadServicios.Appearance.BackColor = System.Drawing.Color.FromArgb(175, 43, 68, 86);
            this.lCantidadServicios.Appearance.Font = new System.Drawing.Font("Lato", 25F, System.Drawing.FontStyle.Bold);
            this.lCantidadServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.lCantidadServicios.Appearance.Options.UseBackColor = true;
            this.lCantidadServicios.Appearance.Options.UseFont = true;
            this.lCantidadServicios.Appearance.Options.UseForeColor = true;
            this.lCantidadServicios.Appearance.Options.UseTextOptions = true;
            this.lCantidadServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lCantidadServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lCantidadServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanel7.SetColumnSpan(this.lCantidadServicios, 2);
            this.lCantidadServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCantidadServicios.Location = new System.Drawing.Point(3, 3);
            this.lCantidadServicios.Margin = new System.Windows.Forms.Padding(0);
            this.lCantidadServicios.Name = "lCantidadServicios";
            this.tableLayoutPanel7.SetRowSpan(this.lCantidadServicios, 2);
            this.lCantidadServicios.Size = new System.Drawing.Size(130, 90);
            this.lCantidadServicios.TabIndex = 16;
            this.lCantidadServicios.Text = "0";
            // 
            // graficoServicios
            // 
            this.graficoServicios.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoServicios.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.Never;
            this.graficoServicios.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.graficoServicios.Location = new System.Drawing.Point(136, 20);
            this.graficoServicios.Margin = new System.Windows.Forms.Padding(0);
            this.graficoServicios.Name = "graficoServicios";
            this.graficoServicios.PaletteName = "Black and White";
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Name = "Serie1";
            series2.SeriesID = 0;
            series2.View = doughnutSeriesView3;
            this.graficoServicios.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series2 };
            this.graficoServicios.SeriesTemplate.View = doughnutSeriesView4;
            this.graficoServicios.Size = new System.Drawing.Size(363, 140);
            this.graficoServicios.TabIndex = 32;
            chartTitle1.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle1.Text = "Servicios Dados";
            chartTitle1.TitleID = 0;
            this.graficoServicios.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // tlFacilidadYServEfectivos
            // 
            this.tlFacilidadYServEfectivos.ColumnCount = 2;
            this.tlFacilidadYServEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.05907F));
            this.tlFacilidadYServEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.94093F));
            this.tlFacilidadYServEfectivos.Controls.Add(this.tlEfectivos, 2, 0);
            this.tlFacilidadYServEfectivos.Controls.Add(this.ftFacilidad, 0, 0);
            this.tlFacilidadYServEfectivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlFacilidadYServEfectivos.Location = new System.Drawing.Point(10, 186);
            this.tlFacilidadYServEfectivos.Margin = new System.Windows.Forms.Padding(5);
            this.tlFacilidadYServEfectivos.Name = "tlFacilidadYServEfectivos";
            this.tlFacilidadYServEfectivos.RowCount = 1;
            this.tlFacilidadYServEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlFacilidadYServEfectivos.Size = new System.Drawing.Size(1127, 166);
            this.tlFacilidadYServEfectivos.TabIndex = 1;
            // 
            // tlEfectivos
            // 
            this.tlEfectivos.BackColor = System.Drawing.Color.Transparent;
            this.tlEfectivos.ColumnCount = 3;
            this.tlEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.73185F));
            this.tlEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.56844F));
            this.tlEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.6997F));
            this.tlEfectivos.Controls.Add(this.tlpGestando, 1, 3);
            this.tlEfectivos.Controls.Add(this.tlpAbortos, 1, 2);
            this.tlEfectivos.Controls.Add(this.tlpPartos, 1, 1);
            this.tlEfectivos.Controls.Add(this.gaugeControl1, 0, 1);
            this.tlEfectivos.Controls.Add(this.graficoEfectivos, 2, 0);
            this.tlEfectivos.Controls.Add(this.labelControl7, 0, 0);
            this.tlEfectivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlEfectivos.Location = new System.Drawing.Point(203, 0);
            this.tlEfectivos.Margin = new System.Windows.Forms.Padding(0);
            this.tlEfectivos.Name = "tlEfectivos";
            this.tlEfectivos.Padding = new System.Windows.Forms.Padding(3);
            this.tlEfectivos.RowCount = 4;
            this.tlEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlEfectivos.Size = new System.Drawing.Size(924, 166);
            this.tlEfectivos.TabIndex = 14;
            // 
            // tlpGestando
            // 
            this.tlpGestando.BackColor = System.Drawing.Color.FromArgb(156, 210, 204);
            this.tlpGestando.ColumnCount = 3;
            this.tlpGestando.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpGestando.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpGestando.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpGestando.Controls.Add(this.lcGestandoPorcentaje, 2, 0);
            this.tlpGestando.Controls.Add(this.labelControl8, 0, 0);
            this.tlpGestando.Controls.Add(this.lgestando, 1, 0);
            this.tlpGestando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGestando.Location = new System.Drawing.Point(306, 120);
            this.tlpGestando.Name = "tlpGestando";
            this.tlpGestando.Padding = new System.Windows.Forms.Padding(3);
            this.tlpGestando.RowCount = 1;
            this.tlpGestando.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGestando.Size = new System.Drawing.Size(302, 40);
            this.tlpGestando.TabIndex = 49;
            // 
            // lcGestandoPorcentaje
            // 
            this.lcGestandoPorcentaje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcGestandoPorcentaje.Appearance.Font = new System.Drawing.Font("Lato", 12F);
            this.lcGestandoPorcentaje.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGestandoPorcentaje.Appearance.Options.UseBackColor = true;
            this.lcGestandoPorcentaje.Appearance.Options.UseFont = true;
            this.lcGestandoPorcentaje.Appearance.Options.UseForeColor = true;
            this.lcGestandoPorcentaje.Appearance.Options.UseTextOptions = true;
            this.lcGestandoPorcentaje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGestandoPorcentaje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGestandoPorcentaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGestandoPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGestandoPorcentaje.Location = new System.Drawing.Point(199, 3);
            this.lcGestandoPorcentaje.Margin = new System.Windows.Forms.Padding(0);
            this.lcGestandoPorcentaje.Name = "lcGestandoPorcentaje";
            this.lcGestandoPorcentaje.Size = new System.Drawing.Size(100, 34);
            this.lcGestandoPorcentaje.TabIndex = 45;
            this.lcGestandoPorcentaje.Text = "485";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Lato", 12F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(3, 3);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(98, 34);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "Gestando";
            // 
            // lgestando
            // 
            this.lgestando.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lgestando.Appearance.Font = new System.Drawing.Font("Lato", 12F);
            this.lgestando.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lgestando.Appearance.Options.UseBackColor = true;
            this.lgestando.Appearance.Options.UseFont = true;
            this.lgestando.Appearance.Options.UseForeColor = true;
            this.lgestando.Appearance.Options.UseTextOptions = true;
            this.lgestando.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lgestando.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lgestando.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lgestando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lgestando.Location = new System.Drawing.Point(101, 3);
            this.lgestando.Margin = new System.Windows.Forms.Padding(0);
            this.lgestando.Name = "lgestando";
            this.lgestando.Size = new System.Drawing.Size(98, 34);
            this.lgestando.TabIndex = 22;
            this.lgestando.Text = "485";
            // 
            // tlpAbortos
            // 
            this.tlpAbortos.ColumnCount = 3;
            this.tlpAbortos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAbortos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAbortos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAbortos.Controls.Add(this.lcTerminadoEnAbortoTítulo, 0, 0);
            this.tlpAbortos.Controls.Add(this.lcTerminadoEnAbortoCantidad, 1, 0);
            this.tlpAbortos.Controls.Add(this.lcTerminadoEnAbortoPorcentaje, 2, 0);
            this.tlpAbortos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAbortos.Location = new System.Drawing.Point(306, 75);
            this.tlpAbortos.Name = "tlpAbortos";
            this.tlpAbortos.Padding = new System.Windows.Forms.Padding(3);
            this.tlpAbortos.RowCount = 1;
            this.tlpAbortos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAbortos.Size = new System.Drawing.Size(302, 39);
            this.tlpAbortos.TabIndex = 48;
            // 
            // lcTerminadoEnAbortoTítulo
            // 
            this.lcTerminadoEnAbortoTítulo.Appearance.BackColor = System.Drawing.Color.FromArgb(101, 183, 171);
            this.lcTerminadoEnAbortoTítulo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcTerminadoEnAbortoTítulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTerminadoEnAbortoTítulo.Appearance.Options.UseBackColor = true;
            this.lcTerminadoEnAbortoTítulo.Appearance.Options.UseFont = true;
            this.lcTerminadoEnAbortoTítulo.Appearance.Options.UseForeColor = true;
            this.lcTerminadoEnAbortoTítulo.Appearance.Options.UseTextOptions = true;
            this.lcTerminadoEnAbortoTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTerminadoEnAbortoTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTerminadoEnAbortoTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTerminadoEnAbortoTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcTerminadoEnAbortoTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTerminadoEnAbortoTítulo.Name = "lcTerminadoEnAbortoTítulo";
            this.lcTerminadoEnAbortoTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcTerminadoEnAbortoTítulo.Size = new System.Drawing.Size(98, 33);
            this.lcTerminadoEnAbortoTítulo.TabIndex = 11;
            this.lcTerminadoEnAbortoTítulo.Text = "Ter. en aborto";
            // 
            // lcTerminadoEnAbortoCantidad
            // 
            this.lcTerminadoEnAbortoCantidad.Appearance.BackColor = System.Drawing.Color.FromArgb(101, 183, 171);
            this.lcTerminadoEnAbortoCantidad.Appearance.Font = new System.Drawing.Font("Lato", 12F);
            this.lcTerminadoEnAbortoCantidad.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTerminadoEnAbortoCantidad.Appearance.Options.UseBackColor = true;
            this.lcTerminadoEnAbortoCantidad.Appearance.Options.UseFont = true;
            this.lcTerminadoEnAbortoCantidad.Appearance.Options.UseForeColor = true;
            this.lcTerminadoEnAbortoCantidad.Appearance.Options.UseTextOptions = true;
            this.lcTerminadoEnAbortoCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTerminadoEnAbortoCantidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTerminadoEnAbortoCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTerminadoEnAbortoCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTerminadoEnAbortoCantidad.Location = new System.Drawing.Point(101, 3);
            this.lcTerminadoEnAbortoCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lcTerminadoEnAbortoCantidad.Name = "lcTerminadoEnAbortoCantidad";
            this.lcTerminadoEnAbortoCantidad.Size = new System.Drawing.Size(98, 33);
            this.lcTerminadoEnAbortoCantidad.TabIndex = 11;
            this.lcTerminadoEnAbortoCantidad.Text = "119";
            // 
            // lcTerminadoEnAbortoPorcentaje
            // 
            this.lcTerminadoEnAbortoPorcentaje.Appearance.BackColor = System.Drawing.Color.FromArgb(101, 183, 171);
            this.lcTerminadoEnAbortoPorcentaje.Appearance.Font = new System.Drawing.Font("Lato", 12F);
            this.lcTerminadoEnAbortoPorcentaje.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTerminadoEnAbortoPorcentaje.Appearance.Options.UseBackColor = true;
            this.lcTerminadoEnAbortoPorcentaje.Appearance.Options.UseFont = true;
            this.lcTerminadoEnAbortoPorcentaje.Appearance.Options.UseForeColor = true;
            this.lcTerminadoEnAbortoPorcentaje.Appearance.Options.UseTextOptions = true;
            this.lcTerminadoEnAbortoPorcentaje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTerminadoEnAbortoPorcentaje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTerminadoEnAbortoPorcentaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTerminadoEnAbortoPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTerminadoEnAbortoPorcentaje.Location = new System.Drawing.Point(199, 3);
            this.lcTerminadoEnAbortoPorcentaje.Margin = new System.Windows.Forms.Padding(0);
            this.lcTerminadoEnAbortoPorcentaje.Name = "lcTerminadoEnAbortoPorcentaje";
            this.lcTerminadoEnAbortoPorcentaje.Size = new System.Drawing.Size(100, 33);
            this.lcTerminadoEnAbortoPorcentaje.TabIndex = 12;
            this.lcTerminadoEnAbortoPorcentaje.Text = "29,10 %";
            // 
            // tlpPartos
            // 
            this.tlpPartos.BackColor = System.Drawing.Color.FromArgb(60, 132, 120);
            this.tlpPartos.ColumnCount = 3;
            this.tlpPartos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPartos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPartos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPartos.Controls.Add(this.lcTerminadosEnPartoTítulo, 0, 0);
            this.tlpPartos.Controls.Add(this.lcTerminadosEnPartoCantidad, 1, 0);
            this.tlpPartos.Controls.Add(this.lcTerminadosEnPartoPorcentaje, 2, 0);
            this.tlpPartos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPartos.Location = new System.Drawing.Point(306, 30);
            this.tlpPartos.Name = "tlpPartos";
            this.tlpPartos.Padding = new System.Windows.Forms.Padding(3);
            this.tlpPartos.RowCount = 1;
            this.tlpPartos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPartos.Size = new System.Drawing.Size(302, 39);
            this.tlpPartos.TabIndex = 47;
            // 
            // lcTerminadosEnPartoTítulo
            // 
            this.lcTerminadosEnPartoTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTerminadosEnPartoTítulo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcTerminadosEnPartoTítulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTerminadosEnPartoTítulo.Appearance.Options.UseBackColor = true;
            this.lcTerminadosEnPartoTítulo.Appearance.Options.UseFont = true;
            this.lcTerminadosEnPartoTítulo.Appearance.Options.UseForeColor = true;
            this.lcTerminadosEnPartoTítulo.Appearance.Options.UseTextOptions = true;
            this.lcTerminadosEnPartoTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTerminadosEnPartoTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTerminadosEnPartoTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTerminadosEnPartoTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcTerminadosEnPartoTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTerminadosEnPartoTítulo.Name = "lcTerminadosEnPartoTítulo";
            this.lcTerminadosEnPartoTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcTerminadosEnPartoTítulo.Size = new System.Drawing.Size(98, 33);
            this.lcTerminadosEnPartoTítulo.TabIndex = 0;
            this.lcTerminadosEnPartoTítulo.Text = "Ter. en parto";
            // 
            // lcTerminadosEnPartoCantidad
            // 
            this.lcTerminadosEnPartoCantidad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTerminadosEnPartoCantidad.Appearance.Font = new System.Drawing.Font("Lato", 12F);
            this.lcTerminadosEnPartoCantidad.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTerminadosEnPartoCantidad.Appearance.Options.UseBackColor = true;
            this.lcTerminadosEnPartoCantidad.Appearance.Options.UseFont = true;
            this.lcTerminadosEnPartoCantidad.Appearance.Options.UseForeColor = true;
            this.lcTerminadosEnPartoCantidad.Appearance.Options.UseTextOptions = true;
            this.lcTerminadosEnPartoCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTerminadosEnPartoCantidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTerminadosEnPartoCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTerminadosEnPartoCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTerminadosEnPartoCantidad.Location = new System.Drawing.Point(101, 3);
            this.lcTerminadosEnPartoCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lcTerminadosEnPartoCantidad.Name = "lcTerminadosEnPartoCantidad";
            this.lcTerminadosEnPartoCantidad.Size = new System.Drawing.Size(98, 33);
            this.lcTerminadosEnPartoCantidad.TabIndex = 13;
            this.lcTerminadosEnPartoCantidad.Text = "485";
            // 
            // lcTerminadosEnPartoPorcentaje
            // 
            this.lcTerminadosEnPartoPorcentaje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTerminadosEnPartoPorcentaje.Appearance.Font = new System.Drawing.Font("Lato", 12F);
            this.lcTerminadosEnPartoPorcentaje.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTerminadosEnPartoPorcentaje.Appearance.Options.UseBackColor = true;
            this.lcTerminadosEnPartoPorcentaje.Appearance.Options.UseFont = true;
            this.lcTerminadosEnPartoPorcentaje.Appearance.Options.UseForeColor = true;
            this.lcTerminadosEnPartoPorcentaje.Appearance.Options.UseTextOptions = true;
            this.lcTerminadosEnPartoPorcentaje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTerminadosEnPartoPorcentaje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTerminadosEnPartoPorcentaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTerminadosEnPartoPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTerminadosEnPartoPorcentaje.Location = new System.Drawing.Point(199, 3);
            this.lcTerminadosEnPartoPorcentaje.Margin = new System.Windows.Forms.Padding(0);
            this.lcTerminadosEnPartoPorcentaje.Name = "lcTerminadosEnPartoPorcentaje";
            this.lcTerminadosEnPartoPorcentaje.Size = new System.Drawing.Size(100, 33);
            this.lcTerminadosEnPartoPorcentaje.TabIndex = 10;
            this.lcTerminadosEnPartoPorcentaje.Text = "60,30 %";
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.ColorScheme.Color = System.Drawing.Color.Green;
            this.gaugeControl1.ColorScheme.TargetElements = ((DevExpress.XtraGauges.Core.Base.TargetElement)(((DevExpress.XtraGauges.Core.Base.TargetElement.Background | DevExpress.XtraGauges.Core.Base.TargetElement.FirstLevelElements) 
            | DevExpress.XtraGauges.Core.Base.TargetElement.SecondLevelElements)));
            this.gaugeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge1});
            this.gaugeControl1.LayoutInterval = 5;
            this.gaugeControl1.LayoutPadding = new DevExpress.XtraGauges.Core.Base.Thickness(5);
            this.gaugeControl1.Location = new System.Drawing.Point(3, 27);
            this.gaugeControl1.Margin = new System.Windows.Forms.Padding(0);
            this.gaugeControl1.Name = "gaugeControl1";
            this.tlEfectivos.SetRowSpan(this.gaugeControl1, 3);
            this.gaugeControl1.Size = new System.Drawing.Size(300, 136);
            this.gaugeControl1.TabIndex = 8;
            // 
            // circularGauge1
            // 
            this.circularGauge1.Bounds = new System.Drawing.Rectangle(5, 5, 290, 126);
            this.circularGauge1.Images.AddRange(new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent[] {
            this.imageIndicatorComponent2});
            this.circularGauge1.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponentEfectivos});
            this.circularGauge1.Name = "circularGauge1";
            this.circularGauge1.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponentEfectivos});
            this.circularGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponentEfectivos});
            // 
            // imageIndicatorComponent2
            // 
            this.imageIndicatorComponent2.Image = ((System.Drawing.Image)(resources.GetObject("imageIndicatorComponent2.Image")));
            this.imageIndicatorComponent2.Name = "circularGauge1_ImageIndicator1";
            this.imageIndicatorComponent2.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120F, 120F);
            this.imageIndicatorComponent2.ZOrder = -1001;
            // 
            // labelComponentEfectivos
            // 
            this.labelComponentEfectivos.AppearanceText.DXFont = new DevExpress.Drawing.DXFont("Segoe UI", 15F);
            this.labelComponentEfectivos.Name = "circularGauge14_Label1";
            this.labelComponentEfectivos.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(205F, 93F);
            this.labelComponentEfectivos.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("");
            this.labelComponentEfectivos.Size = new System.Drawing.SizeF(125F, 50F);
            this.labelComponentEfectivos.Text = "0 %";
            this.labelComponentEfectivos.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponentEfectivos
            // 
            this.arcScaleRangeBarComponentEfectivos.ArcScale = this.arcScaleComponentEfectivos;
            this.arcScaleRangeBarComponentEfectivos.Name = "circularGauge3_RangeBar2";
            this.arcScaleRangeBarComponentEfectivos.RoundedCaps = true;
            this.arcScaleRangeBarComponentEfectivos.ShowBackground = true;
            this.arcScaleRangeBarComponentEfectivos.StartOffset = 79F;
            this.arcScaleRangeBarComponentEfectivos.Value = new System.Nullable<float>(65F);
            this.arcScaleRangeBarComponentEfectivos.ZOrder = -10;
            // 
            // arcScaleComponentEfectivos
            // 
            this.arcScaleComponentEfectivos.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentEfectivos.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentEfectivos.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentEfectivos.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentEfectivos.AppearanceTickmarkText.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.arcScaleComponentEfectivos.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponentEfectivos.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponentEfectivos.EndAngle = -45F;
            this.arcScaleComponentEfectivos.MajorTickCount = 0;
            this.arcScaleComponentEfectivos.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentEfectivos.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponentEfectivos.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Type3;
            this.arcScaleComponentEfectivos.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.Perpendicular;
            this.arcScaleComponentEfectivos.MaxValue = 100F;
            this.arcScaleComponentEfectivos.MinorTickCount = 0;
            this.arcScaleComponentEfectivos.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponentEfectivos.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Type4;
            this.arcScaleComponentEfectivos.Name = "scale1";
            this.arcScaleComponentEfectivos.StartAngle = -270F;
            this.arcScaleComponentEfectivos.Value = 40F;
            // 
            // graficoEfectivos
            // 
            this.graficoEfectivos.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanges;
            this.graficoEfectivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoEfectivos.Legend.Name = "Default Legend";
            this.graficoEfectivos.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoEfectivos.Location = new System.Drawing.Point(611, 3);
            this.graficoEfectivos.Margin = new System.Windows.Forms.Padding(0);
            this.graficoEfectivos.Name = "graficoEfectivos";
            this.graficoEfectivos.PaletteName = "Green";
            this.tlEfectivos.SetRowSpan(this.graficoEfectivos, 4);
            pieSeriesLabel1.LineLength = 3;
            pieSeriesLabel1.TextPattern = "{A}:{VP:p0}";
            series4.Label = pieSeriesLabel1;
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series4.Name = "Series 1";
            series4.SeriesID = 0;
            pieSeriesView2.MinAllowedSizePercentage = 90D;
            series4.View = pieSeriesView2;
            this.graficoEfectivos.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series4};
            this.graficoEfectivos.Size = new System.Drawing.Size(310, 160);
            this.graficoEfectivos.TabIndex = 20;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(3, 3);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(300, 24);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "Servicios Efectivos";
            // 
            // ftFacilidad
            // 
            this.ftFacilidad.ColumnCount = 1;
            this.ftFacilidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ftFacilidad.Controls.Add(this.labelControl6, 0, 0);
            this.ftFacilidad.Controls.Add(this.gaugeControl, 0, 1);
            this.ftFacilidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftFacilidad.Location = new System.Drawing.Point(0, 0);
            this.ftFacilidad.Margin = new System.Windows.Forms.Padding(0);
            this.ftFacilidad.Name = "ftFacilidad";
            this.ftFacilidad.Padding = new System.Windows.Forms.Padding(3);
            this.ftFacilidad.RowCount = 2;
            this.ftFacilidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.ftFacilidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ftFacilidad.Size = new System.Drawing.Size(203, 166);
            this.ftFacilidad.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(3, 3);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(197, 22);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "Facilidad de Parto";
            // 
            // gaugeControl
            // 
            this.gaugeControl.ColorScheme.Color = System.Drawing.Color.MediumBlue;
            this.gaugeControl.ColorScheme.TargetElements = ((DevExpress.XtraGauges.Core.Base.TargetElement)(((DevExpress.XtraGauges.Core.Base.TargetElement.Background | DevExpress.XtraGauges.Core.Base.TargetElement.FirstLevelElements) 
            | DevExpress.XtraGauges.Core.Base.TargetElement.SecondLevelElements)));
            this.gaugeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeControl.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge14});
            this.gaugeControl.LayoutInterval = 5;
            this.gaugeControl.LayoutPadding = new DevExpress.XtraGauges.Core.Base.Thickness(5);
            this.gaugeControl.Location = new System.Drawing.Point(3, 25);
            this.gaugeControl.Margin = new System.Windows.Forms.Padding(0);
            this.gaugeControl.Name = "gaugeControl";
            this.gaugeControl.Size = new System.Drawing.Size(197, 138);
            this.gaugeControl.TabIndex = 11;
            // 
            // circularGauge14
            // 
            this.circularGauge14.Bounds = new System.Drawing.Rectangle(5, 5, 187, 128);
            this.circularGauge14.Images.AddRange(new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent[] {
            this.imageIndicatorComponent1});
            this.circularGauge14.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponentFacilidad});
            this.circularGauge14.Name = "circularGauge14";
            this.circularGauge14.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponentFacilidad});
            this.circularGauge14.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponentFacilidad});
            // 
            // imageIndicatorComponent1
            // 
            this.imageIndicatorComponent1.Image = global::DXApp.Properties.Resources.percentstyle__copy_32x32;
            this.imageIndicatorComponent1.Name = "circularGauge1_ImageIndicator1";
            this.imageIndicatorComponent1.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(123F, 125F);
            this.imageIndicatorComponent1.ZOrder = -1001;
            // 
            // labelComponentFacilidad
            // 
            this.labelComponentFacilidad.AppearanceText.DXFont = new DevExpress.Drawing.DXFont("Segoe UI", 26.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.labelComponentFacilidad.Name = "circularGauge3_Label1";
            this.labelComponentFacilidad.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(205F, 93F);
            this.labelComponentFacilidad.Size = new System.Drawing.SizeF(100F, 50F);
            this.labelComponentFacilidad.Text = "0";
            this.labelComponentFacilidad.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponentFacilidad
            // 
            this.arcScaleRangeBarComponentFacilidad.ArcScale = this.arcScaleComponentFacilidad;
            this.arcScaleRangeBarComponentFacilidad.Name = "circularGauge3_RangeBar2";
            this.arcScaleRangeBarComponentFacilidad.RoundedCaps = true;
            this.arcScaleRangeBarComponentFacilidad.ShowBackground = true;
            this.arcScaleRangeBarComponentFacilidad.StartOffset = 79F;
            this.arcScaleRangeBarComponentFacilidad.Value = new System.Nullable<float>(65F);
            this.arcScaleRangeBarComponentFacilidad.ZOrder = -10;
            // 
            // arcScaleComponentFacilidad
            // 
            this.arcScaleComponentFacilidad.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentFacilidad.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentFacilidad.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentFacilidad.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentFacilidad.AppearanceTickmarkText.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.arcScaleComponentFacilidad.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponentFacilidad.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponentFacilidad.EndAngle = -45F;
            this.arcScaleComponentFacilidad.MajorTickCount = 0;
            this.arcScaleComponentFacilidad.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentFacilidad.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponentFacilidad.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Type3;
            this.arcScaleComponentFacilidad.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.Perpendicular;
            this.arcScaleComponentFacilidad.MaxValue = 100F;
            this.arcScaleComponentFacilidad.MinorTickCount = 0;
            this.arcScaleComponentFacilidad.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponentFacilidad.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Type4;
            this.arcScaleComponentFacilidad.Name = "scale1";
            this.arcScaleComponentFacilidad.StartAngle = -270F;
            this.arcScaleComponentFacilidad.Value = 40F;
            // 
            // tlDudosos
            // 
            this.tlDudosos.BackColor = System.Drawing.Color.Transparent;
            this.tlDudosos.ColumnCount = 3;
            this.tlDudosos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlDudosos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlDudosos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlDudosos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlDudosos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlDudosos.Controls.Add(this.tlpPendientes, 1, 3);
            this.tlDudosos.Controls.Add(this.tlpRetenidos, 1, 2);
            this.tlDudosos.Controls.Add(this.tlpRecientes, 1, 1);
            this.tlDudosos.Controls.Add(this.labelControl9, 0, 0);
            this.tlDudosos.Controls.Add(this.gaugeControl2, 0, 1);
            this.tlDudosos.Controls.Add(this.graficoDudosos, 2, 0);
            this.tlDudosos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDudosos.Location = new System.Drawing.Point(10, 362);
            this.tlDudosos.Margin = new System.Windows.Forms.Padding(5);
            this.tlDudosos.Name = "tlDudosos";
            this.tlDudosos.RowCount = 4;
            this.tlDudosos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlDudosos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlDudosos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlDudosos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlDudosos.Size = new System.Drawing.Size(1127, 166);
            this.tlDudosos.TabIndex = 10;
            // 
            // tlpPendientes
            // 
            this.tlpPendientes.BackColor = System.Drawing.Color.FromArgb(125, 249, 231, 222);
            this.tlpPendientes.ColumnCount = 3;
            this.tlpPendientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpPendientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPendientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPendientes.Controls.Add(this.lcDudosoPendienteDeEvaluaciónPorcentaje, 0, 0);
            this.tlpPendientes.Controls.Add(this.lcDudosoPendienteDeEvaluaciónCantidad, 0, 0);
            this.tlpPendientes.Controls.Add(this.lcDudosoPendienteDeEvaluaciónTítulo, 0, 0);
            this.tlpPendientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPendientes.Location = new System.Drawing.Point(378, 119);
            this.tlpPendientes.Name = "tlpPendientes";
            this.tlpPendientes.Padding = new System.Windows.Forms.Padding(3);
            this.tlpPendientes.RowCount = 1;
            this.tlpPendientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPendientes.Size = new System.Drawing.Size(369, 44);
            this.tlpPendientes.TabIndex = 31;
            // 
            // lcDudosoPendienteDeEvaluaciónPorcentaje
            // 
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Appearance.Options.UseBackColor = true;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Appearance.Options.UseFont = true;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Appearance.Options.UseTextOptions = true;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Location = new System.Drawing.Point(256, 3);
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Name = "lcDudosoPendienteDeEvaluaciónPorcentaje";
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Size = new System.Drawing.Size(110, 38);
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.TabIndex = 14;
            this.lcDudosoPendienteDeEvaluaciónPorcentaje.Text = "29,10 %";
            // 
            // lcDudosoPendienteDeEvaluaciónCantidad
            // 
            this.lcDudosoPendienteDeEvaluaciónCantidad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoPendienteDeEvaluaciónCantidad.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoPendienteDeEvaluaciónCantidad.Appearance.Options.UseBackColor = true;
            this.lcDudosoPendienteDeEvaluaciónCantidad.Appearance.Options.UseFont = true;
            this.lcDudosoPendienteDeEvaluaciónCantidad.Appearance.Options.UseTextOptions = true;
            this.lcDudosoPendienteDeEvaluaciónCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcDudosoPendienteDeEvaluaciónCantidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoPendienteDeEvaluaciónCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoPendienteDeEvaluaciónCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoPendienteDeEvaluaciónCantidad.Location = new System.Drawing.Point(148, 3);
            this.lcDudosoPendienteDeEvaluaciónCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoPendienteDeEvaluaciónCantidad.Name = "lcDudosoPendienteDeEvaluaciónCantidad";
            this.lcDudosoPendienteDeEvaluaciónCantidad.Size = new System.Drawing.Size(108, 38);
            this.lcDudosoPendienteDeEvaluaciónCantidad.TabIndex = 13;
            this.lcDudosoPendienteDeEvaluaciónCantidad.Text = "119";
            // 
            // lcDudosoPendienteDeEvaluaciónTítulo
            // 
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Options.UseBackColor = true;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Options.UseFont = true;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Options.UseTextOptions = true;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoPendienteDeEvaluaciónTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcDudosoPendienteDeEvaluaciónTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoPendienteDeEvaluaciónTítulo.Name = "lcDudosoPendienteDeEvaluaciónTítulo";
            this.lcDudosoPendienteDeEvaluaciónTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcDudosoPendienteDeEvaluaciónTítulo.Size = new System.Drawing.Size(145, 38);
            this.lcDudosoPendienteDeEvaluaciónTítulo.TabIndex = 12;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Text = "Pend. de evaluación";
            // 
            // tlpRetenidos
            // 
            this.tlpRetenidos.BackColor = System.Drawing.Color.FromArgb(125, 215, 244, 239);
            this.tlpRetenidos.ColumnCount = 3;
            this.tlpRetenidos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpRetenidos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpRetenidos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpRetenidos.Controls.Add(this.lcDudosoRetenidoPorcentaje, 0, 0);
            this.tlpRetenidos.Controls.Add(this.lcDudosoRetenidoCantidad, 0, 0);
            this.tlpRetenidos.Controls.Add(this.lcDudosoRetenidoTítulo, 0, 0);
            this.tlpRetenidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRetenidos.Location = new System.Drawing.Point(378, 71);
            this.tlpRetenidos.Name = "tlpRetenidos";
            this.tlpRetenidos.Padding = new System.Windows.Forms.Padding(3);
            this.tlpRetenidos.RowCount = 1;
            this.tlpRetenidos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRetenidos.Size = new System.Drawing.Size(369, 42);
            this.tlpRetenidos.TabIndex = 30;
            // 
            // lcDudosoRetenidoPorcentaje
            // 
            this.lcDudosoRetenidoPorcentaje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoRetenidoPorcentaje.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoRetenidoPorcentaje.Appearance.Options.UseBackColor = true;
            this.lcDudosoRetenidoPorcentaje.Appearance.Options.UseFont = true;
            this.lcDudosoRetenidoPorcentaje.Appearance.Options.UseTextOptions = true;
            this.lcDudosoRetenidoPorcentaje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcDudosoRetenidoPorcentaje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoRetenidoPorcentaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoRetenidoPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoRetenidoPorcentaje.Location = new System.Drawing.Point(256, 3);
            this.lcDudosoRetenidoPorcentaje.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoRetenidoPorcentaje.Name = "lcDudosoRetenidoPorcentaje";
            this.lcDudosoRetenidoPorcentaje.Size = new System.Drawing.Size(110, 36);
            this.lcDudosoRetenidoPorcentaje.TabIndex = 15;
            this.lcDudosoRetenidoPorcentaje.Text = "60,30 %";
            // 
            // lcDudosoRetenidoCantidad
            // 
            this.lcDudosoRetenidoCantidad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoRetenidoCantidad.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoRetenidoCantidad.Appearance.Options.UseBackColor = true;
            this.lcDudosoRetenidoCantidad.Appearance.Options.UseFont = true;
            this.lcDudosoRetenidoCantidad.Appearance.Options.UseTextOptions = true;
            this.lcDudosoRetenidoCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcDudosoRetenidoCantidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoRetenidoCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoRetenidoCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoRetenidoCantidad.Location = new System.Drawing.Point(148, 3);
            this.lcDudosoRetenidoCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoRetenidoCantidad.Name = "lcDudosoRetenidoCantidad";
            this.lcDudosoRetenidoCantidad.Size = new System.Drawing.Size(108, 36);
            this.lcDudosoRetenidoCantidad.TabIndex = 14;
            this.lcDudosoRetenidoCantidad.Text = "485";
            // 
            // lcDudosoRetenidoTítulo
            // 
            this.lcDudosoRetenidoTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoRetenidoTítulo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoRetenidoTítulo.Appearance.Options.UseBackColor = true;
            this.lcDudosoRetenidoTítulo.Appearance.Options.UseFont = true;
            this.lcDudosoRetenidoTítulo.Appearance.Options.UseTextOptions = true;
            this.lcDudosoRetenidoTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoRetenidoTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoRetenidoTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoRetenidoTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcDudosoRetenidoTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoRetenidoTítulo.Name = "lcDudosoRetenidoTítulo";
            this.lcDudosoRetenidoTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcDudosoRetenidoTítulo.Size = new System.Drawing.Size(145, 36);
            this.lcDudosoRetenidoTítulo.TabIndex = 1;
            this.lcDudosoRetenidoTítulo.Text = "Retenido";
            // 
            // tlpRecientes
            // 
            this.tlpRecientes.BackColor = System.Drawing.Color.FromArgb(125, 133, 220, 229);
            this.tlpRecientes.ColumnCount = 3;
            this.tlpRecientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpRecientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpRecientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpRecientes.Controls.Add(this.lcDudosoRecientePorcentaje, 0, 0);
            this.tlpRecientes.Controls.Add(this.lcDudosoRecienteCantidad, 0, 0);
            this.tlpRecientes.Controls.Add(this.lcDudosoRecienteTítulo, 0, 0);
            this.tlpRecientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRecientes.Location = new System.Drawing.Point(378, 23);
            this.tlpRecientes.Name = "tlpRecientes";
            this.tlpRecientes.Padding = new System.Windows.Forms.Padding(3);
            this.tlpRecientes.RowCount = 1;
            this.tlpRecientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRecientes.Size = new System.Drawing.Size(369, 42);
            this.tlpRecientes.TabIndex = 29;
            // 
            // lcDudosoRecientePorcentaje
            // 
            this.lcDudosoRecientePorcentaje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoRecientePorcentaje.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoRecientePorcentaje.Appearance.Options.UseBackColor = true;
            this.lcDudosoRecientePorcentaje.Appearance.Options.UseFont = true;
            this.lcDudosoRecientePorcentaje.Appearance.Options.UseTextOptions = true;
            this.lcDudosoRecientePorcentaje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcDudosoRecientePorcentaje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoRecientePorcentaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoRecientePorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoRecientePorcentaje.Location = new System.Drawing.Point(256, 3);
            this.lcDudosoRecientePorcentaje.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoRecientePorcentaje.Name = "lcDudosoRecientePorcentaje";
            this.lcDudosoRecientePorcentaje.Size = new System.Drawing.Size(110, 36);
            this.lcDudosoRecientePorcentaje.TabIndex = 17;
            this.lcDudosoRecientePorcentaje.Text = "24,88 %";
            // 
            // lcDudosoRecienteCantidad
            // 
            this.lcDudosoRecienteCantidad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoRecienteCantidad.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoRecienteCantidad.Appearance.Options.UseBackColor = true;
            this.lcDudosoRecienteCantidad.Appearance.Options.UseFont = true;
            this.lcDudosoRecienteCantidad.Appearance.Options.UseTextOptions = true;
            this.lcDudosoRecienteCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcDudosoRecienteCantidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoRecienteCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoRecienteCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoRecienteCantidad.Location = new System.Drawing.Point(148, 3);
            this.lcDudosoRecienteCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoRecienteCantidad.Name = "lcDudosoRecienteCantidad";
            this.lcDudosoRecienteCantidad.Size = new System.Drawing.Size(108, 36);
            this.lcDudosoRecienteCantidad.TabIndex = 16;
            this.lcDudosoRecienteCantidad.Text = "200";
            // 
            // lcDudosoRecienteTítulo
            // 
            this.lcDudosoRecienteTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoRecienteTítulo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcDudosoRecienteTítulo.Appearance.Options.UseBackColor = true;
            this.lcDudosoRecienteTítulo.Appearance.Options.UseFont = true;
            this.lcDudosoRecienteTítulo.Appearance.Options.UseTextOptions = true;
            this.lcDudosoRecienteTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoRecienteTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcDudosoRecienteTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoRecienteTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcDudosoRecienteTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoRecienteTítulo.Name = "lcDudosoRecienteTítulo";
            this.lcDudosoRecienteTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcDudosoRecienteTítulo.Size = new System.Drawing.Size(145, 36);
            this.lcDudosoRecienteTítulo.TabIndex = 2;
            this.lcDudosoRecienteTítulo.Text = "Reciente";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(369, 14);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "Servicios Dudosos";
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.ColorScheme.Color = System.Drawing.Color.Orange;
            this.gaugeControl2.ColorScheme.TargetElements = ((DevExpress.XtraGauges.Core.Base.TargetElement)(((DevExpress.XtraGauges.Core.Base.TargetElement.Background | DevExpress.XtraGauges.Core.Base.TargetElement.FirstLevelElements) 
            | DevExpress.XtraGauges.Core.Base.TargetElement.SecondLevelElements)));
            this.gaugeControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge2});
            this.gaugeControl2.LayoutInterval = 5;
            this.gaugeControl2.LayoutPadding = new DevExpress.XtraGauges.Core.Base.Thickness(5);
            this.gaugeControl2.Location = new System.Drawing.Point(0, 20);
            this.gaugeControl2.Margin = new System.Windows.Forms.Padding(0);
            this.gaugeControl2.Name = "gaugeControl2";
            this.tlDudosos.SetRowSpan(this.gaugeControl2, 3);
            this.gaugeControl2.Size = new System.Drawing.Size(375, 146);
            this.gaugeControl2.TabIndex = 8;
            // 
            // circularGauge2
            // 
            this.circularGauge2.Bounds = new System.Drawing.Rectangle(5, 5, 365, 136);
            this.circularGauge2.Images.AddRange(new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent[] {
            this.imageIndicatorComponent3});
            this.circularGauge2.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponentDudosos});
            this.circularGauge2.Name = "circularGauge2";
            this.circularGauge2.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponentDudosos});
            this.circularGauge2.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponentDudosos});
            // 
            // imageIndicatorComponent3
            // 
            this.imageIndicatorComponent3.Image = ((System.Drawing.Image)(resources.GetObject("imageIndicatorComponent3.Image")));
            this.imageIndicatorComponent3.Name = "circularGauge1_ImageIndicator1";
            this.imageIndicatorComponent3.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(123F, 125F);
            this.imageIndicatorComponent3.ZOrder = -1001;
            // 
            // labelComponentDudosos
            // 
            this.labelComponentDudosos.AppearanceText.DXFont = new DevExpress.Drawing.DXFont("Segoe UI", 15F);
            this.labelComponentDudosos.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.labelComponentDudosos.Name = "circularGauge14_Label1";
            this.labelComponentDudosos.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(205F, 93F);
            this.labelComponentDudosos.Size = new System.Drawing.SizeF(125F, 50F);
            this.labelComponentDudosos.Text = "0 %";
            this.labelComponentDudosos.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponentDudosos
            // 
            this.arcScaleRangeBarComponentDudosos.ArcScale = this.arcScaleComponentDudosos;
            this.arcScaleRangeBarComponentDudosos.Name = "circularGauge3_RangeBar2";
            this.arcScaleRangeBarComponentDudosos.RoundedCaps = true;
            this.arcScaleRangeBarComponentDudosos.ShowBackground = true;
            this.arcScaleRangeBarComponentDudosos.StartOffset = 79F;
            this.arcScaleRangeBarComponentDudosos.Value = new System.Nullable<float>(65F);
            this.arcScaleRangeBarComponentDudosos.ZOrder = -10;
            // 
            // arcScaleComponentDudosos
            // 
            this.arcScaleComponentDudosos.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentDudosos.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentDudosos.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentDudosos.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentDudosos.AppearanceTickmarkText.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.arcScaleComponentDudosos.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponentDudosos.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponentDudosos.EndAngle = -45F;
            this.arcScaleComponentDudosos.MajorTickCount = 0;
            this.arcScaleComponentDudosos.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentDudosos.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponentDudosos.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Type3;
            this.arcScaleComponentDudosos.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.Perpendicular;
            this.arcScaleComponentDudosos.MaxValue = 100F;
            this.arcScaleComponentDudosos.MinorTickCount = 0;
            this.arcScaleComponentDudosos.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponentDudosos.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Type4;
            this.arcScaleComponentDudosos.Name = "scale1";
            this.arcScaleComponentDudosos.StartAngle = -270F;
            this.arcScaleComponentDudosos.Value = 40F;
            // 
            // graficoDudosos
            // 
            this.graficoDudosos.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanges;
            this.graficoDudosos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoDudosos.Legend.Name = "Default Legend";
            this.graficoDudosos.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDudosos.Location = new System.Drawing.Point(750, 0);
            this.graficoDudosos.Margin = new System.Windows.Forms.Padding(0);
            this.graficoDudosos.Name = "graficoDudosos";
            this.graficoDudosos.PaletteName = "Yellow";
            this.tlDudosos.SetRowSpan(this.graficoDudosos, 4);
            pieSeriesLabel3.LineLength = 3;
            pieSeriesLabel3.TextPattern = "{A}:{VP:p0}";
            series5.Label = pieSeriesLabel3;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series5.Name = "Series 1";
            series5.SeriesID = 0;
            pieSeriesView3.MinAllowedSizePercentage = 90D;
            series5.View = pieSeriesView3;
            this.graficoDudosos.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series5};
            this.graficoDudosos.Size = new System.Drawing.Size(377, 166);
            this.graficoDudosos.TabIndex = 20;
            // 
            // tlNoEfectivos
            // 
            this.tlNoEfectivos.BackColor = System.Drawing.Color.White;
            this.tlNoEfectivos.ColumnCount = 3;
            this.tlNoEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlNoEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlNoEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlNoEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlNoEfectivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlNoEfectivos.Controls.Add(this.labelControl10, 0, 0);
            this.tlNoEfectivos.Controls.Add(this.tlpNENEvaluado, 1, 2);
            this.tlNoEfectivos.Controls.Add(this.tlpNEEvaluado, 1, 1);
            this.tlNoEfectivos.Controls.Add(this.gaugeControl3, 0, 1);
            this.tlNoEfectivos.Controls.Add(this.graficoNE, 2, 0);
            this.tlNoEfectivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlNoEfectivos.Location = new System.Drawing.Point(10, 538);
            this.tlNoEfectivos.Margin = new System.Windows.Forms.Padding(5);
            this.tlNoEfectivos.Name = "tlNoEfectivos";
            this.tlNoEfectivos.RowCount = 3;
            this.tlNoEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlNoEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlNoEfectivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlNoEfectivos.Size = new System.Drawing.Size(1127, 166);
            this.tlNoEfectivos.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(3, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(160, 19);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "Servicios No Efectivos";
            // 
            // tlpNENEvaluado
            // 
            this.tlpNENEvaluado.BackColor = System.Drawing.Color.FromArgb(175, 211, 140, 91);
            this.tlpNENEvaluado.ColumnCount = 3;
            this.tlpNENEvaluado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpNENEvaluado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpNENEvaluado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpNENEvaluado.Controls.Add(this.lcServicioNoEfectivoNoEvaluadoPorcentaje, 0, 0);
            this.tlpNENEvaluado.Controls.Add(this.lcServicioNoEfectivoNoEvaluadoCantidad, 0, 0);
            this.tlpNENEvaluado.Controls.Add(this.lcServicioNoEfectivoNoEvaluadoTítulo, 0, 0);
            this.tlpNENEvaluado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNENEvaluado.Location = new System.Drawing.Point(378, 98);
            this.tlpNENEvaluado.Name = "tlpNENEvaluado";
            this.tlpNENEvaluado.Padding = new System.Windows.Forms.Padding(3);
            this.tlpNENEvaluado.RowCount = 1;
            this.tlpNENEvaluado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNENEvaluado.Size = new System.Drawing.Size(369, 65);
            this.tlpNENEvaluado.TabIndex = 47;
            // 
            // lcServicioNoEfectivoNoEvaluadoPorcentaje
            // 
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.Options.UseBackColor = true;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.Options.UseFont = true;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.Options.UseForeColor = true;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.Options.UseTextOptions = true;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Location = new System.Drawing.Point(245, 3);
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Margin = new System.Windows.Forms.Padding(0);
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Name = "lcServicioNoEfectivoNoEvaluadoPorcentaje";
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Size = new System.Drawing.Size(121, 59);
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.TabIndex = 17;
            this.lcServicioNoEfectivoNoEvaluadoPorcentaje.Text = "24,88 %";
            // 
            // lcServicioNoEfectivoNoEvaluadoCantidad
            // 
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.Options.UseBackColor = true;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.Options.UseFont = true;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.Options.UseForeColor = true;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.Options.UseTextOptions = true;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Location = new System.Drawing.Point(124, 3);
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Name = "lcServicioNoEfectivoNoEvaluadoCantidad";
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Size = new System.Drawing.Size(121, 59);
            this.lcServicioNoEfectivoNoEvaluadoCantidad.TabIndex = 16;
            this.lcServicioNoEfectivoNoEvaluadoCantidad.Text = "200";
            // 
            // lcServicioNoEfectivoNoEvaluadoTítulo
            // 
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Appearance.Options.UseBackColor = true;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Appearance.Options.UseFont = true;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Appearance.Options.UseForeColor = true;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Appearance.Options.UseTextOptions = true;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Name = "lcServicioNoEfectivoNoEvaluadoTítulo";
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Size = new System.Drawing.Size(121, 59);
            this.lcServicioNoEfectivoNoEvaluadoTítulo.TabIndex = 2;
            this.lcServicioNoEfectivoNoEvaluadoTítulo.Text = "No evaluado";
            // 
            // tlpNEEvaluado
            // 
            this.tlpNEEvaluado.BackColor = System.Drawing.Color.FromArgb(175, 183, 113, 66);
            this.tlpNEEvaluado.ColumnCount = 3;
            this.tlpNEEvaluado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpNEEvaluado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpNEEvaluado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpNEEvaluado.Controls.Add(this.lcServicioNoEfectivoEvaluadoPorcentaje, 0, 0);
            this.tlpNEEvaluado.Controls.Add(this.lcServicioNoEfectivoEvaluadoCantidad, 0, 0);
            this.tlpNEEvaluado.Controls.Add(this.lcServicioNoEfectivoEvaluadoTítulo, 0, 0);
            this.tlpNEEvaluado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNEEvaluado.ForeColor = System.Drawing.Color.White;
            this.tlpNEEvaluado.Location = new System.Drawing.Point(378, 27);
            this.tlpNEEvaluado.Name = "tlpNEEvaluado";
            this.tlpNEEvaluado.Padding = new System.Windows.Forms.Padding(3);
            this.tlpNEEvaluado.RowCount = 1;
            this.tlpNEEvaluado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNEEvaluado.Size = new System.Drawing.Size(369, 65);
            this.tlpNEEvaluado.TabIndex = 46;
            // 
            // lcServicioNoEfectivoEvaluadoPorcentaje
            // 
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.Options.UseBackColor = true;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.Options.UseFont = true;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.Options.UseForeColor = true;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.Options.UseTextOptions = true;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Location = new System.Drawing.Point(245, 3);
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Margin = new System.Windows.Forms.Padding(0);
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Name = "lcServicioNoEfectivoEvaluadoPorcentaje";
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Size = new System.Drawing.Size(121, 59);
            this.lcServicioNoEfectivoEvaluadoPorcentaje.TabIndex = 19;
            this.lcServicioNoEfectivoEvaluadoPorcentaje.Text = "60,30 %";
            // 
            // lcServicioNoEfectivoEvaluadoCantidad
            // 
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.Options.UseBackColor = true;
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.Options.UseFont = true;
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.Options.UseForeColor = true;
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.Options.UseTextOptions = true;
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcServicioNoEfectivoEvaluadoCantidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcServicioNoEfectivoEvaluadoCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcServicioNoEfectivoEvaluadoCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcServicioNoEfectivoEvaluadoCantidad.Location = new System.Drawing.Point(124, 3);
            this.lcServicioNoEfectivoEvaluadoCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lcServicioNoEfectivoEvaluadoCantidad.Name = "lcServicioNoEfectivoEvaluadoCantidad";
            this.lcServicioNoEfectivoEvaluadoCantidad.Size = new System.Drawing.Size(121, 59);
            this.lcServicioNoEfectivoEvaluadoCantidad.TabIndex = 18;
            this.lcServicioNoEfectivoEvaluadoCantidad.Text = "485";
            // 
            // lcServicioNoEfectivoEvaluadoTítulo
            // 
            this.lcServicioNoEfectivoEvaluadoTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcServicioNoEfectivoEvaluadoTítulo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.lcServicioNoEfectivoEvaluadoTítulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcServicioNoEfectivoEvaluadoTítulo.Appearance.Options.UseBackColor = true;
            this.lcServicioNoEfectivoEvaluadoTítulo.Appearance.Options.UseFont = true;
            this.lcServicioNoEfectivoEvaluadoTítulo.Appearance.Options.UseForeColor = true;
            this.lcServicioNoEfectivoEvaluadoTítulo.Appearance.Options.UseTextOptions = true;
            this.lcServicioNoEfectivoEvaluadoTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcServicioNoEfectivoEvaluadoTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcServicioNoEfectivoEvaluadoTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcServicioNoEfectivoEvaluadoTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcServicioNoEfectivoEvaluadoTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcServicioNoEfectivoEvaluadoTítulo.Name = "lcServicioNoEfectivoEvaluadoTítulo";
            this.lcServicioNoEfectivoEvaluadoTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcServicioNoEfectivoEvaluadoTítulo.Size = new System.Drawing.Size(121, 59);
            this.lcServicioNoEfectivoEvaluadoTítulo.TabIndex = 17;
            this.lcServicioNoEfectivoEvaluadoTítulo.Text = "Evaluado";
            // 
            // gaugeControl3
            // 
            this.gaugeControl3.AutoLayout = false;
            this.gaugeControl3.ColorScheme.Color = System.Drawing.Color.Firebrick;
            this.gaugeControl3.ColorScheme.TargetElements = ((DevExpress.XtraGauges.Core.Base.TargetElement)(((DevExpress.XtraGauges.Core.Base.TargetElement.Background | DevExpress.XtraGauges.Core.Base.TargetElement.FirstLevelElements) 
            | DevExpress.XtraGauges.Core.Base.TargetElement.SecondLevelElements)));
            this.gaugeControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeControl3.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge3});
            this.gaugeControl3.LayoutInterval = 5;
            this.gaugeControl3.LayoutPadding = new DevExpress.XtraGauges.Core.Base.Thickness(5);
            this.gaugeControl3.Location = new System.Drawing.Point(0, 24);
            this.gaugeControl3.Margin = new System.Windows.Forms.Padding(0);
            this.gaugeControl3.Name = "gaugeControl3";
            this.tlNoEfectivos.SetRowSpan(this.gaugeControl3, 2);
            this.gaugeControl3.Size = new System.Drawing.Size(375, 142);
            this.gaugeControl3.TabIndex = 10;
            // 
            // circularGauge3
            // 
            this.circularGauge3.AutoSize = DevExpress.Utils.DefaultBoolean.True;
            this.circularGauge3.Bounds = new System.Drawing.Rectangle(5, 4, 389, 152);
            this.circularGauge3.Images.AddRange(new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent[] {
            this.imageIndicatorComponent4});
            this.circularGauge3.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponentNE});
            this.circularGauge3.Name = "circularGauge3";
            this.circularGauge3.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponentNE});
            this.circularGauge3.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponentNE});
            // 
            // imageIndicatorComponent4
            // 
            this.imageIndicatorComponent4.Image = ((System.Drawing.Image)(resources.GetObject("imageIndicatorComponent4.Image")));
            this.imageIndicatorComponent4.Name = "circularGauge1_ImageIndicator1";
            this.imageIndicatorComponent4.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(123F, 125F);
            this.imageIndicatorComponent4.ZOrder = -1001;
            // 
            // labelComponentNE
            // 
            this.labelComponentNE.AppearanceText.DXFont = new DevExpress.Drawing.DXFont("Segoe UI", 15F);
            this.labelComponentNE.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.labelComponentNE.Name = "circularGauge1_Label1";
            this.labelComponentNE.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(205F, 93F);
            this.labelComponentNE.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("");
            this.labelComponentNE.Size = new System.Drawing.SizeF(125F, 50F);
            this.labelComponentNE.Text = "0 %";
            this.labelComponentNE.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponentNE
            // 
            this.arcScaleRangeBarComponentNE.ArcScale = this.arcScaleComponentNE;
            this.arcScaleRangeBarComponentNE.Name = "circularGauge3_RangeBar2";
            this.arcScaleRangeBarComponentNE.RoundedCaps = true;
            this.arcScaleRangeBarComponentNE.ShowBackground = true;
            this.arcScaleRangeBarComponentNE.StartOffset = 79F;
            this.arcScaleRangeBarComponentNE.Value = new System.Nullable<float>(34F);
            this.arcScaleRangeBarComponentNE.ZOrder = -10;
            // 
            // arcScaleComponentNE
            // 
            this.arcScaleComponentNE.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentNE.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentNE.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentNE.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponentNE.AppearanceTickmarkText.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.arcScaleComponentNE.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponentNE.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponentNE.EndAngle = -45F;
            this.arcScaleComponentNE.MajorTickCount = 0;
            this.arcScaleComponentNE.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentNE.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponentNE.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Type3;
            this.arcScaleComponentNE.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.Perpendicular;
            this.arcScaleComponentNE.MaxValue = 100F;
            this.arcScaleComponentNE.MinorTickCount = 0;
            this.arcScaleComponentNE.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponentNE.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Type4;
            this.arcScaleComponentNE.Name = "scale1";
            this.arcScaleComponentNE.StartAngle = -270F;
            this.arcScaleComponentNE.Value = 40F;
            // 
            // graficoNE
            // 
            this.graficoNE.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanges;
            this.graficoNE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoNE.Legend.Name = "Default Legend";
            this.graficoNE.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoNE.Location = new System.Drawing.Point(750, 0);
            this.graficoNE.Margin = new System.Windows.Forms.Padding(0);
            this.graficoNE.Name = "graficoNE";
            this.graficoNE.PaletteName = "Yellow Orange";
            this.tlNoEfectivos.SetRowSpan(this.graficoNE, 3);
            pieSeriesLabel5.LineLength = 3;
            pieSeriesLabel5.TextPattern = "{A}:{VP:p0}";
            series8.Label = pieSeriesLabel5;
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series8.Name = "Series 1";
            series8.SeriesID = 0;
            pieSeriesView4.MinAllowedSizePercentage = 90D;
            series8.View = pieSeriesView4;
            this.graficoNE.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series8};
            this.graficoNE.Size = new System.Drawing.Size(377, 166);
            this.graficoNE.TabIndex = 19;
            // 
            // UCIndicadoresToros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlContenido);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCIndicadoresToros";
            this.Size = new System.Drawing.Size(1147, 714);
            this.tlContenido.ResumeLayout(false);
            this.tlHijosYServicios.ResumeLayout(false);
            this.tlHijos.ResumeLayout(false);
            this.tlHijos.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tlServicios.ResumeLayout(false);
            this.tlServicios.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoServicios)).EndInit();
            this.tlFacilidadYServEfectivos.ResumeLayout(false);
            this.tlEfectivos.ResumeLayout(false);
            this.tlEfectivos.PerformLayout();
            this.tlpGestando.ResumeLayout(false);
            this.tlpGestando.PerformLayout();
            this.tlpAbortos.ResumeLayout(false);
            this.tlpAbortos.PerformLayout();
            this.tlpPartos.ResumeLayout(false);
            this.tlpPartos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponentEfectivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentEfectivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentEfectivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEfectivos)).EndInit();
            this.ftFacilidad.ResumeLayout(false);
            this.ftFacilidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponentFacilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentFacilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentFacilidad)).EndInit();
            this.tlDudosos.ResumeLayout(false);
            this.tlDudosos.PerformLayout();
            this.tlpPendientes.ResumeLayout(false);
            this.tlpPendientes.PerformLayout();
            this.tlpRetenidos.ResumeLayout(false);
            this.tlpRetenidos.PerformLayout();
            this.tlpRecientes.ResumeLayout(false);
            this.tlpRecientes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponentDudosos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentDudosos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentDudosos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDudosos)).EndInit();
            this.tlNoEfectivos.ResumeLayout(false);
            this.tlNoEfectivos.PerformLayout();
            this.tlpNENEvaluado.ResumeLayout(false);
            this.tlpNENEvaluado.PerformLayout();
            this.tlpNEEvaluado.ResumeLayout(false);
            this.tlpNEEvaluado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponentNE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentNE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentNE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoNE)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
