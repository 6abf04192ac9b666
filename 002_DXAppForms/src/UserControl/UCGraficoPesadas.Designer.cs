namespace DXApp.Forms.UserControl
{
    partial class UCGraficoPesadas
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lcFiltros = new DevExpress.XtraEditors.LabelControl();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.grafico = new DevExpress.XtraCharts.ChartControl();
            this.tlpMaximo = new System.Windows.Forms.TableLayoutPanel();
            this.lcDudosoRecienteTítulo = new DevExpress.XtraEditors.LabelControl();
            this.lcMaximo = new DevExpress.XtraEditors.LabelControl();
            this.tlcMinimo = new System.Windows.Forms.TableLayoutPanel();
            this.lcDudosoRetenidoTítulo = new DevExpress.XtraEditors.LabelControl();
            this.lcMinimo = new DevExpress.XtraEditors.LabelControl();
            this.tlpMediana = new System.Windows.Forms.TableLayoutPanel();
            this.lcDudosoPendienteDeEvaluaciónTítulo = new DevExpress.XtraEditors.LabelControl();
            this.lcMediana = new DevExpress.XtraEditors.LabelControl();
            this.tlpPromedio = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcPromedio = new DevExpress.XtraEditors.LabelControl();
            this.sbNuevoSalir = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(legend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).BeginInit();
            this.tlpMaximo.SuspendLayout();
            this.tlcMinimo.SuspendLayout();
            this.tlpMediana.SuspendLayout();
            this.tlpPromedio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 179F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel.Controls.Add(this.lcFiltros, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.grafico, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.tlpMaximo, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.tlcMinimo, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.tlpMediana, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.tlpPromedio, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.sbNuevoSalir, 2, 6);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.ForeColor = System.Drawing.Color.White;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(566, 333);
            this.tableLayoutPanel.TabIndex = 10;
            // 
            // lcFiltros
            // 
            this.lcFiltros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcFiltros.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcFiltros.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcFiltros.Appearance.Options.UseBackColor = true;
            this.lcFiltros.Appearance.Options.UseFont = true;
            this.lcFiltros.Appearance.Options.UseForeColor = true;
            this.lcFiltros.Appearance.Options.UseTextOptions = true;
            this.lcFiltros.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcFiltros.AutoEllipsis = true;
            this.tableLayoutPanel.SetColumnSpan(this.lcFiltros, 3);
            this.lcFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcFiltros.Location = new System.Drawing.Point(3, 33);
            this.lcFiltros.Name = "lcFiltros";
            this.lcFiltros.Size = new System.Drawing.Size(560, 1);
            this.lcFiltros.TabIndex = 115;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(209)))), ((int)(((byte)(158)))), ((int)(((byte)(124)))));
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTitulo.Appearance.Options.UseBackColor = true;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTitulo.AutoEllipsis = true;
            this.tableLayoutPanel.SetColumnSpan(this.lcTitulo, 3);
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(3, 3);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(560, 24);
            this.lcTitulo.TabIndex = 113;
            // 
            // grafico
            // 
            this.grafico.AppearanceNameSerializable = "Terracotta Pie";
            this.tableLayoutPanel.SetColumnSpan(this.grafico, 2);
            this.grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grafico.IndicatorsPaletteName = "Blue Warm";
            this.grafico.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.grafico.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AutoGeneratedAndCustomItems;
            this.grafico.Legend.TextVisible = false;
            this.grafico.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            legend1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            legend1.LegendID = 0;
            legend1.Name = "Leyenda1";
            legend1.TextVisible = false;
            legend1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.grafico.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend1});
            this.grafico.Location = new System.Drawing.Point(179, 30);
            this.grafico.Margin = new System.Windows.Forms.Padding(0);
            this.grafico.Name = "grafico";
            this.tableLayoutPanel.SetRowSpan(this.grafico, 4);
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "Leyenda1";
            series1.Name = "Serie1";
            series1.SeriesID = 0;
            series1.View = doughnutSeriesView1;
            this.grafico.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.grafico.SeriesTemplate.View = doughnutSeriesView2;
            this.grafico.Size = new System.Drawing.Size(387, 300);
            this.grafico.TabIndex = 112;
            chartTitle1.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            chartTitle1.Text = "Distribución Animales";
            chartTitle1.TitleID = 0;
            this.grafico.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            this.grafico.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grafico_MouseDoubleClick);
            // 
            // tlpMaximo
            // 
            this.tlpMaximo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(209)))), ((int)(((byte)(158)))), ((int)(((byte)(124)))));
            this.tlpMaximo.ColumnCount = 2;
            this.tlpMaximo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMaximo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMaximo.Controls.Add(this.lcDudosoRecienteTítulo, 0, 0);
            this.tlpMaximo.Controls.Add(this.lcMaximo, 1, 0);
            this.tlpMaximo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMaximo.Location = new System.Drawing.Point(1, 106);
            this.tlpMaximo.Margin = new System.Windows.Forms.Padding(1);
            this.tlpMaximo.Name = "tlpMaximo";
            this.tlpMaximo.Padding = new System.Windows.Forms.Padding(3);
            this.tlpMaximo.RowCount = 1;
            this.tlpMaximo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMaximo.Size = new System.Drawing.Size(177, 73);
            this.tlpMaximo.TabIndex = 111;
            // 
            // lcDudosoRecienteTítulo
            // 
            this.lcDudosoRecienteTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoRecienteTítulo.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcDudosoRecienteTítulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDudosoRecienteTítulo.Appearance.Options.UseBackColor = true;
            this.lcDudosoRecienteTítulo.Appearance.Options.UseFont = true;
            this.lcDudosoRecienteTítulo.Appearance.Options.UseForeColor = true;
            this.lcDudosoRecienteTítulo.Appearance.Options.UseTextOptions = true;
            this.lcDudosoRecienteTítulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDudosoRecienteTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoRecienteTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcDudosoRecienteTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoRecienteTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcDudosoRecienteTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoRecienteTítulo.Name = "lcDudosoRecienteTítulo";
            this.lcDudosoRecienteTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcDudosoRecienteTítulo.Size = new System.Drawing.Size(85, 67);
            this.lcDudosoRecienteTítulo.TabIndex = 1;
            this.lcDudosoRecienteTítulo.Text = "MAX.";
            // 
            // lcMaximo
            // 
            this.lcMaximo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcMaximo.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lcMaximo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcMaximo.Appearance.Options.UseBackColor = true;
            this.lcMaximo.Appearance.Options.UseFont = true;
            this.lcMaximo.Appearance.Options.UseForeColor = true;
            this.lcMaximo.Appearance.Options.UseTextOptions = true;
            this.lcMaximo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcMaximo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcMaximo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcMaximo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMaximo.Location = new System.Drawing.Point(88, 3);
            this.lcMaximo.Margin = new System.Windows.Forms.Padding(0);
            this.lcMaximo.Name = "lcMaximo";
            this.lcMaximo.Size = new System.Drawing.Size(86, 67);
            this.lcMaximo.TabIndex = 15;
            this.lcMaximo.Text = "0";
            // 
            // tlcMinimo
            // 
            this.tlcMinimo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(209)))), ((int)(((byte)(158)))), ((int)(((byte)(124)))));
            this.tlcMinimo.ColumnCount = 2;
            this.tlcMinimo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlcMinimo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlcMinimo.Controls.Add(this.lcDudosoRetenidoTítulo, 0, 0);
            this.tlcMinimo.Controls.Add(this.lcMinimo, 1, 0);
            this.tlcMinimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlcMinimo.Location = new System.Drawing.Point(1, 31);
            this.tlcMinimo.Margin = new System.Windows.Forms.Padding(1);
            this.tlcMinimo.Name = "tlcMinimo";
            this.tlcMinimo.Padding = new System.Windows.Forms.Padding(3);
            this.tlcMinimo.RowCount = 1;
            this.tlcMinimo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlcMinimo.Size = new System.Drawing.Size(177, 73);
            this.tlcMinimo.TabIndex = 108;
            // 
            // lcDudosoRetenidoTítulo
            // 
            this.lcDudosoRetenidoTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoRetenidoTítulo.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcDudosoRetenidoTítulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDudosoRetenidoTítulo.Appearance.Options.UseBackColor = true;
            this.lcDudosoRetenidoTítulo.Appearance.Options.UseFont = true;
            this.lcDudosoRetenidoTítulo.Appearance.Options.UseForeColor = true;
            this.lcDudosoRetenidoTítulo.Appearance.Options.UseTextOptions = true;
            this.lcDudosoRetenidoTítulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDudosoRetenidoTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoRetenidoTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcDudosoRetenidoTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoRetenidoTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcDudosoRetenidoTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoRetenidoTítulo.Name = "lcDudosoRetenidoTítulo";
            this.lcDudosoRetenidoTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcDudosoRetenidoTítulo.Size = new System.Drawing.Size(85, 67);
            this.lcDudosoRetenidoTítulo.TabIndex = 0;
            this.lcDudosoRetenidoTítulo.Text = "MIN.";
            // 
            // lcMinimo
            // 
            this.lcMinimo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcMinimo.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lcMinimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcMinimo.Appearance.Options.UseBackColor = true;
            this.lcMinimo.Appearance.Options.UseFont = true;
            this.lcMinimo.Appearance.Options.UseForeColor = true;
            this.lcMinimo.Appearance.Options.UseTextOptions = true;
            this.lcMinimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcMinimo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcMinimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcMinimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMinimo.Location = new System.Drawing.Point(88, 3);
            this.lcMinimo.Margin = new System.Windows.Forms.Padding(0);
            this.lcMinimo.Name = "lcMinimo";
            this.lcMinimo.Size = new System.Drawing.Size(86, 67);
            this.lcMinimo.TabIndex = 13;
            this.lcMinimo.Text = "0";
            // 
            // tlpMediana
            // 
            this.tlpMediana.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.tlpMediana.ColumnCount = 2;
            this.tlpMediana.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMediana.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMediana.Controls.Add(this.lcDudosoPendienteDeEvaluaciónTítulo, 0, 0);
            this.tlpMediana.Controls.Add(this.lcMediana, 1, 0);
            this.tlpMediana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMediana.Location = new System.Drawing.Point(1, 181);
            this.tlpMediana.Margin = new System.Windows.Forms.Padding(1);
            this.tlpMediana.Name = "tlpMediana";
            this.tlpMediana.Padding = new System.Windows.Forms.Padding(3);
            this.tlpMediana.RowCount = 1;
            this.tlpMediana.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMediana.Size = new System.Drawing.Size(177, 73);
            this.tlpMediana.TabIndex = 110;
            // 
            // lcDudosoPendienteDeEvaluaciónTítulo
            // 
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Options.UseBackColor = true;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Options.UseFont = true;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Options.UseForeColor = true;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.Options.UseTextOptions = true;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDudosoPendienteDeEvaluaciónTítulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Location = new System.Drawing.Point(3, 3);
            this.lcDudosoPendienteDeEvaluaciónTítulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcDudosoPendienteDeEvaluaciónTítulo.Name = "lcDudosoPendienteDeEvaluaciónTítulo";
            this.lcDudosoPendienteDeEvaluaciónTítulo.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.lcDudosoPendienteDeEvaluaciónTítulo.Size = new System.Drawing.Size(85, 67);
            this.lcDudosoPendienteDeEvaluaciónTítulo.TabIndex = 11;
            this.lcDudosoPendienteDeEvaluaciónTítulo.Text = "MED.";
            // 
            // lcMediana
            // 
            this.lcMediana.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcMediana.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lcMediana.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcMediana.Appearance.Options.UseBackColor = true;
            this.lcMediana.Appearance.Options.UseFont = true;
            this.lcMediana.Appearance.Options.UseForeColor = true;
            this.lcMediana.Appearance.Options.UseTextOptions = true;
            this.lcMediana.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcMediana.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcMediana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcMediana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMediana.Location = new System.Drawing.Point(88, 3);
            this.lcMediana.Margin = new System.Windows.Forms.Padding(0);
            this.lcMediana.Name = "lcMediana";
            this.lcMediana.Size = new System.Drawing.Size(86, 67);
            this.lcMediana.TabIndex = 11;
            this.lcMediana.Text = "0";
            // 
            // tlpPromedio
            // 
            this.tlpPromedio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.tlpPromedio.ColumnCount = 2;
            this.tlpPromedio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPromedio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPromedio.Controls.Add(this.labelControl1, 0, 0);
            this.tlpPromedio.Controls.Add(this.lcPromedio, 1, 0);
            this.tlpPromedio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPromedio.Location = new System.Drawing.Point(1, 256);
            this.tlpPromedio.Margin = new System.Windows.Forms.Padding(1);
            this.tlpPromedio.Name = "tlpPromedio";
            this.tlpPromedio.Padding = new System.Windows.Forms.Padding(3);
            this.tlpPromedio.RowCount = 1;
            this.tlpPromedio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPromedio.Size = new System.Drawing.Size(177, 73);
            this.tlpPromedio.TabIndex = 109;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(85, 67);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "PROM.";
            // 
            // lcPromedio
            // 
            this.lcPromedio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPromedio.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lcPromedio.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcPromedio.Appearance.Options.UseBackColor = true;
            this.lcPromedio.Appearance.Options.UseFont = true;
            this.lcPromedio.Appearance.Options.UseForeColor = true;
            this.lcPromedio.Appearance.Options.UseTextOptions = true;
            this.lcPromedio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPromedio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPromedio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcPromedio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPromedio.Location = new System.Drawing.Point(88, 3);
            this.lcPromedio.Margin = new System.Windows.Forms.Padding(0);
            this.lcPromedio.Name = "lcPromedio";
            this.lcPromedio.Size = new System.Drawing.Size(86, 67);
            this.lcPromedio.TabIndex = 22;
            this.lcPromedio.Text = "0";
            // 
            // sbNuevoSalir
            // 
            this.sbNuevoSalir.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbNuevoSalir.Appearance.Font = new System.Drawing.Font("Lato", 8F);
            this.sbNuevoSalir.Appearance.Options.UseBackColor = true;
            this.sbNuevoSalir.Appearance.Options.UseFont = true;
            this.sbNuevoSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbNuevoSalir.Location = new System.Drawing.Point(499, 333);
            this.sbNuevoSalir.MaximumSize = new System.Drawing.Size(64, 27);
            this.sbNuevoSalir.MinimumSize = new System.Drawing.Size(64, 27);
            this.sbNuevoSalir.Name = "sbNuevoSalir";
            this.sbNuevoSalir.Size = new System.Drawing.Size(64, 27);
            this.sbNuevoSalir.TabIndex = 114;
            this.sbNuevoSalir.Text = "Exp. a PDF";
            this.sbNuevoSalir.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.groupControl1.Appearance.Options.UseBorderColor = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.tableLayoutPanel);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(5, 5);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(566, 333);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Información Adicional";
            // 
            // UCGraficoPesadas
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCGraficoPesadas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(576, 343);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).EndInit();
            this.tlpMaximo.ResumeLayout(false);
            this.tlpMaximo.PerformLayout();
            this.tlcMinimo.ResumeLayout(false);
            this.tlcMinimo.PerformLayout();
            this.tlpMediana.ResumeLayout(false);
            this.tlpMediana.PerformLayout();
            this.tlpPromedio.ResumeLayout(false);
            this.tlpPromedio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl lcPromedio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lcMediana;
        private DevExpress.XtraEditors.LabelControl lcMinimo;
        private DevExpress.XtraEditors.LabelControl lcMaximo;
        private DevExpress.XtraEditors.LabelControl lcDudosoPendienteDeEvaluaciónTítulo;
        private DevExpress.XtraEditors.LabelControl lcDudosoRecienteTítulo;
        private DevExpress.XtraEditors.LabelControl lcDudosoRetenidoTítulo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tlcMinimo;
        private System.Windows.Forms.TableLayoutPanel tlpPromedio;
        private System.Windows.Forms.TableLayoutPanel tlpMediana;
        private System.Windows.Forms.TableLayoutPanel tlpMaximo;
        public DevExpress.XtraCharts.ChartControl grafico;
        public DevExpress.XtraEditors.LabelControl lcTitulo;
        public DevExpress.XtraEditors.SimpleButton sbNuevoSalir;
        public DevExpress.XtraEditors.LabelControl lcFiltros;
    }
}
