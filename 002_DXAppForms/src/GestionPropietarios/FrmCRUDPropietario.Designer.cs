namespace DXApp.Forms.GestionPropietarios
{
    partial class FrmCRUDPropietario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDPropietario));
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
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavPane2 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiMaximizar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory5 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem6 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem7 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem8 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem9 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem10 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gcContactos = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropietarioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbContactos = new System.Windows.Forms.FlowLayoutPanel();
            this.sbConsultarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.sbMasContacto = new DevExpress.XtraEditors.SimpleButton();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.teTelefono = new DevExpress.XtraEditors.TextEdit();
            this.teDireccion = new DevExpress.XtraEditors.TextEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.teCP = new DevExpress.XtraEditors.TextEdit();
            this.sleProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.sleCiudad = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTelefono = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.teNumero = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactos)).BeginInit();
            this.gcContactos.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tbContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.tabFormContentContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(241)))));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lcUnico, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 498);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(832, 39);
            this.tableLayoutPanel11.TabIndex = 54;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.tableLayoutPanel6.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tileNavPane2, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(832, 45);
            this.tableLayoutPanel6.TabIndex = 45;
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
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(681, 45);
            this.tileNavPane1.TabIndex = 111;
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiAbrirNuevo.Caption = null;
            this.bbiAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage")));
            this.bbiAbrirNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            toolTipItem1.Text = "Nuevo";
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
            toolTipItem2.Text = "Editar";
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
            // tileNavPane2
            // 
            this.tileNavPane2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane2.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane2.Appearance.Options.UseBackColor = true;
            this.tileNavPane2.Appearance.Options.UseBorderColor = true;
            this.tileNavPane2.Buttons.Add(this.bbiMaximizar);
            this.tileNavPane2.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane2.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory5});
            this.tileNavPane2.DefaultCategory.Name = "tileNavCategory2";
            this.tileNavPane2.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane2.Location = new System.Drawing.Point(681, 0);
            this.tileNavPane2.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane2.Name = "tileNavPane2";
            this.tileNavPane2.Size = new System.Drawing.Size(151, 45);
            this.tileNavPane2.TabIndex = 37;
            // 
            // bbiMaximizar
            // 
            this.bbiMaximizar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiMaximizar.Caption = null;
            this.bbiMaximizar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChromeMaximize;
            this.bbiMaximizar.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.bbiMaximizar.Name = "bbiMaximizar";
            toolTipItem6.Text = "Maximizar Formulario";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiMaximizar.SuperTip = superToolTip6;
            this.bbiMaximizar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiMaximizar_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem7.Text = "Cerrar Ficha Animal";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbNuevoSalir.SuperTip = superToolTip7;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // tileNavCategory5
            // 
            this.tileNavCategory5.Caption = "tileNavCategory3";
            this.tileNavCategory5.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem6,
            this.tileNavItem7,
            this.tileNavItem8,
            this.tileNavItem9,
            this.tileNavItem10});
            this.tileNavCategory5.Name = "tileNavCategory5";
            this.tileNavCategory5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "tileNavCategory3";
            this.tileNavCategory5.Tile.Elements.Add(tileItemElement7);
            this.tileNavCategory5.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem6
            // 
            this.tileNavItem6.Caption = "tileNavItem1";
            this.tileNavItem6.Name = "tileNavItem6";
            this.tileNavItem6.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Text = "tileNavItem1";
            this.tileNavItem6.Tile.Elements.Add(tileItemElement8);
            this.tileNavItem6.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem7
            // 
            this.tileNavItem7.Caption = "tileNavItem2";
            this.tileNavItem7.Name = "tileNavItem7";
            this.tileNavItem7.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.Text = "tileNavItem2";
            this.tileNavItem7.Tile.Elements.Add(tileItemElement9);
            this.tileNavItem7.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem8
            // 
            this.tileNavItem8.Caption = "tileNavItem3";
            this.tileNavItem8.Name = "tileNavItem8";
            this.tileNavItem8.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.Text = "tileNavItem3";
            this.tileNavItem8.Tile.Elements.Add(tileItemElement10);
            this.tileNavItem8.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem9
            // 
            this.tileNavItem9.Caption = "tileNavItem4";
            this.tileNavItem9.Name = "tileNavItem9";
            this.tileNavItem9.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "tileNavItem4";
            this.tileNavItem9.Tile.Elements.Add(tileItemElement11);
            this.tileNavItem9.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem10
            // 
            this.tileNavItem10.Caption = "tileNavItem5";
            this.tileNavItem10.Name = "tileNavItem10";
            this.tileNavItem10.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement12.Text = "tileNavItem5";
            this.tileNavItem10.Tile.Elements.Add(tileItemElement12);
            this.tileNavItem10.Tile.Name = "tileBarItem6";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(826, 26);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "POBLACIONES";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.lcTitulo);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 45);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(828, 34);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lcTitulo.Location = new System.Drawing.Point(3, 3);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(124, 24);
            this.lcTitulo.TabIndex = 8;
            this.lcTitulo.Text = "TIPO ANIMAL";
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.gcContactos);
            this.lcUnico.Controls.Add(this.teCodigo);
            this.lcUnico.Controls.Add(this.teEmail);
            this.lcUnico.Controls.Add(this.teTelefono);
            this.lcUnico.Controls.Add(this.teDireccion);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Controls.Add(this.cheActivo);
            this.lcUnico.Controls.Add(this.teCP);
            this.lcUnico.Controls.Add(this.sleProvincia);
            this.lcUnico.Controls.Add(this.sleCiudad);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(3, 130);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(832, 338);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // gcContactos
            // 
            this.gcContactos.Appearance.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.gcContactos.Appearance.Options.UseBorderColor = true;
            this.gcContactos.AppearanceCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.gcContactos.AppearanceCaption.Options.UseFont = true;
            this.gcContactos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcContactos.Controls.Add(this.tableLayoutPanel2);
            this.gcContactos.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gcContactos.Location = new System.Drawing.Point(0, 178);
            this.gcContactos.Margin = new System.Windows.Forms.Padding(0);
            this.gcContactos.Name = "gcContactos";
            this.gcContactos.Size = new System.Drawing.Size(832, 160);
            this.gcContactos.TabIndex = 17;
            this.gcContactos.Text = "Contactos del Propietario";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.83395F));
            this.tableLayoutPanel2.Controls.Add(this.gcResultadosDeBusqueda, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbContactos, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 181F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(832, 160);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(2, 2);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Margin = new System.Windows.Forms.Padding(2);
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(828, 121);
            this.gcResultadosDeBusqueda.TabIndex = 15;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cvResultadosDeBusqueda,
            this.gridView1});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPropietarioId,
            this.colDescripcion,
            this.colContactoId,
            this.colTelefono,
            this.colNotas});
            this.gvResultadosDeBusqueda.DetailHeight = 404;
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            // 
            // colPropietarioId
            // 
            this.colPropietarioId.Caption = "Propietario";
            this.colPropietarioId.FieldName = "PropietarioId";
            this.colPropietarioId.Name = "colPropietarioId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Nombre";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.MinWidth = 23;
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 234;
            // 
            // colContactoId
            // 
            this.colContactoId.Caption = "ID";
            this.colContactoId.FieldName = "ContactoId";
            this.colContactoId.Name = "colContactoId";
            // 
            // colTelefono
            // 
            this.colTelefono.Caption = "Telefono";
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 1;
            // 
            // colNotas
            // 
            this.colNotas.Caption = "Observaciones";
            this.colNotas.FieldName = "Notas";
            this.colNotas.Name = "colNotas";
            this.colNotas.Visible = true;
            this.colNotas.VisibleIndex = 2;
            // 
            // cvResultadosDeBusqueda
            // 
            this.cvResultadosDeBusqueda.CardWidth = 233;
            this.cvResultadosDeBusqueda.DetailHeight = 404;
            this.cvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            this.cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            this.cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcResultadosDeBusqueda;
            this.gridView1.Name = "gridView1";
            // 
            // tbContactos
            // 
            this.tbContactos.Controls.Add(this.sbConsultarContacto);
            this.tbContactos.Controls.Add(this.sbMasContacto);
            this.tbContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbContactos.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.tbContactos.Location = new System.Drawing.Point(0, 125);
            this.tbContactos.Margin = new System.Windows.Forms.Padding(0);
            this.tbContactos.Name = "tbContactos";
            this.tbContactos.Size = new System.Drawing.Size(832, 35);
            this.tbContactos.TabIndex = 17;
            // 
            // sbConsultarContacto
            // 
            this.sbConsultarContacto.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbConsultarContacto.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbConsultarContacto.Appearance.Options.UseBackColor = true;
            this.sbConsultarContacto.Appearance.Options.UseFont = true;
            this.sbConsultarContacto.Location = new System.Drawing.Point(729, 3);
            this.sbConsultarContacto.MaximumSize = new System.Drawing.Size(100, 27);
            this.sbConsultarContacto.MinimumSize = new System.Drawing.Size(100, 27);
            this.sbConsultarContacto.Name = "sbConsultarContacto";
            this.sbConsultarContacto.Size = new System.Drawing.Size(100, 27);
            this.sbConsultarContacto.TabIndex = 3;
            this.sbConsultarContacto.Text = "Consultar";
            this.sbConsultarContacto.Click += new System.EventHandler(this.sbConsultarContacto_Click);
            // 
            // sbMasContacto
            // 
            this.sbMasContacto.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbMasContacto.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbMasContacto.Appearance.Options.UseBackColor = true;
            this.sbMasContacto.Appearance.Options.UseFont = true;
            this.sbMasContacto.Location = new System.Drawing.Point(623, 3);
            this.sbMasContacto.MaximumSize = new System.Drawing.Size(100, 27);
            this.sbMasContacto.MinimumSize = new System.Drawing.Size(100, 27);
            this.sbMasContacto.Name = "sbMasContacto";
            this.sbMasContacto.Size = new System.Drawing.Size(100, 27);
            this.sbMasContacto.TabIndex = 2;
            this.sbMasContacto.Text = "Nuevo";
            this.sbMasContacto.Click += new System.EventHandler(this.sbMasContacto_Click);
            // 
            // teCodigo
            // 
            this.teCodigo.EditValue = "";
            this.teCodigo.EnterMoveNextControl = true;
            this.teCodigo.Location = new System.Drawing.Point(102, 2);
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
            this.teCodigo.Size = new System.Drawing.Size(119, 24);
            this.teCodigo.StyleController = this.lcUnico;
            this.teCodigo.TabIndex = 3;
            // 
            // teEmail
            // 
            this.teEmail.EditValue = "";
            this.teEmail.EnterMoveNextControl = true;
            this.teEmail.Location = new System.Drawing.Point(440, 58);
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
            this.teEmail.Size = new System.Drawing.Size(390, 24);
            this.teEmail.StyleController = this.lcUnico;
            this.teEmail.TabIndex = 8;
            // 
            // teTelefono
            // 
            this.teTelefono.EditValue = "";
            this.teTelefono.EnterMoveNextControl = true;
            this.teTelefono.Location = new System.Drawing.Point(102, 58);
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
            this.teTelefono.Size = new System.Drawing.Size(234, 24);
            this.teTelefono.StyleController = this.lcUnico;
            this.teTelefono.TabIndex = 7;
            // 
            // teDireccion
            // 
            this.teDireccion.EditValue = "";
            this.teDireccion.EnterMoveNextControl = true;
            this.teDireccion.Location = new System.Drawing.Point(287, 2);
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
            this.teDireccion.Size = new System.Drawing.Size(543, 24);
            this.teDireccion.StyleController = this.lcUnico;
            this.teDireccion.TabIndex = 4;
            // 
            // meNotas
            // 
            this.meNotas.EditValue = "";
            this.meNotas.Location = new System.Drawing.Point(100, 84);
            this.meNotas.Margin = new System.Windows.Forms.Padding(0);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.meNotas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meNotas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.meNotas.Properties.UseReadOnlyAppearance = false;
            this.meNotas.Size = new System.Drawing.Size(732, 46);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 9;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.EnterMoveNextControl = true;
            this.cheActivo.Location = new System.Drawing.Point(2, 132);
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheActivo.Properties.Appearance.Options.UseFont = true;
            this.cheActivo.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cheActivo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Size = new System.Drawing.Size(828, 21);
            this.cheActivo.StyleController = this.lcUnico;
            this.cheActivo.TabIndex = 12;
            // 
            // teCP
            // 
            this.teCP.EditValue = "";
            this.teCP.EnterMoveNextControl = true;
            this.teCP.Location = new System.Drawing.Point(440, 30);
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
            this.teCP.Size = new System.Drawing.Size(77, 24);
            this.teCP.StyleController = this.lcUnico;
            this.teCP.TabIndex = 8;
            this.teCP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tcCP_KeyDown);
            // 
            // sleProvincia
            // 
            this.sleProvincia.EditValue = "";
            this.sleProvincia.EnterMoveNextControl = true;
            this.sleProvincia.Location = new System.Drawing.Point(102, 30);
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
            this.sleProvincia.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleProvincia_Properties_ButtonClick);
            this.sleProvincia.Size = new System.Drawing.Size(234, 24);
            this.sleProvincia.StyleController = this.lcUnico;
            this.sleProvincia.TabIndex = 66;
            this.sleProvincia.EditValueChanged += new System.EventHandler(this.sleProvincia_EditValueChanged);
            this.sleProvincia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleProvincia_KeyUp);
            // 
            // sleCiudad
            // 
            this.sleCiudad.EditValue = "";
            this.sleCiudad.EnterMoveNextControl = true;
            this.sleCiudad.Location = new System.Drawing.Point(568, 30);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCiudad.Properties.NullText = "";
            this.sleCiudad.Properties.PopupSizeable = false;
            this.sleCiudad.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCiudad_Properties_ButtonClick);
            this.sleCiudad.Size = new System.Drawing.Size(262, 24);
            this.sleCiudad.StyleController = this.lcUnico;
            this.sleCiudad.TabIndex = 5;
            this.sleCiudad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCiudad_KeyUp);
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.AppearanceGroup.Options.UseBorderColor = true;
            this.Root.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Root.AppearanceItemCaption.Options.UseBackColor = true;
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNotas,
            this.layoutControlItem4,
            this.lciCiudad,
            this.lciEmail,
            this.lciDireccion,
            this.lciTelefono,
            this.lciProvincia,
            this.lciCodigo,
            this.lciCP,
            this.lciActivo,
            this.simpleLabelItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(832, 338);
            this.Root.TextVisible = false;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 84);
            this.lciNotas.MaxSize = new System.Drawing.Size(0, 100);
            this.lciNotas.MinSize = new System.Drawing.Size(118, 46);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciNotas.Size = new System.Drawing.Size(832, 46);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNotas.TextSize = new System.Drawing.Size(88, 15);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gcContactos;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(832, 160);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciCiudad
            // 
            this.lciCiudad.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciCiudad.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCiudad.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciCiudad.AppearanceItemCaption.Options.UseFont = true;
            this.lciCiudad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCiudad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCiudad.Control = this.sleCiudad;
            this.lciCiudad.Location = new System.Drawing.Point(519, 28);
            this.lciCiudad.Name = "lciCiudad";
            this.lciCiudad.Size = new System.Drawing.Size(313, 28);
            this.lciCiudad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciCiudad.Text = "Ciudad:";
            this.lciCiudad.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCiudad.TextSize = new System.Drawing.Size(42, 15);
            this.lciCiudad.TextToControlDistance = 5;
            // 
            // lciEmail
            // 
            this.lciEmail.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciEmail.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciEmail.AppearanceItemCaption.Options.UseFont = true;
            this.lciEmail.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEmail.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEmail.Control = this.teEmail;
            this.lciEmail.Location = new System.Drawing.Point(338, 56);
            this.lciEmail.Name = "lciEmail";
            this.lciEmail.Size = new System.Drawing.Size(494, 28);
            this.lciEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciEmail.Text = "Email:";
            this.lciEmail.TextSize = new System.Drawing.Size(88, 15);
            // 
            // lciDireccion
            // 
            this.lciDireccion.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciDireccion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciDireccion.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciDireccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciDireccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDireccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDireccion.Control = this.teDireccion;
            this.lciDireccion.Location = new System.Drawing.Point(223, 0);
            this.lciDireccion.Name = "lciDireccion";
            this.lciDireccion.Size = new System.Drawing.Size(609, 28);
            this.lciDireccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciDireccion.Text = "Dirección:";
            this.lciDireccion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDireccion.TextSize = new System.Drawing.Size(57, 15);
            this.lciDireccion.TextToControlDistance = 5;
            // 
            // lciTelefono
            // 
            this.lciTelefono.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciTelefono.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciTelefono.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciTelefono.AppearanceItemCaption.Options.UseFont = true;
            this.lciTelefono.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTelefono.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTelefono.Control = this.teTelefono;
            this.lciTelefono.Location = new System.Drawing.Point(0, 56);
            this.lciTelefono.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTelefono.MinSize = new System.Drawing.Size(107, 1);
            this.lciTelefono.Name = "lciTelefono";
            this.lciTelefono.Size = new System.Drawing.Size(338, 28);
            this.lciTelefono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTelefono.Text = "Teléfono:";
            this.lciTelefono.TextSize = new System.Drawing.Size(88, 15);
            // 
            // lciProvincia
            // 
            this.lciProvincia.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciProvincia.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciProvincia.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciProvincia.AppearanceItemCaption.Options.UseFont = true;
            this.lciProvincia.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProvincia.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProvincia.Control = this.sleProvincia;
            this.lciProvincia.Location = new System.Drawing.Point(0, 28);
            this.lciProvincia.MaxSize = new System.Drawing.Size(0, 26);
            this.lciProvincia.MinSize = new System.Drawing.Size(50, 26);
            this.lciProvincia.Name = "lciProvincia";
            this.lciProvincia.Size = new System.Drawing.Size(338, 28);
            this.lciProvincia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProvincia.Text = "Provincia:";
            this.lciProvincia.TextSize = new System.Drawing.Size(88, 15);
            // 
            // lciCodigo
            // 
            this.lciCodigo.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciCodigo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCodigo.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciCodigo.AppearanceItemCaption.Options.UseFont = true;
            this.lciCodigo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCodigo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCodigo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciCodigo.Control = this.teCodigo;
            this.lciCodigo.Location = new System.Drawing.Point(0, 0);
            this.lciCodigo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCodigo.MinSize = new System.Drawing.Size(98, 26);
            this.lciCodigo.Name = "lciCodigo";
            this.lciCodigo.Size = new System.Drawing.Size(223, 28);
            this.lciCodigo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodigo.Text = "Código:";
            this.lciCodigo.TextSize = new System.Drawing.Size(88, 15);
            // 
            // lciCP
            // 
            this.lciCP.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciCP.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCP.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciCP.AppearanceItemCaption.Options.UseFont = true;
            this.lciCP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCP.Control = this.teCP;
            this.lciCP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCP.CustomizationFormText = "Email";
            this.lciCP.Location = new System.Drawing.Point(338, 28);
            this.lciCP.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCP.MinSize = new System.Drawing.Size(90, 26);
            this.lciCP.Name = "lciCP";
            this.lciCP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCP.Size = new System.Drawing.Size(181, 28);
            this.lciCP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCP.Text = "Cod. Postal:";
            this.lciCP.TextSize = new System.Drawing.Size(88, 15);
            this.lciCP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciActivo
            // 
            this.lciActivo.Control = this.cheActivo;
            this.lciActivo.Location = new System.Drawing.Point(0, 130);
            this.lciActivo.MinSize = new System.Drawing.Size(138, 26);
            this.lciActivo.Name = "lciActivo";
            this.lciActivo.Size = new System.Drawing.Size(832, 26);
            this.lciActivo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciActivo.TextSize = new System.Drawing.Size(0, 0);
            this.lciActivo.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 156);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(832, 22);
            this.simpleLabelItem1.Text = "CONTACTOS";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(88, 18);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.teNumero);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 82);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(832, 42);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teNombre
            // 
            this.teNombre.EditValue = "";
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(85, 7);
            this.teNombre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teNombre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teNombre.Size = new System.Drawing.Size(560, 24);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 1;
            // 
            // teNumero
            // 
            this.teNumero.Location = new System.Drawing.Point(727, 7);
            this.teNumero.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.teNumero.Name = "teNumero";
            this.teNumero.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNumero.Properties.Appearance.Options.UseFont = true;
            this.teNumero.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.teNumero.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNumero.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teNumero.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teNumero.Properties.DisplayFormat.FormatString = "d";
            this.teNumero.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teNumero.Properties.EditFormat.FormatString = "d";
            this.teNumero.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teNumero.Size = new System.Drawing.Size(98, 24);
            this.teNumero.StyleController = this.layoutControl1;
            this.teNumero.TabIndex = 41;
            this.teNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teNumero_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(832, 42);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNombre,
            this.lciNumero});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(832, 42);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNombre.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNombre.CustomizationFormText = "NOMBRE *:";
            this.lciNombre.Location = new System.Drawing.Point(0, 0);
            this.lciNombre.MaxSize = new System.Drawing.Size(0, 28);
            this.lciNombre.MinSize = new System.Drawing.Size(1, 28);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(642, 32);
            this.lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNombre.Text = "NOMBRE *:";
            this.lciNombre.TextSize = new System.Drawing.Size(66, 15);
            // 
            // lciNumero
            // 
            this.lciNumero.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNumero.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lciNumero.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumero.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciNumero.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNumero.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNumero.Control = this.teNumero;
            this.lciNumero.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNumero.CustomizationFormText = "NUMERO *:";
            this.lciNumero.Location = new System.Drawing.Point(642, 0);
            this.lciNumero.MaxSize = new System.Drawing.Size(0, 28);
            this.lciNumero.MinSize = new System.Drawing.Size(1, 28);
            this.lciNumero.Name = "lciNumero";
            this.lciNumero.Size = new System.Drawing.Size(180, 32);
            this.lciNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumero.Text = "NUMERO *:";
            this.lciNumero.TextSize = new System.Drawing.Size(66, 15);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(838, 22);
            this.statusStrip1.TabIndex = 46;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Padding = new System.Windows.Forms.Padding(5);
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(838, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 32;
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
            this.tabFormContentContainer1.Controls.Add(this.tableLayoutPanel1);
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(838, 498);
            this.tabFormContentContainer1.TabIndex = 33;
            // 
            // FrmCRUDPropietario
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 549);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__personas;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.MinimizeBox = false;
            this.Name = "FrmCRUDPropietario";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Propietario....";
            this.Activated += new System.EventHandler(this.FrmCRUDPropietario_Activated);
            this.Load += new System.EventHandler(this.FrmCRUDPropietario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcContactos)).EndInit();
            this.gcContactos.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tbContactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.tabFormContentContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.TextEdit teTelefono;
        private DevExpress.XtraEditors.TextEdit teDireccion;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraEditors.ToggleSwitch cheActivo;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciDireccion;
        private DevExpress.XtraLayout.LayoutControlItem lciTelefono;
        private DevExpress.XtraLayout.LayoutControlItem lciProvincia;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigo;
        private DevExpress.XtraLayout.LayoutControlItem lciCiudad;
        private DevExpress.XtraLayout.LayoutControlItem lciEmail;
        private DevExpress.XtraLayout.LayoutControlItem lciActivo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.GroupControl gcContactos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit teCP;
        private DevExpress.XtraLayout.LayoutControlItem lciCP;
        private DevExpress.XtraEditors.LookUpEdit sleProvincia;
        private DevExpress.XtraEditors.LookUpEdit sleCiudad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Columns.GridColumn colPropietarioId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colContactoId;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colNotas;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.FlowLayoutPanel tbContactos;
        private DevExpress.XtraEditors.SimpleButton sbConsultarContacto;
        private DevExpress.XtraEditors.SimpleButton sbMasContacto;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraEditors.TextEdit teNumero;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNumero;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiEliminar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane2;
        private DevExpress.XtraBars.Navigation.NavButton bbiMaximizar;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory5;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem6;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem7;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem8;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem9;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
