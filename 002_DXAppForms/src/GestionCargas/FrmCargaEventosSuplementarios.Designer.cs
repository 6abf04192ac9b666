namespace DXApp.Forms.GestionCargas
{
    partial class FrmCargaEventosSuplementarios
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarCambios;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirModificar;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarButtonItem bbiExportarPDF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bbiActualizarIndicadores;
        private DevExpress.XtraBars.BarButtonItem bbiBorrarCarga;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private DevExpress.XtraBars.BarButtonItem bbiImportar;
        private DevExpress.XtraBars.BarButtonItem bbiCabeceraExcel;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraBars.BarButtonItem bbiSW;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.RadioButton rbIndividual;
        private System.Windows.Forms.RadioButton rbMasiva;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.SearchLookUpEdit sleEvento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private System.Windows.Forms.RadioButton rbIdentificadorElectronico;
        private System.Windows.Forms.RadioButton rbTrazabilidad;
        private System.Windows.Forms.RadioButton rbCaravana;
        private Eventos.UC.UCCargaUbre ucCargaUbre;
        private Eventos.UC.UCCargaPata ucCargaPodal;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Ubre;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Ubre;
        private DevExpress.XtraGrid.Views.Card.CardView cardView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Podal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Podal;
        private DevExpress.XtraGrid.Views.Card.CardView cardView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Profilaxis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Profilaxis;
        private DevExpress.XtraGrid.Views.Card.CardView cardView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private Eventos.UC.UCCargaProfilaxis ucCargaProfilaxis;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Suplemento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Suplemento;
        private DevExpress.XtraGrid.Views.Card.CardView cardView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private Eventos.UC.UCCargaSuplementos ucCargaSuplemento;
        private Eventos.UC.UCCargaDesparacitado ucCargaDesparacitado;
        private DevExpress.XtraEditors.SimpleButton sbEliminarParcial;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraEditors.SimpleButton sbCerrar;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Desparacitado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Desparacitado;
        private DevExpress.XtraGrid.Views.Card.CardView cardView31;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView71;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.TabbedControlGroup tabPendientes;
        private DevExpress.XtraLayout.LayoutControlGroup grillaParcial_Podal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup grillaParcial_Desparacitado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup grillaParcial_Suplemento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup grillaParcial_Profilaxis;
        private DevExpress.XtraLayout.LayoutControlItem grillaParcial_Profilaxis334;
        private DevExpress.XtraLayout.LayoutControlGroup grillaParcial_Ubre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem lciSacarFilaGrillaParcial;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciAgregar;
        private DevExpress.XtraLayout.LayoutControlItem lciCerrar;
        private DevExpress.XtraLayout.TabbedControlGroup tabEvento;
        private DevExpress.XtraLayout.LayoutControlGroup carga_Ubre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup carga_Desparacitado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup carga_Profilaxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup carga_Suplemento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup carga_Podal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCabeceraCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCargaIndividual;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbAgregarRango;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private System.Windows.Forms.RadioButton rbConError;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Ubre;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Ubre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Card.CardView cardView10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Podal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Podal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Desparacitado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Desparacitado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.Card.CardView cardView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Profilaxis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Profilaxis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Card.CardView cardView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Suplemento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Suplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.TabbedControlGroup tabDetalle;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Desparacitado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Profilaxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Suplemento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Podal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Ubre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCargaMasiva;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton sbSiguienteMasivo;
        private DevExpress.XtraEditors.SimpleButton sbCancelarSeleccionados;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private Eventos.UC.UCCargaUbre ucCargaUbreMasivo;
        private Eventos.UC.UCCargaPata ucCargaPodalMasivo;
        private Eventos.UC.UCCargaProfilaxis ucCargaProfilaxisMasivo;
        private Eventos.UC.UCCargaSuplementos ucCargaSuplementoMasivo;
        private Eventos.UC.UCCargaDesparacitado ucCargaDesparacitadoMasivo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.TabbedControlGroup tabEventoMasivo;
        private DevExpress.XtraLayout.LayoutControlGroup carga_UbreMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup carga_DesparacitadoMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup carga_ProfilaxisMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup carga_SuplementoMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup carga_PodalMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private System.Windows.Forms.TableLayoutPanel tlpContenido;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventosSuplementarios));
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
            lcTitulo = new DevExpress.XtraEditors.LabelControl();
            sleEvento = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            rbIdentificadorElectronico = new System.Windows.Forms.RadioButton();
            rbTrazabilidad = new System.Windows.Forms.RadioButton();
            rbCaravana = new System.Windows.Forms.RadioButton();
            ucCargaUbre = new DXApp.Forms.Eventos.UC.UCCargaUbre();
            ucCargaPodal = new DXApp.Forms.Eventos.UC.UCCargaPata();
            gridControlParcial_Ubre = new DevExpress.XtraGrid.GridControl();
            gvParcial_Ubre = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView3 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControlParcial_Podal = new DevExpress.XtraGrid.GridControl();
            gvParcial_Podal = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sbSiguiente = new DevExpress.XtraEditors.SimpleButton();
            gridControlParcial_Profilaxis = new DevExpress.XtraGrid.GridControl();
            gvParcial_Profilaxis = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView8 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ucCargaProfilaxis = new DXApp.Forms.Eventos.UC.UCCargaProfilaxis();
            gridControlParcial_Suplemento = new DevExpress.XtraGrid.GridControl();
            gvParcial_Suplemento = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView7 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ucCargaSuplemento = new DXApp.Forms.Eventos.UC.UCCargaSuplementos();
            ucCargaDesparacitado = new DXApp.Forms.Eventos.UC.UCCargaDesparacitado();
            sbEliminarParcial = new DevExpress.XtraEditors.SimpleButton();
            sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            sbCerrar = new DevExpress.XtraEditors.SimpleButton();
            teRP = new DevExpress.XtraEditors.TextEdit();
            gridControlParcial_Desparacitado = new DevExpress.XtraGrid.GridControl();
            gvParcial_Desparacitado = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView31 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView71 = new DevExpress.XtraGrid.Views.Grid.GridView();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            tabPendientes = new DevExpress.XtraLayout.TabbedControlGroup();
            grillaParcial_Podal = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaParcial_Desparacitado = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaParcial_Suplemento = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaParcial_Profilaxis = new DevExpress.XtraLayout.LayoutControlGroup();
            grillaParcial_Profilaxis334 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaParcial_Ubre = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciSacarFilaGrillaParcial = new DevExpress.XtraLayout.LayoutControlItem();
            lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciAgregar = new DevExpress.XtraLayout.LayoutControlItem();
            lciCerrar = new DevExpress.XtraLayout.LayoutControlItem();
            tabEvento = new DevExpress.XtraLayout.TabbedControlGroup();
            carga_Ubre = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_Desparacitado = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_Profilaxis = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_Suplemento = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_Podal = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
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
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            gcResultadosDeBusqueda_Ubre = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Ubre = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView10 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Podal = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Podal = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView9 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Desparacitado = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Desparacitado = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView6 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Profilaxis = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Profilaxis = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView5 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Suplemento = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Suplemento = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView4 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabDetalle = new DevExpress.XtraLayout.TabbedControlGroup();
            grillaDetalle_Desparacitado = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Profilaxis = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Suplemento = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Podal = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Ubre = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            tnpCargaMasiva = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            sbSiguienteMasivo = new DevExpress.XtraEditors.SimpleButton();
            sbCancelarSeleccionados = new DevExpress.XtraEditors.SimpleButton();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            ucCargaUbreMasivo = new DXApp.Forms.Eventos.UC.UCCargaUbre();
            ucCargaPodalMasivo = new DXApp.Forms.Eventos.UC.UCCargaPata();
            ucCargaProfilaxisMasivo = new DXApp.Forms.Eventos.UC.UCCargaProfilaxis();
            ucCargaSuplementoMasivo = new DXApp.Forms.Eventos.UC.UCCargaSuplementos();
            ucCargaDesparacitadoMasivo = new DXApp.Forms.Eventos.UC.UCCargaDesparacitado();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabEventoMasivo = new DevExpress.XtraLayout.TabbedControlGroup();
            carga_UbreMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_DesparacitadoMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            carga_ProfilaxisMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_SuplementoMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            carga_PodalMasivo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(sleEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcUnico)).BeginInit();
            lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlParcial_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvParcial_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlParcial_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvParcial_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlParcial_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvParcial_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlParcial_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvParcial_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlParcial_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvParcial_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabPendientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaParcial_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaParcial_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaParcial_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaParcial_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaParcial_Profilaxis334)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaParcial_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciSacarFilaGrillaParcial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(deFechaCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deFechaCarga.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgCabeceraCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciFechaCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabPane1)).BeginInit();
            tabPane1.SuspendLayout();
            tnpCargaIndividual.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tnpDetalle.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            flpBotones.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcResultadosDeBusqueda_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvResultadosDeBusqueda_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcResultadosDeBusqueda_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvResultadosDeBusqueda_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcResultadosDeBusqueda_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvResultadosDeBusqueda_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcResultadosDeBusqueda_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvResultadosDeBusqueda_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcResultadosDeBusqueda_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvResultadosDeBusqueda_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaDetalle_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaDetalle_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaDetalle_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaDetalle_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grillaDetalle_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            tnpCargaMasiva.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabEventoMasivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_UbreMasivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_DesparacitadoMasivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_ProfilaxisMasivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_SuplementoMasivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(carga_PodalMasivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardView1)).BeginInit();
            flowLayoutPanel9.SuspendLayout();
            tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(defaultBarAndDockingController1.Controller)).BeginInit();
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
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbonControl1.ExpandCollapseItem,
            bbiGuardarNuevo,
            bbiGuardarCambios,
            bbiEliminar,
            bbiAbrirNuevo,
            bbiAbrirModificar,
            bbNuevoSalir,
            bbiExportarPDF,
            barButtonItem2,
            bbiActualizarIndicadores,
            bbiBorrarCarga,
            bbiImprimir,
            bbiImportar,
            bbiCabeceraExcel,
            bbiExcel,
            bbiSW});
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 17;
            ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            rpInicio});
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.Size = new System.Drawing.Size(1218, 158);
            ribbonControl1.StatusBar = ribbonStatusBar1;
            // 
            // bbiGuardarNuevo
            // 
            bbiGuardarNuevo.Caption = "Guardar";
            bbiGuardarNuevo.Id = 1;
            bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            // 
            // bbiGuardarCambios
            // 
            bbiGuardarCambios.Caption = "Guardar cambios";
            bbiGuardarCambios.Id = 3;
            bbiGuardarCambios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambios.ImageOptions.SvgImage")));
            bbiGuardarCambios.Name = "bbiGuardarCambios";
            // 
            // bbiEliminar
            // 
            bbiEliminar.Caption = "Quitar Registro";
            bbiEliminar.Id = 4;
            bbiEliminar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEliminar.ImageOptions.SvgImage")));
            bbiEliminar.Name = "bbiEliminar";
            // 
            // bbiAbrirNuevo
            // 
            bbiAbrirNuevo.Caption = "Nuevo";
            bbiAbrirNuevo.Id = 5;
            bbiAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage")));
            bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            // 
            // bbiAbrirModificar
            // 
            bbiAbrirModificar.Caption = "Validar";
            bbiAbrirModificar.Id = 6;
            bbiAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage")));
            bbiAbrirModificar.Name = "bbiAbrirModificar";
            // 
            // bbNuevoSalir
            // 
            bbNuevoSalir.Caption = "Salir";
            bbNuevoSalir.Id = 7;
            bbNuevoSalir.ImageOptions.Image = DXApp.Properties.Resources.walking_16x16;
            bbNuevoSalir.ImageOptions.LargeImage = DXApp.Properties.Resources.walking_32x32;
            bbNuevoSalir.Name = "bbNuevoSalir";
            bbNuevoSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbNuevoSalir_ItemClick);
            // 
            // bbiExportarPDF
            // 
            bbiExportarPDF.Caption = "PDF";
            bbiExportarPDF.Id = 8;
            bbiExportarPDF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExportarPDF.ImageOptions.SvgImage")));
            bbiExportarPDF.Name = "bbiExportarPDF";
            bbiExportarPDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Actualizar";
            barButtonItem2.Id = 9;
            barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bbiActualizarIndicadores
            // 
            bbiActualizarIndicadores.Caption = "Actualizar Indicadores";
            bbiActualizarIndicadores.Id = 10;
            bbiActualizarIndicadores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiActualizarIndicadores.ImageOptions.SvgImage")));
            bbiActualizarIndicadores.Name = "bbiActualizarIndicadores";
            // 
            // bbiBorrarCarga
            // 
            bbiBorrarCarga.Caption = "Eliminar Carga";
            bbiBorrarCarga.Id = 11;
            bbiBorrarCarga.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiBorrarCarga.ImageOptions.SvgImage")));
            bbiBorrarCarga.Name = "bbiBorrarCarga";
            bbiBorrarCarga.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiBorrarCarga_ItemClick);
            // 
            // bbiImprimir
            // 
            bbiImprimir.Caption = "Imprimir";
            bbiImprimir.Id = 12;
            bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            bbiImprimir.Name = "bbiImprimir";
            bbiImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiImprimir_ItemClick);
            // 
            // bbiImportar
            // 
            bbiImportar.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            bbiImportar.Caption = "Importar...";
            bbiImportar.DropDownControl = popupMenu1;
            bbiImportar.Id = 13;
            bbiImportar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportar.ImageOptions.SvgImage")));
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
            bbiExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExcel.ImageOptions.SvgImage")));
            bbiExcel.Name = "bbiExcel";
            bbiExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiExcel_ItemClick);
            // 
            // bbiSW
            // 
            bbiSW.Caption = "Archivo SW";
            bbiSW.Id = 16;
            bbiSW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSW.ImageOptions.SvgImage")));
            bbiSW.Name = "bbiSW";
            bbiSW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiSW_ItemClick);
            // 
            // bbiCabeceraExcel
            // 
            bbiCabeceraExcel.Caption = "Generar Cabecera Excel";
            bbiCabeceraExcel.Id = 14;
            bbiCabeceraExcel.ImageOptions.Image = DXApp.Properties.Resources.inserttablecaption_16x16;
            bbiCabeceraExcel.ImageOptions.LargeImage = DXApp.Properties.Resources.inserttablecaption_32x32;
            bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            bbiCabeceraExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiCabeceraExcel_ItemClick);
            // 
            // rpInicio
            // 
            rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            rgpSalir,
            ribbonPageGroup1,
            ribbonPageGroup2,
            ribbonPageGroup3});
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
            flowLayoutPanel3.Controls.Add(lcTitulo);
            flowLayoutPanel3.Controls.Add(sleEvento);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.Location = new System.Drawing.Point(3, 42);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(1212, 29);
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
            rbIndividual.CheckedChanged += new System.EventHandler(rbIndividual_CheckedChanged);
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
            rbMasiva.CheckedChanged += new System.EventHandler(rbMasiva_CheckedChanged);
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
            lcTitulo.Location = new System.Drawing.Point(321, 0);
            lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            lcTitulo.Name = "lcTitulo";
            lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            lcTitulo.Size = new System.Drawing.Size(155, 30);
            lcTitulo.TabIndex = 52;
            lcTitulo.Text = "Desparacitado";
            lcTitulo.Visible = false;
            // 
            // sleEvento
            // 
            sleEvento.Location = new System.Drawing.Point(477, 1);
            sleEvento.Margin = new System.Windows.Forms.Padding(1);
            sleEvento.MenuManager = ribbonControl1;
            sleEvento.Name = "sleEvento";
            sleEvento.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sleEvento.Properties.Appearance.Options.UseFont = true;
            sleEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            sleEvento.Properties.NullText = "";
            sleEvento.Properties.PopupView = searchLookUpEdit1View;
            sleEvento.Size = new System.Drawing.Size(453, 24);
            sleEvento.TabIndex = 0;
            sleEvento.Visible = false;
            sleEvento.EditValueChanged += new System.EventHandler(sleEvento_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lcUnico
            // 
            lcUnico.Controls.Add(rbIdentificadorElectronico);
            lcUnico.Controls.Add(rbTrazabilidad);
            lcUnico.Controls.Add(rbCaravana);
            lcUnico.Controls.Add(ucCargaUbre);
            lcUnico.Controls.Add(ucCargaPodal);
            lcUnico.Controls.Add(gridControlParcial_Ubre);
            lcUnico.Controls.Add(gridControlParcial_Podal);
            lcUnico.Controls.Add(sbSiguiente);
            lcUnico.Controls.Add(gridControlParcial_Profilaxis);
            lcUnico.Controls.Add(ucCargaProfilaxis);
            lcUnico.Controls.Add(gridControlParcial_Suplemento);
            lcUnico.Controls.Add(ucCargaSuplemento);
            lcUnico.Controls.Add(ucCargaDesparacitado);
            lcUnico.Controls.Add(sbEliminarParcial);
            lcUnico.Controls.Add(sbAgregar);
            lcUnico.Controls.Add(sbCerrar);
            lcUnico.Controls.Add(teRP);
            lcUnico.Controls.Add(gridControlParcial_Desparacitado);
            lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            lcUnico.Location = new System.Drawing.Point(11, 3);
            lcUnico.Name = "lcUnico";
            lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 223, 650, 400);
            lcUnico.OptionsView.RightToLeftMirroringApplied = true;
            lcUnico.Root = Root;
            lcUnico.Size = new System.Drawing.Size(1198, 384);
            lcUnico.TabIndex = 10;
            lcUnico.Text = "dataLayoutControl1";
            // 
            // rbIdentificadorElectronico
            // 
            rbIdentificadorElectronico.Appearance = System.Windows.Forms.Appearance.Button;
            rbIdentificadorElectronico.BackColor = System.Drawing.Color.White;
            rbIdentificadorElectronico.Image = ((System.Drawing.Image)(resources.GetObject("rbIdentificadorElectronico.Image")));
            rbIdentificadorElectronico.Location = new System.Drawing.Point(578, 7);
            rbIdentificadorElectronico.MaximumSize = new System.Drawing.Size(40, 30);
            rbIdentificadorElectronico.MinimumSize = new System.Drawing.Size(40, 30);
            rbIdentificadorElectronico.Name = "rbIdentificadorElectronico";
            rbIdentificadorElectronico.Size = new System.Drawing.Size(40, 30);
            rbIdentificadorElectronico.TabIndex = 109;
            rbIdentificadorElectronico.UseVisualStyleBackColor = false;
            rbIdentificadorElectronico.Click += new System.EventHandler(rbIdentificadorElectronico_Click);
            // 
            // rbTrazabilidad
            // 
            rbTrazabilidad.Appearance = System.Windows.Forms.Appearance.Button;
            rbTrazabilidad.BackColor = System.Drawing.Color.White;
            rbTrazabilidad.Image = ((System.Drawing.Image)(resources.GetObject("rbTrazabilidad.Image")));
            rbTrazabilidad.Location = new System.Drawing.Point(534, 7);
            rbTrazabilidad.MaximumSize = new System.Drawing.Size(40, 30);
            rbTrazabilidad.MinimumSize = new System.Drawing.Size(40, 30);
            rbTrazabilidad.Name = "rbTrazabilidad";
            rbTrazabilidad.Size = new System.Drawing.Size(40, 30);
            rbTrazabilidad.TabIndex = 108;
            rbTrazabilidad.UseVisualStyleBackColor = false;
            rbTrazabilidad.Click += new System.EventHandler(rbTrazabilidad_Click);
            // 
            // rbCaravana
            // 
            rbCaravana.Appearance = System.Windows.Forms.Appearance.Button;
            rbCaravana.BackColor = System.Drawing.Color.White;
            rbCaravana.Checked = true;
            rbCaravana.Image = ((System.Drawing.Image)(resources.GetObject("rbCaravana.Image")));
            rbCaravana.Location = new System.Drawing.Point(490, 7);
            rbCaravana.MaximumSize = new System.Drawing.Size(40, 30);
            rbCaravana.MinimumSize = new System.Drawing.Size(40, 30);
            rbCaravana.Name = "rbCaravana";
            rbCaravana.Size = new System.Drawing.Size(40, 30);
            rbCaravana.TabIndex = 107;
            rbCaravana.TabStop = true;
            rbCaravana.UseVisualStyleBackColor = false;
            rbCaravana.Click += new System.EventHandler(rbCaravana_Click);
            // 
            // ucCargaUbre
            // 
            ucCargaUbre.Bovino = null;
            ucCargaUbre.CargaId = null;
            ucCargaUbre.EntidadPrincipal = null;
            ucCargaUbre.IdEntidadPrincipal = null;
            ucCargaUbre.Location = new System.Drawing.Point(15, 67);
            ucCargaUbre.Name = "ucCargaUbre";
            ucCargaUbre.Size = new System.Drawing.Size(600, 279);
            ucCargaUbre.TabIndex = 106;
            ucCargaUbre.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaUbre.Verbo.Consultar;
            // 
            // ucCargaPodal
            // 
            ucCargaPodal.Bovino = null;
            ucCargaPodal.CargaId = null;
            ucCargaPodal.EntidadPrincipal = null;
            ucCargaPodal.IdEntidadPrincipal = null;
            ucCargaPodal.Location = new System.Drawing.Point(15, 67);
            ucCargaPodal.Name = "ucCargaPodal";
            ucCargaPodal.Size = new System.Drawing.Size(600, 279);
            ucCargaPodal.TabIndex = 105;
            ucCargaPodal.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaPata.Verbo.Consultar;
            // 
            // gridControlParcial_Ubre
            // 
            gridControlParcial_Ubre.Location = new System.Drawing.Point(625, 33);
            gridControlParcial_Ubre.MainView = gvParcial_Ubre;
            gridControlParcial_Ubre.Name = "gridControlParcial_Ubre";
            gridControlParcial_Ubre.Size = new System.Drawing.Size(526, 341);
            gridControlParcial_Ubre.TabIndex = 104;
            gridControlParcial_Ubre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvParcial_Ubre,
            cardView3,
            gridView6});
            gridControlParcial_Ubre.Click += new System.EventHandler(gridControlParcial_Ubre_Click);
            // 
            // gvParcial_Ubre
            // 
            gvParcial_Ubre.Appearance.Empty.Options.UseTextOptions = true;
            gvParcial_Ubre.GridControl = gridControlParcial_Ubre;
            gvParcial_Ubre.Name = "gvParcial_Ubre";
            gvParcial_Ubre.OptionsBehavior.Editable = false;
            gvParcial_Ubre.OptionsFind.AlwaysVisible = true;
            gvParcial_Ubre.OptionsMenu.ShowConditionalFormattingItem = true;
            gvParcial_Ubre.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParcial_Ubre.OptionsView.RowAutoHeight = true;
            gvParcial_Ubre.OptionsView.ShowAutoFilterRow = true;
            gvParcial_Ubre.OptionsView.ShowGroupPanel = false;
            // 
            // cardView3
            // 
            cardView3.GridControl = gridControlParcial_Ubre;
            cardView3.Name = "cardView3";
            cardView3.OptionsBehavior.Editable = false;
            cardView3.OptionsBehavior.FieldAutoHeight = true;
            cardView3.OptionsFind.AlwaysVisible = true;
            // 
            // gridView6
            // 
            gridView6.GridControl = gridControlParcial_Ubre;
            gridView6.Name = "gridView6";
            // 
            // gridControlParcial_Podal
            // 
            gridControlParcial_Podal.Location = new System.Drawing.Point(625, 33);
            gridControlParcial_Podal.MainView = gvParcial_Podal;
            gridControlParcial_Podal.Name = "gridControlParcial_Podal";
            gridControlParcial_Podal.Size = new System.Drawing.Size(526, 341);
            gridControlParcial_Podal.TabIndex = 103;
            gridControlParcial_Podal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvParcial_Podal,
            cardView2,
            gridView4});
            gridControlParcial_Podal.Click += new System.EventHandler(gridControlParcial_Podal_Click);
            // 
            // gvParcial_Podal
            // 
            gvParcial_Podal.Appearance.Empty.Options.UseTextOptions = true;
            gvParcial_Podal.GridControl = gridControlParcial_Podal;
            gvParcial_Podal.Name = "gvParcial_Podal";
            gvParcial_Podal.OptionsBehavior.Editable = false;
            gvParcial_Podal.OptionsFind.AlwaysVisible = true;
            gvParcial_Podal.OptionsMenu.ShowConditionalFormattingItem = true;
            gvParcial_Podal.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParcial_Podal.OptionsView.RowAutoHeight = true;
            gvParcial_Podal.OptionsView.ShowAutoFilterRow = true;
            gvParcial_Podal.OptionsView.ShowGroupPanel = false;
            // 
            // cardView2
            // 
            cardView2.GridControl = gridControlParcial_Podal;
            cardView2.Name = "cardView2";
            cardView2.OptionsBehavior.Editable = false;
            cardView2.OptionsBehavior.FieldAutoHeight = true;
            cardView2.OptionsFind.AlwaysVisible = true;
            // 
            // gridView4
            // 
            gridView4.GridControl = gridControlParcial_Podal;
            gridView4.Name = "gridView4";
            // 
            // sbSiguiente
            // 
            sbSiguiente.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            sbSiguiente.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbSiguiente.ImageOptions.SvgImage")));
            sbSiguiente.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbSiguiente.Location = new System.Drawing.Point(1158, 349);
            sbSiguiente.MaximumSize = new System.Drawing.Size(28, 28);
            sbSiguiente.MinimumSize = new System.Drawing.Size(28, 28);
            sbSiguiente.Name = "sbSiguiente";
            sbSiguiente.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbSiguiente.Size = new System.Drawing.Size(28, 28);
            sbSiguiente.StyleController = lcUnico;
            sbSiguiente.TabIndex = 1;
            sbSiguiente.Click += new System.EventHandler(sbSiguiente_Click);
            // 
            // gridControlParcial_Profilaxis
            // 
            gridControlParcial_Profilaxis.Location = new System.Drawing.Point(625, 33);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
