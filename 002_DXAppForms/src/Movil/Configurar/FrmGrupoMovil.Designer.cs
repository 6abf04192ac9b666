namespace DXApp.Forms.Movil.Configurar
{
    partial class FrmGrupoMovil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGrupoMovil));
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
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tnap = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiConsultar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiSalirGrupo = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpListaGrupos = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tnpModificarGrupo = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcContactos = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbMasContacto = new DevExpress.XtraEditors.SimpleButton();
            this.sbMenosContacto = new DevExpress.XtraEditors.SimpleButton();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.teNumero = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tnap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tnpListaGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.tnpModificarGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactos)).BeginInit();
            this.gcContactos.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.statusStrip1);
            this.lcUnico.Controls.Add(this.tableLayoutPanel1);
            this.lcUnico.Controls.Add(this.tabPane1);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(5, 46);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(873, 634);
            this.lcUnico.TabIndex = 13;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Location = new System.Drawing.Point(2, 612);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(869, 20);
            this.statusStrip1.TabIndex = 56;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tnap, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 75);
            this.tableLayoutPanel1.TabIndex = 55;
            // 
            // tnap
            // 
            this.tnap.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            this.tnap.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tnap.Appearance.Options.UseBackColor = true;
            this.tnap.Appearance.Options.UseBorderColor = true;
            this.tnap.Buttons.Add(this.bbiAbrirNuevo);
            this.tnap.Buttons.Add(this.bbiAbrirModificar);
            this.tnap.Buttons.Add(this.bbiConsultar);
            this.tnap.Buttons.Add(this.bbiEliminar);
            this.tnap.Buttons.Add(this.bbiGuardarNuevo);
            this.tnap.Buttons.Add(this.bbiGuardarCambios);
            this.tnap.Buttons.Add(this.bbiSalirGrupo);
            this.tnap.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            // 
            // 
            // 
            this.tnap.DefaultCategory.Name = "tileNavCategory1";
            // 
            // 
            // 
            this.tnap.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tnap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tnap.Location = new System.Drawing.Point(0, 0);
            this.tnap.Margin = new System.Windows.Forms.Padding(0);
            this.tnap.Name = "tnap";
            this.tnap.Size = new System.Drawing.Size(869, 45);
            this.tnap.TabIndex = 44;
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
            // bbiConsultar
            // 
            this.bbiConsultar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiConsultar.Caption = null;
            this.bbiConsultar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiConsultar.ImageOptions.SvgImage")));
            this.bbiConsultar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiConsultar.Name = "bbiConsultar";
            toolTipItem3.Text = "Consultar";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiConsultar.SuperTip = superToolTip3;
            this.bbiConsultar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiConsultar_ElementClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiEliminar.Caption = null;
            this.bbiEliminar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ErrorBadge;
            this.bbiEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiEliminar.Name = "bbiEliminar";
            toolTipItem4.Text = "Eliminar";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiEliminar.SuperTip = superToolTip4;
            this.bbiEliminar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiEliminar_ElementClick);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarNuevo.Caption = null;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            toolTipItem5.Text = "Guardar";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiGuardarNuevo.SuperTip = superToolTip5;
            this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo_ElementClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambios.Caption = null;
            this.bbiGuardarCambios.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveAs;
            this.bbiGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            toolTipItem6.Text = "Guardar Cambios";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiGuardarCambios.SuperTip = superToolTip6;
            this.bbiGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambios_ElementClick);
            // 
            // bbiSalirGrupo
            // 
            this.bbiSalirGrupo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiSalirGrupo.Caption = null;
            this.bbiSalirGrupo.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbiSalirGrupo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiSalirGrupo.Name = "bbiSalirGrupo";
            toolTipItem7.Text = "Cerrar ";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiSalirGrupo.SuperTip = superToolTip7;
            this.bbiSalirGrupo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalirGrupo_ElementClick);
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
            this.lcTitulo.Size = new System.Drawing.Size(863, 26);
            this.lcTitulo.TabIndex = 38;
            this.lcTitulo.Text = "GRUPOS DEL MOVIL";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tnpListaGrupos);
            this.tabPane1.Controls.Add(this.tnpModificarGrupo);
            this.tabPane1.Location = new System.Drawing.Point(2, 81);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Image;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpListaGrupos,
            this.tnpModificarGrupo});
            this.tabPane1.RegularSize = new System.Drawing.Size(869, 527);
            this.tabPane1.SelectedPage = this.tnpListaGrupos;
            this.tabPane1.Size = new System.Drawing.Size(869, 527);
            this.tabPane1.TabIndex = 53;
            // 
            // tnpListaGrupos
            // 
            this.tnpListaGrupos.Caption = "tabNavigationPage1";
            this.tnpListaGrupos.Controls.Add(this.gridControl);
            this.tnpListaGrupos.Name = "tnpListaGrupos";
            this.tnpListaGrupos.Size = new System.Drawing.Size(869, 494);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(869, 494);
            this.gridControl.TabIndex = 54;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            // 
            // tnpModificarGrupo
            // 
            this.tnpModificarGrupo.Caption = "tnpModificarGrupo";
            this.tnpModificarGrupo.Controls.Add(this.layoutControl1);
            this.tnpModificarGrupo.Name = "tnpModificarGrupo";
            this.tnpModificarGrupo.Size = new System.Drawing.Size(859, 494);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcContactos);
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.teNumero);
            this.layoutControl1.Controls.Add(this.teEmail);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(859, 494);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcContactos
            // 
            this.gcContactos.Appearance.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.gcContactos.Appearance.Options.UseBorderColor = true;
            this.gcContactos.Controls.Add(this.tableLayoutPanel2);
            this.gcContactos.Location = new System.Drawing.Point(12, 68);
            this.gcContactos.Name = "gcContactos";
            this.gcContactos.Size = new System.Drawing.Size(835, 414);
            this.gcContactos.TabIndex = 18;
            this.gcContactos.Text = "Emails para enviar las Notificaciones";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 96.21125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.788749F));
            this.tableLayoutPanel2.Controls.Add(this.gcResultadosDeBusqueda, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 181F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(831, 389);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(0, 0);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(799, 384);
            this.gcResultadosDeBusqueda.TabIndex = 17;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cvResultadosDeBusqueda});
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.DetailHeight = 404;
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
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
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbMasContacto);
            this.flowLayoutPanel1.Controls.Add(this.sbMenosContacto);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(799, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(32, 148);
            this.flowLayoutPanel1.TabIndex = 16;
            // 
            // sbMasContacto
            // 
            this.sbMasContacto.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorAddition;
            this.sbMasContacto.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.sbMasContacto.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbMasContacto.Location = new System.Drawing.Point(3, 3);
            this.sbMasContacto.Name = "sbMasContacto";
            this.sbMasContacto.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbMasContacto.Size = new System.Drawing.Size(27, 24);
            this.sbMasContacto.TabIndex = 16;
            this.sbMasContacto.Click += new System.EventHandler(this.sbMasContacto_Click);
            // 
            // sbMenosContacto
            // 
            this.sbMenosContacto.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CheckboxIndeterminate;
            this.sbMenosContacto.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.sbMenosContacto.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbMenosContacto.Location = new System.Drawing.Point(3, 33);
            this.sbMenosContacto.Name = "sbMenosContacto";
            this.sbMenosContacto.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbMenosContacto.Size = new System.Drawing.Size(27, 24);
            this.sbMenosContacto.TabIndex = 54;
            this.sbMenosContacto.Click += new System.EventHandler(this.sbMenosContacto_Click);
            // 
            // teNombre
            // 
            this.teNombre.EditValue = "";
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(144, 12);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNombre.Properties.UseReadOnlyAppearance = false;
            this.teNombre.Size = new System.Drawing.Size(530, 22);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 0;
            // 
            // teNumero
            // 
            this.teNumero.EditValue = "";
            this.teNumero.EnterMoveNextControl = true;
            this.teNumero.Location = new System.Drawing.Point(738, 12);
            this.teNumero.Name = "teNumero";
            this.teNumero.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNumero.Properties.Appearance.Options.UseFont = true;
            this.teNumero.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNumero.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teNumero.Properties.MaskSettings.Set("mask", "d");
            this.teNumero.Size = new System.Drawing.Size(109, 22);
            this.teNumero.StyleController = this.layoutControl1;
            this.teNumero.TabIndex = 2;
            // 
            // teEmail
            // 
            this.teEmail.EditValue = "";
            this.teEmail.EnterMoveNextControl = true;
            this.teEmail.Location = new System.Drawing.Point(144, 40);
            this.teEmail.Name = "teEmail";
            this.teEmail.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teEmail.Properties.Appearance.Options.UseFont = true;
            this.teEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEmail.Properties.UseReadOnlyAppearance = false;
            this.teEmail.Size = new System.Drawing.Size(703, 22);
            this.teEmail.StyleController = this.layoutControl1;
            this.teEmail.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNombre,
            this.lciEmail,
            this.layoutControlItem3,
            this.lciNumero});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(859, 494);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AllowHtmlStringInCaption = true;
            this.lciNombre.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNombre.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciNombre.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNombre.CustomizationFormText = "teNombre";
            this.lciNombre.Location = new System.Drawing.Point(0, 0);
            this.lciNombre.MaxSize = new System.Drawing.Size(0, 30);
            this.lciNombre.MinSize = new System.Drawing.Size(157, 26);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(666, 28);
            this.lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNombre.Text = "Nombre *";
            this.lciNombre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNombre.TextSize = new System.Drawing.Size(127, 15);
            this.lciNombre.TextToControlDistance = 5;
            // 
            // lciEmail
            // 
            this.lciEmail.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciEmail.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciEmail.AppearanceItemCaption.Options.UseFont = true;
            this.lciEmail.Control = this.teEmail;
            this.lciEmail.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciEmail.CustomizationFormText = "Email";
            this.lciEmail.Location = new System.Drawing.Point(0, 28);
            this.lciEmail.MaxSize = new System.Drawing.Size(0, 30);
            this.lciEmail.MinSize = new System.Drawing.Size(90, 26);
            this.lciEmail.Name = "lciEmail";
            this.lciEmail.Size = new System.Drawing.Size(839, 28);
            this.lciEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEmail.Text = "Email Principal";
            this.lciEmail.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEmail.TextSize = new System.Drawing.Size(127, 15);
            this.lciEmail.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcContactos;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(839, 418);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciNumero
            // 
            this.lciNumero.AllowHtmlStringInCaption = true;
            this.lciNumero.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciNumero.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNumero.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciNumero.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciNumero.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumero.Control = this.teNumero;
            this.lciNumero.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNumero.CustomizationFormText = "Número *";
            this.lciNumero.Location = new System.Drawing.Point(666, 0);
            this.lciNumero.MaxSize = new System.Drawing.Size(0, 30);
            this.lciNumero.MinSize = new System.Drawing.Size(102, 26);
            this.lciNumero.Name = "lciNumero";
            this.lciNumero.Size = new System.Drawing.Size(173, 28);
            this.lciNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumero.Text = "Número *";
            this.lciNumero.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciNumero.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNumero.TextSize = new System.Drawing.Size(55, 15);
            this.lciNumero.TextToControlDistance = 5;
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
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(873, 634);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tabPane1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 79);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(873, 531);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tableLayoutPanel1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 79);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(104, 79);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(873, 79);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.statusStrip1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 610);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(873, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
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
            this.tabFormControl1.Size = new System.Drawing.Size(873, 31);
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
            this.tabFormContentContainer1.Size = new System.Drawing.Size(873, 634);
            this.tabFormContentContainer1.TabIndex = 17;
            // 
            // FrmGrupoMovil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 685);
            this.Controls.Add(this.lcUnico);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.KeyboardSettings;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGrupoMovil";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Configuración de Grupos Móvil...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGrupoMovil_FormClosing);
            this.Load += new System.EventHandler(this.FrmGrupoMovil_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tnap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpListaGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.tnpModificarGrupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcContactos)).EndInit();
            this.gcContactos.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpListaGrupos;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpModificarGrupo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraEditors.TextEdit teNumero;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNumero;
        private DevExpress.XtraLayout.LayoutControlItem lciEmail;
        private DevExpress.XtraEditors.SimpleButton sbMenosContacto;
        private DevExpress.XtraEditors.GroupControl gcContactos;
        private DevExpress.XtraEditors.SimpleButton sbMasContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraBars.Navigation.TileNavPane tnap;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiEliminar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton bbiSalirGrupo;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraBars.Navigation.NavButton bbiConsultar;
    }
}
