namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    partial class UCFiltrosAnimales
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            sleFiltro = new DevExpress.XtraEditors.LookUpEdit();
            che10 = new DevExpress.XtraEditors.CheckEdit();
            che4 = new DevExpress.XtraEditors.CheckEdit();
            che2 = new DevExpress.XtraEditors.CheckEdit();
            che5 = new DevExpress.XtraEditors.CheckEdit();
            che9 = new DevExpress.XtraEditors.CheckEdit();
            che8 = new DevExpress.XtraEditors.CheckEdit();
            che7 = new DevExpress.XtraEditors.CheckEdit();
            che6 = new DevExpress.XtraEditors.CheckEdit();
            che3 = new DevExpress.XtraEditors.CheckEdit();
            che1 = new DevExpress.XtraEditors.CheckEdit();
            cheHembras = new DevExpress.XtraEditors.CheckEdit();
            cheMacho = new DevExpress.XtraEditors.CheckEdit();
            cheSinEvento = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            deNacidoDesde = new DevExpress.XtraEditors.DateEdit();
            deNacidoHasta = new DevExpress.XtraEditors.DateEdit();
            sleLotes = new DevExpress.XtraEditors.LookUpEdit();
            slePadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleMadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleOrigen = new DevExpress.XtraEditors.LookUpEdit();
            sleOrigenBiologico = new DevExpress.XtraEditors.LookUpEdit();
            sePesoDesde = new DevExpress.XtraEditors.SpinEdit();
            sePesoHasta = new DevExpress.XtraEditors.SpinEdit();
            sleEstadoReproductivo = new DevExpress.XtraEditors.LookUpEdit();
            deEventoDesde = new DevExpress.XtraEditors.DateEdit();
            deEventoHasta = new DevExpress.XtraEditors.DateEdit();
            sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleEvento = new DevExpress.XtraEditors.LookUpEdit();
            sleAtributo = new DevExpress.XtraEditors.LookUpEdit();
            sleDiagnostico = new DevExpress.XtraEditors.LookUpEdit();
            sleMedicamento = new DevExpress.XtraEditors.LookUpEdit();
            deEvento2Desde = new DevExpress.XtraEditors.DateEdit();
            deEvento2Hasta = new DevExpress.XtraEditors.DateEdit();
            sleEvento2 = new DevExpress.XtraEditors.LookUpEdit();
            sePeso2Desde = new DevExpress.XtraEditors.SpinEdit();
            sePeso2Hasta = new DevExpress.XtraEditors.SpinEdit();
            sleDiagnostico2 = new DevExpress.XtraEditors.LookUpEdit();
            sleMedicamento2 = new DevExpress.XtraEditors.LookUpEdit();
            sleToro2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleAtributo2 = new DevExpress.XtraEditors.LookUpEdit();
            sleSinEvento = new DevExpress.XtraEditors.LookUpEdit();
            deSinEventoDesde = new DevExpress.XtraEditors.DateEdit();
            deSinEventoHasta = new DevExpress.XtraEditors.DateEdit();
            deAParirDesde = new DevExpress.XtraEditors.DateEdit();
            deAParirHasta = new DevExpress.XtraEditors.DateEdit();
            sleCondicionNN = new DevExpress.XtraEditors.LookUpEdit();
            rbActivos = new DevExpress.XtraEditors.CheckEdit();
            rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            slePoblacion = new DevExpress.XtraEditors.LookUpEdit();
            deVaciaFecha = new DevExpress.XtraEditors.DateEdit();
            lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            lcgEventos = new DevExpress.XtraLayout.LayoutControlGroup();
            lciEventoDesde = new DevExpress.XtraLayout.LayoutControlItem();
            lciServidasHasta = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            lciEvento = new DevExpress.XtraLayout.LayoutControlItem();
            lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            lciAtributoServicio = new DevExpress.XtraLayout.LayoutControlItem();
            lcgEventos2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciEvento2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciEventoDesde1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciServidasHasta1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciToro1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMedicamento1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciDiagnostico1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciAtributoServicio1 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgIntermedio = new DevExpress.XtraLayout.LayoutControlGroup();
            lciNacidosDesde = new DevExpress.XtraLayout.LayoutControlItem();
            lciNacidosHasta = new DevExpress.XtraLayout.LayoutControlItem();
            lciPadre = new DevExpress.XtraLayout.LayoutControlItem();
            lciOrigenBiologico = new DevExpress.XtraLayout.LayoutControlItem();
            lciOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            lciMadre = new DevExpress.XtraLayout.LayoutControlItem();
            lcgSinEvento = new DevExpress.XtraLayout.LayoutControlGroup();
            lciSinEvento = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            lciEventoDesde2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciServidasHasta2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            lciEstadoReproductivo = new DevExpress.XtraLayout.LayoutControlItem();
            lciAParirDesde = new DevExpress.XtraLayout.LayoutControlItem();
            lciAParirHasta = new DevExpress.XtraLayout.LayoutControlItem();
            lciVaciaAl = new DevExpress.XtraLayout.LayoutControlItem();
            lciFiltro = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            lciCondicionNN = new DevExpress.XtraLayout.LayoutControlItem();
            lciPoblacion = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            ((System.Windows.Forms.Control)layoutControl1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleFiltro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheHembras.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheMacho.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheSinEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deNacidoDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deNacidoDesde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deNacidoHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deNacidoHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleLotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slePadre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMadre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleOrigen.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleOrigenBiologico.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEstadoReproductivo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEventoDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEventoDesde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEventoHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEventoHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleToro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAtributo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDiagnostico.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEvento2Desde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEvento2Desde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEvento2Hasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEvento2Hasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEvento2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePeso2Desde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePeso2Hasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDiagnostico2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleToro2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAtributo2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleSinEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deSinEventoDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deSinEventoDesde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deSinEventoHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deSinEventoHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAParirDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAParirDesde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAParirHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAParirHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCondicionNN.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbActivos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbInactivos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slePoblacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deVaciaFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deVaciaFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcUnico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgEventos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEventoDesde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciServidasHasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEvento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciDiagnostico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAtributoServicio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgEventos2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEvento2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEventoDesde1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciServidasHasta1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToro1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciDiagnostico1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAtributoServicio1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgIntermedio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNacidosDesde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNacidosHasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPadre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciOrigenBiologico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciOrigen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMadre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgSinEvento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSinEvento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEventoDesde2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciServidasHasta2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEstadoReproductivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAParirDesde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAParirHasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciVaciaAl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFiltro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciLote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCondicionNN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPoblacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleFiltro);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che10);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che4);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che2);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che5);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che9);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che8);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che7);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che6);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che3);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)che1);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)cheHembras);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)cheMacho);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)cheSinEvento);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)labelControl1);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deNacidoDesde);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deNacidoHasta);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleLotes);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)slePadre);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleMadre);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleOrigen);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleOrigenBiologico);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sePesoDesde);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sePesoHasta);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleEstadoReproductivo);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deEventoDesde);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deEventoHasta);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleToro);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleEvento);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleAtributo);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleDiagnostico);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleMedicamento);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deEvento2Desde);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deEvento2Hasta);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleEvento2);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sePeso2Desde);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sePeso2Hasta);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleDiagnostico2);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleMedicamento2);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleToro2);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleAtributo2);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleSinEvento);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deSinEventoDesde);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deSinEventoHasta);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deAParirDesde);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deAParirHasta);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)sleCondicionNN);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)rbActivos);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)rbInactivos);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)slePoblacion);
            ((System.Windows.Forms.Control)layoutControl1).Controls.Add((System.Windows.Forms.Control)deVaciaFecha);
            ((System.Windows.Forms.Control)layoutControl1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)layoutControl1).Location = new System.Drawing.Point(5, 5);
            ((System.Windows.Forms.Control)layoutControl1).Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(716, 134, 650, 400);
            ((System.Windows.Forms.Control)layoutControl1).Padding = new System.Windows.Forms.Padding(5);
            layoutControl1.Root = lcUnico;
            ((System.Windows.Forms.Control)layoutControl1).Size = new System.Drawing.Size(777, 424);
            ((System.Windows.Forms.Control)layoutControl1).TabIndex = 0;
            ((System.Windows.Forms.Control)layoutControl1).Text = "layoutControl1";
            // 
            // sleFiltro
            // 
            ((DevExpress.XtraEditors.BaseEdit)sleFiltro).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)sleFiltro).Location = new System.Drawing.Point(154, 5);
            ((System.Windows.Forms.Control)sleFiltro).MaximumSize = new System.Drawing.Size(0, 28);
            ((System.Windows.Forms.Control)sleFiltro).MinimumSize = new System.Drawing.Size(0, 28);
            ((System.Windows.Forms.Control)sleFiltro).Name = "sleFiltro";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleFiltro.Properties).AllowMouseWheel = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleFiltro.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleFiltro.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleFiltro.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)sleFiltro.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleFiltro.Properties).NullText = "";
            ((System.Windows.Forms.Control)sleFiltro).Size = new System.Drawing.Size(283, 28);
            ((DevExpress.XtraEditors.BaseControl)sleFiltro).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)sleFiltro).TabIndex = 4;
            ((DevExpress.XtraEditors.BaseEdit)sleFiltro).EditValueChanged += new System.EventHandler(sleFiltro_EditValueChanged);
            // 
            // che10
            // 
            ((System.Windows.Forms.Control)che10).Location = new System.Drawing.Point(585, 88);
            ((System.Windows.Forms.Control)che10).Name = "che10";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che10.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che10.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che10.Properties).Caption = "Toro Reproductor";
            ((System.Windows.Forms.Control)che10).Size = new System.Drawing.Size(173, 20);
            ((DevExpress.XtraEditors.BaseControl)che10).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che10).TabIndex = 83;
            che10.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che4
            // 
            ((System.Windows.Forms.Control)che4).Location = new System.Drawing.Point(102, 64);
            ((System.Windows.Forms.Control)che4).MaximumSize = new System.Drawing.Size(146, 0);
            ((System.Windows.Forms.Control)che4).Name = "che4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che4.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che4.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che4.Properties).Caption = "Ternera";
            ((System.Windows.Forms.Control)che4).Size = new System.Drawing.Size(123, 20);
            ((DevExpress.XtraEditors.BaseControl)che4).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che4).TabIndex = 82;
            che4.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che2
            // 
            ((System.Windows.Forms.Control)che2).Location = new System.Drawing.Point(336, 64);
            ((System.Windows.Forms.Control)che2).Name = "che2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che2.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che2.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che2.Properties).Caption = "Vaca Primer Parto";
            ((System.Windows.Forms.Control)che2).Size = new System.Drawing.Size(129, 20);
            ((DevExpress.XtraEditors.BaseControl)che2).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che2).TabIndex = 81;
            che2.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che5
            // 
            ((System.Windows.Forms.Control)che5).Location = new System.Drawing.Point(585, 64);
            ((System.Windows.Forms.Control)che5).Name = "che5";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che5.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che5.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che5.Properties).Caption = "Perdonada";
            ((System.Windows.Forms.Control)che5).Size = new System.Drawing.Size(173, 20);
            ((DevExpress.XtraEditors.BaseControl)che5).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che5).TabIndex = 80;
            che5.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che9
            // 
            ((System.Windows.Forms.Control)che9).Location = new System.Drawing.Point(102, 88);
            ((System.Windows.Forms.Control)che9).Name = "che9";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che9.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che9.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che9.Properties).Caption = "Ternero";
            ((System.Windows.Forms.Control)che9).Size = new System.Drawing.Size(123, 20);
            ((DevExpress.XtraEditors.BaseControl)che9).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che9).TabIndex = 79;
            che9.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che8
            // 
            ((System.Windows.Forms.Control)che8).Location = new System.Drawing.Point(336, 88);
            ((System.Windows.Forms.Control)che8).Name = "che8";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che8.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che8.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che8.Properties).Caption = "MEJ ";
            ((System.Windows.Forms.Control)che8).Size = new System.Drawing.Size(129, 20);
            ((DevExpress.XtraEditors.BaseControl)che8).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che8).TabIndex = 77;
            che8.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che7
            // 
            ((System.Windows.Forms.Control)che7).Location = new System.Drawing.Point(229, 88);
            ((System.Windows.Forms.Control)che7).Name = "che7";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che7.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che7.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che7.Properties).Caption = "Novillo";
            ((System.Windows.Forms.Control)che7).Size = new System.Drawing.Size(103, 20);
            ((DevExpress.XtraEditors.BaseControl)che7).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che7).TabIndex = 76;
            che7.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che6
            // 
            ((System.Windows.Forms.Control)che6).Location = new System.Drawing.Point(469, 88);
            ((System.Windows.Forms.Control)che6).Name = "che6";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che6.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che6.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che6.Properties).Caption = "Toro";
            ((System.Windows.Forms.Control)che6).Size = new System.Drawing.Size(112, 20);
            ((DevExpress.XtraEditors.BaseControl)che6).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che6).TabIndex = 75;
            che6.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che3
            // 
            ((System.Windows.Forms.Control)che3).Location = new System.Drawing.Point(229, 64);
            ((System.Windows.Forms.Control)che3).Name = "che3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che3.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che3.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che3.Properties).Caption = "Vaquillona";
            ((System.Windows.Forms.Control)che3).Size = new System.Drawing.Size(103, 20);
            ((DevExpress.XtraEditors.BaseControl)che3).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che3).TabIndex = 74;
            che3.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che1
            // 
            ((System.Windows.Forms.Control)che1).Location = new System.Drawing.Point(469, 64);
            ((System.Windows.Forms.Control)che1).Name = "che1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che1.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)che1.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)che1.Properties).Caption = "Vaca + 1 Parto ";
            ((System.Windows.Forms.Control)che1).Size = new System.Drawing.Size(112, 20);
            ((DevExpress.XtraEditors.BaseControl)che1).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)che1).TabIndex = 73;
            che1.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // cheHembras
            // 
            ((System.Windows.Forms.Control)cheHembras).Location = new System.Drawing.Point(2, 64);
            ((System.Windows.Forms.Control)cheHembras).Name = "cheHembras";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)cheHembras.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)cheHembras.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)cheHembras.Properties).Caption = "Hembras";
            ((System.Windows.Forms.Control)cheHembras).Size = new System.Drawing.Size(96, 20);
            ((DevExpress.XtraEditors.BaseControl)cheHembras).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)cheHembras).TabIndex = 72;
            ((System.Windows.Forms.Control)cheHembras).Click += cheHembras_Click;
            // 
            // cheMacho
            // 
            ((System.Windows.Forms.Control)cheMacho).Location = new System.Drawing.Point(2, 88);
            ((System.Windows.Forms.Control)cheMacho).Name = "cheMacho";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)cheMacho.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)cheMacho.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)cheMacho.Properties).Caption = "Machos";
            ((System.Windows.Forms.Control)cheMacho).Size = new System.Drawing.Size(96, 20);
            ((DevExpress.XtraEditors.BaseControl)cheMacho).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)cheMacho).TabIndex = 71;
            ((System.Windows.Forms.Control)cheMacho).Click += cheMacho_Click;
            // 
            // cheSinEvento
            // 
            ((System.Windows.Forms.Control)cheSinEvento).Location = new System.Drawing.Point(2, 400);
            ((System.Windows.Forms.Control)cheSinEvento).MaximumSize = new System.Drawing.Size(0, 28);
            ((System.Windows.Forms.Control)cheSinEvento).MinimumSize = new System.Drawing.Size(0, 28);
            ((System.Windows.Forms.Control)cheSinEvento).Name = "cheSinEvento";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)cheSinEvento.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)cheSinEvento.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)cheSinEvento.Properties).Caption = "Sin Ningun Evento";
            ((System.Windows.Forms.Control)cheSinEvento).Size = new System.Drawing.Size(128, 28);
            ((DevExpress.XtraEditors.BaseControl)cheSinEvento).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)cheSinEvento).TabIndex = 66;
            cheSinEvento.CheckedChanged += QueryParcial_EditValueChanged;
            ((DevExpress.XtraEditors.BaseEdit)cheSinEvento).EditValueChanged += TemporizadorConsulta_Tick;
            // 
            // labelControl1
            // 
            ((DevExpress.Utils.AppearanceObject)labelControl1.Appearance).Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.Utils.AppearanceOptions)labelControl1.Appearance.Options).UseFont = true;
            ((System.Windows.Forms.Control)labelControl1).Location = new System.Drawing.Point(2, 432);
            ((System.Windows.Forms.Control)labelControl1).Name = "labelControl1";
            ((System.Windows.Forms.Control)labelControl1).Size = new System.Drawing.Size(37, 16);
            ((DevExpress.XtraEditors.BaseControl)labelControl1).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)labelControl1).TabIndex = 61;
            labelControl1.Text = "Total: ";
            // 
            // deNacidoDesde
            // 
            ((DevExpress.XtraEditors.BaseEdit)deNacidoDesde).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)deNacidoDesde).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)deNacidoDesde).Location = new System.Drawing.Point(136, 200);
            ((System.Windows.Forms.Control)deNacidoDesde).MaximumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)deNacidoDesde).MinimumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)deNacidoDesde).Name = "deNacidoDesde";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoDesde.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoDesde.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoDesde.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoDesde.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoDesde.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoDesde.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoDesde.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)deNacidoDesde.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)deNacidoDesde.Properties.CalendarTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)deNacidoDesde.Properties).MaskSettings).Set("mask", "d");
            deNacidoDesde.Properties.NullDate = new System.DateTime(0L);
            ((System.Windows.Forms.Control)deNacidoDesde).Size = new System.Drawing.Size(116, 24);
            ((DevExpress.XtraEditors.BaseControl)deNacidoDesde).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)deNacidoDesde).TabIndex = 30;
            ((DevExpress.XtraEditors.BaseEdit)deNacidoDesde).EditValueChanged += deNacidoDesde_EditValueChanged;
            ((System.Windows.Forms.Control)deNacidoDesde).KeyUp += new System.Windows.Forms.KeyEventHandler(teNacimientoDesde_KeyUp);
            // 
            // deNacidoHasta
            // 
            ((DevExpress.XtraEditors.BaseEdit)deNacidoHasta).EditValue = null;
            ((DevExpress.XtraEditors.BaseEdit)deNacidoHasta).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)deNacidoHasta).Location = new System.Drawing.Point(278, 200);
            ((System.Windows.Forms.Control)deNacidoHasta).MaximumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)deNacidoHasta).MinimumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)deNacidoHasta).Name = "deNacidoHasta";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoHasta.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoHasta.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoHasta.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoHasta.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoHasta.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoHasta.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)deNacidoHasta.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)deNacidoHasta.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)deNacidoHasta.Properties.CalendarTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)deNacidoHasta.Properties).MaskSettings).Set("mask", "d");
            deNacidoHasta.Properties.NullDate = new System.DateTime(0L);
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)deNacidoHasta.Properties).UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)deNacidoHasta).Size = new System.Drawing.Size(98, 24);
            ((DevExpress.XtraEditors.BaseControl)deNacidoHasta).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)deNacidoHasta).TabIndex = 30;
            ((DevExpress.XtraEditors.BaseEdit)deNacidoHasta).EditValueChanged += deNacidoHasta_EditValueChanged;
            ((System.Windows.Forms.Control)deNacidoHasta).KeyUp += new System.Windows.Forms.KeyEventHandler(teNacimientoHasta_KeyUp);
            // 
            // sleLotes
            // 
            ((System.Windows.Forms.Control)sleLotes).Location = new System.Drawing.Point(136, 140);
            ((System.Windows.Forms.Control)sleLotes).MaximumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)sleLotes).MinimumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)sleLotes).Name = "sleLotes";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleLotes.Properties).AllowMouseWheel = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleLotes.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleLotes.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleLotes.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleLotes.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleLotes.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)sleLotes.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleLotes.Properties).NullText = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)sleLotes.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)sleLotes.Properties).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLotes_Properties_ButtonClick);
            ((System.Windows.Forms.Control)sleLotes).Size = new System.Drawing.Size(128, 24);
            ((DevExpress.XtraEditors.BaseControl)sleLotes).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)sleLotes).TabIndex = 6;
            ((DevExpress.XtraEditors.BaseEdit)sleLotes).EditValueChanged += TemporizadorConsulta_Tick;
            ((System.Windows.Forms.Control)sleLotes).KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLote_KeyUp);
            // 
            // slePadre
            // 
            ((DevExpress.XtraEditors.BaseEdit)slePadre).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)slePadre).Location = new System.Drawing.Point(474, 200);
            ((System.Windows.Forms.Control)slePadre).MaximumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)slePadre).MinimumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)slePadre).Name = "slePadre";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)slePadre.Properties).AllowMouseWheel = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)slePadre.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)slePadre.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)slePadre.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)slePadre.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)slePadre.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)slePadre.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)slePadre.Properties).NullText = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)slePadre.Properties).PopupView = gridView11;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)slePadre.Properties).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slePadre_Properties_ButtonClick);
            ((System.Windows.Forms.Control)slePadre).Size = new System.Drawing.Size(148, 24);
            ((DevExpress.XtraEditors.BaseControl)slePadre).StyleController = layoutControl1;
            ((System.Windows.Forms.Control)slePadre).TabIndex = 38;
            ((DevExpress.XtraEditors.BaseEdit)slePadre).EditValueChanged += TemporizadorConsulta_Tick;
            ((System.Windows.Forms.Control)slePadre).KeyUp += new System.Windows.Forms.KeyEventHandler(slePadre_KeyUp);
            // 
            // gridView11
            // 
            gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView11).Name = "gridView11";
            gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // sleMadre
            // 
            ((DevExpress.XtraEditors.BaseEdit)sleMadre).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)sleMadre).Location = new System.Drawing.Point(672, 200);
            ((System.Windows.Forms.Control)sleMadre).MaximumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)sleMadre).MinimumSize = new System.Drawing.Size(0, 24);
            ((System.Windows.Forms.Control)sleMadre).Name = "sleMadre";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleMadre.Properties).AllowMouseWheel = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleMadre.Properties).Appearance.Font = new System.Drawing.Font("Lato", 10F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleMadre.Properties).Appearance.ForeColor = System.Drawing.Color.Red;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleMadre.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleMadre.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)sleMadre.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit sleFiltro;
        private DevExpress.XtraEditors.SearchLookUpEdit slePadre;
        private DevExpress.XtraEditors.SearchLookUpEdit sleMadre;
        private DevExpress.XtraEditors.SpinEdit sePesoDesde;
        private DevExpress.XtraEditors.SpinEdit sePesoHasta;
        private DevExpress.XtraEditors.LookUpEdit sleEvento;
        private DevExpress.XtraEditors.LookUpEdit sleMedicamento;
        private DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraEditors.LookUpEdit sleAtributo;
        private DevExpress.XtraEditors.LookUpEdit sleDiagnostico;
        private DevExpress.XtraEditors.DateEdit deEventoDesde;
        private DevExpress.XtraEditors.DateEdit deEventoHasta;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEventos;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciEvento;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciAtributoServicio;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        private DevExpress.XtraLayout.LayoutControlItem lciToro1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEventos2;
        private DevExpress.XtraLayout.LayoutControlItem lciEvento2;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso2;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso3;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento1;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico1;
        private DevExpress.XtraLayout.LayoutControlItem lciAtributoServicio1;
        private DevExpress.XtraLayout.LayoutControlItem lciPadre;
        private DevExpress.XtraLayout.LayoutControlItem lciMadre;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso1;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigenBiologico;
        private DevExpress.XtraEditors.LookUpEdit sleOrigenBiologico;
        private DevExpress.XtraEditors.LookUpEdit sleOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem lciVaciaAl;
        private DevExpress.XtraLayout.LayoutControlItem lciEstadoReproductivo;
        private DevExpress.XtraEditors.LookUpEdit sleEstadoReproductivo;
        private DevExpress.XtraEditors.DateEdit deVaciaFecha;
        private DevExpress.XtraLayout.LayoutControlItem lciAParirDesde;
        private DevExpress.XtraEditors.DateEdit deAParirDesde;
        private DevExpress.XtraEditors.DateEdit deAParirHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciAParirHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciEventoDesde2;
        private DevExpress.XtraLayout.LayoutControlItem lciEventoDesde1;
        private DevExpress.XtraLayout.LayoutControlItem lciServidasHasta2;
        private DevExpress.XtraLayout.LayoutControlItem lciServidasHasta1;
        private DevExpress.XtraLayout.LayoutControlItem lciEventoDesde;
        private DevExpress.XtraLayout.LayoutControlItem lciServidasHasta;
        private DevExpress.XtraEditors.DateEdit deEvento2Desde;
        private DevExpress.XtraEditors.DateEdit deEvento2Hasta;
        private DevExpress.XtraEditors.LookUpEdit sleEvento2;
        private DevExpress.XtraEditors.SpinEdit sePeso2Desde;
        private DevExpress.XtraEditors.SpinEdit sePeso2Hasta;
        private DevExpress.XtraEditors.LookUpEdit sleDiagnostico2;
        private DevExpress.XtraEditors.LookUpEdit sleMedicamento2;
        private DevExpress.XtraEditors.SearchLookUpEdit sleToro2;
        private DevExpress.XtraEditors.LookUpEdit sleAtributo2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1111;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView111;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit sleLotes;
        private DevExpress.XtraEditors.DateEdit deNacidoDesde;
        private DevExpress.XtraEditors.DateEdit deNacidoHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciFiltro;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosDesde;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosHasta;
        private DevExpress.XtraLayout.LayoutControlGroup lcgIntermedio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit cheSinEvento;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSinEvento;
        private DevExpress.XtraLayout.LayoutControlItem lciSinEvento;
        private DevExpress.XtraEditors.LookUpEdit sleSinEvento;
        private DevExpress.XtraEditors.DateEdit deSinEventoDesde;
        private DevExpress.XtraEditors.DateEdit deSinEventoHasta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciPoblacion;
        private DevExpress.XtraEditors.LookUpEdit slePoblacion;
        private DevExpress.XtraEditors.LookUpEdit sleCondicionNN;
        private DevExpress.XtraLayout.LayoutControlItem lciCondicionNN;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSemen;
        private DevExpress.XtraEditors.CheckEdit cheMacho;
        private DevExpress.XtraEditors.CheckEdit cheHembras;
        private DevExpress.XtraLayout.LayoutControlItem lciMachosHembras;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraLayout.LayoutControlItem lciActivos;
        private DevExpress.XtraEditors.CheckEdit che3;
        private DevExpress.XtraEditors.CheckEdit che1;
        private DevExpress.XtraEditors.CheckEdit che9;
        private DevExpress.XtraEditors.CheckEdit che8;
        private DevExpress.XtraEditors.CheckEdit che7;
        private DevExpress.XtraEditors.CheckEdit che6;
        private DevExpress.XtraEditors.CheckEdit che10;
        private DevExpress.XtraEditors.CheckEdit che4;
        private DevExpress.XtraEditors.CheckEdit che2;
        private DevExpress.XtraEditors.CheckEdit che5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    }
}
