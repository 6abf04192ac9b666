using System.Drawing;
using System.Windows.Forms;

namespace DXApp.Forms.Movil.Configurar;

public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
{
    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel42 = new TableLayoutPanel();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            flowLayoutPanel4 = new FlowLayoutPanel();
            sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            label1 = new Label();
            teAnios = new DevExpress.XtraEditors.TextEdit();
            sbUsados = new DevExpress.XtraEditors.SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            sleParametros = new DevExpress.XtraEditors.LookUpEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            sleEstablecimientos = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciEstablecimiento = new DevExpress.XtraLayout.LayoutControlItem();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            tnpTactos = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tlpTactos = new TableLayoutPanel();
            tabPane2 = new DevExpress.XtraBars.Navigation.TabPane();
            tnpAcciones = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel4 = new TableLayoutPanel();
            lcTitulo = new DevExpress.XtraEditors.LabelControl();
            tlpExterior = new TableLayoutPanel();
            tlpInterior = new TableLayoutPanel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            sbAPrioridad = new DevExpress.XtraEditors.SimpleButton();
            sbAAlfabetica = new DevExpress.XtraEditors.SimpleButton();
            sbAUp = new DevExpress.XtraEditors.SimpleButton();
            sbADown = new DevExpress.XtraEditors.SimpleButton();
            groupControlDiagnosticos = new DevExpress.XtraEditors.GroupControl();
            gcAcciones = new DevExpress.XtraGrid.GridControl();
            gvAcciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDiagnostico1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControlDiag = new DevExpress.XtraEditors.GroupControl();
            gcAcc = new DevExpress.XtraGrid.GridControl();
            gvAcc = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDiagnosticoTacto = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpDiagnosticos = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel2 = new TableLayoutPanel();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel3 = new TableLayoutPanel();
            tableLayoutPanel5 = new TableLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            sbDPrioridad = new DevExpress.XtraEditors.SimpleButton();
            sbDAlfabeticamente = new DevExpress.XtraEditors.SimpleButton();
            sbDUp = new DevExpress.XtraEditors.SimpleButton();
            sbDDown = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gcDiagnosticos = new DevExpress.XtraGrid.GridControl();
            gvDiagnosticos = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gcDiag = new DevExpress.XtraGrid.GridControl();
            gvDiag = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpMedicamentos = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel6 = new TableLayoutPanel();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel7 = new TableLayoutPanel();
            tableLayoutPanel8 = new TableLayoutPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            sbMPrioridad = new DevExpress.XtraEditors.SimpleButton();
            sbMAlfabeticamente = new DevExpress.XtraEditors.SimpleButton();
            sbMUp = new DevExpress.XtraEditors.SimpleButton();
            sbMDown = new DevExpress.XtraEditors.SimpleButton();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            gcMedicamentos = new DevExpress.XtraGrid.GridControl();
            gvMedicamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gcMed = new DevExpress.XtraGrid.GridControl();
            gvMed = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpPartesDiarios = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tabPane3 = new DevExpress.XtraBars.Navigation.TabPane();
            tnpTactoDPata = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel9 = new TableLayoutPanel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel10 = new TableLayoutPanel();
            tableLayoutPanel11 = new TableLayoutPanel();
            flowLayoutPanel5 = new FlowLayoutPanel();
            sbPrioridadTDP = new DevExpress.XtraEditors.SimpleButton();
            sbAlfabeticoTDP = new DevExpress.XtraEditors.SimpleButton();
            sbAUpTDP = new DevExpress.XtraEditors.SimpleButton();
            sbDownTDP = new DevExpress.XtraEditors.SimpleButton();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            gcDiagnosticosTPata = new DevExpress.XtraGrid.GridControl();
            gvDiagnosticosTPata = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            gcDiagTPata = new DevExpress.XtraGrid.GridControl();
            gvDiagTPata = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoDUbre = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel12 = new TableLayoutPanel();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel13 = new TableLayoutPanel();
            tableLayoutPanel14 = new TableLayoutPanel();
            flowLayoutPanel6 = new FlowLayoutPanel();
            sbPrioridadTDU = new DevExpress.XtraEditors.SimpleButton();
            sbAlfabeticoTDU = new DevExpress.XtraEditors.SimpleButton();
            sbUpTDU = new DevExpress.XtraEditors.SimpleButton();
            sbDownTDU = new DevExpress.XtraEditors.SimpleButton();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            gcDiagnosticosTUbre = new DevExpress.XtraGrid.GridControl();
            gvDiagnosticosTUbre = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl8 = new DevExpress.XtraEditors.GroupControl();
            gcDiagTUbre = new DevExpress.XtraGrid.GridControl();
            gvDiagTUbre = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoDClinica = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel15 = new TableLayoutPanel();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel16 = new TableLayoutPanel();
            tableLayoutPanel17 = new TableLayoutPanel();
            flowLayoutPanel7 = new FlowLayoutPanel();
            sbPrioridadTDC = new DevExpress.XtraEditors.SimpleButton();
            sbAlfabeticoTDC = new DevExpress.XtraEditors.SimpleButton();
            sbUpTDC = new DevExpress.XtraEditors.SimpleButton();
            sbDownTDC = new DevExpress.XtraEditors.SimpleButton();
            groupControl9 = new DevExpress.XtraEditors.GroupControl();
            gcDiagnosticosTClinica = new DevExpress.XtraGrid.GridControl();
            gvDiagnosticosTClinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl10 = new DevExpress.XtraEditors.GroupControl();
            gcDiagTClinica = new DevExpress.XtraGrid.GridControl();
            gvDiagTClinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoTPata = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel18 = new TableLayoutPanel();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel19 = new TableLayoutPanel();
            tableLayoutPanel20 = new TableLayoutPanel();
            flowLayoutPanel8 = new FlowLayoutPanel();
            simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            groupControl11 = new DevExpress.XtraEditors.GroupControl();
            gcMedicamentosTPata = new DevExpress.XtraGrid.GridControl();
            gvMedicamentosTPata = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView20 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl12 = new DevExpress.XtraEditors.GroupControl();
            gcMedTPata = new DevExpress.XtraGrid.GridControl();
            gvMedTPata = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView22 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoTUbre = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel21 = new TableLayoutPanel();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel22 = new TableLayoutPanel();
            tableLayoutPanel23 = new TableLayoutPanel();
            flowLayoutPanel9 = new FlowLayoutPanel();
            simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            groupControl13 = new DevExpress.XtraEditors.GroupControl();
            gcMedicamentosTUbre = new DevExpress.XtraGrid.GridControl();
            gvMedicamentosTUbre = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView24 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl14 = new DevExpress.XtraEditors.GroupControl();
            gcMedTUbre = new DevExpress.XtraGrid.GridControl();
            gvMedTUbre = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView26 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoTClinica = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel24 = new TableLayoutPanel();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel25 = new TableLayoutPanel();
            tableLayoutPanel26 = new TableLayoutPanel();
            flowLayoutPanel10 = new FlowLayoutPanel();
            simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
            groupControl15 = new DevExpress.XtraEditors.GroupControl();
            gcMedicamentosTClinica = new DevExpress.XtraGrid.GridControl();
            gvMedicamentosTClinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView28 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl16 = new DevExpress.XtraEditors.GroupControl();
            gcMedTClinica = new DevExpress.XtraGrid.GridControl();
            gvMedTClinica = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView30 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoMotivoDescarte = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel27 = new TableLayoutPanel();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel28 = new TableLayoutPanel();
            tableLayoutPanel29 = new TableLayoutPanel();
            flowLayoutPanel11 = new FlowLayoutPanel();
            simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton28 = new DevExpress.XtraEditors.SimpleButton();
            groupControl17 = new DevExpress.XtraEditors.GroupControl();
            gcMotivosDescarte = new DevExpress.XtraGrid.GridControl();
            gvMotivosDescarte = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView32 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl18 = new DevExpress.XtraEditors.GroupControl();
            gcMotDescarte = new DevExpress.XtraGrid.GridControl();
            gvMotDescarte = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView34 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoToros = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel30 = new TableLayoutPanel();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel31 = new TableLayoutPanel();
            tableLayoutPanel32 = new TableLayoutPanel();
            flowLayoutPanel12 = new FlowLayoutPanel();
            simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton32 = new DevExpress.XtraEditors.SimpleButton();
            groupControl20 = new DevExpress.XtraEditors.GroupControl();
            gcToros = new DevExpress.XtraGrid.GridControl();
            gvToros = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView38 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tlpToros = new TableLayoutPanel();
            sbAplicarTorosAEstablecimientos = new DevExpress.XtraEditors.SimpleButton();
            groupControl19 = new DevExpress.XtraEditors.GroupControl();
            gcTactoToros = new DevExpress.XtraGrid.GridControl();
            gvTactoToros = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView36 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoResponsables = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel33 = new TableLayoutPanel();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel34 = new TableLayoutPanel();
            tableLayoutPanel35 = new TableLayoutPanel();
            flowLayoutPanel13 = new FlowLayoutPanel();
            simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton35 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton36 = new DevExpress.XtraEditors.SimpleButton();
            groupControl21 = new DevExpress.XtraEditors.GroupControl();
            gcTactoResponsables = new DevExpress.XtraGrid.GridControl();
            gvTactoResponsables = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView40 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl22 = new DevExpress.XtraEditors.GroupControl();
            gcResponsables = new DevExpress.XtraGrid.GridControl();
            gvResponsables = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView42 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoLotes = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel36 = new TableLayoutPanel();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel37 = new TableLayoutPanel();
            tableLayoutPanel38 = new TableLayoutPanel();
            flowLayoutPanel14 = new FlowLayoutPanel();
            simpleButton37 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton38 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton39 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton40 = new DevExpress.XtraEditors.SimpleButton();
            groupControl23 = new DevExpress.XtraEditors.GroupControl();
            gcTactoLotes = new DevExpress.XtraGrid.GridControl();
            gvTactoLotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView44 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl24 = new DevExpress.XtraEditors.GroupControl();
            gcLotes = new DevExpress.XtraGrid.GridControl();
            gvLotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView46 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tnpTactoMotivoNoServicio = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel39 = new TableLayoutPanel();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel40 = new TableLayoutPanel();
            tableLayoutPanel41 = new TableLayoutPanel();
            flowLayoutPanel15 = new FlowLayoutPanel();
            simpleButton41 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton42 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton43 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton44 = new DevExpress.XtraEditors.SimpleButton();
            groupControl25 = new DevExpress.XtraEditors.GroupControl();
            gcMotivoNS = new DevExpress.XtraGrid.GridControl();
            gvMotivosNS = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView48 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl26 = new DevExpress.XtraEditors.GroupControl();
            gcMotNS = new DevExpress.XtraGrid.GridControl();
            gvMotNS = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView50 = new DevExpress.XtraGrid.Views.Grid.GridView();
            statusStrip1 = new StatusStrip();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teAnios.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleParametros.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleEstablecimientos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEstablecimiento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            tnpTactos.SuspendLayout();
            tlpTactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabPane2).BeginInit();
            tabPane2.SuspendLayout();
            tnpAcciones.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tlpExterior.SuspendLayout();
            tlpInterior.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControlDiagnosticos).BeginInit();
            groupControlDiagnosticos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcAcciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvAcciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDiag).BeginInit();
            groupControlDiag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcAcc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvAcc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            tnpDiagnosticos.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDiagnosticos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDiagnosticos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDiag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDiag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            tnpMedicamentos.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMedicamentos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMedicamentos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView10).BeginInit();
            tnpPartesDiarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabPane3).BeginInit();
            tabPane3.SuspendLayout();
            tnpTactoDPata.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDiagnosticosTPata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDiagnosticosTPata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDiagTPata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDiagTPata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).BeginInit();
            tnpTactoDUbre.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDiagnosticosTUbre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDiagnosticosTUbre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl8).BeginInit();
            groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDiagTUbre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDiagTUbre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView14).BeginInit();
            tnpTactoDClinica.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            tableLayoutPanel16.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl9).BeginInit();
            groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDiagnosticosTClinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDiagnosticosTClinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl10).BeginInit();
            groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDiagTClinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDiagTClinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView18).BeginInit();
            tnpTactoTPata.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            tableLayoutPanel19.SuspendLayout();
            tableLayoutPanel20.SuspendLayout();
            flowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl11).BeginInit();
            groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMedicamentosTPata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMedicamentosTPata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl12).BeginInit();
            groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMedTPata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMedTPata).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView22).BeginInit();
            tnpTactoTUbre.SuspendLayout();
            tableLayoutPanel21.SuspendLayout();
            tableLayoutPanel22.SuspendLayout();
            tableLayoutPanel23.SuspendLayout();
            flowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl13).BeginInit();
            groupControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMedicamentosTUbre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMedicamentosTUbre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl14).BeginInit();
            groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMedTUbre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMedTUbre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView26).BeginInit();
            tnpTactoTClinica.SuspendLayout();
            tableLayoutPanel24.SuspendLayout();
            tableLayoutPanel25.SuspendLayout();
            tableLayoutPanel26.SuspendLayout();
            flowLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl15).BeginInit();
            groupControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMedicamentosTClinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMedicamentosTClinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl16).BeginInit();
            groupControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMedTClinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMedTClinica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView30).BeginInit();
            tnpTactoMotivoDescarte.SuspendLayout();
            tableLayoutPanel27.SuspendLayout();
            tableLayoutPanel28.SuspendLayout();
            tableLayoutPanel29.SuspendLayout();
            flowLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl17).BeginInit();
            groupControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMotivosDescarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMotivosDescarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl18).BeginInit();
            groupControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMotDescarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMotDescarte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView34).BeginInit();
            tnpTactoToros.SuspendLayout();
            tableLayoutPanel30.SuspendLayout();
            tableLayoutPanel31.SuspendLayout();
            tableLayoutPanel32.SuspendLayout();
            flowLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl20).BeginInit();
            groupControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcToros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvToros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView38).BeginInit();
            tlpToros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl19).BeginInit();
            groupControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcTactoToros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvTactoToros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView36).BeginInit();
            tnpTactoResponsables.SuspendLayout();
            tableLayoutPanel33.SuspendLayout();
            tableLayoutPanel34.SuspendLayout();
            tableLayoutPanel35.SuspendLayout();
            flowLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl21).BeginInit();
            groupControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcTactoResponsables).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvTactoResponsables).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl22).BeginInit();
            groupControl22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcResponsables).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResponsables).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView42).BeginInit();
            tnpTactoLotes.SuspendLayout();
            tableLayoutPanel36.SuspendLayout();
            tableLayoutPanel37.SuspendLayout();
            tableLayoutPanel38.SuspendLayout();
            flowLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl23).BeginInit();
            groupControl23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcTactoLotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvTactoLotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl24).BeginInit();
            groupControl24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcLotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvLotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView46).BeginInit();
            tnpTactoMotivoNoServicio.SuspendLayout();
            tableLayoutPanel39.SuspendLayout();
            tableLayoutPanel40.SuspendLayout();
            tableLayoutPanel41.SuspendLayout();
            flowLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl25).BeginInit();
            groupControl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMotivoNS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMotivosNS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView48).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl26).BeginInit();
            groupControl26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMotNS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMotNS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView50).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35.08353F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 64.91647F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel42, 0, 0);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel4, 1, 3);
            tableLayoutPanel1.Controls.Add(layoutControl1, 0, 1);
            tableLayoutPanel1.Controls.Add(layoutControl2, 1, 1);
            tableLayoutPanel1.Controls.Add(tabPane1, 0, 2);
            tableLayoutPanel1.Controls.Add(statusStrip1, 0, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(5, 86);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10.36145F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 89.63856F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel1.Size = new Size(838, 508);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel42
            // 
            tableLayoutPanel42.BackColor = Color.FromArgb(199, 207, 217);
            tableLayoutPanel42.ColumnCount = 3;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel42, 2);
            tableLayoutPanel42.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            tableLayoutPanel42.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 82.8125F));
            tableLayoutPanel42.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.1875F));
            tableLayoutPanel42.Controls.Add(tileNavPane1, 2, 0);
            tableLayoutPanel42.Controls.Add(labelControl14, 1, 0);
            tableLayoutPanel42.Controls.Add(pictureEdit1, 0, 0);
            tableLayoutPanel42.Dock = DockStyle.Fill;
            tableLayoutPanel42.Location = new Point(2, 0);
            tableLayoutPanel42.Margin = new Padding(2, 0, 2, 0);
            tableLayoutPanel42.MaximumSize = new Size(0, 45);
            tableLayoutPanel42.MinimumSize = new Size(0, 45);
            tableLayoutPanel42.Name = "tableLayoutPanel42";
            tableLayoutPanel42.RowCount = 1;
            tableLayoutPanel42.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel42.Size = new Size(834, 45);
            tableLayoutPanel42.TabIndex = 96;
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = Color.FromArgb(199, 207, 217);
            tileNavPane1.Appearance.BorderColor = Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.ButtonPadding = new Padding(12, 12, 0, 12);
            tileNavPane1.Buttons.Add(bbNuevoSalir);
            tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory3 });
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileNavPane1.Dock = DockStyle.Fill;
            tileNavPane1.Location = new Point(696, 3);
            tileNavPane1.Margin = new Padding(0, 3, 0, 3);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new Size(138, 39);
            tileNavPane1.TabIndex = 47;
            // 
            // bbNuevoSalir
            // 
            bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbNuevoSalir.Caption = null;
            bbNuevoSalir.ImageOptions.SvgImage = Properties.Resources.CalculatorMultiply;
            bbNuevoSalir.ImageOptions.SvgImageSize = new Size(24, 24);
            bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem1.Text = "Cerrar ";
            superToolTip1.Items.Add(toolTipItem1);
            bbNuevoSalir.SuperTip = superToolTip1;
            bbNuevoSalir.ElementClick += bbNuevoSalir_ElementClick;
            // 
            // tileNavCategory3
            // 
            tileNavCategory3.Caption = "tileNavCategory3";
            tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] { tileNavItem1, tileNavItem2, tileNavItem3, tileNavItem4, tileNavItem5 });
            tileNavCategory3.Name = "tileNavCategory3";
            tileNavCategory3.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement2.Text = "tileNavCategory3";
            tileNavCategory3.Tile.Elements.Add(tileItemElement2);
            tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            tileNavItem1.Caption = "tileNavItem1";
            tileNavItem1.Name = "tileNavItem1";
            tileNavItem1.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement3.Text = "tileNavItem1";
            tileNavItem1.Tile.Elements.Add(tileItemElement3);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            tileNavItem2.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement4.Text = "tileNavItem2";
            tileNavItem2.Tile.Elements.Add(tileItemElement4);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            tileNavItem3.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement5.Text = "tileNavItem3";
            tileNavItem3.Tile.Elements.Add(tileItemElement5);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            tileNavItem4.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement6.Text = "tileNavItem4";
            tileNavItem4.Tile.Elements.Add(tileItemElement6);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            tileNavItem5.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement7.Text = "tileNavItem5";
            tileNavItem5.Tile.Elements.Add(tileItemElement7);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Font = new Font("Roboto", 10F);
            labelControl14.Appearance.Options.UseFont = true;
            labelControl14.Dock = DockStyle.Fill;
            labelControl14.Location = new Point(41, 3);
            labelControl14.Margin = new Padding(5, 3, 0, 3);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(655, 39);
            labelControl14.TabIndex = 45;
            labelControl14.Text = "Gestión de Parámetros para el Móvil";
            // 
            // pictureEdit1
            // 
            pictureEdit1.Dock = DockStyle.Fill;
            pictureEdit1.EditValue = Properties.Resources.font_icon61686;
            pictureEdit1.Location = new Point(0, 0);
            pictureEdit1.Margin = new Padding(0);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SvgImageSize = new Size(24, 24);
            pictureEdit1.Size = new Size(36, 45);
            pictureEdit1.TabIndex = 46;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(sbCancelar);
            flowLayoutPanel4.Controls.Add(sbAceptar);
            flowLayoutPanel4.Controls.Add(label1);
            flowLayoutPanel4.Controls.Add(teAnios);
            flowLayoutPanel4.Controls.Add(sbUsados);
            flowLayoutPanel4.Dock = DockStyle.Fill;
            flowLayoutPanel4.Location = new Point(293, 450);
            flowLayoutPanel4.Margin = new Padding(0);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.RightToLeft = RightToLeft.Yes;
            flowLayoutPanel4.Size = new Size(545, 33);
            flowLayoutPanel4.TabIndex = 80;
            // 
            // sbCancelar
            // 
            sbCancelar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbCancelar.Appearance.Font = new Font("Roboto", 10F);
            sbCancelar.Appearance.Options.UseBackColor = true;
            sbCancelar.Appearance.Options.UseFont = true;
            sbCancelar.Location = new Point(478, 3);
            sbCancelar.MaximumSize = new Size(64, 27);
            sbCancelar.MinimumSize = new Size(64, 27);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(64, 27);
            sbCancelar.TabIndex = 3;
            sbCancelar.Text = "Cerrar";
            sbCancelar.Click += simpleButton1_Click;
            // 
            // sbAceptar
            // 
            sbAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbAceptar.Appearance.Font = new Font("Roboto", 10F);
            sbAceptar.Appearance.Options.UseBackColor = true;
            sbAceptar.Appearance.Options.UseFont = true;
            sbAceptar.Location = new Point(408, 3);
            sbAceptar.MaximumSize = new Size(64, 27);
            sbAceptar.MinimumSize = new Size(64, 27);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(64, 27);
            sbAceptar.TabIndex = 2;
            sbAceptar.Text = "Guardar";
            sbAceptar.Click += sbGuardar_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Roboto", 10F);
            label1.Location = new Point(325, 0);
            label1.Name = "label1";
            label1.Padding = new Padding(0, 10, 0, 0);
            label1.Size = new Size(77, 33);
            label1.TabIndex = 6;
            label1.Text = "Años Atrás";
            // 
            // teAnios
            // 
            teAnios.EditValue = "2";
            teAnios.EnterMoveNextControl = true;
            teAnios.Location = new Point(269, 3);
            teAnios.MaximumSize = new Size(50, 27);
            teAnios.MinimumSize = new Size(50, 27);
            teAnios.Name = "teAnios";
            teAnios.Properties.Appearance.Font = new Font("Roboto", 11F);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
    }

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The parameter and establishment lookups, the two top tabs and the actions and diagnoses
    /// pages of the pregnancy-check tab.
    /// </summary>
    private void InitializeComponentPart2()
    {
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sleParametros);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.layoutControlItem1.Control = this.sleParametros;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Parámetro";
            this.sleParametros.Name = "sleParametros";
            this.sleParametros.EditValueChanged += new System.EventHandler(this.cboParametro_EditValueChanged);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.sleEstablecimientos);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciEstablecimiento});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.lciEstablecimiento.Control = this.sleEstablecimientos;
            this.lciEstablecimiento.Name = "lciEstablecimiento";
            this.lciEstablecimiento.Text = "Establecimiento";
            this.sleEstablecimientos.Name = "sleEstablecimientos";
            this.sleEstablecimientos.EditValueChanged += new System.EventHandler(this.sleEstablecimientos_EditValueChanged);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tnpTactos);
            this.tabPane1.Controls.Add(this.tnpPartesDiarios);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpTactos,
            this.tnpPartesDiarios});
            this.tabPane1.SelectedPage = this.tnpTactos;
            this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
            // 
            // tnpTactos
            // 
            this.tnpTactos.Caption = "Tactos";
            this.tnpTactos.Controls.Add(this.tlpTactos);
            this.tnpTactos.Name = "tnpTactos";
            this.tlpTactos.ColumnCount = 1;
            this.tlpTactos.Controls.Add(this.tabPane2, 0, 0);
            this.tlpTactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTactos.Name = "tlpTactos";
            this.tlpTactos.RowCount = 1;
            // 
            // tabPane2
            // 
            this.tabPane2.Controls.Add(this.tnpAcciones);
            this.tabPane2.Controls.Add(this.tnpDiagnosticos);
            this.tabPane2.Controls.Add(this.tnpMedicamentos);
            this.tabPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane2.Name = "tabPane2";
            this.tabPane2.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpAcciones,
            this.tnpDiagnosticos,
            this.tnpMedicamentos});
            this.tabPane2.SelectedPage = this.tnpAcciones;
            // 
            // tnpAcciones
            // 
            this.tnpAcciones.Caption = "Acciones";
            this.tnpAcciones.Controls.Add(this.tableLayoutPanel4);
            this.tnpAcciones.Name = "tnpAcciones";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tlpExterior, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "ACCIONES";
            // 
            // tlpExterior
            // 
            this.tlpExterior.ColumnCount = 3;
            this.tlpExterior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpExterior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpExterior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpExterior.Controls.Add(this.groupControlDiagnosticos, 0, 0);
            this.tlpExterior.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tlpExterior.Controls.Add(this.tlpInterior, 2, 0);
            this.tlpExterior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpExterior.Name = "tlpExterior";
            this.tlpExterior.RowCount = 1;
            this.tlpInterior.ColumnCount = 1;
            this.tlpInterior.Controls.Add(this.groupControlDiag, 0, 0);
            this.tlpInterior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpInterior.Name = "tlpInterior";
            this.tlpInterior.RowCount = 1;
            // 
            // groupControlDiagnosticos
            // 
            this.groupControlDiagnosticos.Controls.Add(this.gcAcciones);
            this.groupControlDiagnosticos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlDiagnosticos.Name = "groupControlDiagnosticos";
            this.groupControlDiagnosticos.Text = "Ordenados Alfabéticamente";
            // 
            // gcAcciones
            // 
            this.gcAcciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAcciones.MainView = this.gvAcciones;
            this.gcAcciones.Name = "gcAcciones";
            this.gcAcciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcciones,
            this.gridView1});
            // 
            // gvAcciones
            // 
            this.gvAcciones.GridControl = this.gcAcciones;
            this.gvAcciones.Name = "gvAcciones";
            this.gvAcciones.OptionsSelection.MultiSelect = true;
            this.gvAcciones.OptionsBehavior.Editable = false;
            this.gridView1.GridControl = this.gcAcciones;
            this.gridView1.Name = "gridView1";
            // 
            // groupControlDiag
            // 
            this.groupControlDiag.Controls.Add(this.gcAcc);
            this.groupControlDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlDiag.Name = "groupControlDiag";
            this.groupControlDiag.Text = "Con Prioridad...";
            // 
            // gcAcc
            // 
            this.gcAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAcc.MainView = this.gvAcc;
            this.gcAcc.Name = "gcAcc";
            this.gcAcc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcc,
            this.gridView2});
            // 
            // gvAcc
            // 
            this.gvAcc.GridControl = this.gcAcc;
            this.gvAcc.Name = "gvAcc";
            this.gvAcc.OptionsSelection.MultiSelect = true;
            this.gvAcc.OptionsBehavior.Editable = false;
            this.gridView2.GridControl = this.gcAcc;
            this.gridView2.Name = "gridView2";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbAPrioridad);
            this.flowLayoutPanel1.Controls.Add(this.sbAAlfabetica);
            this.flowLayoutPanel1.Controls.Add(this.sbAUp);
            this.flowLayoutPanel1.Controls.Add(this.sbADown);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.sbAPrioridad.Name = "sbAPrioridad";
            this.sbAPrioridad.Size = new System.Drawing.Size(30, 30);
            this.sbAPrioridad.Text = ">";
            this.sbAPrioridad.Click += new System.EventHandler(this.sbAPrioridad_Click);
            this.sbAAlfabetica.Name = "sbAAlfabetica";
            this.sbAAlfabetica.Size = new System.Drawing.Size(30, 30);
            this.sbAAlfabetica.Text = "<";
            this.sbAAlfabetica.Click += new System.EventHandler(this.sbAAlfabetica_Click);
            this.sbAUp.Name = "sbAUp";
            this.sbAUp.Size = new System.Drawing.Size(30, 30);
            this.sbAUp.Text = "↑";
            this.sbAUp.Click += new System.EventHandler(this.sbAUp_Click);
            this.sbADown.Name = "sbADown";
            this.sbADown.Size = new System.Drawing.Size(30, 30);
            this.sbADown.Text = "↓";
            this.sbADown.Click += new System.EventHandler(this.sbADown_Click);
            // 
            // tnpDiagnosticos
            // 
            this.tnpDiagnosticos.Caption = "Diagnósticos";
            this.tnpDiagnosticos.Controls.Add(this.tableLayoutPanel2);
            this.tnpDiagnosticos.Name = "tnpDiagnosticos";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Text = "DIAGNÓSTICOS";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.Controls.Add(this.groupControl2, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcDiagnosticos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Ordenados Alfabéticamente";
            // 
            // gcDiagnosticos
            // 
            this.gcDiagnosticos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagnosticos.MainView = this.gvDiagnosticos;
            this.gcDiagnosticos.Name = "gcDiagnosticos";
            this.gcDiagnosticos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticos,
            this.gridView3});
            // 
            // gvDiagnosticos
            // 
            this.gvDiagnosticos.GridControl = this.gcDiagnosticos;
            this.gvDiagnosticos.Name = "gvDiagnosticos";
            this.gvDiagnosticos.OptionsSelection.MultiSelect = true;
            this.gvDiagnosticos.OptionsBehavior.Editable = false;
            this.gridView3.GridControl = this.gcDiagnosticos;
            this.gridView3.Name = "gridView3";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcDiag);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Con Prioridad...";
            this.gcDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiag.MainView = this.gvDiag;
            this.gcDiag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiag,
            this.gridView4});
            this.gvDiag.GridControl = this.gcDiag;
            this.gvDiag.Name = "gvDiag";
            this.gvDiag.OptionsSelection.MultiSelect = true;
            this.gvDiag.OptionsBehavior.Editable = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.sbDPrioridad);
            this.flowLayoutPanel2.Controls.Add(this.sbDAlfabeticamente);
            this.flowLayoutPanel2.Controls.Add(this.sbDUp);
            this.flowLayoutPanel2.Controls.Add(this.sbDDown);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.sbDPrioridad.Name = "sbDPrioridad";
            this.sbDPrioridad.Size = new System.Drawing.Size(30, 30);
            this.sbDPrioridad.Text = ">";
            this.sbDPrioridad.Click += new System.EventHandler(this.sbDPrioridad_Click);
            this.sbDAlfabeticamente.Name = "sbDAlfabeticamente";
            this.sbDAlfabeticamente.Size = new System.Drawing.Size(30, 30);
            this.sbDAlfabeticamente.Text = "<";
            this.sbDAlfabeticamente.Click += new System.EventHandler(this.sbDAlfabeticamente_Click);
            this.sbDUp.Name = "sbDUp";
            this.sbDUp.Size = new System.Drawing.Size(30, 30);
            this.sbDUp.Text = "↑";
            this.sbDUp.Click += new System.EventHandler(this.sbDUp_Click);
            this.sbDDown.Name = "sbDDown";
            this.sbDDown.Size = new System.Drawing.Size(30, 30);
            this.sbDDown.Text = "↓";
            this.sbDDown.Click += new System.EventHandler(this.sbDDown_Click);
    }

    /// <summary>
    /// The button that lists the items used in the recent events.
    /// </summary>
    private void InitializeComponentPart8()
    {
            this.sbUsados.Click += new System.EventHandler(this.sbUsados_Click);
    }

    #endregion
}
