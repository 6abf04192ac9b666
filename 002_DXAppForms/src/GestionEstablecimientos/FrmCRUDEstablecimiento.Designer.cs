namespace DXApp.Forms.GestionEstablecimientos
{
    partial class FrmCRUDEstablecimiento
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDEstablecimiento));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardarCambios = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbrirModificar = new DevExpress.XtraBars.BarButtonItem();
            this.bbNuevoSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportarPDF = new DevExpress.XtraBars.BarButtonItem();
            this.bbiActualizarIndicadores = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgExportar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgIndicadores = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.teWEB = new DevExpress.XtraEditors.TextEdit();
            this.teNumero = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.teTelefono = new DevExpress.XtraEditors.TextEdit();
            this.teDireccion = new DevExpress.XtraEditors.TextEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.teHasPropias = new DevExpress.XtraEditors.TextEdit();
            this.teHasAlquiladas = new DevExpress.XtraEditors.TextEdit();
            this.teCUIG = new DevExpress.XtraEditors.TextEdit();
            this.teRENSPA = new DevExpress.XtraEditors.TextEdit();
            this.sbMapa = new DevExpress.XtraEditors.SimpleButton();
            this.sleELLADEX = new DevExpress.XtraEditors.LookUpEdit();
            this.slePropietario = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teCUIT = new DevExpress.XtraEditors.TextEdit();
            this.sleProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.sleCiudad = new DevExpress.XtraEditors.LookUpEdit();
            this.teCP = new DevExpress.XtraEditors.TextEdit();
            this.teUltimaExportacion = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciWEB = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTelefono = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliHasTotales = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliLongitud = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciHasPropias = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCUIG = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCUIT = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRENSPA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPropietario = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliLatitud = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciELLADEX = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUltimaExportacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciHasAlquiladas = new DevExpress.XtraLayout.LayoutControlItem();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tbLotes = new System.Windows.Forms.FlowLayoutPanel();
            this.sbModificarLote = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tbGrupo = new System.Windows.Forms.FlowLayoutPanel();
            this.sbEliminarGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.sbNuevoGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.teNroMovil = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbConsultarLote = new DevExpress.XtraEditors.SimpleButton();
            this.sbNuevoLote = new DevExpress.XtraEditors.SimpleButton();
            this.gcResultadosDeBusquedaLotes = new DevExpress.XtraGrid.GridControl();
            this.gvResultadoDeBusquedaLotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstablecimientoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstablecimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoLoteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ucIndicadoresEstablecimiento = new DXApp.Forms.UserControl.UCIndicadoresEstablecimiento();
            this.navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlGrupoMovil = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrupoMovil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.npContactos = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gcContactos = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gcResultadosDeBusquedaContactos = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusquedaContacto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropietarioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbContactos = new System.Windows.Forms.FlowLayoutPanel();
            this.sbConsultarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.sbMasContacto = new DevExpress.XtraEditors.SimpleButton();
            this.officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tbiNuevoLote = new DevExpress.XtraBars.Navigation.TileBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWEB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasPropias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasAlquiladas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCUIG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRENSPA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleELLADEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCUIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUltimaExportacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWEB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliHasTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLongitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasPropias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCUIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCUIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRENSPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLatitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciELLADEX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUltimaExportacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasAlquiladas)).BeginInit();
            this.navigationPage2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tbLotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tbGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNroMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusquedaLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadoDeBusquedaLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            this.navigationPage3.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.navigationPage4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrupoMovil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupoMovil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).BeginInit();
            this.npContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactos)).BeginInit();
            this.gcContactos.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusquedaContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusquedaContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tbContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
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
            this.bbiActualizarIndicadores,
            this.bbiImprimir});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 11;
            this.ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbonControl1.Size = new System.Drawing.Size(883, 158);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Caption = "Guardar";
            this.bbiGuardarNuevo.Id = 1;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            this.bbiGuardarNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarNuevo_ItemClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Caption = "Guardar cambios";
            this.bbiGuardarCambios.Id = 3;
            this.bbiGuardarCambios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambios.ImageOptions.SvgImage")));
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            this.bbiGuardarCambios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarCambios_ItemClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Eliminar";
            this.bbiEliminar.Id = 4;
            this.bbiEliminar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEliminar.ImageOptions.SvgImage")));
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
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
            this.bbiAbrirModificar.Caption = "Modificar";
            this.bbiAbrirModificar.Id = 6;
            this.bbiAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage")));
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            this.bbiAbrirModificar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirModificar_ItemClick);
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
            this.bbiExportarPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportarPDF_ItemClick);
            // 
            // bbiActualizarIndicadores
            // 
            this.bbiActualizarIndicadores.Caption = "Actualizar Indicadores";
            this.bbiActualizarIndicadores.Id = 9;
            this.bbiActualizarIndicadores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiActualizarIndicadores.ImageOptions.SvgImage")));
            this.bbiActualizarIndicadores.Name = "bbiActualizarIndicadores";
            this.bbiActualizarIndicadores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActualizarIndicadores_ItemClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Caption = "Imprimir";
            this.bbiImprimir.Id = 10;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.Name = "bbiImprimir";
            this.bbiImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImprimir_ItemClick);
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio,
            this.rpgExportar,
            this.rpgIndicadores,
            this.rgpSalir});
            this.rpInicio.MergeOrder = 0;
            this.rpInicio.Name = "rpInicio";
            this.rpInicio.Text = "Inicio";
            // 
            // rpgInicio
            // 
            this.rpgInicio.ItemLinks.Add(this.bbiAbrirNuevo);
            this.rpgInicio.ItemLinks.Add(this.bbiAbrirModificar);
            this.rpgInicio.ItemLinks.Add(this.bbiGuardarNuevo);
            this.rpgInicio.ItemLinks.Add(this.bbiGuardarCambios);
            this.rpgInicio.ItemLinks.Add(this.bbiEliminar);
            this.rpgInicio.ItemLinks.Add(this.bbiImprimir);
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Inicio";
            // 
            // rpgExportar
            // 
            this.rpgExportar.ItemLinks.Add(this.bbiExportarPDF);
            this.rpgExportar.Name = "rpgExportar";
            this.rpgExportar.Text = "Exportar";
            this.rpgExportar.Visible = false;
            // 
            // rpgIndicadores
            // 
            this.rpgIndicadores.ItemLinks.Add(this.bbiActualizarIndicadores);
            this.rpgIndicadores.Name = "rpgIndicadores";
            this.rpgIndicadores.Text = "Indicadores";
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbNuevoSalir);
            this.rgpSalir.Name = "rgpSalir";
            this.rgpSalir.Text = "Cerrar";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(883, 35);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Lato", 20F, System.Drawing.FontStyle.Bold);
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
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(233, 33);
            this.lcTitulo.TabIndex = 51;
            this.lcTitulo.Text = "Establecimientos";
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.navigationPage1);
            this.navigationPane1.Controls.Add(this.navigationPage2);
            this.navigationPane1.Controls.Add(this.navigationPage3);
            this.navigationPane1.Controls.Add(this.navigationPage4);
            this.navigationPane1.Controls.Add(this.npContactos);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationPane1.Location = new System.Drawing.Point(0, 35);
            this.navigationPane1.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Lato", 1F);
            this.navigationPane1.PageProperties.AppearanceCaption.Options.UseFont = true;
            this.navigationPane1.PageProperties.ShowCollapseButton = false;
            this.navigationPane1.PageProperties.ShowExpandButton = false;
            this.navigationPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2,
            this.navigationPage3,
            this.navigationPage4,
            this.npContactos});
            this.navigationPane1.RegularSize = new System.Drawing.Size(883, 366);
            this.navigationPane1.SelectedPage = this.navigationPage1;
            this.navigationPane1.Size = new System.Drawing.Size(883, 366);
            this.navigationPane1.TabIndex = 15;
            this.navigationPane1.Text = "General";
            this.navigationPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationPane1_SelectedPageChanged);
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "General";
            this.navigationPage1.Controls.Add(this.tableLayoutPanel2);
            this.navigationPage1.Margin = new System.Windows.Forms.Padding(0);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(836, 319);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.lcUnico, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(836, 319);
            this.tableLayoutPanel2.TabIndex = 23;
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.teWEB);
            this.lcUnico.Controls.Add(this.teNumero);
            this.lcUnico.Controls.Add(this.teEmail);
            this.lcUnico.Controls.Add(this.teTelefono);
            this.lcUnico.Controls.Add(this.teDireccion);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Controls.Add(this.teNombre);
            this.lcUnico.Controls.Add(this.cheActivo);
            this.lcUnico.Controls.Add(this.teHasPropias);
            this.lcUnico.Controls.Add(this.teHasAlquiladas);
            this.lcUnico.Controls.Add(this.teCUIG);
            this.lcUnico.Controls.Add(this.teRENSPA);
            this.lcUnico.Controls.Add(this.sbMapa);
            this.lcUnico.Controls.Add(this.sleELLADEX);
            this.lcUnico.Controls.Add(this.slePropietario);
            this.lcUnico.Controls.Add(this.teCUIT);
            this.lcUnico.Controls.Add(this.sleProvincia);
            this.lcUnico.Controls.Add(this.sleCiudad);
            this.lcUnico.Controls.Add(this.teCP);
            this.lcUnico.Controls.Add(this.teUltimaExportacion);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(3, 3);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(830, 313);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // teWEB
            // 
            this.teWEB.EditValue = "";
            this.teWEB.EnterMoveNextControl = true;
            this.teWEB.Location = new System.Drawing.Point(112, 81);
            this.teWEB.Name = "teWEB";
            this.teWEB.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teWEB.Properties.Appearance.Options.UseFont = true;
            this.teWEB.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teWEB.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teWEB.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teWEB.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teWEB.Size = new System.Drawing.Size(286, 22);
            this.teWEB.StyleController = this.lcUnico;
            this.teWEB.TabIndex = 3;
            // 
            // teNumero
            // 
            this.teNumero.EditValue = "";
            this.teNumero.Location = new System.Drawing.Point(502, 3);
            this.teNumero.Name = "teNumero";
            this.teNumero.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNumero.Properties.Appearance.Options.UseFont = true;
            this.teNumero.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teNumero.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teNumero.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNumero.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNumero.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teNumero.Properties.MaskSettings.Set("mask", "d");
            this.teNumero.Size = new System.Drawing.Size(195, 22);
            this.teNumero.StyleController = this.lcUnico;
            this.teNumero.TabIndex = 2;
            this.teNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teNumero_KeyDown);
            // 
            // teEmail
            // 
            this.teEmail.EditValue = "";
            this.teEmail.EnterMoveNextControl = true;
            this.teEmail.Location = new System.Drawing.Point(502, 81);
            this.teEmail.Name = "teEmail";
            this.teEmail.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teEmail.Properties.Appearance.Options.UseFont = true;
            this.teEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teEmail.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEmail.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teEmail.Properties.UseReadOnlyAppearance = false;
            this.teEmail.Size = new System.Drawing.Size(316, 22);
            this.teEmail.StyleController = this.lcUnico;
            this.teEmail.TabIndex = 8;
            // 
            // teTelefono
            // 
            this.teTelefono.EditValue = "";
            this.teTelefono.EnterMoveNextControl = true;
            this.teTelefono.Location = new System.Drawing.Point(112, 107);
            this.teTelefono.Name = "teTelefono";
            this.teTelefono.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTelefono.Properties.Appearance.Options.UseFont = true;
            this.teTelefono.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teTelefono.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teTelefono.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTelefono.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTelefono.Properties.UseReadOnlyAppearance = false;
            this.teTelefono.Size = new System.Drawing.Size(286, 22);
            this.teTelefono.StyleController = this.lcUnico;
            this.teTelefono.TabIndex = 7;
            // 
            // teDireccion
            // 
            this.teDireccion.EditValue = "";
            this.teDireccion.EnterMoveNextControl = true;
            this.teDireccion.Location = new System.Drawing.Point(112, 133);
            this.teDireccion.Name = "teDireccion";
            this.teDireccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teDireccion.Properties.Appearance.Options.UseFont = true;
            this.teDireccion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teDireccion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teDireccion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teDireccion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teDireccion.Properties.UseReadOnlyAppearance = false;
            this.teDireccion.Size = new System.Drawing.Size(286, 22);
            this.teDireccion.StyleController = this.lcUnico;
            this.teDireccion.TabIndex = 4;
            // 
            // meNotas
            // 
            this.meNotas.EditValue = "";
            this.meNotas.Location = new System.Drawing.Point(10, 248);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.meNotas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meNotas.Properties.UseReadOnlyAppearance = false;
            this.meNotas.Size = new System.Drawing.Size(810, 21);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 9;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // teNombre
            // 
            this.teNombre.EditValue = "";
            this.teNombre.Location = new System.Drawing.Point(112, 3);
            this.teNombre.Margin = new System.Windows.Forms.Padding(0);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teNombre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNombre.Properties.UseReadOnlyAppearance = false;
            this.teNombre.Size = new System.Drawing.Size(286, 22);
            this.teNombre.StyleController = this.lcUnico;
            this.teNombre.TabIndex = 0;
            this.teNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teNombre_KeyDown);
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.EnterMoveNextControl = true;
            this.cheActivo.Location = new System.Drawing.Point(701, 3);
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheActivo.Properties.Appearance.Options.UseFont = true;
            this.cheActivo.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cheActivo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Size = new System.Drawing.Size(117, 20);
            this.cheActivo.StyleController = this.lcUnico;
            this.cheActivo.TabIndex = 12;
            // 
            // teHasPropias
            // 
            this.teHasPropias.EditValue = "0";
            this.teHasPropias.EnterMoveNextControl = true;
            this.teHasPropias.Location = new System.Drawing.Point(112, 159);
            this.teHasPropias.MenuManager = this.ribbonControl1;
            this.teHasPropias.Name = "teHasPropias";
            this.teHasPropias.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teHasPropias.Properties.Appearance.Options.UseFont = true;
            this.teHasPropias.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teHasPropias.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teHasPropias.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teHasPropias.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teHasPropias.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teHasPropias.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.teHasPropias.Properties.MaskSettings.Set("mask", "d");
            this.teHasPropias.Size = new System.Drawing.Size(91, 22);
            this.teHasPropias.StyleController = this.lcUnico;
            this.teHasPropias.TabIndex = 18;
            this.teHasPropias.EditValueChanged += new System.EventHandler(this.teHasPropias_EditValueChanged);
            // 
            // teHasAlquiladas
            // 
            this.teHasAlquiladas.EditValue = "0";
            this.teHasAlquiladas.Location = new System.Drawing.Point(307, 159);
            this.teHasAlquiladas.MenuManager = this.ribbonControl1;
            this.teHasAlquiladas.Name = "teHasAlquiladas";
            this.teHasAlquiladas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teHasAlquiladas.Properties.Appearance.Options.UseFont = true;
            this.teHasAlquiladas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teHasAlquiladas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teHasAlquiladas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teHasAlquiladas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teHasAlquiladas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teHasAlquiladas.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.teHasAlquiladas.Properties.MaskSettings.Set("mask", "d");
            this.teHasAlquiladas.Size = new System.Drawing.Size(91, 22);
            this.teHasAlquiladas.StyleController = this.lcUnico;
            this.teHasAlquiladas.TabIndex = 19;
            this.teHasAlquiladas.EditValueChanged += new System.EventHandler(this.teHasAlquiladas_EditValueChanged);
            this.teHasAlquiladas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teHasAlquiladas_KeyDown);
            // 
            // teCUIG
            // 
            this.teCUIG.EnterMoveNextControl = true;
            this.teCUIG.Location = new System.Drawing.Point(112, 55);
            this.teCUIG.MenuManager = this.ribbonControl1;
            this.teCUIG.Name = "teCUIG";
            this.teCUIG.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teCUIG.Properties.Appearance.Options.UseFont = true;
            this.teCUIG.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teCUIG.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teCUIG.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCUIG.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCUIG.Size = new System.Drawing.Size(286, 22);
            this.teCUIG.StyleController = this.lcUnico;
            this.teCUIG.TabIndex = 20;
            // 
            // teRENSPA
            // 
            this.teRENSPA.EnterMoveNextControl = true;
            this.teRENSPA.Location = new System.Drawing.Point(502, 55);
            this.teRENSPA.MenuManager = this.ribbonControl1;
            this.teRENSPA.Name = "teRENSPA";
            this.teRENSPA.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRENSPA.Properties.Appearance.Options.UseFont = true;
            this.teRENSPA.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRENSPA.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teRENSPA.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRENSPA.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRENSPA.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.teRENSPA.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.teRENSPA.Properties.MaskSettings.Set("mask", "00.000.0.00000/00");
            this.teRENSPA.Size = new System.Drawing.Size(316, 22);
            this.teRENSPA.StyleController = this.lcUnico;
            this.teRENSPA.TabIndex = 22;
            // 
            // sbMapa
            // 
            this.sbMapa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbMapa.ImageOptions.Image")));
            this.sbMapa.Location = new System.Drawing.Point(778, 159);
            this.sbMapa.Margin = new System.Windows.Forms.Padding(0);
            this.sbMapa.MaximumSize = new System.Drawing.Size(40, 40);
            this.sbMapa.MinimumSize = new System.Drawing.Size(40, 40);
            this.sbMapa.Name = "sbMapa";
            this.sbMapa.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbMapa.Size = new System.Drawing.Size(40, 40);
            this.sbMapa.StyleController = this.lcUnico;
            this.sbMapa.TabIndex = 23;
            this.sbMapa.Click += new System.EventHandler(this.sbMapa_Click);
            // 
            // sleELLADEX
            // 
            this.sleELLADEX.Location = new System.Drawing.Point(112, 205);
            this.sleELLADEX.MenuManager = this.ribbonControl1;
            this.sleELLADEX.Name = "sleELLADEX";
            this.sleELLADEX.Properties.AllowMouseWheel = false;
            this.sleELLADEX.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleELLADEX.Properties.Appearance.Options.UseFont = true;
            this.sleELLADEX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleELLADEX.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleELLADEX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleELLADEX.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleELLADEX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleELLADEX.Properties.NullText = "";
            this.sleELLADEX.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleELLADEX_Properties_ButtonClick);
            this.sleELLADEX.Size = new System.Drawing.Size(706, 22);
            this.sleELLADEX.StyleController = this.lcUnico;
            this.sleELLADEX.TabIndex = 24;
            this.sleELLADEX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleELLADEX_KeyDown);
            this.sleELLADEX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleELLADEX_KeyUp);
            // 
            // slePropietario
            // 
            this.slePropietario.EditValue = "";
            this.slePropietario.EnterMoveNextControl = true;
            this.slePropietario.Location = new System.Drawing.Point(112, 29);
            this.slePropietario.Name = "slePropietario";
            this.slePropietario.Properties.AllowMouseWheel = false;
            this.slePropietario.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePropietario.Properties.Appearance.Options.UseFont = true;
            this.slePropietario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.slePropietario.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.slePropietario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slePropietario.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slePropietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePropietario.Properties.NullText = "";
            this.slePropietario.Properties.PopupView = this.gridView1;
            this.slePropietario.Properties.UseReadOnlyAppearance = false;
            this.slePropietario.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slePropietario_Properties_ButtonClick);
            this.slePropietario.Size = new System.Drawing.Size(286, 22);
            this.slePropietario.StyleController = this.lcUnico;
            this.slePropietario.TabIndex = 0;
            this.slePropietario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.slePropietario_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // teCUIT
            // 
            this.teCUIT.EditValue = "";
            this.teCUIT.EnterMoveNextControl = true;
            this.teCUIT.Location = new System.Drawing.Point(502, 29);
            this.teCUIT.MenuManager = this.ribbonControl1;
            this.teCUIT.Name = "teCUIT";
            this.teCUIT.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teCUIT.Properties.Appearance.Options.UseFont = true;
            this.teCUIT.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teCUIT.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teCUIT.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCUIT.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCUIT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.teCUIT.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.teCUIT.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.teCUIT.Properties.MaskSettings.Set("mask", "00-00000000-0");
            this.teCUIT.Size = new System.Drawing.Size(316, 22);
            this.teCUIT.StyleController = this.lcUnico;
            this.teCUIT.TabIndex = 21;
            // 
            // sleProvincia
            // 
            this.sleProvincia.EditValue = "";
            this.sleProvincia.EnterMoveNextControl = true;
            this.sleProvincia.Location = new System.Drawing.Point(502, 107);
            this.sleProvincia.Name = "sleProvincia";
            this.sleProvincia.Properties.AllowMouseWheel = false;
            this.sleProvincia.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleProvincia.Properties.Appearance.Options.UseFont = true;
            this.sleProvincia.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleProvincia.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleProvincia.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleProvincia.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleProvincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleProvincia.Properties.NullText = "";
            this.sleProvincia.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleProvincia_Properties_ButtonClick);
            this.sleProvincia.Size = new System.Drawing.Size(316, 22);
            this.sleProvincia.StyleController = this.lcUnico;
            this.sleProvincia.TabIndex = 6;
            this.sleProvincia.EditValueChanged += new System.EventHandler(this.sleProvincia_EditValueChanged);
            this.sleProvincia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCiudad_KeyUp);
            // 
            // sleCiudad
            // 
            this.sleCiudad.EditValue = "";
            this.sleCiudad.EnterMoveNextControl = true;
            this.sleCiudad.Location = new System.Drawing.Point(611, 133);
            this.sleCiudad.Name = "sleCiudad";
            this.sleCiudad.Properties.AllowMouseWheel = false;
            this.sleCiudad.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCiudad.Properties.Appearance.Options.UseFont = true;
            this.sleCiudad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleCiudad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleCiudad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleCiudad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleCiudad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCiudad.Properties.NullText = "";
            this.sleCiudad.Properties.PopupSizeable = false;
            this.sleCiudad.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCiudad_Properties_ButtonClick);
            this.sleCiudad.Size = new System.Drawing.Size(207, 22);
            this.sleCiudad.StyleController = this.lcUnico;
            this.sleCiudad.TabIndex = 5;
            this.sleCiudad.EditValueChanged += new System.EventHandler(this.sleCiudad_EditValueChanged);
            this.sleCiudad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCiudad_KeyUp);
            // 
            // teCP
            // 
            this.teCP.EditValue = "";
            this.teCP.EnterMoveNextControl = true;
            this.teCP.Location = new System.Drawing.Point(502, 133);
            this.teCP.Name = "teCP";
            this.teCP.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teCP.Properties.Appearance.Options.UseFont = true;
            this.teCP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teCP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teCP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teCP.Properties.MaskSettings.Set("mask", "d");
            this.teCP.Properties.MaxLength = 4;
            this.teCP.Properties.UseMaskAsDisplayFormat = true;
            this.teCP.Size = new System.Drawing.Size(50, 22);
            this.teCP.StyleController = this.lcUnico;
            this.teCP.TabIndex = 19;
            this.teCP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tcCP_KeyDown);
            // 
            // teUltimaExportacion
            // 
            this.teUltimaExportacion.EditValue = "";
            this.teUltimaExportacion.EnterMoveNextControl = true;
            this.teUltimaExportacion.Location = new System.Drawing.Point(127, 290);
            this.teUltimaExportacion.Name = "teUltimaExportacion";
            this.teUltimaExportacion.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.teUltimaExportacion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teUltimaExportacion.Properties.Appearance.Options.UseBackColor = true;
            this.teUltimaExportacion.Properties.Appearance.Options.UseFont = true;
            this.teUltimaExportacion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teUltimaExportacion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teUltimaExportacion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teUltimaExportacion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teUltimaExportacion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teUltimaExportacion.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teUltimaExportacion.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.teUltimaExportacion.Properties.MaskSettings.Set("mask", "d");
            this.teUltimaExportacion.Size = new System.Drawing.Size(691, 20);
            this.teUltimaExportacion.StyleController = this.lcUnico;
            this.teUltimaExportacion.TabIndex = 18;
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
            this.lciNombre,
            this.lciWEB,
            this.lciNumero,
            this.lciEmail,
            this.lciTelefono,
            this.lciProvincia,
            this.lciCiudad,
            this.lciActivo,
            this.sliHasTotales,
            this.sliLongitud,
            this.lciHasPropias,
            this.lciCUIG,
            this.lciCUIT,
            this.lciRENSPA,
            this.layoutControlItem1,
            this.lciPropietario,
            this.lciCP,
            this.lciNotas,
            this.sliLatitud,
            this.lciELLADEX,
            this.lciUltimaExportacion,
            this.sliActualizacion,
            this.lciHasAlquiladas});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 1, 1);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(830, 313);
            this.Root.TextVisible = false;
            // 
            // lciDireccion
            // 
            this.lciDireccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDireccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciDireccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDireccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDireccion.Control = this.teDireccion;
            this.lciDireccion.Location = new System.Drawing.Point(0, 130);
            this.lciDireccion.MaxSize = new System.Drawing.Size(0, 32);
            this.lciDireccion.MinSize = new System.Drawing.Size(199, 26);
            this.lciDireccion.Name = "lciDireccion";
            this.lciDireccion.Size = new System.Drawing.Size(390, 26);
            this.lciDireccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDireccion.Text = "Dirección:";
            this.lciDireccion.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciNombre
            // 
            this.lciNombre.AllowHtmlStringInCaption = true;
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciNombre.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.CustomizationFormText = "teNombre";
            this.lciNombre.Location = new System.Drawing.Point(0, 0);
            this.lciNombre.MinSize = new System.Drawing.Size(169, 26);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(390, 26);
            this.lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNombre.Text = "Nombre *:";
            this.lciNombre.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciWEB
            // 
            this.lciWEB.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciWEB.AppearanceItemCaption.Options.UseFont = true;
            this.lciWEB.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciWEB.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciWEB.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciWEB.Control = this.teWEB;
            this.lciWEB.Location = new System.Drawing.Point(0, 78);
            this.lciWEB.MaxSize = new System.Drawing.Size(0, 32);
            this.lciWEB.MinSize = new System.Drawing.Size(199, 26);
            this.lciWEB.Name = "lciWEB";
            this.lciWEB.Size = new System.Drawing.Size(390, 26);
            this.lciWEB.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciWEB.Text = "Sitio Web:";
            this.lciWEB.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciNumero
            // 
            this.lciNumero.AllowHtmlStringInCaption = true;
            this.lciNumero.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciNumero.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciNumero.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumero.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNumero.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNumero.Control = this.teNumero;
            this.lciNumero.Location = new System.Drawing.Point(390, 0);
            this.lciNumero.MaxSize = new System.Drawing.Size(0, 30);
            this.lciNumero.MinSize = new System.Drawing.Size(102, 26);
            this.lciNumero.Name = "lciNumero";
            this.lciNumero.Size = new System.Drawing.Size(299, 26);
            this.lciNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumero.Text = "Número *:";
            this.lciNumero.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNumero.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciEmail
            // 
            this.lciEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciEmail.AppearanceItemCaption.Options.UseFont = true;
            this.lciEmail.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEmail.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEmail.Control = this.teEmail;
            this.lciEmail.Location = new System.Drawing.Point(390, 78);
            this.lciEmail.MaxSize = new System.Drawing.Size(0, 30);
            this.lciEmail.MinSize = new System.Drawing.Size(90, 26);
            this.lciEmail.Name = "lciEmail";
            this.lciEmail.Size = new System.Drawing.Size(420, 26);
            this.lciEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEmail.Text = "Email:";
            this.lciEmail.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciTelefono
            // 
            this.lciTelefono.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTelefono.AppearanceItemCaption.Options.UseFont = true;
            this.lciTelefono.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTelefono.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTelefono.Control = this.teTelefono;
            this.lciTelefono.Location = new System.Drawing.Point(0, 104);
            this.lciTelefono.MaxSize = new System.Drawing.Size(0, 30);
            this.lciTelefono.MinSize = new System.Drawing.Size(107, 26);
            this.lciTelefono.Name = "lciTelefono";
            this.lciTelefono.Size = new System.Drawing.Size(390, 26);
            this.lciTelefono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTelefono.Text = "Teléfono:";
            this.lciTelefono.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciProvincia
            // 
            this.lciProvincia.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProvincia.AppearanceItemCaption.Options.UseFont = true;
            this.lciProvincia.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProvincia.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProvincia.Control = this.sleProvincia;
            this.lciProvincia.Location = new System.Drawing.Point(390, 104);
            this.lciProvincia.MinSize = new System.Drawing.Size(50, 25);
            this.lciProvincia.Name = "lciProvincia";
            this.lciProvincia.Size = new System.Drawing.Size(420, 26);
            this.lciProvincia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProvincia.Text = "Provincia:";
            this.lciProvincia.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciCiudad
            // 
            this.lciCiudad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCiudad.AppearanceItemCaption.Options.UseFont = true;
            this.lciCiudad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCiudad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciCiudad.Control = this.sleCiudad;
            this.lciCiudad.Location = new System.Drawing.Point(544, 130);
            this.lciCiudad.MinSize = new System.Drawing.Size(50, 25);
            this.lciCiudad.Name = "lciCiudad";
            this.lciCiudad.Size = new System.Drawing.Size(266, 26);
            this.lciCiudad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCiudad.Text = "Ciudad:";
            this.lciCiudad.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCiudad.TextSize = new System.Drawing.Size(43, 16);
            this.lciCiudad.TextToControlDistance = 12;
            // 
            // lciActivo
            // 
            this.lciActivo.Control = this.cheActivo;
            this.lciActivo.Location = new System.Drawing.Point(689, 0);
            this.lciActivo.Name = "lciActivo";
            this.lciActivo.Size = new System.Drawing.Size(121, 26);
            this.lciActivo.TextSize = new System.Drawing.Size(0, 0);
            this.lciActivo.TextVisible = false;
            // 
            // sliHasTotales
            // 
            this.sliHasTotales.AllowHotTrack = false;
            this.sliHasTotales.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.sliHasTotales.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.sliHasTotales.AppearanceItemCaption.Options.UseFont = true;
            this.sliHasTotales.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliHasTotales.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliHasTotales.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliHasTotales.Location = new System.Drawing.Point(0, 182);
            this.sliHasTotales.Name = "sliHasTotales";
            this.sliHasTotales.Size = new System.Drawing.Size(390, 20);
            this.sliHasTotales.Text = "Has Totales  0";
            this.sliHasTotales.TextSize = new System.Drawing.Size(88, 16);
            // 
            // sliLongitud
            // 
            this.sliLongitud.AllowHotTrack = false;
            this.sliLongitud.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.sliLongitud.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.sliLongitud.AppearanceItemCaption.Options.UseFont = true;
            this.sliLongitud.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliLongitud.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliLongitud.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliLongitud.Location = new System.Drawing.Point(390, 182);
            this.sliLongitud.Name = "sliLongitud";
            this.sliLongitud.Size = new System.Drawing.Size(376, 20);
            this.sliLongitud.Text = "Longitud";
            this.sliLongitud.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciHasPropias
            // 
            this.lciHasPropias.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciHasPropias.AppearanceItemCaption.Options.UseFont = true;
            this.lciHasPropias.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciHasPropias.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciHasPropias.Control = this.teHasPropias;
            this.lciHasPropias.Location = new System.Drawing.Point(0, 156);
            this.lciHasPropias.Name = "lciHasPropias";
            this.lciHasPropias.Size = new System.Drawing.Size(195, 26);
            this.lciHasPropias.Text = "Has Propias:";
            this.lciHasPropias.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciCUIG
            // 
            this.lciCUIG.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCUIG.AppearanceItemCaption.Options.UseFont = true;
            this.lciCUIG.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCUIG.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCUIG.Control = this.teCUIG;
            this.lciCUIG.Location = new System.Drawing.Point(0, 52);
            this.lciCUIG.Name = "lciCUIG";
            this.lciCUIG.Size = new System.Drawing.Size(390, 26);
            this.lciCUIG.Text = "CUIG:";
            this.lciCUIG.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciCUIT
            // 
            this.lciCUIT.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCUIT.AppearanceItemCaption.Options.UseFont = true;
            this.lciCUIT.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCUIT.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCUIT.Control = this.teCUIT;
            this.lciCUIT.Location = new System.Drawing.Point(390, 26);
            this.lciCUIT.Name = "lciCUIT";
            this.lciCUIT.Size = new System.Drawing.Size(420, 26);
            this.lciCUIT.Text = "CUIT:";
            this.lciCUIT.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciRENSPA
            // 
            this.lciRENSPA.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRENSPA.AppearanceItemCaption.Options.UseFont = true;
            this.lciRENSPA.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRENSPA.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRENSPA.Control = this.teRENSPA;
            this.lciRENSPA.CustomizationFormText = "RENSPA";
            this.lciRENSPA.Location = new System.Drawing.Point(390, 52);
            this.lciRENSPA.Name = "lciRENSPA";
            this.lciRENSPA.Size = new System.Drawing.Size(420, 26);
            this.lciRENSPA.Text = "RENSPA:";
            this.lciRENSPA.TextSize = new System.Drawing.Size(88, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbMapa;
            this.layoutControlItem1.Location = new System.Drawing.Point(766, 156);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(44, 46);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciPropietario
            // 
            this.lciPropietario.AllowHtmlStringInCaption = true;
            this.lciPropietario.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciPropietario.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciPropietario.AppearanceItemCaption.Options.UseFont = true;
            this.lciPropietario.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPropietario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPropietario.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPropietario.Control = this.slePropietario;
            this.lciPropietario.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPropietario.CustomizationFormText = "teNombre";
            this.lciPropietario.Location = new System.Drawing.Point(0, 26);
            this.lciPropietario.Name = "lciPropietario";
            this.lciPropietario.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPropietario.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPropietario.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPropietario.Size = new System.Drawing.Size(390, 26);
            this.lciPropietario.Text = "Propietario *:";
            this.lciPropietario.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciCP
            // 
            this.lciCP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCP.AppearanceItemCaption.Options.UseFont = true;
            this.lciCP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCP.Control = this.teCP;
            this.lciCP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCP.CustomizationFormText = "Has Alquiladas";
            this.lciCP.Location = new System.Drawing.Point(390, 130);
            this.lciCP.Name = "lciCP";
            this.lciCP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCP.Size = new System.Drawing.Size(154, 26);
            this.lciCP.Text = "Cod. Postal:";
            this.lciCP.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 228);
            this.lciNotas.MinSize = new System.Drawing.Size(1, 1);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciNotas.Size = new System.Drawing.Size(810, 40);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(88, 16);
            // 
            // sliLatitud
            // 
            this.sliLatitud.AllowHotTrack = false;
            this.sliLatitud.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.sliLatitud.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.sliLatitud.AppearanceItemCaption.Options.UseFont = true;
            this.sliLatitud.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliLatitud.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliLatitud.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliLatitud.Location = new System.Drawing.Point(390, 156);
            this.sliLatitud.Name = "sliLatitud";
            this.sliLatitud.Size = new System.Drawing.Size(376, 26);
            this.sliLatitud.Text = "Latitud";
            this.sliLatitud.TextSize = new System.Drawing.Size(88, 16);
            // 
            // lciELLADEX
            // 
            this.lciELLADEX.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciELLADEX.AppearanceItemCaption.Options.UseFont = true;
            this.lciELLADEX.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciELLADEX.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciELLADEX.Control = this.sleELLADEX;
            this.lciELLADEX.Location = new System.Drawing.Point(0, 202);
            this.lciELLADEX.Name = "lciELLADEX";
            this.lciELLADEX.Size = new System.Drawing.Size(810, 26);
            this.lciELLADEX.Text = "ELLADEX:";
            this.lciELLADEX.TextSize = new System.Drawing.Size(88, 16);
            this.lciELLADEX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciUltimaExportacion
            // 
            this.lciUltimaExportacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.lciUltimaExportacion.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.lciUltimaExportacion.AppearanceItemCaption.Options.UseFont = true;
            this.lciUltimaExportacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciUltimaExportacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciUltimaExportacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciUltimaExportacion.AppearanceItemCaptionDisabled.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciUltimaExportacion.AppearanceItemCaptionDisabled.Options.UseBackColor = true;
            this.lciUltimaExportacion.Control = this.teUltimaExportacion;
            this.lciUltimaExportacion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciUltimaExportacion.CustomizationFormText = "Has Propias";
            this.lciUltimaExportacion.Location = new System.Drawing.Point(0, 287);
            this.lciUltimaExportacion.Name = "lciUltimaExportacion";
            this.lciUltimaExportacion.Size = new System.Drawing.Size(810, 24);
            this.lciUltimaExportacion.Text = "F.Ult.Exportación";
            this.lciUltimaExportacion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciUltimaExportacion.TextSize = new System.Drawing.Size(103, 15);
            this.lciUltimaExportacion.TextToControlDistance = 12;
            this.lciUltimaExportacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.sliActualizacion.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 268);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(810, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.sliActualizacion.TextSize = new System.Drawing.Size(103, 15);
            // 
            // lciHasAlquiladas
            // 
            this.lciHasAlquiladas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciHasAlquiladas.AppearanceItemCaption.Options.UseFont = true;
            this.lciHasAlquiladas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciHasAlquiladas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciHasAlquiladas.Control = this.teHasAlquiladas;
            this.lciHasAlquiladas.Location = new System.Drawing.Point(195, 156);
            this.lciHasAlquiladas.Name = "lciHasAlquiladas";
            this.lciHasAlquiladas.Size = new System.Drawing.Size(195, 26);
            this.lciHasAlquiladas.Text = "Has Alquiladas:";
            this.lciHasAlquiladas.TextSize = new System.Drawing.Size(88, 16);
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "Lotes";
            this.navigationPage2.Controls.Add(this.tableLayoutPanel7);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(836, 397);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.tbLotes, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.gcResultadosDeBusquedaLotes, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.43577F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.564232F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(836, 397);
            this.tableLayoutPanel7.TabIndex = 17;
            // 
            // tbLotes
            // 
            this.tbLotes.Controls.Add(this.sbModificarLote);
            this.tbLotes.Controls.Add(this.sbConsultarLote);
            this.tbLotes.Controls.Add(this.sbNuevoLote);
            this.tbLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLotes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.tbLotes.Location = new System.Drawing.Point(0, 363);
            this.tbLotes.Margin = new System.Windows.Forms.Padding(0);
            this.tbLotes.Name = "tbLotes";
            this.tbLotes.Size = new System.Drawing.Size(836, 34);
            this.tbLotes.TabIndex = 17;
            // 
            // sbModificarLote
            // 
            this.sbModificarLote.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbModificarLote.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbModificarLote.Appearance.Options.UseBackColor = true;
            this.sbModificarLote.Appearance.Options.UseFont = true;
            this.sbModificarLote.Location = new System.Drawing.Point(700, 3);
            this.sbModificarLote.MaximumSize = new System.Drawing.Size(133, 27);
            this.sbModificarLote.MinimumSize = new System.Drawing.Size(133, 27);
            this.sbModificarLote.Name = "sbModificarLote";
            this.sbModificarLote.Size = new System.Drawing.Size(133, 27);
            this.sbModificarLote.StyleController = this.layoutControl1;
            this.sbModificarLote.TabIndex = 4;
            this.sbModificarLote.Text = "Modificar Lote";
            this.sbModificarLote.Visible = false;
            this.sbModificarLote.Click += new System.EventHandler(this.sbModificarLote_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tbGrupo);
            this.layoutControl1.Controls.Add(this.teNroMovil);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 278);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(830, 38);
            this.layoutControl1.TabIndex = 20;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tbGrupo
            // 
            this.tbGrupo.Controls.Add(this.sbEliminarGrupo);
            this.tbGrupo.Controls.Add(this.sbNuevoGrupo);
            this.tbGrupo.Location = new System.Drawing.Point(130, 2);
            this.tbGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.tbGrupo.Name = "tbGrupo";
            this.tbGrupo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbGrupo.Size = new System.Drawing.Size(698, 34);
            this.tbGrupo.TabIndex = 21;
            // 
            // sbEliminarGrupo
            // 
            this.sbEliminarGrupo.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEliminarGrupo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbEliminarGrupo.Appearance.Options.UseBackColor = true;
            this.sbEliminarGrupo.Appearance.Options.UseFont = true;
            this.sbEliminarGrupo.Location = new System.Drawing.Point(562, 3);
            this.sbEliminarGrupo.MaximumSize = new System.Drawing.Size(133, 27);
            this.sbEliminarGrupo.MinimumSize = new System.Drawing.Size(133, 27);
            this.sbEliminarGrupo.Name = "sbEliminarGrupo";
            this.sbEliminarGrupo.Size = new System.Drawing.Size(133, 27);
            this.sbEliminarGrupo.TabIndex = 20;
            this.sbEliminarGrupo.Text = "Eliminar Grupo";
            this.sbEliminarGrupo.Click += new System.EventHandler(this.sbEliminarGrupo_Click);
            // 
            // sbNuevoGrupo
            // 
            this.sbNuevoGrupo.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbNuevoGrupo.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbNuevoGrupo.Appearance.Options.UseBackColor = true;
            this.sbNuevoGrupo.Appearance.Options.UseFont = true;
            this.sbNuevoGrupo.Location = new System.Drawing.Point(423, 3);
            this.sbNuevoGrupo.MaximumSize = new System.Drawing.Size(133, 27);
            this.sbNuevoGrupo.MinimumSize = new System.Drawing.Size(133, 27);
            this.sbNuevoGrupo.Name = "sbNuevoGrupo";
            this.sbNuevoGrupo.Size = new System.Drawing.Size(133, 27);
            this.sbNuevoGrupo.TabIndex = 19;
            this.sbNuevoGrupo.Text = "Nuevo Grupo";
            this.sbNuevoGrupo.Click += new System.EventHandler(this.sbNuevoGrupo_Click);
            // 
            // teNroMovil
            // 
            this.teNroMovil.EditValue = ((short)(0));
            this.teNroMovil.EnterMoveNextControl = true;
            this.teNroMovil.Location = new System.Drawing.Point(66, 5);
            this.teNroMovil.Name = "teNroMovil";
            this.teNroMovil.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teNroMovil.Properties.Appearance.Options.UseFont = true;
            this.teNroMovil.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teNroMovil.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teNroMovil.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNroMovil.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNroMovil.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teNroMovil.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.teNroMovil.Properties.MaskSettings.Set("mask", "d");
            this.teNroMovil.Size = new System.Drawing.Size(50, 22);
            this.teNroMovil.StyleController = this.layoutControl1;
            this.teNroMovil.TabIndex = 18;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutControlItem5});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(830, 38);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.teNroMovil;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Has Propias";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(118, 38);
            this.layoutControlItem2.Text = "Nro. Movil:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(52, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(118, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 38);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tbGrupo;
            this.layoutControlItem5.Location = new System.Drawing.Point(128, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(702, 38);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // sbConsultarLote
            // 
            this.sbConsultarLote.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbConsultarLote.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbConsultarLote.Appearance.Options.UseBackColor = true;
            this.sbConsultarLote.Appearance.Options.UseFont = true;
            this.sbConsultarLote.Location = new System.Drawing.Point(561, 3);
            this.sbConsultarLote.MaximumSize = new System.Drawing.Size(133, 27);
            this.sbConsultarLote.MinimumSize = new System.Drawing.Size(133, 27);
            this.sbConsultarLote.Name = "sbConsultarLote";
            this.sbConsultarLote.Size = new System.Drawing.Size(133, 27);
            this.sbConsultarLote.StyleController = this.layoutControl1;
            this.sbConsultarLote.TabIndex = 3;
            this.sbConsultarLote.Text = "Consultar Lote";
            this.sbConsultarLote.Click += new System.EventHandler(this.sbConsultarLote_Click);
            // 
            // sbNuevoLote
            // 
            this.sbNuevoLote.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbNuevoLote.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbNuevoLote.Appearance.Options.UseBackColor = true;
            this.sbNuevoLote.Appearance.Options.UseFont = true;
            this.sbNuevoLote.Location = new System.Drawing.Point(422, 3);
            this.sbNuevoLote.MaximumSize = new System.Drawing.Size(133, 27);
            this.sbNuevoLote.MinimumSize = new System.Drawing.Size(133, 27);
            this.sbNuevoLote.Name = "sbNuevoLote";
            this.sbNuevoLote.Size = new System.Drawing.Size(133, 27);
            this.sbNuevoLote.StyleController = this.layoutControl1;
            this.sbNuevoLote.TabIndex = 5;
            this.sbNuevoLote.Text = "Nuevo Lote";
            this.sbNuevoLote.Click += new System.EventHandler(this.sbNuevoLote_Click);
            // 
            // gcResultadosDeBusquedaLotes
            // 
            this.gcResultadosDeBusquedaLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusquedaLotes.Enabled = false;
            this.gcResultadosDeBusquedaLotes.Location = new System.Drawing.Point(0, 0);
            this.gcResultadosDeBusquedaLotes.MainView = this.gvResultadoDeBusquedaLotes;
            this.gcResultadosDeBusquedaLotes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.gcResultadosDeBusquedaLotes.Name = "gcResultadosDeBusquedaLotes";
            this.gcResultadosDeBusquedaLotes.Size = new System.Drawing.Size(836, 358);
            this.gcResultadosDeBusquedaLotes.TabIndex = 16;
            this.gcResultadosDeBusquedaLotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadoDeBusquedaLotes,
            this.cardView1});
            this.gcResultadosDeBusquedaLotes.Click += new System.EventHandler(this.gcResultadosDeBusquedaLotes_Click);
            this.gcResultadosDeBusquedaLotes.DoubleClick += new System.EventHandler(this.gcResultadosDeBusquedaLotes_DoubleClick);
            // 
            // gvResultadoDeBusquedaLotes
            // 
            this.gvResultadoDeBusquedaLotes.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Lato", 10F);
            this.gvResultadoDeBusquedaLotes.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gvResultadoDeBusquedaLotes.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadoDeBusquedaLotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoteId,
            this.colNumero,
            this.gridColumn1,
            this.colTipoLote,
            this.gridColumn2,
            this.colActivo,
            this.colEstablecimientoId,
            this.colEstablecimiento,
            this.colTipoLoteId});
            this.gvResultadoDeBusquedaLotes.DetailHeight = 404;
            this.gvResultadoDeBusquedaLotes.GridControl = this.gcResultadosDeBusquedaLotes;
            this.gvResultadoDeBusquedaLotes.Name = "gvResultadoDeBusquedaLotes";
            this.gvResultadoDeBusquedaLotes.OptionsBehavior.Editable = false;
            this.gvResultadoDeBusquedaLotes.OptionsFind.AlwaysVisible = true;
            this.gvResultadoDeBusquedaLotes.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadoDeBusquedaLotes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadoDeBusquedaLotes.OptionsView.RowAutoHeight = true;
            this.gvResultadoDeBusquedaLotes.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadoDeBusquedaLotes.OptionsView.ShowFooter = true;
            // 
            // colLoteId
            // 
            this.colLoteId.FieldName = "LoteId";
            this.colLoteId.Name = "colLoteId";
            // 
            // colNumero
            // 
            this.colNumero.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colNumero.AppearanceCell.Options.UseFont = true;
            this.colNumero.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colNumero.AppearanceHeader.Options.UseFont = true;
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 1;
            this.colNumero.Width = 54;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.FieldName = "Descripcion";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 174;
            // 
            // colTipoLote
            // 
            this.colTipoLote.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colTipoLote.AppearanceCell.Options.UseFont = true;
            this.colTipoLote.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colTipoLote.AppearanceHeader.Options.UseFont = true;
            this.colTipoLote.Caption = "Tipo Lote";
            this.colTipoLote.FieldName = "TipoLote.Descripcion";
            this.colTipoLote.Name = "colTipoLote";
            this.colTipoLote.Visible = true;
            this.colTipoLote.VisibleIndex = 3;
            this.colTipoLote.Width = 213;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.FieldName = "Notas";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 213;
            // 
            // colActivo
            // 
            this.colActivo.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colActivo.AppearanceCell.Options.UseFont = true;
            this.colActivo.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colActivo.AppearanceHeader.Options.UseFont = true;
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 4;
            this.colActivo.Width = 219;
            // 
            // colEstablecimientoId
            // 
            this.colEstablecimientoId.FieldName = "EstablecimientoId";
            this.colEstablecimientoId.Name = "colEstablecimientoId";
            // 
            // colEstablecimiento
            // 
            this.colEstablecimiento.FieldName = "Establecimiento.Nombre";
            this.colEstablecimiento.Name = "colEstablecimiento";
            // 
            // colTipoLoteId
            // 
            this.colTipoLoteId.FieldName = "TipoLoteId";
            this.colTipoLoteId.Name = "colTipoLoteId";
            // 
            // cardView1
            // 
            this.cardView1.CardWidth = 233;
            this.cardView1.DetailHeight = 404;
            this.cardView1.GridControl = this.gcResultadosDeBusquedaLotes;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsBehavior.FieldAutoHeight = true;
            this.cardView1.OptionsFind.AlwaysVisible = true;
            // 
            // navigationPage3
            // 
            this.navigationPage3.Caption = "Indicadores";
            this.navigationPage3.Controls.Add(this.xtraScrollableControl2);
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(836, 319);
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.tableLayoutPanel4);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(836, 319);
            this.xtraScrollableControl2.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.ucIndicadoresEstablecimiento, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.59322F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(836, 697);
            this.tableLayoutPanel4.TabIndex = 37;
            // 
            // ucIndicadoresEstablecimiento
            // 
            this.ucIndicadoresEstablecimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIndicadoresEstablecimiento.Establecimiento = null;
            this.ucIndicadoresEstablecimiento.Location = new System.Drawing.Point(3, 3);
            this.ucIndicadoresEstablecimiento.Name = "ucIndicadoresEstablecimiento";
            this.ucIndicadoresEstablecimiento.Size = new System.Drawing.Size(830, 691);
            this.ucIndicadoresEstablecimiento.TabIndex = 0;
            // 
            // navigationPage4
            // 
            this.navigationPage4.Caption = "Móvil";
            this.navigationPage4.Controls.Add(this.tableLayoutPanel6);
            this.navigationPage4.Name = "navigationPage4";
            this.navigationPage4.Size = new System.Drawing.Size(836, 319);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.gridControlGrupoMovil, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.layoutControl1, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.20689F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.7931F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(836, 319);
            this.tableLayoutPanel6.TabIndex = 18;
            // 
            // gridControlGrupoMovil
            // 
            this.gridControlGrupoMovil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGrupoMovil.Enabled = false;
            this.gridControlGrupoMovil.Location = new System.Drawing.Point(0, 0);
            this.gridControlGrupoMovil.MainView = this.gridViewGrupoMovil;
            this.gridControlGrupoMovil.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.gridControlGrupoMovil.Name = "gridControlGrupoMovil";
            this.gridControlGrupoMovil.Size = new System.Drawing.Size(836, 270);
            this.gridControlGrupoMovil.TabIndex = 19;
            this.gridControlGrupoMovil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrupoMovil,
            this.cardView2});
            // 
            // gridViewGrupoMovil
            // 
            this.gridViewGrupoMovil.Appearance.Empty.Options.UseTextOptions = true;
            this.gridViewGrupoMovil.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewGrupoMovil.DetailHeight = 404;
            this.gridViewGrupoMovil.GridControl = this.gridControlGrupoMovil;
            this.gridViewGrupoMovil.Name = "gridViewGrupoMovil";
            this.gridViewGrupoMovil.OptionsBehavior.Editable = false;
            this.gridViewGrupoMovil.OptionsFind.AlwaysVisible = true;
            this.gridViewGrupoMovil.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridViewGrupoMovil.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGrupoMovil.OptionsView.RowAutoHeight = true;
            this.gridViewGrupoMovil.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGrupoMovil.OptionsView.ShowFooter = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "LoteId";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.FieldName = "Numero";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 54;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.FieldName = "Descripcion";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 174;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "Tipo Lote";
            this.gridColumn6.FieldName = "TipoLote.Descripcion";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 213;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.FieldName = "Notas";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 213;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.FieldName = "Activo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 219;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "EstablecimientoId";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "Establecimiento.Nombre";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "TipoLoteId";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // cardView2
            // 
            this.cardView2.CardWidth = 233;
            this.cardView2.DetailHeight = 404;
            this.cardView2.GridControl = this.gridControlGrupoMovil;
            this.cardView2.Name = "cardView2";
            this.cardView2.OptionsBehavior.Editable = false;
            this.cardView2.OptionsBehavior.FieldAutoHeight = true;
            this.cardView2.OptionsFind.AlwaysVisible = true;
            // 
            // npContactos
            // 
            this.npContactos.Caption = "Contactos";
            this.npContactos.Controls.Add(this.gcContactos);
            this.npContactos.Name = "npContactos";
            this.npContactos.Size = new System.Drawing.Size(836, 397);
            // 
            // gcContactos
            // 
            this.gcContactos.Appearance.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.gcContactos.Appearance.Options.UseBorderColor = true;
            this.gcContactos.Controls.Add(this.tableLayoutPanel3);
            this.gcContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContactos.Location = new System.Drawing.Point(0, 0);
            this.gcContactos.Name = "gcContactos";
            this.gcContactos.Size = new System.Drawing.Size(836, 397);
            this.gcContactos.TabIndex = 18;
            this.gcContactos.Text = "Contactos del Establecimiento";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.gcResultadosDeBusquedaContactos, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbContactos, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(832, 372);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // gcResultadosDeBusquedaContactos
            // 
            this.gcResultadosDeBusquedaContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusquedaContactos.Location = new System.Drawing.Point(0, 0);
            this.gcResultadosDeBusquedaContactos.MainView = this.gvResultadosDeBusquedaContacto;
            this.gcResultadosDeBusquedaContactos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.gcResultadosDeBusquedaContactos.Name = "gcResultadosDeBusquedaContactos";
            this.gcResultadosDeBusquedaContactos.Size = new System.Drawing.Size(832, 334);
            this.gcResultadosDeBusquedaContactos.TabIndex = 15;
            this.gcResultadosDeBusquedaContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusquedaContacto,
            this.cvResultadosDeBusqueda,
            this.gridView2});
            this.gcResultadosDeBusquedaContactos.Click += new System.EventHandler(this.gcResultadosDeBusquedaContacto_Click);
            this.gcResultadosDeBusquedaContactos.DoubleClick += new System.EventHandler(this.gcResultadosDeBusquedaContacto_DoubleClick);
            // 
            // gvResultadosDeBusquedaContacto
            // 
            this.gvResultadosDeBusquedaContacto.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusquedaContacto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPropietarioId,
            this.colDescripcion,
            this.colContactoId,
            this.colTelefono,
            this.colNotas});
            this.gvResultadosDeBusquedaContacto.DetailHeight = 404;
            this.gvResultadosDeBusquedaContacto.GridControl = this.gcResultadosDeBusquedaContactos;
            this.gvResultadosDeBusquedaContacto.Name = "gvResultadosDeBusquedaContacto";
            this.gvResultadosDeBusquedaContacto.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusquedaContacto.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusquedaContacto.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusquedaContacto.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusquedaContacto.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusquedaContacto.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusquedaContacto.OptionsView.ShowFooter = true;
            // 
            // colPropietarioId
            // 
            this.colPropietarioId.Caption = "Propietario";
            this.colPropietarioId.FieldName = "PropietarioId";
            this.colPropietarioId.Name = "colPropietarioId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colDescripcion.AppearanceCell.Options.UseFont = true;
            this.colDescripcion.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colDescripcion.AppearanceHeader.Options.UseFont = true;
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
            this.colTelefono.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colTelefono.AppearanceCell.Options.UseFont = true;
            this.colTelefono.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colTelefono.AppearanceHeader.Options.UseFont = true;
            this.colTelefono.Caption = "Telefono";
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 1;
            // 
            // colNotas
            // 
            this.colNotas.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.colNotas.AppearanceCell.Options.UseFont = true;
            this.colNotas.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.colNotas.AppearanceHeader.Options.UseFont = true;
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
            this.cvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusquedaContactos;
            this.cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            this.cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            this.cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcResultadosDeBusquedaContactos;
            this.gridView2.Name = "gridView2";
            // 
            // tbContactos
            // 
            this.tbContactos.Controls.Add(this.sbConsultarContacto);
            this.tbContactos.Controls.Add(this.sbMasContacto);
            this.tbContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbContactos.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.tbContactos.Location = new System.Drawing.Point(0, 339);
            this.tbContactos.Margin = new System.Windows.Forms.Padding(0);
            this.tbContactos.Name = "tbContactos";
            this.tbContactos.Size = new System.Drawing.Size(832, 33);
            this.tbContactos.TabIndex = 16;
            // 
            // sbConsultarContacto
            // 
            this.sbConsultarContacto.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbConsultarContacto.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbConsultarContacto.Appearance.Options.UseBackColor = true;
            this.sbConsultarContacto.Appearance.Options.UseFont = true;
            this.sbConsultarContacto.Location = new System.Drawing.Point(679, 3);
            this.sbConsultarContacto.MaximumSize = new System.Drawing.Size(150, 27);
            this.sbConsultarContacto.MinimumSize = new System.Drawing.Size(150, 27);
            this.sbConsultarContacto.Name = "sbConsultarContacto";
            this.sbConsultarContacto.Size = new System.Drawing.Size(150, 27);
            this.sbConsultarContacto.StyleController = this.layoutControl1;
            this.sbConsultarContacto.TabIndex = 3;
            this.sbConsultarContacto.Text = "Consultar Contacto";
            this.sbConsultarContacto.Click += new System.EventHandler(this.sbConsultarContacto_Click);
            // 
            // sbMasContacto
            // 
            this.sbMasContacto.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbMasContacto.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbMasContacto.Appearance.Options.UseBackColor = true;
            this.sbMasContacto.Appearance.Options.UseFont = true;
            this.sbMasContacto.Location = new System.Drawing.Point(540, 3);
            this.sbMasContacto.MaximumSize = new System.Drawing.Size(133, 27);
            this.sbMasContacto.MinimumSize = new System.Drawing.Size(133, 27);
            this.sbMasContacto.Name = "sbMasContacto";
            this.sbMasContacto.Size = new System.Drawing.Size(133, 27);
            this.sbMasContacto.StyleController = this.layoutControl1;
            this.sbMasContacto.TabIndex = 2;
            this.sbMasContacto.Text = "Nuevo Contacto";
            this.sbMasContacto.Click += new System.EventHandler(this.sbMasContacto_Click);
            // 
            // officeNavigationBar1
            // 
            this.officeNavigationBar1.AutoSize = false;
            this.officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.officeNavigationBar1.ForeColor = System.Drawing.Color.White;
            this.officeNavigationBar1.Location = new System.Drawing.Point(0, 559);
            this.officeNavigationBar1.Name = "officeNavigationBar1";
            this.officeNavigationBar1.NavigationClient = this.navigationPane1;
            this.officeNavigationBar1.Size = new System.Drawing.Size(883, 40);
            this.officeNavigationBar1.TabIndex = 16;
            this.officeNavigationBar1.Text = "officeNavigationBar1";
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(949, 287);
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.navigationPane1, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.955224F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.04478F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(883, 401);
            this.tableLayoutPanel5.TabIndex = 18;
            // 
            // tbiNuevoLote
            // 
            this.tbiNuevoLote.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tbiNuevoLote.Name = "tbiNuevoLote";
            // 
            // FrmCRUDEstablecimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(883, 599);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.officeNavigationBar1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCRUDEstablecimiento.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.IsMdiContainer = true;
            this.MinimizeBox = false;
            this.Name = "FrmCRUDEstablecimiento";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ficha  Establecimiento...";
            this.Activated += new System.EventHandler(this.FrmCRUDEstablecimiento_Activated);
            this.Load += new System.EventHandler(this.FrmCRUDEstablecimiento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWEB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasPropias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasAlquiladas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCUIG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRENSPA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleELLADEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCUIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUltimaExportacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWEB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliHasTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLongitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasPropias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCUIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCUIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRENSPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliLatitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciELLADEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUltimaExportacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasAlquiladas)).EndInit();
            this.navigationPage2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tbLotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tbGrupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNroMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusquedaLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadoDeBusquedaLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            this.navigationPage3.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.navigationPage4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrupoMovil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupoMovil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).EndInit();
            this.npContactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcContactos)).EndInit();
            this.gcContactos.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusquedaContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusquedaContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tbContactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
