namespace DXApp.Forms.UserControl
{
    partial class UCServiciosCampanias
    {
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpAnimales = new System.Windows.Forms.TableLayoutPanel();
            this.lcTituloAnimales = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalAnimales = new DevExpress.XtraEditors.LabelControl();
            this.tlpServicios = new System.Windows.Forms.TableLayoutPanel();
            this.tcTotalServicios = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalServicios = new DevExpress.XtraEditors.LabelControl();
            this.tplServicios = new System.Windows.Forms.TableLayoutPanel();
            this.tlpMinServicios = new System.Windows.Forms.TableLayoutPanel();
            this.tcMinServicio = new DevExpress.XtraEditors.LabelControl();
            this.lcMinServicios = new DevExpress.XtraEditors.LabelControl();
            this.tlpMaxServicios = new System.Windows.Forms.TableLayoutPanel();
            this.tcMaxServicio = new DevExpress.XtraEditors.LabelControl();
            this.lcMaxServicios = new DevExpress.XtraEditors.LabelControl();
            this.tlpPromServicios = new System.Windows.Forms.TableLayoutPanel();
            this.tcPromServicio = new DevExpress.XtraEditors.LabelControl();
            this.lcPromServicios = new DevExpress.XtraEditors.LabelControl();
            this.tlpVacias = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lcPorcentajeVacia = new DevExpress.XtraEditors.LabelControl();
            this.lcVacias = new DevExpress.XtraEditors.LabelControl();
            this.tlpPreniadas = new System.Windows.Forms.TableLayoutPanel();
            this.lcPorcentajePreniada = new DevExpress.XtraEditors.LabelControl();
            this.lcPreniadas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.graficoServicios = new DevExpress.XtraCharts.ChartControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpAnimales.SuspendLayout();
            this.tlpServicios.SuspendLayout();
            this.tplServicios.SuspendLayout();
            this.tlpMinServicios.SuspendLayout();
            this.tlpMaxServicios.SuspendLayout();
            this.tlpPromServicios.SuspendLayout();
            this.tlpVacias.SuspendLayout();
            this.tlpPreniadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graficoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(legend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.18038F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.9301F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tlpAnimales, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlpServicios, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tplServicios, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlpVacias, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tlpPreniadas, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.graficoServicios, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.10151F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.9892F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.90929F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(529, 250);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // tlpAnimales
            // 
            this.tlpAnimales.BackColor = System.Drawing.Color.FromArgb(175, 30, 83, 95);
            this.tlpAnimales.ColumnCount = 2;
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpAnimales.Controls.Add(this.lcTituloAnimales, 0, 1);
            this.tlpAnimales.Controls.Add(this.lcTotalAnimales, 0, 0);
            this.tlpAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAnimales.Location = new System.Drawing.Point(5, 5);
            this.tlpAnimales.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAnimales.Name = "tlpAnimales";
            this.tlpAnimales.Padding = new System.Windows.Forms.Padding(3);
            this.tlpAnimales.RowCount = 2;
            this.tlpAnimales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpAnimales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpAnimales.Size = new System.Drawing.Size(104, 74);
            this.tlpAnimales.TabIndex = 39;
            // 
            // lcTituloAnimales
            // 
            this.lcTituloAnimales.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTituloAnimales.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcTituloAnimales.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTituloAnimales.Appearance.Options.UseBackColor = true;
            this.lcTituloAnimales.Appearance.Options.UseFont = true;
            this.lcTituloAnimales.Appearance.Options.UseForeColor = true;
            this.lcTituloAnimales.Appearance.Options.UseTextOptions = true;
            this.lcTituloAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTituloAnimales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTituloAnimales.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.tlpAnimales.SetColumnSpan(this.lcTituloAnimales, 2);
            this.lcTituloAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTituloAnimales.Location = new System.Drawing.Point(3, 43);
            this.lcTituloAnimales.Margin = new System.Windows.Forms.Padding(0);
            this.lcTituloAnimales.Name = "lcTituloAnimales";
            this.lcTituloAnimales.Size = new System.Drawing.Size(98, 28);
            this.lcTituloAnimales.TabIndex = 22;
            this.lcTituloAnimales.Text = "HEMBRAS";
            // 
            // lcTotalAnimales
            // 
            this.lcTotalAnimales.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTotalAnimales.Appearance.Font = new System.Drawing.Font("Roboto", 20F);
            this.lcTotalAnimales.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTotalAnimales.Appearance.Options.UseBackColor = true;
            this.lcTotalAnimales.Appearance.Options.UseFont = true;
            this.lcTotalAnimales.Appearance.Options.UseForeColor = true;
            this.lcTotalAnimales.Appearance.Options.UseTextOptions = true;
            this.lcTotalAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTotalAnimales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTotalAnimales.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpAnimales.SetColumnSpan(this.lcTotalAnimales, 2);
            this.lcTotalAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTotalAnimales.Location = new System.Drawing.Point(3, 3);
            this.lcTotalAnimales.Margin = new System.Windows.Forms.Padding(0);
            this.lcTotalAnimales.Name = "lcTotalAnimales";
            this.lcTotalAnimales.Size = new System.Drawing.Size(98, 40);
            this.lcTotalAnimales.TabIndex = 16;
            this.lcTotalAnimales.Text = "0";
            // 
            // tlpServicios
            // 
            this.tlpServicios.BackColor = System.Drawing.Color.FromArgb(175, 43, 68, 86);
            this.tlpServicios.ColumnCount = 2;
            this.tlpServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpServicios.Controls.Add(this.tcTotalServicios, 0, 1);
            this.tlpServicios.Controls.Add(this.lcTotalServicios, 0, 0);
            this.tlpServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpServicios.Location = new System.Drawing.Point(109, 5);
            this.tlpServicios.Margin = new System.Windows.Forms.Padding(0);
            this.tlpServicios.Name = "tlpServicios";
            this.tlpServicios.Padding = new System.Windows.Forms.Padding(3);
            this.tlpServicios.RowCount = 2;
            this.tlpServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpServicios.Size = new System.Drawing.Size(134, 74);
            this.tlpServicios.TabIndex = 38;
            // 
            // tcTotalServicios
            // 
            this.tcTotalServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tcTotalServicios.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.tcTotalServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.tcTotalServicios.Appearance.Options.UseBackColor = true;
            this.tcTotalServicios.Appearance.Options.UseFont = true;
            this.tcTotalServicios.Appearance.Options.UseForeColor = true;
            this.tcTotalServicios.Appearance.Options.UseTextOptions = true;
            this.tcTotalServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcTotalServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tcTotalServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpServicios.SetColumnSpan(this.tcTotalServicios, 2);
            this.tcTotalServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTotalServicios.Location = new System.Drawing.Point(3, 43);
            this.tcTotalServicios.Margin = new System.Windows.Forms.Padding(0);
            this.tcTotalServicios.Name = "tcTotalServicios";
            this.tcTotalServicios.Size = new System.Drawing.Size(128, 28);
            this.tcTotalServicios.TabIndex = 42;
            this.tcTotalServicios.Text = "SERVICIOS";
            // 
            // lcTotalServicios
            // 
            this.lcTotalServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTotalServicios.Appearance.Font = new System.Drawing.Font("Roboto", 20F);
            this.lcTotalServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTotalServicios.Appearance.Options.UseBackColor = true;
            this.lcTotalServicios.Appearance.Options.UseFont = true;
            this.lcTotalServicios.Appearance.Options.UseForeColor = true;
            this.lcTotalServicios.Appearance.Options.UseTextOptions = true;
            this.lcTotalServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTotalServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTotalServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpServicios.SetColumnSpan(this.lcTotalServicios, 2);
            this.lcTotalServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTotalServicios.Location = new System.Drawing.Point(3, 3);
            this.lcTotalServicios.Margin = new System.Windows.Forms.Padding(0);
            this.lcTotalServicios.Name = "lcTotalServicios";
            this.lcTotalServicios.Size = new System.Drawing.Size(128, 40);
            this.lcTotalServicios.TabIndex = 38;
            this.lcTotalServicios.Text = "0";
            // 
            // tplServicios
            // 
            this.tplServicios.BackColor = System.Drawing.Color.White;
            this.tplServicios.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tplServicios, 2);
            this.tplServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tplServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tplServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tplServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tplServicios.Controls.Add(this.tlpMinServicios, 0, 0);
            this.tplServicios.Controls.Add(this.tlpMaxServicios, 1, 0);
            this.tplServicios.Controls.Add(this.tlpPromServicios, 2, 0);
            this.tplServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tplServicios.Location = new System.Drawing.Point(243, 5);
            this.tplServicios.Margin = new System.Windows.Forms.Padding(0);
            this.tplServicios.Name = "tplServicios";
            this.tplServicios.Padding = new System.Windows.Forms.Padding(3);
            this.tplServicios.RowCount = 1;
            this.tplServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplServicios.Size = new System.Drawing.Size(281, 74);
            this.tplServicios.TabIndex = 40;
            // 
            // tlpMinServicios
            // 
            this.tlpMinServicios.BackColor = System.Drawing.Color.FromArgb(175, 134, 152, 172);
            this.tlpMinServicios.ColumnCount = 1;
            this.tlpMinServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMinServicios.Controls.Add(this.tcMinServicio, 0, 1);
            this.tlpMinServicios.Controls.Add(this.lcMinServicios, 0, 0);
            this.tlpMinServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMinServicios.Location = new System.Drawing.Point(3, 3);
            this.tlpMinServicios.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMinServicios.Name = "tlpMinServicios";
            this.tlpMinServicios.Padding = new System.Windows.Forms.Padding(3);
            this.tlpMinServicios.RowCount = 2;
            this.tlpMinServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpMinServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpMinServicios.Size = new System.Drawing.Size(91, 68);
            this.tlpMinServicios.TabIndex = 39;
            // 
            // tcMinServicio
            // 
            this.tcMinServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tcMinServicio.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.tcMinServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.tcMinServicio.Appearance.Options.UseBackColor = true;
            this.tcMinServicio.Appearance.Options.UseFont = true;
            this.tcMinServicio.Appearance.Options.UseForeColor = true;
            this.tcMinServicio.Appearance.Options.UseTextOptions = true;
            this.tcMinServicio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcMinServicio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tcMinServicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tcMinServicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMinServicio.Location = new System.Drawing.Point(3, 40);
            this.tcMinServicio.Margin = new System.Windows.Forms.Padding(0);
            this.tcMinServicio.Name = "tcMinServicio";
            this.tcMinServicio.Size = new System.Drawing.Size(85, 25);
            this.tcMinServicio.TabIndex = 36;
            this.tcMinServicio.Text = "MIN";
            // 
            // lcMinServicios
            // 
            this.lcMinServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcMinServicios.Appearance.Font = new System.Drawing.Font("Roboto", 15F);
            this.lcMinServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcMinServicios.Appearance.Options.UseBackColor = true;
            this.lcMinServicios.Appearance.Options.UseFont = true;
            this.lcMinServicios.Appearance.Options.UseForeColor = true;
            this.lcMinServicios.Appearance.Options.UseTextOptions = true;
            this.lcMinServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcMinServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcMinServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcMinServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMinServicios.Location = new System.Drawing.Point(3, 3);
            this.lcMinServicios.Margin = new System.Windows.Forms.Padding(0);
            this.lcMinServicios.Name = "lcMinServicios";
            this.lcMinServicios.Size = new System.Drawing.Size(85, 37);
            this.lcMinServicios.TabIndex = 35;
            this.lcMinServicios.Text = "0";
            // 
            // tlpMaxServicios
            // 
            this.tlpMaxServicios.BackColor = System.Drawing.Color.FromArgb(175, 178, 195, 211);
            this.tlpMaxServicios.ColumnCount = 1;
            this.tlpMaxServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaxServicios.Controls.Add(this.tcMaxServicio, 0, 1);
            this.tlpMaxServicios.Controls.Add(this.lcMaxServicios, 0, 0);
            this.tlpMaxServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMaxServicios.Location = new System.Drawing.Point(94, 3);
            this.tlpMaxServicios.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMaxServicios.Name = "tlpMaxServicios";
            this.tlpMaxServicios.Padding = new System.Windows.Forms.Padding(3);
            this.tlpMaxServicios.RowCount = 2;
            this.tlpMaxServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpMaxServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpMaxServicios.Size = new System.Drawing.Size(91, 68);
            this.tlpMaxServicios.TabIndex = 41;
            // 
            // tcMaxServicio
            // 
            this.tcMaxServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tcMaxServicio.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.tcMaxServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.tcMaxServicio.Appearance.Options.UseBackColor = true;
            this.tcMaxServicio.Appearance.Options.UseFont = true;
            this.tcMaxServicio.Appearance.Options.UseForeColor = true;
            this.tcMaxServicio.Appearance.Options.UseTextOptions = true;
            this.tcMaxServicio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcMaxServicio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tcMaxServicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tcMaxServicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMaxServicio.Location = new System.Drawing.Point(3, 40);
            this.tcMaxServicio.Margin = new System.Windows.Forms.Padding(0);
            this.tcMaxServicio.Name = "tcMaxServicio";
            this.tcMaxServicio.Size = new System.Drawing.Size(85, 25);
            this.tcMaxServicio.TabIndex = 37;
            this.tcMaxServicio.Text = "MAX";
            // 
            // lcMaxServicios
            // 
            this.lcMaxServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcMaxServicios.Appearance.Font = new System.Drawing.Font("Roboto", 15F);
            this.lcMaxServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcMaxServicios.Appearance.Options.UseBackColor = true;
            this.lcMaxServicios.Appearance.Options.UseFont = true;
            this.lcMaxServicios.Appearance.Options.UseForeColor = true;
            this.lcMaxServicios.Appearance.Options.UseTextOptions = true;
            this.lcMaxServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcMaxServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcMaxServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcMaxServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMaxServicios.Location = new System.Drawing.Point(3, 3);
            this.lcMaxServicios.Margin = new System.Windows.Forms.Padding(0);
            this.lcMaxServicios.Name = "lcMaxServicios";
            this.lcMaxServicios.Size = new System.Drawing.Size(85, 37);
            this.lcMaxServicios.TabIndex = 36;
            this.lcMaxServicios.Text = "0";
            // 
            // tlpPromServicios
            // 
            this.tlpPromServicios.BackColor = System.Drawing.Color.FromArgb(75, 101, 183, 171);
            this.tlpPromServicios.ColumnCount = 1;
            this.tlpPromServicios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPromServicios.Controls.Add(this.tcPromServicio, 0, 1);
            this.tlpPromServicios.Controls.Add(this.lcPromServicios, 0, 0);
            this.tlpPromServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPromServicios.Location = new System.Drawing.Point(185, 3);
            this.tlpPromServicios.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPromServicios.Name = "tlpPromServicios";
            this.tlpPromServicios.Padding = new System.Windows.Forms.Padding(3);
            this.tlpPromServicios.RowCount = 2;
            this.tlpPromServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPromServicios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpPromServicios.Size = new System.Drawing.Size(93, 68);
            this.tlpPromServicios.TabIndex = 40;
            // 
            // tcPromServicio
            // 
            this.tcPromServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tcPromServicio.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.tcPromServicio.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.tcPromServicio.Appearance.Options.UseBackColor = true;
            this.tcPromServicio.Appearance.Options.UseFont = true;
            this.tcPromServicio.Appearance.Options.UseForeColor = true;
            this.tcPromServicio.Appearance.Options.UseTextOptions = true;
            this.tcPromServicio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcPromServicio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tcPromServicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tcPromServicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPromServicio.Location = new System.Drawing.Point(3, 40);
            this.tcPromServicio.Margin = new System.Windows.Forms.Padding(0);
            this.tcPromServicio.Name = "tcPromServicio";
            this.tcPromServicio.Size = new System.Drawing.Size(87, 25);
            this.tcPromServicio.TabIndex = 34;
            this.tcPromServicio.Text = "P/ANIMAL";
            // 
            // lcPromServicios
            // 
            this.lcPromServicios.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPromServicios.Appearance.Font = new System.Drawing.Font("Roboto", 15F);
            this.lcPromServicios.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcPromServicios.Appearance.Options.UseBackColor = true;
            this.lcPromServicios.Appearance.Options.UseFont = true;
            this.lcPromServicios.Appearance.Options.UseForeColor = true;
            this.lcPromServicios.Appearance.Options.UseTextOptions = true;
            this.lcPromServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPromServicios.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPromServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPromServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPromServicios.Location = new System.Drawing.Point(3, 3);
            this.lcPromServicios.Margin = new System.Windows.Forms.Padding(0);
            this.lcPromServicios.Name = "lcPromServicios";
            this.lcPromServicios.Size = new System.Drawing.Size(87, 37);
            this.lcPromServicios.TabIndex = 33;
            this.lcPromServicios.Text = "0";
            // 
            // tlpVacias
            // 
            this.tlpVacias.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
            this.tlpVacias.ColumnCount = 2;
            this.tlpVacias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.6988F));
            this.tlpVacias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.3012F));
            this.tlpVacias.Controls.Add(this.labelControl3, 0, 1);
            this.tlpVacias.Controls.Add(this.lcPorcentajeVacia, 1, 0);
            this.tlpVacias.Controls.Add(this.lcVacias, 0, 0);
            this.tlpVacias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVacias.Location = new System.Drawing.Point(5, 79);
            this.tlpVacias.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVacias.Name = "tlpVacias";
            this.tlpVacias.Padding = new System.Windows.Forms.Padding(3);
            this.tlpVacias.RowCount = 2;
            this.tlpVacias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpVacias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpVacias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVacias.Size = new System.Drawing.Size(104, 83);
            this.tlpVacias.TabIndex = 37;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpVacias.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 49);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 31);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "VACIAS";
            // 
            // lcPorcentajeVacia
            // 
            this.lcPorcentajeVacia.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajeVacia.Appearance.Font = new System.Drawing.Font("Roboto", 15F);
            this.lcPorcentajeVacia.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPorcentajeVacia.Appearance.Options.UseBackColor = true;
            this.lcPorcentajeVacia.Appearance.Options.UseFont = true;
            this.lcPorcentajeVacia.Appearance.Options.UseForeColor = true;
            this.lcPorcentajeVacia.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajeVacia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajeVacia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajeVacia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajeVacia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajeVacia.Location = new System.Drawing.Point(51, 3);
            this.lcPorcentajeVacia.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajeVacia.Name = "lcPorcentajeVacia";
            this.lcPorcentajeVacia.Size = new System.Drawing.Size(50, 46);
            this.lcPorcentajeVacia.TabIndex = 27;
            this.lcPorcentajeVacia.Text = "0 %";
            // 
            // lcVacias
            // 
            this.lcVacias.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcVacias.Appearance.Font = new System.Drawing.Font("Roboto", 15F);
            this.lcVacias.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcVacias.Appearance.Options.UseBackColor = true;
            this.lcVacias.Appearance.Options.UseFont = true;
            this.lcVacias.Appearance.Options.UseForeColor = true;
            this.lcVacias.Appearance.Options.UseTextOptions = true;
            this.lcVacias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcVacias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcVacias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcVacias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcVacias.Location = new System.Drawing.Point(3, 3);
            this.lcVacias.Margin = new System.Windows.Forms.Padding(0);
            this.lcVacias.Name = "lcVacias";
            this.lcVacias.Size = new System.Drawing.Size(48, 46);
            this.lcVacias.TabIndex = 25;
            this.lcVacias.Text = "0";
            // 
            // tlpPreniadas
            // 
            this.tlpPreniadas.BackColor = System.Drawing.Color.FromArgb(30, 83, 95);
            this.tlpPreniadas.ColumnCount = 2;
            this.tlpPreniadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.09639F));
            this.tlpPreniadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.90361F));
            this.tlpPreniadas.Controls.Add(this.lcPorcentajePreniada, 0, 0);
            this.tlpPreniadas.Controls.Add(this.lcPreniadas, 0, 0);
            this.tlpPreniadas.Controls.Add(this.labelControl4, 0, 1);
            this.tlpPreniadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPreniadas.Location = new System.Drawing.Point(5, 162);
            this.tlpPreniadas.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPreniadas.Name = "tlpPreniadas";
            this.tlpPreniadas.Padding = new System.Windows.Forms.Padding(3);
            this.tlpPreniadas.RowCount = 2;
            this.tlpPreniadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPreniadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpPreniadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPreniadas.Size = new System.Drawing.Size(104, 83);
            this.tlpPreniadas.TabIndex = 38;
            // 
            // lcPorcentajePreniada
            // 
            this.lcPorcentajePreniada.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajePreniada.Appearance.Font = new System.Drawing.Font("Roboto", 15F);
            this.lcPorcentajePreniada.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPorcentajePreniada.Appearance.Options.UseBackColor = true;
            this.lcPorcentajePreniada.Appearance.Options.UseFont = true;
            this.lcPorcentajePreniada.Appearance.Options.UseForeColor = true;
            this.lcPorcentajePreniada.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajePreniada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajePreniada.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajePreniada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajePreniada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajePreniada.Location = new System.Drawing.Point(51, 3);
            this.lcPorcentajePreniada.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajePreniada.Name = "lcPorcentajePreniada";
            this.lcPorcentajePreniada.Size = new System.Drawing.Size(50, 46);
            this.lcPorcentajePreniada.TabIndex = 30;
            this.lcPorcentajePreniada.Text = "0 %";
            // 
            // lcPreniadas
            // 
            this.lcPreniadas.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPreniadas.Appearance.Font = new System.Drawing.Font("Roboto", 15F);
            this.lcPreniadas.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPreniadas.Appearance.Options.UseBackColor = true;
            this.lcPreniadas.Appearance.Options.UseFont = true;
            this.lcPreniadas.Appearance.Options.UseForeColor = true;
            this.lcPreniadas.Appearance.Options.UseTextOptions = true;
            this.lcPreniadas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPreniadas.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPreniadas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPreniadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPreniadas.Location = new System.Drawing.Point(3, 3);
            this.lcPreniadas.Margin = new System.Windows.Forms.Padding(0);
            this.lcPreniadas.Name = "lcPreniadas";
            this.lcPreniadas.Size = new System.Drawing.Size(48, 46);
            this.lcPreniadas.TabIndex = 29;
            this.lcPreniadas.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpPreniadas.SetColumnSpan(this.labelControl4, 2);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 49);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(98, 31);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "PREÑADAS";
            // 
            // graficoServicios
            // 
            this.graficoServicios.AppearanceNameSerializable = "Terracotta Pie";
            this.tableLayoutPanel1.SetColumnSpan(this.graficoServicios, 3);
            this.graficoServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoServicios.IndicatorsPaletteName = "Aspect";
            this.graficoServicios.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoServicios.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.CustomOnly;
            this.graficoServicios.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend1.LegendID = 0;
            legend1.Name = "Leyenda1";
            this.graficoServicios.Legends.AddRange(new DevExpress.XtraCharts.Legend[] { legend1 });
            this.graficoServicios.Location = new System.Drawing.Point(109, 79);
            this.graficoServicios.Margin = new System.Windows.Forms.Padding(0);
            this.graficoServicios.Name = "graficoServicios";
            this.graficoServicios.PaletteName = "Blue Green";
            this.tableLayoutPanel1.SetRowSpan(this.graficoServicios, 2);
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "Leyenda1";
            series1.Name = "Serie1";
            series1.SeriesID = 0;
            series1.View = doughnutSeriesView1;
            this.graficoServicios.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            this.graficoServicios.SeriesTemplate.View = doughnutSeriesView2;
            this.graficoServicios.Size = new System.Drawing.Size(415, 166);
            this.graficoServicios.TabIndex = 33;
            chartTitle1.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            chartTitle1.Text = "Distribución Animales";
            chartTitle1.TitleID = 0;
            this.graficoServicios.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
            // 
            // UCServiciosCampanias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCServiciosCampanias";
            this.Size = new System.Drawing.Size(529, 250);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpAnimales.ResumeLayout(false);
            this.tlpAnimales.PerformLayout();
            this.tlpServicios.ResumeLayout(false);
            this.tlpServicios.PerformLayout();
            this.tplServicios.ResumeLayout(false);
            this.tlpMinServicios.ResumeLayout(false);
            this.tlpMinServicios.PerformLayout();
            this.tlpMaxServicios.ResumeLayout(false);
            this.tlpMaxServicios.PerformLayout();
            this.tlpPromServicios.ResumeLayout(false);
            this.tlpPromServicios.PerformLayout();
            this.tlpVacias.ResumeLayout(false);
            this.tlpVacias.PerformLayout();
            this.tlpPreniadas.ResumeLayout(false);
            this.tlpPreniadas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoServicios)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpAnimales;
        private DevExpress.XtraEditors.LabelControl lcTituloAnimales;
        private DevExpress.XtraEditors.LabelControl lcTotalAnimales;
        private System.Windows.Forms.TableLayoutPanel tlpServicios;
        private DevExpress.XtraEditors.LabelControl tcTotalServicios;
        private DevExpress.XtraEditors.LabelControl lcTotalServicios;
        private System.Windows.Forms.TableLayoutPanel tplServicios;
        private System.Windows.Forms.TableLayoutPanel tlpMinServicios;
        private DevExpress.XtraEditors.LabelControl tcMinServicio;
        private DevExpress.XtraEditors.LabelControl lcMinServicios;
        private System.Windows.Forms.TableLayoutPanel tlpMaxServicios;
        private DevExpress.XtraEditors.LabelControl tcMaxServicio;
        private DevExpress.XtraEditors.LabelControl lcMaxServicios;
        private System.Windows.Forms.TableLayoutPanel tlpPromServicios;
        private DevExpress.XtraEditors.LabelControl tcPromServicio;
        private DevExpress.XtraEditors.LabelControl lcPromServicios;
        private System.Windows.Forms.TableLayoutPanel tlpVacias;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcPorcentajeVacia;
        private DevExpress.XtraEditors.LabelControl lcVacias;
        private System.Windows.Forms.TableLayoutPanel tlpPreniadas;
        private DevExpress.XtraEditors.LabelControl lcPorcentajePreniada;
        private DevExpress.XtraEditors.LabelControl lcPreniadas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraCharts.ChartControl graficoServicios;
    }
}
