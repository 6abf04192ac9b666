namespace DXApp.Forms.UserControl {
    partial class UCIndicadoresEstablecimiento {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCIndicadoresEstablecimiento));
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            this.tlIndicadores = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tlpAnimales = new System.Windows.Forms.TableLayoutPanel();
            this.tlpTotales = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lcTituloAnimales = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadAnimales = new DevExpress.XtraEditors.LabelControl();
            this.tlpMachos = new System.Windows.Forms.TableLayoutPanel();
            this.lcTituloDistribucionMachos = new DevExpress.XtraEditors.LabelControl();
            this.lcPorcentajeMacho = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadMacho = new DevExpress.XtraEditors.LabelControl();
            this.tlpHembras = new System.Windows.Forms.TableLayoutPanel();
            this.lcPorcentajeHembra = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadHembra = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tlEReproductivo = new System.Windows.Forms.TableLayoutPanel();
            this.tlpVacias = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lcPorcentajeVacia = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadVacias = new DevExpress.XtraEditors.LabelControl();
            this.tlpPreniadas = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.lcPorcentajePreniada = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadPreniadas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tlHembras = new System.Windows.Forms.TableLayoutPanel();
            this.lcHembras = new DevExpress.XtraEditors.LabelControl();
            this.graficoTipoAnimalH = new DevExpress.XtraCharts.ChartControl();
            this.gridControlHembras = new DevExpress.XtraGrid.GridControl();
            this.gridViewH = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlLoteo = new System.Windows.Forms.TableLayoutPanel();
            this.lcLoteos = new DevExpress.XtraEditors.LabelControl();
            this.tlpSinLote = new System.Windows.Forms.TableLayoutPanel();
            this.lcAnimalesSinLoteT = new DevExpress.XtraEditors.LabelControl();
            this.lcAnimalesSinLote = new DevExpress.XtraEditors.LabelControl();
            this.gridControlLotes = new DevExpress.XtraGrid.GridControl();
            this.gridViewLote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPesoPromedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlMachos = new System.Windows.Forms.TableLayoutPanel();
            this.lcMachos = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMachos = new DevExpress.XtraGrid.GridControl();
            this.gridViewM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.graficoTipoAnimalM = new DevExpress.XtraCharts.ChartControl();
            this.tlIndicadores.SuspendLayout();
            this.tlpAnimales.SuspendLayout();
            this.tlpTotales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tlpMachos.SuspendLayout();
            this.tlpHembras.SuspendLayout();
            this.tlEReproductivo.SuspendLayout();
            this.tlpVacias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.tlpPreniadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.tlHembras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graficoTipoAnimalH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(legend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHembras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewH)).BeginInit();
            this.tlLoteo.SuspendLayout();
            this.tlpSinLote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLote)).BeginInit();
            this.tlMachos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMachos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoTipoAnimalM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlIndicadores
            // 
            this.tlIndicadores.ColumnCount = 2;
            this.tlIndicadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlIndicadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlIndicadores.Controls.Add(this.labelControl5, 1, 0);
            this.tlIndicadores.Controls.Add(this.labelControl2, 0, 0);
            this.tlIndicadores.Controls.Add(this.tlpAnimales, 0, 1);
            this.tlIndicadores.Controls.Add(this.tlEReproductivo, 1, 1);
            this.tlIndicadores.Controls.Add(this.tlHembras, 0, 2);
            this.tlIndicadores.Controls.Add(this.tlLoteo, 0, 3);
            this.tlIndicadores.Controls.Add(this.tlMachos, 1, 2);
            this.tlIndicadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlIndicadores.Location = new System.Drawing.Point(0, 0);
            this.tlIndicadores.Name = "tlIndicadores";
            this.tlIndicadores.Padding = new System.Windows.Forms.Padding(5);
            this.tlIndicadores.RowCount = 4;
            this.tlIndicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlIndicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlIndicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlIndicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlIndicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlIndicadores.Size = new System.Drawing.Size(983, 538);
            this.tlIndicadores.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(491, 5);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(487, 20);
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Text = "Estado Reproductivo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(5, 5);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(486, 20);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "Animales Activos";
            // 
            // tlpAnimales
            // 
            this.tlpAnimales.BackColor = System.Drawing.Color.Transparent;
            this.tlpAnimales.ColumnCount = 3;
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAnimales.Controls.Add(this.tlpTotales, 0, 0);
            this.tlpAnimales.Controls.Add(this.tlpMachos, 1, 0);
            this.tlpAnimales.Controls.Add(this.tlpHembras, 2, 0);
            this.tlpAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAnimales.Location = new System.Drawing.Point(5, 25);
            this.tlpAnimales.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAnimales.Name = "tlpAnimales";
            this.tlpAnimales.Padding = new System.Windows.Forms.Padding(3);
            this.tlpAnimales.RowCount = 1;
            this.tlpAnimales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAnimales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlpAnimales.Size = new System.Drawing.Size(486, 101);
            this.tlpAnimales.TabIndex = 35;
            // 
            // tlpTotales
            // 
            this.tlpTotales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.tlpTotales.ColumnCount = 2;
            this.tlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpTotales.Controls.Add(this.pictureEdit1, 0, 1);
            this.tlpTotales.Controls.Add(this.lcTituloAnimales, 1, 1);
            this.tlpTotales.Controls.Add(this.lcCantidadAnimales, 0, 0);
            this.tlpTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTotales.Location = new System.Drawing.Point(3, 3);
            this.tlpTotales.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTotales.Name = "tlpTotales";
            this.tlpTotales.Padding = new System.Windows.Forms.Padding(3);
            this.tlpTotales.RowCount = 2;
            this.tlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tlpTotales.Size = new System.Drawing.Size(160, 95);
            this.tlpTotales.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = global::DXApp.Properties.Resources.CRIAR__animales;
            this.pictureEdit1.Location = new System.Drawing.Point(3, 57);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit1.Size = new System.Drawing.Size(61, 35);
            this.pictureEdit1.TabIndex = 25;
            // 
            // lcTituloAnimales
            // 
            this.lcTituloAnimales.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTituloAnimales.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcTituloAnimales.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTituloAnimales.Appearance.Options.UseBackColor = true;
            this.lcTituloAnimales.Appearance.Options.UseFont = true;
            this.lcTituloAnimales.Appearance.Options.UseForeColor = true;
            this.lcTituloAnimales.Appearance.Options.UseTextOptions = true;
            this.lcTituloAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTituloAnimales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTituloAnimales.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcTituloAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTituloAnimales.Location = new System.Drawing.Point(64, 57);
            this.lcTituloAnimales.Margin = new System.Windows.Forms.Padding(0);
            this.lcTituloAnimales.Name = "lcTituloAnimales";
            this.lcTituloAnimales.Size = new System.Drawing.Size(93, 35);
            this.lcTituloAnimales.TabIndex = 22;
            this.lcTituloAnimales.Text = "Totales";
            // 
            // lcCantidadAnimales
            // 
            this.lcCantidadAnimales.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadAnimales.Appearance.Font = new System.Drawing.Font("Lato", 20F, System.Drawing.FontStyle.Bold);
            this.lcCantidadAnimales.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcCantidadAnimales.Appearance.Options.UseBackColor = true;
            this.lcCantidadAnimales.Appearance.Options.UseFont = true;
            this.lcCantidadAnimales.Appearance.Options.UseForeColor = true;
            this.lcCantidadAnimales.Appearance.Options.UseTextOptions = true;
            this.lcCantidadAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCantidadAnimales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCantidadAnimales.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpTotales.SetColumnSpan(this.lcCantidadAnimales, 2);
            this.lcCantidadAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCantidadAnimales.Location = new System.Drawing.Point(3, 3);
            this.lcCantidadAnimales.Margin = new System.Windows.Forms.Padding(0);
            this.lcCantidadAnimales.Name = "lcCantidadAnimales";
            this.lcCantidadAnimales.Size = new System.Drawing.Size(154, 54);
            this.lcCantidadAnimales.TabIndex = 16;
            this.lcCantidadAnimales.Text = "0";
            // 
            // tlpMachos
            // 
            this.tlpMachos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(0)))), ((int)(((byte)(92)))), ((int)(((byte)(117)))));
            this.tlpMachos.ColumnCount = 2;
            this.tlpMachos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMachos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMachos.Controls.Add(this.lcTituloDistribucionMachos, 0, 1);
            this.tlpMachos.Controls.Add(this.lcPorcentajeMacho, 1, 0);
            this.tlpMachos.Controls.Add(this.lcCantidadMacho, 0, 0);
            this.tlpMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMachos.Location = new System.Drawing.Point(163, 3);
            this.tlpMachos.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMachos.Name = "tlpMachos";
            this.tlpMachos.Padding = new System.Windows.Forms.Padding(3);
            this.tlpMachos.RowCount = 2;
            this.tlpMachos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tlpMachos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tlpMachos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMachos.Size = new System.Drawing.Size(160, 95);
            this.tlpMachos.TabIndex = 1;
            // 
            // lcTituloDistribucionMachos
            // 
            this.lcTituloDistribucionMachos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTituloDistribucionMachos.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcTituloDistribucionMachos.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcTituloDistribucionMachos.Appearance.Options.UseBackColor = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseFont = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseForeColor = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseTextOptions = true;
            this.lcTituloDistribucionMachos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTituloDistribucionMachos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTituloDistribucionMachos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.tlpMachos.SetColumnSpan(this.lcTituloDistribucionMachos, 2);
            this.lcTituloDistribucionMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTituloDistribucionMachos.Location = new System.Drawing.Point(3, 57);
            this.lcTituloDistribucionMachos.Margin = new System.Windows.Forms.Padding(0);
            this.lcTituloDistribucionMachos.Name = "lcTituloDistribucionMachos";
            this.lcTituloDistribucionMachos.Size = new System.Drawing.Size(154, 35);
            this.lcTituloDistribucionMachos.TabIndex = 28;
            this.lcTituloDistribucionMachos.Text = "Machos";
            // 
            // lcPorcentajeMacho
            // 
            this.lcPorcentajeMacho.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajeMacho.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcPorcentajeMacho.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPorcentajeMacho.Appearance.Options.UseBackColor = true;
            this.lcPorcentajeMacho.Appearance.Options.UseFont = true;
            this.lcPorcentajeMacho.Appearance.Options.UseForeColor = true;
            this.lcPorcentajeMacho.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajeMacho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajeMacho.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajeMacho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajeMacho.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcPorcentajeMacho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajeMacho.Location = new System.Drawing.Point(80, 3);
            this.lcPorcentajeMacho.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajeMacho.Name = "lcPorcentajeMacho";
            this.lcPorcentajeMacho.Size = new System.Drawing.Size(77, 54);
            this.lcPorcentajeMacho.TabIndex = 27;
            this.lcPorcentajeMacho.Text = "0 %";
            // 
            // lcCantidadMacho
            // 
            this.lcCantidadMacho.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadMacho.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcCantidadMacho.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcCantidadMacho.Appearance.Options.UseBackColor = true;
            this.lcCantidadMacho.Appearance.Options.UseFont = true;
            this.lcCantidadMacho.Appearance.Options.UseForeColor = true;
            this.lcCantidadMacho.Appearance.Options.UseTextOptions = true;
            this.lcCantidadMacho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCantidadMacho.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCantidadMacho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcCantidadMacho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCantidadMacho.Location = new System.Drawing.Point(3, 3);
            this.lcCantidadMacho.Margin = new System.Windows.Forms.Padding(0);
            this.lcCantidadMacho.Name = "lcCantidadMacho";
            this.lcCantidadMacho.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcCantidadMacho.Size = new System.Drawing.Size(77, 54);
            this.lcCantidadMacho.TabIndex = 25;
            this.lcCantidadMacho.Text = "0";
            // 
            // tlpHembras
            // 
            this.tlpHembras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(159)))));
            this.tlpHembras.ColumnCount = 2;
            this.tlpHembras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHembras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHembras.Controls.Add(this.lcPorcentajeHembra, 0, 0);
            this.tlpHembras.Controls.Add(this.lcCantidadHembra, 0, 0);
            this.tlpHembras.Controls.Add(this.labelControl1, 0, 1);
            this.tlpHembras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHembras.Location = new System.Drawing.Point(323, 3);
            this.tlpHembras.Margin = new System.Windows.Forms.Padding(0);
            this.tlpHembras.Name = "tlpHembras";
            this.tlpHembras.Padding = new System.Windows.Forms.Padding(3);
            this.tlpHembras.RowCount = 2;
            this.tlpHembras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tlpHembras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tlpHembras.Size = new System.Drawing.Size(160, 95);
            this.tlpHembras.TabIndex = 2;
            // 
            // lcPorcentajeHembra
            // 
            this.lcPorcentajeHembra.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajeHembra.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcPorcentajeHembra.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPorcentajeHembra.Appearance.Options.UseBackColor = true;
            this.lcPorcentajeHembra.Appearance.Options.UseFont = true;
            this.lcPorcentajeHembra.Appearance.Options.UseForeColor = true;
            this.lcPorcentajeHembra.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajeHembra.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajeHembra.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajeHembra.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajeHembra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajeHembra.Location = new System.Drawing.Point(80, 3);
            this.lcPorcentajeHembra.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajeHembra.Name = "lcPorcentajeHembra";
            this.lcPorcentajeHembra.Size = new System.Drawing.Size(77, 54);
            this.lcPorcentajeHembra.TabIndex = 30;
            this.lcPorcentajeHembra.Text = "0 %";
            // 
            // lcCantidadHembra
            // 
            this.lcCantidadHembra.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadHembra.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcCantidadHembra.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcCantidadHembra.Appearance.Options.UseBackColor = true;
            this.lcCantidadHembra.Appearance.Options.UseFont = true;
            this.lcCantidadHembra.Appearance.Options.UseForeColor = true;
            this.lcCantidadHembra.Appearance.Options.UseTextOptions = true;
            this.lcCantidadHembra.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCantidadHembra.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCantidadHembra.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcCantidadHembra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCantidadHembra.Location = new System.Drawing.Point(3, 3);
            this.lcCantidadHembra.Margin = new System.Windows.Forms.Padding(0);
            this.lcCantidadHembra.Name = "lcCantidadHembra";
            this.lcCantidadHembra.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcCantidadHembra.Size = new System.Drawing.Size(77, 54);
            this.lcCantidadHembra.TabIndex = 29;
            this.lcCantidadHembra.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpHembras.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 57);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(154, 35);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Hembras";
            // 
            // tlEReproductivo
            // 
            this.tlEReproductivo.ColumnCount = 2;
            this.tlEReproductivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlEReproductivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlEReproductivo.Controls.Add(this.tlpVacias, 0, 0);
            this.tlEReproductivo.Controls.Add(this.tlpPreniadas, 1, 0);
            this.tlEReproductivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlEReproductivo.Location = new System.Drawing.Point(491, 25);
            this.tlEReproductivo.Margin = new System.Windows.Forms.Padding(0);
            this.tlEReproductivo.Name = "tlEReproductivo";
            this.tlEReproductivo.Padding = new System.Windows.Forms.Padding(3);
            this.tlEReproductivo.RowCount = 1;
            this.tlEReproductivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlEReproductivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlEReproductivo.Size = new System.Drawing.Size(487, 101);
            this.tlEReproductivo.TabIndex = 36;
            // 
            // tlpVacias
            // 
            this.tlpVacias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(132)))), ((int)(((byte)(120)))));
            this.tlpVacias.ColumnCount = 2;
            this.tlpVacias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.29412F));
            this.tlpVacias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.70588F));
            this.tlpVacias.Controls.Add(this.pictureEdit2, 0, 1);
            this.tlpVacias.Controls.Add(this.labelControl3, 1, 1);
            this.tlpVacias.Controls.Add(this.lcPorcentajeVacia, 1, 0);
            this.tlpVacias.Controls.Add(this.lcCantidadVacias, 0, 0);
            this.tlpVacias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVacias.Location = new System.Drawing.Point(3, 3);
            this.tlpVacias.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVacias.Name = "tlpVacias";
            this.tlpVacias.Padding = new System.Windows.Forms.Padding(3);
            this.tlpVacias.RowCount = 2;
            this.tlpVacias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.62259F));
            this.tlpVacias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.37741F));
            this.tlpVacias.Size = new System.Drawing.Size(240, 95);
            this.tlpVacias.TabIndex = 2;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(3, 56);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SvgImageSize = new System.Drawing.Size(50, 50);
            this.pictureEdit2.Properties.ZoomPercent = 80D;
            this.pictureEdit2.Size = new System.Drawing.Size(129, 36);
            this.pictureEdit2.TabIndex = 29;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(132, 56);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(105, 36);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "Vacías";
            // 
            // lcPorcentajeVacia
            // 
            this.lcPorcentajeVacia.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajeVacia.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcPorcentajeVacia.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPorcentajeVacia.Appearance.Options.UseBackColor = true;
            this.lcPorcentajeVacia.Appearance.Options.UseFont = true;
            this.lcPorcentajeVacia.Appearance.Options.UseForeColor = true;
            this.lcPorcentajeVacia.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajeVacia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajeVacia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajeVacia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajeVacia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajeVacia.Location = new System.Drawing.Point(132, 3);
            this.lcPorcentajeVacia.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajeVacia.Name = "lcPorcentajeVacia";
            this.lcPorcentajeVacia.Size = new System.Drawing.Size(105, 53);
            this.lcPorcentajeVacia.TabIndex = 27;
            this.lcPorcentajeVacia.Text = "0 %";
            // 
            // lcCantidadVacias
            // 
            this.lcCantidadVacias.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadVacias.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcCantidadVacias.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcCantidadVacias.Appearance.Options.UseBackColor = true;
            this.lcCantidadVacias.Appearance.Options.UseFont = true;
            this.lcCantidadVacias.Appearance.Options.UseForeColor = true;
            this.lcCantidadVacias.Appearance.Options.UseTextOptions = true;
            this.lcCantidadVacias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCantidadVacias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCantidadVacias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcCantidadVacias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCantidadVacias.Location = new System.Drawing.Point(3, 3);
            this.lcCantidadVacias.Margin = new System.Windows.Forms.Padding(0);
            this.lcCantidadVacias.Name = "lcCantidadVacias";
            this.lcCantidadVacias.Size = new System.Drawing.Size(129, 53);
            this.lcCantidadVacias.TabIndex = 25;
            this.lcCantidadVacias.Text = "0";
            // 
            // tlpPreniadas
            // 
            this.tlpPreniadas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            this.tlpPreniadas.ColumnCount = 2;
            this.tlpPreniadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.46875F));
            this.tlpPreniadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.53125F));
            this.tlpPreniadas.Controls.Add(this.pictureEdit5, 0, 1);
            this.tlpPreniadas.Controls.Add(this.lcPorcentajePreniada, 0, 0);
            this.tlpPreniadas.Controls.Add(this.lcCantidadPreniadas, 0, 0);
            this.tlpPreniadas.Controls.Add(this.labelControl4, 1, 1);
            this.tlpPreniadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPreniadas.Location = new System.Drawing.Point(243, 3);
            this.tlpPreniadas.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPreniadas.Name = "tlpPreniadas";
            this.tlpPreniadas.Padding = new System.Windows.Forms.Padding(3);
            this.tlpPreniadas.RowCount = 2;
            this.tlpPreniadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.25F));
            this.tlpPreniadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.75F));
            this.tlpPreniadas.Size = new System.Drawing.Size(241, 95);
            this.tlpPreniadas.TabIndex = 3;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(3, 57);
            this.pictureEdit5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit5.Properties.SvgImageSize = new System.Drawing.Size(50, 50);
            this.pictureEdit5.Properties.ZoomPercent = 80D;
            this.pictureEdit5.Size = new System.Drawing.Size(130, 35);
            this.pictureEdit5.TabIndex = 31;
            // 
            // lcPorcentajePreniada
            // 
            this.lcPorcentajePreniada.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajePreniada.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcPorcentajePreniada.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPorcentajePreniada.Appearance.Options.UseBackColor = true;
            this.lcPorcentajePreniada.Appearance.Options.UseFont = true;
            this.lcPorcentajePreniada.Appearance.Options.UseForeColor = true;
            this.lcPorcentajePreniada.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajePreniada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajePreniada.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajePreniada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajePreniada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajePreniada.Location = new System.Drawing.Point(133, 3);
            this.lcPorcentajePreniada.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajePreniada.Name = "lcPorcentajePreniada";
            this.lcPorcentajePreniada.Size = new System.Drawing.Size(105, 54);
            this.lcPorcentajePreniada.TabIndex = 30;
            this.lcPorcentajePreniada.Text = "0 %";
            // 
            // lcCantidadPreniadas
            // 
            this.lcCantidadPreniadas.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadPreniadas.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcCantidadPreniadas.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcCantidadPreniadas.Appearance.Options.UseBackColor = true;
            this.lcCantidadPreniadas.Appearance.Options.UseFont = true;
            this.lcCantidadPreniadas.Appearance.Options.UseForeColor = true;
            this.lcCantidadPreniadas.Appearance.Options.UseTextOptions = true;
            this.lcCantidadPreniadas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCantidadPreniadas.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCantidadPreniadas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcCantidadPreniadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCantidadPreniadas.Location = new System.Drawing.Point(3, 3);
            this.lcCantidadPreniadas.Margin = new System.Windows.Forms.Padding(0);
            this.lcCantidadPreniadas.Name = "lcCantidadPreniadas";
            this.lcCantidadPreniadas.Size = new System.Drawing.Size(130, 54);
            this.lcCantidadPreniadas.TabIndex = 29;
            this.lcCantidadPreniadas.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(133, 57);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(105, 35);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "Preñadas";
            // 
            // tlHembras
            // 
            this.tlHembras.ColumnCount = 3;
            this.tlHembras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.083F));
            this.tlHembras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlHembras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.917F));
            this.tlHembras.Controls.Add(this.lcHembras, 0, 0);
            this.tlHembras.Controls.Add(this.graficoTipoAnimalH, 2, 1);
            this.tlHembras.Controls.Add(this.gridControlHembras, 0, 1);
            this.tlHembras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlHembras.Location = new System.Drawing.Point(5, 126);
            this.tlHembras.Margin = new System.Windows.Forms.Padding(0);
            this.tlHembras.Name = "tlHembras";
            this.tlHembras.RowCount = 2;
            this.tlHembras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlHembras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlHembras.Size = new System.Drawing.Size(486, 254);
            this.tlHembras.TabIndex = 32;
            // 
            // lcHembras
            // 
            this.lcHembras.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.lcHembras.Appearance.Options.UseFont = true;
            this.lcHembras.Appearance.Options.UseTextOptions = true;
            this.lcHembras.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcHembras.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlHembras.SetColumnSpan(this.lcHembras, 3);
            this.lcHembras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcHembras.Location = new System.Drawing.Point(3, 3);
            this.lcHembras.Name = "lcHembras";
            this.lcHembras.Size = new System.Drawing.Size(480, 25);
            this.lcHembras.TabIndex = 39;
            this.lcHembras.Text = "Distribución por Categoría Hembras";
            // 
            // graficoTipoAnimalH
            // 
            this.graficoTipoAnimalH.AppearanceNameSerializable = "Terracotta Pie";
            this.graficoTipoAnimalH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoTipoAnimalH.Legend.ItemVisibilityMode = DevExpress.XtraCharts.LegendItemVisibilityMode.AutoGeneratedAndCustomItems;
            this.graficoTipoAnimalH.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend1.LegendID = 0;
            legend1.Name = "Leyenda1";
            this.graficoTipoAnimalH.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend1});
            this.graficoTipoAnimalH.Location = new System.Drawing.Point(212, 31);
            this.graficoTipoAnimalH.Margin = new System.Windows.Forms.Padding(0);
            this.graficoTipoAnimalH.Name = "graficoTipoAnimalH";
            this.graficoTipoAnimalH.PaletteName = "Green";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "Leyenda1";
            series1.Name = "Serie1";
            series1.SeriesID = 0;
            series1.View = doughnutSeriesView1;
            this.graficoTipoAnimalH.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.graficoTipoAnimalH.SeriesTemplate.View = doughnutSeriesView2;
            this.graficoTipoAnimalH.Size = new System.Drawing.Size(274, 223);
            this.graficoTipoAnimalH.TabIndex = 38;
            chartTitle1.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle1.Text = "Distribución Hembras";
            chartTitle1.TitleID = 0;
            this.graficoTipoAnimalH.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // gridControlHembras
            // 
            this.gridControlHembras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHembras.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlHembras.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControlHembras.Location = new System.Drawing.Point(0, 31);
            this.gridControlHembras.MainView = this.gridViewH;
            this.gridControlHembras.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlHembras.Name = "gridControlHembras";
            this.gridControlHembras.Padding = new System.Windows.Forms.Padding(5);
            this.gridControlHembras.Size = new System.Drawing.Size(207, 223);
            this.gridControlHembras.TabIndex = 37;
            this.gridControlHembras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewH});
            // 
            // gridViewH
            // 
            this.gridViewH.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridViewH.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(244)))), ((int)(((byte)(239)))));
            this.gridViewH.Appearance.Row.Font = new System.Drawing.Font("Lato", 9F);
            this.gridViewH.Appearance.Row.Options.UseBackColor = true;
            this.gridViewH.Appearance.Row.Options.UseFont = true;
            this.gridViewH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTitulo,
            this.gcDetalle});
            this.gridViewH.DetailHeight = 284;
            this.gridViewH.GridControl = this.gridControlHembras;
            this.gridViewH.Name = "gridViewH";
            this.gridViewH.OptionsBehavior.Editable = false;
            this.gridViewH.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewH.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridViewH.OptionsNavigation.UseTabKey = false;
            this.gridViewH.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewH.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewH.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewH.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewH.OptionsView.ShowColumnHeaders = false;
            this.gridViewH.OptionsView.ShowGroupPanel = false;
            this.gridViewH.OptionsView.ShowIndicator = false;
            this.gridViewH.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewH.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewH.RowHeight = 30;
            this.gridViewH.RowSeparatorHeight = 3;
            // 
            // gcTitulo
            // 
            this.gcTitulo.Caption = "Titulo";
            this.gcTitulo.FieldName = "Titulo";
            this.gcTitulo.MaxWidth = 300;
            this.gcTitulo.Name = "gcTitulo";
            this.gcTitulo.OptionsColumn.AllowEdit = false;
            this.gcTitulo.OptionsColumn.AllowFocus = false;
            this.gcTitulo.Visible = true;
            this.gcTitulo.VisibleIndex = 0;
            this.gcTitulo.Width = 169;
            // 
            // gcDetalle
            // 
            this.gcDetalle.Caption = "Detalle";
            this.gcDetalle.FieldName = "Detalle";
            this.gcDetalle.Name = "gcDetalle";
            this.gcDetalle.Visible = true;
            this.gcDetalle.VisibleIndex = 1;
            this.gcDetalle.Width = 100;
            // 
            // tlLoteo
            // 
            this.tlLoteo.BackColor = System.Drawing.Color.Transparent;
            this.tlLoteo.ColumnCount = 2;
            this.tlIndicadores.SetColumnSpan(this.tlLoteo, 2);
            this.tlLoteo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.79487F));
            this.tlLoteo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.20513F));
            this.tlLoteo.Controls.Add(this.lcLoteos, 0, 0);
            this.tlLoteo.Controls.Add(this.tlpSinLote, 1, 1);
            this.tlLoteo.Controls.Add(this.gridControlLotes, 0, 1);
            this.tlLoteo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlLoteo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(106)))), ((int)(((byte)(85)))));
            this.tlLoteo.Location = new System.Drawing.Point(5, 380);
            this.tlLoteo.Margin = new System.Windows.Forms.Padding(0);
            this.tlLoteo.Name = "tlLoteo";
            this.tlLoteo.RowCount = 2;
            this.tlLoteo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlLoteo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlLoteo.Size = new System.Drawing.Size(973, 153);
            this.tlLoteo.TabIndex = 34;
            // 
            // lcLoteos
            // 
            this.lcLoteos.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.lcLoteos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcLoteos.Appearance.Options.UseFont = true;
            this.lcLoteos.Appearance.Options.UseForeColor = true;
            this.lcLoteos.Appearance.Options.UseTextOptions = true;
            this.lcLoteos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcLoteos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlLoteo.SetColumnSpan(this.lcLoteos, 2);
            this.lcLoteos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcLoteos.Location = new System.Drawing.Point(3, 3);
            this.lcLoteos.Name = "lcLoteos";
            this.lcLoteos.Size = new System.Drawing.Size(967, 25);
            this.lcLoteos.TabIndex = 44;
            this.lcLoteos.Text = "Distribución Animales Activos Por Lote";
            // 
            // tlpSinLote
            // 
            this.tlpSinLote.ColumnCount = 1;
            this.tlpSinLote.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.72043F));
            this.tlpSinLote.Controls.Add(this.lcAnimalesSinLoteT, 0, 2);
            this.tlpSinLote.Controls.Add(this.lcAnimalesSinLote, 0, 0);
            this.tlpSinLote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSinLote.Location = new System.Drawing.Point(698, 31);
            this.tlpSinLote.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSinLote.Name = "tlpSinLote";
            this.tlpSinLote.RowCount = 3;
            this.tlpSinLote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSinLote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSinLote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tlpSinLote.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSinLote.Size = new System.Drawing.Size(275, 122);
            this.tlpSinLote.TabIndex = 43;
            // 
            // lcAnimalesSinLoteT
            // 
            this.lcAnimalesSinLoteT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcAnimalesSinLoteT.Appearance.Font = new System.Drawing.Font("Lato", 12F);
            this.lcAnimalesSinLoteT.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcAnimalesSinLoteT.Appearance.Options.UseBackColor = true;
            this.lcAnimalesSinLoteT.Appearance.Options.UseFont = true;
            this.lcAnimalesSinLoteT.Appearance.Options.UseForeColor = true;
            this.lcAnimalesSinLoteT.Appearance.Options.UseTextOptions = true;
            this.lcAnimalesSinLoteT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcAnimalesSinLoteT.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcAnimalesSinLoteT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcAnimalesSinLoteT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcAnimalesSinLoteT.Location = new System.Drawing.Point(0, 78);
            this.lcAnimalesSinLoteT.Margin = new System.Windows.Forms.Padding(0);
            this.lcAnimalesSinLoteT.Name = "lcAnimalesSinLoteT";
            this.lcAnimalesSinLoteT.Size = new System.Drawing.Size(275, 44);
            this.lcAnimalesSinLoteT.TabIndex = 22;
            this.lcAnimalesSinLoteT.Text = "Animales Sin Lote";
            // 
            // lcAnimalesSinLote
            // 
            this.lcAnimalesSinLote.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcAnimalesSinLote.Appearance.Font = new System.Drawing.Font("Lato", 15F, System.Drawing.FontStyle.Bold);
            this.lcAnimalesSinLote.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcAnimalesSinLote.Appearance.Options.UseBackColor = true;
            this.lcAnimalesSinLote.Appearance.Options.UseFont = true;
            this.lcAnimalesSinLote.Appearance.Options.UseForeColor = true;
            this.lcAnimalesSinLote.Appearance.Options.UseTextOptions = true;
            this.lcAnimalesSinLote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcAnimalesSinLote.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcAnimalesSinLote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcAnimalesSinLote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcAnimalesSinLote.Location = new System.Drawing.Point(0, 0);
            this.lcAnimalesSinLote.Margin = new System.Windows.Forms.Padding(0);
            this.lcAnimalesSinLote.Name = "lcAnimalesSinLote";
            this.tlpSinLote.SetRowSpan(this.lcAnimalesSinLote, 2);
            this.lcAnimalesSinLote.Size = new System.Drawing.Size(275, 78);
            this.lcAnimalesSinLote.TabIndex = 16;
            this.lcAnimalesSinLote.Text = "0";
            // 
            // gridControlLotes
            // 
            this.gridControlLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLotes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlLotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControlLotes.Location = new System.Drawing.Point(0, 31);
            this.gridControlLotes.MainView = this.gridViewLote;
            this.gridControlLotes.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlLotes.Name = "gridControlLotes";
            this.gridControlLotes.Padding = new System.Windows.Forms.Padding(5);
            this.gridControlLotes.Size = new System.Drawing.Size(698, 122);
            this.gridControlLotes.TabIndex = 36;
            this.gridControlLotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLote});
            // 
            // gridViewLote
            // 
            this.gridViewLote.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridViewLote.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewLote.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewLote.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(241)))), ((int)(((byte)(171)))), ((int)(((byte)(124)))));
            this.gridViewLote.Appearance.Row.Options.UseBackColor = true;
            this.gridViewLote.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gcStock,
            this.gcPesoPromedio});
            this.gridViewLote.DetailHeight = 284;
            this.gridViewLote.GridControl = this.gridControlLotes;
            this.gridViewLote.Name = "gridViewLote";
            this.gridViewLote.OptionsBehavior.Editable = false;
            this.gridViewLote.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewLote.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridViewLote.OptionsNavigation.UseTabKey = false;
            this.gridViewLote.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLote.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewLote.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewLote.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLote.OptionsView.ShowGroupPanel = false;
            this.gridViewLote.OptionsView.ShowIndicator = false;
            this.gridViewLote.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLote.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLote.RowHeight = 30;
            this.gridViewLote.RowSeparatorHeight = 3;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Lato", 13F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "Lote";
            this.gridColumn3.FieldName = "Titulo";
            this.gridColumn3.MaxWidth = 300;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 211;
            // 
            // gcStock
            // 
            this.gcStock.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcStock.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gcStock.AppearanceCell.Options.UseFont = true;
            this.gcStock.AppearanceCell.Options.UseForeColor = true;
            this.gcStock.AppearanceCell.Options.UseTextOptions = true;
            this.gcStock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcStock.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcStock.AppearanceHeader.Font = new System.Drawing.Font("Lato", 13F);
            this.gcStock.AppearanceHeader.Options.UseFont = true;
            this.gcStock.Caption = "Cant. Animales";
            this.gcStock.FieldName = "Stock";
            this.gcStock.Name = "gcStock";
            this.gcStock.Visible = true;
            this.gcStock.VisibleIndex = 1;
            this.gcStock.Width = 125;
            // 
            // gcPesoPromedio
            // 
            this.gcPesoPromedio.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcPesoPromedio.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gcPesoPromedio.AppearanceCell.Options.UseFont = true;
            this.gcPesoPromedio.AppearanceCell.Options.UseForeColor = true;
            this.gcPesoPromedio.AppearanceCell.Options.UseTextOptions = true;
            this.gcPesoPromedio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcPesoPromedio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcPesoPromedio.AppearanceHeader.Font = new System.Drawing.Font("Lato", 13F);
            this.gcPesoPromedio.AppearanceHeader.Options.UseFont = true;
            this.gcPesoPromedio.Caption = "Peso Prom.";
            this.gcPesoPromedio.FieldName = "PesoPromedio";
            this.gcPesoPromedio.Name = "gcPesoPromedio";
            this.gcPesoPromedio.Visible = true;
            this.gcPesoPromedio.VisibleIndex = 2;
            this.gcPesoPromedio.Width = 150;
            // 
            // tlMachos
            // 
            this.tlMachos.BackColor = System.Drawing.Color.Transparent;
            this.tlMachos.ColumnCount = 3;
            this.tlMachos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.75937F));
            this.tlMachos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlMachos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.24063F));
            this.tlMachos.Controls.Add(this.lcMachos, 0, 0);
            this.tlMachos.Controls.Add(this.gridControlMachos, 0, 1);
            this.tlMachos.Controls.Add(this.graficoTipoAnimalM, 2, 1);
            this.tlMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMachos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(106)))), ((int)(((byte)(85)))));
            this.tlMachos.Location = new System.Drawing.Point(491, 126);
            this.tlMachos.Margin = new System.Windows.Forms.Padding(0);
            this.tlMachos.Name = "tlMachos";
            this.tlMachos.RowCount = 2;
            this.tlMachos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlMachos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMachos.Size = new System.Drawing.Size(487, 254);
            this.tlMachos.TabIndex = 33;
            // 
            // lcMachos
            // 
            this.lcMachos.Appearance.Font = new System.Drawing.Font("Lato", 12F, System.Drawing.FontStyle.Bold);
            this.lcMachos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcMachos.Appearance.Options.UseFont = true;
            this.lcMachos.Appearance.Options.UseForeColor = true;
            this.lcMachos.Appearance.Options.UseTextOptions = true;
            this.lcMachos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcMachos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlMachos.SetColumnSpan(this.lcMachos, 3);
            this.lcMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMachos.Location = new System.Drawing.Point(3, 3);
            this.lcMachos.Name = "lcMachos";
            this.lcMachos.Size = new System.Drawing.Size(481, 25);
            this.lcMachos.TabIndex = 43;
            this.lcMachos.Text = "Distribución por Categoría Machos";
            // 
            // gridControlMachos
            // 
            this.gridControlMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMachos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlMachos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControlMachos.Location = new System.Drawing.Point(0, 31);
            this.gridControlMachos.MainView = this.gridViewM;
            this.gridControlMachos.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlMachos.Name = "gridControlMachos";
            this.gridControlMachos.Padding = new System.Windows.Forms.Padding(5);
            this.gridControlMachos.Size = new System.Drawing.Size(220, 223);
            this.gridControlMachos.TabIndex = 42;
            this.gridControlMachos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewM});
            // 
            // gridViewM
            // 
            this.gridViewM.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridViewM.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(133)))), ((int)(((byte)(220)))), ((int)(((byte)(229)))));
            this.gridViewM.Appearance.Row.Font = new System.Drawing.Font("Lato", 9F);
            this.gridViewM.Appearance.Row.Options.UseBackColor = true;
            this.gridViewM.Appearance.Row.Options.UseFont = true;
            this.gridViewM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewM.DetailHeight = 284;
            this.gridViewM.GridControl = this.gridControlMachos;
            this.gridViewM.Name = "gridViewM";
            this.gridViewM.OptionsBehavior.Editable = false;
            this.gridViewM.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewM.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridViewM.OptionsNavigation.UseTabKey = false;
            this.gridViewM.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewM.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewM.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewM.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewM.OptionsView.ShowColumnHeaders = false;
            this.gridViewM.OptionsView.ShowGroupPanel = false;
            this.gridViewM.OptionsView.ShowIndicator = false;
            this.gridViewM.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewM.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewM.RowHeight = 30;
            this.gridViewM.RowSeparatorHeight = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Titulo";
            this.gridColumn1.FieldName = "Titulo";
            this.gridColumn1.MaxWidth = 300;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 169;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Detalle";
            this.gridColumn2.FieldName = "Detalle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // graficoTipoAnimalM
            // 
            this.graficoTipoAnimalM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graficoTipoAnimalM.Location = new System.Drawing.Point(225, 31);
            this.graficoTipoAnimalM.Margin = new System.Windows.Forms.Padding(0);
            this.graficoTipoAnimalM.Name = "graficoTipoAnimalM";
            this.graficoTipoAnimalM.PaletteName = "Blue Warm";
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Name = "Serie1";
            series2.SeriesID = 0;
            series2.View = pieSeriesView1;
            this.graficoTipoAnimalM.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2};
            this.graficoTipoAnimalM.Size = new System.Drawing.Size(262, 223);
            this.graficoTipoAnimalM.TabIndex = 32;
            chartTitle2.DXFont = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            chartTitle2.Text = "Distribución Machos";
            chartTitle2.TitleID = 0;
            this.graficoTipoAnimalM.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            // 
            // UCIndicadoresEstablecimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlIndicadores);
            this.Name = "UCIndicadoresEstablecimiento";
            this.Size = new System.Drawing.Size(983, 538);
            this.tlIndicadores.ResumeLayout(false);
            this.tlIndicadores.PerformLayout();
            this.tlpAnimales.ResumeLayout(false);
            this.tlpTotales.ResumeLayout(false);
            this.tlpTotales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tlpMachos.ResumeLayout(false);
            this.tlpMachos.PerformLayout();
            this.tlpHembras.ResumeLayout(false);
            this.tlpHembras.PerformLayout();
            this.tlEReproductivo.ResumeLayout(false);
            this.tlpVacias.ResumeLayout(false);
            this.tlpVacias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.tlpPreniadas.ResumeLayout(false);
            this.tlpPreniadas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            this.tlHembras.ResumeLayout(false);
            this.tlHembras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(legend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoTipoAnimalH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHembras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewH)).EndInit();
            this.tlLoteo.ResumeLayout(false);
            this.tlLoteo.PerformLayout();
            this.tlpSinLote.ResumeLayout(false);
            this.tlpSinLote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLote)).EndInit();
            this.tlMachos.ResumeLayout(false);
            this.tlMachos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMachos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoTipoAnimalM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraCharts.ChartControl graficoTipoAnimalH;
        private DevExpress.XtraGrid.GridControl gridControlHembras;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewH;
        private DevExpress.XtraGrid.Columns.GridColumn gcTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetalle;
        private DevExpress.XtraGrid.GridControl gridControlMachos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraCharts.ChartControl graficoTipoAnimalM;
        private System.Windows.Forms.TableLayoutPanel tlpSinLote;
        private DevExpress.XtraEditors.LabelControl lcAnimalesSinLoteT;
        private DevExpress.XtraEditors.LabelControl lcAnimalesSinLote;
        private DevExpress.XtraGrid.GridControl gridControlLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gcStock;
        private DevExpress.XtraGrid.Columns.GridColumn gcPesoPromedio;
        public System.Windows.Forms.TableLayoutPanel tlIndicadores;
        public System.Windows.Forms.TableLayoutPanel tlHembras;
        public System.Windows.Forms.TableLayoutPanel tlLoteo;
        public System.Windows.Forms.TableLayoutPanel tlMachos;
        private System.Windows.Forms.TableLayoutPanel tlpAnimales;
        private System.Windows.Forms.TableLayoutPanel tlpTotales;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lcTituloAnimales;
        private DevExpress.XtraEditors.LabelControl lcCantidadAnimales;
        private System.Windows.Forms.TableLayoutPanel tlpMachos;
        private DevExpress.XtraEditors.LabelControl lcTituloDistribucionMachos;
        private DevExpress.XtraEditors.LabelControl lcPorcentajeMacho;
        private DevExpress.XtraEditors.LabelControl lcCantidadMacho;
        private System.Windows.Forms.TableLayoutPanel tlpHembras;
        private DevExpress.XtraEditors.LabelControl lcPorcentajeHembra;
        private DevExpress.XtraEditors.LabelControl lcCantidadHembra;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TableLayoutPanel tlpVacias;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcPorcentajeVacia;
        private DevExpress.XtraEditors.LabelControl lcCantidadVacias;
        private System.Windows.Forms.TableLayoutPanel tlpPreniadas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.LabelControl lcPorcentajePreniada;
        private DevExpress.XtraEditors.LabelControl lcCantidadPreniadas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lcMachos;
        public DevExpress.XtraEditors.LabelControl lcHembras;
        public DevExpress.XtraEditors.LabelControl lcLoteos;
        public System.Windows.Forms.TableLayoutPanel tlEReproductivo;
    }
}
