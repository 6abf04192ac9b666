namespace DXApp.Forms.GestionMotivosDescartes
{
    partial class FrmCRUDMotivoDescarte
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDMotivoDescarte));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.teAlternativo = new DevExpress.XtraEditors.TextEdit();
            this.teDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.cheVisualizar = new DevExpress.XtraEditors.ToggleSwitch();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAbreviatura = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeripartal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAlternativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheVisualizar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAbreviatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeripartal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.statusStrip1);
            this.lcUnico.Controls.Add(this.tableLayoutPanel11);
            this.lcUnico.Controls.Add(this.teCodigo);
            this.lcUnico.Controls.Add(this.teAlternativo);
            this.lcUnico.Controls.Add(this.teDescripcion);
            this.lcUnico.Controls.Add(this.cheActivo);
            this.lcUnico.Controls.Add(this.cheVisualizar);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(5, 46);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(500, 287);
            this.lcUnico.TabIndex = 13;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Location = new System.Drawing.Point(2, 265);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(496, 20);
            this.statusStrip1.TabIndex = 54;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(496, 70);
            this.tableLayoutPanel11.TabIndex = 53;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiAbrirNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.bbiEliminar);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambios);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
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
            this.tileNavPane1.Size = new System.Drawing.Size(496, 45);
            this.tileNavPane1.TabIndex = 41;
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiAbrirNuevo.Caption = null;
            this.bbiAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage")));
            this.bbiAbrirNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            toolTipItem1.Text = "Nuevo \r\n";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiAbrirNuevo.SuperTip = superToolTip1;
            this.bbiAbrirNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirNuevo_ElementClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiAbrirModificar.Caption = null;
            this.bbiAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage")));
            this.bbiAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            toolTipItem2.Text = "Editar ";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiAbrirModificar.SuperTip = superToolTip2;
            this.bbiAbrirModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirModificar_ElementClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiEliminar.Caption = null;
            this.bbiEliminar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ErrorBadge;
            this.bbiEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiEliminar.Name = "bbiEliminar";
            toolTipItem3.Text = "Eliminar";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiEliminar.SuperTip = superToolTip3;
            this.bbiEliminar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiEliminar_ElementClick);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarNuevo.Caption = null;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            toolTipItem4.Text = "Guardar";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiGuardarNuevo.SuperTip = superToolTip4;
            this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo_ElementClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambios.Caption = null;
            this.bbiGuardarCambios.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveAs;
            this.bbiGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            toolTipItem5.Text = "Guardar Cambios";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiGuardarCambios.SuperTip = superToolTip5;
            this.bbiGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambios_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem6.Text = "Cerrar ";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbNuevoSalir.SuperTip = superToolTip6;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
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
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(3, 48);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(490, 26);
            this.lcTitulo.TabIndex = 38;
            this.lcTitulo.Text = "MOTIVOS DESCARTE";
            // 
            // teCodigo
            // 
            this.teCodigo.EditValue = "";
            this.teCodigo.EnterMoveNextControl = true;
            this.teCodigo.Location = new System.Drawing.Point(95, 102);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCodigo.Properties.Appearance.Options.UseFont = true;
            this.teCodigo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teCodigo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCodigo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCodigo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCodigo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teCodigo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teCodigo.Properties.MaskSettings.Set("mask", "d");
            this.teCodigo.Size = new System.Drawing.Size(403, 24);
            this.teCodigo.StyleController = this.lcUnico;
            this.teCodigo.TabIndex = 3;
            // 
            // teAlternativo
            // 
            this.teAlternativo.EditValue = "";
            this.teAlternativo.EnterMoveNextControl = true;
            this.teAlternativo.Location = new System.Drawing.Point(95, 128);
            this.teAlternativo.Name = "teAlternativo";
            this.teAlternativo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teAlternativo.Properties.Appearance.Options.UseFont = true;
            this.teAlternativo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teAlternativo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teAlternativo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teAlternativo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teAlternativo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teAlternativo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teAlternativo.Properties.MaxLength = 10;
            this.teAlternativo.Properties.UseReadOnlyAppearance = false;
            this.teAlternativo.Size = new System.Drawing.Size(403, 24);
            this.teAlternativo.StyleController = this.lcUnico;
            this.teAlternativo.TabIndex = 4;
            // 
            // teDescripcion
            // 
            this.teDescripcion.EditValue = "";
            this.teDescripcion.EnterMoveNextControl = true;
            this.teDescripcion.Location = new System.Drawing.Point(95, 76);
            this.teDescripcion.Name = "teDescripcion";
            this.teDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDescripcion.Properties.Appearance.Options.UseFont = true;
            this.teDescripcion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teDescripcion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDescripcion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teDescripcion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teDescripcion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teDescripcion.Properties.UseReadOnlyAppearance = false;
            this.teDescripcion.Size = new System.Drawing.Size(403, 24);
            this.teDescripcion.StyleController = this.lcUnico;
            this.teDescripcion.TabIndex = 1;
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.EnterMoveNextControl = true;
            this.cheActivo.Location = new System.Drawing.Point(2, 154);
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheActivo.Properties.Appearance.Options.UseFont = true;
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Size = new System.Drawing.Size(108, 21);
            this.cheActivo.StyleController = this.lcUnico;
            this.cheActivo.TabIndex = 12;
            // 
            // cheVisualizar
            // 
            this.cheVisualizar.EditValue = true;
            this.cheVisualizar.EnterMoveNextControl = true;
            this.cheVisualizar.Location = new System.Drawing.Point(117, 157);
            this.cheVisualizar.Name = "cheVisualizar";
            this.cheVisualizar.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheVisualizar.Properties.Appearance.Options.UseFont = true;
            this.cheVisualizar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.cheVisualizar.Properties.OffText = "No Visualizar";
            this.cheVisualizar.Properties.OnText = "Visualizar";
            this.cheVisualizar.Size = new System.Drawing.Size(378, 21);
            this.cheVisualizar.StyleController = this.lcUnico;
            this.cheVisualizar.TabIndex = 6;
            this.cheVisualizar.Visible = false;
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.AppearanceGroup.Options.UseBorderColor = true;
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDescripcion,
            this.lciAbreviatura,
            this.lciCodigo,
            this.lciActivo,
            this.lciPeripartal,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(500, 287);
            this.Root.TextVisible = false;
            // 
            // lciDescripcion
            // 
            this.lciDescripcion.AllowHtmlStringInCaption = true;
            this.lciDescripcion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciDescripcion.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciDescripcion.AppearanceItemCaption.Options.UseFont = true;
            this.lciDescripcion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDescripcion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDescripcion.Control = this.teDescripcion;
            this.lciDescripcion.Location = new System.Drawing.Point(0, 74);
            this.lciDescripcion.MaxSize = new System.Drawing.Size(0, 26);
            this.lciDescripcion.MinSize = new System.Drawing.Size(157, 26);
            this.lciDescripcion.Name = "lciDescripcion";
            this.lciDescripcion.Size = new System.Drawing.Size(500, 26);
            this.lciDescripcion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDescripcion.Text = "Descripción *:";
            this.lciDescripcion.TextSize = new System.Drawing.Size(81, 15);
            // 
            // lciAbreviatura
            // 
            this.lciAbreviatura.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciAbreviatura.AppearanceItemCaption.Options.UseFont = true;
            this.lciAbreviatura.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAbreviatura.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAbreviatura.Control = this.teAlternativo;
            this.lciAbreviatura.Location = new System.Drawing.Point(0, 126);
            this.lciAbreviatura.MaxSize = new System.Drawing.Size(0, 26);
            this.lciAbreviatura.MinSize = new System.Drawing.Size(110, 26);
            this.lciAbreviatura.Name = "lciAbreviatura";
            this.lciAbreviatura.Size = new System.Drawing.Size(500, 26);
            this.lciAbreviatura.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAbreviatura.Text = "Alternativo:";
            this.lciAbreviatura.TextSize = new System.Drawing.Size(81, 15);
            // 
            // lciCodigo
            // 
            this.lciCodigo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCodigo.AppearanceItemCaption.Options.UseFont = true;
            this.lciCodigo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCodigo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCodigo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciCodigo.Control = this.teCodigo;
            this.lciCodigo.Location = new System.Drawing.Point(0, 100);
            this.lciCodigo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCodigo.MinSize = new System.Drawing.Size(98, 26);
            this.lciCodigo.Name = "lciCodigo";
            this.lciCodigo.Size = new System.Drawing.Size(500, 26);
            this.lciCodigo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodigo.Text = "Código:";
            this.lciCodigo.TextSize = new System.Drawing.Size(81, 15);
            // 
            // lciActivo
            // 
            this.lciActivo.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciActivo.AppearanceItemCaption.Options.UseFont = true;
            this.lciActivo.Control = this.cheActivo;
            this.lciActivo.Location = new System.Drawing.Point(0, 152);
            this.lciActivo.MaxSize = new System.Drawing.Size(112, 26);
            this.lciActivo.MinSize = new System.Drawing.Size(112, 26);
            this.lciActivo.Name = "lciActivo";
            this.lciActivo.Size = new System.Drawing.Size(112, 26);
            this.lciActivo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciActivo.TextSize = new System.Drawing.Size(0, 0);
            this.lciActivo.TextVisible = false;
            // 
            // lciPeripartal
            // 
            this.lciPeripartal.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciPeripartal.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeripartal.Control = this.cheVisualizar;
            this.lciPeripartal.Location = new System.Drawing.Point(112, 152);
            this.lciPeripartal.MinSize = new System.Drawing.Size(50, 25);
            this.lciPeripartal.Name = "lciPeripartal";
            this.lciPeripartal.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciPeripartal.Size = new System.Drawing.Size(388, 26);
            this.lciPeripartal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPeripartal.Text = "Fax";
            this.lciPeripartal.TextSize = new System.Drawing.Size(0, 0);
            this.lciPeripartal.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 178);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(500, 85);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tableLayoutPanel11;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 74);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 74);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(500, 74);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.statusStrip1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 263);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(500, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(500, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 16;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(500, 287);
            this.tabFormContentContainer1.TabIndex = 17;
            // 
            // FrmCRUDMotivoDescarte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 338);
            this.Controls.Add(this.lcUnico);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.BulletedList;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCRUDMotivoDescarte";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Motivo de Descarte";
            this.Load += new System.EventHandler(this.FrmCRUDMotivoDescarte_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAlternativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheVisualizar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAbreviatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeripartal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraEditors.TextEdit teAlternativo;
        private DevExpress.XtraEditors.TextEdit teDescripcion;
        private DevExpress.XtraEditors.ToggleSwitch cheActivo;
        private DevExpress.XtraEditors.ToggleSwitch cheVisualizar;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem lciAbreviatura;
        private DevExpress.XtraLayout.LayoutControlItem lciActivo;
        private DevExpress.XtraLayout.LayoutControlItem lciPeripartal;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigo;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiEliminar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    }
}
