namespace DXApp.Forms.GestionToros
{
    public partial class FrmCRUDToro : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDToro));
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
            this.bbiPasarANoUtilidado = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBuscarToro = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgExportar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgIndicadores = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.lcgIndicadores = new DevExpress.XtraLayout.LayoutControlGroup();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.npGeneral = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.teHBA = new DevExpress.XtraEditors.TextEdit();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.teHerdBook = new DevExpress.XtraEditors.TextEdit();
            this.teApodo = new DevExpress.XtraEditors.TextEdit();
            this.deNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.sleRaza = new DevExpress.XtraEditors.LookUpEdit();
            this.teMadre = new DevExpress.XtraEditors.TextEdit();
            this.tePadre = new DevExpress.XtraEditors.TextEdit();
            this.slePropietario = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleLotes = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHBA = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcinumeroHerdBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNacimiento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRaza = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPropietario = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPropietario = new DevExpress.XtraLayout.LayoutControlItem();
            this.slEdad = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lcgPadres = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMadre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.slCUT = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ucFichaTecnicaToro = new DXApp.Forms.UserControl.UCFichaTecnicaToro();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.ucGenealogia = new DXApp.Forms.UserControl.UCGenealogia();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.peImagen = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgImagen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.npDescendencia = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ucIndicadoresToros = new DXApp.Forms.UserControl.UCIndicadoresToros();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpEventos = new System.Windows.Forms.TableLayoutPanel();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl5 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpMovimientos = new System.Windows.Forms.TableLayoutPanel();
            this.navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl6 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpPesadas = new System.Windows.Forms.TableLayoutPanel();
            this.navigationPage5 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.xtraScrollableControl7 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpAcciones = new System.Windows.Forms.TableLayoutPanel();
            this.officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();

            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgIndicadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.npGeneral.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHBA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHerdBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teApodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHBA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcinumeroHerdBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRaza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPropietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPadres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slCUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peImagen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.npDescendencia.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.navigationPage2.SuspendLayout();
            this.xtraScrollableControl4.SuspendLayout();
            this.navigationPage3.SuspendLayout();
            this.xtraScrollableControl5.SuspendLayout();
            this.navigationPage4.SuspendLayout();
            this.xtraScrollableControl6.SuspendLayout();
            this.navigationPage5.SuspendLayout();
            this.xtraScrollableControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar1)).BeginInit();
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
            this.barButtonItem2,
            this.bbiActualizarIndicadores,
            this.bbiImprimir,
            this.bbiPasarANoUtilidado,
            this.bbiBuscarToro});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 14;
            this.ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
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
            // bbiPasarANoUtilidado
            // 
            this.bbiPasarANoUtilidado.Caption = "Pasar a Toro";
            this.bbiPasarANoUtilidado.Id = 12;
            this.bbiPasarANoUtilidado.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiPasarANoUtilidado.ImageOptions.SvgImage")));
            this.bbiPasarANoUtilidado.Name = "bbiPasarANoUtilidado";
            this.bbiPasarANoUtilidado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPasarANoUtilidado_ItemClick);
            // 
            // bbiBuscarToro
            // 
            this.bbiBuscarToro.Caption = "Buscar Reproductor";
            this.bbiBuscarToro.Edit = this.repositoryItemTextEdit1;
            this.bbiBuscarToro.EditWidth = 150;
            this.bbiBuscarToro.Id = 13;
            this.bbiBuscarToro.ImageOptions.SvgImage = global::DXApp.Properties.Resources.actions_zoom7;
            this.bbiBuscarToro.ItemAppearance.Normal.Font = new System.Drawing.Font("Lato", 12F);
            this.bbiBuscarToro.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiBuscarToro.Name = "bbiBuscarToro";
            this.bbiBuscarToro.EditValueChanged += new System.EventHandler(this.bbiBuscarToro_EditValueChanged);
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
            this.rpgInicio.ItemLinks.Add(this.bbiPasarANoUtilidado);
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Inicio";
            // 
            // rpgExportar
            // 
            this.rpgExportar.ItemLinks.Add(this.bbiExportarPDF, true);
            this.rpgExportar.Name = "rpgExportar";
            this.rpgExportar.Text = "Exportar";
            this.rpgExportar.Visible = false;
            // 
            // rpgIndicadores
            // 
            this.rpgIndicadores.ItemLinks.Add(this.bbiActualizarIndicadores);
            this.rpgIndicadores.Name = "rpgIndicadores";
            this.rpgIndicadores.Text = "Indicadores";
            this.rpgIndicadores.Visible = false;
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbNuevoSalir);
            this.rgpSalir.Name = "rgpSalir";
            this.rgpSalir.Text = "Cerrar";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiBuscarToro);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // lcgIndicadores
            // 
            this.lcgIndicadores.Location = new System.Drawing.Point(0, 293);
            this.lcgIndicadores.Name = "lcgIndicadores";
            this.lcgIndicadores.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 9, 9);
            this.lcgIndicadores.Size = new System.Drawing.Size(1026, 936);
            this.lcgIndicadores.Text = "Indicadores Generales del Establecimiento";
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.npGeneral);
            this.navigationPane1.Controls.Add(this.npDescendencia);
            this.navigationPane1.Controls.Add(this.navigationPage1);
            this.navigationPane1.Controls.Add(this.navigationPage2);
            this.navigationPane1.Controls.Add(this.navigationPage3);
            this.navigationPane1.Controls.Add(this.navigationPage4);
            this.navigationPane1.Controls.Add(this.navigationPage5);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPane1.Font = new System.Drawing.Font("Lato", 10F);
            this.navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationPane1.Location = new System.Drawing.Point(3, 3);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Lato", 1F);
            this.navigationPane1.PageProperties.AppearanceCaption.Options.UseFont = true;
            this.navigationPane1.PageProperties.ShowCollapseButton = false;
            this.navigationPane1.PageProperties.ShowExpandButton = false;
            this.navigationPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npGeneral,
            this.npDescendencia,
            this.navigationPage1,
            this.navigationPage2,
            this.navigationPage3,
            this.navigationPage4,
            this.navigationPage5});
            this.navigationPane1.RegularSize = new System.Drawing.Size(877, 388);
            this.navigationPane1.SelectedPage = this.npGeneral;
            this.navigationPane1.Size = new System.Drawing.Size(877, 388);
            this.navigationPane1.TabIndex = 27;
            this.navigationPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationPane1_SelectedPageChanged);
            // 
            // npGeneral
            // 
            this.npGeneral.Caption = "General";
            this.npGeneral.Controls.Add(this.xtraScrollableControl1);
            this.npGeneral.Name = "npGeneral";
            this.npGeneral.Size = new System.Drawing.Size(830, 341);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(830, 341);
            this.xtraScrollableControl1.TabIndex = 25;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lcUnico, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.layoutControl1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucGenealogia, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.layoutControl2, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.MaximumSize = new System.Drawing.Size(0, 870);
            this.tableLayoutPanel2.MinimumSize = new System.Drawing.Size(0, 500);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 228F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(813, 720);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // teNombre
            // 
            this.teNombre.EditValue = "";
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(134, 33);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNombre.Properties.UseReadOnlyAppearance = false;
            this.teNombre.Size = new System.Drawing.Size(259, 22);
            this.teNombre.StyleController = this.lcUnico;
            this.teNombre.TabIndex = 0;
            this.teNombre.Enter += new System.EventHandler(this.teNombre_Enter);
            this.teNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teNombre_KeyDown);
            this.teNombre.Leave += new System.EventHandler(this.teNombre_Leave);
            // 
            // teHBA
            // 
            this.teHBA.EnterMoveNextControl = true;
            this.teHBA.Location = new System.Drawing.Point(134, 89);
            this.teHBA.MenuManager = this.ribbonControl1;
            this.teHBA.Name = "teHBA";
            this.teHBA.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teHBA.Properties.Appearance.Options.UseFont = true;
            this.teHBA.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teHBA.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teHBA.Size = new System.Drawing.Size(259, 22);
            this.teHBA.StyleController = this.lcUnico;
            this.teHBA.TabIndex = 20;
            this.teHBA.Enter += new System.EventHandler(this.teHBA_Enter);
            this.teHBA.Leave += new System.EventHandler(this.teHBA_Leave);
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.Location = new System.Drawing.Point(134, 7);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Size = new System.Drawing.Size(99, 22);
            this.teRP.StyleController = this.lcUnico;
            this.teRP.TabIndex = 3;
            this.teRP.Enter += new System.EventHandler(this.teRP_Enter);
            this.teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyDown);
            this.teRP.Leave += new System.EventHandler(this.teRP_Leave);
            // 
            // teHerdBook
            // 
            this.teHerdBook.EditValue = "";
            this.teHerdBook.EnterMoveNextControl = true;
            this.teHerdBook.Location = new System.Drawing.Point(134, 115);
            this.teHerdBook.Name = "teHerdBook";
            this.teHerdBook.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teHerdBook.Properties.Appearance.Options.UseFont = true;
            this.teHerdBook.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teHerdBook.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teHerdBook.Size = new System.Drawing.Size(259, 22);
            this.teHerdBook.StyleController = this.lcUnico;
            this.teHerdBook.TabIndex = 2;
            this.teHerdBook.Enter += new System.EventHandler(this.teHerdBook_Enter);
            this.teHerdBook.Leave += new System.EventHandler(this.teHerdBook_Leave);
            // 
            // teApodo
            // 
            this.teApodo.EnterMoveNextControl = true;
            this.teApodo.Location = new System.Drawing.Point(134, 63);
            this.teApodo.MenuManager = this.ribbonControl1;
            this.teApodo.Name = "teApodo";
            this.teApodo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teApodo.Properties.Appearance.Options.UseFont = true;
            this.teApodo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teApodo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teApodo.Size = new System.Drawing.Size(259, 22);
            this.teApodo.StyleController = this.lcUnico;
            this.teApodo.TabIndex = 22;
            this.teApodo.Enter += new System.EventHandler(this.teApodo_Enter);
            this.teApodo.Leave += new System.EventHandler(this.teApodo_Leave);
            // 
            // deNacimiento
            // 
            this.deNacimiento.EditValue = null;
            this.deNacimiento.EnterMoveNextControl = true;
            this.deNacimiento.Location = new System.Drawing.Point(134, 171);
            this.deNacimiento.MenuManager = this.ribbonControl1;
            this.deNacimiento.Name = "deNacimiento";
            this.deNacimiento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deNacimiento.Properties.Appearance.Options.UseFont = true;
            this.deNacimiento.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deNacimiento.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deNacimiento.Properties.MaskSettings.Set("mask", "d");
            this.deNacimiento.Size = new System.Drawing.Size(259, 22);
            this.deNacimiento.StyleController = this.lcUnico;
            this.deNacimiento.TabIndex = 30;
            this.deNacimiento.EditValueChanged += new System.EventHandler(this.deNacimiento_EditValueChanged);
            this.deNacimiento.Enter += new System.EventHandler(this.deNacimiento_Enter);
            this.deNacimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deNacimiento_KeyDown);
            this.deNacimiento.Leave += new System.EventHandler(this.deNacimiento_Leave);
            // 
            // sleRaza
            // 
            this.sleRaza.EnterMoveNextControl = true;
            this.sleRaza.Location = new System.Drawing.Point(134, 145);
            this.sleRaza.MenuManager = this.ribbonControl1;
            this.sleRaza.Name = "sleRaza";
            this.sleRaza.Properties.AllowMouseWheel = false;
            this.sleRaza.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRaza.Properties.Appearance.Options.UseFont = true;
            this.sleRaza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleRaza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleRaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRaza.Properties.NullText = "";
            this.sleRaza.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleRaza.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRaza_Properties_ButtonClick);
            this.sleRaza.Size = new System.Drawing.Size(259, 22);
            this.sleRaza.StyleController = this.lcUnico;
            this.sleRaza.TabIndex = 45;
            this.sleRaza.Enter += new System.EventHandler(this.teRaza_Enter);
            this.sleRaza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRaza_KeyUp);
            this.sleRaza.Leave += new System.EventHandler(this.teRaza_Leave);
            // 
            // teMadre
            // 
            this.teMadre.EnterMoveNextControl = true;
            this.teMadre.Location = new System.Drawing.Point(134, 243);
            this.teMadre.MenuManager = this.ribbonControl1;
            this.teMadre.Name = "teMadre";
            this.teMadre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teMadre.Properties.Appearance.Options.UseFont = true;
            this.teMadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teMadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teMadre.Size = new System.Drawing.Size(259, 22);
            this.teMadre.StyleController = this.lcUnico;
            this.teMadre.TabIndex = 36;
            this.teMadre.Enter += new System.EventHandler(this.teMadre_Enter);
            this.teMadre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teMadre_KeyDown);
            this.teMadre.Leave += new System.EventHandler(this.teMadre_Leave);
            // 
            // tePadre
            // 
            this.tePadre.EnterMoveNextControl = true;
            this.tePadre.Location = new System.Drawing.Point(134, 269);
            this.tePadre.MenuManager = this.ribbonControl1;
            this.tePadre.Name = "tePadre";
            this.tePadre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.tePadre.Properties.Appearance.Options.UseFont = true;
            this.tePadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.tePadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePadre.Properties.DisplayFormat.FormatString = "d";
            this.tePadre.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tePadre.Properties.EditFormat.FormatString = "d";
            this.tePadre.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tePadre.Size = new System.Drawing.Size(259, 22);
            this.tePadre.StyleController = this.lcUnico;
            this.tePadre.TabIndex = 37;
            this.tePadre.Enter += new System.EventHandler(this.tePadre_Enter);
            this.tePadre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tePadre_KeyDown);
            this.tePadre.Leave += new System.EventHandler(this.tePadre_Leave);
            // 
            // slePropietario
            // 
            this.slePropietario.EnterMoveNextControl = true;
            this.slePropietario.Location = new System.Drawing.Point(134, 217);
            this.slePropietario.MenuManager = this.ribbonControl1;
            this.slePropietario.Name = "slePropietario";
            this.slePropietario.Properties.AllowMouseWheel = false;
            this.slePropietario.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePropietario.Properties.Appearance.Options.UseFont = true;
            this.slePropietario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.slePropietario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slePropietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePropietario.Properties.NullText = "";
            this.slePropietario.Properties.PopupView = this.searchLookUpEdit1View;
            this.slePropietario.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCapitalizacion_Properties_ButtonClick);
            this.slePropietario.Size = new System.Drawing.Size(259, 22);
            this.slePropietario.StyleController = this.lcUnico;
            this.slePropietario.TabIndex = 47;
            this.slePropietario.Enter += new System.EventHandler(this.slePropietario_Enter);
            this.slePropietario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.slePropietario_KeyDown);
            this.slePropietario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePropietario_KeyUp);
            this.slePropietario.Leave += new System.EventHandler(this.slePropietario_Leave);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleLotes
            // 
            this.sleLotes.EnterMoveNextControl = true;
            this.sleLotes.Location = new System.Drawing.Point(136, 297);
            this.sleLotes.Name = "sleLotes";
            this.sleLotes.Properties.AllowMouseWheel = false;
            this.sleLotes.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleLotes.Properties.Appearance.Options.UseFont = true;
            this.sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLotes.Properties.NullText = "";
            this.sleLotes.Properties.PopupView = this.gridView2;
            this.sleLotes.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLote_Properties_ButtonClick);
            this.sleLotes.Size = new System.Drawing.Size(255, 22);
            this.sleLotes.StyleController = this.lcUnico;
            this.sleLotes.TabIndex = 80;
            this.sleLotes.Enter += new System.EventHandler(this.meLotes_Enter);
            this.sleLotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleLotes_KeyDown);
            this.sleLotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLotes_KeyUp);
            this.sleLotes.Leave += new System.EventHandler(this.meLotes_Leave);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(7, 344);
            this.meNotas.Name = "meNotas";
            this.meNotas.Size = new System.Drawing.Size(386, 135);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 48;
            this.meNotas.Enter += new System.EventHandler(this.meNotas_Enter);
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            this.meNotas.Leave += new System.EventHandler(this.meNotas_Enter);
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
            this.lciNombre,
            this.lciHBA,
            this.lcinumeroHerdBook,
            this.lciApodo,
            this.lciNacimiento,
            this.lciRaza,
            this.lcgPropietario,
            this.lcgPadres,
            this.lciRP,
            this.slCUT,
            this.lciNotas,
            this.lciLote});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(400, 486);
            this.Root.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AllowHtmlStringInCaption = true;
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.CustomizationFormText = "teNombre";
            this.lciNombre.Location = new System.Drawing.Point(0, 26);
            this.lciNombre.MaxSize = new System.Drawing.Size(0, 30);
            this.lciNombre.MinSize = new System.Drawing.Size(157, 26);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(390, 30);
            this.lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNombre.Text = "Nombre:";
            this.lciNombre.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciHBA
            // 
            this.lciHBA.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciHBA.AppearanceItemCaption.Options.UseFont = true;
            this.lciHBA.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciHBA.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciHBA.Control = this.teHBA;
            this.lciHBA.Location = new System.Drawing.Point(0, 82);
            this.lciHBA.Name = "lciHBA";
            this.lciHBA.Size = new System.Drawing.Size(390, 26);
            this.lciHBA.Text = "H.B.A:";
            this.lciHBA.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lcinumeroHerdBook
            // 
            this.lcinumeroHerdBook.AllowHtmlStringInCaption = true;
            this.lcinumeroHerdBook.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lcinumeroHerdBook.AppearanceItemCaption.Options.UseFont = true;
            this.lcinumeroHerdBook.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcinumeroHerdBook.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcinumeroHerdBook.Control = this.teHerdBook;
            this.lcinumeroHerdBook.Location = new System.Drawing.Point(0, 108);
            this.lcinumeroHerdBook.MaxSize = new System.Drawing.Size(0, 30);
            this.lcinumeroHerdBook.MinSize = new System.Drawing.Size(102, 26);
            this.lcinumeroHerdBook.Name = "lcinumeroHerdBook";
            this.lcinumeroHerdBook.Size = new System.Drawing.Size(390, 30);
            this.lcinumeroHerdBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcinumeroHerdBook.Text = "NAAB:";
            this.lcinumeroHerdBook.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcinumeroHerdBook.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciApodo
            // 
            this.lciApodo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciApodo.AppearanceItemCaption.Options.UseFont = true;
            this.lciApodo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciApodo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciApodo.Control = this.teApodo;
            this.lciApodo.CustomizationFormText = "RENSPA";
            this.lciApodo.Location = new System.Drawing.Point(0, 56);
            this.lciApodo.Name = "lciApodo";
            this.lciApodo.Size = new System.Drawing.Size(390, 26);
            this.lciApodo.Text = "Apodo:";
            this.lciApodo.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciNacimiento
            // 
            this.lciNacimiento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacimiento.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacimiento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNacimiento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNacimiento.Control = this.deNacimiento;
            this.lciNacimiento.Location = new System.Drawing.Point(0, 164);
            this.lciNacimiento.Name = "lciNacimiento";
            this.lciNacimiento.Size = new System.Drawing.Size(390, 26);
            this.lciNacimiento.Text = "Fecha Nacimiento:";
            this.lciNacimiento.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciRaza
            // 
            this.lciRaza.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRaza.AppearanceItemCaption.Options.UseFont = true;
            this.lciRaza.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRaza.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRaza.Control = this.sleRaza;
            this.lciRaza.Location = new System.Drawing.Point(0, 138);
            this.lciRaza.Name = "lciRaza";
            this.lciRaza.Size = new System.Drawing.Size(390, 26);
            this.lciRaza.Text = "Raza Predominante:";
            this.lciRaza.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lcgPropietario
            // 
            this.lcgPropietario.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.lcgPropietario.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.lcgPropietario.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgPropietario.AppearanceGroup.Options.UseFont = true;
            this.lcgPropietario.ExpandOnDoubleClick = true;
            this.lcgPropietario.GroupBordersVisible = false;
            this.lcgPropietario.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgPropietario.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPropietario,
            this.slEdad});
            this.lcgPropietario.Location = new System.Drawing.Point(0, 190);
            this.lcgPropietario.Name = "lcgPropietario";
            this.lcgPropietario.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgPropietario.Size = new System.Drawing.Size(390, 46);
            this.lcgPropietario.Text = "Propietario";
            // 
            // lciPropietario
            // 
            this.lciPropietario.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPropietario.AppearanceItemCaption.Options.UseFont = true;
            this.lciPropietario.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPropietario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPropietario.Control = this.slePropietario;
            this.lciPropietario.Location = new System.Drawing.Point(0, 20);
            this.lciPropietario.Name = "lciPropietario";
            this.lciPropietario.Size = new System.Drawing.Size(390, 26);
            this.lciPropietario.Text = "Propietario:";
            this.lciPropietario.TextSize = new System.Drawing.Size(115, 16);
            // 
            // slEdad
            // 
            this.slEdad.AllowHotTrack = false;
            this.slEdad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.slEdad.AppearanceItemCaption.Options.UseFont = true;
            this.slEdad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.slEdad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.slEdad.Location = new System.Drawing.Point(0, 0);
            this.slEdad.Name = "slEdad";
            this.slEdad.Size = new System.Drawing.Size(390, 20);
            this.slEdad.Text = "Edad:";
            this.slEdad.TextSize = new System.Drawing.Size(115, 16);
            this.slEdad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcgPadres
            // 
            this.lcgPadres.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.lcgPadres.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.lcgPadres.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgPadres.AppearanceGroup.Options.UseFont = true;
            this.lcgPadres.GroupBordersVisible = false;
            this.lcgPadres.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgPadres.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMadre,
            this.lciPadre});
            this.lcgPadres.Location = new System.Drawing.Point(0, 236);
            this.lcgPadres.Name = "lcgPadres";
            this.lcgPadres.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgPadres.Size = new System.Drawing.Size(390, 52);
            this.lcgPadres.Text = "Ascendencia Directa";
            // 
            // lciMadre
            // 
            this.lciMadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMadre.AppearanceItemCaption.Options.UseFont = true;
            this.lciMadre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMadre.Control = this.teMadre;
            this.lciMadre.Location = new System.Drawing.Point(0, 0);
            this.lciMadre.Name = "lciMadre";
            this.lciMadre.Size = new System.Drawing.Size(390, 26);
            this.lciMadre.Text = "Madre:";
            this.lciMadre.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciPadre
            // 
            this.lciPadre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPadre.AppearanceItemCaption.Options.UseFont = true;
            this.lciPadre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPadre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPadre.Control = this.tePadre;
            this.lciPadre.Location = new System.Drawing.Point(0, 26);
            this.lciPadre.Name = "lciPadre";
            this.lciPadre.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPadre.Size = new System.Drawing.Size(390, 26);
            this.lciPadre.Text = "Padre:";
            this.lciPadre.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRP.Control = this.teRP;
            this.lciRP.Location = new System.Drawing.Point(0, 0);
            this.lciRP.MaxSize = new System.Drawing.Size(0, 32);
            this.lciRP.MinSize = new System.Drawing.Size(199, 26);
            this.lciRP.Name = "lciRP";
            this.lciRP.Size = new System.Drawing.Size(230, 26);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Text = "Caravana:";
            this.lciRP.TextSize = new System.Drawing.Size(115, 16);
            // 
            // slCUT
            // 
            this.slCUT.AllowHotTrack = false;
            this.slCUT.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9F, System.Drawing.FontStyle.Italic);
            this.slCUT.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.slCUT.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.slCUT.AppearanceItemCaption.Options.UseFont = true;
            this.slCUT.AppearanceItemCaption.Options.UseForeColor = true;
            this.slCUT.Location = new System.Drawing.Point(230, 0);
            this.slCUT.Name = "slCUT";
            this.slCUT.Size = new System.Drawing.Size(160, 26);
            this.slCUT.Text = "Rechazo";
            this.slCUT.TextSize = new System.Drawing.Size(115, 15);
            this.slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 318);
            this.lciNotas.MinSize = new System.Drawing.Size(107, 135);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(390, 158);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLote.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciLote.Control = this.sleLotes;
            this.lciLote.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciLote.CustomizationFormText = "Lote";
            this.lciLote.Location = new System.Drawing.Point(0, 288);
            this.lciLote.Name = "lciLote";
            this.lciLote.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciLote.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciLote.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciLote.Size = new System.Drawing.Size(390, 30);
            this.lciLote.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lciLote.Text = "Lote:";
            this.lciLote.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.teNombre);
            this.lcUnico.Controls.Add(this.teHBA);
            this.lcUnico.Controls.Add(this.teRP);
            this.lcUnico.Controls.Add(this.teHerdBook);
            this.lcUnico.Controls.Add(this.teApodo);
            this.lcUnico.Controls.Add(this.deNacimiento);
            this.lcUnico.Controls.Add(this.sleRaza);
            this.lcUnico.Controls.Add(this.teMadre);
            this.lcUnico.Controls.Add(this.tePadre);
            this.lcUnico.Controls.Add(this.slePropietario);
            this.lcUnico.Controls.Add(this.sleLotes);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(3, 3);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(400, 486);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ucFichaTecnicaToro);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(409, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(401, 486);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ucFichaTecnicaToro
            // 
            this.ucFichaTecnicaToro.Appearance.BackColor = System.Drawing.Color.White;
            this.ucFichaTecnicaToro.Appearance.Options.UseBackColor = true;
            this.ucFichaTecnicaToro.Location = new System.Drawing.Point(7, 7);
            this.ucFichaTecnicaToro.Name = "ucFichaTecnicaToro";
            this.ucFichaTecnicaToro.Size = new System.Drawing.Size(387, 453);
            this.ucFichaTecnicaToro.TabIndex = 30;
            this.ucFichaTecnicaToro.Toro = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.sliActualizacion});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(401, 486);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ucFichaTecnicaToro;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(391, 457);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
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
            this.sliActualizacion.Location = new System.Drawing.Point(0, 457);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(391, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(103, 15);
            // 
            // ucGenealogia
            // 
            this.ucGenealogia.Animal = null;
            this.ucGenealogia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGenealogia.Location = new System.Drawing.Point(4, 496);
            this.ucGenealogia.Margin = new System.Windows.Forms.Padding(4);
            this.ucGenealogia.Name = "ucGenealogia";
            this.ucGenealogia.Size = new System.Drawing.Size(398, 220);
            this.ucGenealogia.TabIndex = 12;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.peImagen);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(409, 495);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(401, 222);
            this.layoutControl2.TabIndex = 13;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // peImagen
            // 
            this.peImagen.Location = new System.Drawing.Point(16, 37);
            this.peImagen.Name = "peImagen";
            this.peImagen.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peImagen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peImagen.Size = new System.Drawing.Size(369, 169);
            this.peImagen.StyleController = this.layoutControl2;
            this.peImagen.TabIndex = 29;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgImagen});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(401, 222);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcgImagen
            // 
            this.lcgImagen.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.lcgImagen.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgImagen.CustomizationFormText = "Imagen";
            this.lcgImagen.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgImagen.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgImagen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.lcgImagen.Location = new System.Drawing.Point(0, 0);
            this.lcgImagen.Name = "lcgImagen";
            this.lcgImagen.OptionsItemText.TextToControlDistance = 3;
            this.lcgImagen.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgImagen.Size = new System.Drawing.Size(381, 202);
            this.lcgImagen.Text = "Imagen";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peImagen;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(373, 173);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // npDescendencia
            // 
            this.npDescendencia.Caption = "Descendencia";
            this.npDescendencia.Controls.Add(this.xtraScrollableControl3);
            this.npDescendencia.Name = "npDescendencia";
            this.npDescendencia.Size = new System.Drawing.Size(1085, 273);
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.tableLayoutPanel4);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(1085, 273);
            this.xtraScrollableControl3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1085, 1109);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "Indicadores";
            this.navigationPage1.Controls.Add(this.xtraScrollableControl2);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(1085, 273);
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.tableLayoutPanel3);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(1085, 273);
            this.xtraScrollableControl2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ucIndicadoresToros, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1025F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1025F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1025F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1025F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1085, 1025);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // ucIndicadoresToros
            // 
            this.ucIndicadoresToros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIndicadoresToros.Location = new System.Drawing.Point(0, 0);
            this.ucIndicadoresToros.Margin = new System.Windows.Forms.Padding(0);
            this.ucIndicadoresToros.Name = "ucIndicadoresToros";
            this.ucIndicadoresToros.Size = new System.Drawing.Size(1085, 1025);
            this.ucIndicadoresToros.TabIndex = 0;
            this.ucIndicadoresToros.Toro = null;
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "Eventos";
            this.navigationPage2.Controls.Add(this.xtraScrollableControl4);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(1085, 273);
            // 
            // xtraScrollableControl4
            // 
            this.xtraScrollableControl4.Controls.Add(this.tlpEventos);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(1085, 273);
            this.xtraScrollableControl4.TabIndex = 2;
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
            this.tlpEventos.Size = new System.Drawing.Size(1085, 887);
            this.tlpEventos.TabIndex = 1;
            // 
            // navigationPage3
            // 
            this.navigationPage3.Caption = "Movimientos";
            this.navigationPage3.Controls.Add(this.xtraScrollableControl5);
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(1085, 273);
            // 
            // xtraScrollableControl5
            // 
            this.xtraScrollableControl5.Controls.Add(this.tlpMovimientos);
            this.xtraScrollableControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl5.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl5.Name = "xtraScrollableControl5";
            this.xtraScrollableControl5.Size = new System.Drawing.Size(1085, 273);
            this.xtraScrollableControl5.TabIndex = 2;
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
            this.tlpMovimientos.Size = new System.Drawing.Size(1085, 812);
            this.tlpMovimientos.TabIndex = 1;
            // 
            // navigationPage4
            // 
            this.navigationPage4.Caption = "Pesadas";
            this.navigationPage4.Controls.Add(this.xtraScrollableControl6);
            this.navigationPage4.Name = "navigationPage4";
            this.navigationPage4.Size = new System.Drawing.Size(1085, 273);
            // 
            // xtraScrollableControl6
            // 
            this.xtraScrollableControl6.Controls.Add(this.tlpPesadas);
            this.xtraScrollableControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl6.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl6.Name = "xtraScrollableControl6";
            this.xtraScrollableControl6.Size = new System.Drawing.Size(1085, 273);
            this.xtraScrollableControl6.TabIndex = 1;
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
            this.tlpPesadas.Size = new System.Drawing.Size(1085, 475);
            this.tlpPesadas.TabIndex = 0;
            // 
            // navigationPage5
            // 
            this.navigationPage5.Caption = "Acciones/Rechazos";
            this.navigationPage5.Controls.Add(this.xtraScrollableControl7);
            this.navigationPage5.Name = "navigationPage5";
            this.navigationPage5.Size = new System.Drawing.Size(1085, 273);
            // 
            // xtraScrollableControl7
            // 
            this.xtraScrollableControl7.Controls.Add(this.tlpAcciones);
            this.xtraScrollableControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl7.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl7.Name = "xtraScrollableControl7";
            this.xtraScrollableControl7.Size = new System.Drawing.Size(1085, 273);
            this.xtraScrollableControl7.TabIndex = 42;
            // 
            // tlpAcciones
            // 
            this.tlpAcciones.ColumnCount = 1;
            this.tlpAcciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAcciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpAcciones.Location = new System.Drawing.Point(0, 0);
            this.tlpAcciones.Name = "tlpAcciones";
            this.tlpAcciones.RowCount = 2;
            this.tlpAcciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAcciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 238F));
            this.tlpAcciones.Size = new System.Drawing.Size(1085, 556);
            this.tlpAcciones.TabIndex = 0;
            // 
            // officeNavigationBar1
            // 
            this.officeNavigationBar1.AutoSize = false;
            this.officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.officeNavigationBar1.ForeColor = System.Drawing.Color.White;
            this.officeNavigationBar1.Location = new System.Drawing.Point(0, 552);
            this.officeNavigationBar1.Name = "officeNavigationBar1";
            this.officeNavigationBar1.NavigationClient = this.navigationPane1;
            this.officeNavigationBar1.Size = new System.Drawing.Size(883, 47);
            this.officeNavigationBar1.TabIndex = 28;
            this.officeNavigationBar1.Text = "officeNavigationBar1";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.navigationPane1, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 480F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(883, 394);
            this.tableLayoutPanel5.TabIndex = 30;
            // 
            // FrmCRUDToro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 599);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.officeNavigationBar1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCRUDToro.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.Name = "FrmCRUDToro";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ficha Toro Reproductor...";
            this.Activated += new System.EventHandler(this.FrmCRUDToro_Activated);
            this.Load += new System.EventHandler(this.FrmCRUDToro_Load);

            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgIndicadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.npGeneral.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHBA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHerdBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teApodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHBA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcinumeroHerdBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRaza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPropietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPadres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slCUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peImagen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.npDescendencia.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.navigationPage2.ResumeLayout(false);
            this.xtraScrollableControl4.ResumeLayout(false);
            this.navigationPage3.ResumeLayout(false);
            this.xtraScrollableControl5.ResumeLayout(false);
            this.navigationPage4.ResumeLayout(false);
            this.xtraScrollableControl6.ResumeLayout(false);
            this.navigationPage5.ResumeLayout(false);
            this.xtraScrollableControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar1)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
