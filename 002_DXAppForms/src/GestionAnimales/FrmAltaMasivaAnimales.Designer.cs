namespace DXApp.Forms.GestionAnimales
{
    partial class FrmAltaMasivaAnimales
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAltaMasivaAnimales));
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardarCambios = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbrirModificar = new DevExpress.XtraBars.BarButtonItem();
            this.bbNuevoSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportarPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiActualizarIndicadores = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBorrarCarga = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportar = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiExcel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSW = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCabeceraExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpGeneral = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.cheMacho = new DevExpress.XtraEditors.CheckEdit();
            this.cheHembra = new DevExpress.XtraEditors.CheckEdit();
            this.sbEliminarParcial = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlParcial = new DevExpress.XtraGrid.GridControl();
            this.gvParcial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cardView21 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.rbIndividual = new System.Windows.Forms.RadioButton();
            this.rbRango = new System.Windows.Forms.RadioButton();
            this.teRPInicial = new DevExpress.XtraEditors.TextEdit();
            this.deNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.swLUE_RazaN1 = new DevExpress.XtraEditors.LookUpEdit();
            this.sleOrigenBiologico = new DevExpress.XtraEditors.LookUpEdit();
            this.sleOrigen = new DevExpress.XtraEditors.LookUpEdit();
            this.deIngreso = new DevExpress.XtraEditors.DateEdit();
            this.cheIngreso = new DevExpress.XtraEditors.CheckEdit();
            this.swLUE_RazaN2 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_RazaN3 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza1 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza2 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza3 = new DevExpress.XtraEditors.LookUpEdit();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.seCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.seIncremento = new DevExpress.XtraEditors.SpinEdit();
            this.teLetra = new DevExpress.XtraEditors.TextEdit();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.sbCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.teIdentificadorElectronico = new DevExpress.XtraEditors.TextEdit();
            this.teTrazabilidad = new DevExpress.XtraEditors.TextEdit();
            this.sePartos = new DevExpress.XtraEditors.SpinEdit();
            this.sleLotes = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleCapitalizacion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLetra = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNacimiento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCheckIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigenBiologico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRazas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciProporciónRaza1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIdentificadorElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRPInicial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTrazabilidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCantidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIncremento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPartosHistoricos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgOrigen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCapitalizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPendientes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciAgregar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCerrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.tnpDetalle = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgregarRango = new DevExpress.XtraEditors.SimpleButton();
            this.sbAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbCorrectos = new System.Windows.Forms.RadioButton();
            this.rbConAdvertencia = new System.Windows.Forms.RadioButton();
            this.rbConError = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tnpGeneral.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheMacho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParcial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParcial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIncremento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLetra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePartos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCapitalizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLetra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRazas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRPInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIncremento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartosHistoricos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPendientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tnpDetalle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            this.flpBotones.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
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
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiGuardarNuevo,
            this.bbiGuardarCambios,
            this.bbiEliminar,
            this.bbiAbrirNuevo,
            this.bbiAbrirModificar,
            this.bbNuevoSalir,
            this.bbiExportarPDF,
            this.barButtonItem2,
            this.bbiActualizarIndicadores,
            this.bbiBorrarCarga,
            this.bbiImprimir,
            this.bbiImportar,
            this.bbiCabeceraExcel,
            this.barButtonItem1,
            this.bbiExcel,
            this.bbiSW});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 18;
            this.ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbonControl1.Size = new System.Drawing.Size(1218, 158);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Click += new System.EventHandler(this.ribbonControl1_Click);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Caption = "Guardar";
            this.bbiGuardarNuevo.Id = 1;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Caption = "Guardar cambios";
            this.bbiGuardarCambios.Id = 3;
            this.bbiGuardarCambios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambios.ImageOptions.SvgImage")));
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Quitar Registro";
            this.bbiEliminar.Id = 4;
            this.bbiEliminar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEliminar.ImageOptions.SvgImage")));
            this.bbiEliminar.Name = "bbiEliminar";
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Caption = "Nuevo";
            this.bbiAbrirNuevo.Id = 5;
            this.bbiAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage")));
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            this.bbiAbrirNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirNuevo_ItemClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Caption = "Validar";
            this.bbiAbrirModificar.Id = 6;
            this.bbiAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage")));
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Caption = "Salir";
            this.bbNuevoSalir.Id = 7;
            this.bbNuevoSalir.ImageOptions.Image = global::DXApp.Properties.Resources.walking_16x16;
            this.bbNuevoSalir.ImageOptions.LargeImage = global::DXApp.Properties.Resources.walking_32x32;
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            this.bbNuevoSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbNuevoSalir_ItemClick);
            // 
            // bbiExportarPDF
            // 
            this.bbiExportarPDF.Caption = "PDF";
            this.bbiExportarPDF.Id = 8;
            this.bbiExportarPDF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExportarPDF.ImageOptions.SvgImage")));
            this.bbiExportarPDF.Name = "bbiExportarPDF";
            this.bbiExportarPDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Actualizar";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bbiActualizarIndicadores
            // 
            this.bbiActualizarIndicadores.Caption = "Actualizar Indicadores";
            this.bbiActualizarIndicadores.Id = 10;
            this.bbiActualizarIndicadores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiActualizarIndicadores.ImageOptions.SvgImage")));
            this.bbiActualizarIndicadores.Name = "bbiActualizarIndicadores";
            // 
            // bbiBorrarCarga
            // 
            this.bbiBorrarCarga.Caption = "Eliminar Carga";
            this.bbiBorrarCarga.Id = 11;
            this.bbiBorrarCarga.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiBorrarCarga.ImageOptions.SvgImage")));
            this.bbiBorrarCarga.Name = "bbiBorrarCarga";
            this.bbiBorrarCarga.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBorrarCarga_ItemClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Caption = "Imprimir";
            this.bbiImprimir.Id = 12;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.Name = "bbiImprimir";
            this.bbiImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImprimir_ItemClick);
            // 
            // bbiImportar
            // 
            this.bbiImportar.ActAsDropDown = true;
            this.bbiImportar.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiImportar.Caption = "Importar...";
            this.bbiImportar.DropDownControl = this.popupMenu1;
            this.bbiImportar.Id = 13;
            this.bbiImportar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportar.ImageOptions.SvgImage")));
            this.bbiImportar.Name = "bbiImportar";

            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.bbiExcel);
            this.popupMenu1.ItemLinks.Add(this.bbiSW);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // bbiExcel
            // 
            this.bbiExcel.Caption = "Archivo Excel ";
            this.bbiExcel.Id = 16;
            this.bbiExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExcel.ImageOptions.SvgImage")));
            this.bbiExcel.Name = "bbiExcel";
            this.bbiExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExcel_ItemClick);
            // 
            // bbiSW
            // 
            this.bbiSW.Caption = "Archivo SW";
            this.bbiSW.Id = 17;
            this.bbiSW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSW.ImageOptions.SvgImage")));
            this.bbiSW.Name = "bbiSW";
            this.bbiSW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSW_ItemClick);
            // 
            // bbiCabeceraExcel
            // 
            this.bbiCabeceraExcel.Caption = "Generar Cabecera Excel";
            this.bbiCabeceraExcel.Id = 14;
            this.bbiCabeceraExcel.ImageOptions.Image = global::DXApp.Properties.Resources.inserttablecaption_16x165;
            this.bbiCabeceraExcel.ImageOptions.LargeImage = global::DXApp.Properties.Resources.inserttablecaption_32x325;
            this.bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            this.bbiCabeceraExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCabeceraExcel_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "bbiExcel";
            this.barButtonItem1.Id = 15;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rgpSalir,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.rpInicio.MergeOrder = 0;
            this.rpInicio.Name = "rpInicio";
            this.rpInicio.Text = "Inicio";
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbiBorrarCarga);
            this.rgpSalir.Name = "rgpSalir";
            this.rgpSalir.Text = "Inicio";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiCabeceraExcel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Archivos Excel";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiImportar);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiImprimir);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Entrada / Salida";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbNuevoSalir);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Cerrar";
            this.ribbonPageGroup3.Visible = false;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 659);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1218, 24);
            // 
            // tlpContenido
            // 
            this.tlpContenido.BackColor = System.Drawing.Color.White;
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.lcTitulo, 0, 0);
            this.tlpContenido.Controls.Add(this.tabPane1, 0, 2);
            this.tlpContenido.Controls.Add(this.layoutControl1, 0, 1);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Font = new System.Drawing.Font("Lato", 10F);
            this.tlpContenido.Location = new System.Drawing.Point(0, 158);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 4;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContenido.Size = new System.Drawing.Size(1218, 525);
            this.tlpContenido.TabIndex = 26;

            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Lato", 20F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lcTitulo.Location = new System.Drawing.Point(0, 0);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(301, 33);
            this.lcTitulo.TabIndex = 51;
            this.lcTitulo.Text = "Alta Masiva de Animales";

            // 
            // tabPane1
            // 
            this.tabPane1.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.tabPane1.Appearance.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Normal.Font = new System.Drawing.Font("Lato", 10F);
            this.tabPane1.AppearanceButton.Normal.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Lato", 10F);
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.Controls.Add(this.tnpGeneral);
            this.tabPane1.Controls.Add(this.tnpDetalle);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Font = new System.Drawing.Font("Lato", 10F);
            this.tabPane1.Location = new System.Drawing.Point(3, 88);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.tabPane1.PageProperties.AppearanceCaption.Options.UseFont = true;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpGeneral,
            this.tnpDetalle});
            this.tabPane1.RegularSize = new System.Drawing.Size(1212, 423);
            this.tabPane1.SelectedPage = this.tnpGeneral;
            this.tabPane1.Size = new System.Drawing.Size(1212, 423);
            this.tabPane1.TabIndex = 53;
            this.tabPane1.Text = "tpGeneral";

            // 
            // tnpGeneral
            // 
            this.tnpGeneral.Caption = "Datos de la Carga";
            this.tnpGeneral.Controls.Add(this.tableLayoutPanel2);
            this.tnpGeneral.Name = "tnpGeneral";
            this.tnpGeneral.Size = new System.Drawing.Size(1212, 390);
            this.tnpGeneral.Enter += new System.EventHandler(this.tnpGeneral_Enter);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lcUnico, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1212, 390);
            this.tableLayoutPanel2.TabIndex = 57;
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.cheMacho);
            this.lcUnico.Controls.Add(this.cheHembra);
            this.lcUnico.Controls.Add(this.sbEliminarParcial);
            this.lcUnico.Controls.Add(this.gridControlParcial);
            this.lcUnico.Controls.Add(this.sbAgregar);
            this.lcUnico.Controls.Add(this.rbIndividual);
            this.lcUnico.Controls.Add(this.rbRango);
            this.lcUnico.Controls.Add(this.teRPInicial);
            this.lcUnico.Controls.Add(this.deNacimiento);
            this.lcUnico.Controls.Add(this.swLUE_RazaN1);
            this.lcUnico.Controls.Add(this.sleOrigenBiologico);
            this.lcUnico.Controls.Add(this.sleOrigen);
            this.lcUnico.Controls.Add(this.deIngreso);
            this.lcUnico.Controls.Add(this.cheIngreso);
            this.lcUnico.Controls.Add(this.swLUE_RazaN2);
            this.lcUnico.Controls.Add(this.swLUE_RazaN3);
            this.lcUnico.Controls.Add(this.swLUE_ProporciónRaza1);
            this.lcUnico.Controls.Add(this.swLUE_ProporciónRaza2);
            this.lcUnico.Controls.Add(this.swLUE_ProporciónRaza3);
            this.lcUnico.Controls.Add(this.sePeso);
            this.lcUnico.Controls.Add(this.seCantidad);
            this.lcUnico.Controls.Add(this.seIncremento);
            this.lcUnico.Controls.Add(this.teLetra);
            this.lcUnico.Controls.Add(this.teRP);
            this.lcUnico.Controls.Add(this.sbCerrar);
            this.lcUnico.Controls.Add(this.teIdentificadorElectronico);
            this.lcUnico.Controls.Add(this.teTrazabilidad);
            this.lcUnico.Controls.Add(this.sePartos);
            this.lcUnico.Controls.Add(this.sleLotes);
            this.lcUnico.Controls.Add(this.sleCapitalizacion);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(11, 3);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 223, 650, 400);
            this.lcUnico.OptionsView.RightToLeftMirroringApplied = true;
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(1198, 334);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // cheMacho
            // 
            this.cheMacho.Location = new System.Drawing.Point(102, 36);
            this.cheMacho.MenuManager = this.ribbonControl1;
            this.cheMacho.Name = "cheMacho";
            this.cheMacho.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMacho.Properties.Appearance.Options.UseFont = true;
            this.cheMacho.Properties.Caption = "Macho";
            this.cheMacho.Size = new System.Drawing.Size(78, 20);
            this.cheMacho.StyleController = this.lcUnico;
            this.cheMacho.TabIndex = 99;
            this.cheMacho.Click += new System.EventHandler(this.cheMacho_Click);
            // 
            // cheHembra
            // 
            this.cheHembra.Location = new System.Drawing.Point(12, 36);
            this.cheHembra.MenuManager = this.ribbonControl1;
            this.cheHembra.Name = "cheHembra";
            this.cheHembra.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembra.Properties.Appearance.Options.UseFont = true;
            this.cheHembra.Properties.Caption = "Hembra";
            this.cheHembra.Size = new System.Drawing.Size(86, 20);
            this.cheHembra.StyleController = this.lcUnico;
            this.cheHembra.TabIndex = 98;
            this.cheHembra.Click += new System.EventHandler(this.cheHembras_Click);
            //
            // sbEliminarParcial
            //
            this.sbEliminarParcial.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbEliminarParcial.ImageOptions.SvgImage")));
            this.sbEliminarParcial.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbEliminarParcial.Location = new System.Drawing.Point(1144, 257);
            this.sbEliminarParcial.Name = "sbEliminarParcial";
            this.sbEliminarParcial.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbEliminarParcial.Size = new System.Drawing.Size(30, 24);
            this.sbEliminarParcial.StyleController = this.lcUnico;
            this.sbEliminarParcial.TabIndex = 94;
            this.sbEliminarParcial.Click += new System.EventHandler(this.sbEliminarParcial_Click);
            // 
            // gridControlParcial
            // 
            this.gridControlParcial.Location = new System.Drawing.Point(851, 40);
            this.gridControlParcial.MainView = this.gvParcial;
            this.gridControlParcial.Name = "gridControlParcial";
            this.gridControlParcial.Size = new System.Drawing.Size(323, 213);
            this.gridControlParcial.TabIndex = 91;
            this.gridControlParcial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParcial,
            this.cardView21});
            this.gridControlParcial.Visible = false;
            this.gridControlParcial.Click += new System.EventHandler(this.gridControlParcial_Click);
            // 
            // gvParcial
            // 
            this.gvParcial.Appearance.Empty.Options.UseTextOptions = true;
            this.gvParcial.GridControl = this.gridControlParcial;
            this.gvParcial.Name = "gvParcial";
            this.gvParcial.OptionsBehavior.Editable = false;
            this.gvParcial.OptionsFind.AlwaysVisible = true;
            this.gvParcial.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvParcial.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParcial.OptionsView.RowAutoHeight = true;
            this.gvParcial.OptionsView.ShowAutoFilterRow = true;
            this.gvParcial.OptionsView.ShowGroupPanel = false;
            // 
            // cardView21
            // 
            this.cardView21.GridControl = this.gridControlParcial;
            this.cardView21.Name = "cardView21";
            this.cardView21.OptionsBehavior.Editable = false;
            this.cardView21.OptionsBehavior.FieldAutoHeight = true;
            this.cardView21.OptionsFind.AlwaysVisible = true;
            //
            // sbAgregar
            // 
            this.sbAgregar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAgregar.ImageOptions.SvgImage")));
            this.sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAgregar.Location = new System.Drawing.Point(781, 267);
            this.sbAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.sbAgregar.MaximumSize = new System.Drawing.Size(28, 28);
            this.sbAgregar.MinimumSize = new System.Drawing.Size(28, 28);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAgregar.Size = new System.Drawing.Size(28, 28);
            this.sbAgregar.StyleController = this.lcUnico;
            this.sbAgregar.TabIndex = 2;
            this.sbAgregar.Click += new System.EventHandler(this.sbAgregar_Click);
            // 
            // rbIndividual
            // 
            this.rbIndividual.Font = new System.Drawing.Font("Lato", 10F);
            this.rbIndividual.Location = new System.Drawing.Point(184, 7);
            this.rbIndividual.Name = "rbIndividual";
            this.rbIndividual.Size = new System.Drawing.Size(253, 25);
            this.rbIndividual.TabIndex = 88;
            this.rbIndividual.Text = "Animales Individuales";
            this.rbIndividual.UseVisualStyleBackColor = true;
            this.rbIndividual.CheckedChanged += new System.EventHandler(this.rbRango_CheckedChanged);
            // 
            // rbRango
            // 
            this.rbRango.Checked = true;
            this.rbRango.Font = new System.Drawing.Font("Lato", 10F);
            this.rbRango.Location = new System.Drawing.Point(12, 7);
            this.rbRango.Name = "rbRango";
            this.rbRango.Size = new System.Drawing.Size(168, 25);
            this.rbRango.TabIndex = 87;
            this.rbRango.TabStop = true;
            this.rbRango.Text = "Rango de Animales";
            this.rbRango.UseVisualStyleBackColor = true;
            this.rbRango.CheckedChanged += new System.EventHandler(this.rbRango_CheckedChanged);
            // 
            // teRPInicial
            // 
            this.teRPInicial.EditValue = "";
            this.teRPInicial.EnterMoveNextControl = true;
            this.teRPInicial.Location = new System.Drawing.Point(440, 37);
            this.teRPInicial.Name = "teRPInicial";
            this.teRPInicial.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRPInicial.Properties.Appearance.Options.UseFont = true;
            this.teRPInicial.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRPInicial.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRPInicial.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRPInicial.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRPInicial.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teRPInicial.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.teRPInicial.Properties.MaskSettings.Set("mask", "d");
            this.teRPInicial.Size = new System.Drawing.Size(90, 22);
            this.teRPInicial.StyleController = this.lcUnico;
            this.teRPInicial.TabIndex = 3;
            this.teRPInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // deNacimiento
            // 
            this.deNacimiento.EditValue = null;
            this.deNacimiento.EnterMoveNextControl = true;
            this.deNacimiento.Location = new System.Drawing.Point(131, 93);
            this.deNacimiento.MenuManager = this.ribbonControl1;
            this.deNacimiento.Name = "deNacimiento";
            this.deNacimiento.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deNacimiento.Properties.Appearance.Options.UseFont = true;
            this.deNacimiento.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.deNacimiento.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deNacimiento.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deNacimiento.Properties.AppearanceDisabled.Options.UseFont = true;
            this.deNacimiento.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deNacimiento.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.deNacimiento.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deNacimiento.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.deNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacimiento.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deNacimiento.Size = new System.Drawing.Size(120, 22);
            this.deNacimiento.StyleController = this.lcUnico;
            this.deNacimiento.TabIndex = 30;
            this.deNacimiento.EditValueChanged += new System.EventHandler(this.deNacimiento_EditValueChanged);
            this.deNacimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // swLUE_RazaN1
            // 
            this.swLUE_RazaN1.EnterMoveNextControl = true;
            this.swLUE_RazaN1.Location = new System.Drawing.Point(129, 178);
            this.swLUE_RazaN1.MenuManager = this.ribbonControl1;
            this.swLUE_RazaN1.Name = "swLUE_RazaN1";
            this.swLUE_RazaN1.Properties.AllowMouseWheel = false;
            this.swLUE_RazaN1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN1.Properties.Appearance.Options.UseFont = true;
            this.swLUE_RazaN1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_RazaN1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_RazaN1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #region Windows Form Designer generated code

        #endregion


    }
}
