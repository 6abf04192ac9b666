namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    partial class FrmEventosEnUnPeriodo
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Controles del listado de eventos en un período, dispuestos de forma simple: la barra de
        /// botones, el título y los filtros, el panel de filtros y las pestañas del listado y del resumen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.bbiOcultarPanel = new DevExpress.XtraBars.BarButtonItem();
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.meFiltros = new DevExpress.XtraEditors.MemoEdit();
            this.lcFiltros = new DevExpress.XtraEditors.LabelControl();
            this.panelFiltrosBusqueda = new DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda();
            this.xtcListado = new DevExpress.XtraTab.XtraTabControl();
            this.xtpListado = new DevExpress.XtraTab.XtraTabPage();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.xtpResumen = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView(this.gcResultadosDeBusqueda);
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView(this.gcResultadosDeBusqueda);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView(this.gcResultadosDeBusqueda);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView(this.gridControl1);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView(this.gridControl1);
            this.gridViewSubcategorias = new DevExpress.XtraGrid.Views.Grid.GridView(this.gridControl1);
            this.gridViewDetalle = new DevExpress.XtraGrid.Views.Grid.GridView(this.gridControl1);
            this.gcEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTernera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcV1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcV2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTernero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMEJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNovillo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcToro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubcategorias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalle)).BeginInit();
            this.tlpContenido.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpContenido.Controls.Add(this.panelFiltrosBusqueda, 0, 2);
            this.tlpContenido.Controls.Add(this.lcFiltros, 0, 3);
            this.tlpContenido.Controls.Add(this.xtcListado, 0, 4);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 5;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.AddRange(new DevExpress.XtraBars.Navigation.NavElement[] {
            this.bbiSeleccionarPlantilla,
            this.bbiConfiguracionDeColumnas,
            this.bbiGuardarCambiosEnPlantilla,
            this.bbiExportarPlantilla,
            this.bbiImportarPlantilla,
            this.bbiImprimir,
            this.bbiFiltrar,
            this.bbNuevoSalir});
            this.tileNavPane1.Categories.Add(this.tileNavCategory3);
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Name = "tileNavPane1";
            // 
            // bbiSeleccionarPlantilla
            // 
            this.bbiSeleccionarPlantilla.Caption = "Plantilla";
            this.bbiSeleccionarPlantilla.Name = "bbiSeleccionarPlantilla";
            this.bbiSeleccionarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSeleccionarPlantilla_ElementClick);
            // 
            // bbiConfiguracionDeColumnas
            // 
            this.bbiConfiguracionDeColumnas.Caption = "Columnas";
            this.bbiConfiguracionDeColumnas.Name = "bbiConfiguracionDeColumnas";
            this.bbiConfiguracionDeColumnas.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiConfiguracionDeColumnas_ElementClick);
            // 
            // bbiGuardarCambiosEnPlantilla
            // 
            this.bbiGuardarCambiosEnPlantilla.Caption = "Guardar";
            this.bbiGuardarCambiosEnPlantilla.Name = "bbiGuardarCambiosEnPlantilla";
            this.bbiGuardarCambiosEnPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambiosEnPlantilla_ElementClick);
            // 
            // bbiExportarPlantilla
            // 
            this.bbiExportarPlantilla.Caption = "Exportar";
            this.bbiExportarPlantilla.Name = "bbiExportarPlantilla";
            this.bbiExportarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExportarPlantilla_ElementClick);
            // 
            // bbiImportarPlantilla
            // 
            this.bbiImportarPlantilla.Caption = "Importar";
            this.bbiImportarPlantilla.Name = "bbiImportarPlantilla";
            this.bbiImportarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImportarPlantilla_ElementClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Caption = "Imprimir";
            this.bbiImprimir.Name = "bbiImprimir";
            this.bbiImprimir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbiFiltrar
            // 
            this.bbiFiltrar.Caption = "Filtrar";
            this.bbiFiltrar.Name = "bbiFiltrar";
            this.bbiFiltrar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiFiltrar_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Caption = "Salir";
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.meFiltros, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Text = "EVENTOS";
            // 
            // meFiltros
            // 
            this.meFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meFiltros.Name = "meFiltros";
            // 
            // panelFiltrosBusqueda
            // 
            this.panelFiltrosBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltrosBusqueda.Name = "panelFiltrosBusqueda";
            // 
            // lcFiltros
            // 
            this.lcFiltros.Name = "lcFiltros";
            // 
            // xtcListado
            // 
            this.xtcListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcListado.Name = "xtcListado";
            this.xtcListado.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpListado,
            this.xtpResumen});
            this.xtcListado.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcListado_SelectedPageChanged);
            // 
            // xtpListado
            // 
            this.xtpListado.Controls.Add(this.gcResultadosDeBusqueda);
            this.xtpListado.Name = "xtpListado";
            this.xtpListado.Text = "Listado";
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cvResultadosDeBusqueda,
            this.gridView2});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            this.gvResultadosDeBusqueda.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvResultadosDeBusqueda_ColumnWidthChanged);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            this.gvResultadosDeBusqueda.ColumnChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnChanged);
            this.gvResultadosDeBusqueda.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnPositionChanged);
            this.gvResultadosDeBusqueda.ColumnFilterChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnFilterChanged);
            this.gvResultadosDeBusqueda.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_CustomColumnDisplayText);
            this.gvResultadosDeBusqueda.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvResultadosDeBusqueda_CustomColumnSort);
            // 
            // xtpResumen
            // 
            this.xtpResumen.Controls.Add(this.gridControl1);
            this.xtpResumen.Name = "xtpResumen";
            this.xtpResumen.Text = "Resumen";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView3;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView1,
            this.gridViewSubcategorias,
            this.gridViewDetalle});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEvento,
            this.gcTernera,
            this.gcVq,
            this.gcV1,
            this.gcV2,
            this.gcTernero,
            this.gcMEJ,
            this.gcNovillo,
            this.gcToro,
            this.gcTotal});
            this.gridView3.Name = "gridView3";
            // 
            // gcEvento
            // 
            this.gcEvento.Caption = "Evento";
            this.gcEvento.FieldName = "Descripcion";
            this.gcEvento.Name = "gcEvento";
            this.gcEvento.Visible = true;
            this.gcEvento.VisibleIndex = 0;
            // 
            // gcTernera
            // 
            this.gcTernera.Caption = "Ternera";
            this.gcTernera.FieldName = "CgTernera";
            this.gcTernera.Name = "gcTernera";
            this.gcTernera.Visible = true;
            this.gcTernera.VisibleIndex = 1;
            // 
            // gcVq
            // 
            this.gcVq.Caption = "Vaquillona";
            this.gcVq.FieldName = "CgVq";
            this.gcVq.Name = "gcVq";
            this.gcVq.Visible = true;
            this.gcVq.VisibleIndex = 2;
            // 
            // gcV1
            // 
            this.gcV1.Caption = "Vaca 1er Parto";
            this.gcV1.FieldName = "CgV1";
            this.gcV1.Name = "gcV1";
            this.gcV1.Visible = true;
            this.gcV1.VisibleIndex = 3;
            // 
            // gcV2
            // 
            this.gcV2.Caption = "Vaca +1 Parto";
            this.gcV2.FieldName = "CgV2";
            this.gcV2.Name = "gcV2";
            this.gcV2.Visible = true;
            this.gcV2.VisibleIndex = 4;
            // 
            // gcTernero
            // 
            this.gcTernero.Caption = "Ternero";
            this.gcTernero.FieldName = "CgTernero";
            this.gcTernero.Name = "gcTernero";
            this.gcTernero.Visible = true;
            this.gcTernero.VisibleIndex = 5;
            // 
            // gcMEJ
            // 
            this.gcMEJ.Caption = "MEJ";
            this.gcMEJ.FieldName = "CgMej";
            this.gcMEJ.Name = "gcMEJ";
            this.gcMEJ.Visible = true;
            this.gcMEJ.VisibleIndex = 6;
            // 
            // gcNovillo
            // 
            this.gcNovillo.Caption = "Novillo";
            this.gcNovillo.FieldName = "CgNovillo";
            this.gcNovillo.Name = "gcNovillo";
            this.gcNovillo.Visible = true;
            this.gcNovillo.VisibleIndex = 7;
            // 
            // gcToro
            // 
            this.gcToro.Caption = "Toro";
            this.gcToro.FieldName = "CgToro";
            this.gcToro.Name = "gcToro";
            this.gcToro.Visible = true;
            this.gcToro.VisibleIndex = 8;
            // 
            // gcTotal
            // 
            this.gcTotal.Caption = "Total";
            this.gcTotal.FieldName = "Total";
            this.gcTotal.Name = "gcTotal";
            this.gcTotal.Visible = true;
            this.gcTotal.VisibleIndex = 9;
            // 
            // gridViewSubcategorias
            // 
            this.gridViewSubcategorias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewSubcategorias.Name = "gridViewSubcategorias";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Descripcion";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "CgTernera";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "CgVq";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "CgV1";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "CgV2";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "CgTernero";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "CgMej";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "CgNovillo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "CgToro";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "Total";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            // 
            // gridViewDetalle
            // 
            this.gridViewDetalle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21});
            this.gridViewDetalle.Name = "gridViewDetalle";
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "Descripcion";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "CgTernera";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            // 
            // gridColumn14
            // 
            this.gridColumn14.FieldName = "CgVq";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "CgV1";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "CgV2";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 4;
            // 
            // gridColumn17
            // 
            this.gridColumn17.FieldName = "CgTernero";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            // 
            // gridColumn18
            // 
            this.gridColumn18.FieldName = "CgMej";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            // 
            // gridColumn19
            // 
            this.gridColumn19.FieldName = "CgNovillo";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 7;
            // 
            // gridColumn20
            // 
            this.gridColumn20.FieldName = "CgToro";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 8;
            // 
            // gridColumn21
            // 
            this.gridColumn21.FieldName = "Total";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 9;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.TabForm = this;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Eventos";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            // 
            // FrmEventosEnUnPeriodo
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Name = "FrmEventosEnUnPeriodo";
            this.Text = "Eventos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEventosEnUnPeriodo_FormClosing);
            this.Load += new System.EventHandler(this.FrmEventosEnUnPeriodo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubcategorias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalle)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpContenido.ResumeLayout(false);
            this.tlpContenido.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
