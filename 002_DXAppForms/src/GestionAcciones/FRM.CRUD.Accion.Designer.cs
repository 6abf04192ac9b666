namespace DXApp.Forms.GestionAcciones
{
    partial class FrmCRUDAccion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDAccion));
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cheMacho = new DevExpress.XtraEditors.CheckEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.teDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.teAlternativo = new DevExpress.XtraEditors.TextEdit();
            this.cheRealizadaParto = new DevExpress.XtraEditors.CheckEdit();
            this.cheHembra = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAlternativo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHembra = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRealizadaParto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheMacho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAlternativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRealizadaParto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAlternativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRealizadaParto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(538, 243);
            this.tableLayoutPanel1.TabIndex = 29;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiAbrirNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambios);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            // 
            // tileNavCategory1
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(538, 45);
            this.tileNavPane1.TabIndex = 35;
            this.tileNavPane1.Click += new System.EventHandler(this.tileNavPane1_Click);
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
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarNuevo.Caption = null;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            toolTipItem3.Text = "Guardar";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiGuardarNuevo.SuperTip = superToolTip3;
            this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo_ElementClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambios.Caption = null;
            this.bbiGuardarCambios.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveAs;
            this.bbiGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            toolTipItem4.Text = "Guardar Cambios";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiGuardarCambios.SuperTip = superToolTip4;
            this.bbiGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambios_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem5.Text = "Cerrar ";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbNuevoSalir.SuperTip = superToolTip5;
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
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cheMacho);
            this.layoutControl1.Controls.Add(this.cheActivo);
            this.layoutControl1.Controls.Add(this.teDescripcion);
            this.layoutControl1.Controls.Add(this.teCodigo);
            this.layoutControl1.Controls.Add(this.teAlternativo);
            this.layoutControl1.Controls.Add(this.cheRealizadaParto);
            this.layoutControl1.Controls.Add(this.cheHembra);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 80);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(532, 136);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cheMacho
            // 
            this.cheMacho.EnterMoveNextControl = true;
            this.cheMacho.Location = new System.Drawing.Point(267, 85);
            this.cheMacho.Name = "cheMacho";
            this.cheMacho.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheMacho.Properties.Appearance.Options.UseFont = true;
            this.cheMacho.Properties.Caption = "Aplicable Macho";
            this.cheMacho.Size = new System.Drawing.Size(258, 20);
            this.cheMacho.StyleController = this.layoutControl1;
            this.cheMacho.TabIndex = 6;
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.EnterMoveNextControl = true;
            this.cheActivo.Location = new System.Drawing.Point(408, 7);
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheActivo.Properties.Appearance.Options.UseFont = true;
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Size = new System.Drawing.Size(117, 21);
            this.cheActivo.StyleController = this.layoutControl1;
            this.cheActivo.TabIndex = 2;
            // 
            // teDescripcion
            // 
            this.teDescripcion.EditValue = "";
            this.teDescripcion.EnterMoveNextControl = true;
            this.teDescripcion.Location = new System.Drawing.Point(97, 7);
            this.teDescripcion.Name = "teDescripcion";
            this.teDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDescripcion.Properties.Appearance.Options.UseFont = true;
            this.teDescripcion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teDescripcion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDescripcion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teDescripcion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teDescripcion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teDescripcion.Properties.UseReadOnlyAppearance = false;
            this.teDescripcion.Size = new System.Drawing.Size(307, 24);
            this.teDescripcion.StyleController = this.layoutControl1;
            this.teDescripcion.TabIndex = 0;
            this.teDescripcion.EditValueChanged += new System.EventHandler(this.teDescripcion_EditValueChanged);
            // 
            // teCodigo
            // 
            this.teCodigo.EditValue = "";
            this.teCodigo.EnterMoveNextControl = true;
            this.teCodigo.Location = new System.Drawing.Point(97, 33);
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
            this.teCodigo.Size = new System.Drawing.Size(428, 24);
            this.teCodigo.StyleController = this.layoutControl1;
            this.teCodigo.TabIndex = 3;
            // 
            // teAlternativo
            // 
            this.teAlternativo.EditValue = "";
            this.teAlternativo.Location = new System.Drawing.Point(97, 59);
            this.teAlternativo.Name = "teAlternativo";
            this.teAlternativo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teAlternativo.Properties.Appearance.Options.UseFont = true;
            this.teAlternativo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teAlternativo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teAlternativo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teAlternativo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teAlternativo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teAlternativo.Properties.UseReadOnlyAppearance = false;
            this.teAlternativo.Size = new System.Drawing.Size(428, 24);
            this.teAlternativo.StyleController = this.layoutControl1;
            this.teAlternativo.TabIndex = 4;
            // 
            // cheRealizadaParto
            // 
            this.cheRealizadaParto.EnterMoveNextControl = true;
            this.cheRealizadaParto.Location = new System.Drawing.Point(7, 109);
            this.cheRealizadaParto.Name = "cheRealizadaParto";
            this.cheRealizadaParto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheRealizadaParto.Properties.Appearance.Options.UseFont = true;
            this.cheRealizadaParto.Properties.Caption = "Marcar como realizada al parto";
            this.cheRealizadaParto.Size = new System.Drawing.Size(518, 20);
            this.cheRealizadaParto.StyleController = this.layoutControl1;
            this.cheRealizadaParto.TabIndex = 7;
            // 
            // cheHembra
            // 
            this.cheHembra.EnterMoveNextControl = true;
            this.cheHembra.Location = new System.Drawing.Point(7, 85);
            this.cheHembra.Name = "cheHembra";
            this.cheHembra.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheHembra.Properties.Appearance.Options.UseFont = true;
            this.cheHembra.Properties.Caption = "Aplicable Hembra";
            this.cheHembra.Size = new System.Drawing.Size(256, 20);
            this.cheHembra.StyleController = this.layoutControl1;
            this.cheHembra.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDescripcion,
            this.lciCodigo,
            this.lciAlternativo,
            this.lciHembra,
            this.layoutControlItem2,
            this.lciRealizadaParto,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(532, 136);
            this.layoutControlGroup1.TextVisible = false;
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
            this.lciDescripcion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDescripcion.CustomizationFormText = "teNombre";
            this.lciDescripcion.Location = new System.Drawing.Point(0, 0);
            this.lciDescripcion.MaxSize = new System.Drawing.Size(0, 26);
            this.lciDescripcion.MinSize = new System.Drawing.Size(157, 26);
            this.lciDescripcion.Name = "lciDescripcion";
            this.lciDescripcion.Size = new System.Drawing.Size(401, 26);
            this.lciDescripcion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDescripcion.Text = "Descripción*:";
            this.lciDescripcion.TextSize = new System.Drawing.Size(78, 15);
            // 
            // lciCodigo
            // 
            this.lciCodigo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCodigo.AppearanceItemCaption.Options.UseFont = true;
            this.lciCodigo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCodigo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCodigo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciCodigo.Control = this.teCodigo;
            this.lciCodigo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCodigo.CustomizationFormText = "CODIGO:";
            this.lciCodigo.Location = new System.Drawing.Point(0, 26);
            this.lciCodigo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCodigo.MinSize = new System.Drawing.Size(98, 26);
            this.lciCodigo.Name = "lciCodigo";
            this.lciCodigo.Size = new System.Drawing.Size(522, 26);
            this.lciCodigo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodigo.Text = "Código:";
            this.lciCodigo.TextSize = new System.Drawing.Size(78, 15);
            // 
            // lciAlternativo
            // 
            this.lciAlternativo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciAlternativo.AppearanceItemCaption.Options.UseFont = true;
            this.lciAlternativo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAlternativo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAlternativo.Control = this.teAlternativo;
            this.lciAlternativo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAlternativo.CustomizationFormText = "ALTERNATIVO:";
            this.lciAlternativo.Location = new System.Drawing.Point(0, 52);
            this.lciAlternativo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciAlternativo.MinSize = new System.Drawing.Size(110, 26);
            this.lciAlternativo.Name = "lciAlternativo";
            this.lciAlternativo.Size = new System.Drawing.Size(522, 26);
            this.lciAlternativo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAlternativo.Text = "Alternativo:";
            this.lciAlternativo.TextSize = new System.Drawing.Size(78, 15);
            // 
            // lciHembra
            // 
            this.lciHembra.Control = this.cheHembra;
            this.lciHembra.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciHembra.CustomizationFormText = "lciHembra";
            this.lciHembra.Location = new System.Drawing.Point(0, 78);
            this.lciHembra.Name = "lciHembra";
            this.lciHembra.Size = new System.Drawing.Size(260, 24);
            this.lciHembra.TextSize = new System.Drawing.Size(0, 0);
            this.lciHembra.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cheActivo;
            this.layoutControlItem2.Location = new System.Drawing.Point(401, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(121, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciRealizadaParto
            // 
            this.lciRealizadaParto.Control = this.cheRealizadaParto;
            this.lciRealizadaParto.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRealizadaParto.CustomizationFormText = "lciRealizadaParto";
            this.lciRealizadaParto.Location = new System.Drawing.Point(0, 102);
            this.lciRealizadaParto.Name = "lciRealizadaParto";
            this.lciRealizadaParto.Size = new System.Drawing.Size(522, 24);
            this.lciRealizadaParto.TextSize = new System.Drawing.Size(0, 0);
            this.lciRealizadaParto.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cheMacho;
            this.layoutControlItem3.Location = new System.Drawing.Point(260, 78);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 221);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(538, 22);
            this.statusStrip1.TabIndex = 36;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(3, 48);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(532, 26);
            this.lcTitulo.TabIndex = 37;
            this.lcTitulo.Text = "RECHAZOS/CUT";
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
            this.tabFormContentContainer1.Size = new System.Drawing.Size(538, 243);
            this.tabFormContentContainer1.TabIndex = 33;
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
            this.tabFormControl1.Size = new System.Drawing.Size(538, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 32;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // FrmCRUDAccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 294);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCRUDAccion.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCRUDAccion";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Acción  a Revisar...";
            this.Load += new System.EventHandler(this.FrmCRUDAccion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheMacho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAlternativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRealizadaParto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAlternativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRealizadaParto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ToggleSwitch cheActivo;
        private DevExpress.XtraEditors.TextEdit teDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem lciDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigo;
        private DevExpress.XtraEditors.TextEdit teAlternativo;
        private DevExpress.XtraLayout.LayoutControlItem lciAlternativo;
        private DevExpress.XtraEditors.CheckEdit cheRealizadaParto;
        private DevExpress.XtraLayout.LayoutControlItem lciRealizadaParto;
        private DevExpress.XtraEditors.CheckEdit cheHembra;
        private DevExpress.XtraLayout.LayoutControlItem lciHembra;
        private DevExpress.XtraEditors.CheckEdit cheMacho;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
    }
}
