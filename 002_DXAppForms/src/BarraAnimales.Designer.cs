namespace DXApp.Forms
{
    partial class BarraAnimales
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarraAnimales));
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.rbReducida = new System.Windows.Forms.RadioButton();
            this.rbCompleta = new System.Windows.Forms.RadioButton();
            this.sbActualizarIndicadores = new DevExpress.XtraEditors.SimpleButton();
            this.cboAnimales = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIdentificacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.animalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnimales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sbBuscar
            // 
            this.sbBuscar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbBuscar.ImageOptions.SvgImage")));
            this.sbBuscar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbBuscar.Location = new System.Drawing.Point(356, 75);
            this.sbBuscar.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(30, 30);
            this.sbBuscar.StyleController = this.layoutControl1;
            this.sbBuscar.TabIndex = 6;
            this.sbBuscar.Click += new System.EventHandler(this.sbBuscar_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.lcTitulo);
            this.layoutControl1.Controls.Add(this.rbReducida);
            this.layoutControl1.Controls.Add(this.rbCompleta);
            this.layoutControl1.Controls.Add(this.sbActualizarIndicadores);
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.sbClose);
            this.layoutControl1.Controls.Add(this.cboAnimales);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(432, 135);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.MaximumSize = new System.Drawing.Size(30, 30);
            this.pictureEdit1.MinimumSize = new System.Drawing.Size(30, 30);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(25, 25);
            this.pictureEdit1.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 87;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lcTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTitulo.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lcTitulo.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lcTitulo.LineVisible = true;
            this.lcTitulo.Location = new System.Drawing.Point(46, 12);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(344, 17);
            this.lcTitulo.StyleController = this.layoutControl1;
            this.lcTitulo.TabIndex = 86;
            this.lcTitulo.Text = "Buscar Rápida - Animales Activos";
            // 
            // rbReducida
            // 
            this.rbReducida.Location = new System.Drawing.Point(217, 46);
            this.rbReducida.Name = "rbReducida";
            this.rbReducida.Size = new System.Drawing.Size(203, 25);
            this.rbReducida.TabIndex = 12;
            this.rbReducida.TabStop = true;
            this.rbReducida.Text = "Ficha Reducida";
            this.rbReducida.UseVisualStyleBackColor = true;
            // 
            // rbCompleta
            // 
            this.rbCompleta.Location = new System.Drawing.Point(12, 46);
            this.rbCompleta.Name = "rbCompleta";
            this.rbCompleta.Size = new System.Drawing.Size(201, 25);
            this.rbCompleta.TabIndex = 11;
            this.rbCompleta.TabStop = true;
            this.rbCompleta.Text = "Ficha Detallada";
            this.rbCompleta.UseVisualStyleBackColor = true;
            // 
            // sbActualizarIndicadores
            // 
            this.sbActualizarIndicadores.ImageOptions.SvgImage = global::DXApp.Properties.Resources.updatedataextract;
            this.sbActualizarIndicadores.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbActualizarIndicadores.Location = new System.Drawing.Point(390, 75);
            this.sbActualizarIndicadores.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbActualizarIndicadores.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbActualizarIndicadores.Name = "sbActualizarIndicadores";
            this.sbActualizarIndicadores.Size = new System.Drawing.Size(30, 30);
            this.sbActualizarIndicadores.StyleController = this.layoutControl1;
            this.sbActualizarIndicadores.TabIndex = 7;
            this.sbActualizarIndicadores.Click += new System.EventHandler(this.sbActualizarIndicadores_Click);
            // 
            // cboAnimales
            // 
            this.cboAnimales.Location = new System.Drawing.Point(87, 75);
            this.cboAnimales.MaximumSize = new System.Drawing.Size(0, 30);
            this.cboAnimales.MinimumSize = new System.Drawing.Size(0, 30);
            this.cboAnimales.Name = "cboAnimales";
            this.cboAnimales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAnimales.Properties.NullText = "";
            this.cboAnimales.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cboAnimales.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboAnimales.Size = new System.Drawing.Size(265, 30);
            this.cboAnimales.StyleController = this.layoutControl1;
            this.cboAnimales.TabIndex = 0;
            this.cboAnimales.EditValueChanged += new System.EventHandler(this.cboAnimales_EditValueChanged);
            this.cboAnimales.DoubleClick += new System.EventHandler(this.cboAnimales_DoubleClick);
            this.cboAnimales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboAnimales_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(432, 135);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lciIdentificacion,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(412, 115);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbBuscar;
            this.layoutControlItem4.Location = new System.Drawing.Point(344, 63);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(34, 52);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbActualizarIndicadores;
            this.layoutControlItem5.Location = new System.Drawing.Point(378, 63);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(34, 52);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lciIdentificacion
            // 
            this.lciIdentificacion.Control = this.cboAnimales;
            this.lciIdentificacion.Location = new System.Drawing.Point(0, 63);
            this.lciIdentificacion.Name = "lciIdentificacion";
            this.lciIdentificacion.Size = new System.Drawing.Size(344, 52);
            this.lciIdentificacion.Text = "Identificación";
            this.lciIdentificacion.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lcTitulo;
            this.layoutControlItem8.Location = new System.Drawing.Point(34, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(348, 34);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.pictureEdit1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rbCompleta;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(205, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rbReducida;
            this.layoutControlItem2.Location = new System.Drawing.Point(205, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(207, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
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
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem3.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem3.Control = this.sbClose;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem3.Location = new System.Drawing.Point(382, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem3.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(30, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem4";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // sbClose
            // 
            this.sbClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbClose.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.sbClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.sbClose.Appearance.Options.UseBackColor = true;
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.Appearance.Options.UseForeColor = true;
            this.sbClose.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.sbClose.AppearanceHovered.Options.UseBackColor = true;
            this.sbClose.Location = new System.Drawing.Point(392, 10);
            this.sbClose.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbClose.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(30, 30);
            this.sbClose.StyleController = this.layoutControl1;
            this.sbClose.TabIndex = 81;
            this.sbClose.Text = "X";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // animalBindingSource
            // 
            this.animalBindingSource.AllowNew = false;
            this.animalBindingSource.DataSource = typeof(CDatos.DataModel.Animal);
            this.animalBindingSource.Filter = "EstadoAnimalId=1 && EstablecimientoId=RepositorioParametros.EstablecimientoActual.EstablecimientoId";
            // 
            // BarraAnimales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 135);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarraAnimales.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarraAnimales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Buscar Rápida - Animales Activos";
            this.Activated += new System.EventHandler(this.BarraAnimales_Activated);
            this.Load += new System.EventHandler(this.BarraAnimales_Load);
            this.Enter += new System.EventHandler(this.BarraAnimales_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnimales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton sbActualizarIndicadores;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificacion;
        private System.Windows.Forms.BindingSource animalBindingSource;
        private System.Windows.Forms.RadioButton rbReducida;
        private System.Windows.Forms.RadioButton rbCompleta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LookUpEdit cboAnimales;
        private DevExpress.XtraEditors.SimpleButton sbClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
