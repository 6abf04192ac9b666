namespace DXApp.Forms.GestionCargas
{
    partial class FrmCargaEventoUbreNEW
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventoUbreNEW));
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
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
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
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiBorrarCarga = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiCabeceraExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiCaravana = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiSeleccionar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarSW = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiPanelLateral = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpDetalle = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.sbEditar = new DevExpress.XtraEditors.SimpleButton();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cardView4 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rbConError = new System.Windows.Forms.RadioButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbCorrectos = new System.Windows.Forms.RadioButton();
            this.rbConAdvertencia = new System.Windows.Forms.RadioButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTodos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAdvertencia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCorrectos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciErrores = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgCabeceraCarga = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFechaCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tnpDetalle.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.flpBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdvertencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCorrectos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciErrores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCabeceraCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.tabPane1, 0, 2);
            this.tlpContenido.Controls.Add(this.layoutControl1, 0, 1);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(5, 76);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 3;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Size = new System.Drawing.Size(1132, 563);
            this.tlpContenido.TabIndex = 46;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiBorrarCarga);
            this.tileNavPane1.Buttons.Add(this.bbiCabeceraExcel);
            this.tileNavPane1.Buttons.Add(this.bbiCaravana);
            this.tileNavPane1.Buttons.Add(this.bbiSeleccionar);
            this.tileNavPane1.Buttons.Add(this.bbiImportarExcel);
            this.tileNavPane1.Buttons.Add(this.bbiImportarSW);
            this.tileNavPane1.Buttons.Add(this.bbiImprimir);
            this.tileNavPane1.Buttons.Add(this.bbiPanelLateral);
            this.tileNavPane1.Buttons.Add(this.navButton2);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tlpContenido.SetColumnSpan(this.tileNavPane1, 2);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1132, 45);
            this.tileNavPane1.TabIndex = 116;
            // 
            // bbiBorrarCarga
            // 
            this.bbiBorrarCarga.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiBorrarCarga.Caption = null;
            this.bbiBorrarCarga.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ErrorBadge;
            this.bbiBorrarCarga.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiBorrarCarga.Name = "bbiBorrarCarga";
            toolTipItem1.Text = "Borrar Carga";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiBorrarCarga.SuperTip = superToolTip1;
            this.bbiBorrarCarga.Visible = false;
            this.bbiBorrarCarga.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiBorrarCarga_ElementClick);
            // 
            // bbiCabeceraExcel
            // 
            this.bbiCabeceraExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiCabeceraExcel.Caption = null;
            this.bbiCabeceraExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCabeceraExcel.ImageOptions.SvgImage")));
            this.bbiCabeceraExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            toolTipItem2.Text = "Generar Plantilla Excel";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiCabeceraExcel.SuperTip = superToolTip2;
            this.bbiCabeceraExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCabeceraExcel_ElementClick);
            // 
            // bbiCaravana
            // 
            this.bbiCaravana.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiCaravana.Caption = null;
            this.bbiCaravana.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCaravana.ImageOptions.SvgImage")));
            this.bbiCaravana.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiCaravana.Name = "bbiCaravana";
            toolTipItem3.Text = "Cargar Animales por Caravana";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiCaravana.SuperTip = superToolTip3;
            this.bbiCaravana.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCaravana_ElementClick);
            // 
            // bbiSeleccionar
            // 
            this.bbiSeleccionar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiSeleccionar.Caption = null;
            this.bbiSeleccionar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSeleccionar.ImageOptions.SvgImage")));
            this.bbiSeleccionar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiSeleccionar.Name = "bbiSeleccionar";
            toolTipItem4.Text = "Cargar Animales por Rango\r\n";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiSeleccionar.SuperTip = superToolTip4;
            this.bbiSeleccionar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSeleccionar_ElementClick);
            // 
            // bbiImportarExcel
            // 
            this.bbiImportarExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarExcel.Caption = null;
            this.bbiImportarExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarExcel.ImageOptions.SvgImage")));
            this.bbiImportarExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarExcel.Name = "bbiImportarExcel";
            toolTipItem5.Text = "Importar desde Excel";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiImportarExcel.SuperTip = superToolTip5;
            this.bbiImportarExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExcel_ElementClick);
            // 
            // bbiImportarSW
            // 
            this.bbiImportarSW.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarSW.Caption = null;
            this.bbiImportarSW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarSW.ImageOptions.SvgImage")));
            this.bbiImportarSW.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarSW.Name = "bbiImportarSW";
            toolTipItem6.Text = "Importar desde SW Dr Ejemplo";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiImportarSW.SuperTip = superToolTip6;
            this.bbiImportarSW.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSW_ElementClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImprimir.Caption = null;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImprimir.Name = "bbiImprimir";
            toolTipItem7.Text = "Imprimir";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiImprimir.SuperTip = superToolTip7;
            this.bbiImprimir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbiPanelLateral
            // 
            this.bbiPanelLateral.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiPanelLateral.Caption = null;
            this.bbiPanelLateral.ImageOptions.SvgImage = global::DXApp.Properties.Resources.font_icon60698;
            this.bbiPanelLateral.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiPanelLateral.Name = "bbiPanelLateral";
            toolTipItem8.Text = "Ocultar / Mostrar Panel Superior";
            superToolTip8.Items.Add(toolTipItem8);
            this.bbiPanelLateral.SuperTip = superToolTip8;
            this.bbiPanelLateral.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiPanelSuperior_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton2.Caption = null;
            this.navButton2.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.navButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton2.Name = "navButton2";
            toolTipItem9.Text = "Cerrar Carga Patología Podal";
            superToolTip9.Items.Add(toolTipItem9);
            this.navButton2.SuperTip = superToolTip9;
            this.navButton2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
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
            // tabPane1
            // 
            this.tabPane1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPane1.Appearance.Options.UseBackColor = true;
            this.tabPane1.Controls.Add(this.tnpDetalle);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(3, 90);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpDetalle});
            this.tabPane1.RegularSize = new System.Drawing.Size(1126, 470);
            this.tabPane1.SelectedPage = this.tnpDetalle;
            this.tabPane1.Size = new System.Drawing.Size(1126, 470);
            this.tabPane1.TabIndex = 53;
            this.tabPane1.Text = "tpGeneral";
            // 
            // tnpDetalle
            // 
            this.tnpDetalle.Caption = "Detalle de la Carga";
            this.tnpDetalle.Controls.Add(this.tableLayoutPanel4);
            this.tnpDetalle.Name = "tnpDetalle";
            this.tnpDetalle.Size = new System.Drawing.Size(1126, 437);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.layoutControl2, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.16244F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 437F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1126, 437);
            this.tableLayoutPanel4.TabIndex = 68;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.flpBotones);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda);
            this.layoutControl2.Controls.Add(this.rbConError);
            this.layoutControl2.Controls.Add(this.rbTodos);
            this.layoutControl2.Controls.Add(this.rbCorrectos);
            this.layoutControl2.Controls.Add(this.rbConAdvertencia);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(3, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1120, 431);
            this.layoutControl2.TabIndex = 64;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // flpBotones
            // 
            this.flpBotones.BackColor = System.Drawing.Color.Transparent;
            this.flpBotones.Controls.Add(this.sbGuardar);
            this.flpBotones.Controls.Add(this.sbEliminar);
            this.flpBotones.Controls.Add(this.sbAnterior);
            this.flpBotones.Controls.Add(this.sbEditar);
            this.flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBotones.Location = new System.Drawing.Point(343, 404);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.Size = new System.Drawing.Size(775, 25);
            this.flpBotones.TabIndex = 4;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbGuardar.Appearance.Options.UseBackColor = true;
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Enabled = false;
            this.sbGuardar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbGuardar.Location = new System.Drawing.Point(672, 0);
            this.sbGuardar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbGuardar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbGuardar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(100, 22);
            this.sbGuardar.TabIndex = 4;
            this.sbGuardar.Text = "Guardar Carga";
            this.sbGuardar.Click += new System.EventHandler(this.sbGuardar_Click);
            // 
            // sbEliminar
            // 
            this.sbEliminar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEliminar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbEliminar.Appearance.Options.UseBackColor = true;
            this.sbEliminar.Appearance.Options.UseFont = true;
            this.sbEliminar.Enabled = false;
            this.sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbEliminar.Location = new System.Drawing.Point(566, 0);
            this.sbEliminar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbEliminar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbEliminar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbEliminar.Name = "sbEliminar";
            this.sbEliminar.Size = new System.Drawing.Size(100, 22);
            this.sbEliminar.TabIndex = 5;
            this.sbEliminar.Text = "Eliminar Fila";
            this.sbEliminar.Click += new System.EventHandler(this.sbEliminar_Click);
            // 
            // sbAnterior
            // 
            this.sbAnterior.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAnterior.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbAnterior.Appearance.Options.UseBackColor = true;
            this.sbAnterior.Appearance.Options.UseFont = true;
            this.sbAnterior.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbAnterior.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAnterior.Location = new System.Drawing.Point(460, 0);
            this.sbAnterior.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbAnterior.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbAnterior.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbAnterior.Name = "sbAnterior";
            this.sbAnterior.Size = new System.Drawing.Size(100, 22);
            this.sbAnterior.TabIndex = 1;
            this.sbAnterior.Text = "Quitar Todos";
            this.sbAnterior.Click += new System.EventHandler(this.sbAnterior_Click);
            // 
            // sbEditar
            // 
            this.sbEditar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEditar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbEditar.Appearance.Options.UseBackColor = true;
            this.sbEditar.Appearance.Options.UseFont = true;
            this.sbEditar.Enabled = false;
            this.sbEditar.Location = new System.Drawing.Point(354, 0);
            this.sbEditar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbEditar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbEditar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbEditar.Name = "sbEditar";
            this.sbEditar.Size = new System.Drawing.Size(100, 22);
            this.sbEditar.TabIndex = 79;
            this.sbEditar.Text = "Editar Fila";
            this.sbEditar.Click += new System.EventHandler(this.sbEditar_Click);
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(2, 2);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(1116, 398);
            this.gcResultadosDeBusqueda.TabIndex = 0;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cardView4,
            this.gridView8});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_RowStyle);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            this.gvResultadosDeBusqueda.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvResultadosDeBusqueda_CustomColumnSort);
            this.gvResultadosDeBusqueda.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_CustomColumnDisplayText);
            // 
            // cardView4
            // 
            this.cardView4.GridControl = this.gcResultadosDeBusqueda;
            this.cardView4.Name = "cardView4";
            this.cardView4.OptionsBehavior.Editable = false;
            this.cardView4.OptionsBehavior.FieldAutoHeight = true;
            this.cardView4.OptionsFind.AlwaysVisible = true;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gcResultadosDeBusqueda;
            this.gridView8.Name = "gridView8";
            // 
            // rbConError
            // 
            this.rbConError.BackColor = System.Drawing.Color.Transparent;
            this.rbConError.Enabled = false;
            this.rbConError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbConError.Location = new System.Drawing.Point(253, 404);
            this.rbConError.Name = "rbConError";
            this.rbConError.Size = new System.Drawing.Size(86, 25);
            this.rbConError.TabIndex = 1;
            this.rbConError.Text = "Con Errores";
            this.rbConError.UseVisualStyleBackColor = false;
            this.rbConError.CheckedChanged += new System.EventHandler(this.rbConError_CheckedChanged);
            // 
            // rbTodos
            // 
            this.rbTodos.BackColor = System.Drawing.Color.Transparent;
            this.rbTodos.Checked = true;
            this.rbTodos.Enabled = false;
            this.rbTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbTodos.Location = new System.Drawing.Point(2, 404);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(59, 25);
            this.rbTodos.TabIndex = 2;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = false;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbCorrectos
            // 
            this.rbCorrectos.BackColor = System.Drawing.Color.Transparent;
            this.rbCorrectos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbCorrectos.Location = new System.Drawing.Point(177, 404);
            this.rbCorrectos.Name = "rbCorrectos";
            this.rbCorrectos.Size = new System.Drawing.Size(72, 25);
            this.rbCorrectos.TabIndex = 3;
            this.rbCorrectos.TabStop = true;
            this.rbCorrectos.Text = "Correctos";
            this.rbCorrectos.UseVisualStyleBackColor = false;
            this.rbCorrectos.Click += new System.EventHandler(this.rbCorrectos_Click);
            // 
            // rbConAdvertencia
            // 
            this.rbConAdvertencia.BackColor = System.Drawing.Color.Transparent;
            this.rbConAdvertencia.Enabled = false;
            this.rbConAdvertencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbConAdvertencia.Location = new System.Drawing.Point(65, 404);
            this.rbConAdvertencia.Name = "rbConAdvertencia";
            this.rbConAdvertencia.Size = new System.Drawing.Size(108, 25);
            this.rbConAdvertencia.TabIndex = 1;
            this.rbConAdvertencia.Text = "Con Advertencia";
            this.rbConAdvertencia.UseVisualStyleBackColor = false;
            this.rbConAdvertencia.CheckedChanged += new System.EventHandler(this.rbConAdvertencia_CheckedChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.lciTodos,
            this.lciAdvertencia,
            this.lciCorrectos,
            this.lciErrores,
            this.layoutControlItem15});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1120, 431);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcResultadosDeBusqueda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1120, 402);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciTodos
            // 
            this.lciTodos.Control = this.rbTodos;
            this.lciTodos.Location = new System.Drawing.Point(0, 402);
            this.lciTodos.MaxSize = new System.Drawing.Size(63, 29);
            this.lciTodos.MinSize = new System.Drawing.Size(63, 29);
            this.lciTodos.Name = "lciTodos";
            this.lciTodos.Size = new System.Drawing.Size(63, 29);
            this.lciTodos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTodos.TextSize = new System.Drawing.Size(0, 0);
            this.lciTodos.TextVisible = false;
            // 
            // lciAdvertencia
            // 
            this.lciAdvertencia.Control = this.rbConAdvertencia;
            this.lciAdvertencia.Location = new System.Drawing.Point(63, 402);
            this.lciAdvertencia.MaxSize = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.MinSize = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.Name = "lciAdvertencia";
            this.lciAdvertencia.Size = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAdvertencia.TextSize = new System.Drawing.Size(0, 0);
            this.lciAdvertencia.TextVisible = false;
            // 
            // lciCorrectos
            // 
            this.lciCorrectos.Control = this.rbCorrectos;
            this.lciCorrectos.Location = new System.Drawing.Point(175, 402);
            this.lciCorrectos.MaxSize = new System.Drawing.Size(76, 29);
            this.lciCorrectos.MinSize = new System.Drawing.Size(76, 29);
            this.lciCorrectos.Name = "lciCorrectos";
            this.lciCorrectos.Size = new System.Drawing.Size(76, 29);
            this.lciCorrectos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCorrectos.TextSize = new System.Drawing.Size(0, 0);
            this.lciCorrectos.TextVisible = false;
            // 
            // lciErrores
            // 
            this.lciErrores.Control = this.rbConError;
            this.lciErrores.Location = new System.Drawing.Point(251, 402);
            this.lciErrores.MaxSize = new System.Drawing.Size(90, 29);
            this.lciErrores.MinSize = new System.Drawing.Size(90, 29);
            this.lciErrores.Name = "lciErrores";
            this.lciErrores.Size = new System.Drawing.Size(90, 29);
            this.lciErrores.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciErrores.TextSize = new System.Drawing.Size(0, 0);
            this.lciErrores.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.flpBotones;
            this.layoutControlItem15.Location = new System.Drawing.Point(341, 402);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(779, 29);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deFechaCarga);
            this.layoutControl1.Controls.Add(this.sleResponsable);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 48);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(1126, 36);
            this.layoutControl1.TabIndex = 54;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // deFechaCarga
            // 
            this.deFechaCarga.EditValue = new System.DateTime(2023, 3, 2, 0, 0, 0, 0);
            this.deFechaCarga.EnterMoveNextControl = true;
            this.deFechaCarga.Location = new System.Drawing.Point(93, 7);
            this.deFechaCarga.Name = "deFechaCarga";
            this.deFechaCarga.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.deFechaCarga.Properties.Appearance.Options.UseFont = true;
            this.deFechaCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaCarga.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFechaCarga.Size = new System.Drawing.Size(137, 22);
            this.deFechaCarga.StyleController = this.layoutControl1;
            this.deFechaCarga.TabIndex = 0;
            this.deFechaCarga.EditValueChanged += new System.EventHandler(this.deFechaCarga_EditValueChanged);
            this.deFechaCarga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deFechaCarga_KeyDown);
            // 
            // sleResponsable
            // 
            this.sleResponsable.Location = new System.Drawing.Point(330, 7);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView2;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(285, 22);
            this.sleResponsable.StyleController = this.layoutControl1;
            this.sleResponsable.TabIndex = 6;
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(805, 7);
            this.meNotas.Margin = new System.Windows.Forms.Padding(0);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(314, 22);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCabeceraCarga});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1126, 36);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcgCabeceraCarga
            // 
            this.lcgCabeceraCarga.GroupBordersVisible = false;
            this.lcgCabeceraCarga.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFechaCarga,
            this.lciResponsable,
            this.lciNotas});
            this.lcgCabeceraCarga.Location = new System.Drawing.Point(0, 0);
            this.lcgCabeceraCarga.Name = "lcgCabeceraCarga";
            this.lcgCabeceraCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgCabeceraCarga.Size = new System.Drawing.Size(1122, 32);
            this.lcgCabeceraCarga.Text = "Información de la Carga";
            // 
            // lciFechaCarga
            // 
            this.lciFechaCarga.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciFechaCarga.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaCarga.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaCarga.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaCarga.Control = this.deFechaCarga;
            this.lciFechaCarga.Location = new System.Drawing.Point(0, 0);
            this.lciFechaCarga.MinSize = new System.Drawing.Size(213, 26);
            this.lciFechaCarga.Name = "lciFechaCarga";
            this.lciFechaCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciFechaCarga.Size = new System.Drawing.Size(233, 32);
            this.lciFechaCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaCarga.Text = "Fecha Carga:";
            this.lciFechaCarga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciFechaCarga.TextSize = new System.Drawing.Size(81, 16);
            this.lciFechaCarga.TextToControlDistance = 5;
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(233, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciResponsable.Size = new System.Drawing.Size(385, 32);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(85, 16);
            this.lciResponsable.TextToControlDistance = 5;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(618, 0);
            this.lciNotas.MinSize = new System.Drawing.Size(50, 25);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciNotas.Size = new System.Drawing.Size(504, 32);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Observaciones de la Carga:";
            this.lciNotas.TextSize = new System.Drawing.Size(168, 16);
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
            this.tabFormControl1.Location = new System.Drawing.Point(5, 5);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.Size = new System.Drawing.Size(1132, 71);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 49;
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
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 76);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(1132, 563);
            this.tabFormContentContainer1.TabIndex = 50;
            // 
            // FrmCargaEventoUbreNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 644);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Name = "FrmCargaEventoUbreNEW";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Carga de Patologías de Ubre";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCargaEventoUbreNEW_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCargaEventoUbreNEW_FormClosing);
            this.tlpContenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpDetalle.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.flpBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdvertencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCorrectos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciErrores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCabeceraCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private DevExpress.XtraEditors.SimpleButton sbEditar;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciTodos;
        private DevExpress.XtraLayout.LayoutControlItem lciAdvertencia;
        private DevExpress.XtraLayout.LayoutControlItem lciCorrectos;
        private DevExpress.XtraLayout.LayoutControlItem lciErrores;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCabeceraCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiBorrarCarga;
        private DevExpress.XtraBars.Navigation.NavButton bbiCabeceraExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiCaravana;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionar;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarSW;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    }
}
