using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DXApp.Forms.UserControl;

namespace DXApp.Forms.GestionAnimales {
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm {
        DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarCambios;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirModificar;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarButtonItem bbiExportarPDF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bbiActualizarIndicadores;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private DevExpress.XtraBars.BarButtonItem bbiPasarAToro;
        private DevExpress.XtraBars.BarEditItem bbiBuscarMacho;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExportar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgIndicadores;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// Two equal columns hold the form fields and the technical sheet. The second row is fixed
        /// at 228 px for the genealogy control, which spans both columns. Total height is kept
        /// between 500 and 870 px.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UCGenealogia ucGenealogia;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraEditors.TextEdit teIdentificadorElectronico;
        private DevExpress.XtraEditors.TextEdit teTrazabilidad;
        /// <summary>
        /// The layout item holding this editor has Visibility set to Never, so the entry date is
        /// hidden unless code shows it.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deIngreso;
        /// <summary>
        /// Starts checked and shares its EditValueChanged handler with deIngreso. A change to
        /// either control, the check box or the entry date, runs the same code.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cheIngreso;
        private DevExpress.XtraEditors.DateEdit deNacimiento;
        /// <summary>
        /// Hidden twice over: the control's Visible is false and its layout item is set to Never.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch cheAproximada;
        private DevExpress.XtraEditors.SpinEdit sePeso;
        private DevExpress.XtraEditors.LookUpEdit sleOrigenBiologico;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN1;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza1;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN3;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza3;
        /// <summary>
        /// Stays hidden because its layout item is set to Never. The Plus button carries the tag
        /// "MAS" and the Delete button the tag "DELETE". Button handlers that tell them apart would
        /// depend on those tags.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleCapitalizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// Its KeyUp is wired to sleOrigenBiologico_KeyUp, so edits to that handler also change
        /// this editor's behaviour.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit sleOrigen;
        private DevExpress.XtraEditors.SearchLookUpEdit sleMadre;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit slePadre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.TextEdit teMadreX;
        private DevExpress.XtraEditors.TextEdit tePadreX;
        /// <summary>
        /// Its group lcgLote is set to Never. Like sleCapitalizacion, it has Plus ("MAS") and
        /// Delete ("DELETE") buttons.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Hidden, because its group lcgTipoAnimal is set to Never.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit sleTipoAnimal;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronico;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidad;
        private DevExpress.XtraLayout.LayoutControlItem lciIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciCheckIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciNacimiento;
        private DevExpress.XtraLayout.LayoutControlItem lciAproximada;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigenBiologico;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRazas;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN1;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza1;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN2;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza2;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN3;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza3;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciCapitalizacion;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigen;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPadres;
        private DevExpress.XtraLayout.LayoutControlItem lciMadre;
        private DevExpress.XtraLayout.LayoutControlItem lciPadre;
        private DevExpress.XtraLayout.LayoutControlItem lciMadreX;
        private DevExpress.XtraLayout.LayoutControlItem lciPadreX;
        private DevExpress.XtraLayout.LayoutControlGroup lcgLote;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTipoAnimal;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoAnimal;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        /// <summary>
        /// Hidden by default, since its Visibility is Never.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem slCUT;
        private DevExpress.XtraLayout.SimpleLabelItem slEdad;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private UCFichaTecnicaMacho ucFichaTecnicaMacho;
        /// <summary>
        /// Hidden by default, since its layout item is set to Never.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seTalla;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl4;
        /// <summary>
        /// Docked to the top at 800 px inside a scrollable container, so content taller than the
        /// page scrolls rather than shrinking. The other tab panels follow the same pattern.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpEventos;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl5;
        private System.Windows.Forms.TableLayoutPanel tlpMovimientos;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl6;
        private System.Windows.Forms.TableLayoutPanel tlpPesadas;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage5;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl7;
        private System.Windows.Forms.TableLayoutPanel tlpAcciones;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        /// <summary>
        /// Designer-built setup. Every BeginInit or SuspendLayout near the top needs its matching
        /// EndInit or ResumeLayout near the bottom, or layout and editor properties stay deferred.
        /// Ribbon item Ids run 1 to 13 and MaxItemId is 14, so a new bar item needs Id 14 or
        /// higher, with MaxItemId raised past it. The ribbon uses MdiMergeStyle.Always, so its page
        /// merges into an MDI parent's ribbon when the form is a child.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDMacho));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.bbiImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPasarAToro = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBuscarMacho = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgExportar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgIndicadores = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGenealogia = new DXApp.Forms.UserControl.UCGenealogia();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.teIdentificadorElectronico = new DevExpress.XtraEditors.TextEdit();
            this.teTrazabilidad = new DevExpress.XtraEditors.TextEdit();
            this.deIngreso = new DevExpress.XtraEditors.DateEdit();
            this.cheIngreso = new DevExpress.XtraEditors.CheckEdit();
            this.deNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.cheAproximada = new DevExpress.XtraEditors.ToggleSwitch();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.sleOrigenBiologico = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_RazaN1 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza1 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_RazaN2 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza2 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_RazaN3 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza3 = new DevExpress.XtraEditors.LookUpEdit();
            this.sleCapitalizacion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleOrigen = new DevExpress.XtraEditors.LookUpEdit();
            this.sleMadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.slePadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teMadreX = new DevExpress.XtraEditors.TextEdit();
            this.tePadreX = new DevExpress.XtraEditors.TextEdit();
            this.sleLotes = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleTipoAnimal = new DevExpress.XtraEditors.LookUpEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIdentificadorElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTrazabilidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCheckIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNacimiento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAproximada = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigenBiologico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRazas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRazaN1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgOrigen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCapitalizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPadres = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMadre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMadreX = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadreX = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgLote = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTipoAnimal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTipoAnimal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.slCUT = new DevExpress.XtraLayout.SimpleLabelItem();
            this.slEdad = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ucFichaTecnicaMacho = new DXApp.Forms.UserControl.UCFichaTecnicaMacho();
            this.seTalla = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpEventos = new System.Windows.Forms.TableLayoutPanel();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableControl5 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpMovimientos = new System.Windows.Forms.TableLayoutPanel();
            this.navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl6 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpPesadas = new System.Windows.Forms.TableLayoutPanel();
            this.navigationPage5 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl7 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpAcciones = new System.Windows.Forms.TableLayoutPanel();
            this.officeNavigationBar2 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAproximada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCapitalizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadreX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadreX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoAnimal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAproximada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRazas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPadres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadreX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoAnimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoAnimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slCUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seTalla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            this.navigationPage2.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            this.xtraScrollableControl4.SuspendLayout();
            this.navigationPage3.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.xtraScrollableControl5.SuspendLayout();
            this.navigationPage4.SuspendLayout();
            this.xtraScrollableControl6.SuspendLayout();
            this.navigationPage5.SuspendLayout();
            this.xtraScrollableControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar2)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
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
            this.barButtonItem2,
            this.bbiActualizarIndicadores,
            this.bbiImprimir,
            this.bbiPasarAToro,
            this.bbiBuscarMacho});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 14;
            this.ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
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
            this.bbiEliminar.Caption = "Eliminar Animal";
            this.bbiEliminar.Id = 4;
            this.bbiEliminar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEliminar.ImageOptions.SvgImage")));
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Caption = "Nuevo Animal";
            this.bbiAbrirNuevo.Id = 5;
            this.bbiAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage")));
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            this.bbiAbrirNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirNuevo_ItemClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Caption = "Modificar Animal";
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
            this.bbiActualizarIndicadores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActualizarIndicadores_ItemClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Caption = "Imprimir";
            this.bbiImprimir.Id = 11;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.Name = "bbiImprimir";
            this.bbiImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImprimir_ItemClick);
            // 
            // bbiPasarAToro
            // 
            this.bbiPasarAToro.Caption = "Pasar a Reproductor";
            this.bbiPasarAToro.Id = 12;
            this.bbiPasarAToro.ImageOptions.SvgImage = global::DXApp.Properties.Resources.changeview2;
            this.bbiPasarAToro.Name = "bbiPasarAToro";
            this.bbiPasarAToro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPasarAToro_ItemClick);
            // 
            // bbiBuscarMacho
            // 
            this.bbiBuscarMacho.Caption = "Buscar Macho";
            this.bbiBuscarMacho.Edit = this.repositoryItemTextEdit1;
            this.bbiBuscarMacho.EditWidth = 150;
            this.bbiBuscarMacho.Id = 13;
            this.bbiBuscarMacho.ImageOptions.SvgImage = global::DXApp.Properties.Resources.actions_zoom6;
            this.bbiBuscarMacho.ItemAppearance.Normal.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBuscarMacho.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiBuscarMacho.Name = "bbiBuscarMacho";
            this.bbiBuscarMacho.EditValueChanged += new System.EventHandler(this.bbiBuscarMacho_EditValueChanged);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio,
            this.rpgExportar,
            this.rpgIndicadores,
            this.rgpSalir,
            this.ribbonPageGroup1});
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
            this.rpgInicio.ItemLinks.Add(this.bbiPasarAToro);
            this.rpgInicio.Name = "rpgInicio";
            // 
            // rpgExportar
            // 
            this.rpgExportar.ItemLinks.Add(this.bbiExportarPDF, true);
            this.rpgExportar.Name = "rpgExportar";
            this.rpgExportar.Visible = false;
            // 
            // rpgIndicadores
            // 
            this.rpgIndicadores.ItemLinks.Add(this.bbiActualizarIndicadores);
            this.rpgIndicadores.Name = "rpgIndicadores";
            this.rpgIndicadores.Visible = false;
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbNuevoSalir);
            this.rgpSalir.Name = "rgpSalir";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiBuscarMacho);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 935);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(563, 129);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(25, 379);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // navigationPane1
            // 
            this.navigationPane1.Appearance.Font = new System.Drawing.Font("Lato", 1F);
            this.navigationPane1.Appearance.Options.UseFont = true;
            this.navigationPane1.Controls.Add(this.navigationPage1);
            this.navigationPane1.Controls.Add(this.navigationPage2);
            this.navigationPane1.Controls.Add(this.navigationPage3);
            this.navigationPane1.Controls.Add(this.navigationPage4);
            this.navigationPane1.Controls.Add(this.navigationPage5);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationPane1.Location = new System.Drawing.Point(3, 3);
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
            this.navigationPage5});
            this.navigationPane1.RegularSize = new System.Drawing.Size(1090, 394);
            this.navigationPane1.SelectedPage = this.navigationPage1;
            this.navigationPane1.Size = new System.Drawing.Size(877, 395);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Full;
            this.navigationPane1.TabIndex = 37;
            this.navigationPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationPane1_SelectedPageChanged);
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "General";
            this.navigationPage1.Controls.Add(this.xtraScrollableControl1);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(830, 348);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(830, 348);
            this.xtraScrollableControl1.TabIndex = 27;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.ucGenealogia, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.layoutControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.layoutControl2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.MaximumSize = new System.Drawing.Size(0, 870);
            this.tableLayoutPanel2.MinimumSize = new System.Drawing.Size(0, 500);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 228F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(813, 746);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // ucGenealogia
            // 
            this.ucGenealogia.Animal = null;
            this.tableLayoutPanel2.SetColumnSpan(this.ucGenealogia, 2);
            this.ucGenealogia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGenealogia.Location = new System.Drawing.Point(6, 521);
            this.ucGenealogia.Name = "ucGenealogia";
            this.ucGenealogia.Size = new System.Drawing.Size(801, 222);
            this.ucGenealogia.TabIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teRP);
            this.layoutControl1.Controls.Add(this.teIdentificadorElectronico);
            this.layoutControl1.Controls.Add(this.teTrazabilidad);
            this.layoutControl1.Controls.Add(this.deIngreso);
            this.layoutControl1.Controls.Add(this.cheIngreso);
            this.layoutControl1.Controls.Add(this.deNacimiento);
            this.layoutControl1.Controls.Add(this.cheAproximada);
            this.layoutControl1.Controls.Add(this.sePeso);
            this.layoutControl1.Controls.Add(this.sleOrigenBiologico);
            this.layoutControl1.Controls.Add(this.swLUE_RazaN1);
            this.layoutControl1.Controls.Add(this.swLUE_ProporciónRaza1);
            this.layoutControl1.Controls.Add(this.swLUE_RazaN2);
            this.layoutControl1.Controls.Add(this.swLUE_ProporciónRaza2);
            this.layoutControl1.Controls.Add(this.swLUE_RazaN3);
            this.layoutControl1.Controls.Add(this.swLUE_ProporciónRaza3);
            this.layoutControl1.Controls.Add(this.sleCapitalizacion);
            this.layoutControl1.Controls.Add(this.sleOrigen);
            this.layoutControl1.Controls.Add(this.sleMadre);
            this.layoutControl1.Controls.Add(this.slePadre);
            this.layoutControl1.Controls.Add(this.teMadreX);
            this.layoutControl1.Controls.Add(this.tePadreX);
            this.layoutControl1.Controls.Add(this.sleLotes);
            this.layoutControl1.Controls.Add(this.sleTipoAnimal);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(6, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(397, 512);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.Location = new System.Drawing.Point(129, 8);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRP.Size = new System.Drawing.Size(77, 22);
            this.teRP.StyleController = this.layoutControl1;
            this.teRP.TabIndex = 3;
            this.teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyDown);
            // 
            // teIdentificadorElectronico
            // 
            this.teIdentificadorElectronico.EnterMoveNextControl = true;
            this.teIdentificadorElectronico.Location = new System.Drawing.Point(129, 36);
            this.teIdentificadorElectronico.Name = "teIdentificadorElectronico";
            this.teIdentificadorElectronico.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teIdentificadorElectronico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.DisplayFormat.FormatString = "d";
            this.teIdentificadorElectronico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teIdentificadorElectronico.Properties.EditFormat.FormatString = "d";
            this.teIdentificadorElectronico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teIdentificadorElectronico.Size = new System.Drawing.Size(260, 22);
            this.teIdentificadorElectronico.StyleController = this.layoutControl1;
            this.teIdentificadorElectronico.TabIndex = 37;
            // 
            // teTrazabilidad
            // 
            this.teTrazabilidad.EnterMoveNextControl = true;
            this.teTrazabilidad.Location = new System.Drawing.Point(129, 64);
            this.teTrazabilidad.Name = "teTrazabilidad";
            this.teTrazabilidad.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teTrazabilidad.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTrazabilidad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTrazabilidad.Properties.DisplayFormat.FormatString = "d";
            this.teTrazabilidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTrazabilidad.Properties.EditFormat.FormatString = "d";
            this.teTrazabilidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTrazabilidad.Size = new System.Drawing.Size(260, 22);
            this.teTrazabilidad.StyleController = this.layoutControl1;
            this.teTrazabilidad.TabIndex = 37;
            // 
            // deIngreso
            // 
            this.deIngreso.EditValue = null;
            this.deIngreso.Location = new System.Drawing.Point(129, 120);
            this.deIngreso.Name = "deIngreso";
            this.deIngreso.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deIngreso.Properties.Appearance.Options.UseFont = true;
            this.deIngreso.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.deIngreso.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deIngreso.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deIngreso.Properties.AppearanceDisabled.Options.UseFont = true;
            this.deIngreso.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deIngreso.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.deIngreso.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deIngreso.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.deIngreso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIngreso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIngreso.Properties.MaskSettings.Set("mask", "d");
            this.deIngreso.Size = new System.Drawing.Size(120, 22);
            this.deIngreso.StyleController = this.layoutControl1;
            this.deIngreso.TabIndex = 68;
            this.deIngreso.EditValueChanged += new System.EventHandler(this.cheIngreso_EditValueChanged);
            this.deIngreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deIngreso_KeyDown);
            // 
            // cheIngreso
            // 
            this.cheIngreso.EditValue = true;
            this.cheIngreso.Location = new System.Drawing.Point(256, 119);
            this.cheIngreso.Name = "cheIngreso";
            this.cheIngreso.Properties.Appearance.Font = new System.Drawing.Font("Lato", 8F);
            this.cheIngreso.Properties.Appearance.Options.UseFont = true;
            this.cheIngreso.Properties.Caption = "Ingreso = Nacimiento";
            this.cheIngreso.Size = new System.Drawing.Size(132, 20);
            this.cheIngreso.StyleController = this.layoutControl1;
            this.cheIngreso.TabIndex = 69;
            this.cheIngreso.EditValueChanged += new System.EventHandler(this.cheIngreso_EditValueChanged);
            // 
            // deNacimiento
            // 
            this.deNacimiento.EditValue = null;
            this.deNacimiento.Location = new System.Drawing.Point(129, 92);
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
            this.deNacimiento.Properties.MaskSettings.Set("mask", "d");
            this.deNacimiento.Size = new System.Drawing.Size(120, 22);
            this.deNacimiento.StyleController = this.layoutControl1;
            this.deNacimiento.TabIndex = 30;
            this.deNacimiento.EditValueChanged += new System.EventHandler(this.deNacimiento_EditValueChanged);
            this.deNacimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deNacimiento_KeyDown);
            // 
            // cheAproximada
            // 
            this.cheAproximada.Location = new System.Drawing.Point(255, 92);
            this.cheAproximada.Name = "cheAproximada";
            this.cheAproximada.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheAproximada.Properties.Appearance.Options.UseFont = true;
            this.cheAproximada.Properties.OffText = "Exacta";
            this.cheAproximada.Properties.OnText = "Aproximada";
            this.cheAproximada.Size = new System.Drawing.Size(134, 20);
            this.cheAproximada.StyleController = this.layoutControl1;
            this.cheAproximada.TabIndex = 42;
            this.cheAproximada.Visible = false;
            this.cheAproximada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cheAproximada_KeyDown);
            // 
            // sePeso
            // 
            this.sePeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePeso.EnterMoveNextControl = true;
            this.sePeso.Location = new System.Drawing.Point(129, 196);
            this.sePeso.Name = "sePeso";
            this.sePeso.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso.Properties.Appearance.Options.UseFont = true;
            this.sePeso.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePeso.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePeso.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePeso.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePeso.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePeso.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePeso.Properties.DisplayFormat.FormatString = "d";
            this.sePeso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso.Properties.EditFormat.FormatString = "d";
            this.sePeso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePeso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePeso.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePeso.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePeso.Properties.MaskSettings.Set("mask", "f");
            this.sePeso.Size = new System.Drawing.Size(260, 22);
            this.sePeso.StyleController = this.layoutControl1;
            this.sePeso.TabIndex = 37;
            // 
            // sleOrigenBiologico
            // 
            this.sleOrigenBiologico.EnterMoveNextControl = true;
            this.sleOrigenBiologico.Location = new System.Drawing.Point(129, 168);
            this.sleOrigenBiologico.Name = "sleOrigenBiologico";
            this.sleOrigenBiologico.Properties.AllowMouseWheel = false;
            this.sleOrigenBiologico.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.Appearance.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.EditFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.NullText = "";
            this.sleOrigenBiologico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigenBiologico.Size = new System.Drawing.Size(260, 22);
            this.sleOrigenBiologico.StyleController = this.layoutControl1;
            this.sleOrigenBiologico.TabIndex = 37;
            this.sleOrigenBiologico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigenBiologico_KeyUp);
            // 
            // swLUE_RazaN1
            // 
            this.swLUE_RazaN1.EnterMoveNextControl = true;
            this.swLUE_RazaN1.Location = new System.Drawing.Point(129, 224);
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
            this.swLUE_RazaN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN1.Properties.NullText = "";
            this.swLUE_RazaN1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN1.Size = new System.Drawing.Size(105, 22);
            this.swLUE_RazaN1.StyleController = this.layoutControl1;
            this.swLUE_RazaN1.TabIndex = 51;
            this.swLUE_RazaN1.EditValueChanged += new System.EventHandler(this.swLUE_RazaN1_EditValueChanged);
            this.swLUE_RazaN1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN1_KeyUp);
            // 
            // swLUE_ProporciónRaza1
            // 
            this.swLUE_ProporciónRaza1.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza1.Location = new System.Drawing.Point(300, 224);
            this.swLUE_ProporciónRaza1.Name = "swLUE_ProporciónRaza1";
            this.swLUE_ProporciónRaza1.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza1.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza1.Properties.NullText = "";
            this.swLUE_ProporciónRaza1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza1.Size = new System.Drawing.Size(89, 22);
            this.swLUE_ProporciónRaza1.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza1.TabIndex = 71;
            this.swLUE_ProporciónRaza1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza1_KeyUp);
            // 
            // swLUE_RazaN2
            // 
            this.swLUE_RazaN2.EnterMoveNextControl = true;
            this.swLUE_RazaN2.Location = new System.Drawing.Point(129, 252);
            this.swLUE_RazaN2.Name = "swLUE_RazaN2";
            this.swLUE_RazaN2.Properties.AllowMouseWheel = false;
            this.swLUE_RazaN2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN2.Properties.Appearance.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_RazaN2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_RazaN2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_RazaN2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN2.Properties.NullText = "";
            this.swLUE_RazaN2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN2.Size = new System.Drawing.Size(105, 22);
            this.swLUE_RazaN2.StyleController = this.layoutControl1;
            this.swLUE_RazaN2.TabIndex = 72;
            this.swLUE_RazaN2.EditValueChanged += new System.EventHandler(this.swLUE_RazaN2_EditValueChanged);
            this.swLUE_RazaN2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN2_KeyUp);
            // 
            // swLUE_ProporciónRaza2
            // 
            this.swLUE_ProporciónRaza2.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza2.Location = new System.Drawing.Point(300, 252);
            this.swLUE_ProporciónRaza2.Name = "swLUE_ProporciónRaza2";
            this.swLUE_ProporciónRaza2.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza2.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza2.Properties.NullText = "";
            this.swLUE_ProporciónRaza2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza2.Size = new System.Drawing.Size(89, 22);
            this.swLUE_ProporciónRaza2.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza2.TabIndex = 73;
            this.swLUE_ProporciónRaza2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza2_KeyUp);
            // 
            // swLUE_RazaN3
            // 
            this.swLUE_RazaN3.EnterMoveNextControl = true;
            this.swLUE_RazaN3.Location = new System.Drawing.Point(129, 280);
            this.swLUE_RazaN3.Name = "swLUE_RazaN3";
            this.swLUE_RazaN3.Properties.AllowMouseWheel = false;
            this.swLUE_RazaN3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN3.Properties.Appearance.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_RazaN3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_RazaN3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_RazaN3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN3.Properties.NullText = "";
            this.swLUE_RazaN3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN3.Size = new System.Drawing.Size(105, 22);
            this.swLUE_RazaN3.StyleController = this.layoutControl1;
            this.swLUE_RazaN3.TabIndex = 74;
            this.swLUE_RazaN3.EditValueChanged += new System.EventHandler(this.swLUE_RazaN3_EditValueChanged);
            this.swLUE_RazaN3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN3_KeyUp);
            // 
            // swLUE_ProporciónRaza3
            // 
            this.swLUE_ProporciónRaza3.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza3.Location = new System.Drawing.Point(300, 280);
            this.swLUE_ProporciónRaza3.Name = "swLUE_ProporciónRaza3";
            this.swLUE_ProporciónRaza3.Properties.AllowMouseWheel = false;
            this.swLUE_ProporciónRaza3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza3.Properties.Appearance.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.swLUE_ProporciónRaza3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.swLUE_ProporciónRaza3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza3.Properties.NullText = "";
            this.swLUE_ProporciónRaza3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza3.Size = new System.Drawing.Size(89, 22);
            this.swLUE_ProporciónRaza3.StyleController = this.layoutControl1;
            this.swLUE_ProporciónRaza3.TabIndex = 75;
            this.swLUE_ProporciónRaza3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza3_KeyUp);
            // 
            // sleCapitalizacion
            // 
            this.sleCapitalizacion.EnterMoveNextControl = true;
            this.sleCapitalizacion.Location = new System.Drawing.Point(128, 333);
            this.sleCapitalizacion.Name = "sleCapitalizacion";
            this.sleCapitalizacion.Properties.AllowMouseWheel = false;
            this.sleCapitalizacion.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleCapitalizacion.Properties.Appearance.Options.UseFont = true;
            this.sleCapitalizacion.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleCapitalizacion.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleCapitalizacion.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleCapitalizacion.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleCapitalizacion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleCapitalizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCapitalizacion.Properties.NullText = "";
            this.sleCapitalizacion.Properties.PopupView = this.gridView3;
            this.sleCapitalizacion.Size = new System.Drawing.Size(262, 22);
            this.sleCapitalizacion.StyleController = this.layoutControl1;
            this.sleCapitalizacion.TabIndex = 59;
            this.sleCapitalizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleCapitalizacion_KeyDown);
            this.sleCapitalizacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCapitalizacion_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleOrigen
            // 
            this.sleOrigen.EnterMoveNextControl = true;
            this.sleOrigen.Location = new System.Drawing.Point(128, 307);
            this.sleOrigen.Name = "sleOrigen";
            this.sleOrigen.Properties.AllowMouseWheel = false;
            this.sleOrigen.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.Appearance.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigen.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleOrigen.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleOrigen.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigen.Properties.NullText = "";
            this.sleOrigen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigen.Size = new System.Drawing.Size(262, 22);
            this.sleOrigen.StyleController = this.layoutControl1;
            this.sleOrigen.TabIndex = 60;
            this.sleOrigen.EditValueChanged += new System.EventHandler(this.sleOrigen_EditValueChanged);
            this.sleOrigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigenBiologico_KeyUp);
            // 
            // sleMadre
            // 
            this.sleMadre.EnterMoveNextControl = true;
            this.sleMadre.Location = new System.Drawing.Point(129, 360);
            this.sleMadre.Name = "sleMadre";
            this.sleMadre.Properties.AllowMouseWheel = false;
            this.sleMadre.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleMadre.Properties.Appearance.Options.UseFont = true;
            this.sleMadre.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleMadre.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleMadre.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleMadre.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleMadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleMadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleMadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleMadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleMadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMadre.Properties.NullText = "";
            this.sleMadre.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMadre.Size = new System.Drawing.Size(106, 22);
            this.sleMadre.StyleController = this.layoutControl1;
            this.sleMadre.TabIndex = 36;
            this.sleMadre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMadre_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // slePadre
            // 
            this.slePadre.EnterMoveNextControl = true;
            this.slePadre.Location = new System.Drawing.Point(129, 388);
            this.slePadre.Name = "slePadre";
            this.slePadre.Properties.AllowMouseWheel = false;
            this.slePadre.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.slePadre.Properties.Appearance.Options.UseFont = true;
            this.slePadre.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.slePadre.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slePadre.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.slePadre.Properties.AppearanceDisabled.Options.UseFont = true;
            this.slePadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.slePadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.slePadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slePadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slePadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePadre.Properties.DisplayFormat.FormatString = "d";
            this.slePadre.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePadre.Properties.EditFormat.FormatString = "d";
            this.slePadre.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePadre.Properties.NullText = "";
            this.slePadre.Properties.PopupView = this.gridView11;
            this.slePadre.Size = new System.Drawing.Size(106, 22);
            this.slePadre.StyleController = this.layoutControl1;
            this.slePadre.TabIndex = 37;
            this.slePadre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.slePadre_KeyDown);
            this.slePadre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePadre_KeyUp);
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // teMadreX
            // 
            this.teMadreX.EnterMoveNextControl = true;
            this.teMadreX.Location = new System.Drawing.Point(295, 359);
            this.teMadreX.Name = "teMadreX";
            this.teMadreX.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.teMadreX.Properties.Appearance.Options.UseFont = true;
            this.teMadreX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teMadreX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teMadreX.Size = new System.Drawing.Size(95, 22);
            this.teMadreX.StyleController = this.layoutControl1;
            this.teMadreX.TabIndex = 98;
            // 
            // tePadreX
            // 
            this.tePadreX.EnterMoveNextControl = true;
            this.tePadreX.Location = new System.Drawing.Point(295, 387);
            this.tePadreX.Name = "tePadreX";
            this.tePadreX.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tePadreX.Properties.Appearance.Options.UseFont = true;
            this.tePadreX.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.tePadreX.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePadreX.Size = new System.Drawing.Size(95, 22);
            this.tePadreX.StyleController = this.layoutControl1;
            this.tePadreX.TabIndex = 99;
            // 
            // sleLotes
            // 
            this.sleLotes.EnterMoveNextControl = true;
            this.sleLotes.Location = new System.Drawing.Point(130, 417);
            this.sleLotes.Name = "sleLotes";
            this.sleLotes.Properties.AllowMouseWheel = false;
            this.sleLotes.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleLotes.Properties.Appearance.Options.UseFont = true;
            this.sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLotes.Properties.NullText = "";
            this.sleLotes.Properties.PopupView = this.gridView2;
            this.sleLotes.Size = new System.Drawing.Size(258, 22);
            this.sleLotes.StyleController = this.layoutControl1;
            this.sleLotes.TabIndex = 80;
            this.sleLotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleLotes_KeyDown);
            this.sleLotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLotes_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleTipoAnimal
            // 
            this.sleTipoAnimal.EnterMoveNextControl = true;
            this.sleTipoAnimal.Location = new System.Drawing.Point(129, 446);
            this.sleTipoAnimal.Name = "sleTipoAnimal";
            this.sleTipoAnimal.Properties.AllowMouseWheel = false;
            this.sleTipoAnimal.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleTipoAnimal.Properties.Appearance.Options.UseFont = true;
            this.sleTipoAnimal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleTipoAnimal.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleTipoAnimal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleTipoAnimal.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleTipoAnimal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleTipoAnimal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleTipoAnimal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleTipoAnimal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleTipoAnimal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTipoAnimal.Properties.NullText = "";
            this.sleTipoAnimal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleTipoAnimal.Size = new System.Drawing.Size(260, 22);
            this.sleTipoAnimal.StyleController = this.layoutControl1;
            this.sleTipoAnimal.TabIndex = 60;
            this.sleTipoAnimal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoAnimal_KeyUp);
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(7, 492);
            this.meNotas.MaximumSize = new System.Drawing.Size(0, 200);
            this.meNotas.MinimumSize = new System.Drawing.Size(1, 25);
            this.meNotas.Name = "meNotas";
            this.meNotas.Size = new System.Drawing.Size(383, 25);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 48;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRP,
            this.lciIdentificadorElectronico,
            this.lciTrazabilidad,
            this.lciIngreso,
            this.lciCheckIngreso,
            this.lciNacimiento,
            this.lciAproximada,
            this.lciPeso,
            this.lciOrigenBiologico,
            this.lcgRazas,
            this.lcgOrigen,
            this.lcgPadres,
            this.lcgLote,
            this.lcgTipoAnimal,
            this.lciNotas,
            this.slCUT,
            this.slEdad});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(397, 512);
            this.Root.TextVisible = false;
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRP.Control = this.teRP;
            this.lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRP.CustomizationFormText = "Caravana ";
            this.lciRP.Location = new System.Drawing.Point(0, 0);
            this.lciRP.MaxSize = new System.Drawing.Size(0, 32);
            this.lciRP.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP.Name = "lciRP";
            this.lciRP.Size = new System.Drawing.Size(204, 28);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP.Text = "Caravana: ";
            this.lciRP.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciIdentificadorElectronico
            // 
            this.lciIdentificadorElectronico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciIdentificadorElectronico.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdentificadorElectronico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIdentificadorElectronico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIdentificadorElectronico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdentificadorElectronico.Control = this.teIdentificadorElectronico;
            this.lciIdentificadorElectronico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIdentificadorElectronico.CustomizationFormText = "Padre";
            this.lciIdentificadorElectronico.Location = new System.Drawing.Point(0, 28);
            this.lciIdentificadorElectronico.Name = "lciIdentificadorElectronico";
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciIdentificadorElectronico.Size = new System.Drawing.Size(387, 28);
            this.lciIdentificadorElectronico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIdentificadorElectronico.Text = "Ident. Elect.:";
            this.lciIdentificadorElectronico.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciTrazabilidad
            // 
            this.lciTrazabilidad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidad.Control = this.teTrazabilidad;
            this.lciTrazabilidad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidad.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidad.Location = new System.Drawing.Point(0, 56);
            this.lciTrazabilidad.Name = "lciTrazabilidad";
            this.lciTrazabilidad.Size = new System.Drawing.Size(387, 28);
            this.lciTrazabilidad.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciTrazabilidad.Text = "Trazabilidad:";
            this.lciTrazabilidad.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciIngreso
            // 
            this.lciIngreso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciIngreso.AppearanceItemCaption.Options.UseFont = true;
            this.lciIngreso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIngreso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIngreso.Control = this.deIngreso;
            this.lciIngreso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciIngreso.CustomizationFormText = "Fecha Ingreso";
            this.lciIngreso.Location = new System.Drawing.Point(0, 112);
            this.lciIngreso.Name = "lciIngreso";
            this.lciIngreso.Size = new System.Drawing.Size(247, 28);
            this.lciIngreso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIngreso.Text = "Fecha Ingreso:";
            this.lciIngreso.TextSize = new System.Drawing.Size(109, 16);
            this.lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCheckIngreso
            // 
            this.lciCheckIngreso.Control = this.cheIngreso;
            this.lciCheckIngreso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCheckIngreso.CustomizationFormText = "lciCheckIngreso";
            this.lciCheckIngreso.Location = new System.Drawing.Point(247, 110);
            this.lciCheckIngreso.Name = "lciCheckIngreso";
            this.lciCheckIngreso.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lciCheckIngreso.Size = new System.Drawing.Size(140, 30);
            this.lciCheckIngreso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciCheckIngreso.TextSize = new System.Drawing.Size(0, 0);
            this.lciCheckIngreso.TextVisible = false;
            // 
            // lciNacimiento
            // 
            this.lciNacimiento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacimiento.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacimiento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNacimiento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNacimiento.Control = this.deNacimiento;
            this.lciNacimiento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacimiento.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacimiento.Location = new System.Drawing.Point(0, 84);
            this.lciNacimiento.Name = "lciNacimiento";
            this.lciNacimiento.Size = new System.Drawing.Size(247, 28);
            this.lciNacimiento.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciNacimiento.Text = "Fecha Nacimiento:";
            this.lciNacimiento.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciAproximada
            // 
            this.lciAproximada.Control = this.cheAproximada;
            this.lciAproximada.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAproximada.CustomizationFormText = "lciAproximada";
            this.lciAproximada.Location = new System.Drawing.Point(247, 84);
            this.lciAproximada.Name = "lciAproximada";
            this.lciAproximada.Size = new System.Drawing.Size(140, 26);
            this.lciAproximada.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciAproximada.TextSize = new System.Drawing.Size(0, 0);
            this.lciAproximada.TextVisible = false;
            this.lciAproximada.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso.CustomizationFormText = "Padre";
            this.lciPeso.Location = new System.Drawing.Point(0, 188);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso.Size = new System.Drawing.Size(387, 28);
            this.lciPeso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Text = "Peso al Nacer (Kg):";
            this.lciPeso.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciOrigenBiologico
            // 
            this.lciOrigenBiologico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigenBiologico.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigenBiologico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigenBiologico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciOrigenBiologico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciOrigenBiologico.Control = this.sleOrigenBiologico;
            this.lciOrigenBiologico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciOrigenBiologico.CustomizationFormText = "Origen Biológico";
            this.lciOrigenBiologico.Location = new System.Drawing.Point(0, 160);
            this.lciOrigenBiologico.Name = "lciOrigenBiologico";
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciOrigenBiologico.Size = new System.Drawing.Size(387, 28);
            this.lciOrigenBiologico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciOrigenBiologico.Text = "Origen Biológico:";
            this.lciOrigenBiologico.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lcgRazas
            // 
            this.lcgRazas.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.lcgRazas.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgRazas.CustomizationFormText = "Raza";
            this.lcgRazas.GroupBordersVisible = false;
            this.lcgRazas.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgRazas.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgRazas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRazaN1,
            this.lciProporciónRaza1,
            this.lciRazaN2,
            this.lciProporciónRaza2,
            this.lciRazaN3,
            this.lciProporciónRaza3});
            this.lcgRazas.Location = new System.Drawing.Point(0, 216);
            this.lcgRazas.Name = "lcgRazas";
            this.lcgRazas.OptionsItemText.TextToControlDistance = 3;
            this.lcgRazas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgRazas.Size = new System.Drawing.Size(387, 84);
            this.lcgRazas.Text = "Raza";
            // 
            // lciRazaN1
            // 
            this.lciRazaN1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN1.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN1.Control = this.swLUE_RazaN1;
            this.lciRazaN1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaN1.CustomizationFormText = "Raza 1";
            this.lciRazaN1.Location = new System.Drawing.Point(0, 0);
            this.lciRazaN1.Name = "lciRazaN1";
            this.lciRazaN1.Size = new System.Drawing.Size(232, 28);
            this.lciRazaN1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN1.Text = "Raza 1:";
            this.lciRazaN1.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciProporciónRaza1
            // 
            this.lciProporciónRaza1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza1.Control = this.swLUE_ProporciónRaza1;
            this.lciProporciónRaza1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciProporciónRaza1.CustomizationFormText = "% Raza 1";
            this.lciProporciónRaza1.Location = new System.Drawing.Point(232, 0);
            this.lciProporciónRaza1.Name = "lciProporciónRaza1";
            this.lciProporciónRaza1.Size = new System.Drawing.Size(155, 28);
            this.lciProporciónRaza1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza1.Text = "% Raza 1:";
            this.lciProporciónRaza1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciProporciónRaza1.TextSize = new System.Drawing.Size(55, 16);
            this.lciProporciónRaza1.TextToControlDistance = 5;
            // 
            // lciRazaN2
            // 
            this.lciRazaN2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN2.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN2.Control = this.swLUE_RazaN2;
            this.lciRazaN2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaN2.CustomizationFormText = "Raza 2";
            this.lciRazaN2.Location = new System.Drawing.Point(0, 28);
            this.lciRazaN2.Name = "lciRazaN2";
            this.lciRazaN2.Size = new System.Drawing.Size(232, 28);
            this.lciRazaN2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN2.Text = "Raza 2:";
            this.lciRazaN2.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciProporciónRaza2
            // 
            this.lciProporciónRaza2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza2.Control = this.swLUE_ProporciónRaza2;
            this.lciProporciónRaza2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciProporciónRaza2.CustomizationFormText = "% Raza 2";
            this.lciProporciónRaza2.Location = new System.Drawing.Point(232, 28);
            this.lciProporciónRaza2.Name = "lciProporciónRaza2";
            this.lciProporciónRaza2.Size = new System.Drawing.Size(155, 28);
            this.lciProporciónRaza2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza2.Text = "% Raza 2:";
            this.lciProporciónRaza2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciProporciónRaza2.TextSize = new System.Drawing.Size(55, 16);
            this.lciProporciónRaza2.TextToControlDistance = 5;
            // 
            // lciRazaN3
            // 
            this.lciRazaN3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN3.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN3.Control = this.swLUE_RazaN3;
            this.lciRazaN3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaN3.CustomizationFormText = "Raza 3";
            this.lciRazaN3.Location = new System.Drawing.Point(0, 56);
            this.lciRazaN3.Name = "lciRazaN3";
            this.lciRazaN3.Size = new System.Drawing.Size(232, 28);
            this.lciRazaN3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN3.Text = "Raza 3:";
            this.lciRazaN3.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciProporciónRaza3
            // 
            this.lciProporciónRaza3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza3.Control = this.swLUE_ProporciónRaza3;
            this.lciProporciónRaza3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciProporciónRaza3.CustomizationFormText = "% Raza 3";
            this.lciProporciónRaza3.Location = new System.Drawing.Point(232, 56);
            this.lciProporciónRaza3.Name = "lciProporciónRaza3";
            this.lciProporciónRaza3.Size = new System.Drawing.Size(155, 28);
            this.lciProporciónRaza3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza3.Text = "% Raza 3:";
            this.lciProporciónRaza3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciProporciónRaza3.TextSize = new System.Drawing.Size(55, 16);
            this.lciProporciónRaza3.TextToControlDistance = 5;
            // 
            // lcgOrigen
            // 
            this.lcgOrigen.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.lcgOrigen.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgOrigen.CustomizationFormText = "Origen";
            this.lcgOrigen.GroupBordersVisible = false;
            this.lcgOrigen.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgOrigen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCapitalizacion,
            this.lciOrigen});
            this.lcgOrigen.Location = new System.Drawing.Point(0, 300);
            this.lcgOrigen.Name = "lcgOrigen";
            this.lcgOrigen.OptionsItemText.TextToControlDistance = 3;
            this.lcgOrigen.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgOrigen.Size = new System.Drawing.Size(387, 52);
            this.lcgOrigen.Text = "Origen";
            // 
            // lciCapitalizacion
            // 
            this.lciCapitalizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCapitalizacion.AppearanceItemCaption.Options.UseFont = true;
            this.lciCapitalizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCapitalizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCapitalizacion.Control = this.sleCapitalizacion;
            this.lciCapitalizacion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCapitalizacion.CustomizationFormText = "Capitalizacion";
            this.lciCapitalizacion.Location = new System.Drawing.Point(0, 26);
            this.lciCapitalizacion.Name = "lciCapitalizacion";
            this.lciCapitalizacion.Size = new System.Drawing.Size(387, 26);
            this.lciCapitalizacion.Text = "Capitalizacion:";
            this.lciCapitalizacion.TextSize = new System.Drawing.Size(109, 16);
            this.lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOrigen
            // 
            this.lciOrigen.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigen.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigen.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigen.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciOrigen.Control = this.sleOrigen;
            this.lciOrigen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciOrigen.CustomizationFormText = "Origen";
            this.lciOrigen.Location = new System.Drawing.Point(0, 0);
            this.lciOrigen.Name = "lciOrigen";
            this.lciOrigen.Size = new System.Drawing.Size(387, 26);
            this.lciOrigen.Text = "Origen:";
            this.lciOrigen.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lcgPadres
            // 
            this.lcgPadres.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.lcgPadres.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgPadres.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lcgPadres.AppearanceItemCaption.Options.UseFont = true;
            this.lcgPadres.CustomizationFormText = "Ascendencia Directa";
            this.lcgPadres.GroupBordersVisible = false;
            this.lcgPadres.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgPadres.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMadre,
            this.lciPadre,
            this.lciMadreX,
            this.lciPadreX});
            this.lcgPadres.Location = new System.Drawing.Point(0, 352);
            this.lcgPadres.Name = "lcgPadres";
            this.lcgPadres.OptionsItemText.TextToControlDistance = 3;
            this.lcgPadres.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgPadres.Size = new System.Drawing.Size(387, 56);
            this.lcgPadres.Text = "Ascendencia Directa";
            // 
            // lciMadre
            // 
            this.lciMadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMadre.AppearanceItemCaption.Options.UseFont = true;
            this.lciMadre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMadre.Control = this.sleMadre;
            this.lciMadre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMadre.CustomizationFormText = "Madre";
            this.lciMadre.Location = new System.Drawing.Point(0, 0);
            this.lciMadre.Name = "lciMadre";
            this.lciMadre.Size = new System.Drawing.Size(233, 28);
            this.lciMadre.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciMadre.Text = "Madre:";
            this.lciMadre.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciPadre
            // 
            this.lciPadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPadre.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPadre.Control = this.slePadre;
            this.lciPadre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPadre.CustomizationFormText = "Padre";
            this.lciPadre.Location = new System.Drawing.Point(0, 28);
            this.lciPadre.Name = "lciPadre";
            this.lciPadre.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPadre.Size = new System.Drawing.Size(233, 28);
            this.lciPadre.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPadre.Text = "Padre:";
            this.lciPadre.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciMadreX
            // 
            this.lciMadreX.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMadreX.AppearanceItemCaption.Options.UseFont = true;
            this.lciMadreX.Control = this.teMadreX;
            this.lciMadreX.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMadreX.CustomizationFormText = "MadreX";
            this.lciMadreX.Location = new System.Drawing.Point(233, 0);
            this.lciMadreX.Name = "lciMadreX";
            this.lciMadreX.Size = new System.Drawing.Size(154, 28);
            this.lciMadreX.Text = "MadreX:";
            this.lciMadreX.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciMadreX.TextSize = new System.Drawing.Size(50, 20);
            this.lciMadreX.TextToControlDistance = 5;
            // 
            // lciPadreX
            // 
            this.lciPadreX.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPadreX.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadreX.Control = this.tePadreX;
            this.lciPadreX.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPadreX.CustomizationFormText = "PadreX";
            this.lciPadreX.Location = new System.Drawing.Point(233, 28);
            this.lciPadreX.Name = "lciPadreX";
            this.lciPadreX.Size = new System.Drawing.Size(154, 28);
            this.lciPadreX.Text = "PadreX:";
            this.lciPadreX.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPadreX.TextSize = new System.Drawing.Size(50, 20);
            this.lciPadreX.TextToControlDistance = 5;
            // 
            // lcgLote
            // 
            this.lcgLote.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.lcgLote.AppearanceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lcgLote.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgLote.AppearanceGroup.Options.UseFont = true;
            this.lcgLote.CustomizationFormText = "Lote Asignado";
            this.lcgLote.GroupBordersVisible = false;
            this.lcgLote.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgLote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciLote});
            this.lcgLote.Location = new System.Drawing.Point(0, 408);
            this.lcgLote.Name = "lcgLote";
            this.lcgLote.OptionsItemText.TextToControlDistance = 3;
            this.lcgLote.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgLote.Size = new System.Drawing.Size(387, 30);
            this.lcgLote.Text = "Lote Asignado";
            this.lcgLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLote.Control = this.sleLotes;
            this.lciLote.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciLote.CustomizationFormText = "Lote";
            this.lciLote.Location = new System.Drawing.Point(0, 0);
            this.lciLote.Name = "lciLote";
            this.lciLote.Size = new System.Drawing.Size(387, 30);
            this.lciLote.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lciLote.Text = "Lote:";
            this.lciLote.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lcgTipoAnimal
            // 
            this.lcgTipoAnimal.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.lcgTipoAnimal.AppearanceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgTipoAnimal.AppearanceGroup.Options.UseFont = true;
            this.lcgTipoAnimal.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.AppearanceItemCaption.Options.UseFont = true;
            this.lcgTipoAnimal.AppearanceTabPage.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.AppearanceTabPage.Header.Options.UseFont = true;
            this.lcgTipoAnimal.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.lcgTipoAnimal.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.lcgTipoAnimal.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.lcgTipoAnimal.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.lcgTipoAnimal.CustomizationFormText = "Origen";
            this.lcgTipoAnimal.GroupBordersVisible = false;
            this.lcgTipoAnimal.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgTipoAnimal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTipoAnimal});
            this.lcgTipoAnimal.Location = new System.Drawing.Point(0, 438);
            this.lcgTipoAnimal.Name = "lcgTipoAnimal";
            this.lcgTipoAnimal.OptionsItemText.TextToControlDistance = 3;
            this.lcgTipoAnimal.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.lcgTipoAnimal.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lcgTipoAnimal.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lcgTipoAnimal.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcgTipoAnimal.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lcgTipoAnimal.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgTipoAnimal.Size = new System.Drawing.Size(387, 28);
            this.lcgTipoAnimal.Text = "Tipo Animal";
            this.lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTipoAnimal
            // 
            this.lciTipoAnimal.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipoAnimal.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoAnimal.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipoAnimal.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipoAnimal.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipoAnimal.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTipoAnimal.Control = this.sleTipoAnimal;
            this.lciTipoAnimal.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTipoAnimal.CustomizationFormText = "Origen";
            this.lciTipoAnimal.Location = new System.Drawing.Point(0, 0);
            this.lciTipoAnimal.Name = "lciTipoAnimal";
            this.lciTipoAnimal.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipoAnimal.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTipoAnimal.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipoAnimal.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTipoAnimal.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipoAnimal.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTipoAnimal.Size = new System.Drawing.Size(387, 28);
            this.lciTipoAnimal.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciTipoAnimal.Text = "Tipo Animal:";
            this.lciTipoAnimal.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 466);
            this.lciNotas.MaxSize = new System.Drawing.Size(0, 150);
            this.lciNotas.MinSize = new System.Drawing.Size(107, 25);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(387, 36);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(109, 16);
            // 
            // slCUT
            // 
            this.slCUT.AllowHotTrack = false;
            this.slCUT.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F, System.Drawing.FontStyle.Italic);
            this.slCUT.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.slCUT.AppearanceItemCaption.Options.UseFont = true;
            this.slCUT.AppearanceItemCaption.Options.UseForeColor = true;
            this.slCUT.Location = new System.Drawing.Point(204, 0);
            this.slCUT.Name = "slCUT";
            this.slCUT.Size = new System.Drawing.Size(183, 28);
            this.slCUT.Text = "Rechazo";
            this.slCUT.TextSize = new System.Drawing.Size(109, 15);
            this.slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // slEdad
            // 
            this.slEdad.AllowHotTrack = false;
            this.slEdad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.slEdad.AppearanceItemCaption.Options.UseFont = true;
            this.slEdad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.slEdad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.slEdad.Location = new System.Drawing.Point(0, 140);
            this.slEdad.Name = "slEdad";
            this.slEdad.Size = new System.Drawing.Size(387, 20);
            this.slEdad.Text = "Edad:";
            this.slEdad.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ucFichaTecnicaMacho);
            this.layoutControl2.Controls.Add(this.seTalla);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(409, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(398, 512);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ucFichaTecnicaMacho
            // 
            this.ucFichaTecnicaMacho.Appearance.BackColor = System.Drawing.Color.White;
            this.ucFichaTecnicaMacho.Appearance.Options.UseBackColor = true;
            this.ucFichaTecnicaMacho.Location = new System.Drawing.Point(7, 33);
            this.ucFichaTecnicaMacho.Macho = null;
            this.ucFichaTecnicaMacho.Name = "ucFichaTecnicaMacho";
            this.ucFichaTecnicaMacho.Size = new System.Drawing.Size(384, 453);
            this.ucFichaTecnicaMacho.TabIndex = 93;
            // 
            // seTalla
            // 
            this.seTalla.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTalla.EnterMoveNextControl = true;
            this.seTalla.Location = new System.Drawing.Point(122, 7);
            this.seTalla.Name = "seTalla";
            this.seTalla.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.seTalla.Properties.Appearance.Options.UseFont = true;
            this.seTalla.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.seTalla.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTalla.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seTalla.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seTalla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTalla.Size = new System.Drawing.Size(269, 22);
            this.seTalla.StyleController = this.layoutControl2;
            this.seTalla.TabIndex = 92;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.sliActualizacion});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(398, 512);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.seTalla;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(388, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(103, 13);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ucFichaTecnicaMacho;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(388, 457);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F);
            this.sliActualizacion.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 483);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(388, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(103, 15);
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "Eventos";
            this.navigationPage2.Controls.Add(this.xtraScrollableControl3);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(1085, 348);
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.xtraScrollableControl4);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(1085, 348);
            this.xtraScrollableControl3.TabIndex = 0;
            // 
            // xtraScrollableControl4
            // 
            this.xtraScrollableControl4.Controls.Add(this.tlpEventos);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(1085, 348);
            this.xtraScrollableControl4.TabIndex = 1;
            // 
            // tlpEventos
            // 
            this.tlpEventos.ColumnCount = 1;
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEventos.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpEventos.Location = new System.Drawing.Point(0, 0);
            this.tlpEventos.Name = "tlpEventos";
            this.tlpEventos.RowCount = 1;
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEventos.Size = new System.Drawing.Size(1085, 800);
            this.tlpEventos.TabIndex = 1;
            // 
            // navigationPage3
            // 
            this.navigationPage3.Caption = "Movimientos";
            this.navigationPage3.Controls.Add(this.xtraScrollableControl2);
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(1085, 348);
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.xtraScrollableControl5);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(1085, 348);
            this.xtraScrollableControl2.TabIndex = 2;
            // 
            // xtraScrollableControl5
            // 
            this.xtraScrollableControl5.Controls.Add(this.tlpMovimientos);
            this.xtraScrollableControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl5.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl5.Name = "xtraScrollableControl5";
            this.xtraScrollableControl5.Size = new System.Drawing.Size(1085, 348);
            this.xtraScrollableControl5.TabIndex = 1;
            // 
            // tlpMovimientos
            // 
            this.tlpMovimientos.ColumnCount = 2;
            this.tlpMovimientos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMovimientos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMovimientos.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpMovimientos.Location = new System.Drawing.Point(0, 0);
            this.tlpMovimientos.Name = "tlpMovimientos";
            this.tlpMovimientos.RowCount = 2;
            this.tlpMovimientos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMovimientos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMovimientos.Size = new System.Drawing.Size(1085, 800);
            this.tlpMovimientos.TabIndex = 1;
            // 
            // navigationPage4
            // 
            this.navigationPage4.Caption = "Pesadas";
            this.navigationPage4.Controls.Add(this.xtraScrollableControl6);
            this.navigationPage4.Name = "navigationPage4";
            this.navigationPage4.Size = new System.Drawing.Size(1085, 348);
            // 
            // xtraScrollableControl6
            // 
            this.xtraScrollableControl6.Controls.Add(this.tlpPesadas);
            this.xtraScrollableControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl6.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl6.Name = "xtraScrollableControl6";
            this.xtraScrollableControl6.Size = new System.Drawing.Size(1085, 348);
            this.xtraScrollableControl6.TabIndex = 0;
            // 
            // tlpPesadas
            // 
            this.tlpPesadas.ColumnCount = 1;
            this.tlpPesadas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPesadas.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpPesadas.Location = new System.Drawing.Point(0, 0);
            this.tlpPesadas.Name = "tlpPesadas";
            this.tlpPesadas.RowCount = 1;
            this.tlpPesadas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPesadas.Size = new System.Drawing.Size(1085, 800);
            this.tlpPesadas.TabIndex = 0;
            // 
            // navigationPage5
            // 
            this.navigationPage5.Caption = "Poblaciones/Acciones/Rechazos";
            this.navigationPage5.Controls.Add(this.xtraScrollableControl7);
            this.navigationPage5.Name = "navigationPage5";
            this.navigationPage5.Size = new System.Drawing.Size(1085, 348);
            // 
            // xtraScrollableControl7
            // 
            this.xtraScrollableControl7.Controls.Add(this.tlpAcciones);
            this.xtraScrollableControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl7.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl7.Name = "xtraScrollableControl7";
            this.xtraScrollableControl7.Size = new System.Drawing.Size(1085, 348);
            this.xtraScrollableControl7.TabIndex = 41;
            // 
            // tlpAcciones
            // 
            this.tlpAcciones.ColumnCount = 1;
            this.tlpAcciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAcciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpAcciones.Location = new System.Drawing.Point(0, 0);
            this.tlpAcciones.Name = "tlpAcciones";
            this.tlpAcciones.RowCount = 3;
            this.tlpAcciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcciones.Size = new System.Drawing.Size(1085, 800);
            this.tlpAcciones.TabIndex = 1;
            // 
            // officeNavigationBar2
            // 
            this.officeNavigationBar2.AutoSize = false;
            this.officeNavigationBar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.officeNavigationBar2.ForeColor = System.Drawing.Color.White;
            this.officeNavigationBar2.Location = new System.Drawing.Point(0, 559);
            this.officeNavigationBar2.Name = "officeNavigationBar2";
            this.officeNavigationBar2.NavigationClient = this.navigationPane1;
            this.officeNavigationBar2.Size = new System.Drawing.Size(883, 40);
            this.officeNavigationBar2.TabIndex = 39;
            this.officeNavigationBar2.Text = "officeNavigationBar2";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.navigationPane1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(883, 401);
            this.tableLayoutPanel3.TabIndex = 41;
            // 
            // FrmCRUDMacho
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 599);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.officeNavigationBar2);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCRUDMacho.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorful;
            this.Name = "FrmCRUDMacho";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ficha Animal Macho...";
            this.Activated += new System.EventHandler(this.FrmCRUDMacho_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCRUDMacho_FormClosing);
            this.Load += new System.EventHandler(this.FrmCRUDMacho_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAproximada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCapitalizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadreX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadreX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoAnimal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAproximada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRazas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPadres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoAnimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoAnimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slCUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seTalla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            this.navigationPage2.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraScrollableControl4.ResumeLayout(false);
            this.navigationPage3.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtraScrollableControl5.ResumeLayout(false);
            this.navigationPage4.ResumeLayout(false);
            this.xtraScrollableControl6.ResumeLayout(false);
            this.navigationPage5.ResumeLayout(false);
            this.xtraScrollableControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar2)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
