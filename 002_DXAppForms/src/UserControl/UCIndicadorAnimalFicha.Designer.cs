namespace DXApp.Forms.UserControl
{
    partial class UCIndicadorAnimalFicha
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCIndicadorAnimalFicha));
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.lcEReproductivo = new DevExpress.XtraEditors.MemoEdit();
            this.lcFNacimiento = new DevExpress.XtraEditors.LabelControl();
            this.lcDescarte = new DevExpress.XtraEditors.LabelControl();
            this.lcCondicionNN = new DevExpress.XtraEditors.LabelControl();
            this.tlArriba = new System.Windows.Forms.TableLayoutPanel();
            this.tlindicadores = new System.Windows.Forms.TableLayoutPanel();
            this.lcValor3 = new DevExpress.XtraEditors.MemoEdit();
            this.lcValor4 = new DevExpress.XtraEditors.MemoEdit();
            this.lcValor1 = new DevExpress.XtraEditors.MemoEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.lcValor2 = new DevExpress.XtraEditors.MemoEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTipoAnimal = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tlPartoAborto = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lcAbortos = new DevExpress.XtraEditors.LabelControl();
            this.lcPartos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcLoteActual = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcEReproductivo.Properties)).BeginInit();
            this.tlArriba.SuspendLayout();
            this.tlindicadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcValor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcValor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcValor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcValor2.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tlPartoAborto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpContenido.ColumnCount = 5;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.52657F));
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.47343F));
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpContenido.Controls.Add(this.lcEReproductivo, 1, 8);
            this.tlpContenido.Controls.Add(this.lcFNacimiento, 1, 3);
            this.tlpContenido.Controls.Add(this.lcDescarte, 1, 5);
            this.tlpContenido.Controls.Add(this.lcCondicionNN, 1, 10);
            this.tlpContenido.Controls.Add(this.tlArriba, 1, 7);
            this.tlpContenido.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tlpContenido.Controls.Add(this.tlPartoAborto, 4, 7);
            this.tlpContenido.Controls.Add(this.lcLoteActual, 4, 3);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(0, 0);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 12;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContenido.Size = new System.Drawing.Size(584, 480);
            this.tlpContenido.TabIndex = 1;
            // 
            // lcEReproductivo
            // 
            this.tlpContenido.SetColumnSpan(this.lcEReproductivo, 4);
            this.lcEReproductivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcEReproductivo.EditValue = "est rep";
            this.lcEReproductivo.Location = new System.Drawing.Point(5, 397);
            this.lcEReproductivo.Margin = new System.Windows.Forms.Padding(0);
            this.lcEReproductivo.Name = "lcEReproductivo";
            this.lcEReproductivo.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcEReproductivo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lcEReproductivo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(105)))), ((int)(((byte)(74)))));
            this.lcEReproductivo.Properties.Appearance.Options.UseBackColor = true;
            this.lcEReproductivo.Properties.Appearance.Options.UseFont = true;
            this.lcEReproductivo.Properties.Appearance.Options.UseForeColor = true;
            this.lcEReproductivo.Properties.Appearance.Options.UseTextOptions = true;
            this.lcEReproductivo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcEReproductivo.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.lcEReproductivo.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.lcEReproductivo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcEReproductivo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lcEReproductivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcEReproductivo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lcEReproductivo.Size = new System.Drawing.Size(579, 36);
            this.lcEReproductivo.TabIndex = 32;
            // 
            // lcFNacimiento
            // 
            this.lcFNacimiento.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lcFNacimiento.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(105)))), ((int)(((byte)(74)))));
            this.lcFNacimiento.Appearance.Options.UseFont = true;
            this.lcFNacimiento.Appearance.Options.UseForeColor = true;
            this.lcFNacimiento.Appearance.Options.UseTextOptions = true;
            this.lcFNacimiento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcFNacimiento.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcFNacimiento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpContenido.SetColumnSpan(this.lcFNacimiento, 3);
            this.lcFNacimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcFNacimiento.Location = new System.Drawing.Point(5, 46);
            this.lcFNacimiento.Margin = new System.Windows.Forms.Padding(0);
            this.lcFNacimiento.Name = "lcFNacimiento";
            this.lcFNacimiento.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcFNacimiento.Size = new System.Drawing.Size(419, 24);
            this.lcFNacimiento.TabIndex = 29;
            this.lcFNacimiento.Text = "FNac, Edad";
            // 
            // lcDescarte
            // 
            this.lcDescarte.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcDescarte.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(103)))), ((int)(((byte)(64)))));
            this.lcDescarte.Appearance.Options.UseFont = true;
            this.lcDescarte.Appearance.Options.UseForeColor = true;
            this.lcDescarte.Appearance.Options.UseTextOptions = true;
            this.lcDescarte.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcDescarte.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcDescarte.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpContenido.SetColumnSpan(this.lcDescarte, 4);
            this.lcDescarte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcDescarte.Location = new System.Drawing.Point(5, 75);
            this.lcDescarte.Margin = new System.Windows.Forms.Padding(0);
            this.lcDescarte.Name = "lcDescarte";
            this.lcDescarte.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcDescarte.Size = new System.Drawing.Size(579, 27);
            this.lcDescarte.TabIndex = 27;
            this.lcDescarte.Text = "Descarte";
            // 
            // lcCondicionNN
            // 
            this.lcCondicionNN.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCondicionNN.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lcCondicionNN.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(105)))), ((int)(((byte)(74)))));
            this.lcCondicionNN.Appearance.Options.UseBackColor = true;
            this.lcCondicionNN.Appearance.Options.UseFont = true;
            this.lcCondicionNN.Appearance.Options.UseForeColor = true;
            this.lcCondicionNN.Appearance.Options.UseTextOptions = true;
            this.lcCondicionNN.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCondicionNN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpContenido.SetColumnSpan(this.lcCondicionNN, 4);
            this.lcCondicionNN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCondicionNN.Location = new System.Drawing.Point(5, 438);
            this.lcCondicionNN.Margin = new System.Windows.Forms.Padding(0);
            this.lcCondicionNN.Name = "lcCondicionNN";
            this.lcCondicionNN.Size = new System.Drawing.Size(579, 36);
            this.lcCondicionNN.TabIndex = 24;
            this.lcCondicionNN.Text = "Condicion NN";
            // 
            // tlArriba
            // 
            this.tlArriba.BackColor = System.Drawing.Color.White;
            this.tlArriba.ColumnCount = 1;
            this.tlpContenido.SetColumnSpan(this.tlArriba, 2);
            this.tlArriba.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlArriba.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlArriba.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlArriba.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlArriba.Controls.Add(this.tlindicadores, 0, 0);
            this.tlArriba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlArriba.Location = new System.Drawing.Point(5, 107);
            this.tlArriba.Margin = new System.Windows.Forms.Padding(0);
            this.tlArriba.Name = "tlArriba";
            this.tlArriba.RowCount = 1;
            this.tlArriba.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlArriba.Size = new System.Drawing.Size(414, 290);
            this.tlArriba.TabIndex = 19;
            // 
            // tlindicadores
            // 
            this.tlindicadores.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlindicadores.ColumnCount = 2;
            this.tlArriba.SetColumnSpan(this.tlindicadores, 3);
            this.tlindicadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tlindicadores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlindicadores.Controls.Add(this.lcValor3, 1, 4);
            this.tlindicadores.Controls.Add(this.lcValor4, 1, 6);
            this.tlindicadores.Controls.Add(this.lcValor1, 1, 0);
            this.tlindicadores.Controls.Add(this.pictureEdit3, 0, 4);
            this.tlindicadores.Controls.Add(this.pictureEdit2, 0, 6);
            this.tlindicadores.Controls.Add(this.pictureEdit1, 0, 2);
            this.tlindicadores.Controls.Add(this.pictureEdit4, 0, 0);
            this.tlindicadores.Controls.Add(this.lcValor2, 1, 2);
            this.tlindicadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlindicadores.Location = new System.Drawing.Point(0, 0);
            this.tlindicadores.Margin = new System.Windows.Forms.Padding(0);
            this.tlindicadores.Name = "tlindicadores";
            this.tlindicadores.RowCount = 7;
            this.tlindicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlindicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlindicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlindicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlindicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlindicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlindicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlindicadores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlindicadores.Size = new System.Drawing.Size(414, 290);
            this.tlindicadores.TabIndex = 11;
            // 
            // lcValor3
            // 
            this.lcValor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcValor3.EditValue = "jjj";
            this.lcValor3.Location = new System.Drawing.Point(51, 146);
            this.lcValor3.Margin = new System.Windows.Forms.Padding(0);
            this.lcValor3.Name = "lcValor3";
            this.lcValor3.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcValor3.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lcValor3.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcValor3.Properties.Appearance.Options.UseBackColor = true;
            this.lcValor3.Properties.Appearance.Options.UseFont = true;
            this.lcValor3.Properties.Appearance.Options.UseForeColor = true;
            this.lcValor3.Properties.Appearance.Options.UseTextOptions = true;
            this.lcValor3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcValor3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcValor3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcValor3.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lcValor3.Size = new System.Drawing.Size(363, 68);
            this.lcValor3.TabIndex = 33;
            // 
            // lcValor4
            // 
            this.lcValor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcValor4.EditValue = "jjj";
            this.lcValor4.Location = new System.Drawing.Point(51, 219);
            this.lcValor4.Margin = new System.Windows.Forms.Padding(0);
            this.lcValor4.Name = "lcValor4";
            this.lcValor4.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcValor4.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lcValor4.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcValor4.Properties.Appearance.Options.UseBackColor = true;
            this.lcValor4.Properties.Appearance.Options.UseFont = true;
            this.lcValor4.Properties.Appearance.Options.UseForeColor = true;
            this.lcValor4.Properties.Appearance.Options.UseTextOptions = true;
            this.lcValor4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcValor4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcValor4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcValor4.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lcValor4.Size = new System.Drawing.Size(363, 71);
            this.lcValor4.TabIndex = 32;
            // 
            // lcValor1
            // 
            this.lcValor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcValor1.EditValue = "jjj";
            this.lcValor1.Location = new System.Drawing.Point(51, 0);
            this.lcValor1.Margin = new System.Windows.Forms.Padding(0);
            this.lcValor1.Name = "lcValor1";
            this.lcValor1.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcValor1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lcValor1.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcValor1.Properties.Appearance.Options.UseBackColor = true;
            this.lcValor1.Properties.Appearance.Options.UseFont = true;
            this.lcValor1.Properties.Appearance.Options.UseForeColor = true;
            this.lcValor1.Properties.Appearance.Options.UseTextOptions = true;
            this.lcValor1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcValor1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcValor1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcValor1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lcValor1.Size = new System.Drawing.Size(363, 68);
            this.lcValor1.TabIndex = 31;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(0, 146);
            this.pictureEdit3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit3.Properties.ZoomPercent = 70D;
            this.pictureEdit3.Size = new System.Drawing.Size(51, 68);
            this.pictureEdit3.TabIndex = 29;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit2.EditValue = global::DXApp.Properties.Resources.weightedpies;
            this.pictureEdit2.Location = new System.Drawing.Point(0, 219);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.pictureEdit2.Properties.SvgImageSize = new System.Drawing.Size(30, 30);
            this.pictureEdit2.Properties.ZoomPercent = 92D;
            this.pictureEdit2.Size = new System.Drawing.Size(51, 71);
            this.pictureEdit2.TabIndex = 28;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(0, 73);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit1.Properties.ZoomPercent = 70D;
            this.pictureEdit1.Size = new System.Drawing.Size(51, 68);
            this.pictureEdit1.TabIndex = 27;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Properties.SvgImageSize = new System.Drawing.Size(40, 40);
            this.pictureEdit4.Properties.ZoomPercent = 70D;
            this.pictureEdit4.Size = new System.Drawing.Size(51, 68);
            this.pictureEdit4.TabIndex = 26;
            // 
            // lcValor2
            // 
            this.lcValor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcValor2.EditValue = "jjj";
            this.lcValor2.Location = new System.Drawing.Point(51, 73);
            this.lcValor2.Margin = new System.Windows.Forms.Padding(0);
            this.lcValor2.Name = "lcValor2";
            this.lcValor2.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcValor2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lcValor2.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcValor2.Properties.Appearance.Options.UseBackColor = true;
            this.lcValor2.Properties.Appearance.Options.UseFont = true;
            this.lcValor2.Properties.Appearance.Options.UseForeColor = true;
            this.lcValor2.Properties.Appearance.Options.UseTextOptions = true;
            this.lcValor2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcValor2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcValor2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lcValor2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lcValor2.Size = new System.Drawing.Size(363, 68);
            this.lcValor2.TabIndex = 30;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tlpContenido.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lcTipoAnimal, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(579, 36);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // lcTipoAnimal
            // 
            this.lcTipoAnimal.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lcTipoAnimal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(103)))), ((int)(((byte)(64)))));
            this.lcTipoAnimal.Appearance.Options.UseFont = true;
            this.lcTipoAnimal.Appearance.Options.UseForeColor = true;
            this.lcTipoAnimal.Appearance.Options.UseTextOptions = true;
            this.lcTipoAnimal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTipoAnimal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTipoAnimal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTipoAnimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTipoAnimal.Location = new System.Drawing.Point(64, 0);
            this.lcTipoAnimal.Margin = new System.Windows.Forms.Padding(0);
            this.lcTipoAnimal.Name = "lcTipoAnimal";
            this.lcTipoAnimal.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcTipoAnimal.Size = new System.Drawing.Size(515, 36);
            this.lcTipoAnimal.TabIndex = 27;
            this.lcTipoAnimal.Text = "Vacas de 1 Parto";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 36);
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            // 
            // tlPartoAborto
            // 
            this.tlPartoAborto.ColumnCount = 1;
            this.tlPartoAborto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPartoAborto.Controls.Add(this.labelControl4, 0, 2);
            this.tlPartoAborto.Controls.Add(this.lcAbortos, 0, 3);
            this.tlPartoAborto.Controls.Add(this.lcPartos, 0, 1);
            this.tlPartoAborto.Controls.Add(this.labelControl1, 0, 0);
            this.tlPartoAborto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPartoAborto.Location = new System.Drawing.Point(424, 107);
            this.tlPartoAborto.Margin = new System.Windows.Forms.Padding(0);
            this.tlPartoAborto.Name = "tlPartoAborto";
            this.tlPartoAborto.RowCount = 4;
            this.tlPartoAborto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlPartoAborto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlPartoAborto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlPartoAborto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlPartoAborto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlPartoAborto.Size = new System.Drawing.Size(160, 290);
            this.tlPartoAborto.TabIndex = 31;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(0, 144);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(160, 72);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "Abortos";
            // 
            // lcAbortos
            // 
            this.lcAbortos.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcAbortos.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lcAbortos.Appearance.Options.UseFont = true;
            this.lcAbortos.Appearance.Options.UseForeColor = true;
            this.lcAbortos.Appearance.Options.UseTextOptions = true;
            this.lcAbortos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcAbortos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcAbortos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcAbortos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcAbortos.Location = new System.Drawing.Point(0, 216);
            this.lcAbortos.Margin = new System.Windows.Forms.Padding(0);
            this.lcAbortos.Name = "lcAbortos";
            this.lcAbortos.Size = new System.Drawing.Size(160, 74);
            this.lcAbortos.TabIndex = 30;
            this.lcAbortos.Text = "0";
            // 
            // lcPartos
            // 
            this.lcPartos.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcPartos.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lcPartos.Appearance.Options.UseFont = true;
            this.lcPartos.Appearance.Options.UseForeColor = true;
            this.lcPartos.Appearance.Options.UseTextOptions = true;
            this.lcPartos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPartos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPartos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPartos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPartos.Location = new System.Drawing.Point(0, 72);
            this.lcPartos.Margin = new System.Windows.Forms.Padding(0);
            this.lcPartos.Name = "lcPartos";
            this.lcPartos.Size = new System.Drawing.Size(160, 72);
            this.lcPartos.TabIndex = 29;
            this.lcPartos.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(160, 72);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Partos";
            // 
            // lcLoteActual
            // 
            this.lcLoteActual.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcLoteActual.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(105)))), ((int)(((byte)(74)))));
            this.lcLoteActual.Appearance.Options.UseFont = true;
            this.lcLoteActual.Appearance.Options.UseForeColor = true;
            this.lcLoteActual.Appearance.Options.UseTextOptions = true;
            this.lcLoteActual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcLoteActual.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcLoteActual.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcLoteActual.Location = new System.Drawing.Point(424, 46);
            this.lcLoteActual.Margin = new System.Windows.Forms.Padding(0);
            this.lcLoteActual.Name = "lcLoteActual";
            this.lcLoteActual.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcLoteActual.Size = new System.Drawing.Size(160, 24);
            this.lcLoteActual.TabIndex = 30;
            this.lcLoteActual.Text = "lote";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "bovino hembra.png");
            this.imageCollection1.Images.SetKeyName(1, "bovino hembra descartado.png");
            this.imageCollection1.Images.SetKeyName(2, "bovino macho.png");
            this.imageCollection1.Images.SetKeyName(3, "bovino macho descartado.png");
            this.imageCollection1.Images.SetKeyName(4, "bovino macho inseminación.png");
            this.imageCollection1.Images.SetKeyName(5, "bovino sin sexo.png");
            this.imageCollection1.Images.SetKeyName(6, "bovino sin sexo descartado.png");
            // 
            // UCIndicadorAnimalFicha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContenido);
            this.Name = "UCIndicadorAnimalFicha";
            this.Size = new System.Drawing.Size(584, 480);
            this.tlpContenido.ResumeLayout(false);
            this.tlpContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcEReproductivo.Properties)).EndInit();
            this.tlArriba.ResumeLayout(false);
            this.tlindicadores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcValor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcValor4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcValor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcValor2.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tlPartoAborto.ResumeLayout(false);
            this.tlPartoAborto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpContenido;
        private System.Windows.Forms.TableLayoutPanel tlArriba;
        private DevExpress.XtraEditors.LabelControl lcDescarte;
        private DevExpress.XtraEditors.LabelControl lcCondicionNN;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lcTipoAnimal;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lcLoteActual;
        private DevExpress.XtraEditors.LabelControl lcFNacimiento;
        private System.Windows.Forms.TableLayoutPanel tlindicadores;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private System.Windows.Forms.TableLayoutPanel tlPartoAborto;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lcAbortos;
        private DevExpress.XtraEditors.LabelControl lcPartos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit lcValor2;
        private DevExpress.XtraEditors.MemoEdit lcEReproductivo;
        private DevExpress.XtraEditors.MemoEdit lcValor3;
        private DevExpress.XtraEditors.MemoEdit lcValor4;
        private DevExpress.XtraEditors.MemoEdit lcValor1;
    }
}
