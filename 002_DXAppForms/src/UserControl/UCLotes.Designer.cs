namespace DXApp.Forms.UserControl
{
    partial class UCLotes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLotes));
            this.lcPeso = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcTituloAnimales = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tlpAnimales = new System.Windows.Forms.TableLayoutPanel();
            this.tlpVacias = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lcPorcentajeVacia = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadVacias = new DevExpress.XtraEditors.LabelControl();
            this.tlpPreniadas = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.lcPorcentajePreniada = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadPreniadas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lcConTernero = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tlpMachos = new System.Windows.Forms.TableLayoutPanel();
            this.lcTituloDistribucionMachos = new DevExpress.XtraEditors.LabelControl();
            this.lcPorcentajeMacho = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadMacho = new DevExpress.XtraEditors.LabelControl();
            this.tlpHembras = new System.Windows.Forms.TableLayoutPanel();
            this.lcPorcentajeHembra = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadHembra = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel.SuspendLayout();
            this.tlpAnimales.SuspendLayout();
            this.tlpVacias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.tlpPreniadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.tlpMachos.SuspendLayout();
            this.tlpHembras.SuspendLayout();
            this.SuspendLayout();
            // 
            // lcPeso
            // 
            this.lcPeso.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcPeso.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcPeso.Appearance.Options.UseFont = true;
            this.lcPeso.Appearance.Options.UseForeColor = true;
            this.lcPeso.Appearance.Options.UseTextOptions = true;
            this.lcPeso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPeso.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPeso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanel.SetColumnSpan(this.lcPeso, 2);
            this.lcPeso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPeso.Location = new System.Drawing.Point(164, 166);
            this.lcPeso.Margin = new System.Windows.Forms.Padding(0);
            this.lcPeso.Name = "lcPeso";
            this.lcPeso.Size = new System.Drawing.Size(160, 63);
            this.lcPeso.TabIndex = 16;
            this.lcPeso.Text = "0";
            // 
            // lcCantidad
            // 
            this.lcCantidad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidad.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcCantidad.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcCantidad.Appearance.Options.UseBackColor = true;
            this.lcCantidad.Appearance.Options.UseFont = true;
            this.lcCantidad.Appearance.Options.UseForeColor = true;
            this.lcCantidad.Appearance.Options.UseTextOptions = true;
            this.lcCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCantidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcCantidad.Location = new System.Drawing.Point(156, 3);
            this.lcCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lcCantidad.Name = "lcCantidad";
            this.lcCantidad.Size = new System.Drawing.Size(156, 55);
            this.lcCantidad.TabIndex = 44;
            this.lcCantidad.Text = "0";
            // 
            // lcTituloAnimales
            // 
            this.lcTituloAnimales.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcTituloAnimales.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTituloAnimales.Appearance.Options.UseFont = true;
            this.lcTituloAnimales.Appearance.Options.UseForeColor = true;
            this.lcTituloAnimales.Appearance.Options.UseTextOptions = true;
            this.lcTituloAnimales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTituloAnimales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTituloAnimales.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcTituloAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTituloAnimales.Location = new System.Drawing.Point(0, 166);
            this.lcTituloAnimales.Margin = new System.Windows.Forms.Padding(0);
            this.lcTituloAnimales.Name = "lcTituloAnimales";
            this.lcTituloAnimales.Size = new System.Drawing.Size(164, 63);
            this.lcTituloAnimales.TabIndex = 45;
            this.lcTituloAnimales.Text = "P. PROM.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(153, 55);
            this.labelControl2.TabIndex = 46;
            this.labelControl2.Text = "ANIMALES";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.77399F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.14861F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0774F));
            this.tableLayoutPanel.Controls.Add(this.lcPeso, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.tlpAnimales, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lcTituloAnimales, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.tlpVacias, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.tlpPreniadas, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.lcConTernero, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControl6, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.tlpMachos, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.tlpHembras, 1, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(106)))), ((int)(((byte)(85)))));
            this.tableLayoutPanel.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.17172F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.25253F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16162F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16162F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.25253F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(324, 395);
            this.tableLayoutPanel.TabIndex = 23;
            // 
            // tlpAnimales
            // 
            this.tlpAnimales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.tlpAnimales.ColumnCount = 2;
            this.tableLayoutPanel.SetColumnSpan(this.tlpAnimales, 3);
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.15873F));
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 159F));
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnimales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAnimales.Controls.Add(this.labelControl2, 0, 0);
            this.tlpAnimales.Controls.Add(this.lcCantidad, 1, 0);
            this.tlpAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAnimales.ForeColor = System.Drawing.Color.White;
            this.tlpAnimales.Location = new System.Drawing.Point(3, 3);
            this.tlpAnimales.Name = "tlpAnimales";
            this.tlpAnimales.Padding = new System.Windows.Forms.Padding(3);
            this.tlpAnimales.RowCount = 1;
            this.tlpAnimales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAnimales.Size = new System.Drawing.Size(318, 61);
            this.tlpAnimales.TabIndex = 51;
            // 
            // tlpVacias
            // 
            this.tlpVacias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.tlpVacias.ColumnCount = 2;
            this.tlpVacias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.6988F));
            this.tlpVacias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.3012F));
            this.tlpVacias.Controls.Add(this.pictureEdit4, 0, 1);
            this.tlpVacias.Controls.Add(this.labelControl3, 1, 1);
            this.tlpVacias.Controls.Add(this.lcPorcentajeVacia, 1, 0);
            this.tlpVacias.Controls.Add(this.lcCantidadVacias, 0, 0);
            this.tlpVacias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVacias.Location = new System.Drawing.Point(3, 295);
            this.tlpVacias.Name = "tlpVacias";
            this.tlpVacias.Padding = new System.Windows.Forms.Padding(3);
            this.tlpVacias.RowCount = 2;
            this.tlpVacias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            this.tlpVacias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.tlpVacias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVacias.Size = new System.Drawing.Size(158, 97);
            this.tlpVacias.TabIndex = 54;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(3, 68);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Properties.SvgImageSize = new System.Drawing.Size(35, 35);
            this.pictureEdit4.Properties.ZoomPercent = 80D;
            this.pictureEdit4.Size = new System.Drawing.Size(75, 26);
            this.pictureEdit4.TabIndex = 29;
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
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(78, 68);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 26);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "VACIAS";
            // 
            // lcPorcentajeVacia
            // 
            this.lcPorcentajeVacia.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajeVacia.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcPorcentajeVacia.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPorcentajeVacia.Appearance.Options.UseBackColor = true;
            this.lcPorcentajeVacia.Appearance.Options.UseFont = true;
            this.lcPorcentajeVacia.Appearance.Options.UseForeColor = true;
            this.lcPorcentajeVacia.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajeVacia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajeVacia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajeVacia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajeVacia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajeVacia.Location = new System.Drawing.Point(78, 3);
            this.lcPorcentajeVacia.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajeVacia.Name = "lcPorcentajeVacia";
            this.lcPorcentajeVacia.Size = new System.Drawing.Size(77, 65);
            this.lcPorcentajeVacia.TabIndex = 27;
            this.lcPorcentajeVacia.Text = "0 %";
            // 
            // lcCantidadVacias
            // 
            this.lcCantidadVacias.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadVacias.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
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
            this.lcCantidadVacias.Size = new System.Drawing.Size(75, 65);
            this.lcCantidadVacias.TabIndex = 25;
            this.lcCantidadVacias.Text = "0";
            // 
            // tlpPreniadas
            // 
            this.tlpPreniadas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.tlpPreniadas.ColumnCount = 2;
            this.tableLayoutPanel.SetColumnSpan(this.tlpPreniadas, 2);
            this.tlpPreniadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.09639F));
            this.tlpPreniadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.90361F));
            this.tlpPreniadas.Controls.Add(this.pictureEdit5, 0, 1);
            this.tlpPreniadas.Controls.Add(this.lcPorcentajePreniada, 0, 0);
            this.tlpPreniadas.Controls.Add(this.lcCantidadPreniadas, 0, 0);
            this.tlpPreniadas.Controls.Add(this.labelControl4, 1, 1);
            this.tlpPreniadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPreniadas.Location = new System.Drawing.Point(167, 295);
            this.tlpPreniadas.Name = "tlpPreniadas";
            this.tlpPreniadas.Padding = new System.Windows.Forms.Padding(3);
            this.tlpPreniadas.RowCount = 2;
            this.tlpPreniadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.01588F));
            this.tlpPreniadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.98413F));
            this.tlpPreniadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPreniadas.Size = new System.Drawing.Size(154, 97);
            this.tlpPreniadas.TabIndex = 55;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(3, 69);
            this.pictureEdit5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit5.Properties.SvgImageSize = new System.Drawing.Size(35, 35);
            this.pictureEdit5.Properties.ZoomPercent = 80D;
            this.pictureEdit5.Size = new System.Drawing.Size(72, 25);
            this.pictureEdit5.TabIndex = 31;
            // 
            // lcPorcentajePreniada
            // 
            this.lcPorcentajePreniada.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajePreniada.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcPorcentajePreniada.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPorcentajePreniada.Appearance.Options.UseBackColor = true;
            this.lcPorcentajePreniada.Appearance.Options.UseFont = true;
            this.lcPorcentajePreniada.Appearance.Options.UseForeColor = true;
            this.lcPorcentajePreniada.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajePreniada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajePreniada.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajePreniada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajePreniada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajePreniada.Location = new System.Drawing.Point(75, 3);
            this.lcPorcentajePreniada.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajePreniada.Name = "lcPorcentajePreniada";
            this.lcPorcentajePreniada.Size = new System.Drawing.Size(76, 66);
            this.lcPorcentajePreniada.TabIndex = 30;
            this.lcPorcentajePreniada.Text = "0 %";
            // 
            // lcCantidadPreniadas
            // 
            this.lcCantidadPreniadas.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadPreniadas.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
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
            this.lcCantidadPreniadas.Size = new System.Drawing.Size(72, 66);
            this.lcCantidadPreniadas.TabIndex = 29;
            this.lcCantidadPreniadas.Text = "0";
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
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(75, 69);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 25);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "PREÑADAS";
            // 
            // lcConTernero
            // 
            this.lcConTernero.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcConTernero.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcConTernero.Appearance.Options.UseFont = true;
            this.lcConTernero.Appearance.Options.UseForeColor = true;
            this.lcConTernero.Appearance.Options.UseTextOptions = true;
            this.lcConTernero.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcConTernero.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcConTernero.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanel.SetColumnSpan(this.lcConTernero, 2);
            this.lcConTernero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcConTernero.Location = new System.Drawing.Point(164, 229);
            this.lcConTernero.Margin = new System.Windows.Forms.Padding(0);
            this.lcConTernero.Name = "lcConTernero";
            this.lcConTernero.Size = new System.Drawing.Size(160, 63);
            this.lcConTernero.TabIndex = 56;
            this.lcConTernero.Text = "0";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(0, 229);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(164, 63);
            this.labelControl6.TabIndex = 57;
            this.labelControl6.Text = "CON TERNERO";
            // 
            // tlpMachos
            // 
            this.tlpMachos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(0)))), ((int)(((byte)(92)))), ((int)(((byte)(117)))));
            this.tlpMachos.ColumnCount = 2;
            this.tlpMachos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.45454F));
            this.tlpMachos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.54546F));
            this.tlpMachos.Controls.Add(this.lcTituloDistribucionMachos, 0, 2);
            this.tlpMachos.Controls.Add(this.lcPorcentajeMacho, 0, 0);
            this.tlpMachos.Controls.Add(this.lcCantidadMacho, 0, 1);
            this.tlpMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMachos.Location = new System.Drawing.Point(3, 70);
            this.tlpMachos.Name = "tlpMachos";
            this.tlpMachos.Padding = new System.Windows.Forms.Padding(3);
            this.tlpMachos.RowCount = 3;
            this.tlpMachos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.50633F));
            this.tlpMachos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59.49367F));
            this.tlpMachos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMachos.Size = new System.Drawing.Size(158, 93);
            this.tlpMachos.TabIndex = 50;
            // 
            // lcTituloDistribucionMachos
            // 
            this.lcTituloDistribucionMachos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcTituloDistribucionMachos.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcTituloDistribucionMachos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTituloDistribucionMachos.Appearance.Options.UseBackColor = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseFont = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseForeColor = true;
            this.lcTituloDistribucionMachos.Appearance.Options.UseTextOptions = true;
            this.lcTituloDistribucionMachos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTituloDistribucionMachos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTituloDistribucionMachos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpMachos.SetColumnSpan(this.lcTituloDistribucionMachos, 2);
            this.lcTituloDistribucionMachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTituloDistribucionMachos.Location = new System.Drawing.Point(3, 69);
            this.lcTituloDistribucionMachos.Margin = new System.Windows.Forms.Padding(0);
            this.lcTituloDistribucionMachos.Name = "lcTituloDistribucionMachos";
            this.lcTituloDistribucionMachos.Size = new System.Drawing.Size(152, 21);
            this.lcTituloDistribucionMachos.TabIndex = 28;
            this.lcTituloDistribucionMachos.Text = "MACHOS";
            // 
            // lcPorcentajeMacho
            // 
            this.lcPorcentajeMacho.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajeMacho.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcPorcentajeMacho.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcPorcentajeMacho.Appearance.Options.UseBackColor = true;
            this.lcPorcentajeMacho.Appearance.Options.UseFont = true;
            this.lcPorcentajeMacho.Appearance.Options.UseForeColor = true;
            this.lcPorcentajeMacho.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajeMacho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajeMacho.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajeMacho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPorcentajeMacho.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlpMachos.SetColumnSpan(this.lcPorcentajeMacho, 2);
            this.lcPorcentajeMacho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajeMacho.Location = new System.Drawing.Point(3, 3);
            this.lcPorcentajeMacho.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajeMacho.Name = "lcPorcentajeMacho";
            this.lcPorcentajeMacho.Size = new System.Drawing.Size(152, 27);
            this.lcPorcentajeMacho.TabIndex = 27;
            this.lcPorcentajeMacho.Text = "0 %";
            // 
            // lcCantidadMacho
            // 
            this.lcCantidadMacho.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadMacho.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcCantidadMacho.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcCantidadMacho.Appearance.Options.UseBackColor = true;
            this.lcCantidadMacho.Appearance.Options.UseFont = true;
            this.lcCantidadMacho.Appearance.Options.UseForeColor = true;
            this.lcCantidadMacho.Appearance.Options.UseTextOptions = true;
            this.lcCantidadMacho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCantidadMacho.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCantidadMacho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpMachos.SetColumnSpan(this.lcCantidadMacho, 2);
            this.lcCantidadMacho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCantidadMacho.Location = new System.Drawing.Point(3, 30);
            this.lcCantidadMacho.Margin = new System.Windows.Forms.Padding(0);
            this.lcCantidadMacho.Name = "lcCantidadMacho";
            this.lcCantidadMacho.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcCantidadMacho.Size = new System.Drawing.Size(152, 39);
            this.lcCantidadMacho.TabIndex = 25;
            this.lcCantidadMacho.Text = "0";
            // 
            // tlpHembras
            // 
            this.tlpHembras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.tlpHembras.ColumnCount = 2;
            this.tableLayoutPanel.SetColumnSpan(this.tlpHembras, 2);
            this.tlpHembras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.52174F));
            this.tlpHembras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.47826F));
            this.tlpHembras.Controls.Add(this.lcPorcentajeHembra, 0, 0);
            this.tlpHembras.Controls.Add(this.lcCantidadHembra, 0, 1);
            this.tlpHembras.Controls.Add(this.labelControl1, 0, 2);
            this.tlpHembras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHembras.Location = new System.Drawing.Point(167, 70);
            this.tlpHembras.Name = "tlpHembras";
            this.tlpHembras.Padding = new System.Windows.Forms.Padding(3);
            this.tlpHembras.RowCount = 3;
            this.tlpHembras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.50633F));
            this.tlpHembras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59.49367F));
            this.tlpHembras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHembras.Size = new System.Drawing.Size(154, 93);
            this.tlpHembras.TabIndex = 52;
            // 
            // lcPorcentajeHembra
            // 
            this.lcPorcentajeHembra.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcPorcentajeHembra.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcPorcentajeHembra.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcPorcentajeHembra.Appearance.Options.UseBackColor = true;
            this.lcPorcentajeHembra.Appearance.Options.UseFont = true;
            this.lcPorcentajeHembra.Appearance.Options.UseForeColor = true;
            this.lcPorcentajeHembra.Appearance.Options.UseTextOptions = true;
            this.lcPorcentajeHembra.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPorcentajeHembra.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPorcentajeHembra.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpHembras.SetColumnSpan(this.lcPorcentajeHembra, 2);
            this.lcPorcentajeHembra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPorcentajeHembra.Location = new System.Drawing.Point(3, 3);
            this.lcPorcentajeHembra.Margin = new System.Windows.Forms.Padding(0);
            this.lcPorcentajeHembra.Name = "lcPorcentajeHembra";
            this.lcPorcentajeHembra.Size = new System.Drawing.Size(148, 27);
            this.lcPorcentajeHembra.TabIndex = 30;
            this.lcPorcentajeHembra.Text = "0 %";
            // 
            // lcCantidadHembra
            // 
            this.lcCantidadHembra.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcCantidadHembra.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.lcCantidadHembra.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcCantidadHembra.Appearance.Options.UseBackColor = true;
            this.lcCantidadHembra.Appearance.Options.UseFont = true;
            this.lcCantidadHembra.Appearance.Options.UseForeColor = true;
            this.lcCantidadHembra.Appearance.Options.UseTextOptions = true;
            this.lcCantidadHembra.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCantidadHembra.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcCantidadHembra.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpHembras.SetColumnSpan(this.lcCantidadHembra, 2);
            this.lcCantidadHembra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCantidadHembra.Location = new System.Drawing.Point(3, 30);
            this.lcCantidadHembra.Margin = new System.Windows.Forms.Padding(0);
            this.lcCantidadHembra.Name = "lcCantidadHembra";
            this.lcCantidadHembra.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcCantidadHembra.Size = new System.Drawing.Size(148, 39);
            this.lcCantidadHembra.TabIndex = 29;
            this.lcCantidadHembra.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpHembras.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 69);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(148, 21);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "HEMBRAS";
            // 
            // UCLotes
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UCLotes";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(334, 405);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.tlpAnimales.ResumeLayout(false);
            this.tlpAnimales.PerformLayout();
            this.tlpVacias.ResumeLayout(false);
            this.tlpVacias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.tlpPreniadas.ResumeLayout(false);
            this.tlpPreniadas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            this.tlpMachos.ResumeLayout(false);
            this.tlpMachos.PerformLayout();
            this.tlpHembras.ResumeLayout(false);
            this.tlpHembras.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lcPeso;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lcTituloAnimales;
        private DevExpress.XtraEditors.LabelControl lcCantidad;
        private System.Windows.Forms.TableLayoutPanel tlpMachos;
        private DevExpress.XtraEditors.LabelControl lcTituloDistribucionMachos;
        private DevExpress.XtraEditors.LabelControl lcPorcentajeMacho;
        private DevExpress.XtraEditors.LabelControl lcCantidadMacho;
        private System.Windows.Forms.TableLayoutPanel tlpAnimales;
        private System.Windows.Forms.TableLayoutPanel tlpHembras;
        private DevExpress.XtraEditors.LabelControl lcPorcentajeHembra;
        private DevExpress.XtraEditors.LabelControl lcCantidadHembra;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel tlpVacias;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcPorcentajeVacia;
        private DevExpress.XtraEditors.LabelControl lcCantidadVacias;
        private System.Windows.Forms.TableLayoutPanel tlpPreniadas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.LabelControl lcPorcentajePreniada;
        private DevExpress.XtraEditors.LabelControl lcCantidadPreniadas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lcConTernero;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        #endregion
    }
}
