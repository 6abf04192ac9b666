namespace DXApp.Forms.UserControl {
    partial class UCIndicadoresFichaNEW {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCIndicadoresFichaNEW));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcPartos = new DevExpress.XtraEditors.LabelControl();
            this.tlpPartoAborto = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lcAbortos = new DevExpress.XtraEditors.LabelControl();
            this.lcParto = new DevExpress.XtraEditors.LabelControl();
            this.lcServicio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lcUClinica = new DevExpress.XtraEditors.LabelControl();
            this.lcUServicio = new DevExpress.XtraEditors.LabelControl();
            this.lcUPesada = new DevExpress.XtraEditors.LabelControl();
            this.lcUParto = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lcEReproductivo = new DevExpress.XtraEditors.LabelControl();
            this.lcTipoAnimal = new DevExpress.XtraEditors.LabelControl();
            this.PictureBox1 = new DevExpress.XtraEditors.PictureEdit();
            this.lcFNacimiento = new DevExpress.XtraEditors.LabelControl();
            this.lcRP = new DevExpress.XtraEditors.LabelControl();
            this.lcDescarte = new DevExpress.XtraEditors.LabelControl();
            this.lcLoteActual = new DevExpress.XtraEditors.LabelControl();
            this.lcCUT = new DevExpress.XtraEditors.LabelControl();
            this.lcCondicionNN = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tlpPartoAborto.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lcParto, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lcServicio, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lcUClinica, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lcUServicio, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lcUPesada, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lcUParto, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 144);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(5, 5, 4, 5);
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(315, 277);
            this.tableLayoutPanel2.TabIndex = 54;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.97902F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.90443F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.22787F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.88868F));
            this.tableLayoutPanel4.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lcPartos, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tlpPartoAborto, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(8, 220);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(293, 49);
            this.tableLayoutPanel4.TabIndex = 41;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tableLayoutPanel4.SetRowSpan(this.labelControl1, 2);
            this.labelControl1.Size = new System.Drawing.Size(58, 46);
            this.labelControl1.TabIndex = 39;
            // 
            // lcPartos
            // 
            this.lcPartos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPartos.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            this.lcPartos.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPartos.Appearance.Options.UseBackColor = true;
            this.lcPartos.Appearance.Options.UseFont = true;
            this.lcPartos.Appearance.Options.UseForeColor = true;
            this.lcPartos.Appearance.Options.UseTextOptions = true;
            this.lcPartos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPartos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPartos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcPartos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPartos.Location = new System.Drawing.Point(61, 0);
            this.lcPartos.Margin = new System.Windows.Forms.Padding(0);
            this.lcPartos.Name = "lcPartos";
            this.tableLayoutPanel4.SetRowSpan(this.lcPartos, 2);
            this.lcPartos.Size = new System.Drawing.Size(84, 49);
            this.lcPartos.TabIndex = 37;
            this.lcPartos.Text = "0";
            // 
            // tlpPartoAborto
            // 
            this.tlpPartoAborto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.tlpPartoAborto.ColumnCount = 2;
            this.tableLayoutPanel4.SetColumnSpan(this.tlpPartoAborto, 2);
            this.tlpPartoAborto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPartoAborto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPartoAborto.Controls.Add(this.labelControl6, 0, 0);
            this.tlpPartoAborto.Controls.Add(this.lcAbortos, 1, 0);
            this.tlpPartoAborto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPartoAborto.Location = new System.Drawing.Point(145, 0);
            this.tlpPartoAborto.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPartoAborto.Name = "tlpPartoAborto";
            this.tlpPartoAborto.RowCount = 2;
            this.tableLayoutPanel4.SetRowSpan(this.tlpPartoAborto, 2);
            this.tlpPartoAborto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPartoAborto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPartoAborto.Size = new System.Drawing.Size(148, 49);
            this.tlpPartoAborto.TabIndex = 38;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl6.ImageOptions.SvgImage")));
            this.labelControl6.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.labelControl6.Location = new System.Drawing.Point(3, 3);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tlpPartoAborto.SetRowSpan(this.labelControl6, 2);
            this.labelControl6.Size = new System.Drawing.Size(71, 46);
            this.labelControl6.TabIndex = 40;
            // 
            // lcAbortos
            // 
            this.lcAbortos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcAbortos.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            this.lcAbortos.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcAbortos.Appearance.Options.UseBackColor = true;
            this.lcAbortos.Appearance.Options.UseFont = true;
            this.lcAbortos.Appearance.Options.UseForeColor = true;
            this.lcAbortos.Appearance.Options.UseTextOptions = true;
            this.lcAbortos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcAbortos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcAbortos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcAbortos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcAbortos.Location = new System.Drawing.Point(74, 0);
            this.lcAbortos.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lcAbortos.Name = "lcAbortos";
            this.tlpPartoAborto.SetRowSpan(this.lcAbortos, 2);
            this.lcAbortos.Size = new System.Drawing.Size(64, 49);
            this.lcAbortos.TabIndex = 36;
            this.lcAbortos.Text = "0";
            // 
            // lcParto
            // 
            this.lcParto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcParto.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lcParto.Appearance.Options.UseBackColor = true;
            this.lcParto.Appearance.Options.UseFont = true;
            this.lcParto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcParto.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcParto.ImageOptions.SvgImage")));
            this.lcParto.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.lcParto.Location = new System.Drawing.Point(8, 167);
            this.lcParto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.lcParto.Name = "lcParto";
            this.lcParto.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcParto.Size = new System.Drawing.Size(45, 50);
            this.lcParto.TabIndex = 9;
            // 
            // lcServicio
            // 
            this.lcServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcServicio.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lcServicio.Appearance.Options.UseBackColor = true;
            this.lcServicio.Appearance.Options.UseFont = true;
            this.lcServicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcServicio.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcServicio.ImageOptions.SvgImage")));
            this.lcServicio.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.lcServicio.Location = new System.Drawing.Point(8, 114);
            this.lcServicio.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.lcServicio.Name = "lcServicio";
            this.lcServicio.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcServicio.Size = new System.Drawing.Size(45, 50);
            this.lcServicio.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl3.ImageOptions.SvgImage")));
            this.labelControl3.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.labelControl3.Location = new System.Drawing.Point(8, 61);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(45, 50);
            this.labelControl3.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl2.ImageOptions.SvgImage")));
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.labelControl2.Location = new System.Drawing.Point(8, 8);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(45, 50);
            this.labelControl2.TabIndex = 6;
            // 
            // lcUClinica
            // 
            this.lcUClinica.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.lcUClinica.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcUClinica.Appearance.Options.UseBackColor = true;
            this.lcUClinica.Appearance.Options.UseFont = true;
            this.lcUClinica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUClinica.Location = new System.Drawing.Point(58, 5);
            this.lcUClinica.Margin = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.lcUClinica.Name = "lcUClinica";
            this.lcUClinica.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcUClinica.Size = new System.Drawing.Size(243, 53);
            this.lcUClinica.TabIndex = 3;
            // 
            // lcUServicio
            // 
            this.lcUServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.lcUServicio.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcUServicio.Appearance.Options.UseBackColor = true;
            this.lcUServicio.Appearance.Options.UseFont = true;
            this.lcUServicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUServicio.Location = new System.Drawing.Point(58, 111);
            this.lcUServicio.Margin = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.lcUServicio.Name = "lcUServicio";
            this.lcUServicio.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcUServicio.Size = new System.Drawing.Size(243, 53);
            this.lcUServicio.TabIndex = 2;
            // 
            // lcUPesada
            // 
            this.lcUPesada.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.lcUPesada.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcUPesada.Appearance.Options.UseBackColor = true;
            this.lcUPesada.Appearance.Options.UseFont = true;
            this.lcUPesada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUPesada.Location = new System.Drawing.Point(58, 58);
            this.lcUPesada.Margin = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.lcUPesada.Name = "lcUPesada";
            this.lcUPesada.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcUPesada.Size = new System.Drawing.Size(243, 53);
            this.lcUPesada.TabIndex = 4;
            // 
            // lcUParto
            // 
            this.lcUParto.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.lcUParto.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcUParto.Appearance.Options.UseBackColor = true;
            this.lcUParto.Appearance.Options.UseFont = true;
            this.lcUParto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUParto.Location = new System.Drawing.Point(58, 164);
            this.lcUParto.Margin = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.lcUParto.Name = "lcUParto";
            this.lcUParto.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcUParto.Size = new System.Drawing.Size(243, 53);
            this.lcUParto.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.4383F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.56169F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(315, 421);
            this.tableLayoutPanel1.TabIndex = 55;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.63745F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.36255F));
            this.tableLayoutPanel3.Controls.Add(this.lcEReproductivo, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lcTipoAnimal, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.PictureBox1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lcFNacimiento, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lcRP, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lcDescarte, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lcLoteActual, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lcCUT, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.lcCondicionNN, 0, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(309, 138);
            this.tableLayoutPanel3.TabIndex = 55;
            // 
            // lcEReproductivo
            // 
            this.lcEReproductivo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcEReproductivo.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcEReproductivo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcEReproductivo.Appearance.Options.UseBackColor = true;
            this.lcEReproductivo.Appearance.Options.UseFont = true;
            this.lcEReproductivo.Appearance.Options.UseForeColor = true;
            this.lcEReproductivo.Appearance.Options.UseTextOptions = true;
            this.lcEReproductivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcEReproductivo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcEReproductivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel3.SetColumnSpan(this.lcEReproductivo, 3);
            this.lcEReproductivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcEReproductivo.Location = new System.Drawing.Point(0, 92);
            this.lcEReproductivo.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lcEReproductivo.Name = "lcEReproductivo";
            this.lcEReproductivo.Size = new System.Drawing.Size(304, 23);
            this.lcEReproductivo.TabIndex = 57;
            this.lcEReproductivo.Text = "Estado Reproductivo";
            // 
            // lcTipoAnimal
            // 
            this.lcTipoAnimal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTipoAnimal.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lcTipoAnimal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcTipoAnimal.Appearance.Options.UseBackColor = true;
            this.lcTipoAnimal.Appearance.Options.UseFont = true;
            this.lcTipoAnimal.Appearance.Options.UseForeColor = true;
            this.lcTipoAnimal.Appearance.Options.UseTextOptions = true;
            this.lcTipoAnimal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTipoAnimal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel3.SetColumnSpan(this.lcTipoAnimal, 2);
            this.lcTipoAnimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTipoAnimal.Location = new System.Drawing.Point(58, 0);
            this.lcTipoAnimal.Margin = new System.Windows.Forms.Padding(0);
            this.lcTipoAnimal.Name = "lcTipoAnimal";
            this.lcTipoAnimal.Size = new System.Drawing.Size(251, 23);
            this.lcTipoAnimal.TabIndex = 49;
            this.lcTipoAnimal.Text = "MEJ Macho Entero Joven";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox1.Location = new System.Drawing.Point(0, 0);
            this.PictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox1.Properties.Appearance.Options.UseBackColor = true;
            this.PictureBox1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PictureBox1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PictureBox1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.PictureBox1.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.PictureBox1.Properties.ZoomPercent = 18D;
            this.tableLayoutPanel3.SetRowSpan(this.PictureBox1, 3);
            this.PictureBox1.Size = new System.Drawing.Size(58, 69);
            this.PictureBox1.TabIndex = 48;
            // 
            // lcFNacimiento
            // 
            this.lcFNacimiento.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcFNacimiento.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcFNacimiento.Appearance.Options.UseFont = true;
            this.lcFNacimiento.Appearance.Options.UseForeColor = true;
            this.lcFNacimiento.Appearance.Options.UseTextOptions = true;
            this.lcFNacimiento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcFNacimiento.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcFNacimiento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcFNacimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcFNacimiento.Location = new System.Drawing.Point(63, 46);
            this.lcFNacimiento.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcFNacimiento.Name = "lcFNacimiento";
            this.lcFNacimiento.Size = new System.Drawing.Size(97, 23);
            this.lcFNacimiento.TabIndex = 51;
            this.lcFNacimiento.Text = "FNac, Edad";
            // 
            // lcRP
            // 
            this.lcRP.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.lcRP.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcRP.Appearance.Options.UseFont = true;
            this.lcRP.Appearance.Options.UseForeColor = true;
            this.lcRP.Appearance.Options.UseTextOptions = true;
            this.lcRP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcRP.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcRP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel3.SetColumnSpan(this.lcRP, 2);
            this.lcRP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcRP.Location = new System.Drawing.Point(63, 23);
            this.lcRP.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcRP.Name = "lcRP";
            this.lcRP.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcRP.Size = new System.Drawing.Size(246, 23);
            this.lcRP.TabIndex = 52;
            this.lcRP.Text = "1000";
            // 
            // lcDescarte
            // 
            this.lcDescarte.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDescarte.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lcDescarte.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcDescarte.Appearance.Options.UseBackColor = true;
            this.lcDescarte.Appearance.Options.UseFont = true;
            this.lcDescarte.Appearance.Options.UseForeColor = true;
            this.lcDescarte.Appearance.Options.UseTextOptions = true;
            this.lcDescarte.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDescarte.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDescarte.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDescarte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDescarte.Location = new System.Drawing.Point(160, 46);
            this.lcDescarte.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lcDescarte.Name = "lcDescarte";
            this.lcDescarte.Size = new System.Drawing.Size(144, 23);
            this.lcDescarte.TabIndex = 50;
            this.lcDescarte.Text = "Desartado";
            // 
            // lcLoteActual
            // 
            this.lcLoteActual.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcLoteActual.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcLoteActual.Appearance.Options.UseFont = true;
            this.lcLoteActual.Appearance.Options.UseForeColor = true;
            this.lcLoteActual.Appearance.Options.UseTextOptions = true;
            this.lcLoteActual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcLoteActual.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tableLayoutPanel3.SetColumnSpan(this.lcLoteActual, 3);
            this.lcLoteActual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcLoteActual.Location = new System.Drawing.Point(5, 69);
            this.lcLoteActual.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcLoteActual.Name = "lcLoteActual";
            this.lcLoteActual.Size = new System.Drawing.Size(304, 23);
            this.lcLoteActual.TabIndex = 53;
            this.lcLoteActual.Text = "lote";
            // 
            // lcCUT
            // 
            this.lcCUT.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcCUT.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lcCUT.Appearance.Options.UseFont = true;
            this.lcCUT.Appearance.Options.UseForeColor = true;
            this.lcCUT.Appearance.Options.UseTextOptions = true;
            this.lcCUT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcCUT.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCUT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcCUT.Location = new System.Drawing.Point(165, 115);
            this.lcCUT.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcCUT.Name = "lcCUT";
            this.lcCUT.Size = new System.Drawing.Size(136, 21);
            this.lcCUT.TabIndex = 56;
            this.lcCUT.Text = "CUT:";
            // 
            // lcCondicionNN
            // 
            this.lcCondicionNN.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCondicionNN.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcCondicionNN.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcCondicionNN.Appearance.Options.UseBackColor = true;
            this.lcCondicionNN.Appearance.Options.UseFont = true;
            this.lcCondicionNN.Appearance.Options.UseForeColor = true;
            this.lcCondicionNN.Appearance.Options.UseTextOptions = true;
            this.lcCondicionNN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcCondicionNN.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCondicionNN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel3.SetColumnSpan(this.lcCondicionNN, 2);
            this.lcCondicionNN.Location = new System.Drawing.Point(0, 115);
            this.lcCondicionNN.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lcCondicionNN.Name = "lcCondicionNN";
            this.lcCondicionNN.Size = new System.Drawing.Size(155, 23);
            this.lcCondicionNN.TabIndex = 54;
            this.lcCondicionNN.Text = "Condicion NN";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "CRIAR-iconos_ternera.png");
            this.imageCollection1.Images.SetKeyName(1, "CRIAR-iconos_vaquillona.png");
            this.imageCollection1.Images.SetKeyName(2, "CRIAR-iconos_vaquillona pre.png");
            this.imageCollection1.Images.SetKeyName(3, "CRIAR-iconos_vaquillona serv.png");
            this.imageCollection1.Images.SetKeyName(4, "CRIAR-iconos_vaca1parto.png");
            this.imageCollection1.Images.SetKeyName(5, "CRIAR-iconos_vaca1parto pre.png");
            this.imageCollection1.Images.SetKeyName(6, "CRIAR-iconos_vaca1parto pre +1.png");
            this.imageCollection1.Images.SetKeyName(7, "CRIAR-iconos_vaca1parto serv.png");
            this.imageCollection1.Images.SetKeyName(8, "CRIAR-iconos_vaca1parto serv +1.png");
            this.imageCollection1.Images.SetKeyName(9, "CRIAR-iconos_vaca2partos.png");
            this.imageCollection1.Images.SetKeyName(10, "CRIAR-iconos_vaca2partos pre.png");
            this.imageCollection1.Images.SetKeyName(11, "CRIAR-iconos_vaca2partos pre +1.png");
            this.imageCollection1.Images.SetKeyName(12, "CRIAR-iconos_vaca2partos serv.png");
            this.imageCollection1.Images.SetKeyName(13, "CRIAR-iconos_vaca2partos serv +1.png");
            this.imageCollection1.Images.SetKeyName(14, "CRIAR-iconos_mej.png");
            this.imageCollection1.Images.SetKeyName(15, "CRIAR-iconos_novillo.png");
            this.imageCollection1.Images.SetKeyName(16, "CRIAR-iconos_ternero.png");
            this.imageCollection1.Images.SetKeyName(17, "CRIAR-iconos_toro.png");
            this.imageCollection1.Images.SetKeyName(18, "CRIAR-iconos_ternera s-destete.png");
            this.imageCollection1.Images.SetKeyName(19, "CRIAR-iconos_vaca1partovacia con ternero.png");
            this.imageCollection1.Images.SetKeyName(20, "CRIAR-iconos_vaca2partos vaciaconternero +1.png");
            // 
            // UCIndicadoresFichaNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCIndicadoresFichaNEW";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(325, 431);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tlpPartoAborto.ResumeLayout(false);
            this.tlpPartoAborto.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl lcParto;
        private DevExpress.XtraEditors.LabelControl lcServicio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lcUPesada;
        private DevExpress.XtraEditors.LabelControl lcUClinica;
        private DevExpress.XtraEditors.LabelControl lcUServicio;
        private DevExpress.XtraEditors.LabelControl lcUParto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.PictureEdit PictureBox1;
        private DevExpress.XtraEditors.LabelControl lcTipoAnimal;
        private DevExpress.XtraEditors.LabelControl lcDescarte;
        private DevExpress.XtraEditors.LabelControl lcFNacimiento;
        private DevExpress.XtraEditors.LabelControl lcRP;
        private DevExpress.XtraEditors.LabelControl lcLoteActual;
        private DevExpress.XtraEditors.LabelControl lcCondicionNN;
        private DevExpress.XtraEditors.LabelControl lcCUT;
        private DevExpress.XtraEditors.LabelControl lcEReproductivo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lcPartos;
        private System.Windows.Forms.TableLayoutPanel tlpPartoAborto;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lcAbortos;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
