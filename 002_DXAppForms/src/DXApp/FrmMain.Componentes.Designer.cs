using System;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using DevExpress.UserSkins;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using System.Security.Cryptography;
using Newtonsoft.Json;
using DevExpress.XtraBars.Docking2010;
using Newtonsoft.Json.Linq;
using Conexion;

namespace DXApp
{
public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton8 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton1 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton2 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton3 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton4 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton5 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton6 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton7 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton9 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton10 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton11 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton12 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton13 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton14 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton15 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton16 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton17 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton18 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton19 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton20 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton21 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton22 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton23 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton24 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton28 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.skinDropDownButtonItem2 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinPaletteDropDownButtonItem2 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bsiEstablecimientoActual = new DevExpress.XtraBars.BarStaticItem();
            this.lblUsername = new DevExpress.XtraBars.BarStaticItem();
            this.lblPosition = new DevExpress.XtraBars.BarStaticItem();
            this.lblEmail = new DevExpress.XtraBars.BarStaticItem();
            this.bbiCerrarSesion = new DevExpress.XtraBars.BarButtonItem();
            this.bsiPerfil = new DevExpress.XtraBars.BarSubItem();
            this.bbiEditar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCambiarPWD = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerrarSesionButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNuevoHembra = new DevExpress.XtraBars.BarButtonItem();
            this.beiIdentificadorAnimal = new DevExpress.XtraBars.BarEditItem();
            this.bbiBuscarAnimal = new DevExpress.XtraBars.BarButtonItem();
            this.beiTipoFicha = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiThema = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMostrar = new DevExpress.XtraBars.BarButtonItem();
            this.bbContraer = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAnimal = new DevExpress.XtraBars.BarEditItem();
            this.bsiBase = new DevExpress.XtraBars.BarStaticItem();
            this.bbiReportePesadas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBusquedaAnimal = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPartesDiarios = new DevExpress.XtraBars.BarButtonItem();
            this.bbiIndicadores = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.bbiBusquedaA = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bbiEstiloVisual = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsLicencia = new DevExpress.XtraBars.BarStaticItem();
            this.bbiContraer = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExpandir = new DevExpress.XtraBars.BarButtonItem();
            this.VersiondelaAplicacion = new DevExpress.XtraBars.BarStaticItem();
            this.bbiPantallaCompleta = new DevExpress.XtraBars.BarButtonItem();
            this.bbiActualizarIndicadoresEstablecimiento = new DevExpress.XtraBars.BarButtonItem();
            this.Anclar = new DevExpress.XtraBars.BarButtonItem();
            this.cboCriterioBusquedaAnimal = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemSearchControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbcontraer1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbMostrar = new DevExpress.XtraBars.BarButtonItem();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.bstVersiónDeLaAplicación = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.hiloTrabajador = new System.ComponentModel.BackgroundWorker();
            this.tileBarItem1 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItem2 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileItem5 = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem7 = new DevExpress.XtraEditors.TileItem();
            this.tileItem8 = new DevExpress.XtraEditors.TileItem();
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            this.tileItem9 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup9 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem6 = new DevExpress.XtraEditors.TileItem();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiGenealogia = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiBackup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiCopiarYSubir = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiParametros = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiAcomodarLoteCrias = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement12 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionAcciones = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionDiagnosticos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionLotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionMedicamentos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionMotivoDescarte = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionRechazos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiTableros = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiVisorTablero = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiDiseñadorTablero = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiConfigurarDashboard = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement8 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmListadoPesadas = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmListadoServiciosEnUnPeriodo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement6 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmListadoPartosEnUnPeriodo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ListadoPartosProyectado = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiListadoEventos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiMovil = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiConfigurarMovil = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGrupoMovil = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmParametrizarMovil = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmIDBase = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmEnviarMovil = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmLeeCargaMovil = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement28 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionPropietarios = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionPropietariosExterno = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionResponsables = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionUsuarios = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bbiEstablecimientos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionEstablecimientos = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmElegirEstablecimiento = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionToros = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement5 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionAnimales = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionPoblaciones = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement4 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGestionCargas = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePerfil = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEditarPerfil = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCambiarContraseña = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceElegirTema = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accCambiarBase = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSalirDelSistema = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.skinDropDownButtonItem2,
            this.skinPaletteDropDownButtonItem2,
            this.barButtonItem1,
            this.barButtonItem2,
            this.bsiEstablecimientoActual,
            this.lblUsername,
            this.lblPosition,
            this.lblEmail,
            this.bbiCerrarSesion,
            this.bsiPerfil,
            this.bbiEditar,
            this.bbiCerrarSesionButton,
            this.bbiCambiarPWD,
            this.bbiNuevoHembra,
            this.beiIdentificadorAnimal,
            this.bbiBuscarAnimal,
            this.beiTipoFicha,
            this.barEditItem1,
            this.barStaticItem1,
            this.barEditItem2,
            this.barButtonItem5,
            this.bbiThema,
            this.barButtonItem4,
            this.barButtonItem3,
            this.bbiMostrar,
            this.bbContraer,
            this.bbiAnimal,
            this.bsiBase,
            this.bbiReportePesadas,
            this.bbiBusquedaAnimal,
            this.bbiPartesDiarios,
            this.bbiIndicadores,
            this.barStaticItem6,
            this.bbiBusquedaA,
            this.bbiEstiloVisual,
            this.bsLicencia,
            this.bbiContraer,
            this.bbiExpandir,
            this.VersiondelaAplicacion,
            this.bbiPantallaCompleta,
            this.bbiActualizarIndicadoresEstablecimiento,
            this.Anclar,
            this.cboCriterioBusquedaAnimal});
            this.ribbonControl1.MaxItemId = 75;
            this.ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsTouch.ShowTouchUISelectorInSearchMenu = false;
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbiBusquedaAnimal);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbiActualizarIndicadoresEstablecimiento, true);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbiIndicadores);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbiPartesDiarios);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.cboCriterioBusquedaAnimal);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbiBusquedaA);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbiEstiloVisual);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbiContraer);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbiExpandir);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.VersiondelaAplicacion);
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.bsLicencia);
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox2,
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemSearchControl1,
            this.repositoryItemComboBox3,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemComboBox4,
            this.repositoryItemLookUpEdit3});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Hide;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // skinDropDownButtonItem2
            // 
            this.skinDropDownButtonItem2.Id = 2;
            this.skinDropDownButtonItem2.Name = "skinDropDownButtonItem2";
            // 
            // skinPaletteDropDownButtonItem2
            // 
            this.skinPaletteDropDownButtonItem2.Id = 3;
            this.skinPaletteDropDownButtonItem2.Name = "skinPaletteDropDownButtonItem2";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // bsiEstablecimientoActual
            // 
            this.bsiEstablecimientoActual.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.bsiEstablecimientoActual, "bsiEstablecimientoActual");
            this.bsiEstablecimientoActual.Id = 8;
            this.bsiEstablecimientoActual.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bsiEstablecimientoActual.ItemAppearance.Normal.Font")));
            this.bsiEstablecimientoActual.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DimGray;
            this.bsiEstablecimientoActual.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiEstablecimientoActual.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bsiEstablecimientoActual.Name = "bsiEstablecimientoActual";
            this.bsiEstablecimientoActual.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bsiEstablecimientoActual.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // lblUsername
            // 
            resources.ApplyResources(this.lblUsername, "lblUsername");
            this.lblUsername.Id = 9;
            this.lblUsername.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblUsername.ItemAppearance.Normal.Font")));
            this.lblUsername.ItemAppearance.Normal.Options.UseFont = true;
            this.lblUsername.Name = "lblUsername";
            // 
            // lblPosition
            // 
            resources.ApplyResources(this.lblPosition, "lblPosition");
            this.lblPosition.Id = 10;
            this.lblPosition.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblPosition.ItemAppearance.Normal.Font")));
            this.lblPosition.ItemAppearance.Normal.Options.UseFont = true;
            this.lblPosition.Name = "lblPosition";
            // 
            // lblEmail
            // 
            resources.ApplyResources(this.lblEmail, "lblEmail");
            this.lblEmail.Id = 11;
            this.lblEmail.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblEmail.ItemAppearance.Normal.Font")));
            this.lblEmail.ItemAppearance.Normal.Options.UseFont = true;
            this.lblEmail.Name = "lblEmail";
            // 
            // bbiCerrarSesion
            // 
            this.bbiCerrarSesion.Id = 18;
            this.bbiCerrarSesion.Name = "bbiCerrarSesion";
            // 
            // bsiPerfil
            // 
            resources.ApplyResources(this.bsiPerfil, "bsiPerfil");
            this.bsiPerfil.Id = 15;
            this.bsiPerfil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsiPerfil.ImageOptions.SvgImage")));
            this.bsiPerfil.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bsiPerfil.ItemAppearance.Normal.Font")));
            this.bsiPerfil.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiPerfil.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEditar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCambiarPWD)});
            this.bsiPerfil.Name = "bsiPerfil";
            this.bsiPerfil.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbiEditar
            // 
            resources.ApplyResources(this.bbiEditar, "bbiEditar");
            this.bbiEditar.Id = 16;
            this.bbiEditar.Name = "bbiEditar";
            this.bbiEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditar_ItemClick);
            // 
            // bbiCambiarPWD
            // 
            resources.ApplyResources(this.bbiCambiarPWD, "bbiCambiarPWD");
            this.bbiCambiarPWD.Id = 19;
            this.bbiCambiarPWD.Name = "bbiCambiarPWD";
            this.bbiCambiarPWD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCambiarPWD_ItemClick);
            // 
            // bbiCerrarSesionButton
            // 
            resources.ApplyResources(this.bbiCerrarSesionButton, "bbiCerrarSesionButton");
            this.bbiCerrarSesionButton.Id = 17;
            this.bbiCerrarSesionButton.Name = "bbiCerrarSesionButton";
            this.bbiCerrarSesionButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCerrarSesion_ItemClick);
            // 
            // bbiNuevoHembra
            // 
            resources.ApplyResources(this.bbiNuevoHembra, "bbiNuevoHembra");
            this.bbiNuevoHembra.Id = 20;
            this.bbiNuevoHembra.Name = "bbiNuevoHembra";
            // 
            // beiIdentificadorAnimal
            // 
            this.beiIdentificadorAnimal.Edit = null;
            this.beiIdentificadorAnimal.Id = 45;
            this.beiIdentificadorAnimal.Name = "beiIdentificadorAnimal";
            // 
            // bbiBuscarAnimal
            // 
            this.bbiBuscarAnimal.Id = 46;
            this.bbiBuscarAnimal.Name = "bbiBuscarAnimal";
            // 
            // beiTipoFicha
            // 
            this.beiTipoFicha.Edit = null;
            this.beiTipoFicha.Id = 47;
            this.beiTipoFicha.Name = "beiTipoFicha";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 48;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 49;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Edit = null;
            this.barEditItem2.Id = 50;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 38;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // bbiThema
            // 
            resources.ApplyResources(this.bbiThema, "bbiThema");
            this.bbiThema.Id = 39;
            this.bbiThema.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiThema.ImageOptions.Image")));
            this.bbiThema.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiThema.ImageOptions.LargeImage")));
            this.bbiThema.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiThema.ItemAppearance.Normal.Font")));
            this.bbiThema.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiThema.Name = "bbiThema";
            this.bbiThema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiThema_ItemClick);
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 40;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barButtonItem4.ItemAppearance.Normal.Font")));
            this.barButtonItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalir_ItemClick);
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 41;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // bbiMostrar
            // 
            resources.ApplyResources(this.bbiMostrar, "bbiMostrar");
            this.bbiMostrar.Id = 42;
            this.bbiMostrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiMostrar.ImageOptions.SvgImage")));
            this.bbiMostrar.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiMostrar.ItemAppearance.Normal.Font")));
            this.bbiMostrar.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiMostrar.Name = "bbiMostrar";
            // 
            // bbContraer
            // 
            this.bbContraer.Id = 43;
            this.bbContraer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbContraer.ImageOptions.SvgImage")));
            this.bbContraer.Name = "bbContraer";
            // 
            // bbiAnimal
            // 
            this.bbiAnimal.Edit = null;
            this.bbiAnimal.Id = 51;
            this.bbiAnimal.Name = "bbiAnimal";
            // 
            // bsiBase
            // 
            this.bsiBase.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.bsiBase, "bsiBase");
            this.bsiBase.Id = 52;
            this.bsiBase.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bsiBase.ItemAppearance.Normal.Font")));
            this.bsiBase.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DimGray;
            this.bsiBase.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiBase.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bsiBase.Name = "bsiBase";
            // 
            // bbiReportePesadas
            // 
            resources.ApplyResources(this.bbiReportePesadas, "bbiReportePesadas");
            this.bbiReportePesadas.Id = 53;
            this.bbiReportePesadas.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiReportePesadas.ItemAppearance.Normal.Font")));
            this.bbiReportePesadas.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiReportePesadas.Name = "bbiReportePesadas";
            this.bbiReportePesadas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReportePesadas_ItemClick);
            // 
            // bbiBusquedaAnimal
            // 
            resources.ApplyResources(this.bbiBusquedaAnimal, "bbiBusquedaAnimal");
            this.bbiBusquedaAnimal.Id = 55;
            this.bbiBusquedaAnimal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiBusquedaAnimal.ImageOptions.SvgImage")));
            this.bbiBusquedaAnimal.Name = "bbiBusquedaAnimal";
            this.bbiBusquedaAnimal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiBusquedaAnimal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBusquedaAnimal_ItemClick);
            // 
            // bbiPartesDiarios
            // 
            resources.ApplyResources(this.bbiPartesDiarios, "bbiPartesDiarios");
            this.bbiPartesDiarios.Id = 57;
            this.bbiPartesDiarios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiPartesDiarios.ImageOptions.SvgImage")));
            this.bbiPartesDiarios.Name = "bbiPartesDiarios";
            this.bbiPartesDiarios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiPartesDiarios.VisibleInSearchMenu = false;
            this.bbiPartesDiarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPartesDiarios_ItemClick);
            // 
            // bbiIndicadores
            // 
            resources.ApplyResources(this.bbiIndicadores, "bbiIndicadores");
            this.bbiIndicadores.Id = 58;
            this.bbiIndicadores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiIndicadores.ImageOptions.SvgImage")));
            this.bbiIndicadores.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.bbiIndicadores.Name = "bbiIndicadores";
            this.bbiIndicadores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiIndicadores_ItemClick);
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barStaticItem6, "barStaticItem6");
            this.barStaticItem6.Id = 60;
            this.barStaticItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem6.ImageOptions.Image")));
            this.barStaticItem6.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStaticItem6.ItemAppearance.Normal.Font")));
            this.barStaticItem6.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiBusquedaA
            // 
            resources.ApplyResources(this.bbiBusquedaA, "bbiBusquedaA");
            this.bbiBusquedaA.Edit = this.repositoryItemLookUpEdit1;
            this.bbiBusquedaA.EditValue = "";
            this.bbiBusquedaA.Id = 61;
            this.bbiBusquedaA.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiBusquedaA.ImageOptions.SvgImage")));
            this.bbiBusquedaA.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("bbiBusquedaA.ItemAppearance.Disabled.Font")));
            this.bbiBusquedaA.ItemAppearance.Disabled.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bbiBusquedaA.ItemAppearance.Hovered.Font")));
            this.bbiBusquedaA.ItemAppearance.Hovered.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiBusquedaA.ItemAppearance.Normal.Font")));
            this.bbiBusquedaA.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("bbiBusquedaA.ItemAppearance.Pressed.Font")));
            this.bbiBusquedaA.ItemAppearance.Pressed.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("bbiBusquedaA.ItemInMenuAppearance.Disabled.Font")));
            this.bbiBusquedaA.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bbiBusquedaA.ItemInMenuAppearance.Hovered.Font")));
            this.bbiBusquedaA.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiBusquedaA.ItemInMenuAppearance.Normal.Font")));
            this.bbiBusquedaA.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("bbiBusquedaA.ItemInMenuAppearance.Pressed.Font")));
            this.bbiBusquedaA.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.bbiBusquedaA.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.bbiBusquedaA.Name = "bbiBusquedaA";
            this.bbiBusquedaA.VisibleWhenVertical = true;
            this.bbiBusquedaA.EditValueChanged += new System.EventHandler(this.bbiBusquedaA_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("repositoryItemLookUpEdit1.Appearance.Font")));
            this.repositoryItemLookUpEdit1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            serializableAppearanceObject1.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))), resources.GetString("repositoryItemLookUpEdit1.Buttons1"), ((int)(resources.GetObject("repositoryItemLookUpEdit1.Buttons2"))), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Buttons3"))), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Buttons4"))), ((bool)(resources.GetObject("repositoryItemLookUpEdit1.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryItemLookUpEdit1.Buttons6"), resources.GetObject("repositoryItemLookUpEdit1.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemLookUpEdit1.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemLookUpEdit1.Buttons9"))))});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.repositoryItemLookUpEdit1.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.repositoryItemLookUpEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemLookUpEdit1_KeyDown);
            // 
            // bbiEstiloVisual
            // 
            resources.ApplyResources(this.bbiEstiloVisual, "bbiEstiloVisual");
            this.bbiEstiloVisual.CaptionAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bbiEstiloVisual.Edit = this.repositoryItemLookUpEdit2;
            this.bbiEstiloVisual.EditValue = "";
            this.bbiEstiloVisual.Id = 62;
            this.bbiEstiloVisual.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstiloVisual.ItemAppearance.Disabled.Font")));
            this.bbiEstiloVisual.ItemAppearance.Disabled.Options.UseFont = true;
            this.bbiEstiloVisual.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstiloVisual.ItemAppearance.Hovered.Font")));
            this.bbiEstiloVisual.ItemAppearance.Hovered.Options.UseFont = true;
            this.bbiEstiloVisual.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstiloVisual.ItemAppearance.Normal.Font")));
            this.bbiEstiloVisual.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiEstiloVisual.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstiloVisual.ItemAppearance.Pressed.Font")));
            this.bbiEstiloVisual.ItemAppearance.Pressed.Options.UseFont = true;
            this.bbiEstiloVisual.ItemInMenuAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstiloVisual.ItemInMenuAppearance.Disabled.Font")));
            this.bbiEstiloVisual.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.bbiEstiloVisual.ItemInMenuAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstiloVisual.ItemInMenuAppearance.Hovered.Font")));
            this.bbiEstiloVisual.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.bbiEstiloVisual.ItemInMenuAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstiloVisual.ItemInMenuAppearance.Normal.Font")));
            this.bbiEstiloVisual.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.bbiEstiloVisual.ItemInMenuAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstiloVisual.ItemInMenuAppearance.Pressed.Font")));
            this.bbiEstiloVisual.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.bbiEstiloVisual.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.bbiEstiloVisual.Name = "bbiEstiloVisual";
            this.bbiEstiloVisual.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiEstiloVisual.EditValueChanged += new System.EventHandler(this.bbiEstiloVisual_EditValueChanged);
            // 
            // repositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit2.Buttons"))))});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // bsLicencia
            // 
            resources.ApplyResources(this.bsLicencia, "bsLicencia");
            this.bsLicencia.Id = 63;
            this.bsLicencia.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsLicencia.ImageOptions.SvgImage")));
            this.bsLicencia.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bsLicencia.ItemAppearance.Normal.Font")));
            this.bsLicencia.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DimGray;
            this.bsLicencia.ItemAppearance.Normal.Options.UseFont = true;
            this.bsLicencia.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bsLicencia.ItemInMenuAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bsLicencia.ItemInMenuAppearance.Normal.Font")));
            this.bsLicencia.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.DarkRed;
            this.bsLicencia.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.bsLicencia.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
            this.bsLicencia.Name = "bsLicencia";
            this.bsLicencia.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bsLicencia.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbiContraer
            // 
            resources.ApplyResources(this.bbiContraer, "bbiContraer");
            this.bbiContraer.Id = 64;
            this.bbiContraer.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUp;
            this.bbiContraer.Name = "bbiContraer";
            this.bbiContraer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // bbiExpandir
            // 
            resources.ApplyResources(this.bbiExpandir, "bbiExpandir");
            this.bbiExpandir.Id = 66;
            this.bbiExpandir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExpandir.ImageOptions.SvgImage")));
            this.bbiExpandir.Name = "bbiExpandir";
            this.bbiExpandir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiExpandir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpandir_ItemClick);
            // 
            // VersiondelaAplicacion
            // 
            resources.ApplyResources(this.VersiondelaAplicacion, "VersiondelaAplicacion");
            this.VersiondelaAplicacion.Id = 69;
            this.VersiondelaAplicacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("VersiondelaAplicacion.ImageOptions.SvgImage")));
            this.VersiondelaAplicacion.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("VersiondelaAplicacion.ItemAppearance.Normal.Font")));
            this.VersiondelaAplicacion.ItemAppearance.Normal.Options.UseFont = true;
            this.VersiondelaAplicacion.Name = "VersiondelaAplicacion";
            this.VersiondelaAplicacion.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiPantallaCompleta
            // 
            resources.ApplyResources(this.bbiPantallaCompleta, "bbiPantallaCompleta");
            this.bbiPantallaCompleta.Id = 70;
            this.bbiPantallaCompleta.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiPantallaCompleta.ItemAppearance.Normal.Font")));
            this.bbiPantallaCompleta.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DimGray;
            this.bbiPantallaCompleta.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiPantallaCompleta.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bbiPantallaCompleta.Name = "bbiPantallaCompleta";
            this.bbiPantallaCompleta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPantallaCompleta_ItemClick);
            // 
            // bbiActualizarIndicadoresEstablecimiento
            // 
            resources.ApplyResources(this.bbiActualizarIndicadoresEstablecimiento, "bbiActualizarIndicadoresEstablecimiento");
            this.bbiActualizarIndicadoresEstablecimiento.Id = 71;
            this.bbiActualizarIndicadoresEstablecimiento.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiActualizarIndicadoresEstablecimiento.ImageOptions.SvgImage")));
            this.bbiActualizarIndicadoresEstablecimiento.ImageOptions.SvgImageSize = new System.Drawing.Size(40, 40);
            this.bbiActualizarIndicadoresEstablecimiento.Name = "bbiActualizarIndicadoresEstablecimiento";
            this.bbiActualizarIndicadoresEstablecimiento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActualizarIndicadoresEstablecimiento_ItemClick);
            // 
            // Anclar
            // 
            resources.ApplyResources(this.Anclar, "Anclar");
            this.Anclar.Id = 72;
            this.Anclar.Name = "Anclar";
            // 
            // cboCriterioBusquedaAnimal
            // 
            resources.ApplyResources(this.cboCriterioBusquedaAnimal, "cboCriterioBusquedaAnimal");
            this.cboCriterioBusquedaAnimal.Edit = this.repositoryItemLookUpEdit3;
            this.cboCriterioBusquedaAnimal.Id = 73;
            this.cboCriterioBusquedaAnimal.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("cboCriterioBusquedaAnimal.ItemAppearance.Disabled.Font")));
            this.cboCriterioBusquedaAnimal.ItemAppearance.Disabled.Options.UseFont = true;
            this.cboCriterioBusquedaAnimal.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("cboCriterioBusquedaAnimal.ItemAppearance.Hovered.Font")));
            this.cboCriterioBusquedaAnimal.ItemAppearance.Hovered.Options.UseFont = true;
            this.cboCriterioBusquedaAnimal.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("cboCriterioBusquedaAnimal.ItemAppearance.Normal.Font")));
            this.cboCriterioBusquedaAnimal.ItemAppearance.Normal.Options.UseFont = true;
            this.cboCriterioBusquedaAnimal.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("cboCriterioBusquedaAnimal.ItemAppearance.Pressed.Font")));
            this.cboCriterioBusquedaAnimal.ItemAppearance.Pressed.Options.UseFont = true;
            this.cboCriterioBusquedaAnimal.Name = "cboCriterioBusquedaAnimal";
            this.cboCriterioBusquedaAnimal.EditValueChanged += new System.EventHandler(this.cboCriterioBusquedaAnimal_EditValueChanged);
            // 
            // repositoryItemLookUpEdit3
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit3, "repositoryItemLookUpEdit3");
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit3.Buttons"))))});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.MergeOrder = 10;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Visible = false;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemButtonEdit2
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit2, "repositoryItemButtonEdit2");
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemSearchControl1
            // 
            this.repositoryItemSearchControl1.Name = "repositoryItemSearchControl1";
            this.repositoryItemSearchControl1.ShowClearButton = false;
            this.repositoryItemSearchControl1.ShowSearchButton = false;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("repositoryItemComboBox4.Appearance.Font")));
            this.repositoryItemComboBox4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.repositoryItemComboBox4, "repositoryItemComboBox4");
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox4.Buttons"))))});
            this.repositoryItemComboBox4.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox4.Items"),
            resources.GetString("repositoryItemComboBox4.Items1"),
            resources.GetString("repositoryItemComboBox4.Items2"),
            resources.GetString("repositoryItemComboBox4.Items3"),
            resources.GetString("repositoryItemComboBox4.Items4")});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.bsiBase);
            this.ribbonStatusBar1.ItemLinks.Add(this.bsiEstablecimientoActual);
            this.ribbonStatusBar1.ItemLinks.Add(this.bbiPantallaCompleta);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblUsername);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblPosition);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblEmail);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem6);
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.Anclar);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // documentManager1
            // 
            this.documentManager1.MdiParent = this;
            this.documentManager1.MenuManager = this.barManager1;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbcontraer1,
            this.bbMostrar});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // bbcontraer1
            // 
            this.bbcontraer1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.bbcontraer1, "bbcontraer1");
            this.bbcontraer1.Id = 0;
            this.bbcontraer1.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbcontraer1.ItemAppearance.Normal.Font")));
            this.bbcontraer1.ItemAppearance.Normal.Options.UseFont = true;
            this.bbcontraer1.Name = "bbcontraer1";
            this.bbcontraer1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbcontraer1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbMostrar
            // 
            this.bbMostrar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.bbMostrar, "bbMostrar");
            this.bbMostrar.Id = 1;
            this.bbMostrar.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbMostrar.ItemAppearance.Normal.Font")));
            this.bbMostrar.ItemAppearance.Normal.Options.UseFont = true;
            this.bbMostrar.Name = "bbMostrar";
            this.bbMostrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbMostrar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentProperties.AllowTabReordering = false;
            this.tabbedView1.EnableFreeLayoutMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // bstVersiónDeLaAplicación
            // 
            resources.ApplyResources(this.bstVersiónDeLaAplicación, "bstVersiónDeLaAplicación");
            this.bstVersiónDeLaAplicación.Id = 1;
            this.bstVersiónDeLaAplicación.Name = "bstVersiónDeLaAplicación";
            // 
            // barStaticItem2
            // 
            resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
            this.barStaticItem2.Id = 1;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            resources.ApplyResources(this.barStaticItem3, "barStaticItem3");
            this.barStaticItem3.Id = 1;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem4
            // 
            resources.ApplyResources(this.barStaticItem4, "barStaticItem4");
            this.barStaticItem4.Id = 1;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // hiloTrabajador
            // 
            this.hiloTrabajador.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hiloTrabajador_DoWork);
            // 
            // tileBarItem1
            // 
            this.tileBarItem1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarItem1.Name = "tileBarItem1";
            // 
            // tileBarGroup1
            // 
            this.tileBarGroup1.Items.Add(this.tileBarItem2);
            this.tileBarGroup1.Name = "tileBarGroup1";
            resources.ApplyResources(this.tileBarGroup1, "tileBarGroup1");
            // 
            // tileBarItem2
            // 
            this.tileBarItem2.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarItem2.Name = "tileBarItem2";
            // 
            // tileItem5
            // 
            this.tileItem5.Elements.Add(tileItemElement1);
            this.tileItem5.Id = 6;
            this.tileItem5.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem5.Name = "tileItem5";
            // 
            // tileItem1
            // 
            this.tileItem1.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.tileItem1.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement2.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            tileItemElement2.Appearance.Hovered.Options.UseFont = true;
            tileItemElement2.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement2.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement2.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement2.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement2.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement2.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement2.Appearance.Selected.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font3")));
            tileItemElement2.Appearance.Selected.Options.UseFont = true;
            tileItemElement2.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement2.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement2.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage19")));
            tileItemElement2.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            tileItemElement2.ImageOptions.SvgImageSize = new System.Drawing.Size(40, 40);
            tileItemElement2.MaxWidth = 160;
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.tileItem1.Elements.Add(tileItemElement2);
            this.tileItem1.Id = 0;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileItem7);
            this.tileGroup1.Items.Add(this.tileItem8);
            this.tileGroup1.Name = "tileGroup1";
            resources.ApplyResources(this.tileGroup1, "tileGroup1");
            // 
            // tileItem7
            // 
            this.tileItem7.AppearanceItem.Normal.BackColor = System.Drawing.Color.CadetBlue;
            this.tileItem7.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileItem7.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItem7.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement3.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font4")));
            tileItemElement3.Appearance.Hovered.Options.UseFont = true;
            tileItemElement3.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement3.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement3.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement3.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font5")));
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement3.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement3.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement3.Appearance.Selected.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font6")));
            tileItemElement3.Appearance.Selected.Options.UseFont = true;
            tileItemElement3.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement3.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement3.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage20")));
            tileItemElement3.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            tileItemElement3.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            tileItemElement3.MaxWidth = 121;
            this.tileItem7.Elements.Add(tileItemElement3);
            this.tileItem7.Id = 7;
            this.tileItem7.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem7.Name = "tileItem7";
            // 
            // tileItem8
            // 
            this.tileItem8.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileItem8.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage21")));
            this.tileItem8.Elements.Add(tileItemElement4);
            this.tileItem8.Id = 8;
            this.tileItem8.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem8.Name = "tileItem8";
            // 
            // tileItem3
            // 
            this.tileItem3.AppearanceItem.Normal.BackColor = System.Drawing.Color.CadetBlue;
            this.tileItem3.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileItem3.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItem3.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement5.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font7")));
            tileItemElement5.Appearance.Hovered.Options.UseFont = true;
            tileItemElement5.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement5.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement5.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font8")));
            tileItemElement5.Appearance.Normal.Options.UseFont = true;
            tileItemElement5.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement5.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement5.Appearance.Selected.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font9")));
            tileItemElement5.Appearance.Selected.Options.UseFont = true;
            tileItemElement5.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement5.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage22")));
            tileItemElement5.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            tileItemElement5.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            tileItemElement5.MaxWidth = 121;
            this.tileItem3.Elements.Add(tileItemElement5);
            this.tileItem3.Id = 7;
            this.tileItem3.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem3.Name = "tileItem3";
            // 
            // tileItem9
            // 
            this.tileItem9.Elements.Add(tileItemElement6);
            this.tileItem9.Id = 13;
            this.tileItem9.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem9.Name = "tileItem9";
            // 
            // tileGroup9
            // 
            this.tileGroup9.Name = "tileGroup9";
            resources.ApplyResources(this.tileGroup9, "tileGroup9");
            // 
            // tileItem6
            // 
            this.tileItem6.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkKhaki;
            this.tileItem6.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileItem6.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItem6.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItem6.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Always;
            tileItemElement7.Appearance.Hovered.BorderColor = System.Drawing.Color.Blue;
            tileItemElement7.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font10")));
            tileItemElement7.Appearance.Hovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta")));
            tileItemElement7.Appearance.Hovered.Options.UseBorderColor = true;
            tileItemElement7.Appearance.Hovered.Options.UseFont = true;
            tileItemElement7.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement7.Appearance.Normal.BorderColor = System.Drawing.Color.Transparent;
            tileItemElement7.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font11")));
            tileItemElement7.Appearance.Normal.Options.UseBorderColor = true;
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage23")));
            tileItemElement7.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            tileItemElement7.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            tileItemElement7.MaxWidth = 82;
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement7.TextLocation = new System.Drawing.Point(-10, 0);
            this.tileItem6.Elements.Add(tileItemElement7);
            this.tileItem6.Id = 15;
            this.tileItem6.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem6.Name = "tileItem6";

            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.bbiGenealogia,
            this.bbiBackup,
            this.bbiCopiarYSubir,
            this.bbiParametros,
            this.bbiAcomodarLoteCrias});
            this.accordionControlElement2.Expanded = true;
            this.accordionControlElement2.ImageOptions.SvgImage = global::DXApp.Properties.Resources.Setting;
            this.accordionControlElement2.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.accordionControlElement2.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.accordionControlElement2.Name = "accordionControlElement2";
            resources.ApplyResources(this.accordionControlElement2, "accordionControlElement2");
            // 
            // bbiGenealogia
            // 
            this.bbiGenealogia.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiGenealogia.Appearance.Normal.Font")));
            this.bbiGenealogia.Appearance.Normal.Options.UseFont = true;
            this.bbiGenealogia.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGenealogia.ImageOptions.SvgImage")));
            this.bbiGenealogia.Name = "bbiGenealogia";
            this.bbiGenealogia.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiGenealogia, "bbiGenealogia");
            this.bbiGenealogia.Click += new System.EventHandler(this.bbiGenealogia_Click);
            // 
            // bbiBackup
            // 
            this.bbiBackup.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiBackup.Appearance.Normal.Font")));
            this.bbiBackup.Appearance.Normal.Options.UseFont = true;
            this.bbiBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiBackup.ImageOptions.SvgImage")));
            this.bbiBackup.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.bbiBackup.Name = "bbiBackup";
            this.bbiBackup.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiBackup, "bbiBackup");
            this.bbiBackup.Click += new System.EventHandler(this.bbiBackup_Click);
            // 
            // bbiCopiarYSubir
            // 
            this.bbiCopiarYSubir.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiCopiarYSubir.Appearance.Normal.Font")));
            this.bbiCopiarYSubir.Appearance.Normal.Options.UseFont = true;
            this.bbiCopiarYSubir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCopiarYSubir.ImageOptions.SvgImage")));
            this.bbiCopiarYSubir.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.bbiCopiarYSubir.Name = "bbiCopiarYSubir";
            this.bbiCopiarYSubir.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiCopiarYSubir, "bbiCopiarYSubir");
            this.bbiCopiarYSubir.Click += new System.EventHandler(this.bbiCopiarYSubir_Click);
            // 
            // bbiParametros
            // 
            this.bbiParametros.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiParametros.Appearance.Normal.Font")));
            this.bbiParametros.Appearance.Normal.Options.UseFont = true;
            this.bbiParametros.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiParametros.ImageOptions.SvgImage")));
            this.bbiParametros.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.bbiParametros.Name = "bbiParametros";
            this.bbiParametros.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiParametros, "bbiParametros");
            this.bbiParametros.Click += new System.EventHandler(this.bbiParametros_Click);
            // 
            // bbiAcomodarLoteCrias
            // 
            this.bbiAcomodarLoteCrias.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiAcomodarLoteCrias.Appearance.Normal.Font")));
            this.bbiAcomodarLoteCrias.Appearance.Normal.Options.UseFont = true;
            this.bbiAcomodarLoteCrias.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CheckList;
            this.bbiAcomodarLoteCrias.Name = "bbiAcomodarLoteCrias";
            this.bbiAcomodarLoteCrias.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiAcomodarLoteCrias, "bbiAcomodarLoteCrias");
            this.bbiAcomodarLoteCrias.Click += new System.EventHandler(this.bbiAcomodarLoteCrias_Click);
            // 
            // accordionControlElement12
            // 
            this.accordionControlElement12.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement12.Appearance.Default.Font")));
            this.accordionControlElement12.Appearance.Default.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("accordionControlElement12.Appearance.Default.FontStyleDelta")));
            this.accordionControlElement12.Appearance.Default.Options.UseFont = true;
            this.accordionControlElement12.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement12.Appearance.Normal.Font")));
            this.accordionControlElement12.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElement12.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmGestionAcciones,
            this.FrmGestionDiagnosticos,
            this.FrmGestionLotes,
            this.FrmGestionMedicamentos,
            this.FrmGestionMotivoDescarte,
            this.FrmGestionRechazos});
            this.accordionControlElement12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElement12.ImageOptions.SvgImage")));
            this.accordionControlElement12.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.accordionControlElement12.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.accordionControlElement12.Name = "accordionControlElement12";
            resources.ApplyResources(this.accordionControlElement12, "accordionControlElement12");
            this.accordionControlElement12.Click += new System.EventHandler(this.accordionControlElement12_Click);
            // 
            // FrmGestionAcciones
            // 
            this.FrmGestionAcciones.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionAcciones.Appearance.Normal.Font")));
            this.FrmGestionAcciones.Appearance.Normal.Options.UseFont = true;
            accordionContextButton28.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton28.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton28.Id = new System.Guid("7014cdc8-9751-4c38-bde2-42732e47e39b");
            accordionContextButton28.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            accordionContextButton28.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton28.Name = "ANCLARACCIONES";
            accordionContextButton28.Tag = "ANCLARACCIONES";
            accordionContextButton28.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionAcciones.ContextButtons.Add(accordionContextButton28);
            this.FrmGestionAcciones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionAcciones.ImageOptions.SvgImage")));
            this.FrmGestionAcciones.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.FrmGestionAcciones.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionAcciones.Name = "FrmGestionAcciones";
            this.FrmGestionAcciones.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionAcciones, "FrmGestionAcciones");
            this.FrmGestionAcciones.Click += new System.EventHandler(this.bbiConsultarAcciones_Click);
            // 
            // FrmGestionDiagnosticos
            // 
            this.FrmGestionDiagnosticos.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionDiagnosticos.Appearance.Normal.Font")));
            this.FrmGestionDiagnosticos.Appearance.Normal.Options.UseFont = true;
            accordionContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton1.Id = new System.Guid("bd0ee0e7-b3cb-425b-a30d-c2cda1ed053d");
            accordionContextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            accordionContextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton1.Name = "ANCLARDIAGNOSTICOS";
            accordionContextButton1.Tag = "ANCLARDIAGNOSTICOS";
            accordionContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionDiagnosticos.ContextButtons.Add(accordionContextButton1);
            this.FrmGestionDiagnosticos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionDiagnosticos.ImageOptions.SvgImage")));
            this.FrmGestionDiagnosticos.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionDiagnosticos.Name = "FrmGestionDiagnosticos";
            this.FrmGestionDiagnosticos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionDiagnosticos, "FrmGestionDiagnosticos");
            this.FrmGestionDiagnosticos.Click += new System.EventHandler(this.bbiConsultarDiagnostico_Click);
            // 
            // FrmGestionLotes
            // 
            this.FrmGestionLotes.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionLotes.Appearance.Normal.Font")));
            this.FrmGestionLotes.Appearance.Normal.Options.UseFont = true;
            accordionContextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton2.Id = new System.Guid("abfdb3f4-8ff8-4538-be75-8b61ff993135");
            accordionContextButton2.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            accordionContextButton2.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton2.Name = "ANCLARLOTES";
            accordionContextButton2.Tag = "ANCLARLOTES";
            accordionContextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionLotes.ContextButtons.Add(accordionContextButton2);
            this.FrmGestionLotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionLotes.ImageOptions.SvgImage")));
            this.FrmGestionLotes.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionLotes.Name = "FrmGestionLotes";
            this.FrmGestionLotes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionLotes, "FrmGestionLotes");
            this.FrmGestionLotes.Click += new System.EventHandler(this.bbiConsultarLote_Click);
            // 
            // FrmGestionMedicamentos
            // 
            this.FrmGestionMedicamentos.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionMedicamentos.Appearance.Normal.Font")));
            this.FrmGestionMedicamentos.Appearance.Normal.Options.UseFont = true;
            accordionContextButton3.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton3.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton3.Id = new System.Guid("778a2b30-fed9-4023-b7b8-9605fa514fec");
            accordionContextButton3.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage11")));
            accordionContextButton3.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton3.Name = "ANCLARMEDICAMENTOS";
            accordionContextButton3.Tag = "ANCLARMEDICAMENTOS";
            accordionContextButton3.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionMedicamentos.ContextButtons.Add(accordionContextButton3);
            this.FrmGestionMedicamentos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionMedicamentos.ImageOptions.SvgImage")));
            this.FrmGestionMedicamentos.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionMedicamentos.Name = "FrmGestionMedicamentos";
            this.FrmGestionMedicamentos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionMedicamentos, "FrmGestionMedicamentos");
            this.FrmGestionMedicamentos.Click += new System.EventHandler(this.bbiConsultarMedicamento_Click);
            // 
            // FrmGestionMotivoDescarte
            // 
            this.FrmGestionMotivoDescarte.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionMotivoDescarte.Appearance.Normal.Font")));
            this.FrmGestionMotivoDescarte.Appearance.Normal.Options.UseFont = true;
            accordionContextButton4.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton4.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton4.Id = new System.Guid("ac1db89b-cd88-41df-a81d-535461847a34");
            accordionContextButton4.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage12")));
            accordionContextButton4.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton4.Name = "ANCLARMOTIVOSDESCARTE";
            accordionContextButton4.Tag = "ANCLARMOTIVOSDESCARTE";
            accordionContextButton4.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionMotivoDescarte.ContextButtons.Add(accordionContextButton4);
            this.FrmGestionMotivoDescarte.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionMotivoDescarte.ImageOptions.SvgImage")));
            this.FrmGestionMotivoDescarte.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.FrmGestionMotivoDescarte.Name = "FrmGestionMotivoDescarte";
            this.FrmGestionMotivoDescarte.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionMotivoDescarte, "FrmGestionMotivoDescarte");
            this.FrmGestionMotivoDescarte.Click += new System.EventHandler(this.bbiMotivoDescarte_Click);
            // 
            // FrmGestionRechazos
            // 
            this.FrmGestionRechazos.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionRechazos.Appearance.Normal.Font")));
            this.FrmGestionRechazos.Appearance.Normal.Options.UseFont = true;
            accordionContextButton5.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton5.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton5.Id = new System.Guid("c1db6b64-8662-4be2-8908-6ce58f97f73d");
            accordionContextButton5.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage13")));
            accordionContextButton5.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton5.Name = "ANCLARCUT";
            accordionContextButton5.Tag = "ANCLARCUT";
            accordionContextButton5.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionRechazos.ContextButtons.Add(accordionContextButton5);
            this.FrmGestionRechazos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionRechazos.ImageOptions.SvgImage")));
            this.FrmGestionRechazos.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.FrmGestionRechazos.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionRechazos.Name = "FrmGestionRechazos";
            this.FrmGestionRechazos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionRechazos, "FrmGestionRechazos");
            this.FrmGestionRechazos.Click += new System.EventHandler(this.bbiConsultarRechazo_Click);
            // 
            // bbiTableros
            // 
            this.bbiTableros.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("bbiTableros.Appearance.Default.Font")));
            this.bbiTableros.Appearance.Default.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("bbiTableros.Appearance.Default.FontStyleDelta")));
            this.bbiTableros.Appearance.Default.Options.UseFont = true;
            this.bbiTableros.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.bbiVisorTablero,
            this.bbiDiseñadorTablero,
            this.bbiConfigurarDashboard});
            this.bbiTableros.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__tablero;
            this.bbiTableros.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.bbiTableros.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.bbiTableros.Name = "bbiTableros";
            resources.ApplyResources(this.bbiTableros, "bbiTableros");
            this.bbiTableros.Visible = false;
            // 
            // bbiVisorTablero
            // 
            this.bbiVisorTablero.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiVisorTablero.ImageOptions.SvgImage")));
            this.bbiVisorTablero.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.bbiVisorTablero.Name = "bbiVisorTablero";
            this.bbiVisorTablero.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiVisorTablero, "bbiVisorTablero");
            this.bbiVisorTablero.Click += new System.EventHandler(this.bbiVisorTablero_Click);
            // 
            // bbiDiseñadorTablero
            // 
            this.bbiDiseñadorTablero.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiDiseñadorTablero.ImageOptions.SvgImage")));
            this.bbiDiseñadorTablero.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.bbiDiseñadorTablero.Name = "bbiDiseñadorTablero";
            this.bbiDiseñadorTablero.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiDiseñadorTablero, "bbiDiseñadorTablero");
            this.bbiDiseñadorTablero.Click += new System.EventHandler(this.bbiDiseñadorTablero_Click);
            // 
            // bbiConfigurarDashboard
            // 
            this.bbiConfigurarDashboard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiConfigurarDashboard.ImageOptions.SvgImage")));
            this.bbiConfigurarDashboard.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.bbiConfigurarDashboard.Name = "bbiConfigurarDashboard";
            this.bbiConfigurarDashboard.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiConfigurarDashboard, "bbiConfigurarDashboard");
            // 
            // accordionControlElement8
            // 
            this.accordionControlElement8.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement8.Appearance.Default.Font")));
            this.accordionControlElement8.Appearance.Default.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("accordionControlElement8.Appearance.Default.FontStyleDelta")));
            this.accordionControlElement8.Appearance.Default.Options.UseFont = true;
            this.accordionControlElement8.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement8.Appearance.Normal.Font")));
            this.accordionControlElement8.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElement8.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmListadoPesadas,
            this.FrmListadoServiciosEnUnPeriodo,
            this.accordionControlElement6,
            this.bbiListadoEventos});
            this.accordionControlElement8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElement8.ImageOptions.SvgImage")));
            this.accordionControlElement8.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.accordionControlElement8.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.accordionControlElement8.Name = "accordionControlElement8";
            resources.ApplyResources(this.accordionControlElement8, "accordionControlElement8");
            this.accordionControlElement8.Click += new System.EventHandler(this.accordionControlElement8_Click);
            // 
            // FrmListadoPesadas
            // 
            this.FrmListadoPesadas.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmListadoPesadas.Appearance.Normal.Font")));
            this.FrmListadoPesadas.Appearance.Normal.Options.UseFont = true;
            accordionContextButton6.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton6.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton6.Id = new System.Guid("e252ba67-ddf2-450e-abfc-83f74aa6e62b");
            accordionContextButton6.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            accordionContextButton6.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton6.Name = "ANCLARREPORTEPESADAS";
            accordionContextButton6.Tag = "ANCLARREPORTEPESADAS";
            accordionContextButton6.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmListadoPesadas.ContextButtons.Add(accordionContextButton6);
            this.FrmListadoPesadas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmListadoPesadas.ImageOptions.SvgImage")));
            this.FrmListadoPesadas.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.FrmListadoPesadas.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.FrmListadoPesadas.Name = "FrmListadoPesadas";
            this.FrmListadoPesadas.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmListadoPesadas, "FrmListadoPesadas");
            this.FrmListadoPesadas.Click += new System.EventHandler(this.bbiListadoPesadas_Click);
            // 
            // FrmListadoServiciosEnUnPeriodo
            // 
            this.FrmListadoServiciosEnUnPeriodo.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmListadoServiciosEnUnPeriodo.Appearance.Normal.Font")));
            this.FrmListadoServiciosEnUnPeriodo.Appearance.Normal.Options.UseFont = true;
            accordionContextButton7.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton7.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton7.Id = new System.Guid("e15d3950-2b80-4819-815b-8d3b7f1d2a88");
            accordionContextButton7.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            accordionContextButton7.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton7.Name = "ANCLARREPORTESERVICIOS";
            accordionContextButton7.Tag = "ANCLARREPORTESERVICIOS";
            accordionContextButton7.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmListadoServiciosEnUnPeriodo.ContextButtons.Add(accordionContextButton7);
            this.FrmListadoServiciosEnUnPeriodo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmListadoServiciosEnUnPeriodo.ImageOptions.SvgImage")));
            this.FrmListadoServiciosEnUnPeriodo.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.FrmListadoServiciosEnUnPeriodo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.FrmListadoServiciosEnUnPeriodo.Name = "FrmListadoServiciosEnUnPeriodo";
            this.FrmListadoServiciosEnUnPeriodo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmListadoServiciosEnUnPeriodo, "FrmListadoServiciosEnUnPeriodo");
            this.FrmListadoServiciosEnUnPeriodo.Click += new System.EventHandler(this.bbiListadoServicios_Click);
            // 
            // accordionControlElement6
            // 
            this.accordionControlElement6.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement6.Appearance.Normal.Font")));
            this.accordionControlElement6.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElement6.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmListadoPartosEnUnPeriodo,
            this.ListadoPartosProyectado});
            this.accordionControlElement6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElement6.ImageOptions.SvgImage")));
            this.accordionControlElement6.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.accordionControlElement6.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElement6.Name = "accordionControlElement6";
            resources.ApplyResources(this.accordionControlElement6, "accordionControlElement6");
            // 
            // FrmListadoPartosEnUnPeriodo
            // 
            this.FrmListadoPartosEnUnPeriodo.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmListadoPartosEnUnPeriodo.Appearance.Normal.Font")));
            this.FrmListadoPartosEnUnPeriodo.Appearance.Normal.Options.UseFont = true;
            accordionContextButton8.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton8.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton8.Id = new Guid("2cb47d46-35aa-45c6-8a28-156811470cce");
            accordionContextButton8.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            accordionContextButton8.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton8.Name = "ANCLARREPORTEPARTOS";
            accordionContextButton8.Tag = "ANCLARREPORTEPARTOS";
            accordionContextButton8.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmListadoPartosEnUnPeriodo.ContextButtons.Add(accordionContextButton8);

            this.FrmListadoPartosEnUnPeriodo.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.FrmListadoPartosEnUnPeriodo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.FrmListadoPartosEnUnPeriodo.Name = "FrmListadoPartosEnUnPeriodo";
            this.FrmListadoPartosEnUnPeriodo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmListadoPartosEnUnPeriodo, "FrmListadoPartosEnUnPeriodo");
            this.FrmListadoPartosEnUnPeriodo.Click += new System.EventHandler(this.bbiListadoPartos_Click);
            // 
            // ListadoPartosProyectado
            // 
            this.ListadoPartosProyectado.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("ListadoPartosProyectado.Appearance.Normal.Font")));
            this.ListadoPartosProyectado.Appearance.Normal.Options.UseFont = true;
            accordionContextButton9.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton9.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton9.Id = new System.Guid("590ede4b-6d35-473b-8d16-697eb6157238");
            accordionContextButton9.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            accordionContextButton9.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton9.Name = "ANCLARPARTOPROYECTADO";
            accordionContextButton9.Tag = "ANCLARPARTOPROYECTADO";
            accordionContextButton9.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.ListadoPartosProyectado.ContextButtons.Add(accordionContextButton9);
            this.ListadoPartosProyectado.Name = "ListadoPartosProyectado";
            this.ListadoPartosProyectado.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.ListadoPartosProyectado, "ListadoPartosProyectado");
            this.ListadoPartosProyectado.Click += new System.EventHandler(this.bbiProyectadoPartos_Click);
            // 
            // bbiListadoEventos
            // 
            this.bbiListadoEventos.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiListadoEventos.Appearance.Normal.Font")));
            this.bbiListadoEventos.Appearance.Normal.Options.UseFont = true;
            this.bbiListadoEventos.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ExploitProtection;
            this.bbiListadoEventos.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.bbiListadoEventos.Name = "bbiListadoEventos";
            this.bbiListadoEventos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.bbiListadoEventos, "bbiListadoEventos");
            this.bbiListadoEventos.Click += new System.EventHandler(this.bbiListadoEventos_Click);
            // 
            // bbiMovil
            // 
            this.bbiMovil.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("bbiMovil.Appearance.Default.Font")));
            this.bbiMovil.Appearance.Default.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("bbiMovil.Appearance.Default.FontStyleDelta")));
            this.bbiMovil.Appearance.Default.Options.UseFont = true;
            this.bbiMovil.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiMovil.Appearance.Normal.Font")));
            this.bbiMovil.Appearance.Normal.Options.UseFont = true;
            this.bbiMovil.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.bbiConfigurarMovil,
            this.FrmEnviarMovil,
            this.FrmLeeCargaMovil});
            this.bbiMovil.ImageOptions.SvgImage = global::DXApp.Properties.Resources.Calculator;
            this.bbiMovil.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.bbiMovil.Name = "bbiMovil";
            resources.ApplyResources(this.bbiMovil, "bbiMovil");
            this.bbiMovil.Click += new System.EventHandler(this.accordionControlElement6_Click);
            // 
            // bbiConfigurarMovil
            // 
            this.bbiConfigurarMovil.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiConfigurarMovil.Appearance.Normal.Font")));
            this.bbiConfigurarMovil.Appearance.Normal.Options.UseFont = true;
            this.bbiConfigurarMovil.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmGrupoMovil,
            this.FrmParametrizarMovil,
            this.FrmIDBase});
            this.bbiConfigurarMovil.Name = "bbiConfigurarMovil";
            resources.ApplyResources(this.bbiConfigurarMovil, "bbiConfigurarMovil");
            // 
            // FrmGrupoMovil
            // 
            this.FrmGrupoMovil.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGrupoMovil.Appearance.Normal.Font")));
            this.FrmGrupoMovil.Appearance.Normal.Options.UseFont = true;
            accordionContextButton10.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton10.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton10.Id = new Guid("0cfd52bb-d1f3-49d9-84d3-30e3e21455f5");
            accordionContextButton10.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage14")));
            accordionContextButton10.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton10.Name = "ANCLARGRUPOSMOVIL";
            accordionContextButton10.Tag = "ANCLARGRUPOSMOVIL";
            accordionContextButton10.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGrupoMovil.ContextButtons.Add(accordionContextButton10);

            this.FrmGrupoMovil.ImageOptions.SvgImage = global::DXApp.Properties.Resources.KeyboardSettings;
            this.FrmGrupoMovil.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGrupoMovil.Name = "FrmGrupoMovil";
            this.FrmGrupoMovil.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGrupoMovil, "FrmGrupoMovil");
            this.FrmGrupoMovil.Click += new System.EventHandler(this.bbiGestionGrupos_Click);
            // 
            // FrmParametrizarMovil
            // 
            this.FrmParametrizarMovil.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmParametrizarMovil.Appearance.Normal.Font")));
            this.FrmParametrizarMovil.Appearance.Normal.Options.UseFont = true;
            accordionContextButton11.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton11.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton11.Id = new Guid("612ee400-42b1-4d16-af21-ee0c3b252b4f");
            accordionContextButton11.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage15")));
            accordionContextButton11.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton11.Name = "ANCLARPARAMETRIZARMOVIL";
            accordionContextButton11.Tag = "ANCLARPARAMETRIZARMOVIL";
            accordionContextButton11.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmParametrizarMovil.ContextButtons.Add(accordionContextButton11);

            this.FrmParametrizarMovil.ImageOptions.SvgImage = global::DXApp.Properties.Resources.KeyboardSettings;
            this.FrmParametrizarMovil.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmParametrizarMovil.Name = "FrmParametrizarMovil";
            this.FrmParametrizarMovil.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmParametrizarMovil, "FrmParametrizarMovil");
            this.FrmParametrizarMovil.Click += new System.EventHandler(this.bbiParametrizarMovil_Click);
            // 
            // FrmIDBase
            // 
            this.FrmIDBase.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmIDBase.Appearance.Normal.Font")));
            this.FrmIDBase.Appearance.Normal.Options.UseFont = true;
            accordionContextButton12.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton12.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton12.Id = new Guid("c2940652-bf52-4aef-8e68-af0b4c87b841");
            accordionContextButton12.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage16")));
            accordionContextButton12.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton12.Name = "ANCLARIDBASE";
            accordionContextButton12.Tag = "ANCLARIDBASE";
            accordionContextButton12.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmIDBase.ContextButtons.Add(accordionContextButton12);

            this.FrmIDBase.ImageOptions.SvgImage = global::DXApp.Properties.Resources.AsteriskBadge12;
            this.FrmIDBase.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmIDBase.Name = "FrmIDBase";
            this.FrmIDBase.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmIDBase, "FrmIDBase");
            this.FrmIDBase.Click += new System.EventHandler(this.accordionControlElement6_Click_1);
            // 
            // FrmEnviarMovil
            // 
            this.FrmEnviarMovil.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmEnviarMovil.Appearance.Normal.Font")));
            this.FrmEnviarMovil.Appearance.Normal.Options.UseFont = true;
            accordionContextButton13.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton13.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton13.Id = new Guid("ab577894-329e-47c9-b45f-4b9f4caa7c50");
            accordionContextButton13.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage17")));
            accordionContextButton13.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton13.Name = "ANCLARENVIARMOVIL";
            accordionContextButton13.Tag = "ANCLARENVIARMOVIL";
            accordionContextButton13.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmEnviarMovil.ContextButtons.Add(accordionContextButton13);
            this.FrmEnviarMovil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmEnviarMovil.ImageOptions.SvgImage")));
            this.FrmEnviarMovil.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.FrmEnviarMovil.Name = "FrmEnviarMovil";
            this.FrmEnviarMovil.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmEnviarMovil, "FrmEnviarMovil");
            this.FrmEnviarMovil.Click += new System.EventHandler(this.bbiEnviarMovil_Click);
            // 
            // FrmLeeCargaMovil
            // 
            this.FrmLeeCargaMovil.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmLeeCargaMovil.Appearance.Normal.Font")));
            this.FrmLeeCargaMovil.Appearance.Normal.Options.UseFont = true;
            accordionContextButton14.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton14.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton14.Id = new Guid("b0ae9552-bc1a-48a2-bd63-f2b61390f77e");
            accordionContextButton14.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage18")));
            accordionContextButton14.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton14.Name = "ANCLARRECIBIRMOVIL";
            accordionContextButton14.Tag = "ANCLARRECIBIRMOVIL";
            accordionContextButton14.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmLeeCargaMovil.ContextButtons.Add(accordionContextButton14);
            this.FrmLeeCargaMovil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmLeeCargaMovil.ImageOptions.SvgImage")));
            this.FrmLeeCargaMovil.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.FrmLeeCargaMovil.Name = "FrmLeeCargaMovil";
            this.FrmLeeCargaMovil.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmLeeCargaMovil, "FrmLeeCargaMovil");
            this.FrmLeeCargaMovil.Click += new System.EventHandler(this.bbiRecibir_Click);
            // 
            // accordionControlElement28
            // 
            this.accordionControlElement28.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement28.Appearance.Default.Font")));
            this.accordionControlElement28.Appearance.Default.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("accordionControlElement28.Appearance.Default.FontStyleDelta")));
            this.accordionControlElement28.Appearance.Default.Options.UseFont = true;
            this.accordionControlElement28.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement28.Appearance.Normal.Font")));
            this.accordionControlElement28.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElement28.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmGestionPropietarios,
            this.FrmGestionPropietariosExterno,
            this.FrmGestionResponsables,
            this.FrmGestionUsuarios});
            this.accordionControlElement28.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElement28.ImageOptions.SvgImage")));
            this.accordionControlElement28.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.accordionControlElement28.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.accordionControlElement28.Name = "accordionControlElement28";
            resources.ApplyResources(this.accordionControlElement28, "accordionControlElement28");
            // 
            // FrmGestionPropietarios
            // 
            this.FrmGestionPropietarios.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionPropietarios.Appearance.Normal.Font")));
            this.FrmGestionPropietarios.Appearance.Normal.Options.UseFont = true;
            accordionContextButton15.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton15.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton15.Id = new System.Guid("8edf1633-6a38-45f5-aef4-75c263ce9b41");
            accordionContextButton15.ImageOptionsCollection.ItemNormal.SvgImage = global::DXApp.Properties.Resources.Pinned;
            accordionContextButton15.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton15.Name = "ANCLARPROPIETARIOS";
            accordionContextButton15.Tag = "ANCLARPROPIETARIOS";
            accordionContextButton15.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionPropietarios.ContextButtons.Add(accordionContextButton15);
            this.FrmGestionPropietarios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionPropietarios.ImageOptions.SvgImage")));
            this.FrmGestionPropietarios.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionPropietarios.Name = "FrmGestionPropietarios";
            this.FrmGestionPropietarios.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionPropietarios, "FrmGestionPropietarios");
            this.FrmGestionPropietarios.Click += new System.EventHandler(this.bbiConsultarPropietario_Click);
            // 
            // FrmGestionPropietariosExterno
            // 
            this.FrmGestionPropietariosExterno.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionPropietariosExterno.Appearance.Normal.Font")));
            this.FrmGestionPropietariosExterno.Appearance.Normal.Options.UseFont = true;
            accordionContextButton16.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton16.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton16.Id = new System.Guid("6fd4ba61-c8a7-4118-ac8f-ffe8de6625d7");
            accordionContextButton16.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            accordionContextButton16.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton16.Name = "ANCLARPROPIETARIOSEXTERNO";
            accordionContextButton16.Tag = "ANCLARPROPIETARIOSEXTERNO";
            accordionContextButton16.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionPropietariosExterno.ContextButtons.Add(accordionContextButton16);
            this.FrmGestionPropietariosExterno.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionPropietariosExterno.ImageOptions.SvgImage")));
            this.FrmGestionPropietariosExterno.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionPropietariosExterno.Name = "FrmGestionPropietariosExterno";
            this.FrmGestionPropietariosExterno.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionPropietariosExterno, "FrmGestionPropietariosExterno");
            this.FrmGestionPropietariosExterno.Click += new System.EventHandler(this.bbiConsultarPropietarioExterno_Click);
            // 
            // FrmGestionResponsables
            // 
            this.FrmGestionResponsables.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionResponsables.Appearance.Normal.Font")));
            this.FrmGestionResponsables.Appearance.Normal.Options.UseFont = true;
            accordionContextButton17.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton17.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton17.Id = new System.Guid("04327a28-0cf3-49b9-8506-eb9df28070b2");
            accordionContextButton17.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            accordionContextButton17.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton17.Name = "ANCLARRESPONSABLES";
            accordionContextButton17.Tag = "ANCLARRESPONSABLES";
            accordionContextButton17.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionResponsables.ContextButtons.Add(accordionContextButton17);
            this.FrmGestionResponsables.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionResponsables.ImageOptions.SvgImage")));
            this.FrmGestionResponsables.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionResponsables.Name = "FrmGestionResponsables";
            this.FrmGestionResponsables.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionResponsables, "FrmGestionResponsables");
            this.FrmGestionResponsables.Click += new System.EventHandler(this.bbiConsultarResponsable_Click);
            // 
            // FrmGestionUsuarios
            // 
            this.FrmGestionUsuarios.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionUsuarios.Appearance.Normal.Font")));
            this.FrmGestionUsuarios.Appearance.Normal.Options.UseFont = true;
            accordionContextButton18.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton18.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton18.Id = new System.Guid("7df4c96c-f6fd-4831-96d1-c4e1d108fb87");
            accordionContextButton18.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            accordionContextButton18.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton18.Name = "ANCLARUSUARIOS";
            accordionContextButton18.Tag = "ANCLARUSUARIOS";
            accordionContextButton18.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionUsuarios.ContextButtons.Add(accordionContextButton18);
            this.FrmGestionUsuarios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionUsuarios.ImageOptions.SvgImage")));
            this.FrmGestionUsuarios.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionUsuarios.Name = "FrmGestionUsuarios";
            this.FrmGestionUsuarios.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionUsuarios, "FrmGestionUsuarios");
            this.FrmGestionUsuarios.Click += new System.EventHandler(this.bbiConsultarUsuarios_Click);
            // 
            // bbiEstablecimientos
            // 
            this.bbiEstablecimientos.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstablecimientos.Appearance.Default.Font")));
            this.bbiEstablecimientos.Appearance.Default.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("bbiEstablecimientos.Appearance.Default.FontStyleDelta")));
            this.bbiEstablecimientos.Appearance.Default.Options.UseFont = true;
            this.bbiEstablecimientos.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bbiEstablecimientos.Appearance.Normal.Font")));
            this.bbiEstablecimientos.Appearance.Normal.Options.UseFont = true;
            this.bbiEstablecimientos.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmGestionEstablecimientos,
            this.FrmElegirEstablecimiento});
            this.bbiEstablecimientos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEstablecimientos.ImageOptions.SvgImage")));
            this.bbiEstablecimientos.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.bbiEstablecimientos.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.bbiEstablecimientos.Name = "bbiEstablecimientos";
            resources.ApplyResources(this.bbiEstablecimientos, "bbiEstablecimientos");
            this.bbiEstablecimientos.Click += new System.EventHandler(this.bbiEstablecimientos_Click);
            // 
            // FrmGestionEstablecimientos
            // 
            this.FrmGestionEstablecimientos.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionEstablecimientos.Appearance.Normal.Font")));
            this.FrmGestionEstablecimientos.Appearance.Normal.Options.UseFont = true;
            accordionContextButton19.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton19.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton19.Id = new Guid("fd87536e-497a-4f59-995c-e35131717c78");
            accordionContextButton19.ImageOptionsCollection.ItemNormal.SvgImage = global::DXApp.Properties.Resources.Pinned;
            accordionContextButton19.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton19.Name = "ANCLARESTABLECIMIENTO";
            accordionContextButton19.Tag = "ANCLARESTABLECIMIENTO";
            accordionContextButton19.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionEstablecimientos.ContextButtons.Add(accordionContextButton19);
            this.FrmGestionEstablecimientos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionEstablecimientos.ImageOptions.SvgImage")));
            this.FrmGestionEstablecimientos.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.FrmGestionEstablecimientos.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmGestionEstablecimientos.Name = "FrmGestionEstablecimientos";
            this.FrmGestionEstablecimientos.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.FrmGestionEstablecimientos.Tag = "ANCLARESTABLECIMIENTO";
            resources.ApplyResources(this.FrmGestionEstablecimientos, "FrmGestionEstablecimientos");
            this.FrmGestionEstablecimientos.Click += new System.EventHandler(this.bbiConsultarEstablecimiento_Click);
            // 
            // FrmElegirEstablecimiento
            // 
            this.FrmElegirEstablecimiento.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmElegirEstablecimiento.Appearance.Normal.Font")));
            this.FrmElegirEstablecimiento.Appearance.Normal.Options.UseFont = true;
            accordionContextButton20.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton20.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton20.Id = new System.Guid("740c6837-02bf-4be5-8b72-623a544e12e9");
            accordionContextButton20.ImageOptionsCollection.ItemNormal.SvgImage = global::DXApp.Properties.Resources.Pinned;
            accordionContextButton20.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton20.Name = "ANCLARCAMBIARESTABLECIMIENTO";
            accordionContextButton20.Tag = "ANCLARCAMBIARESTABLECIMIENTO";
            accordionContextButton20.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmElegirEstablecimiento.ContextButtons.Add(accordionContextButton20);
            this.FrmElegirEstablecimiento.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmElegirEstablecimiento.ImageOptions.SvgImage")));
            this.FrmElegirEstablecimiento.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.FrmElegirEstablecimiento.Name = "FrmElegirEstablecimiento";
            this.FrmElegirEstablecimiento.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmElegirEstablecimiento, "FrmElegirEstablecimiento");
            this.FrmElegirEstablecimiento.Click += new System.EventHandler(this.bbiCambiarEstablecimiento_Click);
            // 
            // FrmGestionToros
            // 
            this.FrmGestionToros.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionToros.Appearance.Default.Font")));
            this.FrmGestionToros.Appearance.Default.Options.UseFont = true;
            this.FrmGestionToros.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionToros.Appearance.Normal.Font")));
            this.FrmGestionToros.Appearance.Normal.Options.UseFont = true;
            accordionContextButton21.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton21.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton21.Id = new System.Guid("095c8d3b-5220-40a9-bb5f-d33c32ebf938");
            accordionContextButton21.ImageOptionsCollection.ItemNormal.SvgImage = global::DXApp.Properties.Resources.Pinned;
            accordionContextButton21.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton21.Name = "ANCLARTOROS";
            accordionContextButton21.Tag = "ANCLARTOROS";
            accordionContextButton21.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionToros.ContextButtons.Add(accordionContextButton21);
            this.FrmGestionToros.Expanded = true;
            this.FrmGestionToros.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionToros.ImageOptions.SvgImage")));
            this.FrmGestionToros.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.FrmGestionToros.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.FrmGestionToros.Name = "FrmGestionToros";
            this.FrmGestionToros.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionToros, "FrmGestionToros");
            this.FrmGestionToros.Click += new System.EventHandler(this.bbiConsultarToro_Click);
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.accordionControl1.DistanceBetweenRootGroups = 5;
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement5,
            this.accordionControlElement2,
            this.acePerfil,
            this.accCambiarBase,
            this.aceSalirDelSistema});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.OptionsMinimizing.State = DevExpress.XtraBars.Navigation.AccordionControlState.Normal;
            this.accordionControl1.RootDisplayMode = DevExpress.XtraBars.Navigation.AccordionControlRootDisplayMode.Footer;
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl1.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.accordionControl1_ContextButtonClick);
            // 
            // accordionControlElement5
            // 
            this.accordionControlElement5.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmGestionAnimales,
            this.FrmGestionToros,
            this.FrmGestionPoblaciones,
            this.accordionControlElement4,
            this.bbiEstablecimientos,
            this.accordionControlElement28,
            this.FrmGestionCargas,
            this.accordionControlElement8,
            this.bbiTableros,
            this.accordionControlElement12,
            this.bbiMovil});
            this.accordionControlElement5.Expanded = true;
            this.accordionControlElement5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElement5.ImageOptions.SvgImage")));
            this.accordionControlElement5.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.accordionControlElement5.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.accordionControlElement5.Name = "accordionControlElement5";
            resources.ApplyResources(this.accordionControlElement5, "accordionControlElement5");
            // 
            // FrmGestionAnimales
            // 
            this.FrmGestionAnimales.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionAnimales.Appearance.Default.Font")));
            this.FrmGestionAnimales.Appearance.Default.Options.UseFont = true;
            this.FrmGestionAnimales.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionAnimales.Appearance.Normal.Font")));
            this.FrmGestionAnimales.Appearance.Normal.Options.UseFont = true;
            accordionContextButton22.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton22.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton22.AppearanceNormal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            accordionContextButton22.AppearanceNormal.Options.UseFont = true;
            accordionContextButton22.Id = new System.Guid("2c9b880e-b419-4df7-8a3d-36052307aecf");
            accordionContextButton22.ImageOptionsCollection.ItemNormal.SvgImage = global::DXApp.Properties.Resources.Pinned;
            accordionContextButton22.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton22.Name = "anclarAnimales";
            resources.ApplyResources(toolTipItem1, "toolTipItem1");
            superToolTip1.Items.Add(toolTipItem1);
            accordionContextButton22.SuperTip = superToolTip1;
            accordionContextButton22.Tag = "ANCLARANIMALES";
            accordionContextButton22.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionAnimales.ContextButtons.Add(accordionContextButton22);
            this.FrmGestionAnimales.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionAnimales.ImageOptions.SvgImage")));
            this.FrmGestionAnimales.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.FrmGestionAnimales.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.FrmGestionAnimales.Name = "FrmGestionAnimales";
            this.FrmGestionAnimales.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionAnimales, "FrmGestionAnimales");
            this.FrmGestionAnimales.Tag = "";
            this.FrmGestionAnimales.Click += new System.EventHandler(this.bbiConsultarAnimales_Click);
            // 
            // FrmGestionPoblaciones
            // 
            this.FrmGestionPoblaciones.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionPoblaciones.Appearance.Default.Font")));
            this.FrmGestionPoblaciones.Appearance.Default.Options.UseFont = true;
            this.FrmGestionPoblaciones.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionPoblaciones.Appearance.Normal.Font")));
            this.FrmGestionPoblaciones.Appearance.Normal.Options.UseFont = true;
            accordionContextButton23.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton23.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton23.Id = new System.Guid("dc1cea05-fd55-4ace-a02f-862764e0e3da");
            accordionContextButton23.ImageOptionsCollection.ItemNormal.SvgImage = global::DXApp.Properties.Resources.Pinned;
            accordionContextButton23.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton23.Name = "ANCLARPOBLACIONES";
            accordionContextButton23.Tag = "ANCLARPOBLACIONES";
            accordionContextButton23.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionPoblaciones.ContextButtons.Add(accordionContextButton23);
            this.FrmGestionPoblaciones.Expanded = true;
            this.FrmGestionPoblaciones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionPoblaciones.ImageOptions.SvgImage")));
            this.FrmGestionPoblaciones.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.FrmGestionPoblaciones.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.FrmGestionPoblaciones.Name = "FrmGestionPoblaciones";
            this.FrmGestionPoblaciones.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionPoblaciones, "FrmGestionPoblaciones");
            this.FrmGestionPoblaciones.Click += new System.EventHandler(this.bbiConsultaPoblacion_Click);
            // 
            // accordionControlElement4
            // 
            this.accordionControlElement4.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement4.Appearance.Default.Font")));
            this.accordionControlElement4.Appearance.Default.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("accordionControlElement4.Appearance.Default.FontStyleDelta")));
            this.accordionControlElement4.Appearance.Default.Options.UseFont = true;
            this.accordionControlElement4.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElement4.Appearance.Normal.Font")));
            this.accordionControlElement4.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElement4.Expanded = true;
            this.accordionControlElement4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElement4.ImageOptions.SvgImage")));
            this.accordionControlElement4.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.accordionControlElement4.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.accordionControlElement4.Name = "accordionControlElement4";
            this.accordionControlElement4.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElement4, "accordionControlElement4");
            this.accordionControlElement4.Visible = false;
            this.accordionControlElement4.Click += new System.EventHandler(this.bbiCampanias_Click);
            // 
            // FrmGestionCargas
            // 
            this.FrmGestionCargas.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionCargas.Appearance.Default.Font")));
            this.FrmGestionCargas.Appearance.Default.Options.UseFont = true;
            this.FrmGestionCargas.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FrmGestionCargas.Appearance.Normal.Font")));
            this.FrmGestionCargas.Appearance.Normal.Options.UseFont = true;
            accordionContextButton24.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton24.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton24.Id = new System.Guid("079fb6b2-e065-4213-b5c9-2593b9577519");
            accordionContextButton24.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            accordionContextButton24.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(11, 11);
            accordionContextButton24.Name = "ANCLARCARGAS";
            accordionContextButton24.Tag = "ANCLARCARGAS";
            accordionContextButton24.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.FrmGestionCargas.ContextButtons.Add(accordionContextButton24);
            this.FrmGestionCargas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmGestionCargas.ImageOptions.SvgImage")));
            this.FrmGestionCargas.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.FrmGestionCargas.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.FrmGestionCargas.Name = "FrmGestionCargas";
            this.FrmGestionCargas.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.FrmGestionCargas, "FrmGestionCargas");
            this.FrmGestionCargas.Click += new System.EventHandler(this.bbiConsultarCarga_Click);
            // 
            // acePerfil
            // 
            this.acePerfil.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceEditarPerfil,
            this.aceCambiarContraseña,
            this.aceElegirTema});
            this.acePerfil.Expanded = true;
            this.acePerfil.ImageOptions.SvgImage = global::DXApp.Properties.Resources.People1;
            this.acePerfil.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.acePerfil.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.acePerfil.Name = "acePerfil";
            resources.ApplyResources(this.acePerfil, "acePerfil");
            // 
            // aceEditarPerfil
            // 
            this.aceEditarPerfil.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("aceEditarPerfil.Appearance.Normal.Font")));
            this.aceEditarPerfil.Appearance.Normal.Options.UseFont = true;
            this.aceEditarPerfil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceEditarPerfil.ImageOptions.SvgImage")));
            this.aceEditarPerfil.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.aceEditarPerfil.Name = "aceEditarPerfil";
            this.aceEditarPerfil.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceEditarPerfil, "aceEditarPerfil");
            this.aceEditarPerfil.Click += new System.EventHandler(this.aceEditarPerfil_Click);
            // 
            // aceCambiarContraseña
            // 
            this.aceCambiarContraseña.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("aceCambiarContraseña.Appearance.Normal.Font")));
            this.aceCambiarContraseña.Appearance.Normal.Options.UseFont = true;
            this.aceCambiarContraseña.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCambiarContraseña.ImageOptions.SvgImage")));
            this.aceCambiarContraseña.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.aceCambiarContraseña.Name = "aceCambiarContraseña";
            this.aceCambiarContraseña.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceCambiarContraseña, "aceCambiarContraseña");
            this.aceCambiarContraseña.Click += new System.EventHandler(this.aceCambiarContraseña_Click);
            // 
            // aceElegirTema
            // 
            this.aceElegirTema.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("aceElegirTema.Appearance.Normal.Font")));
            this.aceElegirTema.Appearance.Normal.Options.UseFont = true;
            this.aceElegirTema.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceElegirTema.ImageOptions.SvgImage")));
            this.aceElegirTema.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.aceElegirTema.Name = "aceElegirTema";
            this.aceElegirTema.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceElegirTema, "aceElegirTema");
            this.aceElegirTema.Visible = false;
            this.aceElegirTema.Click += new System.EventHandler(this.aceElegirTema_Click);
            // 
            // accCambiarBase
            // 
            this.accCambiarBase.ImageOptions.SvgImage = global::DXApp.Properties.Resources.changedatasourcepivottable3;
            this.accCambiarBase.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.accCambiarBase.Name = "accCambiarBase";
            this.accCambiarBase.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accCambiarBase, "accCambiarBase");
            this.accCambiarBase.Click += new System.EventHandler(this.accCambiarBase_Click);
            // 
            // aceSalirDelSistema
            // 
            this.aceSalirDelSistema.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSalirDelSistema.ImageOptions.SvgImage")));
            this.aceSalirDelSistema.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.aceSalirDelSistema.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.aceSalirDelSistema.Name = "aceSalirDelSistema";
            this.aceSalirDelSistema.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceSalirDelSistema, "aceSalirDelSistema");
            this.aceSalirDelSistema.Click += new System.EventHandler(this.aceSalirDelSistema_Click);
            // 
            // barStaticItem5
            // 
            resources.ApplyResources(this.barStaticItem5, "barStaticItem5");
            this.barStaticItem5.Id = 1;
            this.barStaticItem5.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStaticItem5.ItemAppearance.Normal.Font")));
            this.barStaticItem5.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("CRIAR-iconos_animal", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-iconos_animal"))));
            this.svgImageCollection1.Add("CRIAR-iconos_toro", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-iconos_toro"))));
            this.svgImageCollection1.Add("CRIAR-iconos_poblacion", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-iconos_poblacion"))));
            this.svgImageCollection1.Add("CRIAR-iconos_esablecimiento", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-iconos_esablecimiento"))));
            this.svgImageCollection1.Add("CRIAR-iconos_carga", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-iconos_carga"))));
            this.svgImageCollection1.Add("CRIAR-icono_Pesada", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-icono_Pesada"))));
            this.svgImageCollection1.Add("CRIAR-icono_Servicio", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-icono_Servicio"))));
            this.svgImageCollection1.Add("CRIAR-icono_Parto", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-icono_Parto"))));
            this.svgImageCollection1.Add("CRIAR-icono_cut", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-icono_cut"))));
            this.svgImageCollection1.Add("del", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.del"))));
            this.svgImageCollection1.Add("propietario", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.propietario"))));
            this.svgImageCollection1.Add("propietarioexterno", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.propietarioexterno"))));
            this.svgImageCollection1.Add("responsable", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.responsable"))));
            this.svgImageCollection1.Add("usuario", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.usuario"))));
            this.svgImageCollection1.Add("diagnostico", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.diagnostico"))));
            this.svgImageCollection1.Add("medicamento", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.medicamento"))));
            this.svgImageCollection1.Add("motivodescarte", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.motivodescarte"))));
            this.svgImageCollection1.Add("accion", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.accion"))));
            this.svgImageCollection1.Add("parametrizarmovil", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.parametrizarmovil"))));
            this.svgImageCollection1.Add("idbase", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.idbase"))));
            this.svgImageCollection1.Add("lote", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.lote"))));
            this.svgImageCollection1.Add("grupomovil", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.grupomovil"))));
            this.svgImageCollection1.Add("enviarmovil", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.enviarmovil"))));
            this.svgImageCollection1.Add("recibirmovil", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.recibirmovil"))));
            this.svgImageCollection1.Add("partoproyectado", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.partoproyectado"))));
            this.svgImageCollection1.Add("cambiarestablecimiento", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.cambiarestablecimiento"))));
            this.svgImageCollection1.Add("CRIAR-_cambio-estab", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_cambio-estab"))));
            this.svgImageCollection1.Add("CRIAR-_cambio-lote", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_cambio-lote"))));
            this.svgImageCollection1.Add("CRIAR-_cambio-carav", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_cambio-carav"))));
            this.svgImageCollection1.Add("CRIAR-_Castracion", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Castracion"))));
            this.svgImageCollection1.Add("CRIAR-_accion seguir", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_accion seguir"))));
            this.svgImageCollection1.Add("CRIAR-_Clinica", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Clinica"))));
            this.svgImageCollection1.Add("CRIAR-iconos_animales", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-iconos_animales"))));
            this.svgImageCollection1.Add("CRIAR-_Descarte", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Descarte"))));
            this.svgImageCollection1.Add("CRIAR-_Destete", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Destete"))));
            this.svgImageCollection1.Add("CRIAR-_Desparacit", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Desparacit"))));
            this.svgImageCollection1.Add("CRIAR-_Pat-podal", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Pat-podal"))));
            this.svgImageCollection1.Add("CRIAR-_Profilaxis", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Profilaxis"))));
            this.svgImageCollection1.Add("CRIAR-_Suplementos", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Suplementos"))));
            this.svgImageCollection1.Add("CRIAR-_Pat-ubre", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Pat-ubre"))));
            this.svgImageCollection1.Add("CRIAR-_Tacto", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR-_Tacto"))));
            this.svgImageCollection1.Add("CRIAR_Abortos", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.CRIAR_Abortos"))));
            // 
            // FrmMain
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
            this.BackgroundImageStore = global::DXApp.Properties.Resources.CRIAR_logo2b_transp;
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.accordionControl1);
            this.IconOptions.ShowIcon = false;
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.NavigationControl = this.accordionControl1;
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
