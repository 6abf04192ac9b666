namespace DXApp.Forms.GestionEstablecimientos
{
    partial class FrmCRUDContactoEstablecimiento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDContactoEstablecimiento));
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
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
            this.teFax = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.teTelefono = new DevExpress.XtraEditors.TextEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTelefono = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.statusStrip1);
            this.lcUnico.Controls.Add(this.tableLayoutPanel1);
            this.lcUnico.Controls.Add(this.teFax);
            this.lcUnico.Controls.Add(this.teEmail);
            this.lcUnico.Controls.Add(this.teTelefono);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Controls.Add(this.teNombre);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(5, 46);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(530, 295);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Location = new System.Drawing.Point(2, 273);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(526, 20);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(526, 74);
            this.tableLayoutPanel1.TabIndex = 53;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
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
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(526, 45);
            this.tileNavPane1.TabIndex = 40;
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
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(3, 48);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(520, 26);
            this.lcTitulo.TabIndex = 38;
            this.lcTitulo.Text = "RECHAZOS/CUT";
            // 
            // teFax
            // 
            this.teFax.EditValue = "";
            this.teFax.EnterMoveNextControl = true;
            this.teFax.Location = new System.Drawing.Point(136, 168);
            this.teFax.Name = "teFax";
            this.teFax.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teFax.Properties.Appearance.Options.UseFont = true;
            this.teFax.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teFax.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teFax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teFax.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teFax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teFax.Size = new System.Drawing.Size(392, 24);
            this.teFax.StyleController = this.lcUnico;
            this.teFax.TabIndex = 2;
            // 
            // teEmail
            // 
            this.teEmail.EditValue = "";
            this.teEmail.EnterMoveNextControl = true;
            this.teEmail.Location = new System.Drawing.Point(136, 139);
            this.teEmail.Name = "teEmail";
            this.teEmail.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teEmail.Properties.Appearance.Options.UseFont = true;
            this.teEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teEmail.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEmail.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teEmail.Properties.UseReadOnlyAppearance = false;
            this.teEmail.Size = new System.Drawing.Size(392, 24);
            this.teEmail.StyleController = this.lcUnico;
            this.teEmail.TabIndex = 4;
            // 
            // teTelefono
            // 
            this.teTelefono.EditValue = "";
            this.teTelefono.EnterMoveNextControl = true;
            this.teTelefono.Location = new System.Drawing.Point(136, 109);
            this.teTelefono.Name = "teTelefono";
            this.teTelefono.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTelefono.Properties.Appearance.Options.UseFont = true;
            this.teTelefono.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teTelefono.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTelefono.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTelefono.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTelefono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teTelefono.Properties.UseReadOnlyAppearance = false;
            this.teTelefono.Size = new System.Drawing.Size(392, 24);
            this.teTelefono.StyleController = this.lcUnico;
            this.teTelefono.TabIndex = 3;
            // 
            // meNotas
            // 
            this.meNotas.EditValue = "";
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(139, 200);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.meNotas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meNotas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.meNotas.Properties.UseReadOnlyAppearance = false;
            this.meNotas.Size = new System.Drawing.Size(386, 66);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 5;
            // 
            // teNombre
            // 
            this.teNombre.EditValue = "";
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(136, 80);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teNombre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teNombre.Properties.UseReadOnlyAppearance = false;
            this.teNombre.Size = new System.Drawing.Size(392, 24);
            this.teNombre.StyleController = this.lcUnico;
            this.teNombre.TabIndex = 1;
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
            this.lciNombre,
            this.lciNotas,
            this.lciEmail,
            this.lciTelefono,
            this.lciFax,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(530, 295);
            this.Root.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AllowHtmlStringInCaption = true;
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.CustomizationFormText = "teNombre";
            this.lciNombre.Location = new System.Drawing.Point(0, 78);
            this.lciNombre.MaxSize = new System.Drawing.Size(0, 30);
            this.lciNombre.MinSize = new System.Drawing.Size(157, 26);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(530, 29);
            this.lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNombre.Text = "Apellido y Nombres*:";
            this.lciNombre.TextSize = new System.Drawing.Size(122, 15);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 195);
            this.lciNotas.MinSize = new System.Drawing.Size(38, 1);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciNotas.Size = new System.Drawing.Size(530, 76);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNotas.TextSize = new System.Drawing.Size(122, 15);
            // 
            // lciEmail
            // 
            this.lciEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciEmail.AppearanceItemCaption.Options.UseFont = true;
            this.lciEmail.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEmail.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEmail.Control = this.teEmail;
            this.lciEmail.Location = new System.Drawing.Point(0, 137);
            this.lciEmail.MaxSize = new System.Drawing.Size(0, 30);
            this.lciEmail.MinSize = new System.Drawing.Size(90, 26);
            this.lciEmail.Name = "lciEmail";
            this.lciEmail.Size = new System.Drawing.Size(530, 29);
            this.lciEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEmail.Text = "Email:";
            this.lciEmail.TextSize = new System.Drawing.Size(122, 15);
            // 
            // lciTelefono
            // 
            this.lciTelefono.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciTelefono.AppearanceItemCaption.Options.UseFont = true;
            this.lciTelefono.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTelefono.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTelefono.Control = this.teTelefono;
            this.lciTelefono.Location = new System.Drawing.Point(0, 107);
            this.lciTelefono.MaxSize = new System.Drawing.Size(0, 30);
            this.lciTelefono.MinSize = new System.Drawing.Size(107, 30);
            this.lciTelefono.Name = "lciTelefono";
            this.lciTelefono.Size = new System.Drawing.Size(530, 30);
            this.lciTelefono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTelefono.Text = "Teléfono:";
            this.lciTelefono.TextSize = new System.Drawing.Size(122, 15);
            // 
            // lciFax
            // 
            this.lciFax.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciFax.AppearanceItemCaption.Options.UseFont = true;
            this.lciFax.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFax.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFax.Control = this.teFax;
            this.lciFax.Location = new System.Drawing.Point(0, 166);
            this.lciFax.MaxSize = new System.Drawing.Size(0, 30);
            this.lciFax.MinSize = new System.Drawing.Size(82, 26);
            this.lciFax.Name = "lciFax";
            this.lciFax.Size = new System.Drawing.Size(530, 29);
            this.lciFax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFax.Text = "Fax:";
            this.lciFax.TextSize = new System.Drawing.Size(122, 15);
            this.lciFax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tableLayoutPanel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(530, 78);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.statusStrip1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 271);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(530, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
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
            this.tabFormControl1.Size = new System.Drawing.Size(530, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 13;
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
            this.tabFormContentContainer1.Size = new System.Drawing.Size(530, 295);
            this.tabFormContentContainer1.TabIndex = 14;
            // 
            // FrmCRUDContactoEstablecimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 346);
            this.Controls.Add(this.lcUnico);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__personas;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCRUDContactoEstablecimiento";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Contacto Establecimiento...";
            this.Load += new System.EventHandler(this.FrmCRUDContactoEstablecimiento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.TextEdit teFax;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.TextEdit teTelefono;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciTelefono;
        private DevExpress.XtraLayout.LayoutControlItem lciFax;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciEmail;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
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
