namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Códigos generados por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventosDiarias));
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
            ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            bbiGuardarNuevo = new DevExpress.XtraBars.BarButtonItem();
            bbiGuardarCambios = new DevExpress.XtraBars.BarButtonItem();
            bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            bbiAbrirNuevo = new DevExpress.XtraBars.BarButtonItem();
            bbiAbrirModificar = new DevExpress.XtraBars.BarButtonItem();
            bbNuevoSalir = new DevExpress.XtraBars.BarButtonItem();
            bbiExportarPDF = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            bbiActualizarIndicadores = new DevExpress.XtraBars.BarButtonItem();
            bbiBorrarCarga = new DevExpress.XtraBars.BarButtonItem();
            bbiImprimir = new DevExpress.XtraBars.BarButtonItem();
            bbiImportar = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            bbiExcel = new DevExpress.XtraBars.BarButtonItem();
            bbiSW = new DevExpress.XtraBars.BarButtonItem();
            bbiCabeceraExcel = new DevExpress.XtraBars.BarButtonItem();
            rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            rbIndividual = new System.Windows.Forms.RadioButton();
            rbMasiva = new System.Windows.Forms.RadioButton();
            sleEvento = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            lcTitulo = new DevExpress.XtraEditors.LabelControl();
            lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            ucCargaDestete = new Eventos.UC.UCCargaDestete();
            gridControlParcial_Destete = new DevExpress.XtraGrid.GridControl();
            gvParcial_Destete = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView11 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ucCargaPesada = new Eventos.UC.UCCargaPesadas();
            ucCargaDescarte = new Eventos.UC.UCCargaDescarte();
            gridControlParcial_Descarte = new DevExpress.XtraGrid.GridControl();
            gvParcial_Descarte = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView5 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ucCargaCastracion = new Eventos.UC.UCCargaCastracion();
            ucCargaClinica = new Eventos.UC.UCCargaEventoSanitario();
            rbIdentificadorElectronico = new System.Windows.Forms.RadioButton();
            rbTrazabilidad = new System.Windows.Forms.RadioButton();
            rbCaravana = new System.Windows.Forms.RadioButton();
            gridControlParcial_Castracion = new DevExpress.XtraGrid.GridControl();
            gvParcial_Castracion = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView3 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControlParcial_Pesada = new DevExpress.XtraGrid.GridControl();
            gvParcial_Pesada = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sbSiguiente = new DevExpress.XtraEditors.SimpleButton();
            gridControlParcial_Clinica = new DevExpress.XtraGrid.GridControl();
            gvParcial_Clinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView8 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sbEliminarParcial = new DevExpress.XtraEditors.SimpleButton();
            sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            sbCerrar = new DevExpress.XtraEditors.SimpleButton();
            teRP = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            tabPendientes = new DevExpress.XtraLayout.TabbedControlGroup();
            grillaParcial_Clinica = new DevExpress.XtraLayout.LayoutControlGroup();
            grillaParcial_Profilaxis334 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaParcial_Descarte = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaParcial_Pesada = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaParcial_Castracion = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaParcial_Destete = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            lciSacarFilaGrillaParcial = new DevExpress.XtraLayout.LayoutControlItem();
            lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciAgregar = new DevExpress.XtraLayout.LayoutControlItem();
            lciCerrar = new DevExpress.XtraLayout.LayoutControlItem();
            tabEvento = new DevExpress.XtraLayout.TabbedControlGroup();
            carga_Destete = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_Clinica = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_Pesada = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_Castracion = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_Descarte = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            meNotas = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcgCabeceraCarga = new DevExpress.XtraLayout.LayoutControlGroup();
            lciFechaCarga = new DevExpress.XtraLayout.LayoutControlItem();
            lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            tnpCargaIndividual = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tnpDetalle = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            sbAgregarRango = new DevExpress.XtraEditors.SimpleButton();
            sbAnterior = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            rbTodos = new System.Windows.Forms.RadioButton();
            rbCorrectos = new System.Windows.Forms.RadioButton();
            rbConAdvertencia = new System.Windows.Forms.RadioButton();
            rbConError = new System.Windows.Forms.RadioButton();
            lDestete = new System.Windows.Forms.Label();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            gcResultadosDeBusqueda_Destete = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Destete = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView10 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Descarte = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Descarte = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView7 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Castracion = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Castracion = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView6 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Pesada = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Pesada = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView9 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Clinica = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Clinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView4 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabDetalle = new DevExpress.XtraLayout.TabbedControlGroup();
            grillaDetalle_Clinica = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Pesada = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Castracion = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Descarte = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Destete = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            tnpCargaMasiva = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            sbSiguienteMasivo = new DevExpress.XtraEditors.SimpleButton();
            sbCancelarSeleccionados = new DevExpress.XtraEditors.SimpleButton();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            ucCargaDesteteMasivo = new Eventos.UC.UCCargaDestete();
            ucCargaPesadaMasivo = new Eventos.UC.UCCargaPesadas();
            ucCargaDescarteMasivo = new Eventos.UC.UCCargaDescarte();
            ucCargaCastracionMasivo = new Eventos.UC.UCCargaCastracion();
            ucCargaClinicaMasivo = new Eventos.UC.UCCargaEventoSanitario();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabEventoMasivo = new DevExpress.XtraLayout.TabbedControlGroup();
            carga_ClinicaMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_DescarteMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_DesteteMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_PesadaMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_CastracionMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(components);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcUnico).BeginInit();
            lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Destete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Destete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Descarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Descarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Castracion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Castracion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Pesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Pesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Clinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Clinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPendientes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Clinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Profilaxis334).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Descarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Pesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Castracion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Destete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSacarFilaGrillaParcial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAgregar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCerrar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabEvento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_Destete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_Clinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_Pesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_Castracion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_Descarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgCabeceraCarga).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFechaCarga).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            tnpCargaIndividual.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tnpDetalle.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            flpBotones.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Destete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Destete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Descarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Descarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Castracion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Castracion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Pesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Pesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Clinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Clinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Clinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Pesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Castracion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Descarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Destete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            tnpCargaMasiva.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabEventoMasivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_ClinicaMasivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_DescarteMasivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_DesteteMasivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_PesadaMasivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)carga_CastracionMasivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView1).BeginInit();
            flowLayoutPanel9.SuspendLayout();
            tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)defaultBarAndDockingController1.Controller).BeginInit();
            SuspendLayout();
            // 
            // ribbonStatusBar1
            // 
            ribbonStatusBar1.Location = new System.Drawing.Point(0, 661);
            ribbonStatusBar1.Name = "ribbonStatusBar1";
            ribbonStatusBar1.Ribbon = ribbonControl1;
            ribbonStatusBar1.Size = new System.Drawing.Size(1218, 24);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, bbiGuardarNuevo, bbiGuardarCambios, bbiEliminar, bbiAbrirNuevo, bbiAbrirModificar, bbNuevoSalir, bbiExportarPDF, barButtonItem2, bbiActualizarIndicadores, bbiBorrarCarga, bbiImprimir, bbiImportar, bbiCabeceraExcel, bbiExcel, bbiSW });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 17;
            ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rpInicio });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            ribbonControl1.Size = new System.Drawing.Size(1218, 158);
            ribbonControl1.StatusBar = ribbonStatusBar1;
            // 
            // bbiGuardarNuevo
            // 
            bbiGuardarNuevo.Caption = "Guardar";
            bbiGuardarNuevo.Id = 1;
            bbiGuardarNuevo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage");
            bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            // 
            // bbiGuardarCambios
            // 
            bbiGuardarCambios.Caption = "Guardar cambios";
            bbiGuardarCambios.Id = 3;
            bbiGuardarCambios.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiGuardarCambios.ImageOptions.SvgImage");
            bbiGuardarCambios.Name = "bbiGuardarCambios";
            // 
            // bbiEliminar
            // 
            bbiEliminar.Caption = "Quitar Registro";
            bbiEliminar.Id = 4;
            bbiEliminar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiEliminar.ImageOptions.SvgImage");
            bbiEliminar.Name = "bbiEliminar";
            // 
            // bbiAbrirNuevo
            // 
            bbiAbrirNuevo.Caption = "Nuevo";
            bbiAbrirNuevo.Id = 5;
            bbiAbrirNuevo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage");
            bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            // 
            // bbiAbrirModificar
            // 
            bbiAbrirModificar.Caption = "Validar";
            bbiAbrirModificar.Id = 6;
            bbiAbrirModificar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage");
            bbiAbrirModificar.Name = "bbiAbrirModificar";
            // 
            // bbNuevoSalir
            // 
            bbNuevoSalir.Caption = "Salir";
            bbNuevoSalir.Id = 7;
            bbNuevoSalir.ImageOptions.Image = DXApp.Properties.Resources.walking_16x16;
            bbNuevoSalir.ImageOptions.LargeImage = DXApp.Properties.Resources.walking_32x32;
            bbNuevoSalir.Name = "bbNuevoSalir";
            bbNuevoSalir.ItemClick += bbNuevoSalir_ItemClick;
            // 
            // bbiExportarPDF
            // 
            bbiExportarPDF.Caption = "PDF";
            bbiExportarPDF.Id = 8;
            bbiExportarPDF.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiExportarPDF.ImageOptions.SvgImage");
            bbiExportarPDF.Name = "bbiExportarPDF";
            bbiExportarPDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Actualizar";
            barButtonItem2.Id = 9;
            barButtonItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem2.ImageOptions.SvgImage");
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bbiActualizarIndicadores
            // 
            bbiActualizarIndicadores.Caption = "Actualizar Indicadores";
            bbiActualizarIndicadores.Id = 10;
            bbiActualizarIndicadores.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiActualizarIndicadores.ImageOptions.SvgImage");
            bbiActualizarIndicadores.Name = "bbiActualizarIndicadores";
            // 
            // bbiBorrarCarga
            // 
            bbiBorrarCarga.Caption = "Eliminar Carga";
            bbiBorrarCarga.Id = 11;
            bbiBorrarCarga.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiBorrarCarga.ImageOptions.SvgImage");
            bbiBorrarCarga.Name = "bbiBorrarCarga";
            bbiBorrarCarga.ItemClick += bbiBorrarCarga_ItemClick;
            // 
            // bbiImprimir
            // 
            bbiImprimir.Caption = "Imprimir";
            bbiImprimir.Id = 12;
            bbiImprimir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiImprimir.ImageOptions.SvgImage");
            bbiImprimir.Name = "bbiImprimir";
            bbiImprimir.ItemClick += bbiImprimir_ItemClick;
            // 
            // bbiImportar
            // 
            bbiImportar.ActAsDropDown = true;
            bbiImportar.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            bbiImportar.Caption = "Importar...";
            bbiImportar.DropDownControl = popupMenu1;
            bbiImportar.Id = 13;
            bbiImportar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiImportar.ImageOptions.SvgImage");
            bbiImportar.Name = "bbiImportar";
            // 
            // popupMenu1
            // 
            popupMenu1.ItemLinks.Add(bbiExcel);
            popupMenu1.ItemLinks.Add(bbiSW);
            popupMenu1.Name = "popupMenu1";
            popupMenu1.Ribbon = ribbonControl1;
            // 
            // bbiExcel
            // 
            bbiExcel.Caption = "Archivo Excel";
            bbiExcel.Id = 15;
            bbiExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiExcel.ImageOptions.SvgImage");
            bbiExcel.Name = "bbiExcel";
            bbiExcel.ItemClick += bbiExcel_ItemClick;
            // 
            // bbiSW
            // 
            bbiSW.Caption = "Archivo SW";
            bbiSW.Id = 16;
            bbiSW.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiSW.ImageOptions.SvgImage");
            bbiSW.Name = "bbiSW";
            bbiSW.ItemClick += bbiSW_ItemClick;
            // 
            // bbiCabeceraExcel
            // 
            bbiCabeceraExcel.Caption = "Genera Cabecera Excel";
            bbiCabeceraExcel.Id = 14;
            bbiCabeceraExcel.ImageOptions.Image = DXApp.Properties.Resources.inserttablecaption_16x166;
            bbiCabeceraExcel.ImageOptions.LargeImage = DXApp.Properties.Resources.inserttablecaption_32x326;
            bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            bbiCabeceraExcel.ItemClick += bbiCabeceraExcel_ItemClick;
            // 
            // rpInicio
            // 
            rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rgpSalir, ribbonPageGroup1, ribbonPageGroup2, ribbonPageGroup3 });
            rpInicio.MergeOrder = 0;
            rpInicio.Name = "rpInicio";
            rpInicio.Text = "Inicio";
            // 
            // rgpSalir
            // 
            rgpSalir.ItemLinks.Add(bbiBorrarCarga);
            rgpSalir.Name = "rgpSalir";
            rgpSalir.Text = "Inicio";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(bbiCabeceraExcel);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Archivos Excel";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(bbiImportar);
            ribbonPageGroup2.ItemLinks.Add(bbiImprimir);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Entrada / Salida";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(bbNuevoSalir);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "Cerrar";
            ribbonPageGroup3.Visible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(488, 118);
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(rbIndividual);
            flowLayoutPanel3.Controls.Add(rbMasiva);
            flowLayoutPanel3.Controls.Add(sleEvento);
            flowLayoutPanel3.Controls.Add(lcTitulo);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.Location = new System.Drawing.Point(0, 38);
            flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(1218, 38);
            flowLayoutPanel3.TabIndex = 56;
            // 
            // rbIndividual
            // 
            rbIndividual.AutoSize = true;
            rbIndividual.Checked = true;
            rbIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            rbIndividual.Font = new System.Drawing.Font("Lato", 10F);
            rbIndividual.Location = new System.Drawing.Point(3, 3);
            rbIndividual.Name = "rbIndividual";
            rbIndividual.Size = new System.Drawing.Size(150, 24);
            rbIndividual.TabIndex = 0;
            rbIndividual.TabStop = true;
            rbIndividual.Text = "Carga por Caravana";
            rbIndividual.UseVisualStyleBackColor = true;
            rbIndividual.CheckedChanged += rbIndividual_CheckedChanged;
            // 
            // rbMasiva
            // 
            rbMasiva.AutoSize = true;
            rbMasiva.Dock = System.Windows.Forms.DockStyle.Fill;
            rbMasiva.Font = new System.Drawing.Font("Lato", 10F);
            rbMasiva.Location = new System.Drawing.Point(159, 3);
            rbMasiva.Name = "rbMasiva";
            rbMasiva.Size = new System.Drawing.Size(159, 24);
            rbMasiva.TabIndex = 1;
            rbMasiva.Text = "Seleccionar Animales";
            rbMasiva.UseVisualStyleBackColor = true;
            rbMasiva.CheckedChanged += rbMasiva_CheckedChanged;
            // 
            // sleEvento
            // 
            sleEvento.Location = new System.Drawing.Point(322, 1);
            sleEvento.Margin = new System.Windows.Forms.Padding(1);
            sleEvento.MenuManager = ribbonControl1;
            sleEvento.Name = "sleEvento";
            sleEvento.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            sleEvento.Properties.Appearance.Options.UseFont = true;
            sleEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sleEvento.Properties.NullText = "";
            sleEvento.Properties.PopupView = searchLookUpEdit1View;
            sleEvento.Size = new System.Drawing.Size(453, 24);
            sleEvento.TabIndex = 0;
            sleEvento.Visible = false;
            sleEvento.EditValueChanged += sleEvento_EditValueChanged;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lcTitulo
            // 
            lcTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI Semilight", 16F, System.Drawing.FontStyle.Bold);
            lcTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lcTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            lcTitulo.Appearance.Options.UseFont = true;
            lcTitulo.Appearance.Options.UseForeColor = true;
            lcTitulo.Appearance.Options.UseTextOptions = true;
            lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTitulo.Location = new System.Drawing.Point(776, 0);
            lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            lcTitulo.Name = "lcTitulo";
            lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            lcTitulo.Size = new System.Drawing.Size(155, 30);
            lcTitulo.TabIndex = 52;
            lcTitulo.Text = "Desparacitado";
            lcTitulo.Visible = false;
            // 
            // lcUnico
            // 
            lcUnico.Controls.Add(ucCargaDestete);
            lcUnico.Controls.Add(gridControlParcial_Destete);
            lcUnico.Controls.Add(ucCargaPesada);
            lcUnico.Controls.Add(ucCargaDescarte);
            lcUnico.Controls.Add(gridControlParcial_Descarte);
            lcUnico.Controls.Add(ucCargaCastracion);
            lcUnico.Controls.Add(ucCargaClinica);
            lcUnico.Controls.Add(rbIdentificadorElectronico);
            lcUnico.Controls.Add(rbTrazabilidad);
            lcUnico.Controls.Add(rbCaravana);
            lcUnico.Controls.Add(gridControlParcial_Castracion);
            lcUnico.Controls.Add(gridControlParcial_Pesada);
            lcUnico.Controls.Add(sbSiguiente);
            lcUnico.Controls.Add(gridControlParcial_Clinica);
            lcUnico.Controls.Add(sbEliminarParcial);
            lcUnico.Controls.Add(sbAgregar);
            lcUnico.Controls.Add(sbCerrar);
            lcUnico.Controls.Add(teRP);
            lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            lcUnico.Location = new System.Drawing.Point(11, 3);
            lcUnico.Name = "lcUnico";
            lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 223, 650, 400);
            lcUnico.OptionsView.RightToLeftMirroringApplied = true;
            lcUnico.Root = Root;
            lcUnico.Size = new System.Drawing.Size(1198, 382);
            lcUnico.TabIndex = 10;
            lcUnico.Text = "dataLayoutControl1";
            // 
            // ucCargaDestete
            // 
            ucCargaDestete.Bovino = null;
            ucCargaDestete.CargaId = null;
            ucCargaDestete.EntidadPrincipal = null;
            ucCargaDestete.IdEntidadPrincipal = null;
            ucCargaDestete.Location = new System.Drawing.Point(15, 67);
            ucCargaDestete.Name = "ucCargaDestete";
            ucCargaDestete.Size = new System.Drawing.Size(619, 277);
            ucCargaDestete.TabIndex = 116;
            ucCargaDestete.VerboActualDelFormulario = Eventos.UC.UCCargaDestete.Verbo.Consultar;
            // 
            // gridControlParcial_Destete
            // 
            gridControlParcial_Destete.Location = new System.Drawing.Point(644, 33);
            gridControlParcial_Destete.MainView = gvParcial_Destete;
            gridControlParcial_Destete.Name = "gridControlParcial_Destete";
            gridControlParcial_Destete.Size = new System.Drawing.Size(507, 339);
            gridControlParcial_Destete.TabIndex = 115;
            gridControlParcial_Destete.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvParcial_Destete, cardView11, gridView13 });
            gridControlParcial_Destete.Click += gridControlParcial_Destete_Click;
            // 
            // gvParcial_Destete
            // 
            gvParcial_Destete.Appearance.Empty.Options.UseTextOptions = true;
            gvParcial_Destete.GridControl = gridControlParcial_Destete;
            gvParcial_Destete.Name = "gvParcial_Destete";
            gvParcial_Destete.OptionsBehavior.Editable = false;
            gvParcial_Destete.OptionsFind.AlwaysVisible = true;
            gvParcial_Destete.OptionsMenu.ShowConditionalFormattingItem = true;
            gvParcial_Destete.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParcial_Destete.OptionsView.RowAutoHeight = true;
            gvParcial_Destete.OptionsView.ShowAutoFilterRow = true;
            gvParcial_Destete.OptionsView.ShowGroupPanel = false;
            // 
            // cardView11
            // 
            cardView11.GridControl = gridControlParcial_Destete;
            cardView11.Name = "cardView11";
            cardView11.OptionsBehavior.Editable = false;
            cardView11.OptionsBehavior.FieldAutoHeight = true;
            cardView11.OptionsFind.AlwaysVisible = true;
            // 
            // gridView13
            // 
            gridView13.GridControl = gridControlParcial_Destete;
            gridView13.Name = "gridView13";
            // 
            // ucCargaPesada
            // 
            ucCargaPesada.Bovino = null;
            ucCargaPesada.CargaId = null;
            ucCargaPesada.EntidadPrincipal = null;
            ucCargaPesada.IdEntidadPrincipal = null;
            ucCargaPesada.Location = new System.Drawing.Point(15, 67);
            ucCargaPesada.Name = "ucCargaPesada";
            ucCargaPesada.Size = new System.Drawing.Size(619, 277);
            ucCargaPesada.TabIndex = 114;
            ucCargaPesada.VerboActualDelFormulario = Eventos.UC.UCCargaPesadas.Verbo.Consultar;
            // 
            // ucCargaDescarte
            // 
            ucCargaDescarte.Bovino = null;
            ucCargaDescarte.CargaId = null;
            ucCargaDescarte.EntidadPrincipal = null;
            ucCargaDescarte.IdEntidadPrincipal = null;
            ucCargaDescarte.Location = new System.Drawing.Point(15, 67);
            ucCargaDescarte.Margin = new System.Windows.Forms.Padding(0);
            ucCargaDescarte.Name = "ucCargaDescarte";
            ucCargaDescarte.Size = new System.Drawing.Size(619, 277);
            ucCargaDescarte.TabIndex = 113;
            ucCargaDescarte.VerboActualDelFormulario = Eventos.UC.UCCargaDescarte.Verbo.Consultar;
            // 
            // gridControlParcial_Descarte
            // 
            gridControlParcial_Descarte.Location = new System.Drawing.Point(644, 33);
            gridControlParcial_Descarte.MainView = gvParcial_Descarte;
            gridControlParcial_Descarte.Name = "gridControlParcial_Descarte";
            gridControlParcial_Descarte.Size = new System.Drawing.Size(507, 339);
            gridControlParcial_Descarte.TabIndex = 112;
            gridControlParcial_Descarte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvParcial_Descarte, cardView5, gridView7 });
            gridControlParcial_Descarte.Click += gridControlParcial_Descarte_Click;
            // 
            // gvParcial_Descarte
            // 
            gvParcial_Descarte.Appearance.Empty.Options.UseTextOptions = true;
            gvParcial_Descarte.GridControl = gridControlParcial_Descarte;
            gvParcial_Descarte.Name = "gvParcial_Descarte";
            gvParcial_Descarte.OptionsBehavior.Editable = false;
            gvParcial_Descarte.OptionsFind.AlwaysVisible = true;
            gvParcial_Descarte.OptionsMenu.ShowConditionalFormattingItem = true;
            gvParcial_Descarte.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParcial_Descarte.OptionsView.RowAutoHeight = true;
            gvParcial_Descarte.OptionsView.ShowAutoFilterRow = true;
            gvParcial_Descarte.OptionsView.ShowGroupPanel = false;
            // 
            // cardView5
            // 
            cardView5.GridControl = gridControlParcial_Descarte;
            cardView5.Name = "cardView5";
            cardView5.OptionsBehavior.Editable = false;
            cardView5.OptionsBehavior.FieldAutoHeight = true;
            cardView5.OptionsFind.AlwaysVisible = true;
            // 
            // gridView7
            // 
            gridView7.GridControl = gridControlParcial_Descarte;
            gridView7.Name = "gridView7";
            // 
            // ucCargaCastracion
            // 
            ucCargaCastracion.Bovino = null;
            ucCargaCastracion.CargaId = null;
            ucCargaCastracion.EntidadPrincipal = null;
            ucCargaCastracion.IdEntidadPrincipal = null;
            ucCargaCastracion.Location = new System.Drawing.Point(15, 67);
            ucCargaCastracion.Name = "ucCargaCastracion";
            ucCargaCastracion.Size = new System.Drawing.Size(619, 277);
            ucCargaCastracion.TabIndex = 111;
            ucCargaCastracion.VerboActualDelFormulario = Eventos.UC.UCCargaCastracion.Verbo.Consultar;
            // 
            // ucCargaClinica
            // 
            ucCargaClinica.Bovino = null;
            ucCargaClinica.CargaId = null;
            ucCargaClinica.EntidadPrincipal = null;
            ucCargaClinica.IdEntidadPrincipal = null;
            ucCargaClinica.Location = new System.Drawing.Point(15, 67);
            ucCargaClinica.Name = "ucCargaClinica";
            ucCargaClinica.Size = new System.Drawing.Size(619, 277);
            ucCargaClinica.TabIndex = 110;
            ucCargaClinica.VerboActualDelFormulario = Eventos.UC.UCCargaEventoSanitario.Verbo.Consultar;
            // 
            // rbIdentificadorElectronico
            // 
            rbIdentificadorElectronico.Appearance = System.Windows.Forms.Appearance.Button;
            rbIdentificadorElectronico.BackColor = System.Drawing.Color.White;
            rbIdentificadorElectronico.Image = (System.Drawing.Image)resources.GetObject("rbIdentificadorElectronico.Image");
            rbIdentificadorElectronico.Location = new System.Drawing.Point(597, 7);
            rbIdentificadorElectronico.MaximumSize = new System.Drawing.Size(40, 30);
            rbIdentificadorElectronico.MinimumSize = new System.Drawing.Size(40, 30);
            rbIdentificadorElectronico.Name = "rbIdentificadorElectronico";
            rbIdentificadorElectronico.Size = new System.Drawing.Size(40, 30);
            rbIdentificadorElectronico.TabIndex = 109;
            rbIdentificadorElectronico.UseVisualStyleBackColor = false;
            rbIdentificadorElectronico.Click += rbIdentificadorElectronico_Click;
            // 
            // rbTrazabilidad
            // 
            rbTrazabilidad.Appearance = System.Windows.Forms.Appearance.Button;
            rbTrazabilidad.BackColor = System.Drawing.Color.White;
            rbTrazabilidad.Image = (System.Drawing.Image)resources.GetObject("rbTrazabilidad.Image");
            rbTrazabilidad.Location = new System.Drawing.Point(553, 7);
            rbTrazabilidad.MaximumSize = new System.Drawing.Size(40, 30);
            rbTrazabilidad.MinimumSize = new System.Drawing.Size(40, 30);
            rbTrazabilidad.Name = "rbTrazabilidad";
            rbTrazabilidad.Size = new System.Drawing.Size(40, 30);
            rbTrazabilidad.TabIndex = 108;
            rbTrazabilidad.UseVisualStyleBackColor = false;
            rbTrazabilidad.Click += rbTrazabilidad_Click;
            // 
            // rbCaravana
            // 
            rbCaravana.Appearance = System.Windows.Forms.Appearance.Button;
            rbCaravana.BackColor = System.Drawing.Color.White;
            rbCaravana.Checked = true;
            rbCaravana.Image = (System.Drawing.Image)resources.GetObject("rbCaravana.Image");
            rbCaravana.Location = new System.Drawing.Point(509, 7);
            rbCaravana.MaximumSize = new System.Drawing.Size(40, 30);
            rbCaravana.MinimumSize = new System.Drawing.Size(40, 30);
            rbCaravana.Name = "rbCaravana";
            rbCaravana.Size = new System.Drawing.Size(40, 30);
            rbCaravana.TabIndex = 107;
            rbCaravana.TabStop = true;
            rbCaravana.UseVisualStyleBackColor = false;
            rbCaravana.Click += rbCaravana_Click;
            // 
            // gridControlParcial_Castracion
            // 
            gridControlParcial_Castracion.Location = new System.Drawing.Point(644, 33);
            gridControlParcial_Castracion.MainView = gvParcial_Castracion;
            gridControlParcial_Castracion.Name = "gridControlParcial_Castracion";
            gridControlParcial_Castracion.Size = new System.Drawing.Size(507, 339);
            gridControlParcial_Castracion.TabIndex = 104;
            gridControlParcial_Castracion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvParcial_Castracion, cardView3, gridView6 });
            gridControlParcial_Castracion.Click += gridControlParcial_Castracion_Click;
            // 
            // gvParcial_Castracion
            // 
            gvParcial_Castracion.Appearance.Empty.Options.UseTextOptions = true;
            gvParcial_Castracion.GridControl = gridControlParcial_Castracion;
            gvParcial_Castracion.Name = "gvParcial_Castracion";
            gvParcial_Castracion.OptionsBehavior.Editable = false;
            gvParcial_Castracion.OptionsFind.AlwaysVisible = true;
            gvParcial_Castracion.OptionsMenu.ShowConditionalFormattingItem = true;
            gvParcial_Castracion.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParcial_Castracion.OptionsView.RowAutoHeight = true;
            gvParcial_Castracion.OptionsView.ShowAutoFilterRow = true;
            gvParcial_Castracion.OptionsView.ShowGroupPanel = false;
            // 
            // cardView3
            // 
            cardView3.GridControl = gridControlParcial_Castracion;
            cardView3.Name = "cardView3";
            cardView3.OptionsBehavior.Editable = false;
            cardView3.OptionsBehavior.FieldAutoHeight = true;
            cardView3.OptionsFind.AlwaysVisible = true;
            // 
            // gridView6
            // 
            gridView6.GridControl = gridControlParcial_Castracion;
            gridView6.Name = "gridView6";
            // 
            // gridControlParcial_Pesada
            // 
            gridControlParcial_Pesada.Location = new System.Drawing.Point(644, 33);
            gridControlParcial_Pesada.MainView = gvParcial_Pesada;
            gridControlParcial_Pesada.Name = "gridControlParcial_Pesada";
            gridControlParcial_Pesada.Size = new System.Drawing.Size(507, 339);
            gridControlParcial_Pesada.TabIndex = 103;
            gridControlParcial_Pesada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvParcial_Pesada, cardView2, gridView4 });
            gridControlParcial_Pesada.Click += gridControlParcial_Pesada_Click;
            // 
            // gvParcial_Pesada
            // 
            gvParcial_Pesada.Appearance.Empty.Options.UseTextOptions = true;
            gvParcial_Pesada.GridControl = gridControlParcial_Pesada;
            gvParcial_Pesada.Name = "gvParcial_Pesada";
            gvParcial_Pesada.OptionsBehavior.Editable = false;
            gvParcial_Pesada.OptionsFind.AlwaysVisible = true;
            gvParcial_Pesada.OptionsMenu.ShowConditionalFormattingItem = true;
            gvParcial_Pesada.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParcial_Pesada.OptionsView.RowAutoHeight = true;
            gvParcial_Pesada.OptionsView.ShowAutoFilterRow = true;
            gvParcial_Pesada.OptionsView.ShowGroupPanel = false;
            // 
            // cardView2
            // 
            cardView2.GridControl = gridControlParcial_Pesada;
            cardView2.Name = "cardView2";
            cardView2.OptionsBehavior.Editable = false;
            cardView2.OptionsBehavior.FieldAutoHeight = true;
            cardView2.OptionsFind.AlwaysVisible = true;
            // 
            // gridView4
            // 
            gridView4.GridControl = gridControlParcial_Pesada;
            gridView4.Name = "gridView4";
            // 
            // sbSiguiente
            // 
            sbSiguiente.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            sbSiguiente.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbSiguiente.ImageOptions.SvgImage");
            sbSiguiente.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbSiguiente.Location = new System.Drawing.Point(1158, 347);
            sbSiguiente.MaximumSize = new System.Drawing.Size(28, 28);
            sbSiguiente.MinimumSize = new System.Drawing.Size(28, 28);
            sbSiguiente.Name = "sbSiguiente";
            sbSiguiente.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbSiguiente.Size = new System.Drawing.Size(28, 28);
            sbSiguiente.StyleController = lcUnico;
            sbSiguiente.TabIndex = 1;
            sbSiguiente.Click += sbSiguiente_Click;
            // 
            // gridControlParcial_Clinica
            // 
            gridControlParcial_Clinica.Location = new System.Drawing.Point(644, 33);
            gridControlParcial_Clinica.MainView = gvParcial_Clinica;
            gridControlParcial_Clinica.Name = "gridControlParcial_Clinica";
            gridControlParcial_Clinica.Size = new System.Drawing.Size(507, 339);
            gridControlParcial_Clinica.TabIndex = 102;
            gridControlParcial_Clinica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvParcial_Clinica, cardView8, gridView11 });
            gridControlParcial_Clinica.Click += gridControlParcial_Clinica_Click;
            // 
            // gvParcial_Clinica
            // 
            gvParcial_Clinica.Appearance.Empty.Options.UseTextOptions = true;
            gvParcial_Clinica.GridControl = gridControlParcial_Clinica;
            gvParcial_Clinica.Name = "gvParcial_Clinica";
            gvParcial_Clinica.OptionsBehavior.Editable = false;
            gvParcial_Clinica.OptionsFind.AlwaysVisible = true;
            gvParcial_Clinica.OptionsMenu.ShowConditionalFormattingItem = true;
            gvParcial_Clinica.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParcial_Clinica.OptionsView.RowAutoHeight = true;
            gvParcial_Clinica.OptionsView.ShowAutoFilterRow = true;
            gvParcial_Clinica.OptionsView.ShowGroupPanel = false;
            // 
            // cardView8
            // 
            cardView8.GridControl = gridControlParcial_Clinica;
            cardView8.Name = "cardView8";
            cardView8.OptionsBehavior.Editable = false;
            cardView8.OptionsBehavior.FieldAutoHeight = true;
            cardView8.OptionsFind.AlwaysVisible = true;
            // 
            // gridView11
            // 
            gridView11.GridControl = gridControlParcial_Clinica;
            gridView11.Name = "gridView11";
            // 
            // sbEliminarParcial
            // 
            sbEliminarParcial.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbEliminarParcial.ImageOptions.SvgImage");
            sbEliminarParcial.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbEliminarParcial.Location = new System.Drawing.Point(1158, 7);
            sbEliminarParcial.Name = "sbEliminarParcial";
            sbEliminarParcial.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbEliminarParcial.Size = new System.Drawing.Size(26, 24);
            sbEliminarParcial.StyleController = lcUnico;
            sbEliminarParcial.TabIndex = 94;
            sbEliminarParcial.Click += sbEliminarParcial_Click;
            // 
            // sbAgregar
            // 
            sbAgregar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAgregar.ImageOptions.SvgImage");
            sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbAgregar.Location = new System.Drawing.Point(583, 349);
            sbAgregar.MaximumSize = new System.Drawing.Size(28, 28);
            sbAgregar.MinimumSize = new System.Drawing.Size(28, 28);
            sbAgregar.Name = "sbAgregar";
            sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbAgregar.Size = new System.Drawing.Size(28, 28);
            sbAgregar.StyleController = lcUnico;
            sbAgregar.TabIndex = 2;
            sbAgregar.Click += sbAgregar_Click;
            // 
            // sbCerrar
            // 
            sbCerrar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbCerrar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbCerrar.ImageOptions.SvgImage");
            sbCerrar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbCerrar.Location = new System.Drawing.Point(611, 349);
            sbCerrar.MaximumSize = new System.Drawing.Size(28, 28);
            sbCerrar.MinimumSize = new System.Drawing.Size(28, 28);
            sbCerrar.Name = "sbCerrar";
            sbCerrar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbCerrar.Size = new System.Drawing.Size(28, 28);
            sbCerrar.StyleController = lcUnico;
            sbCerrar.TabIndex = 85;
            sbCerrar.Click += sbCerrar_Click;
            // 
            // teRP
            // 
            teRP.EditValue = "";
            teRP.Location = new System.Drawing.Point(91, 7);
            teRP.Name = "teRP";
            teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            teRP.Properties.Appearance.Options.UseFont = true;
            teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            teRP.Size = new System.Drawing.Size(414, 26);
            teRP.StyleController = lcUnico;
            teRP.TabIndex = 3;
            teRP.EditValueChanged += teRP_CambioRP_EditValueChanged;
            teRP.TextChanged += teRP_TextChanged;
            teRP.KeyDown += teRP_KeyDown;
            teRP.KeyPress += teRP_KeyPress;
            teRP.KeyUp += teRP_KeyUp;
            // 
            // Root
            // 
            Root.AppearanceGroup.BackColor = System.Drawing.SystemColors.ButtonFace;
            Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            Root.AppearanceGroup.Options.UseBackColor = true;
            Root.AppearanceGroup.Options.UseBorderColor = true;
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabPendientes, lciSacarFilaGrillaParcial, lciRP, layoutControlItem2, emptySpaceItem4, emptySpaceItem2, lciAgregar, lciCerrar, tabEvento, layoutControlItem22, layoutControlItem23, layoutControlItem24 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            Root.ShowInCustomizationForm = false;
            Root.Size = new System.Drawing.Size(1198, 382);
            Root.TextVisible = false;
            // 
            // tabPendientes
            // 
            tabPendientes.Location = new System.Drawing.Point(629, 0);
            tabPendientes.Name = "tabPendientes";
            tabPendientes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabPendientes.SelectedTabPage = grillaParcial_Clinica;
            tabPendientes.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabPendientes.Size = new System.Drawing.Size(517, 372);
            tabPendientes.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { grillaParcial_Descarte, grillaParcial_Clinica, grillaParcial_Pesada, grillaParcial_Castracion, grillaParcial_Destete });
            // 
            // grillaParcial_Clinica
            // 
            grillaParcial_Clinica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { grillaParcial_Profilaxis334 });
            grillaParcial_Clinica.Location = new System.Drawing.Point(0, 0);
            grillaParcial_Clinica.Name = "grillaParcial_Clinica";
            grillaParcial_Clinica.Size = new System.Drawing.Size(511, 343);
            // 
            // grillaParcial_Profilaxis334
            // 
            grillaParcial_Profilaxis334.Control = gridControlParcial_Clinica;
            grillaParcial_Profilaxis334.Location = new System.Drawing.Point(0, 0);
            grillaParcial_Profilaxis334.Name = "grillaParcial_Profilaxis334";
            grillaParcial_Profilaxis334.Size = new System.Drawing.Size(511, 343);
            grillaParcial_Profilaxis334.Text = "Profilaxis";
            grillaParcial_Profilaxis334.TextSize = new System.Drawing.Size(0, 0);
            grillaParcial_Profilaxis334.TextVisible = false;
            // 
            // grillaParcial_Descarte
            // 
            grillaParcial_Descarte.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem13 });
            grillaParcial_Descarte.Location = new System.Drawing.Point(0, 0);
            grillaParcial_Descarte.Name = "grillaParcial_Descarte";
            grillaParcial_Descarte.Size = new System.Drawing.Size(511, 343);
            grillaParcial_Descarte.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = gridControlParcial_Descarte;
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(511, 343);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // grillaParcial_Pesada
            // 
            grillaParcial_Pesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            grillaParcial_Pesada.Location = new System.Drawing.Point(0, 0);
            grillaParcial_Pesada.Name = "grillaParcial_Pesada";
            grillaParcial_Pesada.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            grillaParcial_Pesada.Size = new System.Drawing.Size(511, 343);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridControlParcial_Pesada;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(511, 343);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // grillaParcial_Castracion
            // 
            grillaParcial_Castracion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            grillaParcial_Castracion.Location = new System.Drawing.Point(0, 0);
            grillaParcial_Castracion.Name = "grillaParcial_Castracion";
            grillaParcial_Castracion.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            grillaParcial_Castracion.Size = new System.Drawing.Size(511, 343);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridControlParcial_Castracion;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(511, 343);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // grillaParcial_Destete
            // 
            grillaParcial_Destete.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem19 });
            grillaParcial_Destete.Location = new System.Drawing.Point(0, 0);
            grillaParcial_Destete.Name = "grillaParcial_Destete";
            grillaParcial_Destete.Size = new System.Drawing.Size(511, 343);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = gridControlParcial_Destete;
            layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(511, 343);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // lciSacarFilaGrillaParcial
            // 
            lciSacarFilaGrillaParcial.Control = sbEliminarParcial;
            lciSacarFilaGrillaParcial.Location = new System.Drawing.Point(1146, 0);
            lciSacarFilaGrillaParcial.MaxSize = new System.Drawing.Size(30, 28);
            lciSacarFilaGrillaParcial.MinSize = new System.Drawing.Size(30, 28);
            lciSacarFilaGrillaParcial.Name = "lciSacarFilaGrillaParcial";
            lciSacarFilaGrillaParcial.Size = new System.Drawing.Size(32, 28);
            lciSacarFilaGrillaParcial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciSacarFilaGrillaParcial.TextSize = new System.Drawing.Size(0, 0);
            lciSacarFilaGrillaParcial.TextVisible = false;
            // 
            // lciRP
            // 
            lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            lciRP.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lciRP.AppearanceItemCaption.Options.UseFont = true;
            lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lciRP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciRP.Control = teRP;
            lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciRP.CustomizationFormText = "Caravana ";
            lciRP.Location = new System.Drawing.Point(0, 0);
            lciRP.MaxSize = new System.Drawing.Size(0, 28);
            lciRP.MinSize = new System.Drawing.Size(199, 28);
            lciRP.Name = "lciRP";
            lciRP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciRP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciRP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciRP.Size = new System.Drawing.Size(497, 34);
            lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciRP.Text = "Caravana *:";
            lciRP.TextSize = new System.Drawing.Size(67, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbSiguiente;
            layoutControlItem2.Location = new System.Drawing.Point(1146, 340);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(32, 32);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(1146, 28);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(32, 312);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 344);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(573, 28);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAgregar
            // 
            lciAgregar.Control = sbAgregar;
            lciAgregar.Location = new System.Drawing.Point(573, 344);
            lciAgregar.MaxSize = new System.Drawing.Size(28, 28);
            lciAgregar.MinSize = new System.Drawing.Size(28, 28);
            lciAgregar.Name = "lciAgregar";
            lciAgregar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lciAgregar.Size = new System.Drawing.Size(28, 28);
            lciAgregar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciAgregar.TextSize = new System.Drawing.Size(0, 0);
            lciAgregar.TextVisible = false;
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCerrar
            // 
            lciCerrar.Control = sbCerrar;
            lciCerrar.Location = new System.Drawing.Point(601, 344);
            lciCerrar.MaxSize = new System.Drawing.Size(28, 28);
            lciCerrar.MinSize = new System.Drawing.Size(28, 28);
            lciCerrar.Name = "lciCerrar";
            lciCerrar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lciCerrar.Size = new System.Drawing.Size(28, 28);
            lciCerrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciCerrar.TextSize = new System.Drawing.Size(0, 0);
            lciCerrar.TextVisible = false;
            // 
            // tabEvento
            // 
            tabEvento.Location = new System.Drawing.Point(0, 34);
            tabEvento.Name = "tabEvento";
            tabEvento.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabEvento.SelectedTabPage = carga_Destete;
            tabEvento.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabEvento.Size = new System.Drawing.Size(629, 310);
            tabEvento.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { carga_Clinica, carga_Pesada, carga_Castracion, carga_Descarte, carga_Destete });
            // 
            // carga_Destete
            // 
            carga_Destete.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem20 });
            carga_Destete.Location = new System.Drawing.Point(0, 0);
            carga_Destete.Name = "carga_Destete";
            carga_Destete.Size = new System.Drawing.Size(623, 281);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = ucCargaDestete;
            layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(623, 281);
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // carga_Clinica
            // 
            carga_Clinica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7 });
            carga_Clinica.Location = new System.Drawing.Point(0, 0);
            carga_Clinica.Name = "carga_Clinica";
            carga_Clinica.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            carga_Clinica.Size = new System.Drawing.Size(623, 281);
            carga_Clinica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = ucCargaClinica;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(623, 281);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // carga_Pesada
            // 
            carga_Pesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8 });
            carga_Pesada.Location = new System.Drawing.Point(0, 0);
            carga_Pesada.Name = "carga_Pesada";
            carga_Pesada.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            carga_Pesada.Size = new System.Drawing.Size(623, 281);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = ucCargaPesada;
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(623, 281);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // carga_Castracion
            // 
            carga_Castracion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem9 });
            carga_Castracion.Location = new System.Drawing.Point(0, 0);
            carga_Castracion.Name = "carga_Castracion";
            carga_Castracion.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            carga_Castracion.Size = new System.Drawing.Size(623, 281);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = ucCargaCastracion;
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(623, 281);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // carga_Descarte
            // 
            carga_Descarte.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem16 });
            carga_Descarte.Location = new System.Drawing.Point(0, 0);
            carga_Descarte.Name = "carga_Descarte";
            carga_Descarte.Size = new System.Drawing.Size(623, 281);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = ucCargaDescarte;
            layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(623, 281);
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = rbIdentificadorElectronico;
            layoutControlItem22.Location = new System.Drawing.Point(585, 0);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(44, 34);
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = rbTrazabilidad;
            layoutControlItem23.Location = new System.Drawing.Point(541, 0);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(44, 34);
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = rbCaravana;
            layoutControlItem24.Location = new System.Drawing.Point(497, 0);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(44, 34);
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(deFechaCarga);
            layoutControl1.Controls.Add(sleResponsable);
            layoutControl1.Controls.Add(meNotas);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(3, 3);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1212, 32);
            layoutControl1.TabIndex = 54;
            layoutControl1.Text = "layoutControl1";
            // 
            // deFechaCarga
            // 
            deFechaCarga.EditValue = new System.DateTime(2023, 3, 2, 0, 0, 0, 0);
            deFechaCarga.EnterMoveNextControl = true;
            deFechaCarga.Location = new System.Drawing.Point(84, 4);
            deFechaCarga.Name = "deFechaCarga";
            deFechaCarga.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            deFechaCarga.Properties.Appearance.Options.UseFont = true;
            deFechaCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFechaCarga.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            deFechaCarga.Size = new System.Drawing.Size(178, 22);
            deFechaCarga.StyleController = layoutControl1;
            deFechaCarga.TabIndex = 0;
            deFechaCarga.EditValueChanged += deFechaCarga_EditValueChanged;
            deFechaCarga.KeyDown += deFechaCarga_KeyDown;
            deFechaCarga.Leave += deFechaCarga_Leave;
            // 
            // sleResponsable
            // 
            sleResponsable.Location = new System.Drawing.Point(346, 4);
            sleResponsable.MenuManager = ribbonControl1;
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView2;
            sleResponsable.Size = new System.Drawing.Size(205, 22);
            sleResponsable.StyleController = layoutControl1;
            sleResponsable.TabIndex = 6;
            sleResponsable.Properties.ButtonClick += sleResponsable_Properties_ButtonClick;
            sleResponsable.KeyDown += sleResponsable_KeyDown;
            sleResponsable.KeyUp += sleResponsable_KeyUp;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            meNotas.Location = new System.Drawing.Point(716, 4);
            meNotas.Margin = new System.Windows.Forms.Padding(0);
            meNotas.MenuManager = ribbonControl1;
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.MaxLength = 150;
            meNotas.Size = new System.Drawing.Size(492, 22);
            meNotas.StyleController = layoutControl1;
            meNotas.TabIndex = 4;
            meNotas.KeyDown += meNotas_KeyDown;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcgCabeceraCarga });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(1212, 32);
            layoutControlGroup1.TextVisible = false;
            // 
            // lcgCabeceraCarga
            // 
            lcgCabeceraCarga.GroupBordersVisible = false;
            lcgCabeceraCarga.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciFechaCarga, lciResponsable, lciNotas });
            lcgCabeceraCarga.Location = new System.Drawing.Point(0, 0);
            lcgCabeceraCarga.Name = "lcgCabeceraCarga";
            lcgCabeceraCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lcgCabeceraCarga.Size = new System.Drawing.Size(1208, 28);
            lcgCabeceraCarga.Text = "Información de la Carga";
            // 
            // lciFechaCarga
            // 
            lciFechaCarga.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciFechaCarga.AppearanceItemCaption.Options.UseFont = true;
            lciFechaCarga.AppearanceItemCaption.Options.UseTextOptions = true;
            lciFechaCarga.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciFechaCarga.Control = deFechaCarga;
            lciFechaCarga.Location = new System.Drawing.Point(0, 0);
            lciFechaCarga.MinSize = new System.Drawing.Size(213, 26);
            lciFechaCarga.Name = "lciFechaCarga";
            lciFechaCarga.Size = new System.Drawing.Size(262, 28);
            lciFechaCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciFechaCarga.Text = "Fecha Carga:";
            lciFechaCarga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciFechaCarga.TextSize = new System.Drawing.Size(75, 16);
            lciFechaCarga.TextToControlDistance = 5;
            // 
            // lciResponsable
            // 
            lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciResponsable.Control = sleResponsable;
            lciResponsable.Location = new System.Drawing.Point(262, 0);
            lciResponsable.Name = "lciResponsable";
            lciResponsable.Size = new System.Drawing.Size(289, 28);
            lciResponsable.Text = "Responsable:";
            lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciResponsable.TextSize = new System.Drawing.Size(75, 16);
            lciResponsable.TextToControlDistance = 5;
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNotas.Control = meNotas;
            lciNotas.Location = new System.Drawing.Point(551, 0);
            lciNotas.MinSize = new System.Drawing.Size(50, 25);
            lciNotas.Name = "lciNotas";
            lciNotas.Size = new System.Drawing.Size(657, 28);
            lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciNotas.Text = "Observaciones de la Carga:";
            lciNotas.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciNotas.TextSize = new System.Drawing.Size(156, 16);
            lciNotas.TextToControlDistance = 5;
            // 
            // tabPane1
            // 
            tabPane1.Controls.Add(tnpCargaIndividual);
            tabPane1.Controls.Add(tnpDetalle);
            tabPane1.Controls.Add(tnpCargaMasiva);
            tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPane1.Location = new System.Drawing.Point(3, 79);
            tabPane1.Name = "tabPane1";
            tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { tnpCargaIndividual, tnpDetalle, tnpCargaMasiva });
            tabPane1.RegularSize = new System.Drawing.Size(1212, 434);
            tabPane1.SelectedPage = tnpCargaIndividual;
            tabPane1.Size = new System.Drawing.Size(1212, 434);
            tabPane1.TabIndex = 53;
            tabPane1.Text = "tpGeneral";
            // 
            // tnpCargaIndividual
            // 
            tnpCargaIndividual.Caption = "Carga por Caravana";
            tnpCargaIndividual.Controls.Add(tableLayoutPanel2);
            tnpCargaIndividual.Name = "tnpCargaIndividual";
            tnpCargaIndividual.Size = new System.Drawing.Size(1212, 401);
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(lcUnico, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1212, 401);
            tableLayoutPanel2.TabIndex = 57;
            // 
            // tnpDetalle
            // 
            tnpDetalle.Caption = "Detalle de la Carga";
            tnpDetalle.Controls.Add(tableLayoutPanel1);
            tnpDetalle.Name = "tnpDetalle";
            tnpDetalle.Size = new System.Drawing.Size(1212, 401);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(flpBotones, 0, 2);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(layoutControl2, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.39466F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.605341F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1212, 401);
            tableLayoutPanel1.TabIndex = 68;
            // 
            // flpBotones
            // 
            flpBotones.Controls.Add(sbGuardar);
            flpBotones.Controls.Add(sbEliminar);
            flpBotones.Controls.Add(sbAgregarRango);
            flpBotones.Controls.Add(sbAnterior);
            flpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flpBotones.Location = new System.Drawing.Point(3, 352);
            flpBotones.Name = "flpBotones";
            flpBotones.Size = new System.Drawing.Size(1206, 46);
            flpBotones.TabIndex = 57;
            // 
            // sbGuardar
            // 
            sbGuardar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbGuardar.Appearance.Options.UseFont = true;
            sbGuardar.Enabled = false;
            sbGuardar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbGuardar.ImageOptions.SvgImage");
            sbGuardar.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            sbGuardar.Location = new System.Drawing.Point(1073, 3);
            sbGuardar.MaximumSize = new System.Drawing.Size(130, 34);
            sbGuardar.MinimumSize = new System.Drawing.Size(130, 34);
            sbGuardar.Name = "sbGuardar";
            sbGuardar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbGuardar.Size = new System.Drawing.Size(130, 34);
            sbGuardar.TabIndex = 4;
            sbGuardar.Text = "Guardar Carga";
            sbGuardar.Click += sbGuardar_Click;
            // 
            // sbEliminar
            // 
            sbEliminar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbEliminar.Appearance.Options.UseFont = true;
            sbEliminar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbEliminar.ImageOptions.SvgImage");
            sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            sbEliminar.Location = new System.Drawing.Point(937, 3);
            sbEliminar.MaximumSize = new System.Drawing.Size(130, 34);
            sbEliminar.MinimumSize = new System.Drawing.Size(130, 34);
            sbEliminar.Name = "sbEliminar";
            sbEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbEliminar.Size = new System.Drawing.Size(130, 34);
            sbEliminar.TabIndex = 5;
            sbEliminar.Text = "Eliminar Fila";
            sbEliminar.Click += sbEliminar_Click;
            // 
            // sbAgregarRango
            // 
            sbAgregarRango.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbAgregarRango.Appearance.Options.UseFont = true;
            sbAgregarRango.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAgregarRango.ImageOptions.SvgImage");
            sbAgregarRango.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            sbAgregarRango.Location = new System.Drawing.Point(781, 3);
            sbAgregarRango.MaximumSize = new System.Drawing.Size(150, 34);
            sbAgregarRango.MinimumSize = new System.Drawing.Size(150, 34);
            sbAgregarRango.Name = "sbAgregarRango";
            sbAgregarRango.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbAgregarRango.Size = new System.Drawing.Size(150, 34);
            sbAgregarRango.TabIndex = 8;
            sbAgregarRango.Text = "Agregar Animales";
            sbAgregarRango.Click += sbAgregarRango_Click;
            // 
            // sbAnterior
            // 
            sbAnterior.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbAnterior.Appearance.Options.UseFont = true;
            sbAnterior.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbAnterior.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAnterior.ImageOptions.SvgImage");
            sbAnterior.Location = new System.Drawing.Point(645, 3);
            sbAnterior.MaximumSize = new System.Drawing.Size(130, 34);
            sbAnterior.MinimumSize = new System.Drawing.Size(130, 34);
            sbAnterior.Name = "sbAnterior";
            sbAnterior.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbAnterior.Size = new System.Drawing.Size(130, 34);
            sbAnterior.TabIndex = 1;
            sbAnterior.Text = "Quitar Todos";
            sbAnterior.Click += sbAnterior_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(rbTodos);
            flowLayoutPanel2.Controls.Add(rbCorrectos);
            flowLayoutPanel2.Controls.Add(rbConAdvertencia);
            flowLayoutPanel2.Controls.Add(rbConError);
            flowLayoutPanel2.Controls.Add(lDestete);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 319);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            flowLayoutPanel2.Size = new System.Drawing.Size(1212, 30);
            flowLayoutPanel2.TabIndex = 63;
            // 
            // rbTodos
            // 
            rbTodos.AutoSize = true;
            rbTodos.Checked = true;
            rbTodos.Enabled = false;
            rbTodos.Font = new System.Drawing.Font("Lato", 9F);
            rbTodos.Location = new System.Drawing.Point(3, 3);
            rbTodos.Name = "rbTodos";
            rbTodos.Size = new System.Drawing.Size(57, 19);
            rbTodos.TabIndex = 59;
            rbTodos.TabStop = true;
            rbTodos.Text = "Todos";
            rbTodos.UseVisualStyleBackColor = true;
            rbTodos.CheckedChanged += rbTodos_CheckedChanged;
            // 
            // rbCorrectos
            // 
            rbCorrectos.AutoSize = true;
            rbCorrectos.Font = new System.Drawing.Font("Lato", 9F);
            rbCorrectos.Location = new System.Drawing.Point(66, 3);
            rbCorrectos.Name = "rbCorrectos";
            rbCorrectos.Size = new System.Drawing.Size(78, 19);
            rbCorrectos.TabIndex = 68;
            rbCorrectos.TabStop = true;
            rbCorrectos.Text = "Correctos";
            rbCorrectos.UseVisualStyleBackColor = true;
            rbCorrectos.Click += rbCorrectos_Click;
            // 
            // rbConAdvertencia
            // 
            rbConAdvertencia.AutoSize = true;
            rbConAdvertencia.Enabled = false;
            rbConAdvertencia.Font = new System.Drawing.Font("Lato", 9F);
            rbConAdvertencia.Location = new System.Drawing.Point(150, 3);
            rbConAdvertencia.Name = "rbConAdvertencia";
            rbConAdvertencia.Size = new System.Drawing.Size(113, 19);
            rbConAdvertencia.TabIndex = 67;
            rbConAdvertencia.Text = "Con Advertencia";
            rbConAdvertencia.UseVisualStyleBackColor = true;
            rbConAdvertencia.CheckedChanged += rbConAdvertencia_CheckedChanged;
            // 
            // rbConError
            // 
            rbConError.AutoSize = true;
            rbConError.Enabled = false;
            rbConError.Font = new System.Drawing.Font("Lato", 9F);
            rbConError.Location = new System.Drawing.Point(269, 3);
            rbConError.Name = "rbConError";
            rbConError.Size = new System.Drawing.Size(89, 19);
            rbConError.TabIndex = 61;
            rbConError.Text = "Con Errores";
            rbConError.UseVisualStyleBackColor = true;
            rbConError.CheckedChanged += rbConError_CheckedChanged;
            // 
            // lDestete
            // 
            lDestete.AutoSize = true;
            lDestete.Dock = System.Windows.Forms.DockStyle.Fill;
            lDestete.Font = new System.Drawing.Font("Lato", 9F);
            lDestete.ForeColor = System.Drawing.Color.Red;
            lDestete.Location = new System.Drawing.Point(364, 5);
            lDestete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            lDestete.Name = "lDestete";
            lDestete.Size = new System.Drawing.Size(598, 20);
            lDestete.TabIndex = 69;
            lDestete.Text = "Si lo que  carga para destetar es una vaca, se cargara el destete en las crías correspondientes y se marcará el parto....";
            lDestete.Visible = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Destete);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Descarte);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Castracion);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Pesada);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Clinica);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(3, 3);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup3;
            layoutControl2.Size = new System.Drawing.Size(1206, 313);
            layoutControl2.TabIndex = 64;
            layoutControl2.Text = "layoutControl2";
            // 
            // gcResultadosDeBusqueda_Destete
            // 
            gcResultadosDeBusqueda_Destete.Location = new System.Drawing.Point(5, 28);
            gcResultadosDeBusqueda_Destete.MainView = gvResultadosDeBusqueda_Destete;
            gcResultadosDeBusqueda_Destete.Name = "gcResultadosDeBusqueda_Destete";
            gcResultadosDeBusqueda_Destete.Size = new System.Drawing.Size(1196, 280);
            gcResultadosDeBusqueda_Destete.TabIndex = 71;
            gcResultadosDeBusqueda_Destete.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Destete, cardView10, gridView10 });
            gcResultadosDeBusqueda_Destete.Click += gcResultadosDeBusqueda_Destete_Click;
            gcResultadosDeBusqueda_Destete.DoubleClick += gcResultadosDeBusqueda_Destete_DoubleClick;
            // 
            // gvResultadosDeBusqueda_Destete
            // 
            gvResultadosDeBusqueda_Destete.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Destete.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn4 });
            gvResultadosDeBusqueda_Destete.GridControl = gcResultadosDeBusqueda_Destete;
            gvResultadosDeBusqueda_Destete.Name = "gvResultadosDeBusqueda_Destete";
            gvResultadosDeBusqueda_Destete.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Destete.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Destete.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Destete.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Destete.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Destete.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Destete.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gvResultadosDeBusqueda_Destete.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Destete.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Destete.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Destete.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Destete.RowStyle += gvResultadosDeBusqueda_Destete_RowStyle;
            gvResultadosDeBusqueda_Destete.ColumnPositionChanged += gvResultadosDeBusqueda_Destete_ColumnPositionChanged;
            // 
            // gridColumn4
            // 
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            // 
            // cardView10
            // 
            cardView10.GridControl = gcResultadosDeBusqueda_Destete;
            cardView10.Name = "cardView10";
            cardView10.OptionsBehavior.Editable = false;
            cardView10.OptionsBehavior.FieldAutoHeight = true;
            cardView10.OptionsFind.AlwaysVisible = true;
            // 
            // gridView10
            // 
            gridView10.GridControl = gcResultadosDeBusqueda_Destete;
            gridView10.Name = "gridView10";
            // 
            // gcResultadosDeBusqueda_Descarte
            // 
            gcResultadosDeBusqueda_Descarte.Location = new System.Drawing.Point(5, 28);
            gcResultadosDeBusqueda_Descarte.MainView = gvResultadosDeBusqueda_Descarte;
            gcResultadosDeBusqueda_Descarte.Name = "gcResultadosDeBusqueda_Descarte";
            gcResultadosDeBusqueda_Descarte.Size = new System.Drawing.Size(1196, 280);
            gcResultadosDeBusqueda_Descarte.TabIndex = 70;
            gcResultadosDeBusqueda_Descarte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Descarte, cardView7, gridView9 });
            gcResultadosDeBusqueda_Descarte.Click += gcResultadosDeBusqueda_Descarte_Click;
            gcResultadosDeBusqueda_Descarte.DoubleClick += gcResultadosDeBusqueda_Descarte_DoubleClick;
            // 
            // gvResultadosDeBusqueda_Descarte
            // 
            gvResultadosDeBusqueda_Descarte.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Descarte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2 });
            gvResultadosDeBusqueda_Descarte.GridControl = gcResultadosDeBusqueda_Descarte;
            gvResultadosDeBusqueda_Descarte.Name = "gvResultadosDeBusqueda_Descarte";
            gvResultadosDeBusqueda_Descarte.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Descarte.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Descarte.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Descarte.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Descarte.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Descarte.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Descarte.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gvResultadosDeBusqueda_Descarte.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Descarte.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Descarte.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Descarte.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Descarte.RowStyle += gvResultadosDeBusqueda_Descarte_RowStyle;
            gvResultadosDeBusqueda_Descarte.ColumnPositionChanged += gvResultadosDeBusqueda_Descarte_ColumnPositionChanged;
            // 
            // gridColumn2
            // 
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            // 
            // cardView7
            // 
            cardView7.GridControl = gcResultadosDeBusqueda_Descarte;
            cardView7.Name = "cardView7";
            cardView7.OptionsBehavior.Editable = false;
            cardView7.OptionsBehavior.FieldAutoHeight = true;
            cardView7.OptionsFind.AlwaysVisible = true;
            // 
            // gridView9
            // 
            gridView9.GridControl = gcResultadosDeBusqueda_Descarte;
            gridView9.Name = "gridView9";
            // 
            // gcResultadosDeBusqueda_Castracion
            // 
            gcResultadosDeBusqueda_Castracion.Location = new System.Drawing.Point(5, 28);
            gcResultadosDeBusqueda_Castracion.MainView = gvResultadosDeBusqueda_Castracion;
            gcResultadosDeBusqueda_Castracion.Name = "gcResultadosDeBusqueda_Castracion";
            gcResultadosDeBusqueda_Castracion.Size = new System.Drawing.Size(1196, 280);
            gcResultadosDeBusqueda_Castracion.TabIndex = 69;
            gcResultadosDeBusqueda_Castracion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Castracion, cardView6, gridView12 });
            gcResultadosDeBusqueda_Castracion.Click += gcResultadosDeBusqueda_Castracion_Click;
            gcResultadosDeBusqueda_Castracion.DoubleClick += gcResultadosDeBusqueda_Castracion_DoubleClick;
            // 
            // gvResultadosDeBusqueda_Castracion
            // 
            gvResultadosDeBusqueda_Castracion.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Castracion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn5 });
            gvResultadosDeBusqueda_Castracion.GridControl = gcResultadosDeBusqueda_Castracion;
            gvResultadosDeBusqueda_Castracion.Name = "gvResultadosDeBusqueda_Castracion";
            gvResultadosDeBusqueda_Castracion.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Castracion.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Castracion.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Castracion.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Castracion.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Castracion.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Castracion.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gvResultadosDeBusqueda_Castracion.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Castracion.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Castracion.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Castracion.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Castracion.RowStyle += gvResultadosDeBusqueda_Castracion_RowStyle;
            gvResultadosDeBusqueda_Castracion.ColumnPositionChanged += gvResultadosDeBusqueda_Castracion_ColumnPositionChanged;
            // 
            // gridColumn5
            // 
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            // 
            // cardView6
            // 
            cardView6.GridControl = gcResultadosDeBusqueda_Castracion;
            cardView6.Name = "cardView6";
            cardView6.OptionsBehavior.Editable = false;
            cardView6.OptionsBehavior.FieldAutoHeight = true;
            cardView6.OptionsFind.AlwaysVisible = true;
            // 
            // gridView12
            // 
            gridView12.GridControl = gcResultadosDeBusqueda_Castracion;
            gridView12.Name = "gridView12";
            // 
            // gcResultadosDeBusqueda_Pesada
            // 
            gcResultadosDeBusqueda_Pesada.Location = new System.Drawing.Point(5, 28);
            gcResultadosDeBusqueda_Pesada.MainView = gvResultadosDeBusqueda_Pesada;
            gcResultadosDeBusqueda_Pesada.Name = "gcResultadosDeBusqueda_Pesada";
            gcResultadosDeBusqueda_Pesada.Size = new System.Drawing.Size(1196, 280);
            gcResultadosDeBusqueda_Pesada.TabIndex = 68;
            gcResultadosDeBusqueda_Pesada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Pesada, cardView9, gridView5 });
            gcResultadosDeBusqueda_Pesada.Click += gcResultadosDeBusqueda_Pesada_Click;
            gcResultadosDeBusqueda_Pesada.DoubleClick += gcResultadosDeBusqueda_Pesada_DoubleClick;
            // 
            // gvResultadosDeBusqueda_Pesada
            // 
            gvResultadosDeBusqueda_Pesada.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Pesada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1 });
            gvResultadosDeBusqueda_Pesada.GridControl = gcResultadosDeBusqueda_Pesada;
            gvResultadosDeBusqueda_Pesada.Name = "gvResultadosDeBusqueda_Pesada";
            gvResultadosDeBusqueda_Pesada.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Pesada.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Pesada.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Pesada.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Pesada.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Pesada.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Pesada.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gvResultadosDeBusqueda_Pesada.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Pesada.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Pesada.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Pesada.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Pesada.RowStyle += gvResultadosDeBusqueda_Pesada_RowStyle;
            gvResultadosDeBusqueda_Pesada.ColumnPositionChanged += gvResultadosDeBusqueda_Pesada_ColumnPositionChanged;
            // 
            // gridColumn1
            // 
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // cardView9
            // 
            cardView9.GridControl = gcResultadosDeBusqueda_Pesada;
            cardView9.Name = "cardView9";
            cardView9.OptionsBehavior.Editable = false;
            cardView9.OptionsBehavior.FieldAutoHeight = true;
            cardView9.OptionsFind.AlwaysVisible = true;
            // 
            // gridView5
            // 
            gridView5.GridControl = gcResultadosDeBusqueda_Pesada;
            gridView5.Name = "gridView5";
            // 
            // gcResultadosDeBusqueda_Clinica
            // 
            gcResultadosDeBusqueda_Clinica.Location = new System.Drawing.Point(5, 28);
            gcResultadosDeBusqueda_Clinica.MainView = gvResultadosDeBusqueda_Clinica;
            gcResultadosDeBusqueda_Clinica.Name = "gcResultadosDeBusqueda_Clinica";
            gcResultadosDeBusqueda_Clinica.Size = new System.Drawing.Size(1196, 280);
            gcResultadosDeBusqueda_Clinica.TabIndex = 65;
            gcResultadosDeBusqueda_Clinica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Clinica, cardView4, gridView8 });
            gcResultadosDeBusqueda_Clinica.Click += gcResultadosDeBusqueda_Clinica_Click;
            gcResultadosDeBusqueda_Clinica.DoubleClick += gcResultadosDeBusqueda_Clinica_DoubleClick;
            // 
            // gvResultadosDeBusqueda_Clinica
            // 
            gvResultadosDeBusqueda_Clinica.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Clinica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn3 });
            gvResultadosDeBusqueda_Clinica.GridControl = gcResultadosDeBusqueda_Clinica;
            gvResultadosDeBusqueda_Clinica.Name = "gvResultadosDeBusqueda_Clinica";
            gvResultadosDeBusqueda_Clinica.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Clinica.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Clinica.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Clinica.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Clinica.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Clinica.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Clinica.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gvResultadosDeBusqueda_Clinica.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Clinica.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Clinica.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Clinica.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Clinica.RowStyle += gvResultadosDeBusqueda_Clinica_RowStyle;
            gvResultadosDeBusqueda_Clinica.ColumnPositionChanged += gvResultadosDeBusqueda_Clinica_ColumnPositionChanged;
            // 
            // gridColumn3
            // 
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            // 
            // cardView4
            // 
            cardView4.GridControl = gcResultadosDeBusqueda_Clinica;
            cardView4.Name = "cardView4";
            cardView4.OptionsBehavior.Editable = false;
            cardView4.OptionsBehavior.FieldAutoHeight = true;
            cardView4.OptionsFind.AlwaysVisible = true;
            // 
            // gridView8
            // 
            gridView8.GridControl = gcResultadosDeBusqueda_Clinica;
            gridView8.Name = "gridView8";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabDetalle });
            layoutControlGroup3.Name = "Root";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(1206, 313);
            layoutControlGroup3.TextVisible = false;
            // 
            // tabDetalle
            // 
            tabDetalle.Location = new System.Drawing.Point(0, 0);
            tabDetalle.Name = "tabDetalle";
            tabDetalle.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabDetalle.SelectedTabPage = grillaDetalle_Clinica;
            tabDetalle.Size = new System.Drawing.Size(1206, 313);
            tabDetalle.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { grillaDetalle_Clinica, grillaDetalle_Pesada, grillaDetalle_Castracion, grillaDetalle_Descarte, grillaDetalle_Destete });
            // 
            // grillaDetalle_Clinica
            // 
            grillaDetalle_Clinica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10 });
            grillaDetalle_Clinica.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Clinica.Name = "grillaDetalle_Clinica";
            grillaDetalle_Clinica.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            grillaDetalle_Clinica.Size = new System.Drawing.Size(1200, 284);
            grillaDetalle_Clinica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = gcResultadosDeBusqueda_Clinica;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(1200, 284);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // grillaDetalle_Pesada
            // 
            grillaDetalle_Pesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6 });
            grillaDetalle_Pesada.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Pesada.Name = "grillaDetalle_Pesada";
            grillaDetalle_Pesada.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            grillaDetalle_Pesada.Size = new System.Drawing.Size(1200, 284);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gcResultadosDeBusqueda_Pesada;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(1200, 284);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // grillaDetalle_Castracion
            // 
            grillaDetalle_Castracion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            grillaDetalle_Castracion.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Castracion.Name = "grillaDetalle_Castracion";
            grillaDetalle_Castracion.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            grillaDetalle_Castracion.Size = new System.Drawing.Size(1200, 284);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = gcResultadosDeBusqueda_Castracion;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(1200, 284);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // grillaDetalle_Descarte
            // 
            grillaDetalle_Descarte.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem14 });
            grillaDetalle_Descarte.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Descarte.Name = "grillaDetalle_Descarte";
            grillaDetalle_Descarte.Size = new System.Drawing.Size(1200, 284);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = gcResultadosDeBusqueda_Descarte;
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(1200, 284);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // grillaDetalle_Destete
            // 
            grillaDetalle_Destete.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem18 });
            grillaDetalle_Destete.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Destete.Name = "grillaDetalle_Destete";
            grillaDetalle_Destete.Size = new System.Drawing.Size(1200, 284);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = gcResultadosDeBusqueda_Destete;
            layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(1200, 284);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // tnpCargaMasiva
            // 
            tnpCargaMasiva.Caption = "Seleccionar Animales";
            tnpCargaMasiva.Controls.Add(tableLayoutPanel3);
            tnpCargaMasiva.Name = "tnpCargaMasiva";
            tnpCargaMasiva.Size = new System.Drawing.Size(1212, 401);
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(flowLayoutPanel4, 0, 1);
            tableLayoutPanel3.Controls.Add(xtraScrollableControl1, 0, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(1212, 401);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(sbSiguienteMasivo);
            flowLayoutPanel4.Controls.Add(sbCancelarSeleccionados);
            flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel4.Location = new System.Drawing.Point(0, 353);
            flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new System.Drawing.Size(1212, 48);
            flowLayoutPanel4.TabIndex = 57;
            // 
            // sbSiguienteMasivo
            // 
            sbSiguienteMasivo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            sbSiguienteMasivo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbSiguienteMasivo.ImageOptions.SvgImage");
            sbSiguienteMasivo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbSiguienteMasivo.Location = new System.Drawing.Point(1175, 0);
            sbSiguienteMasivo.Margin = new System.Windows.Forms.Padding(0);
            sbSiguienteMasivo.MaximumSize = new System.Drawing.Size(37, 37);
            sbSiguienteMasivo.MinimumSize = new System.Drawing.Size(28, 28);
            sbSiguienteMasivo.Name = "sbSiguienteMasivo";
            sbSiguienteMasivo.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbSiguienteMasivo.Size = new System.Drawing.Size(37, 37);
            sbSiguienteMasivo.TabIndex = 1;
            sbSiguienteMasivo.Click += sbSiguienteMasivo_Click;
            // 
            // sbCancelarSeleccionados
            // 
            sbCancelarSeleccionados.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbCancelarSeleccionados.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbCancelarSeleccionados.ImageOptions.SvgImage");
            sbCancelarSeleccionados.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbCancelarSeleccionados.Location = new System.Drawing.Point(1138, 0);
            sbCancelarSeleccionados.Margin = new System.Windows.Forms.Padding(0);
            sbCancelarSeleccionados.MaximumSize = new System.Drawing.Size(37, 37);
            sbCancelarSeleccionados.MinimumSize = new System.Drawing.Size(28, 28);
            sbCancelarSeleccionados.Name = "sbCancelarSeleccionados";
            sbCancelarSeleccionados.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbCancelarSeleccionados.Size = new System.Drawing.Size(37, 37);
            sbCancelarSeleccionados.StyleController = lcUnico;
            sbCancelarSeleccionados.TabIndex = 86;
            sbCancelarSeleccionados.Click += sbCancelarSeleccionados_Click;
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(tableLayoutPanel4);
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.Location = new System.Drawing.Point(3, 3);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(1206, 347);
            xtraScrollableControl1.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(tableLayoutPanel6, 0, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 347F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 347F));
            tableLayoutPanel4.Size = new System.Drawing.Size(1206, 347);
            tableLayoutPanel4.TabIndex = 6;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.15091F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.84909F));
            tableLayoutPanel6.Controls.Add(layoutControl3, 0, 0);
            tableLayoutPanel6.Controls.Add(tableLayoutPanel5, 1, 0);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new System.Drawing.Size(1206, 347);
            tableLayoutPanel6.TabIndex = 3;
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(ucCargaDesteteMasivo);
            layoutControl3.Controls.Add(ucCargaPesadaMasivo);
            layoutControl3.Controls.Add(ucCargaDescarteMasivo);
            layoutControl3.Controls.Add(ucCargaCastracionMasivo);
            layoutControl3.Controls.Add(ucCargaClinicaMasivo);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(3, 3);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup4;
            layoutControl3.Size = new System.Drawing.Size(634, 341);
            layoutControl3.TabIndex = 60;
            layoutControl3.Text = "layoutControl3";
            // 
            // ucCargaDesteteMasivo
            // 
            ucCargaDesteteMasivo.Bovino = null;
            ucCargaDesteteMasivo.CargaId = null;
            ucCargaDesteteMasivo.EntidadPrincipal = null;
            ucCargaDesteteMasivo.IdEntidadPrincipal = null;
            ucCargaDesteteMasivo.Location = new System.Drawing.Point(6, 29);
            ucCargaDesteteMasivo.Name = "ucCargaDesteteMasivo";
            ucCargaDesteteMasivo.Size = new System.Drawing.Size(622, 306);
            ucCargaDesteteMasivo.TabIndex = 110;
            ucCargaDesteteMasivo.VerboActualDelFormulario = Eventos.UC.UCCargaDestete.Verbo.Consultar;
            // 
            // ucCargaPesadaMasivo
            // 
            ucCargaPesadaMasivo.Bovino = null;
            ucCargaPesadaMasivo.CargaId = null;
            ucCargaPesadaMasivo.EntidadPrincipal = null;
            ucCargaPesadaMasivo.IdEntidadPrincipal = null;
            ucCargaPesadaMasivo.Location = new System.Drawing.Point(6, 29);
            ucCargaPesadaMasivo.Name = "ucCargaPesadaMasivo";
            ucCargaPesadaMasivo.Size = new System.Drawing.Size(622, 306);
            ucCargaPesadaMasivo.TabIndex = 108;
            ucCargaPesadaMasivo.VerboActualDelFormulario = Eventos.UC.UCCargaPesadas.Verbo.Consultar;
            // 
            // ucCargaDescarteMasivo
            // 
            ucCargaDescarteMasivo.Bovino = null;
            ucCargaDescarteMasivo.CargaId = null;
            ucCargaDescarteMasivo.EntidadPrincipal = null;
            ucCargaDescarteMasivo.IdEntidadPrincipal = null;
            ucCargaDescarteMasivo.Location = new System.Drawing.Point(6, 29);
            ucCargaDescarteMasivo.Margin = new System.Windows.Forms.Padding(0);
            ucCargaDescarteMasivo.Name = "ucCargaDescarteMasivo";
            ucCargaDescarteMasivo.Size = new System.Drawing.Size(622, 306);
            ucCargaDescarteMasivo.TabIndex = 107;
            ucCargaDescarteMasivo.VerboActualDelFormulario = Eventos.UC.UCCargaDescarte.Verbo.Consultar;
            // 
            // ucCargaCastracionMasivo
            // 
            ucCargaCastracionMasivo.Bovino = null;
            ucCargaCastracionMasivo.CargaId = null;
            ucCargaCastracionMasivo.EntidadPrincipal = null;
            ucCargaCastracionMasivo.IdEntidadPrincipal = null;
            ucCargaCastracionMasivo.Location = new System.Drawing.Point(6, 29);
            ucCargaCastracionMasivo.Name = "ucCargaCastracionMasivo";
            ucCargaCastracionMasivo.Size = new System.Drawing.Size(622, 306);
            ucCargaCastracionMasivo.TabIndex = 106;
            ucCargaCastracionMasivo.VerboActualDelFormulario = Eventos.UC.UCCargaCastracion.Verbo.Consultar;
            // 
            // ucCargaClinicaMasivo
            // 
            ucCargaClinicaMasivo.Bovino = null;
            ucCargaClinicaMasivo.CargaId = null;
            ucCargaClinicaMasivo.EntidadPrincipal = null;
            ucCargaClinicaMasivo.IdEntidadPrincipal = null;
            ucCargaClinicaMasivo.Location = new System.Drawing.Point(6, 29);
            ucCargaClinicaMasivo.Name = "ucCargaClinicaMasivo";
            ucCargaClinicaMasivo.Size = new System.Drawing.Size(622, 306);
            ucCargaClinicaMasivo.TabIndex = 105;
            ucCargaClinicaMasivo.VerboActualDelFormulario = Eventos.UC.UCCargaEventoSanitario.Verbo.Consultar;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabEventoMasivo });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlGroup4.Size = new System.Drawing.Size(634, 341);
            layoutControlGroup4.TextVisible = false;
            // 
            // tabEventoMasivo
            // 
            tabEventoMasivo.Location = new System.Drawing.Point(0, 0);
            tabEventoMasivo.Name = "tabEventoMasivo";
            tabEventoMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabEventoMasivo.SelectedTabPage = carga_ClinicaMasivo;
            tabEventoMasivo.Size = new System.Drawing.Size(632, 339);
            tabEventoMasivo.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { carga_DescarteMasivo, carga_DesteteMasivo, carga_ClinicaMasivo, carga_PesadaMasivo, carga_CastracionMasivo });
            // 
            // carga_ClinicaMasivo
            // 
            carga_ClinicaMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11 });
            carga_ClinicaMasivo.Location = new System.Drawing.Point(0, 0);
            carga_ClinicaMasivo.Name = "carga_ClinicaMasivo";
            carga_ClinicaMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            carga_ClinicaMasivo.Size = new System.Drawing.Size(626, 310);
            carga_ClinicaMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = ucCargaClinicaMasivo;
            layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(626, 310);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // carga_DescarteMasivo
            // 
            carga_DescarteMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem15 });
            carga_DescarteMasivo.Location = new System.Drawing.Point(0, 0);
            carga_DescarteMasivo.Name = "carga_DescarteMasivo";
            carga_DescarteMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            carga_DescarteMasivo.Size = new System.Drawing.Size(626, 310);
            carga_DescarteMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = ucCargaDescarteMasivo;
            layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(626, 310);
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // carga_DesteteMasivo
            // 
            carga_DesteteMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem21 });
            carga_DesteteMasivo.Location = new System.Drawing.Point(0, 0);
            carga_DesteteMasivo.Name = "carga_DesteteMasivo";
            carga_DesteteMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            carga_DesteteMasivo.Size = new System.Drawing.Size(626, 310);
            carga_DesteteMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = ucCargaDesteteMasivo;
            layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(626, 310);
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // carga_PesadaMasivo
            // 
            carga_PesadaMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem17 });
            carga_PesadaMasivo.Location = new System.Drawing.Point(0, 0);
            carga_PesadaMasivo.Name = "carga_PesadaMasivo";
            carga_PesadaMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            carga_PesadaMasivo.Size = new System.Drawing.Size(626, 310);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = ucCargaPesadaMasivo;
            layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(626, 310);
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // carga_CastracionMasivo
            // 
            carga_CastracionMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem12 });
            carga_CastracionMasivo.Location = new System.Drawing.Point(0, 0);
            carga_CastracionMasivo.Name = "carga_CastracionMasivo";
            carga_CastracionMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            carga_CastracionMasivo.Size = new System.Drawing.Size(626, 310);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = ucCargaCastracionMasivo;
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(626, 310);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(gridControl, 0, 1);
            tableLayoutPanel5.Controls.Add(flowLayoutPanel9, 0, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(640, 0);
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new System.Drawing.Size(566, 347);
            tableLayoutPanel5.TabIndex = 61;
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(3, 39);
            gridControl.MainView = gridView1;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            gridControl.Size = new System.Drawing.Size(560, 305);
            gridControl.TabIndex = 9;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1, cardView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.Empty.Options.UseTextOptions = true;
            gridView1.GridControl = gridControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // cardView1
            // 
            cardView1.GridControl = gridControl;
            cardView1.Name = "cardView1";
            cardView1.OptionsBehavior.Editable = false;
            cardView1.OptionsBehavior.FieldAutoHeight = true;
            cardView1.OptionsFind.AlwaysVisible = true;
            // 
            // flowLayoutPanel9
            // 
            flowLayoutPanel9.Controls.Add(sbBuscar);
            flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            errorProvider.SetIconAlignment(flowLayoutPanel9, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            flowLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel9.Name = "flowLayoutPanel9";
            flowLayoutPanel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            flowLayoutPanel9.Size = new System.Drawing.Size(566, 36);
            flowLayoutPanel9.TabIndex = 8;
            // 
            // sbBuscar
            // 
            sbBuscar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbBuscar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbBuscar.Appearance.Options.UseBackColor = true;
            sbBuscar.Appearance.Options.UseFont = true;
            sbBuscar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbBuscar.Location = new System.Drawing.Point(3, 3);
            sbBuscar.MaximumSize = new System.Drawing.Size(133, 27);
            sbBuscar.MinimumSize = new System.Drawing.Size(133, 27);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new System.Drawing.Size(133, 27);
            sbBuscar.TabIndex = 2;
            sbBuscar.Text = "Reclutar Animales...";
            sbBuscar.Click += sbBuscar_Click;
            // 
            // tlpContenido
            // 
            tlpContenido.BackColor = System.Drawing.Color.White;
            tlpContenido.ColumnCount = 1;
            tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpContenido.Controls.Add(tabPane1, 0, 2);
            tlpContenido.Controls.Add(layoutControl1, 0, 0);
            tlpContenido.Controls.Add(flowLayoutPanel3, 0, 1);
            tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpContenido.Location = new System.Drawing.Point(0, 158);
            tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            tlpContenido.Name = "tlpContenido";
            tlpContenido.RowCount = 4;
            tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            tlpContenido.Size = new System.Drawing.Size(1218, 527);
            tlpContenido.TabIndex = 32;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            dxErrorProvider.ContainerControl = this;
            // 
            // FrmCargaEventosDiarias
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1218, 685);
            Controls.Add(ribbonStatusBar1);
            Controls.Add(tlpContenido);
            Controls.Add(ribbonControl1);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmCargaEventosDiarias.IconOptions.SvgImage");
            MinimizeBox = false;
            Name = "FrmCargaEventosDiarias";
            Ribbon = ribbonControl1;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar1;
            Text = "Carga de Eventos Animal... (Diarias)";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += FrmCargaEventos_Activated;
            Load += FrmCargaEventos_Load;
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)sleEvento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcUnico).EndInit();
            lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Destete).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Destete).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView11).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView13).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Descarte).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Descarte).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Castracion).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Castracion).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Pesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Pesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlParcial_Clinica).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvParcial_Clinica).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView8).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).EndInit();
            ((System.ComponentModel.ISupportInitialize)teRP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabPendientes).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Clinica).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Profilaxis334).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Descarte).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Pesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Castracion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaParcial_Destete).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciSacarFilaGrillaParcial).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciRP).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciAgregar).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciCerrar).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabEvento).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_Destete).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_Clinica).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_Pesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_Castracion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_Descarte).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcgCabeceraCarga).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFechaCarga).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            tnpCargaIndividual.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tnpDetalle.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            flpBotones.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Destete).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Destete).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView10).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView10).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Descarte).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Descarte).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView9).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Castracion).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Castracion).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Pesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Pesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView9).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Clinica).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Clinica).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Clinica).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Pesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Castracion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Descarte).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Destete).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            tnpCargaMasiva.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            xtraScrollableControl1.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabEventoMasivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_ClinicaMasivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_DescarteMasivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_DesteteMasivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_PesadaMasivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)carga_CastracionMasivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView1).EndInit();
            flowLayoutPanel9.ResumeLayout(false);
            tlpContenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)defaultBarAndDockingController1.Controller).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Códigos generados por el Diseñador de Windows Forms
    }
}
