namespace DXApp.Forms.GestionCampanias
{
    partial class FrmGestionCampanias
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGestionCampanias));
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltrosDeBusqueda = new DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.meFiltros = new DevExpress.XtraEditors.MemoEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiExporttoPDF = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExporttoHTML = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExporttoMHT = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExporttoDOCX = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExporttoXLS = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExporttoXLSX = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExporttoRTF = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExporttoText = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiModificar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConsultar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfiguracionDeColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExporttoCSV = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSeleccionarPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNuevaPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminarPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardarCambiosEnPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.bbSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportarPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportarPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFiltrar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOcultarPanel = new DevExpress.XtraBars.BarButtonItem();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgPlantilla = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSalidas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ucCampanias = new DXApp.Forms.UserControl.UCCampanias();
            this.tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFiltros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.BackColor = System.Drawing.Color.White;
            this.tlpContenido.ColumnCount = 2;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpContenido.Controls.Add(this.panelFiltrosDeBusqueda, 0, 1);
            this.tlpContenido.Controls.Add(this.gcResultadosDeBusqueda, 0, 2);
            this.tlpContenido.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tlpContenido.Controls.Add(this.ribbonStatusBar1, 0, 3);
            this.tlpContenido.Controls.Add(this.ucCampanias, 1, 2);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(0, 158);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 4;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContenido.Size = new System.Drawing.Size(1174, 492);
            this.tlpContenido.TabIndex = 32;
            // 
            // panelFiltrosDeBusqueda
            // 
            this.panelFiltrosDeBusqueda.Cant = 0;
            this.panelFiltrosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltrosDeBusqueda.Filtro = null;
            this.panelFiltrosDeBusqueda.FiltrosAplicados = null;
            this.panelFiltrosDeBusqueda.Inicial = false;
            this.panelFiltrosDeBusqueda.Location = new System.Drawing.Point(3, 33);
            this.panelFiltrosDeBusqueda.Name = "panelFiltrosDeBusqueda";
            this.panelFiltrosDeBusqueda.Origen = 0;
            this.panelFiltrosDeBusqueda.Size = new System.Drawing.Size(698, 1);
            this.panelFiltrosDeBusqueda.TabIndex = 107;
            this.panelFiltrosDeBusqueda.TipoDeEntidad = null;
            this.panelFiltrosDeBusqueda.UCFiltro = null;
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(0, 30);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Margin = new System.Windows.Forms.Padding(0);
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(704, 432);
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
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsView.EnableAppearanceEvenRow = true;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvResultadosDeBusqueda_ColumnWidthChanged);
            this.gvResultadosDeBusqueda.ColumnChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnChanged);
            this.gvResultadosDeBusqueda.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnPositionChanged);
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 620F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 766F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.meFiltros, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(704, 30);
            this.tableLayoutPanel1.TabIndex = 56;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Lato", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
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
            this.lcTitulo.Size = new System.Drawing.Size(620, 30);
            this.lcTitulo.TabIndex = 56;
            this.lcTitulo.Text = "Gestion de Campañas";
            // 
            // meFiltros
            // 
            this.meFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meFiltros.Enabled = false;
            this.meFiltros.Location = new System.Drawing.Point(623, 3);
            this.meFiltros.MenuManager = this.ribbon;
            this.meFiltros.Name = "meFiltros";
            this.meFiltros.Properties.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.meFiltros.Properties.Appearance.Options.UseForeColor = true;
            this.meFiltros.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.meFiltros.Size = new System.Drawing.Size(760, 24);
            this.meFiltros.TabIndex = 58;
            this.meFiltros.Visible = false;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiExporttoPDF,
            this.bbiExporttoHTML,
            this.bbiExporttoMHT,
            this.bbiExporttoDOCX,
            this.bbiExporttoXLS,
            this.bbiExporttoXLSX,
            this.bbiExporttoRTF,
            this.bbiExporttoText,
            this.bbiNuevo,
            this.bbiModificar,
            this.bbiConsultar,
            this.bbiEliminar,
            this.bbiConfiguracionDeColumnas,
            this.bbiImprimir,
            this.bbiExporttoCSV,
            this.bbiSeleccionarPlantilla,
            this.bbiNuevaPlantilla,
            this.bbiEliminarPlantilla,
            this.bbiGuardarCambiosEnPlantilla,
            this.bbSalir,
            this.bbiSalir,
            this.bbiExportarPlantilla,
            this.bbiImportarPlantilla,
            this.bbiFiltrar,
            this.bbiOcultarPanel});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 36;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbon.Size = new System.Drawing.Size(1174, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // bbiExporttoPDF
            // 
            this.bbiExporttoPDF.Id = 25;
            this.bbiExporttoPDF.Name = "bbiExporttoPDF";
            // 
            // bbiExporttoHTML
            // 
            this.bbiExporttoHTML.Id = 26;
            this.bbiExporttoHTML.Name = "bbiExporttoHTML";
            // 
            // bbiExporttoMHT
            // 
            this.bbiExporttoMHT.Id = 27;
            this.bbiExporttoMHT.Name = "bbiExporttoMHT";
            // 
            // bbiExporttoDOCX
            // 
            this.bbiExporttoDOCX.Id = 28;
            this.bbiExporttoDOCX.Name = "bbiExporttoDOCX";
            // 
            // bbiExporttoXLS
            // 
            this.bbiExporttoXLS.Id = 29;
            this.bbiExporttoXLS.Name = "bbiExporttoXLS";
            // 
            // bbiExporttoXLSX
            // 
            this.bbiExporttoXLSX.Id = 30;
            this.bbiExporttoXLSX.Name = "bbiExporttoXLSX";
            // 
            // bbiExporttoRTF
            // 
            this.bbiExporttoRTF.Id = 31;
            this.bbiExporttoRTF.Name = "bbiExporttoRTF";
            // 
            // bbiExporttoText
            // 
            this.bbiExporttoText.Id = 32;
            this.bbiExporttoText.Name = "bbiExporttoText";
            // 
            // bbiNuevo
            // 
            this.bbiNuevo.Caption = "Nuevo";
            this.bbiNuevo.Id = 1;
            this.bbiNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiNuevo.ImageOptions.SvgImage")));
            this.bbiNuevo.Name = "bbiNuevo";
            this.bbiNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNuevo_ItemClick);
            // 
            // bbiModificar
            // 
            this.bbiModificar.Caption = "Modificar";
            this.bbiModificar.Id = 2;
            this.bbiModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiModificar.ImageOptions.SvgImage")));
            this.bbiModificar.Name = "bbiModificar";
            this.bbiModificar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiModificar_ItemClick);
            // 
            // bbiConsultar
            // 
            this.bbiConsultar.Caption = "Consultar";
            this.bbiConsultar.Id = 3;
            this.bbiConsultar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiConsultar.ImageOptions.SvgImage")));
            this.bbiConsultar.Name = "bbiConsultar";
            this.bbiConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConsultar_ItemClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Eliminar";
            this.bbiEliminar.Enabled = false;
            this.bbiEliminar.Id = 4;
            this.bbiEliminar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEliminar.ImageOptions.SvgImage")));
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // bbiConfiguracionDeColumnas
            // 
            this.bbiConfiguracionDeColumnas.Caption = "Configurar Columnas";
            this.bbiConfiguracionDeColumnas.Id = 6;
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiConfiguracionDeColumnas.ImageOptions.SvgImage")));
            this.bbiConfiguracionDeColumnas.Name = "bbiConfiguracionDeColumnas";
            this.bbiConfiguracionDeColumnas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfiguracionDeColumnas_ItemClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Caption = "Imprimir";
            this.bbiImprimir.Id = 8;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.Name = "bbiImprimir";
            this.bbiImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImprimir_ItemClick);
            // 
            // bbiExporttoCSV
            // 
            this.bbiExporttoCSV.Id = 33;
            this.bbiExporttoCSV.Name = "bbiExporttoCSV";
            // 
            // bbiSeleccionarPlantilla
            // 
            this.bbiSeleccionarPlantilla.Caption = "Seleccionar Plantilla";
            this.bbiSeleccionarPlantilla.Id = 14;
            this.bbiSeleccionarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSeleccionarPlantilla.ImageOptions.SvgImage")));
            this.bbiSeleccionarPlantilla.Name = "bbiSeleccionarPlantilla";
            this.bbiSeleccionarPlantilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSeleccionarPlantilla_ItemClick);
            // 
            // bbiNuevaPlantilla
            // 
            this.bbiNuevaPlantilla.Caption = "Nueva Plantilla";
            this.bbiNuevaPlantilla.Id = 15;
            this.bbiNuevaPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiNuevaPlantilla.ImageOptions.SvgImage")));
            this.bbiNuevaPlantilla.Name = "bbiNuevaPlantilla";
            this.bbiNuevaPlantilla.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiNuevaPlantilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNuevaPlantilla_ItemClick);
            // 
            // bbiEliminarPlantilla
            // 
            this.bbiEliminarPlantilla.Caption = "Eliminar Plantilla";
            this.bbiEliminarPlantilla.Id = 16;
            this.bbiEliminarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEliminarPlantilla.ImageOptions.SvgImage")));
            this.bbiEliminarPlantilla.Name = "bbiEliminarPlantilla";
            this.bbiEliminarPlantilla.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiEliminarPlantilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminarPlantilla_ItemClick);
            // 
            // bbiGuardarCambiosEnPlantilla
            // 
            this.bbiGuardarCambiosEnPlantilla.Caption = "Guardar Plantilla";
            this.bbiGuardarCambiosEnPlantilla.Id = 17;
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage")));
            this.bbiGuardarCambiosEnPlantilla.Name = "bbiGuardarCambiosEnPlantilla";
            this.bbiGuardarCambiosEnPlantilla.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiGuardarCambiosEnPlantilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarCambiosEnPlantilla_ItemClick);
            // 
            // bbSalir
            // 
            this.bbSalir.Caption = "Salir";
            this.bbSalir.Id = 19;
            this.bbSalir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSalir.ImageOptions.Image")));
            this.bbSalir.Name = "bbSalir";
            // 
            // bbiSalir
            // 
            this.bbiSalir.Caption = "Cerrar";
            this.bbiSalir.Id = 22;
            this.bbiSalir.ImageOptions.Image = global::DXApp.Properties.Resources.walking_16x162;
            this.bbiSalir.ImageOptions.LargeImage = global::DXApp.Properties.Resources.walking_32x322;
            this.bbiSalir.Name = "bbiSalir";
            this.bbiSalir.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bbiExportarPlantilla
            // 
            this.bbiExportarPlantilla.Caption = "Exportar Plantilla";
            this.bbiExportarPlantilla.Id = 23;
            this.bbiExportarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExportarPlantilla.ImageOptions.SvgImage")));
            this.bbiExportarPlantilla.Name = "bbiExportarPlantilla";
            this.bbiExportarPlantilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportarPlantilla_ItemClick);
            // 
            // bbiImportarPlantilla
            // 
            this.bbiImportarPlantilla.Caption = "Importar Plantilla";
            this.bbiImportarPlantilla.Id = 24;
            this.bbiImportarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarPlantilla.ImageOptions.SvgImage")));
            this.bbiImportarPlantilla.Name = "bbiImportarPlantilla";
            this.bbiImportarPlantilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportarPlantilla_ItemClick);
            // 
            // bbiFiltrar
            // 
            this.bbiFiltrar.Caption = "Filtro";
            this.bbiFiltrar.Id = 34;
            this.bbiFiltrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiFiltrar.ImageOptions.SvgImage")));
            this.bbiFiltrar.Name = "bbiFiltrar";
            this.bbiFiltrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFiltrar_ItemClick);
            // 
            // bbiOcultarPanel
            // 
            this.bbiOcultarPanel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiOcultarPanel.Caption = "Ocultar Panel Lateral";
            this.bbiOcultarPanel.Id = 35;
            this.bbiOcultarPanel.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bbiOcultarPanel.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiOcultarPanel.Name = "bbiOcultarPanel";
            this.bbiOcultarPanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOcultarPanel_ItemClick);
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.rpgPlantilla,
            this.rpgSalidas,
            this.ribbonPageGroup2});
            this.rpInicio.MergeOrder = 0;
            this.rpInicio.Name = "rpInicio";
            this.rpInicio.Text = "Inicio";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiNuevo);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiModificar);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiConsultar);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiEliminar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Inicio";
            // 
            // rpgPlantilla
            // 
            this.rpgPlantilla.ItemLinks.Add(this.bbiSeleccionarPlantilla);
            this.rpgPlantilla.ItemLinks.Add(this.bbiConfiguracionDeColumnas);
            this.rpgPlantilla.ItemLinks.Add(this.bbiNuevaPlantilla);
            this.rpgPlantilla.ItemLinks.Add(this.bbiEliminarPlantilla);
            this.rpgPlantilla.ItemLinks.Add(this.bbiGuardarCambiosEnPlantilla);
            this.rpgPlantilla.ItemLinks.Add(this.bbiExportarPlantilla);
            this.rpgPlantilla.ItemLinks.Add(this.bbiImportarPlantilla);
            this.rpgPlantilla.Name = "rpgPlantilla";
            this.rpgPlantilla.Text = "Plantilla";
            // 
            // rpgSalidas
            // 
            this.rpgSalidas.ItemLinks.Add(this.bbiImprimir);
            this.rpgSalidas.Name = "rpgSalidas";
            this.rpgSalidas.Text = "Salidas";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiFiltrar);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Buscar";
            // 
            // ribbonStatusBar1
            // 
            this.tlpContenido.SetColumnSpan(this.ribbonStatusBar1, 2);
            this.ribbonStatusBar1.ItemLinks.Add(this.bbiOcultarPanel);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(3, 465);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1168, 27);
            // 
            // ucCampanias
            // 
            this.ucCampanias.AutoScroll = true;
            this.ucCampanias.AutoSize = true;
            this.ucCampanias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCampanias.Location = new System.Drawing.Point(709, 30);
            this.ucCampanias.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ucCampanias.myCampania = null;
            this.ucCampanias.Name = "ucCampanias";
            this.ucCampanias.Size = new System.Drawing.Size(465, 432);
            this.ucCampanias.TabIndex = 66;
            // 
            // FrmGestionCampanias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1174, 650);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.ribbon);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__campañas;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.Name = "FrmGestionCampanias";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "FrmGestionCampanias";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGCampanias_FormClosing);
            this.Load += new System.EventHandler(this.FrmGestionCampanias_Load);
            this.tlpContenido.ResumeLayout(false);
            this.tlpContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFiltros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.MemoEdit meFiltros;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoPDF;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoHTML;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoMHT;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoDOCX;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoXLS;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoXLSX;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoRTF;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoText;
        private DevExpress.XtraBars.BarButtonItem bbiNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiModificar;
        private DevExpress.XtraBars.BarButtonItem bbiConsultar;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiConfiguracionDeColumnas;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private DevExpress.XtraBars.BarButtonItem bbiExporttoCSV;
        private DevExpress.XtraBars.BarButtonItem bbiSeleccionarPlantilla;
        private DevExpress.XtraBars.BarButtonItem bbiNuevaPlantilla;
        private DevExpress.XtraBars.BarButtonItem bbiEliminarPlantilla;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarCambiosEnPlantilla;
        private DevExpress.XtraBars.BarButtonItem bbSalir;
        private DevExpress.XtraBars.BarButtonItem bbiSalir;
        private DevExpress.XtraBars.BarButtonItem bbiExportarPlantilla;
        private DevExpress.XtraBars.BarButtonItem bbiImportarPlantilla;
        private DevExpress.XtraBars.BarButtonItem bbiFiltrar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPlantilla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSalidas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DXApp.Forms.UserControl.UCCampanias ucCampanias;
        private DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda panelFiltrosDeBusqueda;
        private DevExpress.XtraBars.BarButtonItem bbiOcultarPanel;
    }
}
