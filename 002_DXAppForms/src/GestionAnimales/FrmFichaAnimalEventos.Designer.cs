namespace DXApp.Forms.GestionAnimales
{
    partial class FrmFichaAnimalEventos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFichaAnimalEventos));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.slTipoAnimal = new DevExpress.XtraEditors.LabelControl();
            this.grillaEventoDetalle = new DXApp.Forms.UserControl.GrillaEventoDetalle();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.teIdentificadorElectronico = new DevExpress.XtraEditors.TextEdit();
            this.teTrazabilidad = new DevExpress.XtraEditors.TextEdit();
            this.teMadreX = new DevExpress.XtraEditors.TextEdit();
            this.tePadreX = new DevExpress.XtraEditors.TextEdit();
            this.teRaza = new DevExpress.XtraEditors.TextEdit();
            this.teSexo = new DevExpress.XtraEditors.TextEdit();
            this.teLote = new DevExpress.XtraEditors.TextEdit();
            this.slEdad = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRaza = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSexo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadreX1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIdentificadorElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTrazabilidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMadreX = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadreX = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slEstado = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadreX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadreX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSexo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRaza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadreX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 12;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Lato", 11F);
            this.barStaticItem1.ItemAppearance.Normal.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 460F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grillaEventoDetalle, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 86);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 458);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiFichaAnimal);
            this.tileNavPane1.Buttons.Add(this.bbiNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tableLayoutPanel1.SetColumnSpan(this.tileNavPane1, 2);
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(788, 45);
            this.tileNavPane1.TabIndex = 59;
            // 
            // bbiFichaAnimal
            // 
            this.bbiFichaAnimal.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiFichaAnimal.Caption = null;
            this.bbiFichaAnimal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiFichaAnimal.ImageOptions.SvgImage")));
            this.bbiFichaAnimal.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiFichaAnimal.Name = "bbiFichaAnimal";
            toolTipItem1.Text = "Abrir Ficha del Animal\r\n";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiFichaAnimal.SuperTip = superToolTip1;
            this.bbiFichaAnimal.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbAgregar_ElementClick);
            // 
            // bbiNuevoSalir
            // 
            this.bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiNuevoSalir.Caption = null;
            this.bbiNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem2.Text = "Salir";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiNuevoSalir.SuperTip = superToolTip2;
            this.bbiNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            // 
            // 
            // 
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            // 
            // 
            // 
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            // 
            // 
            // 
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            // 
            // 
            // 
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            // 
            // 
            // 
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            // 
            // 
            // 
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel3, 2);
            this.flowLayoutPanel3.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel3.Controls.Add(this.slTipoAnimal);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(5, 45);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(778, 40);
            this.flowLayoutPanel3.TabIndex = 58;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 34);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // slTipoAnimal
            // 
            this.slTipoAnimal.Appearance.Font = new System.Drawing.Font("Roboto", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.slTipoAnimal.Appearance.Options.UseFont = true;
            this.slTipoAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.slTipoAnimal.Location = new System.Drawing.Point(63, 3);
            this.slTipoAnimal.Name = "slTipoAnimal";
            this.slTipoAnimal.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.slTipoAnimal.Size = new System.Drawing.Size(81, 25);
            this.slTipoAnimal.TabIndex = 8;
            this.slTipoAnimal.Text = "TIPO ANIMAL";
            // 
            // grillaEventoDetalle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grillaEventoDetalle, 2);
            this.grillaEventoDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grillaEventoDetalle.Location = new System.Drawing.Point(3, 187);
            this.grillaEventoDetalle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grillaEventoDetalle.Name = "grillaEventoDetalle";
            this.grillaEventoDetalle.Size = new System.Drawing.Size(782, 249);
            this.grillaEventoDetalle.TabIndex = 54;
            // 
            // layoutControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.layoutControl1, 2);
            this.layoutControl1.Controls.Add(this.teRP);
            this.layoutControl1.Controls.Add(this.teIdentificadorElectronico);
            this.layoutControl1.Controls.Add(this.teTrazabilidad);
            this.layoutControl1.Controls.Add(this.teMadreX);
            this.layoutControl1.Controls.Add(this.tePadreX);
            this.layoutControl1.Controls.Add(this.teRaza);
            this.layoutControl1.Controls.Add(this.teSexo);
            this.layoutControl1.Controls.Add(this.teLote);
            this.layoutControl1.Controls.Add(this.slEdad);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 88);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(782, 94);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.Enabled = false;
            this.teRP.Location = new System.Drawing.Point(355, 8);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teRP.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.teRP.Properties.Appearance.Options.UseBackColor = true;
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.Appearance.Options.UseForeColor = true;
            this.teRP.Properties.Appearance.Options.UseTextOptions = true;
            this.teRP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.teRP.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teRP.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.teRP.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.teRP.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teRP.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teRP.Size = new System.Drawing.Size(67, 22);
            this.teRP.StyleController = this.layoutControl1;
            this.teRP.TabIndex = 3;
            // 
            // teIdentificadorElectronico
            // 
            this.teIdentificadorElectronico.Enabled = false;
            this.teIdentificadorElectronico.EnterMoveNextControl = true;
            this.teIdentificadorElectronico.Location = new System.Drawing.Point(526, 36);
            this.teIdentificadorElectronico.Name = "teIdentificadorElectronico";
            this.teIdentificadorElectronico.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teIdentificadorElectronico.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teIdentificadorElectronico.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseBackColor = true;
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseForeColor = true;
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseTextOptions = true;
            this.teIdentificadorElectronico.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.teIdentificadorElectronico.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teIdentificadorElectronico.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.teIdentificadorElectronico.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.teIdentificadorElectronico.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teIdentificadorElectronico.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teIdentificadorElectronico.Properties.DisplayFormat.FormatString = "d";
            this.teIdentificadorElectronico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teIdentificadorElectronico.Properties.EditFormat.FormatString = "d";
            this.teIdentificadorElectronico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teIdentificadorElectronico.Size = new System.Drawing.Size(231, 22);
            this.teIdentificadorElectronico.StyleController = this.layoutControl1;
            this.teIdentificadorElectronico.TabIndex = 37;
            // 
            // teTrazabilidad
            // 
            this.teTrazabilidad.Enabled = false;
            this.teTrazabilidad.EnterMoveNextControl = true;
            this.teTrazabilidad.Location = new System.Drawing.Point(149, 36);
            this.teTrazabilidad.Name = "teTrazabilidad";
            this.teTrazabilidad.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teTrazabilidad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTrazabilidad.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.teTrazabilidad.Properties.Appearance.Options.UseBackColor = true;
            this.teTrazabilidad.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidad.Properties.Appearance.Options.UseForeColor = true;
            this.teTrazabilidad.Properties.Appearance.Options.UseTextOptions = true;
            this.teTrazabilidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.teTrazabilidad.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teTrazabilidad.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTrazabilidad.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.teTrazabilidad.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teTrazabilidad.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teTrazabilidad.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTrazabilidad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teTrazabilidad.Properties.DisplayFormat.FormatString = "d";
            this.teTrazabilidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTrazabilidad.Properties.EditFormat.FormatString = "d";
            this.teTrazabilidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTrazabilidad.Size = new System.Drawing.Size(230, 22);
            this.teTrazabilidad.StyleController = this.layoutControl1;
            this.teTrazabilidad.TabIndex = 37;
            // 
            // teMadreX
            // 
            this.teMadreX.Enabled = false;
            this.teMadreX.EnterMoveNextControl = true;
            this.teMadreX.Location = new System.Drawing.Point(148, 89);
            this.teMadreX.Name = "teMadreX";
            this.teMadreX.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teMadreX.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teMadreX.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.teMadreX.Properties.Appearance.Options.UseBackColor = true;
            this.teMadreX.Properties.Appearance.Options.UseFont = true;
            this.teMadreX.Properties.Appearance.Options.UseForeColor = true;
            this.teMadreX.Properties.Appearance.Options.UseTextOptions = true;
            this.teMadreX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.teMadreX.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teMadreX.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.teMadreX.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.teMadreX.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teMadreX.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teMadreX.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.teMadreX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teMadreX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teMadreX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teMadreX.Size = new System.Drawing.Size(232, 22);
            this.teMadreX.StyleController = this.layoutControl1;
            this.teMadreX.TabIndex = 98;
            // 
            // tePadreX
            // 
            this.tePadreX.Enabled = false;
            this.tePadreX.EnterMoveNextControl = true;
            this.tePadreX.Location = new System.Drawing.Point(525, 89);
            this.tePadreX.Name = "tePadreX";
            this.tePadreX.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.tePadreX.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.tePadreX.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.tePadreX.Properties.Appearance.Options.UseBackColor = true;
            this.tePadreX.Properties.Appearance.Options.UseFont = true;
            this.tePadreX.Properties.Appearance.Options.UseForeColor = true;
            this.tePadreX.Properties.Appearance.Options.UseTextOptions = true;
            this.tePadreX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tePadreX.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.tePadreX.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.tePadreX.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.tePadreX.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.tePadreX.Properties.AppearanceDisabled.Options.UseFont = true;
            this.tePadreX.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.tePadreX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.tePadreX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePadreX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tePadreX.Size = new System.Drawing.Size(233, 22);
            this.tePadreX.StyleController = this.layoutControl1;
            this.tePadreX.TabIndex = 99;
            // 
            // teRaza
            // 
            this.teRaza.Enabled = false;
            this.teRaza.EnterMoveNextControl = true;
            this.teRaza.Location = new System.Drawing.Point(146, 63);
            this.teRaza.Name = "teRaza";
            this.teRaza.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teRaza.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teRaza.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.teRaza.Properties.Appearance.Options.UseBackColor = true;
            this.teRaza.Properties.Appearance.Options.UseFont = true;
            this.teRaza.Properties.Appearance.Options.UseForeColor = true;
            this.teRaza.Properties.Appearance.Options.UseTextOptions = true;
            this.teRaza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.teRaza.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teRaza.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.teRaza.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.teRaza.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teRaza.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teRaza.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.teRaza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRaza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRaza.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teRaza.Size = new System.Drawing.Size(234, 22);
            this.teRaza.StyleController = this.layoutControl1;
            this.teRaza.TabIndex = 99;
            // 
            // teSexo
            // 
            this.teSexo.Enabled = false;
            this.teSexo.EnterMoveNextControl = true;
            this.teSexo.Location = new System.Drawing.Point(148, 7);
            this.teSexo.Name = "teSexo";
            this.teSexo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teSexo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teSexo.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.teSexo.Properties.Appearance.Options.UseBackColor = true;
            this.teSexo.Properties.Appearance.Options.UseFont = true;
            this.teSexo.Properties.Appearance.Options.UseForeColor = true;
            this.teSexo.Properties.Appearance.Options.UseTextOptions = true;
            this.teSexo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.teSexo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teSexo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.teSexo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.teSexo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teSexo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teSexo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.teSexo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teSexo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teSexo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teSexo.Size = new System.Drawing.Size(63, 22);
            this.teSexo.StyleController = this.layoutControl1;
            this.teSexo.TabIndex = 98;
            // 
            // teLote
            // 
            this.teLote.Enabled = false;
            this.teLote.EnterMoveNextControl = true;
            this.teLote.Location = new System.Drawing.Point(523, 63);
            this.teLote.Name = "teLote";
            this.teLote.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teLote.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teLote.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.teLote.Properties.Appearance.Options.UseBackColor = true;
            this.teLote.Properties.Appearance.Options.UseFont = true;
            this.teLote.Properties.Appearance.Options.UseForeColor = true;
            this.teLote.Properties.Appearance.Options.UseTextOptions = true;
            this.teLote.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.teLote.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teLote.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.teLote.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.teLote.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teLote.Properties.AppearanceDisabled.Options.UseFont = true;
            this.teLote.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.teLote.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teLote.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teLote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teLote.Size = new System.Drawing.Size(235, 22);
            this.teLote.StyleController = this.layoutControl1;
            this.teLote.TabIndex = 98;
            // 
            // slEdad
            // 
            this.slEdad.Enabled = false;
            this.slEdad.EnterMoveNextControl = true;
            this.slEdad.Location = new System.Drawing.Point(568, 7);
            this.slEdad.Name = "slEdad";
            this.slEdad.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.slEdad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.slEdad.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.slEdad.Properties.Appearance.Options.UseBackColor = true;
            this.slEdad.Properties.Appearance.Options.UseFont = true;
            this.slEdad.Properties.Appearance.Options.UseForeColor = true;
            this.slEdad.Properties.Appearance.Options.UseTextOptions = true;
            this.slEdad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.slEdad.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.slEdad.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.slEdad.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.slEdad.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.slEdad.Properties.AppearanceDisabled.Options.UseFont = true;
            this.slEdad.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.slEdad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.slEdad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slEdad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.slEdad.Size = new System.Drawing.Size(190, 22);
            this.slEdad.StyleController = this.layoutControl1;
            this.slEdad.TabIndex = 99;
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.Root.AppearanceGroup.ForeColor = System.Drawing.Color.DimGray;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.AppearanceGroup.Options.UseForeColor = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRP,
            this.lciRaza,
            this.lciSexo,
            this.lciPadreX1,
            this.lciIdentificadorElectronico,
            this.lciTrazabilidad,
            this.lciMadreX,
            this.lciPadreX,
            this.lciLote});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(765, 118);
            this.Root.TextVisible = false;
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciRP.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciRP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRP.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciRP.Control = this.teRP;
            this.lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRP.CustomizationFormText = "Caravana ";
            this.lciRP.Location = new System.Drawing.Point(208, 0);
            this.lciRP.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP.Name = "lciRP";
            this.lciRP.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.lciRP.Size = new System.Drawing.Size(212, 28);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP.Text = "CARAVANA:";
            this.lciRP.TextSize = new System.Drawing.Size(129, 18);
            // 
            // lciRaza
            // 
            this.lciRaza.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciRaza.AppearanceItemCaption.Options.UseFont = true;
            this.lciRaza.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRaza.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRaza.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciRaza.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciRaza.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRaza.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciRaza.Control = this.teRaza;
            this.lciRaza.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRaza.CustomizationFormText = "PadreX";
            this.lciRaza.Location = new System.Drawing.Point(0, 56);
            this.lciRaza.Name = "lciRaza";
            this.lciRaza.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.lciRaza.Size = new System.Drawing.Size(377, 26);
            this.lciRaza.Text = "RAZA:";
            this.lciRaza.TextSize = new System.Drawing.Size(129, 18);
            // 
            // lciSexo
            // 
            this.lciSexo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciSexo.AppearanceItemCaption.Options.UseFont = true;
            this.lciSexo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciSexo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciSexo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciSexo.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciSexo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciSexo.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciSexo.Control = this.teSexo;
            this.lciSexo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciSexo.CustomizationFormText = "MadreX";
            this.lciSexo.Location = new System.Drawing.Point(0, 0);
            this.lciSexo.Name = "lciSexo";
            this.lciSexo.Size = new System.Drawing.Size(208, 28);
            this.lciSexo.Text = "SEXO:";
            this.lciSexo.TextSize = new System.Drawing.Size(129, 18);
            // 
            // lciPadreX1
            // 
            this.lciPadreX1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciPadreX1.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadreX1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPadreX1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPadreX1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciPadreX1.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciPadreX1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPadreX1.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciPadreX1.Control = this.slEdad;
            this.lciPadreX1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPadreX1.CustomizationFormText = "PadreX";
            this.lciPadreX1.Location = new System.Drawing.Point(420, 0);
            this.lciPadreX1.Name = "lciPadreX1";
            this.lciPadreX1.Size = new System.Drawing.Size(335, 28);
            this.lciPadreX1.Text = "EDAD:";
            this.lciPadreX1.TextSize = new System.Drawing.Size(129, 18);
            // 
            // lciIdentificadorElectronico
            // 
            this.lciIdentificadorElectronico.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciIdentificadorElectronico.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdentificadorElectronico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIdentificadorElectronico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIdentificadorElectronico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciIdentificadorElectronico.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciIdentificadorElectronico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdentificadorElectronico.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciIdentificadorElectronico.Control = this.teIdentificadorElectronico;
            this.lciIdentificadorElectronico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIdentificadorElectronico.CustomizationFormText = "Padre";
            this.lciIdentificadorElectronico.Location = new System.Drawing.Point(377, 28);
            this.lciIdentificadorElectronico.Name = "lciIdentificadorElectronico";
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciIdentificadorElectronico.Size = new System.Drawing.Size(378, 28);
            this.lciIdentificadorElectronico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIdentificadorElectronico.Text = "ID. ELECTRONICO.:";
            this.lciIdentificadorElectronico.TextSize = new System.Drawing.Size(129, 18);
            // 
            // lciTrazabilidad
            // 
            this.lciTrazabilidad.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciTrazabilidad.Control = this.teTrazabilidad;
            this.lciTrazabilidad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidad.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidad.Location = new System.Drawing.Point(0, 28);
            this.lciTrazabilidad.Name = "lciTrazabilidad";
            this.lciTrazabilidad.Size = new System.Drawing.Size(377, 28);
            this.lciTrazabilidad.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciTrazabilidad.Text = "TRAZABILIDAD:";
            this.lciTrazabilidad.TextSize = new System.Drawing.Size(129, 18);
            // 
            // lciMadreX
            // 
            this.lciMadreX.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciMadreX.AppearanceItemCaption.Options.UseFont = true;
            this.lciMadreX.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMadreX.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMadreX.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciMadreX.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciMadreX.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMadreX.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciMadreX.AppearanceItemCaptionDisabled.Options.UseTextOptions = true;
            this.lciMadreX.AppearanceItemCaptionDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMadreX.Control = this.teMadreX;
            this.lciMadreX.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMadreX.CustomizationFormText = "MadreX";
            this.lciMadreX.Location = new System.Drawing.Point(0, 82);
            this.lciMadreX.Name = "lciMadreX";
            this.lciMadreX.Size = new System.Drawing.Size(377, 26);
            this.lciMadreX.Text = "MADRE:";
            this.lciMadreX.TextSize = new System.Drawing.Size(129, 18);
            this.lciMadreX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPadreX
            // 
            this.lciPadreX.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciPadreX.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadreX.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPadreX.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPadreX.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciPadreX.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciPadreX.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPadreX.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciPadreX.Control = this.tePadreX;
            this.lciPadreX.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPadreX.CustomizationFormText = "PadreX";
            this.lciPadreX.Location = new System.Drawing.Point(377, 82);
            this.lciPadreX.Name = "lciPadreX";
            this.lciPadreX.Size = new System.Drawing.Size(378, 26);
            this.lciPadreX.Text = "PADRE:";
            this.lciPadreX.TextSize = new System.Drawing.Size(129, 18);
            this.lciPadreX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLote.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciLote.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.Black;
            this.lciLote.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciLote.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciLote.Control = this.teLote;
            this.lciLote.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciLote.CustomizationFormText = "MadreX";
            this.lciLote.Location = new System.Drawing.Point(377, 56);
            this.lciLote.Name = "lciLote";
            this.lciLote.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.lciLote.Size = new System.Drawing.Size(378, 26);
            this.lciLote.Text = "LOTE:";
            this.lciLote.TextSize = new System.Drawing.Size(129, 18);
            // 
            // statusStrip1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.statusStrip1, 2);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slEstado});
            this.statusStrip1.Location = new System.Drawing.Point(0, 438);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(788, 20);
            this.statusStrip1.TabIndex = 60;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // slEstado
            // 
            this.slEstado.ActiveLinkColor = System.Drawing.Color.Black;
            this.slEstado.Font = new System.Drawing.Font("Roboto", 9F);
            this.slEstado.LinkColor = System.Drawing.Color.DimGray;
            this.slEstado.Name = "slEstado";
            this.slEstado.Size = new System.Drawing.Size(0, 15);
            // 
            // toolbarFormManager1
            // 
            this.toolbarFormManager1.DockControls.Add(this.barDockControlTop);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlBottom);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlLeft);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlRight);
            this.toolbarFormManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 15);
            this.barDockControlTop.Manager = this.toolbarFormManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(788, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            this.barDockControlBottom.Manager = this.toolbarFormManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(788, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(5, 15);
            this.barDockControlLeft.Manager = this.toolbarFormManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 529);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(793, 15);
            this.barDockControlRight.Manager = this.toolbarFormManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 529);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "CRIAR-Ternera.png");
            this.imageCollection1.Images.SetKeyName(1, "CRIAR-VQ.png");
            this.imageCollection1.Images.SetKeyName(2, "CRIAR-VQ-Preñada.png");
            this.imageCollection1.Images.SetKeyName(3, "CRIAR-VQ-Servida.png");
            this.imageCollection1.Images.SetKeyName(4, "CRIAR-Vaca1.png");
            this.imageCollection1.Images.SetKeyName(5, "CRIAR-Vaca1Preñada.png");
            this.imageCollection1.Images.SetKeyName(6, "CRIAR-Vaca1PreñadaConTernero.png");
            this.imageCollection1.Images.SetKeyName(7, "CRIAR-Vaca1Servida.png");
            this.imageCollection1.Images.SetKeyName(8, "CRIAR-Vaca1ServidaConTernero.png");
            this.imageCollection1.Images.SetKeyName(9, "CRIAR-Vaca2.png");
            this.imageCollection1.Images.SetKeyName(10, "CRIAR-Vaca2Preñada.png");
            this.imageCollection1.Images.SetKeyName(11, "CRIAR-Vaca2PreñadaconTernero.png");
            this.imageCollection1.Images.SetKeyName(12, "CRIAR-Vaca2Servida.png");
            this.imageCollection1.Images.SetKeyName(13, "CRIAR-Vaca2ServidaConTernero.png");
            this.imageCollection1.Images.SetKeyName(14, "CRIAR-MEJ.png");
            this.imageCollection1.Images.SetKeyName(15, "CRIAR-Novillo.png");
            this.imageCollection1.Images.SetKeyName(16, "CRIAR-Ternero.png");
            this.imageCollection1.Images.SetKeyName(17, "CRIAR-Toro.png");
            this.imageCollection1.Images.SetKeyName(18, "CRIAR-TerneraSinDestetar.png");
            this.imageCollection1.Images.SetKeyName(19, "CRIAR-Vaca1VaciaConTernero.png");
            this.imageCollection1.Images.SetKeyName(20, "CRIAR-Vaca2VaciaconTernero.png");
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.Size = new System.Drawing.Size(788, 71);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 9;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            this.tabFormControl1.Click += new System.EventHandler(this.tabFormControl1_Click);
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Page 0";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 86);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(788, 458);
            this.tabFormContentContainer1.TabIndex = 10;
            // 
            // FrmFichaAnimalEventos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 549);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.font_icon62151;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFichaAnimalEventos";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Eventos del Animal";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadreX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadreX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSexo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRaza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraEditors.TextEdit teIdentificadorElectronico;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronico;
        private DevExpress.XtraEditors.TextEdit teTrazabilidad;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidad;
        private DevExpress.XtraEditors.TextEdit teMadreX;
        private DevExpress.XtraLayout.LayoutControlItem lciMadreX;
        private DevExpress.XtraEditors.TextEdit tePadreX;
        private DevExpress.XtraEditors.TextEdit teRaza;
        private DevExpress.XtraLayout.LayoutControlItem lciRaza;
        private DevExpress.XtraLayout.LayoutControlItem lciPadreX;
        private DevExpress.XtraEditors.TextEdit teLote;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DXApp.Forms.UserControl.GrillaEventoDetalle grillaEventoDetalle;
        private DevExpress.XtraEditors.TextEdit slEdad;
        private DevExpress.XtraLayout.LayoutControlItem lciPadreX1;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit teSexo;
        private DevExpress.XtraLayout.LayoutControlItem lciSexo;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl slTipoAnimal;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiFichaAnimal;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slEstado;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
    }
}
