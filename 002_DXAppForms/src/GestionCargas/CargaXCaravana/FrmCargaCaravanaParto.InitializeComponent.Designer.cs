namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Creates all controls and suspends layout, then continues in InitializeComponentPart2
        /// through Part8.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaParto));
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            teRP = new DevExpress.XtraEditors.TextEdit();
            sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView122 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            sleServicio = new DevExpress.XtraEditors.GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teIdentificadorElectronicoCria2 = new DevExpress.XtraEditors.TextEdit();
            cheVivoCria2 = new DevExpress.XtraEditors.CheckEdit();
            cheMuertoCria2 = new DevExpress.XtraEditors.CheckEdit();
            cheMachoCria2 = new DevExpress.XtraEditors.CheckEdit();
            cheHembraCria2 = new DevExpress.XtraEditors.CheckEdit();
            teTrazabilidadCria2 = new DevExpress.XtraEditors.TextEdit();
            teRPCria2 = new DevExpress.XtraEditors.TextEdit();
            meNotasCria2 = new DevExpress.XtraEditors.MemoEdit();
            sePesoCria2 = new DevExpress.XtraEditors.SpinEdit();
            sleTamanioCria2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleCalostradoCria2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleRazaCria2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleCalostradoCria3 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleRazaCria3 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView121 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teIdentificadorElectronicoCria3 = new DevExpress.XtraEditors.TextEdit();
            sePesoCria3 = new DevExpress.XtraEditors.SpinEdit();
            sleTamanioCria3 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView101 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teRPCria3 = new DevExpress.XtraEditors.TextEdit();
            cheVivoCria3 = new DevExpress.XtraEditors.CheckEdit();
            cheMuertoCria3 = new DevExpress.XtraEditors.CheckEdit();
            teTrazabilidadCria3 = new DevExpress.XtraEditors.TextEdit();
            cheMachoCria3 = new DevExpress.XtraEditors.CheckEdit();
            cheHembraCria3 = new DevExpress.XtraEditors.CheckEdit();
            cheHembraCria4 = new DevExpress.XtraEditors.CheckEdit();
            cheMachoCria4 = new DevExpress.XtraEditors.CheckEdit();
            cheVivoCria4 = new DevExpress.XtraEditors.CheckEdit();
            cheMuertoCria4 = new DevExpress.XtraEditors.CheckEdit();
            teRPCria4 = new DevExpress.XtraEditors.TextEdit();
            teTrazabilidadCria4 = new DevExpress.XtraEditors.TextEdit();
            teIdentificadorElectronicoCria4 = new DevExpress.XtraEditors.TextEdit();
            sePesoCria4 = new DevExpress.XtraEditors.SpinEdit();
            rbCintaCria4 = new System.Windows.Forms.RadioButton();
            rbBalanzaCria4 = new System.Windows.Forms.RadioButton();
            sleTamanioCria4 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1011 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleRazaCria4 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1211 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleCalostradoCria4 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            meNotasCria4 = new DevExpress.XtraEditors.MemoEdit();
            meNotasCria5 = new DevExpress.XtraEditors.MemoEdit();
            sleRazaCria5 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView12111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teRPCria5 = new DevExpress.XtraEditors.TextEdit();
            teTrazabilidadCria5 = new DevExpress.XtraEditors.TextEdit();
            teIdentificadorElectronicoCria5 = new DevExpress.XtraEditors.TextEdit();
            cheHembraCria5 = new DevExpress.XtraEditors.CheckEdit();
            cheMachoCria5 = new DevExpress.XtraEditors.CheckEdit();
            cheVivoCria5 = new DevExpress.XtraEditors.CheckEdit();
            cheMuertoCria5 = new DevExpress.XtraEditors.CheckEdit();
            sleTamanioCria5 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView10111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sePesoCria5 = new DevExpress.XtraEditors.SpinEdit();
            rbCintaCria5 = new System.Windows.Forms.RadioButton();
            rbBalanzaCria5 = new System.Windows.Forms.RadioButton();
            sleCalostradoCria5 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView11111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            cheHembraCria1 = new DevExpress.XtraEditors.CheckEdit();
            cheMachoCria1 = new DevExpress.XtraEditors.CheckEdit();
            cheVivoCria1 = new DevExpress.XtraEditors.CheckEdit();
            cheMuertoCria1 = new DevExpress.XtraEditors.CheckEdit();
            teRPCria1 = new DevExpress.XtraEditors.TextEdit();
            teIdentificadorElectronicoCria1 = new DevExpress.XtraEditors.TextEdit();
            teTrazabilidadCria1 = new DevExpress.XtraEditors.TextEdit();
            sleRazaCria1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView121111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            meNotasCria1 = new DevExpress.XtraEditors.MemoEdit();
            sleTamanioCria1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView101111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleCalostradoCria1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView111111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            meNotas = new DevExpress.XtraEditors.MemoEdit();
            meNotasCria3 = new DevExpress.XtraEditors.MemoEdit();
            deFecha = new DevExpress.XtraEditors.DateEdit();
            sePesoCria1 = new DevExpress.XtraEditors.SpinEdit();
            sbLimpiarCria1 = new DevExpress.XtraEditors.SimpleButton();
            sbLimpiarCria2 = new DevExpress.XtraEditors.SimpleButton();
            sbLimpiarCria3 = new DevExpress.XtraEditors.SimpleButton();
            sbLimpiarCria4 = new DevExpress.XtraEditors.SimpleButton();
            sbLimpiarCria5 = new DevExpress.XtraEditors.SimpleButton();
            rbCintaCria3 = new DevExpress.XtraEditors.CheckEdit();
            rbBalanzaCria3 = new DevExpress.XtraEditors.CheckEdit();
            rbCintaCria2 = new DevExpress.XtraEditors.CheckEdit();
            rbBalanzaCria2 = new DevExpress.XtraEditors.CheckEdit();
            rbCintaCria1 = new DevExpress.XtraEditors.CheckEdit();
            rbBalanzaCria1 = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            lciServicio = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            tcgCrias = new DevExpress.XtraLayout.TabbedControlGroup();
            lcgCria1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciHembraCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMachoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciVivoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMuertoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRPCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTamanioCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTrazabilidadCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRazaCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciCalostradoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotasCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciIdentificadorElectronicoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPesoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgCria2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciNotasCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPesoCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTamanioCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRPCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciVivoCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMuertoCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTrazabilidadCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRazaCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMachoCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciHembraCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciCalostradoCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciIdentificadorElectronicoCria2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgCria3 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciHembraCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMachoCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciVivoCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMuertoCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRPCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTrazabilidadCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPesoCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTamanioCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRazaCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotasCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciCalostradoCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciIdentificadorElectronicoCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgCria4 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciNotasCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRazaCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRPCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTrazabilidadCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciHembraCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMachoCria3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciVivoCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMuertoCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTamanioCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPesoCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciCintaCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciBalanzaCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciCalostradoCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciIdentificadorElectronicoCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgCria5 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciHembraCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMachoCria4 = new DevExpress.XtraLayout.LayoutControlItem();
            lciVivoCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMuertoCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRPCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPesoCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciRazaCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotasCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciCintaCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciBalanzaCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTamanioCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciCalostradoCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciIdentificadorElectronicoCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTrazabilidadCria5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            bsFichaReducida = new DevExpress.XtraEditors.LabelControl();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teRP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCriterio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView122).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleServicio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleTipo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seCondicionCorporal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRechazo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleToro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teIdentificadorElectronicoCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheVivoCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMuertoCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMachoCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheHembraCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTrazabilidadCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRPCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotasCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleTamanioCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCalostradoCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRazaCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCalostradoCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRazaCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView121).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teIdentificadorElectronicoCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleTamanioCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView101).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRPCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheVivoCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMuertoCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTrazabilidadCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMachoCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheHembraCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheHembraCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMachoCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheVivoCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMuertoCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRPCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTrazabilidadCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teIdentificadorElectronicoCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleTamanioCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1011).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRazaCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1211).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCalostradoCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotasCria4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotasCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRazaCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView12111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRPCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTrazabilidadCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teIdentificadorElectronicoCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheHembraCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMachoCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheVivoCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMuertoCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleTamanioCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView10111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCalostradoCria5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView11111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheHembraCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMachoCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheVivoCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMuertoCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRPCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teIdentificadorElectronicoCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTrazabilidadCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRazaCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView121111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotasCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleTamanioCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView101111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCalostradoCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView111111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotasCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbCintaCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbBalanzaCria3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbCintaCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbBalanzaCria2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbCintaCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbBalanzaCria1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciServicio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRechazo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tcgCrias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciHembraCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMachoCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciVivoCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMuertoCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRPCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTamanioCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTrazabilidadCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRazaCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCalostradoCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotasCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciIdentificadorElectronicoCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesoCria1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotasCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesoCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTamanioCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRPCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciVivoCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMuertoCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTrazabilidadCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRazaCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMachoCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciHembraCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCalostradoCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciIdentificadorElectronicoCria2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciHembraCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMachoCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciVivoCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMuertoCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRPCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTrazabilidadCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesoCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTamanioCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRazaCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotasCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCalostradoCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciIdentificadorElectronicoCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotasCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRazaCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRPCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTrazabilidadCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciHembraCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMachoCria3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciVivoCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMuertoCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTamanioCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesoCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCintaCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciBalanzaCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCalostradoCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciIdentificadorElectronicoCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciHembraCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMachoCria4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciVivoCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMuertoCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRPCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesoCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRazaCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotasCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCintaCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciBalanzaCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTamanioCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCalostradoCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciIdentificadorElectronicoCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTrazabilidadCria5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            statusStrip1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            SuspendLayout();
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(5, 46);
            barDockControlLeft.Manager = null;
            barDockControlLeft.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(476, 46);
            barDockControlRight.Manager = null;
            barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            barDockControlBottom.Manager = null;
            barDockControlBottom.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(5, 46);
            barDockControlTop.Manager = null;
            barDockControlTop.Size = new System.Drawing.Size(471, 0);
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "CRIAR-iconos_ternera.png");
            imageCollection1.Images.SetKeyName(1, "CRIAR-iconos_vaquillona.png");
            imageCollection1.Images.SetKeyName(2, "CRIAR-iconos_vaquillona pre.png");
            imageCollection1.Images.SetKeyName(3, "CRIAR-iconos_vaquillona serv.png");
            imageCollection1.Images.SetKeyName(4, "CRIAR-iconos_vaca1parto.png");
            imageCollection1.Images.SetKeyName(5, "CRIAR-iconos_vaca1parto pre.png");
            imageCollection1.Images.SetKeyName(6, "CRIAR-iconos_vaca1parto pre +1.png");
            imageCollection1.Images.SetKeyName(7, "CRIAR-iconos_vaca1parto serv.png");
            imageCollection1.Images.SetKeyName(8, "CRIAR-iconos_vaca1parto serv +1.png");
            imageCollection1.Images.SetKeyName(9, "CRIAR-iconos_vaca2partos.png");
            imageCollection1.Images.SetKeyName(10, "CRIAR-iconos_vaca2partos pre.png");
            imageCollection1.Images.SetKeyName(11, "CRIAR-iconos_vaca2partos pre +1.png");
            imageCollection1.Images.SetKeyName(12, "CRIAR-iconos_vaca2partos serv.png");
            imageCollection1.Images.SetKeyName(13, "CRIAR-iconos_vaca2partos serv +1.png");
            imageCollection1.Images.SetKeyName(14, "CRIAR-iconos_mej.png");
            imageCollection1.Images.SetKeyName(15, "CRIAR-iconos_novillo.png");
            imageCollection1.Images.SetKeyName(16, "CRIAR-iconos_ternero.png");
            imageCollection1.Images.SetKeyName(17, "CRIAR-iconos_toro.png");
            imageCollection1.Images.SetKeyName(18, "CRIAR-iconos_ternera s-destete.png");
            imageCollection1.Images.SetKeyName(19, "CRIAR-iconos_vaca1partovacia con ternero.png");
            imageCollection1.Images.SetKeyName(20, "CRIAR-iconos_vaca2partos vaciaconternero +1.png");
            // 
            // tabFormControl1
            // 
            tabFormControl1.Location = new System.Drawing.Point(5, 15);
            tabFormControl1.MaxTabWidth = 300;
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.ShowAddPageButton = false;
            tabFormControl1.ShowTabCloseButtons = false;
            tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            tabFormControl1.Size = new System.Drawing.Size(471, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 174;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Carga Parto - Carga por Caravana";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            tabFormContentContainer1.TabIndex = 175;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(teRP);
            layoutControl1.Controls.Add(sleCriterio);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(3, 88);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(465, 34);
            layoutControl1.TabIndex = 54;
            layoutControl1.Text = "layoutControl1";
            // 
            // teRP
            // 
            teRP.EditValue = "";
            teRP.Location = new System.Drawing.Point(105, 2);
            teRP.Name = "teRP";
            teRP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teRP.Properties.Appearance.Options.UseBackColor = true;
            teRP.Properties.Appearance.Options.UseFont = true;
            teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            teRP.Size = new System.Drawing.Size(169, 26);
            teRP.StyleController = layoutControl1;
            teRP.TabIndex = 0;
            teRP.EditValueChanged += new System.EventHandler(teRP_EditValueChanged);
            teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(teRP_KeyDown);
            teRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(teRP_KeyPress);
            teRP.KeyUp += new System.Windows.Forms.KeyEventHandler(teRP_KeyUp);
            // 
            // sleCriterio
            // 
            sleCriterio.EnterMoveNextControl = true;
            sleCriterio.Location = new System.Drawing.Point(350, 2);
            sleCriterio.Name = "sleCriterio";
            sleCriterio.Properties.AllowMouseWheel = false;
            sleCriterio.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            sleCriterio.Properties.Appearance.Options.UseFont = true;
            sleCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleCriterio.Properties.NullText = "";
            sleCriterio.Properties.PopupView = gridView122;
            sleCriterio.Size = new System.Drawing.Size(113, 26);
            sleCriterio.StyleController = layoutControl1;
            sleCriterio.TabIndex = 6;
            // 
            // gridView122
            // 
            gridView122.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView122.Name = "gridView122";
            gridView122.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView122.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                lciRP,
                layoutControlItem12});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(465, 34);
            layoutControlGroup1.TextVisible = false;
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
            lciRP.Size = new System.Drawing.Size(276, 34);
            lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciRP.Text = "Identificación *:";
            lciRP.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem12.Control = sleCriterio;
            layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem12.CustomizationFormText = "Buscar por: ";
            layoutControlItem12.Location = new System.Drawing.Point(276, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(189, 34);
            layoutControlItem12.Text = "Buscar por: ";
            layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem12.TextSize = new System.Drawing.Size(67, 16);
            layoutControlItem12.TextToControlDistance = 5;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(dataLayoutControl1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 125);
            panelControl2.Margin = new System.Windows.Forms.Padding(0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(471, 346);
            panelControl2.TabIndex = 55;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(sbAgregar);
            dataLayoutControl1.Controls.Add(sleServicio);
            dataLayoutControl1.Controls.Add(sleTipo);
            dataLayoutControl1.Controls.Add(sleResponsable);
            dataLayoutControl1.Controls.Add(seCondicionCorporal);
            dataLayoutControl1.Controls.Add(sleAccion);
            dataLayoutControl1.Controls.Add(sleRechazo);
            dataLayoutControl1.Controls.Add(sleToro);
            dataLayoutControl1.Controls.Add(teIdentificadorElectronicoCria2);
            dataLayoutControl1.Controls.Add(cheVivoCria2);
            dataLayoutControl1.Controls.Add(cheMuertoCria2);
            dataLayoutControl1.Controls.Add(cheMachoCria2);
            dataLayoutControl1.Controls.Add(cheHembraCria2);
            dataLayoutControl1.Controls.Add(teTrazabilidadCria2);
            dataLayoutControl1.Controls.Add(teRPCria2);
            dataLayoutControl1.Controls.Add(meNotasCria2);
            dataLayoutControl1.Controls.Add(sePesoCria2);
            dataLayoutControl1.Controls.Add(sleTamanioCria2);
            dataLayoutControl1.Controls.Add(sleCalostradoCria2);
            dataLayoutControl1.Controls.Add(sleRazaCria2);
            dataLayoutControl1.Controls.Add(sleCalostradoCria3);
            dataLayoutControl1.Controls.Add(sleRazaCria3);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }
    }
}
