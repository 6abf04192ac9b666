namespace DXApp.Forms.GestionCampanias
{
    partial class FrmBuscarAnimalesCampania
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si un recurso administrado se debe eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBuscarAnimalesCampania));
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
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbNuevoSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInsertar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCabeceraExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.bbiExcel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSW = new DevExpress.XtraBars.BarButtonItem();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ChkAptaCampania = new System.Windows.Forms.RadioButton();
            this.ChkVacias = new System.Windows.Forms.RadioButton();
            this.chkCUT = new DevExpress.XtraEditors.CheckEdit();
            this.chkSRetenido = new DevExpress.XtraEditors.CheckEdit();
            this.chkSReciente = new DevExpress.XtraEditors.CheckEdit();
            this.chkPEV = new DevExpress.XtraEditors.CheckEdit();
            this.chkVqConEdad = new DevExpress.XtraEditors.CheckEdit();
            this.chkVqNoLiberadas = new DevExpress.XtraEditors.CheckEdit();
            this.chkVacas = new DevExpress.XtraEditors.CheckEdit();
            this.deNacidoDesde = new DevExpress.XtraEditors.DateEdit();
            this.deNacidoHasta = new DevExpress.XtraEditors.DateEdit();
            this.sleLotes = new DevExpress.XtraEditors.LookUpEdit();
            this.teDiasNacidas = new DevExpress.XtraEditors.TextEdit();
            this.slePoblacion = new DevExpress.XtraEditors.LookUpEdit();
            this.deVacias = new DevExpress.XtraEditors.DateEdit();
            this.deLiberadas = new DevExpress.XtraEditors.DateEdit();
            this.teHasta = new DevExpress.XtraEditors.TextEdit();
            this.teDesde = new DevExpress.XtraEditors.TextEdit();
            this.bbiBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.sleOpciones = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgSexo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNacidosDesde1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNacidosDesde2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPoblacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNacidosDesde = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNacidosHasta = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiasNacidas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPoblacion1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiasNacidas2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiasNacidas1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSRetenido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSReciente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPEV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVqConEdad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVqNoLiberadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVacas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDiasNacidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVacias.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVacias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLiberadas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLiberadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOpciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPoblacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiasNacidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPoblacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiasNacidas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiasNacidas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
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
            this.lcTitulo.Location = new System.Drawing.Point(3, 3);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(206, 33);
            this.lcTitulo.StyleController = this.layoutControl1;
            this.lcTitulo.TabIndex = 54;
            this.lcTitulo.Text = "Filtrar Animales ";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ribbonStatusBar1);
            this.layoutControl1.Controls.Add(this.lcTitulo);
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.ChkAptaCampania);
            this.layoutControl1.Controls.Add(this.ChkVacias);
            this.layoutControl1.Controls.Add(this.chkCUT);
            this.layoutControl1.Controls.Add(this.chkSRetenido);
            this.layoutControl1.Controls.Add(this.chkSReciente);
            this.layoutControl1.Controls.Add(this.chkPEV);
            this.layoutControl1.Controls.Add(this.chkVqConEdad);
            this.layoutControl1.Controls.Add(this.chkVqNoLiberadas);
            this.layoutControl1.Controls.Add(this.chkVacas);
            this.layoutControl1.Controls.Add(this.deNacidoDesde);
            this.layoutControl1.Controls.Add(this.deNacidoHasta);
            this.layoutControl1.Controls.Add(this.sleLotes);
            this.layoutControl1.Controls.Add(this.teDiasNacidas);
            this.layoutControl1.Controls.Add(this.slePoblacion);
            this.layoutControl1.Controls.Add(this.deVacias);
            this.layoutControl1.Controls.Add(this.deLiberadas);
            this.layoutControl1.Controls.Add(this.teHasta);
            this.layoutControl1.Controls.Add(this.teDesde);
            this.layoutControl1.Controls.Add(this.bbiBuscar);
            this.layoutControl1.Controls.Add(this.sleOpciones);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 158);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Padding = new System.Windows.Forms.Padding(10);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(883, 527);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonStatusBar1.Location = new System.Drawing.Point(3, 504);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(877, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbNuevoSalir,
            this.bbiInsertar,
            this.bbiImprimir,
            this.bbiImportar,
            this.bbiCabeceraExcel,
            this.barCheckItem1,
            this.bbiExcel,
            this.bbiSW});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 20;
            this.ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbonControl1.Size = new System.Drawing.Size(883, 158);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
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
            // bbiInsertar
            // 
            this.bbiInsertar.Caption = "Insertar Seleccionados";
            this.bbiInsertar.Id = 13;
            this.bbiInsertar.ImageOptions.Image = global::DXApp.Properties.Resources.insertrangefilter_16x16;
            this.bbiInsertar.ImageOptions.LargeImage = global::DXApp.Properties.Resources.insertrangefilter_32x32;
            this.bbiInsertar.Name = "bbiInsertar";
            this.bbiInsertar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInsertar_ItemClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Caption = "Imprimir";
            this.bbiImprimir.Id = 14;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.Name = "bbiImprimir";
            // 
            // bbiImportar
            // 
            this.bbiImportar.ActAsDropDown = true;
            this.bbiImportar.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiImportar.Caption = "Importar...";
            this.bbiImportar.Id = 15;
            this.bbiImportar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportar.ImageOptions.SvgImage")));
            this.bbiImportar.Name = "bbiImportar";
            // 
            // bbiCabeceraExcel
            // 
            this.bbiCabeceraExcel.Caption = "Generar Cabecera Excel";
            this.bbiCabeceraExcel.Id = 16;
            this.bbiCabeceraExcel.ImageOptions.Image = global::DXApp.Properties.Resources.inserttablecaption_16x161;
            this.bbiCabeceraExcel.ImageOptions.LargeImage = global::DXApp.Properties.Resources.inserttablecaption_32x321;
            this.bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 17;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // bbiExcel
            // 
            this.bbiExcel.Caption = "Archivo Excel";
            this.bbiExcel.Id = 18;
            this.bbiExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExcel.ImageOptions.SvgImage")));
            this.bbiExcel.Name = "bbiExcel";
            // 
            // bbiSW
            // 
            this.bbiSW.Caption = "Archivo SW";
            this.bbiSW.Id = 19;
            this.bbiSW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSW.ImageOptions.SvgImage")));
            this.bbiSW.Name = "bbiSW";
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rgpSalir,
            this.ribbonPageGroup1});
            this.rpInicio.MergeOrder = 0;
            this.rpInicio.Name = "rpInicio";
            this.rpInicio.Text = "Inicio";
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbiInsertar);
            this.rgpSalir.Name = "rgpSalir";
            this.rgpSalir.Text = "Inicio";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbNuevoSalir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Cerrar";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(3, 170);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl.Size = new System.Drawing.Size(877, 330);
            this.gridControl.TabIndex = 8;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cardView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.Options.UseTextOptions = true;
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // cardView1
            // 
            this.cardView1.GridControl = this.gridControl;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsBehavior.FieldAutoHeight = true;
            this.cardView1.OptionsFind.AlwaysVisible = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 150);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(687, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "La población sobre la que se harán los filtros corresponde a Animales Vacíos que" +
    " no estén incluídos en la Campaña Actual";
            // 
            // ChkAptaCampania
            // 
            this.ChkAptaCampania.Font = new System.Drawing.Font("Lato", 10F);
            this.ChkAptaCampania.Location = new System.Drawing.Point(219, 121);
            this.ChkAptaCampania.Name = "ChkAptaCampania";
            this.ChkAptaCampania.Size = new System.Drawing.Size(122, 25);
            this.ChkAptaCampania.TabIndex = 89;
            this.ChkAptaCampania.Text = "Liberadas Al";
            this.ChkAptaCampania.UseVisualStyleBackColor = true;
            // 
            // ChkVacias
            // 
            this.ChkVacias.Checked = true;
            this.ChkVacias.Font = new System.Drawing.Font("Lato", 10F);
            this.ChkVacias.ForeColor = System.Drawing.Color.Red;
            this.ChkVacias.Location = new System.Drawing.Point(219, 92);
            this.ChkVacias.Name = "ChkVacias";
            this.ChkVacias.Size = new System.Drawing.Size(122, 25);
            this.ChkVacias.TabIndex = 88;
            this.ChkVacias.TabStop = true;
            this.ChkVacias.Text = "Vacías Al";
            this.ChkVacias.UseVisualStyleBackColor = true;
            // 
            // chkCUT
            // 
            this.chkCUT.EditValue = true;
            this.chkCUT.Location = new System.Drawing.Point(345, 40);
            this.chkCUT.Name = "chkCUT";
            this.chkCUT.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.chkCUT.Properties.Appearance.Options.UseFont = true;
            this.chkCUT.Properties.Caption = "Vacas con CUT";
            this.chkCUT.Size = new System.Drawing.Size(121, 20);
            this.chkCUT.StyleController = this.layoutControl1;
            this.chkCUT.TabIndex = 85;
            // 
            // chkSRetenido
            // 
            this.chkSRetenido.EditValue = true;
            this.chkSRetenido.Location = new System.Drawing.Point(219, 66);
            this.chkSRetenido.Name = "chkSRetenido";
            this.chkSRetenido.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.chkSRetenido.Properties.Appearance.Options.UseFont = true;
            this.chkSRetenido.Properties.Caption = "Servicio Retenido";
            this.chkSRetenido.Size = new System.Drawing.Size(122, 20);
            this.chkSRetenido.StyleController = this.layoutControl1;
            this.chkSRetenido.TabIndex = 84;
            // 
            // chkSReciente
            // 
            this.chkSReciente.EditValue = true;
            this.chkSReciente.Location = new System.Drawing.Point(345, 66);
            this.chkSReciente.Name = "chkSReciente";
            this.chkSReciente.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.chkSReciente.Properties.Appearance.Options.UseFont = true;
            this.chkSReciente.Properties.Caption = "Servicio Reciente";
            this.chkSReciente.Size = new System.Drawing.Size(121, 20);
            this.chkSReciente.StyleController = this.layoutControl1;
            this.chkSReciente.TabIndex = 83;
            // 
            // chkPEV
            // 
            this.chkPEV.EditValue = true;
            this.chkPEV.Location = new System.Drawing.Point(219, 40);
            this.chkPEV.Name = "chkPEV";
            this.chkPEV.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.chkPEV.Properties.Appearance.Options.UseFont = true;
            this.chkPEV.Properties.Caption = "Vacas en PEV";
            this.chkPEV.Size = new System.Drawing.Size(122, 20);
            this.chkPEV.StyleController = this.layoutControl1;
            this.chkPEV.TabIndex = 82;
            this.chkPEV.Visible = false;
            // 
            // chkVqConEdad
            // 
            this.chkVqConEdad.Location = new System.Drawing.Point(3, 66);
            this.chkVqConEdad.Name = "chkVqConEdad";
            this.chkVqConEdad.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.chkVqConEdad.Properties.Appearance.Options.UseFont = true;
            this.chkVqConEdad.Properties.Caption = "Vaquillonas que Cumplan la Edad";
            this.chkVqConEdad.Size = new System.Drawing.Size(212, 20);
            this.chkVqConEdad.StyleController = this.layoutControl1;
            this.chkVqConEdad.TabIndex = 81;
            // 
            // chkVqNoLiberadas
            // 
            this.chkVqNoLiberadas.Location = new System.Drawing.Point(3, 92);
            this.chkVqNoLiberadas.Name = "chkVqNoLiberadas";
            this.chkVqNoLiberadas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.chkVqNoLiberadas.Properties.Appearance.Options.UseFont = true;
            this.chkVqNoLiberadas.Properties.Caption = "Vaquillonas No liberadas";
            this.chkVqNoLiberadas.Size = new System.Drawing.Size(212, 20);
            this.chkVqNoLiberadas.StyleController = this.layoutControl1;
            this.chkVqNoLiberadas.TabIndex = 80;
            // 
            // chkVacas
            // 
            this.chkVacas.EditValue = true;
            this.chkVacas.Location = new System.Drawing.Point(3, 40);
            this.chkVacas.Name = "chkVacas";
            this.chkVacas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.chkVacas.Properties.Appearance.Options.UseFont = true;
            this.chkVacas.Properties.Caption = "Vacas";
            this.chkVacas.Size = new System.Drawing.Size(212, 20);
            this.chkVacas.StyleController = this.layoutControl1;
            this.chkVacas.TabIndex = 73;
            // 
            // deNacidoDesde
            // 
            this.deNacidoDesde.EditValue = null;
            this.deNacidoDesde.EnterMoveNextControl = true;
            this.deNacidoDesde.Location = new System.Drawing.Point(558, 92);
            this.deNacidoDesde.Name = "deNacidoDesde";
            this.deNacidoDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deNacidoDesde.Properties.Appearance.Options.UseFont = true;
            this.deNacidoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deNacidoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deNacidoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacidoDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacidoDesde.Properties.MaskSettings.Set("mask", "d");
            this.deNacidoDesde.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deNacidoDesde.Properties.UseMaskAsDisplayFormat = true;
            this.deNacidoDesde.Size = new System.Drawing.Size(65, 22);
            this.deNacidoDesde.StyleController = this.layoutControl1;
            this.deNacidoDesde.TabIndex = 30;
            // 
            // deNacidoHasta
            // 
            this.deNacidoHasta.EditValue = null;
            this.deNacidoHasta.EnterMoveNextControl = true;
            this.deNacidoHasta.Location = new System.Drawing.Point(649, 92);
            this.deNacidoHasta.Name = "deNacidoHasta";
            this.deNacidoHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deNacidoHasta.Properties.Appearance.Options.UseFont = true;
            this.deNacidoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deNacidoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deNacidoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacidoHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacidoHasta.Properties.MaskSettings.Set("mask", "d");
            this.deNacidoHasta.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deNacidoHasta.Properties.UseMaskAsDisplayFormat = true;
            this.deNacidoHasta.Size = new System.Drawing.Size(71, 22);
            this.deNacidoHasta.StyleController = this.layoutControl1;
            this.deNacidoHasta.TabIndex = 30;
            // 
            // sleLotes
            // 
            this.sleLotes.Location = new System.Drawing.Point(504, 40);
            this.sleLotes.Name = "sleLotes";
            this.sleLotes.Properties.AllowMouseWheel = false;
            this.sleLotes.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleLotes.Properties.Appearance.Options.UseFont = true;
            this.sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLotes.Properties.NullText = "";
            this.sleLotes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleLotes.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLotes_Properties_ButtonClick);
            this.sleLotes.Size = new System.Drawing.Size(376, 22);
            this.sleLotes.StyleController = this.layoutControl1;
            this.sleLotes.TabIndex = 6;
            this.sleLotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLote_KeyUp);
            // 
            // teDiasNacidas
            // 
            this.teDiasNacidas.EnterMoveNextControl = true;
            this.teDiasNacidas.Location = new System.Drawing.Point(826, 92);
            this.teDiasNacidas.Name = "teDiasNacidas";
            this.teDiasNacidas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teDiasNacidas.Properties.Appearance.Options.UseFont = true;
            this.teDiasNacidas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teDiasNacidas.Properties.MaskSettings.Set("mask", "d");
            this.teDiasNacidas.Properties.MaxLength = 4;
            this.teDiasNacidas.Size = new System.Drawing.Size(54, 22);
            this.teDiasNacidas.StyleController = this.layoutControl1;
            this.teDiasNacidas.TabIndex = 64;
            // 
            // slePoblacion
            // 
            this.slePoblacion.EnterMoveNextControl = true;
            this.slePoblacion.Location = new System.Drawing.Point(533, 66);
            this.slePoblacion.Name = "slePoblacion";
            this.slePoblacion.Properties.AllowMouseWheel = false;
            this.slePoblacion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePoblacion.Properties.Appearance.Options.UseFont = true;
            this.slePoblacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePoblacion.Properties.NullText = "";
            this.slePoblacion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slePoblacion_Properties_ButtonClick);
            this.slePoblacion.Size = new System.Drawing.Size(347, 22);
            this.slePoblacion.StyleController = this.layoutControl1;
            this.slePoblacion.TabIndex = 4;
            this.slePoblacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePoblacion_KeyUp);
            // 
            // deVacias
            // 
            this.deVacias.EditValue = null;
            this.deVacias.EnterMoveNextControl = true;
            this.deVacias.Location = new System.Drawing.Point(345, 92);
            this.deVacias.Name = "deVacias";
            this.deVacias.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deVacias.Properties.Appearance.Options.UseFont = true;
            this.deVacias.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deVacias.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deVacias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVacias.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVacias.Properties.MaskSettings.Set("mask", "d");
            this.deVacias.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deVacias.Size = new System.Drawing.Size(121, 22);
            this.deVacias.StyleController = this.layoutControl1;
            this.deVacias.TabIndex = 30;
            // 
            // deLiberadas
            // 
            this.deLiberadas.EditValue = null;
            this.deLiberadas.EnterMoveNextControl = true;
            this.deLiberadas.Location = new System.Drawing.Point(345, 121);
            this.deLiberadas.Name = "deLiberadas";
            this.deLiberadas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deLiberadas.Properties.Appearance.Options.UseFont = true;
            this.deLiberadas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deLiberadas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deLiberadas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLiberadas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLiberadas.Properties.MaskSettings.Set("mask", "d");
            this.deLiberadas.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deLiberadas.Size = new System.Drawing.Size(121, 22);
            this.deLiberadas.StyleController = this.layoutControl1;
            this.deLiberadas.TabIndex = 30;
            // 
            // teHasta
            // 
            this.teHasta.EnterMoveNextControl = true;
            this.teHasta.Location = new System.Drawing.Point(753, 121);
            this.teHasta.Name = "teHasta";
            this.teHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teHasta.Properties.Appearance.Options.UseFont = true;
            this.teHasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teHasta.Properties.MaskSettings.Set("mask", "d");
            this.teHasta.Properties.MaxLength = 4;
            this.teHasta.Size = new System.Drawing.Size(97, 22);
            this.teHasta.StyleController = this.layoutControl1;
            this.teHasta.TabIndex = 64;
            // 
            // teDesde
            // 
            this.teDesde.EnterMoveNextControl = true;
            this.teDesde.Location = new System.Drawing.Point(642, 121);
            this.teDesde.Name = "teDesde";
            this.teDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teDesde.Properties.Appearance.Options.UseFont = true;
            this.teDesde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teDesde.Properties.MaskSettings.Set("mask", "d");
            this.teDesde.Properties.MaxLength = 4;
            this.teDesde.Size = new System.Drawing.Size(95, 22);
            this.teDesde.StyleController = this.layoutControl1;
            this.teDesde.TabIndex = 64;
            // 
            // bbiBuscar
            // 
            this.bbiBuscar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiBuscar.ImageOptions.SvgImage")));
            this.bbiBuscar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.bbiBuscar.Location = new System.Drawing.Point(854, 121);
            this.bbiBuscar.MaximumSize = new System.Drawing.Size(20, 20);
            this.bbiBuscar.MinimumSize = new System.Drawing.Size(20, 20);
            this.bbiBuscar.Name = "bbiBuscar";
            this.bbiBuscar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.bbiBuscar.Size = new System.Drawing.Size(20, 20);
            this.bbiBuscar.StyleController = this.layoutControl1;
            this.bbiBuscar.TabIndex = 87;
            this.bbiBuscar.Click += new System.EventHandler(this.bbiBuscar_Click);
            // 
            // sleOpciones
            // 
            this.sleOpciones.Location = new System.Drawing.Point(470, 121);
            this.sleOpciones.Name = "sleOpciones";
            this.sleOpciones.Properties.AllowMouseWheel = false;
            this.sleOpciones.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleOpciones.Properties.Appearance.Options.UseFont = true;
            this.sleOpciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOpciones.Properties.NullText = "";
            this.sleOpciones.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleOpciones.Size = new System.Drawing.Size(128, 22);
            this.sleOpciones.StyleController = this.layoutControl1;
            this.sleOpciones.TabIndex = 4;
            this.sleOpciones.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOpcion_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgSexo});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(883, 527);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgSexo
            // 
            this.lcgSexo.GroupBordersVisible = false;
            this.lcgSexo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.lciNacidosDesde1,
            this.layoutControlItem8,
            this.lciNacidosDesde2,
            this.layoutControlItem6,
            this.lciLote,
            this.lciPoblacion,
            this.lciNacidosDesde,
            this.lciNacidosHasta,
            this.lciDiasNacidas,
            this.lciPoblacion1,
            this.lciDiasNacidas2,
            this.lciDiasNacidas1,
            this.layoutControlItem1,
            this.layoutControlItem12});
            this.lcgSexo.Location = new System.Drawing.Point(0, 0);
            this.lcgSexo.Name = "lcgSexo";
            this.lcgSexo.Size = new System.Drawing.Size(881, 525);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkVqConEdad;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(216, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkVacas;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(216, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkVqNoLiberadas;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(216, 58);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lcTitulo;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(881, 37);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(881, 20);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridControl;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(881, 334);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkPEV;
            this.layoutControlItem2.Location = new System.Drawing.Point(216, 37);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkSRetenido;
            this.layoutControlItem5.Location = new System.Drawing.Point(216, 63);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkSReciente;
            this.layoutControlItem3.Location = new System.Drawing.Point(342, 63);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(125, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ChkVacias;
            this.layoutControlItem7.Location = new System.Drawing.Point(216, 89);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(126, 29);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // lciNacidosDesde1
            // 
            this.lciNacidosDesde1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciNacidosDesde1.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacidosDesde1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNacidosDesde1.Control = this.deVacias;
            this.lciNacidosDesde1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacidosDesde1.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacidosDesde1.Location = new System.Drawing.Point(342, 89);
            this.lciNacidosDesde1.Name = "lciNacidosDesde1";
            this.lciNacidosDesde1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosDesde1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosDesde1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosDesde1.Size = new System.Drawing.Size(125, 29);
            this.lciNacidosDesde1.Text = "Nacidas entre:";
            this.lciNacidosDesde1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciNacidosDesde1.TextSize = new System.Drawing.Size(0, 0);
            this.lciNacidosDesde1.TextToControlDistance = 0;
            this.lciNacidosDesde1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ChkAptaCampania;
            this.layoutControlItem8.Location = new System.Drawing.Point(216, 118);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(126, 29);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // lciNacidosDesde2
            // 
            this.lciNacidosDesde2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciNacidosDesde2.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacidosDesde2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNacidosDesde2.Control = this.deLiberadas;
            this.lciNacidosDesde2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacidosDesde2.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacidosDesde2.Location = new System.Drawing.Point(342, 118);
            this.lciNacidosDesde2.Name = "lciNacidosDesde2";
            this.lciNacidosDesde2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosDesde2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosDesde2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosDesde2.Size = new System.Drawing.Size(125, 29);
            this.lciNacidosDesde2.Text = "Nacidas entre:";
            this.lciNacidosDesde2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciNacidosDesde2.TextSize = new System.Drawing.Size(0, 0);
            this.lciNacidosDesde2.TextToControlDistance = 0;
            this.lciNacidosDesde2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkCUT;
            this.layoutControlItem6.Location = new System.Drawing.Point(342, 37);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(125, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciLote.Control = this.sleLotes;
            this.lciLote.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciLote.CustomizationFormText = "Actividad:";
            this.lciLote.Location = new System.Drawing.Point(467, 37);
            this.lciLote.Name = "lciLote";
            this.lciLote.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciLote.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciLote.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciLote.Size = new System.Drawing.Size(414, 26);
            this.lciLote.Text = "Lote:";
            this.lciLote.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciLote.TextSize = new System.Drawing.Size(29, 16);
            this.lciLote.TextToControlDistance = 5;
            this.lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPoblacion
            // 
            this.lciPoblacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPoblacion.AppearanceItemCaption.Options.UseFont = true;
            this.lciPoblacion.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPoblacion.Control = this.slePoblacion;
            this.lciPoblacion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPoblacion.CustomizationFormText = "Estado Reproductivo:";
            this.lciPoblacion.Location = new System.Drawing.Point(467, 63);
            this.lciPoblacion.Name = "lciPoblacion";
            this.lciPoblacion.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPoblacion.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPoblacion.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPoblacion.Size = new System.Drawing.Size(414, 26);
            this.lciPoblacion.Text = "Población:";
            this.lciPoblacion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPoblacion.TextSize = new System.Drawing.Size(58, 16);
            this.lciPoblacion.TextToControlDistance = 5;
            // 
            // lciNacidosDesde
            // 
            this.lciNacidosDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacidosDesde.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacidosDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNacidosDesde.Control = this.deNacidoDesde;
            this.lciNacidosDesde.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacidosDesde.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacidosDesde.Location = new System.Drawing.Point(467, 89);
            this.lciNacidosDesde.Name = "lciNacidosDesde";
            this.lciNacidosDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosDesde.Size = new System.Drawing.Size(157, 29);
            this.lciNacidosDesde.Text = "Nacidas entre:";
            this.lciNacidosDesde.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciNacidosDesde.TextSize = new System.Drawing.Size(83, 16);
            this.lciNacidosDesde.TextToControlDistance = 5;
            // 
            // lciNacidosHasta
            // 
            this.lciNacidosHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacidosHasta.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacidosHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNacidosHasta.Control = this.deNacidoHasta;
            this.lciNacidosHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacidosHasta.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacidosHasta.Location = new System.Drawing.Point(624, 89);
            this.lciNacidosHasta.Name = "lciNacidosHasta";
            this.lciNacidosHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosHasta.Size = new System.Drawing.Size(97, 29);
            this.lciNacidosHasta.Text = "y:";
            this.lciNacidosHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciNacidosHasta.TextSize = new System.Drawing.Size(10, 16);
            this.lciNacidosHasta.TextToControlDistance = 12;
            // 
            // lciDiasNacidas
            // 
            this.lciDiasNacidas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiasNacidas.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiasNacidas.Control = this.teDiasNacidas;
            this.lciDiasNacidas.Location = new System.Drawing.Point(721, 89);
            this.lciDiasNacidas.Name = "lciDiasNacidas";
            this.lciDiasNacidas.Size = new System.Drawing.Size(160, 29);
            this.lciDiasNacidas.Text = "Días desde Hoy";
            this.lciDiasNacidas.TextSize = new System.Drawing.Size(90, 16);
            // 
            // lciPoblacion1
            // 
            this.lciPoblacion1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPoblacion1.AppearanceItemCaption.Options.UseFont = true;
            this.lciPoblacion1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPoblacion1.Control = this.sleOpciones;
            this.lciPoblacion1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPoblacion1.CustomizationFormText = "Estado Reproductivo:";
            this.lciPoblacion1.Location = new System.Drawing.Point(467, 118);
            this.lciPoblacion1.Name = "lciPoblacion1";
            this.lciPoblacion1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPoblacion1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPoblacion1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPoblacion1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPoblacion1.Size = new System.Drawing.Size(172, 29);
            this.lciPoblacion1.Text = " Entre";
            this.lciPoblacion1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPoblacion1.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPoblacion1.TextSize = new System.Drawing.Size(35, 16);
            this.lciPoblacion1.TextToControlDistance = 5;
            // 
            // lciDiasNacidas2
            // 
            this.lciDiasNacidas2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas2.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiasNacidas2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiasNacidas2.Control = this.teDesde;
            this.lciDiasNacidas2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiasNacidas2.CustomizationFormText = "Días desde Hoy";
            this.lciDiasNacidas2.Location = new System.Drawing.Point(639, 118);
            this.lciDiasNacidas2.Name = "lciDiasNacidas2";
            this.lciDiasNacidas2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiasNacidas2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiasNacidas2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiasNacidas2.Size = new System.Drawing.Size(99, 29);
            this.lciDiasNacidas2.Text = "y";
            this.lciDiasNacidas2.TextSize = new System.Drawing.Size(0, 0);
            this.lciDiasNacidas2.TextVisible = false;
            // 
            // lciDiasNacidas1
            // 
            this.lciDiasNacidas1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiasNacidas1.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiasNacidas1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiasNacidas1.Control = this.teHasta;
            this.lciDiasNacidas1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiasNacidas1.CustomizationFormText = "Días desde Hoy";
            this.lciDiasNacidas1.Location = new System.Drawing.Point(738, 118);
            this.lciDiasNacidas1.Name = "lciDiasNacidas1";
            this.lciDiasNacidas1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiasNacidas1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiasNacidas1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasNacidas1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiasNacidas1.Size = new System.Drawing.Size(113, 29);
            this.lciDiasNacidas1.Text = "y";
            this.lciDiasNacidas1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiasNacidas1.TextSize = new System.Drawing.Size(7, 16);
            this.lciDiasNacidas1.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.bbiBuscar;
            this.layoutControlItem1.Location = new System.Drawing.Point(851, 118);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(30, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ribbonStatusBar1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 501);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(881, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Salir";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.ImageOptions.Image = global::DXApp.Properties.Resources.walking_16x16;
            this.barButtonItem1.ImageOptions.LargeImage = global::DXApp.Properties.Resources.walking_32x32;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // FrmBuscarAnimalesCampania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 685);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__campañas;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.Name = "FrmBuscarAnimalesCampania";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.Load += new System.EventHandler(this.FrmBuscarAnimalesCampania_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSRetenido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSReciente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPEV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVqConEdad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVqNoLiberadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVacas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDiasNacidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVacias.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVacias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLiberadas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLiberadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOpciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPoblacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiasNacidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPoblacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiasNacidas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiasNacidas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarButtonItem bbiInsertar;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private DevExpress.XtraBars.BarButtonItem bbiImportar;
        private DevExpress.XtraBars.BarButtonItem bbiCabeceraExcel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraBars.BarButtonItem bbiSW;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.RadioButton ChkAptaCampania;
        private System.Windows.Forms.RadioButton ChkVacias;
        private DevExpress.XtraEditors.CheckEdit chkCUT;
        private DevExpress.XtraEditors.CheckEdit chkSRetenido;
        private DevExpress.XtraEditors.CheckEdit chkSReciente;
        private DevExpress.XtraEditors.CheckEdit chkPEV;
        private DevExpress.XtraEditors.CheckEdit chkVqConEdad;
        private DevExpress.XtraEditors.CheckEdit chkVqNoLiberadas;
        private DevExpress.XtraEditors.CheckEdit chkVacas;
        private DevExpress.XtraEditors.DateEdit deNacidoDesde;
        private DevExpress.XtraEditors.DateEdit deNacidoHasta;
        private DevExpress.XtraEditors.LookUpEdit sleLotes;
        private DevExpress.XtraEditors.TextEdit teDiasNacidas;
        private DevExpress.XtraEditors.LookUpEdit slePoblacion;
        public DevExpress.XtraEditors.DateEdit deVacias;
        public DevExpress.XtraEditors.DateEdit deLiberadas;
        private DevExpress.XtraEditors.TextEdit teHasta;
        private DevExpress.XtraEditors.TextEdit teDesde;
        private DevExpress.XtraEditors.SimpleButton bbiBuscar;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOpciones;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSexo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosDesde;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciDiasNacidas;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraLayout.LayoutControlItem lciPoblacion1;
        private DevExpress.XtraLayout.LayoutControlItem lciDiasNacidas2;
        private DevExpress.XtraLayout.LayoutControlItem lciDiasNacidas1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciPoblacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosDesde1;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosDesde2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    }
}
