using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace DXApp.Forms.GestionCargas
{
    partial class FrmLeeCargaMovil
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.file1 = new System.Windows.Forms.ListView();
            this.file2 = new System.Windows.Forms.ListView();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbEditar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.listView1 = new System.Windows.Forms.ListView();
            this.gcResultadosDeBusqueda_Altas = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Altas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView18 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView25 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grillaEventoParteDiarioDetalle = new DXApp.Forms.UserControl.GrillaEventoParteDiarioDetalle();
            this.gcResultadosDeBusqueda_Descarte = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Descarte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView7 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView24 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Destete = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Destete = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView17 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView23 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Castracion = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Castracion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView16 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView20 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView22 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Suplemento = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Suplemento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView15 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Desparacitado = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Desparacitado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView14 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView19 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Profilaxis = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Profilaxis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView13 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadoDeBusqueda_Resumen = new DevExpress.XtraGrid.GridControl();
            this.gvResultadoDeBusqueda_Resumen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView12 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Pesada = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Pesada = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView11 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView17 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_CambioLote = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_CambioLote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView9 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Ubre = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Ubre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView8 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Identificadores = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Identificadores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView5 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Parto = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Parto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView3 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Podal = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Podal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Servicio = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Servicio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Aborto = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Aborto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cardView10 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Tacto = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Tacto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView6 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultadosDeBusqueda_Clinica = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Clinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView4 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TCG = new DevExpress.XtraLayout.TabbedControlGroup();
            this.grillaResumen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Tactos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Aborto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Servicio = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_IDElectronico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Descarte = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Parto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Clinica = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Podal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Ubre = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_CL = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Pesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Profilaxis = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Desparacitados = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Suplementos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Castracion = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Destetes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDetalleCarga = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grillaDetalle_Altas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkDarAltaLotes = new DevExpress.XtraEditors.CheckEdit();
            this.chkAltaServiciosNoEncontrados = new DevExpress.XtraEditors.CheckEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbBuscarEnInternet = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.fplOPT = new System.Windows.Forms.FlowLayoutPanel();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbCorrectos = new System.Windows.Forms.RadioButton();
            this.rbConAdvertencia = new System.Windows.Forms.RadioButton();
            this.rbConError = new System.Windows.Forms.RadioButton();
            this.rbServicioNoEncontrado = new System.Windows.Forms.RadioButton();
            this.chkReemplazarID = new DevExpress.XtraEditors.CheckEdit();
            this.chkReemplazarTrazabilidad = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.TextEdit();
            this.deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            this.teFecha = new DevExpress.XtraEditors.TextEdit();
            this.teEstablecimiento = new DevExpress.XtraEditors.TextEdit();
            this.teTipoCarga = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFechaCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiBorrarCarga = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiPanelLateral = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flpBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Altas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Altas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Descarte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Descarte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Destete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Destete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Castracion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Castracion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Suplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Desparacitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadoDeBusqueda_Resumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadoDeBusqueda_Resumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Pesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Pesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_CambioLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_CambioLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Identificadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Identificadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Parto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Parto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Servicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Servicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Aborto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Aborto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Tacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Tacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Clinica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Clinica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Tactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Aborto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Servicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_IDElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Descarte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Parto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Clinica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Podal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Ubre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_CL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Pesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Profilaxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Desparacitados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Suplementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Castracion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Destetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDetalleCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Altas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDarAltaLotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltaServiciosNoEncontrados.Properties)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.fplOPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReemplazarID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReemplazarTrazabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEstablecimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTipoCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 313);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(991, 36);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 5);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.AddRange(new DevExpress.XtraBars.TabFormPage[] {
            this.tabFormPage1});
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Default;
            this.tabFormControl1.Size = new System.Drawing.Size(1450, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 71;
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
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 36);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(1450, 644);
            this.tabFormContentContainer1.TabIndex = 72;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.file1);
            this.flowLayoutPanel1.Controls.Add(this.file2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 621);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 20);
            this.flowLayoutPanel1.TabIndex = 72;
            // 
            // file1
            // 
            this.file1.HideSelection = false;
            this.file1.Location = new System.Drawing.Point(3, 3);
            this.file1.Name = "file1";
            this.file1.Size = new System.Drawing.Size(47, 20);
            this.file1.TabIndex = 10;
            this.file1.UseCompatibleStateImageBehavior = false;
            this.file1.Visible = false;
            // 
            // file2
            // 
            this.file2.HideSelection = false;
            this.file2.Location = new System.Drawing.Point(56, 3);
            this.file2.Name = "file2";
            this.file2.Size = new System.Drawing.Size(47, 20);
            this.file2.TabIndex = 76;
            this.file2.UseCompatibleStateImageBehavior = false;
            this.file2.Visible = false;
            // 
            // flpBotones
            // 
            this.flpBotones.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.flpBotones.Controls.Add(this.sbGuardar);
            this.flpBotones.Controls.Add(this.sbEliminar);
            this.flpBotones.Controls.Add(this.sbEditar);
            this.flpBotones.Controls.Add(this.chkDarAltaLotes);
            this.flpBotones.Controls.Add(this.chkAltaServiciosNoEncontrados);
            this.flpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBotones.Location = new System.Drawing.Point(340, 618);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.Size = new System.Drawing.Size(1110, 26);
            this.flpBotones.TabIndex = 71;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Lato", 8F);
            this.sbGuardar.Appearance.Options.UseBackColor = true;
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Enabled = false;
            this.sbGuardar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbGuardar.Location = new System.Drawing.Point(1007, 0);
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
            this.sbEliminar.Appearance.Font = new System.Drawing.Font("Lato", 8F);
            this.sbEliminar.Appearance.Options.UseBackColor = true;
            this.sbEliminar.Appearance.Options.UseFont = true;
            this.sbEliminar.Enabled = false;
            this.sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbEliminar.Location = new System.Drawing.Point(901, 0);
            this.sbEliminar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbEliminar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbEliminar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbEliminar.Name = "sbEliminar";
            this.sbEliminar.Size = new System.Drawing.Size(100, 22);
            this.sbEliminar.TabIndex = 5;
            this.sbEliminar.Text = "Eliminar Fila";
            this.sbEliminar.Click += new System.EventHandler(this.sbEliminar_Click);
            // 
            // sbEditar
            // 
            this.sbEditar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEditar.Appearance.Font = new System.Drawing.Font("Lato", 8F);
            this.sbEditar.Appearance.Options.UseBackColor = true;
            this.sbEditar.Appearance.Options.UseFont = true;
            this.sbEditar.Enabled = false;
            this.sbEditar.Location = new System.Drawing.Point(795, 0);
            this.sbEditar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbEditar.Name = "sbEditar";
            this.sbEditar.Size = new System.Drawing.Size(100, 22);
            this.sbEditar.StyleController = this.layoutControl2;
            this.sbEditar.TabIndex = 95;
            this.sbEditar.Text = "Editar Fila";
            this.sbEditar.Click += new System.EventHandler(this.sbEditar_Click);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.listView1);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Altas);
            this.layoutControl2.Controls.Add(this.grillaEventoParteDiarioDetalle);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Descarte);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Destete);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Castracion);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Suplemento);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Desparacitado);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Profilaxis);
            this.layoutControl2.Controls.Add(this.gcResultadoDeBusqueda_Resumen);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Pesada);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_CambioLote);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Ubre);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Identificadores);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Parto);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Podal);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Servicio);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Aborto);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Tacto);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda_Clinica);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22});
            this.layoutControl2.Location = new System.Drawing.Point(343, 112);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1104, 477);
            this.layoutControl2.TabIndex = 64;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // listView1
            // 
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(114, 351);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(876, 20);
            this.listView1.TabIndex = 9;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.Visible = false;
            // 
            // gcResultadosDeBusqueda_Altas
            // 
            this.gcResultadosDeBusqueda_Altas.Location = new System.Drawing.Point(3, 29);
            this.gcResultadosDeBusqueda_Altas.MainView = this.gvResultadosDeBusqueda_Altas;
            this.gcResultadosDeBusqueda_Altas.Name = "gcResultadosDeBusqueda_Altas";
            this.gcResultadosDeBusqueda_Altas.Size = new System.Drawing.Size(1098, 445);
            this.gcResultadosDeBusqueda_Altas.TabIndex = 92;
            this.gcResultadosDeBusqueda_Altas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Altas,
            this.cardView18,
            this.gridView11,
            this.gridView25});
            // 
            // gvResultadosDeBusqueda_Altas
            // 
            this.gvResultadosDeBusqueda_Altas.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Altas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22});
            this.gvResultadosDeBusqueda_Altas.GridControl = this.gcResultadosDeBusqueda_Altas;
            this.gvResultadosDeBusqueda_Altas.Name = "gvResultadosDeBusqueda_Altas";
            this.gvResultadosDeBusqueda_Altas.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Altas.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Altas.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Altas.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Altas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Altas.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Altas.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Altas.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Altas.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Altas.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Altas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn22, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Altas.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Altas_EndSorting);
            this.gvResultadosDeBusqueda_Altas.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Altas_CustomColumnDisplayText);
            // 
            // gridColumn22
            // 
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            // 
            // cardView18
            // 
            this.cardView18.GridControl = this.gcResultadosDeBusqueda_Altas;
            this.cardView18.Name = "cardView18";
            this.cardView18.OptionsBehavior.Editable = false;
            this.cardView18.OptionsBehavior.FieldAutoHeight = true;
            this.cardView18.OptionsFind.AlwaysVisible = true;
            // 
            // gridView11
            // 
            this.gridView11.GridControl = this.gcResultadosDeBusqueda_Altas;
            this.gridView11.Name = "gridView11";
            // 
            // gridView25
            // 
            this.gridView25.GridControl = this.gcResultadosDeBusqueda_Altas;
            this.gridView25.Name = "gridView25";
            // 
            // grillaEventoParteDiarioDetalle
            // 
            this.grillaEventoParteDiarioDetalle.Location = new System.Drawing.Point(3, 29);
            this.grillaEventoParteDiarioDetalle.Name = "grillaEventoParteDiarioDetalle";
            this.grillaEventoParteDiarioDetalle.Size = new System.Drawing.Size(1098, 445);
            this.grillaEventoParteDiarioDetalle.TabIndex = 91;
            // 
            // gcResultadosDeBusqueda_Descarte
            // 
            this.gcResultadosDeBusqueda_Descarte.Location = new System.Drawing.Point(3, 29);
            this.gcResultadosDeBusqueda_Descarte.MainView = this.gvResultadosDeBusqueda_Descarte;
            this.gcResultadosDeBusqueda_Descarte.Name = "gcResultadosDeBusqueda_Descarte";
            this.gcResultadosDeBusqueda_Descarte.Size = new System.Drawing.Size(1098, 445);
            this.gcResultadosDeBusqueda_Descarte.TabIndex = 90;
            this.gcResultadosDeBusqueda_Descarte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Descarte,
            this.cardView7,
            this.gridView9,
            this.gridView24});
            this.gcResultadosDeBusqueda_Descarte.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Descarte_Click);
            this.gcResultadosDeBusqueda_Descarte.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Descarte_DoubleClick);
            // 
            // gvResultadosDeBusqueda_Descarte
            // 
            this.gvResultadosDeBusqueda_Descarte.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Descarte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gvResultadosDeBusqueda_Descarte.GridControl = this.gcResultadosDeBusqueda_Descarte;
            this.gvResultadosDeBusqueda_Descarte.Name = "gvResultadosDeBusqueda_Descarte";
            this.gvResultadosDeBusqueda_Descarte.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Descarte.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Descarte.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Descarte.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Descarte.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Descarte.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Descarte.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Descarte.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Descarte.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Descarte.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Descarte.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Descarte.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Descarte_EndSorting);
            this.gvResultadosDeBusqueda_Descarte.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Descarte_CustomColumnDisplayText);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            // 
            // cardView7
            // 
            this.cardView7.GridControl = this.gcResultadosDeBusqueda_Descarte;
            this.cardView7.Name = "cardView7";
            this.cardView7.OptionsBehavior.Editable = false;
            this.cardView7.OptionsBehavior.FieldAutoHeight = true;
            this.cardView7.OptionsFind.AlwaysVisible = true;
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.gcResultadosDeBusqueda_Descarte;
            this.gridView9.Name = "gridView9";
            // 
            // gridView24
            // 
            this.gridView24.GridControl = this.gcResultadosDeBusqueda_Descarte;
            this.gridView24.Name = "gridView24";
            // 
            // gcResultadosDeBusqueda_Destete
            // 
            this.gcResultadosDeBusqueda_Destete.Location = new System.Drawing.Point(3, 29);
            this.gcResultadosDeBusqueda_Destete.MainView = this.gvResultadosDeBusqueda_Destete;
            this.gcResultadosDeBusqueda_Destete.Name = "gcResultadosDeBusqueda_Destete";
            this.gcResultadosDeBusqueda_Destete.Size = new System.Drawing.Size(1098, 445);
            this.gcResultadosDeBusqueda_Destete.TabIndex = 89;
            this.gcResultadosDeBusqueda_Destete.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Destete,
            this.cardView17,
            this.gridView23});
            this.gcResultadosDeBusqueda_Destete.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Destete_Click);
            this.gcResultadosDeBusqueda_Destete.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Destete_DoubleClick);
            // 
            // gvResultadosDeBusqueda_Destete
            // 
            this.gvResultadosDeBusqueda_Destete.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Destete.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17});
            this.gvResultadosDeBusqueda_Destete.GridControl = this.gcResultadosDeBusqueda_Destete;
            this.gvResultadosDeBusqueda_Destete.Name = "gvResultadosDeBusqueda_Destete";
            this.gvResultadosDeBusqueda_Destete.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Destete.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Destete.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Destete.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Destete.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Destete.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Destete.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Destete.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Destete.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Destete.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Destete.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn17, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Destete.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Destete_RowStyle);
            this.gvResultadosDeBusqueda_Destete.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Destete_EndSorting);
            this.gvResultadosDeBusqueda_Destete.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Destete_CustomColumnDisplayText);
            // 
            // gridColumn17
            // 
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            // 
            // cardView17
            // 
            this.cardView17.GridControl = this.gcResultadosDeBusqueda_Destete;
            this.cardView17.Name = "cardView17";
            this.cardView17.OptionsBehavior.Editable = false;
            this.cardView17.OptionsBehavior.FieldAutoHeight = true;
            this.cardView17.OptionsFind.AlwaysVisible = true;
            // 
            // gridView23
            // 
            this.gridView23.GridControl = this.gcResultadosDeBusqueda_Destete;
            this.gridView23.Name = "gridView23";
            // 
            // gcResultadosDeBusqueda_Castracion
            // 
            this.gcResultadosDeBusqueda_Castracion.Location = new System.Drawing.Point(3, 29);
            this.gcResultadosDeBusqueda_Castracion.MainView = this.gvResultadosDeBusqueda_Castracion;
            this.gcResultadosDeBusqueda_Castracion.Name = "gcResultadosDeBusqueda_Castracion";
            this.gcResultadosDeBusqueda_Castracion.Size = new System.Drawing.Size(1098, 445);
            this.gcResultadosDeBusqueda_Castracion.TabIndex = 88;
            this.gcResultadosDeBusqueda_Castracion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda_Castracion,
            this.cardView16,
            this.gridView20,
            this.gridView22});
            this.gcResultadosDeBusqueda_Castracion.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Castracion_Click);
            this.gcResultadosDeBusqueda_Castracion.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Castracion_DoubleClick);
            // 
            // gvResultadosDeBusqueda_Castracion
            // 
            this.gvResultadosDeBusqueda_Castracion.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda_Castracion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16});
            this.gvResultadosDeBusqueda_Castracion.GridControl = this.gcResultadosDeBusqueda_Castracion;
            this.gvResultadosDeBusqueda_Castracion.Name = "gvResultadosDeBusqueda_Castracion";
            this.gvResultadosDeBusqueda_Castracion.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda_Castracion.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda_Castracion.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda_Castracion.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda_Castracion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda_Castracion.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda_Castracion.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda_Castracion.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda_Castracion.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda_Castracion.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda_Castracion.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn16, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda_Castracion.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Castracion_RowStyle);
            this.gvResultadosDeBusqueda_Castracion.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Castracion_EndSorting);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
