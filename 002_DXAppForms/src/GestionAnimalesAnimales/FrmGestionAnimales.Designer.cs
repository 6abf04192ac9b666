namespace DXApp.Forms.GestionAnimalesAnimales
{
    partial class FrmGestionAnimales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGestionAnimales));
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
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiConsultar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiSeleccionarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiConfiguracionDeColumnas = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambiosEnPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiExportarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiFiltrar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiActualizar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiPanelLateral = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.meFiltros = new DevExpress.XtraEditors.MemoEdit();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelFiltrosDeBusqueda = new DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda();
            this.tileNavCategory1 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.lcFiltros = new DevExpress.XtraEditors.LabelControl();
            this.ucIndicadoresAnimalFicha = new DXApp.Forms.UserControl.UCIndicadoresFichaNEW();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFiltros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tlpContenido.SuspendLayout();
            this.SuspendLayout();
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
            this.tabFormControl1.Location = new System.Drawing.Point(5, 5);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(1188, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 31;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            this.tabFormControl1.Click += new System.EventHandler(this.tabFormControl1_Click);
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiModificar);
            this.tileNavPane1.Buttons.Add(this.bbiConsultar);
            this.tileNavPane1.Buttons.Add(this.bbiSeleccionarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiConfiguracionDeColumnas);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambiosEnPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiExportarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiImportarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiImprimir);
            this.tileNavPane1.Buttons.Add(this.bbiFiltrar);
            this.tileNavPane1.Buttons.Add(this.bbiActualizar);
            this.tileNavPane1.Buttons.Add(this.bbiPanelLateral);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tlpContenido.SetColumnSpan(this.tileNavPane1, 2);
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory2";
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1188, 45);
            this.tileNavPane1.TabIndex = 112;
            this.tileNavPane1.Click += new System.EventHandler(this.tileNavPane1_Click);
            // 
            // bbiNuevo
            // 
            this.bbiNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiNuevo.Caption = null;
            this.bbiNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiNuevo.ImageOptions.SvgImage")));
            this.bbiNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiNuevo.Name = "bbiNuevo";
            toolTipItem1.Text = "Nuevo";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiNuevo.SuperTip = superToolTip1;
            this.bbiNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiNuevo_ElementClick);
            // 
            // bbiModificar
            // 
            this.bbiModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiModificar.Caption = null;
            this.bbiModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiModificar.ImageOptions.SvgImage")));
            this.bbiModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiModificar.Name = "bbiModificar";
            toolTipItem2.Text = "Editar";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiModificar.SuperTip = superToolTip2;
            this.bbiModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiModificar_ElementClick);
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
            // bbiSeleccionarPlantilla
            // 
            this.bbiSeleccionarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiSeleccionarPlantilla.Caption = null;
            this.bbiSeleccionarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSeleccionarPlantilla.ImageOptions.SvgImage")));
            this.bbiSeleccionarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiSeleccionarPlantilla.Name = "bbiSeleccionarPlantilla";
            toolTipItem4.Text = "Gestionar Plantillas...";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiSeleccionarPlantilla.SuperTip = superToolTip4;
            this.bbiSeleccionarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSeleccionarPlantilla_ElementClick);
            // 
            // bbiConfiguracionDeColumnas
            // 
            this.bbiConfiguracionDeColumnas.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiConfiguracionDeColumnas.Caption = null;
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiConfiguracionDeColumnas.ImageOptions.SvgImage")));
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiConfiguracionDeColumnas.Name = "bbiConfiguracionDeColumnas";
            toolTipItem5.Text = "Configurar Columnas";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiConfiguracionDeColumnas.SuperTip = superToolTip5;
            this.bbiConfiguracionDeColumnas.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiConfiguracionDeColumnas_ElementClick);
            // 
            // bbiGuardarCambiosEnPlantilla
            // 
            this.bbiGuardarCambiosEnPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambiosEnPlantilla.Caption = null;
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage")));
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambiosEnPlantilla.Name = "bbiGuardarCambiosEnPlantilla";
            toolTipItem6.Text = "Guardar Cambios en la Pllantilla Seleccionada";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiGuardarCambiosEnPlantilla.SuperTip = superToolTip6;
            this.bbiGuardarCambiosEnPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambiosEnPlantilla_ElementClick);
            // 
            // bbiExportarPlantilla
            // 
            this.bbiExportarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiExportarPlantilla.Caption = null;
            this.bbiExportarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExportarPlantilla.ImageOptions.SvgImage")));
            this.bbiExportarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiExportarPlantilla.Name = "bbiExportarPlantilla";
            toolTipItem7.Text = "Exportar la Plantilla Seleccionada";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiExportarPlantilla.SuperTip = superToolTip7;
            this.bbiExportarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExportarPlantilla_ElementClick);
            // 
            // bbiImportarPlantilla
            // 
            this.bbiImportarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarPlantilla.Caption = null;
            this.bbiImportarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarPlantilla.ImageOptions.SvgImage")));
            this.bbiImportarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarPlantilla.Name = "bbiImportarPlantilla";
            toolTipItem8.Text = "Importar una Plantilla";
            superToolTip8.Items.Add(toolTipItem8);
            this.bbiImportarPlantilla.SuperTip = superToolTip8;
            this.bbiImportarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImportarPlantilla_ElementClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImprimir.Caption = null;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImprimir.Name = "bbiImprimir";
            toolTipItem9.Text = "Imprimir";
            superToolTip9.Items.Add(toolTipItem9);
            this.bbiImprimir.SuperTip = superToolTip9;
            this.bbiImprimir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbiFiltrar
            // 
            this.bbiFiltrar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiFiltrar.Caption = null;
            this.bbiFiltrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiFiltrar.ImageOptions.SvgImage")));
            this.bbiFiltrar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiFiltrar.Name = "bbiFiltrar";
            toolTipItem10.Text = "Aplicar Filtros de Búsqueda";
            superToolTip10.Items.Add(toolTipItem10);
            this.bbiFiltrar.SuperTip = superToolTip10;
            this.bbiFiltrar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiFiltrar_ElementClick);
            // 
            // bbiActualizar
            // 
            this.bbiActualizar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiActualizar.Caption = null;
            this.bbiActualizar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiActualizar.ImageOptions.SvgImage")));
            this.bbiActualizar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiActualizar.Name = "bbiActualizar";
            toolTipItem11.Text = "Actualizar Búsqueda";
            superToolTip11.Items.Add(toolTipItem11);
            this.bbiActualizar.SuperTip = superToolTip11;
            this.bbiActualizar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiActualizar_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbNuevoSalir.ImageOptions.SvgImage")));
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem12.Text = "Salir de Gestión de Animales";
            superToolTip12.Items.Add(toolTipItem12);
            this.bbNuevoSalir.SuperTip = superToolTip12;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSalirNuevo_ElementClick);
            // 
            // bbiPanelLateral
            // 
            this.bbiPanelLateral.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiPanelLateral.Caption = null;
            this.bbiPanelLateral.ImageOptions.SvgImage = global::DXApp.Properties.Resources.font_icon60698;
            this.bbiPanelLateral.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiPanelLateral.Name = "bbiPanelLateral";
            toolTipItem13.Text = "Ocultar / Mostrar Panel Lateral";
            superToolTip13.Items.Add(toolTipItem13);
            this.bbiPanelLateral.SuperTip = superToolTip13;
            this.bbiPanelLateral.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiPanelLateral_ElementClick);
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
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            this.tabFormPage1.Visible = false;
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 36);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(1188, 558);
            this.tabFormContentContainer1.TabIndex = 32;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tlpContenido.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.meFiltros, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1188, 34);
            this.tableLayoutPanel1.TabIndex = 56;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            this.lcTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(0, 0);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(831, 34);
            this.lcTitulo.TabIndex = 56;
            this.lcTitulo.Text = "GESTION DE ANIMALES";
            // 
            // meFiltros
            // 
            this.meFiltros.Enabled = false;
            this.meFiltros.Location = new System.Drawing.Point(834, 3);
            this.meFiltros.Name = "meFiltros";
            this.meFiltros.Properties.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.meFiltros.Properties.Appearance.Options.UseForeColor = true;
            this.meFiltros.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.meFiltros.Size = new System.Drawing.Size(171, 24);
            this.meFiltros.TabIndex = 58;
            this.meFiltros.Visible = false;
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(0, 109);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Margin = new System.Windows.Forms.Padding(0);
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(831, 449);
            this.gcResultadosDeBusqueda.TabIndex = 64;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cvResultadosDeBusqueda,
            this.gridView2,
            this.gridView1});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvResultadosDeBusqueda.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsView.EnableAppearanceEvenRow = true;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvResultadosDeBusqueda_ColumnWidthChanged);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            this.gvResultadosDeBusqueda.ColumnChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnChanged);
            this.gvResultadosDeBusqueda.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnPositionChanged);
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            this.gvResultadosDeBusqueda.ColumnFilterChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnFilterChanged);
            this.gvResultadosDeBusqueda.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvResultadosDeBusqueda_CustomColumnSort);
            this.gvResultadosDeBusqueda.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_CustomColumnDisplayText);
            // 
            // cvResultadosDeBusqueda
            // 
            this.cvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            this.cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            this.cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcResultadosDeBusqueda;
            this.gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcResultadosDeBusqueda;
            this.gridView1.Name = "gridView1";
            // 
            // panelFiltrosDeBusqueda
            // 
            this.panelFiltrosDeBusqueda.Cant = 0;
            this.panelFiltrosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltrosDeBusqueda.EstadoAnimalId = null;
            this.panelFiltrosDeBusqueda.FechaDesde = new System.DateTime(2025, 4, 21, 12, 8, 38, 919);
            this.panelFiltrosDeBusqueda.FechaHasta = new System.DateTime(2025, 5, 21, 12, 8, 38, 919);
            this.panelFiltrosDeBusqueda.Filtro = null;
            this.panelFiltrosDeBusqueda.FiltrosAplicados = null;
            this.panelFiltrosDeBusqueda.Inicial = false;
            this.panelFiltrosDeBusqueda.Location = new System.Drawing.Point(3, 112);
            this.panelFiltrosDeBusqueda.LoteId = null;
            this.panelFiltrosDeBusqueda.Name = "panelFiltrosDeBusqueda";
            this.panelFiltrosDeBusqueda.Origen = 0;
            this.panelFiltrosDeBusqueda.Size = new System.Drawing.Size(825, 1);
            this.panelFiltrosDeBusqueda.TabIndex = 69;
            this.panelFiltrosDeBusqueda.TipoDeEntidad = null;
            this.panelFiltrosDeBusqueda.TipoEventoId = null;
            this.panelFiltrosDeBusqueda.UCFiltro = null;
            // 
            // tileNavCategory1
            // 
            this.tileNavCategory1.Name = "tileNavCategory1";
            // 
            // 
            // 
            this.tileNavCategory1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tlpContenido
            // 
            this.tlpContenido.BackColor = System.Drawing.Color.White;
            this.tlpContenido.ColumnCount = 2;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.lcFiltros, 0, 2);
            this.tlpContenido.Controls.Add(this.panelFiltrosDeBusqueda, 0, 3);
            this.tlpContenido.Controls.Add(this.gcResultadosDeBusqueda, 0, 4);
            this.tlpContenido.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpContenido.Controls.Add(this.ucIndicadoresAnimalFicha, 1, 4);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(5, 36);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 5;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Size = new System.Drawing.Size(1188, 558);
            this.tlpContenido.TabIndex = 29;
            // 
            // lcFiltros
            // 
            this.lcFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.lcFiltros.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcFiltros.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcFiltros.Appearance.Options.UseBackColor = true;
            this.lcFiltros.Appearance.Options.UseFont = true;
            this.lcFiltros.Appearance.Options.UseForeColor = true;
            this.lcFiltros.Appearance.Options.UseTextOptions = true;
            this.lcFiltros.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcFiltros.AutoEllipsis = true;
            this.lcFiltros.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpContenido.SetColumnSpan(this.lcFiltros, 2);
            this.lcFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcFiltros.Location = new System.Drawing.Point(3, 82);
            this.lcFiltros.Name = "lcFiltros";
            this.lcFiltros.Size = new System.Drawing.Size(1182, 24);
            this.lcFiltros.TabIndex = 118;
            // 
            // ucIndicadoresAnimalFicha
            // 
            this.ucIndicadoresAnimalFicha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIndicadoresAnimalFicha.Location = new System.Drawing.Point(831, 109);
            this.ucIndicadoresAnimalFicha.Margin = new System.Windows.Forms.Padding(0);
            this.ucIndicadoresAnimalFicha.MyAni = null;
            this.ucIndicadoresAnimalFicha.Name = "ucIndicadoresAnimalFicha";
            this.ucIndicadoresAnimalFicha.Padding = new System.Windows.Forms.Padding(5);
            this.ucIndicadoresAnimalFicha.Size = new System.Drawing.Size(357, 449);
            this.ucIndicadoresAnimalFicha.TabIndex = 113;
            // 
            // FrmGestionAnimales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 599);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionAnimales.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.Name = "FrmGestionAnimales";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Animales";
            this.Activated += new System.EventHandler(this.FrmGestionAnimales_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGestionAnimales_FormClosing);
            this.Load += new System.EventHandler(this.FrmGestionAnimales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFiltros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tlpContenido.ResumeLayout(false);
            this.tlpContenido.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiConsultar;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionarPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiConfiguracionDeColumnas;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambiosEnPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiExportarPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiFiltrar;
        private DevExpress.XtraBars.Navigation.NavButton bbiActualizar;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda panelFiltrosDeBusqueda;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.MemoEdit meFiltros;
        private DXApp.Forms.UserControl.UCIndicadoresFichaNEW ucIndicadoresAnimalFicha;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory1;
        public DevExpress.XtraEditors.LabelControl lcFiltros;
    }
}
