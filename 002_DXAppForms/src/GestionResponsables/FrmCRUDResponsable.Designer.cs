namespace DXApp.Forms.GestionResponsables
{
    partial class FrmCRUDResponsable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDResponsable));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.teNumero = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.teTelefono = new DevExpress.XtraEditors.TextEdit();
            this.teDireccion = new DevExpress.XtraEditors.TextEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.sleActividad = new DevExpress.XtraEditors.LookUpEdit();
            this.sleProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.sleCiudad = new DevExpress.XtraEditors.LookUpEdit();
            this.teCP = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActividad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTelefono = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.ciudadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleActividad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciudadBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.statusStrip1);
            this.lcUnico.Controls.Add(this.tableLayoutPanel1);
            this.lcUnico.Controls.Add(this.teCodigo);
            this.lcUnico.Controls.Add(this.teNumero);
            this.lcUnico.Controls.Add(this.teEmail);
            this.lcUnico.Controls.Add(this.teTelefono);
            this.lcUnico.Controls.Add(this.teDireccion);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Controls.Add(this.teNombre);
            this.lcUnico.Controls.Add(this.cheActivo);
            this.lcUnico.Controls.Add(this.sleActividad);
            this.lcUnico.Controls.Add(this.sleProvincia);
            this.lcUnico.Controls.Add(this.sleCiudad);
            this.lcUnico.Controls.Add(this.teCP);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(5, 46);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(686, 396);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Location = new System.Drawing.Point(2, 374);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(682, 20);
            this.statusStrip1.TabIndex = 57;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(682, 77);
            this.tableLayoutPanel1.TabIndex = 56;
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
            this.tileNavPane1.Size = new System.Drawing.Size(682, 45);
            this.tileNavPane1.TabIndex = 43;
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
            this.lcTitulo.Size = new System.Drawing.Size(676, 26);
            this.lcTitulo.TabIndex = 38;
            this.lcTitulo.Text = "RECHAZOS/CUT";
            // 
            // teCodigo
            // 
            this.teCodigo.EditValue = "";
            this.teCodigo.EnterMoveNextControl = true;
            this.teCodigo.Location = new System.Drawing.Point(492, 109);
            this.teCodigo.Margin = new System.Windows.Forms.Padding(0);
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
            this.teCodigo.Size = new System.Drawing.Size(192, 24);
            this.teCodigo.StyleController = this.lcUnico;
            this.teCodigo.TabIndex = 3;
            // 
            // teNumero
            // 
            this.teNumero.EditValue = "";
            this.teNumero.EnterMoveNextControl = true;
            this.teNumero.Location = new System.Drawing.Point(139, 109);
            this.teNumero.Margin = new System.Windows.Forms.Padding(0);
            this.teNumero.Name = "teNumero";
            this.teNumero.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNumero.Properties.Appearance.Options.UseFont = true;
            this.teNumero.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teNumero.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNumero.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNumero.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teNumero.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teNumero.Properties.MaskSettings.Set("mask", "d");
            this.teNumero.Size = new System.Drawing.Size(302, 24);
            this.teNumero.StyleController = this.lcUnico;
            this.teNumero.TabIndex = 2;
            // 
            // teEmail
            // 
            this.teEmail.EditValue = "";
            this.teEmail.EnterMoveNextControl = true;
            this.teEmail.Location = new System.Drawing.Point(139, 267);
            this.teEmail.Margin = new System.Windows.Forms.Padding(0);
            this.teEmail.Name = "teEmail";
            this.teEmail.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teEmail.Properties.Appearance.Options.UseFont = true;
            this.teEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teEmail.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEmail.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teEmail.Properties.UseReadOnlyAppearance = false;
            this.teEmail.Size = new System.Drawing.Size(545, 24);
            this.teEmail.StyleController = this.lcUnico;
            this.teEmail.TabIndex = 8;
            // 
            // teTelefono
            // 
            this.teTelefono.EditValue = "";
            this.teTelefono.EnterMoveNextControl = true;
            this.teTelefono.Location = new System.Drawing.Point(139, 213);
            this.teTelefono.Margin = new System.Windows.Forms.Padding(0);
            this.teTelefono.Name = "teTelefono";
            this.teTelefono.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTelefono.Properties.Appearance.Options.UseFont = true;
            this.teTelefono.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teTelefono.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teTelefono.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTelefono.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTelefono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teTelefono.Properties.UseReadOnlyAppearance = false;
            this.teTelefono.Size = new System.Drawing.Size(545, 24);
            this.teTelefono.StyleController = this.lcUnico;
            this.teTelefono.TabIndex = 7;
            // 
            // teDireccion
            // 
            this.teDireccion.EditValue = "";
            this.teDireccion.EnterMoveNextControl = true;
            this.teDireccion.Location = new System.Drawing.Point(139, 135);
            this.teDireccion.Margin = new System.Windows.Forms.Padding(0);
            this.teDireccion.Name = "teDireccion";
            this.teDireccion.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDireccion.Properties.Appearance.Options.UseFont = true;
            this.teDireccion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teDireccion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDireccion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teDireccion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teDireccion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teDireccion.Properties.UseReadOnlyAppearance = false;
            this.teDireccion.Size = new System.Drawing.Size(545, 24);
            this.teDireccion.StyleController = this.lcUnico;
            this.teDireccion.TabIndex = 4;
            // 
            // meNotas
            // 
            this.meNotas.EditValue = "";
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(142, 296);
            this.meNotas.MaximumSize = new System.Drawing.Size(0, 50);
            this.meNotas.MinimumSize = new System.Drawing.Size(0, 25);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.meNotas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meNotas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.meNotas.Properties.UseReadOnlyAppearance = false;
            this.meNotas.Size = new System.Drawing.Size(539, 46);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 10;
            // 
            // teNombre
            // 
            this.teNombre.EditValue = "";
            this.teNombre.Location = new System.Drawing.Point(139, 83);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teNombre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teNombre.Properties.UseReadOnlyAppearance = false;
            this.teNombre.Size = new System.Drawing.Size(545, 24);
            this.teNombre.StyleController = this.lcUnico;
            this.teNombre.TabIndex = 1;
            this.teNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teNombre_KeyDown);
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.EnterMoveNextControl = true;
            this.cheActivo.Location = new System.Drawing.Point(2, 349);
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheActivo.Properties.Appearance.Options.UseFont = true;
            this.cheActivo.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cheActivo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Size = new System.Drawing.Size(682, 21);
            this.cheActivo.StyleController = this.lcUnico;
            this.cheActivo.TabIndex = 12;
            // 
            // sleActividad
            // 
            this.sleActividad.EnterMoveNextControl = true;
            this.sleActividad.Location = new System.Drawing.Point(139, 239);
            this.sleActividad.Margin = new System.Windows.Forms.Padding(0);
            this.sleActividad.Name = "sleActividad";
            this.sleActividad.Properties.AllowMouseWheel = false;
            this.sleActividad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleActividad.Properties.Appearance.Options.UseFont = true;
            this.sleActividad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleActividad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleActividad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleActividad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleActividad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleActividad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleActividad.Properties.NullText = "";
            this.sleActividad.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleActividad_Properties_ButtonClick);
            this.sleActividad.Size = new System.Drawing.Size(545, 24);
            this.sleActividad.StyleController = this.lcUnico;
            this.sleActividad.TabIndex = 9;
            this.sleActividad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleActividad_KeyUp);
            // 
            // sleProvincia
            // 
            this.sleProvincia.EditValue = "";
            this.sleProvincia.EnterMoveNextControl = true;
            this.sleProvincia.Location = new System.Drawing.Point(139, 161);
            this.sleProvincia.Margin = new System.Windows.Forms.Padding(0);
            this.sleProvincia.Name = "sleProvincia";
            this.sleProvincia.Properties.AllowMouseWheel = false;
            this.sleProvincia.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleProvincia.Properties.Appearance.Options.UseFont = true;
            this.sleProvincia.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleProvincia.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleProvincia.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleProvincia.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleProvincia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleProvincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.sleProvincia.Properties.NullText = "";
            this.sleProvincia.Size = new System.Drawing.Size(302, 24);
            this.sleProvincia.StyleController = this.lcUnico;
            this.sleProvincia.TabIndex = 6;
            this.sleProvincia.EditValueChanged += new System.EventHandler(this.sleProvincia_EditValueChanged);
            // 
            // sleCiudad
            // 
            this.sleCiudad.EditValue = "";
            this.sleCiudad.EnterMoveNextControl = true;
            this.sleCiudad.Location = new System.Drawing.Point(139, 187);
            this.sleCiudad.Margin = new System.Windows.Forms.Padding(0);
            this.sleCiudad.Name = "sleCiudad";
            this.sleCiudad.Properties.AllowMouseWheel = false;
            this.sleCiudad.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleCiudad.Properties.Appearance.Options.UseFont = true;
            this.sleCiudad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleCiudad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleCiudad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleCiudad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleCiudad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleCiudad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCiudad.Properties.NullText = "";
            this.sleCiudad.Properties.PopupSizeable = false;
            this.sleCiudad.Size = new System.Drawing.Size(545, 24);
            this.sleCiudad.StyleController = this.lcUnico;
            this.sleCiudad.TabIndex = 5;
            this.sleCiudad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCiudad_KeyUp);
            // 
            // teCP
            // 
            this.teCP.EditValue = "";
            this.teCP.EnterMoveNextControl = true;
            this.teCP.Location = new System.Drawing.Point(517, 161);
            this.teCP.Margin = new System.Windows.Forms.Padding(0);
            this.teCP.Name = "teCP";
            this.teCP.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCP.Properties.Appearance.Options.UseFont = true;
            this.teCP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teCP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teCP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.teCP.Properties.MaskSettings.Set("mask", "9999");
            this.teCP.Properties.UseReadOnlyAppearance = false;
            this.teCP.Size = new System.Drawing.Size(167, 24);
            this.teCP.StyleController = this.lcUnico;
            this.teCP.TabIndex = 8;
            this.teCP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teCP_KeyDown);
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
            this.lciDireccion,
            this.lciNotas,
            this.lciActividad,
            this.lciNombre,
            this.lciNumero,
            this.lciTelefono,
            this.lciCodigo,
            this.lciProvincia,
            this.lciCP,
            this.lciCiudad,
            this.lciEmail,
            this.lciActivo,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(686, 396);
            this.Root.TextVisible = false;
            // 
            // lciDireccion
            // 
            this.lciDireccion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciDireccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciDireccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDireccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDireccion.Control = this.teDireccion;
            this.lciDireccion.Location = new System.Drawing.Point(0, 133);
            this.lciDireccion.MaxSize = new System.Drawing.Size(0, 26);
            this.lciDireccion.MinSize = new System.Drawing.Size(110, 26);
            this.lciDireccion.Name = "lciDireccion";
            this.lciDireccion.Size = new System.Drawing.Size(686, 26);
            this.lciDireccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDireccion.Text = "Dirección:";
            this.lciDireccion.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 291);
            this.lciNotas.MaxSize = new System.Drawing.Size(0, 150);
            this.lciNotas.MinSize = new System.Drawing.Size(38, 50);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciNotas.Size = new System.Drawing.Size(686, 56);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNotas.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciActividad
            // 
            this.lciActividad.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciActividad.AppearanceItemCaption.Options.UseFont = true;
            this.lciActividad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciActividad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciActividad.Control = this.sleActividad;
            this.lciActividad.Location = new System.Drawing.Point(0, 237);
            this.lciActividad.Name = "lciActividad";
            this.lciActividad.Size = new System.Drawing.Size(686, 28);
            this.lciActividad.Text = "Actividad:";
            this.lciActividad.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciNombre
            // 
            this.lciNombre.AllowHtmlStringInCaption = true;
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNombre.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.CustomizationFormText = "teNombre";
            this.lciNombre.Location = new System.Drawing.Point(0, 81);
            this.lciNombre.MaxSize = new System.Drawing.Size(0, 26);
            this.lciNombre.MinSize = new System.Drawing.Size(157, 26);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(686, 26);
            this.lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNombre.Text = "Apellido y Nombres *:";
            this.lciNombre.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciNumero
            // 
            this.lciNumero.AllowHtmlStringInCaption = true;
            this.lciNumero.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNumero.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciNumero.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumero.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNumero.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNumero.Control = this.teNumero;
            this.lciNumero.Location = new System.Drawing.Point(0, 107);
            this.lciNumero.MaxSize = new System.Drawing.Size(0, 26);
            this.lciNumero.MinSize = new System.Drawing.Size(102, 26);
            this.lciNumero.Name = "lciNumero";
            this.lciNumero.Size = new System.Drawing.Size(443, 26);
            this.lciNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumero.Text = "Número *:";
            this.lciNumero.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNumero.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciTelefono
            // 
            this.lciTelefono.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciTelefono.AppearanceItemCaption.Options.UseFont = true;
            this.lciTelefono.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTelefono.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTelefono.Control = this.teTelefono;
            this.lciTelefono.Location = new System.Drawing.Point(0, 211);
            this.lciTelefono.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTelefono.MinSize = new System.Drawing.Size(107, 26);
            this.lciTelefono.Name = "lciTelefono";
            this.lciTelefono.Size = new System.Drawing.Size(686, 26);
            this.lciTelefono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTelefono.Text = "Teléfono:";
            this.lciTelefono.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciCodigo
            // 
            this.lciCodigo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCodigo.AppearanceItemCaption.Options.UseFont = true;
            this.lciCodigo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCodigo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCodigo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciCodigo.Control = this.teCodigo;
            this.lciCodigo.Location = new System.Drawing.Point(443, 107);
            this.lciCodigo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCodigo.MinSize = new System.Drawing.Size(98, 26);
            this.lciCodigo.Name = "lciCodigo";
            this.lciCodigo.Size = new System.Drawing.Size(243, 26);
            this.lciCodigo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodigo.Text = "Código:";
            this.lciCodigo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCodigo.TextSize = new System.Drawing.Size(42, 15);
            this.lciCodigo.TextToControlDistance = 5;
            // 
            // lciProvincia
            // 
            this.lciProvincia.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciProvincia.AppearanceItemCaption.Options.UseFont = true;
            this.lciProvincia.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProvincia.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProvincia.Control = this.sleProvincia;
            this.lciProvincia.Location = new System.Drawing.Point(0, 159);
            this.lciProvincia.MaxSize = new System.Drawing.Size(0, 26);
            this.lciProvincia.MinSize = new System.Drawing.Size(50, 26);
            this.lciProvincia.Name = "lciProvincia";
            this.lciProvincia.Size = new System.Drawing.Size(443, 26);
            this.lciProvincia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProvincia.Text = "Provincia:";
            this.lciProvincia.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciCP
            // 
            this.lciCP.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCP.AppearanceItemCaption.Options.UseFont = true;
            this.lciCP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCP.Control = this.teCP;
            this.lciCP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCP.CustomizationFormText = "Email";
            this.lciCP.Location = new System.Drawing.Point(443, 159);
            this.lciCP.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCP.MinSize = new System.Drawing.Size(90, 26);
            this.lciCP.Name = "lciCP";
            this.lciCP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCP.Size = new System.Drawing.Size(243, 26);
            this.lciCP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCP.Text = "Cod. Postal:";
            this.lciCP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCP.TextSize = new System.Drawing.Size(67, 15);
            this.lciCP.TextToControlDistance = 5;
            this.lciCP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCiudad
            // 
            this.lciCiudad.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCiudad.AppearanceItemCaption.Options.UseFont = true;
            this.lciCiudad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCiudad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCiudad.Control = this.sleCiudad;
            this.lciCiudad.Location = new System.Drawing.Point(0, 185);
            this.lciCiudad.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCiudad.MinSize = new System.Drawing.Size(50, 26);
            this.lciCiudad.Name = "lciCiudad";
            this.lciCiudad.Size = new System.Drawing.Size(686, 26);
            this.lciCiudad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCiudad.Text = "Ciudad:";
            this.lciCiudad.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciEmail
            // 
            this.lciEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciEmail.AppearanceItemCaption.Options.UseFont = true;
            this.lciEmail.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEmail.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEmail.Control = this.teEmail;
            this.lciEmail.Location = new System.Drawing.Point(0, 265);
            this.lciEmail.MaxSize = new System.Drawing.Size(0, 26);
            this.lciEmail.MinSize = new System.Drawing.Size(90, 26);
            this.lciEmail.Name = "lciEmail";
            this.lciEmail.Size = new System.Drawing.Size(686, 26);
            this.lciEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEmail.Text = "Email:";
            this.lciEmail.TextSize = new System.Drawing.Size(125, 15);
            // 
            // lciActivo
            // 
            this.lciActivo.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciActivo.AppearanceItemCaption.Options.UseFont = true;
            this.lciActivo.Control = this.cheActivo;
            this.lciActivo.Location = new System.Drawing.Point(0, 347);
            this.lciActivo.MinSize = new System.Drawing.Size(121, 25);
            this.lciActivo.Name = "lciActivo";
            this.lciActivo.Size = new System.Drawing.Size(686, 25);
            this.lciActivo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciActivo.TextSize = new System.Drawing.Size(0, 0);
            this.lciActivo.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tableLayoutPanel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 81);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 81);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(686, 81);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.statusStrip1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 372);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(686, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            // ciudadBindingSource
            // 
            this.ciudadBindingSource.DataSource = typeof(CDatos.DataModel.Ciudad);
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
            this.tabFormControl1.Size = new System.Drawing.Size(686, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 12;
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
            this.tabFormContentContainer1.Size = new System.Drawing.Size(686, 396);
            this.tabFormContentContainer1.TabIndex = 13;
            // 
            // FrmCRUDResponsable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 447);
            this.Controls.Add(this.lcUnico);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__personas;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCRUDResponsable";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Responsable...";
            this.Load += new System.EventHandler(this.FrmCRUDResponsable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleActividad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciudadBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraEditors.TextEdit teNumero;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.TextEdit teTelefono;
        private DevExpress.XtraEditors.TextEdit teDireccion;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciEmail;
        private DevExpress.XtraLayout.LayoutControlItem lciDireccion;
        private DevExpress.XtraLayout.LayoutControlItem lciTelefono;
        private DevExpress.XtraLayout.LayoutControlItem lciProvincia;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigo;
        private DevExpress.XtraLayout.LayoutControlItem lciNumero;
        private DevExpress.XtraLayout.LayoutControlItem lciActivo;
        private DevExpress.XtraLayout.LayoutControlItem lciCiudad;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.BindingSource ciudadBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem lciActividad;
        private DevExpress.XtraEditors.ToggleSwitch cheActivo;
        private DevExpress.XtraEditors.LookUpEdit sleActividad;
        private DevExpress.XtraEditors.LookUpEdit sleProvincia;
        private DevExpress.XtraEditors.LookUpEdit sleCiudad;
        private DevExpress.XtraEditors.TextEdit teCP;
        private DevExpress.XtraLayout.LayoutControlItem lciCP;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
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
