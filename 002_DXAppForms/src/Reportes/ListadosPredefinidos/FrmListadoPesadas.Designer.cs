namespace DXApp.Forms.Reportes.ListadosPredefinidos {
    public partial class FrmListadoPesadas : DevExpress.XtraBars.TabForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoPesadas));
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiSeleccionarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiConfiguracionDeColumnas = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambiosEnPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiExportarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiFiltrar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.lcFiltros = new DevExpress.XtraEditors.LabelControl();
            this.xtcListado = new DevExpress.XtraTab.XtraTabControl();
            this.xtpListado = new DevExpress.XtraTab.XtraTabPage();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpResumen = new DevExpress.XtraTab.XtraTabPage();
            this.gcPesadas = new DevExpress.XtraGrid.GridControl();
            this.gvPesadas = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIdentificacion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPeso = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PESADAANTERIOR = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPesoAnterior = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDias = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGDN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpTotales = new DevExpress.XtraTab.XtraTabPage();
            this.ucGraficoPesadas = new DXApp.Forms.UserControl.UCGraficoPesadas();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.meFiltros = new DevExpress.XtraEditors.MemoEdit();
            this.panelFiltrosBusqueda = new DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOcultarPanel = new DevExpress.XtraBars.BarButtonItem();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcListado)).BeginInit();
            this.xtcListado.SuspendLayout();
            this.xtpListado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtpResumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPesadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPesadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            this.xtpTotales.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFiltros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem1.Caption = "Ocultar Panel Lateral";
            this.barButtonItem1.Id = 25;
            this.barButtonItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem2.Caption = "Ocultar Panel Lateral";
            this.barButtonItem2.Id = 45;
            this.barButtonItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.barButtonItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // tlpContenido
            // 
            this.tlpContenido.BackColor = System.Drawing.Color.White;
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.lcFiltros, 0, 3);
            this.tlpContenido.Controls.Add(this.xtcListado, 0, 4);
            this.tlpContenido.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpContenido.Controls.Add(this.panelFiltrosBusqueda, 0, 2);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(5, 36);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 5;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Size = new System.Drawing.Size(1014, 558);
            this.tlpContenido.TabIndex = 30;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiSeleccionarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiConfiguracionDeColumnas);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambiosEnPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiExportarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiImportarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiImprimir);
            this.tileNavPane1.Buttons.Add(this.bbiFiltrar);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tlpContenido.SetColumnSpan(this.tileNavPane1, 2);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1014, 45);
            this.tileNavPane1.TabIndex = 122;
            // 
            // bbiSeleccionarPlantilla
            // 
            this.bbiSeleccionarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiSeleccionarPlantilla.Caption = null;
            this.bbiSeleccionarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSeleccionarPlantilla.ImageOptions.SvgImage")));
            this.bbiSeleccionarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiSeleccionarPlantilla.Name = "bbiSeleccionarPlantilla";
            toolTipItem1.Text = "Gestionar Plantillas...";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiSeleccionarPlantilla.SuperTip = superToolTip1;
            this.bbiSeleccionarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSeleccionarPlantilla_ElementClick);
            // 
            // bbiConfiguracionDeColumnas
            // 
            this.bbiConfiguracionDeColumnas.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiConfiguracionDeColumnas.Caption = null;
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiConfiguracionDeColumnas.ImageOptions.SvgImage")));
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiConfiguracionDeColumnas.Name = "bbiConfiguracionDeColumnas";
            toolTipItem2.Text = "Configurar Columnas";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiConfiguracionDeColumnas.SuperTip = superToolTip2;
            this.bbiConfiguracionDeColumnas.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiConfiguracionDeColumnas_ElementClick);
            // 
            // bbiGuardarCambiosEnPlantilla
            // 
            this.bbiGuardarCambiosEnPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambiosEnPlantilla.Caption = null;
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage")));
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambiosEnPlantilla.Name = "bbiGuardarCambiosEnPlantilla";
            toolTipItem3.Text = "Guardar Cambios en la Pllantilla Seleccionada";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiGuardarCambiosEnPlantilla.SuperTip = superToolTip3;
            this.bbiGuardarCambiosEnPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambiosEnPlantilla_ElementClick);
            // 
            // bbiExportarPlantilla
            // 
            this.bbiExportarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiExportarPlantilla.Caption = null;
            this.bbiExportarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExportarPlantilla.ImageOptions.SvgImage")));
            this.bbiExportarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiExportarPlantilla.Name = "bbiExportarPlantilla";
            toolTipItem4.Text = "Exportar la Plantilla Seleccionada";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiExportarPlantilla.SuperTip = superToolTip4;
            this.bbiExportarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExportarPlantilla_ElementClick);
            // 
            // bbiImportarPlantilla
            // 
            this.bbiImportarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarPlantilla.Caption = null;
            this.bbiImportarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarPlantilla.ImageOptions.SvgImage")));
            this.bbiImportarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarPlantilla.Name = "bbiImportarPlantilla";
            toolTipItem5.Text = "Importar una Plantilla";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiImportarPlantilla.SuperTip = superToolTip5;
            this.bbiImportarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImportarPlantilla_ElementClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImprimir.Caption = null;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImprimir.Name = "bbiImprimir";
            toolTipItem6.Text = "Imprimir";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiImprimir.SuperTip = superToolTip6;
            this.bbiImprimir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbiFiltrar
            // 
            this.bbiFiltrar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiFiltrar.Caption = null;
            this.bbiFiltrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiFiltrar.ImageOptions.SvgImage")));
            this.bbiFiltrar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiFiltrar.Name = "bbiFiltrar";
            toolTipItem7.Text = "Aplicar Filtros de Búsqueda";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiFiltrar.SuperTip = superToolTip7;
            this.bbiFiltrar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiFiltrar_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbNuevoSalir.ImageOptions.SvgImage")));
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem8.Text = "Salir Listado de Pesadas";
            superToolTip8.Items.Add(toolTipItem8);
            this.bbNuevoSalir.SuperTip = superToolTip8;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiNuevoSalir_ElementClick);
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
            this.lcFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcFiltros.Location = new System.Drawing.Point(3, 82);
            this.lcFiltros.Name = "lcFiltros";
            this.lcFiltros.Size = new System.Drawing.Size(1008, 24);
            this.lcFiltros.TabIndex = 116;
            // 
            // xtcListado
            // 
            this.xtcListado.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.xtcListado.Appearance.Options.UseFont = true;
            this.xtcListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcListado.Location = new System.Drawing.Point(3, 112);
            this.xtcListado.Name = "xtcListado";
            this.xtcListado.SelectedTabPage = this.xtpListado;
            this.xtcListado.Size = new System.Drawing.Size(1008, 443);
            this.xtcListado.TabIndex = 79;
            this.xtcListado.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpListado,
            this.xtpResumen,
            this.xtpTotales});
            // 
            // xtpListado
            // 
            this.xtpListado.Appearance.Header.Font = new System.Drawing.Font("Lato", 10F);
            this.xtpListado.Appearance.Header.Options.UseFont = true;
            this.xtpListado.Controls.Add(this.gcResultadosDeBusqueda);
            this.xtpListado.Name = "xtpListado";
            this.xtpListado.Size = new System.Drawing.Size(1006, 415);
            this.xtpListado.Text = "Listado";
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(0, 0);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Margin = new System.Windows.Forms.Padding(0);
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(1006, 415);
            this.gcResultadosDeBusqueda.TabIndex = 66;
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
            this.gvResultadosDeBusqueda.ColumnFilterChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnFilterChanged);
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
            // xtpResumen
            // 
            this.xtpResumen.Appearance.Header.Font = new System.Drawing.Font("Roboto", 10F);
            this.xtpResumen.Appearance.Header.Options.UseFont = true;
            this.xtpResumen.Controls.Add(this.gcPesadas);
            this.xtpResumen.Name = "xtpResumen";
            this.xtpResumen.Size = new System.Drawing.Size(1006, 460);
            this.xtpResumen.Text = "Tablero";
            // 
            // gcPesadas
            // 
            this.gcPesadas.AllowDrop = true;
            this.gcPesadas.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gcPesadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPesadas.Location = new System.Drawing.Point(0, 0);
            this.gcPesadas.MainView = this.gvPesadas;
            this.gcPesadas.Margin = new System.Windows.Forms.Padding(0);
            this.gcPesadas.Name = "gcPesadas";
            this.gcPesadas.Size = new System.Drawing.Size(1006, 460);
            this.gcPesadas.TabIndex = 69;
            this.gcPesadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPesadas,
            this.gridView3,
            this.cardView1,
            this.gridView4,
            this.gridView5,
            this.tileView1,
            this.gridView18});
            // 
            // gvPesadas
            // 
            this.gvPesadas.Appearance.BandPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.BandPanel.Options.UseBackColor = true;
            this.gvPesadas.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvPesadas.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvPesadas.Appearance.DetailTip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.DetailTip.Options.UseBackColor = true;
            this.gvPesadas.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.Empty.Options.UseBackColor = true;
            this.gvPesadas.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvPesadas.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvPesadas.Appearance.FilterPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvPesadas.Appearance.FixedLine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvPesadas.Appearance.FocusedCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvPesadas.Appearance.FocusedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvPesadas.Appearance.FooterPanel.Options.UseFont = true;
            this.gvPesadas.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvPesadas.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gvPesadas.Appearance.GroupButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvPesadas.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(152)))), ((int)(((byte)(172)))));
            this.gvPesadas.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(152)))), ((int)(((byte)(172)))));
            this.gvPesadas.Appearance.GroupFooter.Font = new System.Drawing.Font("Lato", 10F);
            this.gvPesadas.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvPesadas.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvPesadas.Appearance.GroupFooter.Options.UseFont = true;
            this.gvPesadas.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gvPesadas.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPesadas.Appearance.GroupPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvPesadas.Appearance.GroupRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvPesadas.Appearance.HeaderPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvPesadas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPesadas.Appearance.HorzLine.BackColor = System.Drawing.Color.White;
            this.gvPesadas.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvPesadas.Appearance.Preview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.Preview.Options.UseBackColor = true;
            this.gvPesadas.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvPesadas.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvPesadas.Appearance.SelectedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvPesadas.Appearance.TopNewRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvPesadas.Appearance.VertLine.BackColor = System.Drawing.Color.White;
            this.gvPesadas.Appearance.VertLine.Options.UseBackColor = true;
            this.gvPesadas.Appearance.ViewCaption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPesadas.Appearance.ViewCaption.Options.UseBackColor = true;
            this.gvPesadas.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand10,
            this.gridBand1,
            this.PESADAANTERIOR,
            this.gridBand2});
            this.gvPesadas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPesadas.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIdentificacion,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.colPeso,
            this.bandedGridColumn8,
            this.colPesoAnterior,
            this.colDias,
            this.colGD,
            this.colGDN,
            this.bandedGridColumn1,
            this.bandedGridColumn7});
            this.gvPesadas.DetailHeight = 50;
            this.gvPesadas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvPesadas.GridControl = this.gcPesadas;
            this.gvPesadas.Name = "gvPesadas";
            this.gvPesadas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvPesadas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvPesadas.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gvPesadas.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvPesadas.OptionsBehavior.Editable = false;
            this.gvPesadas.OptionsBehavior.ReadOnly = true;
            this.gvPesadas.OptionsCustomization.AllowBandMoving = false;
            this.gvPesadas.OptionsCustomization.AllowBandResizing = false;
            this.gvPesadas.OptionsCustomization.AllowColumnMoving = false;
            this.gvPesadas.OptionsCustomization.AllowFilter = false;
            this.gvPesadas.OptionsCustomization.AllowGroup = false;
            this.gvPesadas.OptionsDetail.AllowZoomDetail = false;
            this.gvPesadas.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gvPesadas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPesadas.OptionsDetail.ShowDetailTabs = false;
            this.gvPesadas.OptionsDetail.SmartDetailExpand = false;
            this.gvPesadas.OptionsDetail.SmartDetailHeight = true;
            this.gvPesadas.OptionsFilter.AllowFilterEditor = false;
            this.gvPesadas.OptionsFilter.ShowCustomFunctions = DevExpress.Utils.DefaultBoolean.False;
            this.gvPesadas.OptionsPrint.AllowMultilineHeaders = true;
            this.gvPesadas.OptionsPrint.AutoWidth = false;
            this.gvPesadas.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gvPesadas.OptionsPrint.ExpandAllDetails = true;
            this.gvPesadas.OptionsPrint.ExpandAllGroups = false;
            this.gvPesadas.OptionsPrint.PrintDetails = true;
            this.gvPesadas.OptionsPrint.PrintSelectedRowsOnly = true;
            this.gvPesadas.OptionsPrint.UsePrintStyles = false;
            this.gvPesadas.OptionsSelection.CheckBoxSelectorColumnWidth = 20;
            this.gvPesadas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPesadas.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPesadas.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gvPesadas.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gvPesadas.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvPesadas.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPesadas.OptionsView.ShowFooter = true;
            this.gvPesadas.OptionsView.ShowGroupPanel = false;
            this.gvPesadas.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvPesadas.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvPesadas.PaintStyleName = "MixedXP";
            this.gvPesadas.RowHeight = 20;
            this.gvPesadas.RowSeparatorHeight = 1;
            this.gvPesadas.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvPesadas_CustomColumnDisplayText);
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.gridBand10.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridBand10.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand10.AppearanceHeader.Options.UseFont = true;
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand10.Caption = "GENERAL";
            this.gridBand10.Columns.Add(this.colIdentificacion);
            this.gridBand10.Columns.Add(this.bandedGridColumn2);
            this.gridBand10.Columns.Add(this.bandedGridColumn1);
            this.gridBand10.Columns.Add(this.bandedGridColumn3);
            this.gridBand10.Columns.Add(this.bandedGridColumn7);
            this.gridBand10.Columns.Add(this.bandedGridColumn4);
            this.gridBand10.MinWidth = 450;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.OptionsBand.AllowHotTrack = false;
            this.gridBand10.OptionsBand.AllowMove = false;
            this.gridBand10.OptionsBand.AllowPress = false;
            this.gridBand10.OptionsBand.AllowSize = false;
            this.gridBand10.OptionsBand.FixedWidth = true;
            this.gridBand10.RowCount = 2;
            this.gridBand10.VisibleIndex = 0;
            this.gridBand10.Width = 450;
            // 
            // colIdentificacion
            // 
            this.colIdentificacion.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.colIdentificacion.AppearanceCell.Options.UseFont = true;
            this.colIdentificacion.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.colIdentificacion.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colIdentificacion.AppearanceHeader.Options.UseBackColor = true;
            this.colIdentificacion.AppearanceHeader.Options.UseFont = true;
            this.colIdentificacion.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdentificacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdentificacion.Caption = "Identificación";
            this.colIdentificacion.FieldName = "RP";
            this.colIdentificacion.Name = "colIdentificacion";
            this.colIdentificacion.Visible = true;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.bandedGridColumn2.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn2.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.bandedGridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.bandedGridColumn2.AppearanceHeader.Options.UseBackColor = true;
            this.bandedGridColumn2.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.Caption = "Fecha Nac.";
            this.bandedGridColumn2.FieldName = "FechaNacimiento";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.bandedGridColumn1.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn1.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.bandedGridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.bandedGridColumn1.AppearanceHeader.Options.UseBackColor = true;
            this.bandedGridColumn1.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn1.Caption = "Sexo";
            this.bandedGridColumn1.FieldName = "Sexo";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.bandedGridColumn3.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn3.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.bandedGridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.bandedGridColumn3.AppearanceHeader.Options.UseBackColor = true;
            this.bandedGridColumn3.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.Caption = "Edad";
            this.bandedGridColumn3.FieldName = "Edad";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.bandedGridColumn7.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn7.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.bandedGridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.bandedGridColumn7.AppearanceHeader.Options.UseBackColor = true;
            this.bandedGridColumn7.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn7.Caption = "Tipo Animal";
            this.bandedGridColumn7.FieldName = "TipoAnimal";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.bandedGridColumn4.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn4.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.bandedGridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.bandedGridColumn4.AppearanceHeader.Options.UseBackColor = true;
            this.bandedGridColumn4.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn4.Caption = "Lote";
            this.bandedGridColumn4.FieldName = "Lote";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridBand1.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand1.Caption = "PESADA DEL PERIODO";
            this.gridBand1.Columns.Add(this.bandedGridColumn5);
            this.gridBand1.Columns.Add(this.bandedGridColumn6);
            this.gridBand1.Columns.Add(this.colPeso);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 1;
            this.gridBand1.Width = 225;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.bandedGridColumn5.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn5.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.bandedGridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.bandedGridColumn5.AppearanceHeader.Options.UseBackColor = true;
            this.bandedGridColumn5.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn5.Caption = "Fecha";
            this.bandedGridColumn5.FieldName = "Fecha";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.bandedGridColumn6.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn6.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.bandedGridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.bandedGridColumn6.AppearanceHeader.Options.UseBackColor = true;
            this.bandedGridColumn6.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn6.Caption = "Edad";
            this.bandedGridColumn6.FieldName = "EdadPesada";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            // 
            // colPeso
            // 
            this.colPeso.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.colPeso.AppearanceCell.Options.UseFont = true;
            this.colPeso.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.colPeso.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colPeso.AppearanceHeader.Options.UseBackColor = true;
            this.colPeso.AppearanceHeader.Options.UseFont = true;
            this.colPeso.AppearanceHeader.Options.UseTextOptions = true;
            this.colPeso.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPeso.Caption = "Peso";
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Visible = true;
            // 
            // PESADAANTERIOR
            // 
            this.PESADAANTERIOR.AppearanceHeader.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.PESADAANTERIOR.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.PESADAANTERIOR.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.PESADAANTERIOR.AppearanceHeader.Options.UseBackColor = true;
            this.PESADAANTERIOR.AppearanceHeader.Options.UseFont = true;
            this.PESADAANTERIOR.AppearanceHeader.Options.UseForeColor = true;
            this.PESADAANTERIOR.AppearanceHeader.Options.UseTextOptions = true;
            this.PESADAANTERIOR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PESADAANTERIOR.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PESADAANTERIOR.Caption = "PESADA ANTERIOR";
            this.PESADAANTERIOR.Columns.Add(this.bandedGridColumn8);
            this.PESADAANTERIOR.Columns.Add(this.colPesoAnterior);
            this.PESADAANTERIOR.Columns.Add(this.colGD);
            this.PESADAANTERIOR.Columns.Add(this.colDias);
            this.PESADAANTERIOR.Name = "PESADAANTERIOR";
            this.PESADAANTERIOR.VisibleIndex = 2;
            this.PESADAANTERIOR.Width = 300;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.bandedGridColumn8.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn8.AppearanceHeader.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.bandedGridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.bandedGridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn8.AppearanceHeader.Options.UseBackColor = true;
            this.bandedGridColumn8.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn8.Caption = "Fecha";
            this.bandedGridColumn8.FieldName = "FechaPAnterior";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            // 
            // colPesoAnterior
            // 
            this.colPesoAnterior.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.colPesoAnterior.AppearanceCell.Options.UseFont = true;
            this.colPesoAnterior.AppearanceHeader.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.colPesoAnterior.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colPesoAnterior.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colPesoAnterior.AppearanceHeader.Options.UseBackColor = true;
            this.colPesoAnterior.AppearanceHeader.Options.UseFont = true;
            this.colPesoAnterior.AppearanceHeader.Options.UseForeColor = true;
            this.colPesoAnterior.AppearanceHeader.Options.UseTextOptions = true;
            this.colPesoAnterior.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPesoAnterior.Caption = "Peso";
            this.colPesoAnterior.FieldName = "PesoPAnterior";
            this.colPesoAnterior.Name = "colPesoAnterior";
            this.colPesoAnterior.Visible = true;
            // 
            // colGD
            // 
            this.colGD.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.colGD.AppearanceCell.Options.UseFont = true;
            this.colGD.AppearanceHeader.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.colGD.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colGD.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colGD.AppearanceHeader.Options.UseBackColor = true;
            this.colGD.AppearanceHeader.Options.UseFont = true;
            this.colGD.AppearanceHeader.Options.UseForeColor = true;
            this.colGD.AppearanceHeader.Options.UseTextOptions = true;
            this.colGD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGD.Caption = "G/D";
            this.colGD.FieldName = "Ganancia";
            this.colGD.Name = "colGD";
            this.colGD.Visible = true;
            // 
            // colDias
            // 
            this.colDias.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.colDias.AppearanceCell.Options.UseFont = true;
            this.colDias.AppearanceHeader.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.colDias.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colDias.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDias.AppearanceHeader.Options.UseBackColor = true;
            this.colDias.AppearanceHeader.Options.UseFont = true;
            this.colDias.AppearanceHeader.Options.UseForeColor = true;
            this.colDias.AppearanceHeader.Options.UseTextOptions = true;
            this.colDias.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDias.Caption = "Dias";
            this.colDias.FieldName = "DiasPA";
            this.colDias.Name = "colDias";
            this.colDias.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridBand2.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "G/D ";
            this.gridBand2.Columns.Add(this.colGDN);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 3;
            this.gridBand2.Width = 75;
            // 
            // colGDN
            // 
            this.colGDN.AppearanceCell.Font = new System.Drawing.Font("Lato", 8F);
            this.colGDN.AppearanceCell.Options.UseFont = true;
            this.colGDN.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.colGDN.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colGDN.AppearanceHeader.Options.UseBackColor = true;
            this.colGDN.AppearanceHeader.Options.UseFont = true;
            this.colGDN.AppearanceHeader.Options.UseTextOptions = true;
            this.colGDN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGDN.Caption = "al Nac.";
            this.colGDN.FieldName = "GananciaNacimiento";
            this.colGDN.Name = "colGDN";
            this.colGDN.Visible = true;
            // 
            // gridView3
            // 
            this.gridView3.Appearance.Empty.Options.UseTextOptions = true;
            this.gridView3.GridControl = this.gcPesadas;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsFind.AlwaysVisible = true;
            this.gridView3.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView3.OptionsPrint.AllowMultilineHeaders = true;
            this.gridView3.OptionsPrint.AutoWidth = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.RowAutoHeight = true;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            // 
            // cardView1
            // 
            this.cardView1.GridControl = this.gcPesadas;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsBehavior.FieldAutoHeight = true;
            this.cardView1.OptionsFind.AlwaysVisible = true;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gcPesadas;
            this.gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gcPesadas;
            this.gridView5.Name = "gridView5";
            // 
            // tileView1
            // 
            this.tileView1.GridControl = this.gcPesadas;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsFind.AlwaysVisible = true;
            // 
            // gridView18
            // 
            this.gridView18.GridControl = this.gcPesadas;
            this.gridView18.Name = "gridView18";
            // 
            // xtpTotales
            // 
            this.xtpTotales.Appearance.Header.Font = new System.Drawing.Font("Roboto", 10F);
            this.xtpTotales.Appearance.Header.Options.UseFont = true;
            this.xtpTotales.Controls.Add(this.ucGraficoPesadas);
            this.xtpTotales.Name = "xtpTotales";
            this.xtpTotales.Size = new System.Drawing.Size(1006, 460);
            this.xtpTotales.Text = "Totales";
            // 
            // ucGraficoPesadas
            // 
            this.ucGraficoPesadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGraficoPesadas.ListaAnimalesPesados = null;
            this.ucGraficoPesadas.Location = new System.Drawing.Point(0, 0);
            this.ucGraficoPesadas.Margin = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.ucGraficoPesadas.Name = "ucGraficoPesadas";
            this.ucGraficoPesadas.Padding = new System.Windows.Forms.Padding(5);
            this.ucGraficoPesadas.Size = new System.Drawing.Size(1006, 460);
            this.ucGraficoPesadas.TabIndex = 72;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.meFiltros, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1014, 34);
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
            this.lcTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(0, 0);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(676, 34);
            this.lcTitulo.TabIndex = 56;
            this.lcTitulo.Text = "Gestion de Acciones";
            // 
            // meFiltros
            // 
            this.meFiltros.Enabled = false;
            this.meFiltros.Location = new System.Drawing.Point(679, 3);
            this.meFiltros.Name = "meFiltros";
            this.meFiltros.Properties.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.meFiltros.Properties.Appearance.Options.UseForeColor = true;
            this.meFiltros.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.meFiltros.Size = new System.Drawing.Size(171, 20);
            this.meFiltros.TabIndex = 58;
            this.meFiltros.Visible = false;
            // 
            // panelFiltrosBusqueda
            // 
            this.panelFiltrosBusqueda.Cant = 0;
            this.panelFiltrosBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltrosBusqueda.EstadoAnimalId = null;
            this.panelFiltrosBusqueda.FechaDesde = new System.DateTime(((long)(0)));
            this.panelFiltrosBusqueda.FechaHasta = new System.DateTime(((long)(0)));
            this.panelFiltrosBusqueda.Filtro = null;
            this.panelFiltrosBusqueda.FiltrosAplicados = null;
            this.panelFiltrosBusqueda.Inicial = false;
            this.panelFiltrosBusqueda.Location = new System.Drawing.Point(3, 82);
            this.panelFiltrosBusqueda.LoteId = null;
            this.panelFiltrosBusqueda.Name = "panelFiltrosBusqueda";
            this.panelFiltrosBusqueda.Origen = ((byte)(0));
            this.panelFiltrosBusqueda.Size = new System.Drawing.Size(1008, 1);
            this.panelFiltrosBusqueda.TabIndex = 114;
            this.panelFiltrosBusqueda.TipoDeEntidad = null;
            this.panelFiltrosBusqueda.TipoEventoId = null;
            this.panelFiltrosBusqueda.UCFiltro = null;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem4.Caption = "Ocultar Panel Lateral";
            this.barButtonItem4.Id = 45;
            this.barButtonItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.barButtonItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // bbiOcultarPanel
            // 
            this.bbiOcultarPanel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.bbiOcultarPanel.Caption = "Ocultar Panel Lateral";
            this.bbiOcultarPanel.Id = 45;
            this.bbiOcultarPanel.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.bbiOcultarPanel.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiOcultarPanel.Name = "bbiOcultarPanel";
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 5);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.True;
            this.tabFormControl1.Size = new System.Drawing.Size(1014, 31);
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
            this.tabFormPage1.Visible = false;
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 36);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(1014, 558);
            this.tabFormContentContainer1.TabIndex = 33;
            // 
            // FrmListadoPesadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 599);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Name = "FrmListadoPesadas";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.TabFormControl = this.tabFormControl1;
            this.Text = "FrmListadoPesadas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmListadoPesadas_FormClosing);
            this.Load += new System.EventHandler(this.FrmListadoPesadas_Load);
            this.tlpContenido.ResumeLayout(false);
            this.tlpContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcListado)).EndInit();
            this.xtcListado.ResumeLayout(false);
            this.xtpListado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtpResumen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPesadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPesadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            this.xtpTotales.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFiltros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem bbiOcultarPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    }
}
