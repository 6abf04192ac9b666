namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    partial class FrmSeleccionarAnimalesTacto
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionarAnimalesTacto));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bbiColumnas = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiReclutar = new DevExpress.XtraBars.Navigation.NavButton();
            this.barButtonItem3 = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarConfiguracion = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtcEventos = new DevExpress.XtraTab.XtraTabControl();
            this.xpAbortos = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.rbVacia = new System.Windows.Forms.RadioButton();
            this.rbPreniada = new System.Windows.Forms.RadioButton();
            this.seDG = new DevExpress.XtraEditors.SpinEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleDiagnosticos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView41 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleServicio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View22 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboUbre = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPeson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.cboDiente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLoteo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciScoreUbre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciScorePeson = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiente = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDG = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciServicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bbiColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).BeginInit();
            this.xtcEventos.SuspendLayout();
            this.xpAbortos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDiagnosticos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleToro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUbre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLoteo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagnostico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciScoreUbre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciScorePeson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 428F));
            this.tableLayoutPanel1.Controls.Add(this.bbiColumnas, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gridControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtcEventos, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.24117F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.75883F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 498);
            this.tableLayoutPanel1.TabIndex = 116;
            // 
            // bbiColumnas
            // 
            this.bbiColumnas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.bbiColumnas.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bbiColumnas.Appearance.Options.UseBackColor = true;
            this.bbiColumnas.Appearance.Options.UseBorderColor = true;
            this.bbiColumnas.Buttons.Add(this.bbiReclutar);
            this.bbiColumnas.Buttons.Add(this.barButtonItem3);
            this.bbiColumnas.Buttons.Add(this.navButton2);
            this.bbiColumnas.Buttons.Add(this.bbiGuardarConfiguracion);
            this.bbiColumnas.Buttons.Add(this.bbiNuevoSalir);
            this.bbiColumnas.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tableLayoutPanel1.SetColumnSpan(this.bbiColumnas, 2);
            this.bbiColumnas.DefaultCategory.Name = "tileNavCategory1";
            this.bbiColumnas.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.bbiColumnas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bbiColumnas.Location = new System.Drawing.Point(0, 0);
            this.bbiColumnas.Margin = new System.Windows.Forms.Padding(0);
            this.bbiColumnas.Name = "bbiColumnas";
            this.bbiColumnas.Size = new System.Drawing.Size(838, 45);
            this.bbiColumnas.TabIndex = 81;
            // 
            // bbiReclutar
            // 
            this.bbiReclutar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiReclutar.Caption = null;
            this.bbiReclutar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiReclutar.ImageOptions.SvgImage")));
            this.bbiReclutar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiReclutar.Name = "bbiReclutar";
            toolTipItem1.Text = "Reclutar Animales\r\n";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiReclutar.SuperTip = superToolTip1;
            this.bbiReclutar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiReclutar_ElementClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.barButtonItem3.Caption = null;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.barButtonItem3.Name = "barButtonItem3";
            toolTipItem2.Text = "Leer Identificación desde Excel";
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItem3.SuperTip = superToolTip2;
            this.barButtonItem3.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCargarIdentificacion_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton2.Caption = null;
            this.navButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navButton2.ImageOptions.SvgImage")));
            this.navButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton2.Name = "navButton2";
            toolTipItem3.Text = "Configurar Columnas";
            superToolTip3.Items.Add(toolTipItem3);
            this.navButton2.SuperTip = superToolTip3;
            this.navButton2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiColumnas_ElementClick);
            // 
            // bbiGuardarConfiguracion
            // 
            this.bbiGuardarConfiguracion.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiGuardarConfiguracion.Caption = null;
            this.bbiGuardarConfiguracion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarConfiguracion.ImageOptions.SvgImage")));
            this.bbiGuardarConfiguracion.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarConfiguracion.Name = "bbiGuardarConfiguracion";
            toolTipItem4.Text = "Guardar Cambios en Columnas";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiGuardarConfiguracion.SuperTip = superToolTip4;
            this.bbiGuardarConfiguracion.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarConfiguracion_ElementClick);
            // 
            // bbiNuevoSalir
            // 
            this.bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiNuevoSalir.Caption = null;
            this.bbiNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem5.Text = "Cerrar\r\n";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiNuevoSalir.SuperTip = superToolTip5;
            this.bbiNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // statusStrip1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.statusStrip1, 2);
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(838, 22);
            this.statusStrip1.TabIndex = 80;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 45);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.tableLayoutPanel1.SetRowSpan(this.gridControl, 2);
            this.gridControl.Size = new System.Drawing.Size(410, 425);
            this.gridControl.TabIndex = 69;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cvResultadosDeBusqueda,
            this.gridView7});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.Options.UseTextOptions = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsPrint.AllowMultilineHeaders = true;
            this.gridView1.OptionsPrint.AutoWidth = false;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.EndSorting += new System.EventHandler(this.gridView1_EndSorting);
            this.gridView1.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView1_CustomColumnSort);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // cvResultadosDeBusqueda
            // 
            this.cvResultadosDeBusqueda.GridControl = this.gridControl;
            this.cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            this.cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            this.cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.gridControl;
            this.gridView7.Name = "gridView7";
            // 
            // xtcEventos
            // 
            this.xtcEventos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtcEventos.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtcEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEventos.Location = new System.Drawing.Point(413, 48);
            this.xtcEventos.Name = "xtcEventos";
            this.tableLayoutPanel1.SetRowSpan(this.xtcEventos, 2);
            this.xtcEventos.SelectedTabPage = this.xpAbortos;
            this.xtcEventos.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtcEventos.Size = new System.Drawing.Size(422, 419);
            this.xtcEventos.TabIndex = 56;
            this.xtcEventos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xpAbortos,
            this.xtraTabPage2});
            // 
            // xpAbortos
            // 
            this.xpAbortos.Controls.Add(this.panelControl2);
            this.xpAbortos.Name = "xpAbortos";
            this.xpAbortos.Size = new System.Drawing.Size(420, 417);
            this.xpAbortos.Text = "Abortos";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dataLayoutControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(420, 417);
            this.panelControl2.TabIndex = 56;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.sbAgregar);
            this.dataLayoutControl1.Controls.Add(this.rbVacia);
            this.dataLayoutControl1.Controls.Add(this.rbPreniada);
            this.dataLayoutControl1.Controls.Add(this.seDG);
            this.dataLayoutControl1.Controls.Add(this.sleResponsable);
            this.dataLayoutControl1.Controls.Add(this.sleMedicamento);
            this.dataLayoutControl1.Controls.Add(this.sleLote);
            this.dataLayoutControl1.Controls.Add(this.seCondicionCorporal);
            this.dataLayoutControl1.Controls.Add(this.sleAccion);
            this.dataLayoutControl1.Controls.Add(this.sleRechazo);
            this.dataLayoutControl1.Controls.Add(this.meNotas);
            this.dataLayoutControl1.Controls.Add(this.sleDiagnosticos);
            this.dataLayoutControl1.Controls.Add(this.deFecha);
            this.dataLayoutControl1.Controls.Add(this.sleServicio);
            this.dataLayoutControl1.Controls.Add(this.sleToro);
            this.dataLayoutControl1.Controls.Add(this.cboUbre);
            this.dataLayoutControl1.Controls.Add(this.cboPeson);
            this.dataLayoutControl1.Controls.Add(this.sePeso);
            this.dataLayoutControl1.Controls.Add(this.cboDiente);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(416, 413);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // sbAgregar
            // 
            this.sbAgregar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAgregar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbAgregar.Appearance.Options.UseBackColor = true;
            this.sbAgregar.Appearance.Options.UseFont = true;
            this.sbAgregar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAgregar.ImageOptions.SvgImage")));
            this.sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAgregar.Location = new System.Drawing.Point(384, 348);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAgregar.Size = new System.Drawing.Size(30, 28);
            this.sbAgregar.StyleController = this.dataLayoutControl1;
            this.sbAgregar.TabIndex = 13;
            this.sbAgregar.Click += new System.EventHandler(this.sbAgregar_Click);
            // 
            // rbVacia
            // 
            this.rbVacia.Font = new System.Drawing.Font("Lato", 10F);
            this.rbVacia.ForeColor = System.Drawing.Color.Red;
            this.rbVacia.Location = new System.Drawing.Point(2, 2);
            this.rbVacia.Name = "rbVacia";
            this.rbVacia.Size = new System.Drawing.Size(78, 25);
            this.rbVacia.TabIndex = 32;
            this.rbVacia.Text = "Vacía";
            this.rbVacia.UseVisualStyleBackColor = true;
            this.rbVacia.Click += new System.EventHandler(this.rbVacia_Click);
            // 
            // rbPreniada
            // 
            this.rbPreniada.Checked = true;
            this.rbPreniada.Font = new System.Drawing.Font("Lato", 10F);
            this.rbPreniada.ForeColor = System.Drawing.Color.Red;
            this.rbPreniada.Location = new System.Drawing.Point(84, 2);
            this.rbPreniada.Name = "rbPreniada";
            this.rbPreniada.Size = new System.Drawing.Size(330, 25);
            this.rbPreniada.TabIndex = 31;
            this.rbPreniada.TabStop = true;
            this.rbPreniada.Text = "Preñada";
            this.rbPreniada.UseVisualStyleBackColor = true;
            this.rbPreniada.Click += new System.EventHandler(this.rbPreniada_Click);
            // 
            // seDG
            // 
            this.seDG.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDG.EnterMoveNextControl = true;
            this.seDG.Location = new System.Drawing.Point(305, 31);
            this.seDG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seDG.Name = "seDG";
            this.seDG.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.seDG.Properties.Appearance.Options.UseFont = true;
            this.seDG.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.seDG.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seDG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDG.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDG.Properties.IsFloatValue = false;
            this.seDG.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.seDG.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.seDG.Properties.MaskSettings.Set("mask", "d");
            this.seDG.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.seDG.Size = new System.Drawing.Size(109, 22);
            this.seDG.StyleController = this.dataLayoutControl1;
            this.seDG.TabIndex = 15;
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(119, 109);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(295, 22);
            this.sleResponsable.StyleController = this.dataLayoutControl1;
            this.sleResponsable.TabIndex = 16;
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.EnterMoveNextControl = true;
            this.sleMedicamento.Location = new System.Drawing.Point(119, 135);
            this.sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento.Properties.NullText = "";
            this.sleMedicamento.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento_Properties_ButtonClick);
            this.sleMedicamento.Size = new System.Drawing.Size(295, 22);
            this.sleMedicamento.StyleController = this.dataLayoutControl1;
            this.sleMedicamento.TabIndex = 14;
            this.sleMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMedicamento_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleLote
            // 
            this.sleLote.EnterMoveNextControl = true;
            this.sleLote.Location = new System.Drawing.Point(119, 161);
            this.sleLote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleLote.Name = "sleLote";
            this.sleLote.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleLote.Properties.Appearance.Options.UseFont = true;
            this.sleLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLote.Properties.NullText = "";
            this.sleLote.Properties.PopupView = this.gridView2;
            this.sleLote.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLote_Properties_ButtonClick);
            this.sleLote.Size = new System.Drawing.Size(295, 22);
            this.sleLote.StyleController = this.dataLayoutControl1;
            this.sleLote.TabIndex = 18;
            this.sleLote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLote_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // seCondicionCorporal
            // 
            this.seCondicionCorporal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCondicionCorporal.EnterMoveNextControl = true;
            this.seCondicionCorporal.Location = new System.Drawing.Point(119, 213);
            this.seCondicionCorporal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.seCondicionCorporal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            this.seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seCondicionCorporal.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.seCondicionCorporal.Properties.MaskSettings.Set("mask", "f");
            this.seCondicionCorporal.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.seCondicionCorporal.Properties.MinValue = new decimal(new int[] {
            125,
            0,
            0,
            131072});
            this.seCondicionCorporal.Size = new System.Drawing.Size(295, 22);
            this.seCondicionCorporal.StyleController = this.dataLayoutControl1;
            this.seCondicionCorporal.TabIndex = 15;
            // 
            // sleAccion
            // 
            this.sleAccion.EnterMoveNextControl = true;
            this.sleAccion.Location = new System.Drawing.Point(119, 239);
            this.sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAccion.Properties.Appearance.Options.UseFont = true;
            this.sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Properties.PopupView = this.gridView11;
            this.sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAccion_Properties_ButtonClick);
            this.sleAccion.Size = new System.Drawing.Size(295, 22);
            this.sleAccion.StyleController = this.dataLayoutControl1;
            this.sleAccion.TabIndex = 17;
            this.sleAccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleAccion_KeyUp);
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            this.sleRechazo.EnterMoveNextControl = true;
            this.sleRechazo.Location = new System.Drawing.Point(119, 265);
            this.sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRechazo.Properties.Appearance.Options.UseFont = true;
            this.sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRechazo.Properties.NullText = "";
            this.sleRechazo.Properties.PopupView = this.gridView3;
            this.sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRechazo_Properties_ButtonClick);
            this.sleRechazo.Size = new System.Drawing.Size(295, 22);
            this.sleRechazo.StyleController = this.dataLayoutControl1;
            this.sleRechazo.TabIndex = 29;
            this.sleRechazo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRechazo_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(119, 317);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(295, 27);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 28;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // sleDiagnosticos
            // 
            this.sleDiagnosticos.EnterMoveNextControl = true;
            this.sleDiagnosticos.Location = new System.Drawing.Point(119, 83);
            this.sleDiagnosticos.Name = "sleDiagnosticos";
            this.sleDiagnosticos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleDiagnosticos.Properties.Appearance.Options.UseFont = true;
            this.sleDiagnosticos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleDiagnosticos.Properties.NullText = "";
            this.sleDiagnosticos.Properties.PopupView = this.gridView41;
            this.sleDiagnosticos.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleDiagnostico_Properties_ButtonClick);
            this.sleDiagnosticos.Size = new System.Drawing.Size(295, 22);
            this.sleDiagnosticos.StyleController = this.dataLayoutControl1;
            this.sleDiagnosticos.TabIndex = 30;
            this.sleDiagnosticos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleDiagnostico_KeyUp);
            // 
            // gridView41
            // 
            this.gridView41.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView41.Name = "gridView41";
            this.gridView41.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView41.OptionsView.ShowGroupPanel = false;
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(64, 31);
            this.deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deFecha.Properties.Appearance.Options.UseFont = true;
            this.deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.DisplayFormat.FormatString = "";
            this.deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.EditFormat.FormatString = "";
            this.deFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFecha.Properties.UseMaskAsDisplayFormat = true;
            this.deFecha.Size = new System.Drawing.Size(202, 22);
            this.deFecha.StyleController = this.dataLayoutControl1;
            this.deFecha.TabIndex = 1;
            // 
            // sleServicio
            // 
            this.sleServicio.EnterMoveNextControl = true;
            this.sleServicio.Location = new System.Drawing.Point(62, 57);
            this.sleServicio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleServicio.Name = "sleServicio";
            this.sleServicio.Properties.AllowMouseWheel = false;
            this.sleServicio.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleServicio.Properties.Appearance.Options.UseFont = true;
            this.sleServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleServicio.Properties.DisplayMember = "Fecha";
            this.sleServicio.Properties.NullText = "";
            this.sleServicio.Properties.PopupView = this.gridLookUpEdit1View;
            this.sleServicio.Properties.ValueMember = "ServicioId";
            this.sleServicio.Size = new System.Drawing.Size(166, 22);
            this.sleServicio.StyleController = this.dataLayoutControl1;
            this.sleServicio.TabIndex = 14;
            this.sleServicio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleServicio_KeyUp);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // sleToro
            // 
            this.sleToro.EnterMoveNextControl = true;
            this.sleToro.Location = new System.Drawing.Point(274, 57);
            this.sleToro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleToro.Name = "sleToro";
            this.sleToro.Properties.AllowMouseWheel = false;
            this.sleToro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleToro.Properties.Appearance.Options.UseFont = true;
            this.sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleToro.Properties.NullText = "";
            this.sleToro.Properties.PopupView = this.searchLookUpEdit1View22;
            this.sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro_Properties_ButtonClick);
            this.sleToro.Size = new System.Drawing.Size(140, 22);
            this.sleToro.StyleController = this.dataLayoutControl1;
            this.sleToro.TabIndex = 14;
            this.sleToro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleToro_KeyUp);
            // 
            // searchLookUpEdit1View22
            // 
            this.searchLookUpEdit1View22.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View22.Name = "searchLookUpEdit1View22";
            this.searchLookUpEdit1View22.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View22.OptionsView.ShowGroupPanel = false;
            // 
            // cboUbre
            // 
            this.cboUbre.EnterMoveNextControl = true;
            this.cboUbre.Location = new System.Drawing.Point(119, 291);
            this.cboUbre.Name = "cboUbre";
            this.cboUbre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cboUbre.Properties.Appearance.Options.UseFont = true;
            this.cboUbre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUbre.Properties.Items.AddRange(new object[] {
            "Malo",
            "Regular",
            "Bueno",
            "Muy Bueno"});
            this.cboUbre.Size = new System.Drawing.Size(46, 22);
            this.cboUbre.StyleController = this.dataLayoutControl1;
            this.cboUbre.TabIndex = 33;
            // 
            // cboPeson
            // 
            this.cboPeson.EnterMoveNextControl = true;
            this.cboPeson.Location = new System.Drawing.Point(249, 291);
            this.cboPeson.Name = "cboPeson";
            this.cboPeson.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cboPeson.Properties.Appearance.Options.UseFont = true;
            this.cboPeson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPeson.Properties.Items.AddRange(new object[] {
            "Malo",
            "Regular",
            "Bueno",
            "Muy Bueno"});
            this.cboPeson.Size = new System.Drawing.Size(58, 22);
            this.cboPeson.StyleController = this.dataLayoutControl1;
            this.cboPeson.TabIndex = 34;
            // 
            // sePeso
            // 
            this.sePeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePeso.EnterMoveNextControl = true;
            this.sePeso.Location = new System.Drawing.Point(119, 187);
            this.sePeso.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sePeso.Name = "sePeso";
            this.sePeso.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePeso.Properties.Appearance.Options.UseFont = true;
            this.sePeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePeso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePeso.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePeso.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePeso.Properties.MaskSettings.Set("mask", "f");
            this.sePeso.Size = new System.Drawing.Size(295, 22);
            this.sePeso.StyleController = this.dataLayoutControl1;
            this.sePeso.TabIndex = 15;
            // 
            // cboDiente
            // 
            this.cboDiente.EnterMoveNextControl = true;
            this.cboDiente.Location = new System.Drawing.Point(365, 291);
            this.cboDiente.Name = "cboDiente";
            this.cboDiente.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cboDiente.Properties.Appearance.Options.UseFont = true;
            this.cboDiente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDiente.Properties.Items.AddRange(new object[] {
            "1/4",
            "1/2"});
            this.cboDiente.Size = new System.Drawing.Size(49, 22);
            this.cboDiente.StyleController = this.dataLayoutControl1;
            this.cboDiente.TabIndex = 34;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(416, 413);
            this.Root.TextVisible = false;
            // 
            // lciPesada
            // 
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupÚnico,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lciFecha,
            this.lciDG,
            this.lciServicio,
            this.lciToro});
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciPesada.Size = new System.Drawing.Size(416, 413);
            this.lciPesada.Text = "Pesada Actual";
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.layoutControlGroupÚnico.CustomizationFormText = "Campos Adicionales...";
            this.layoutControlGroupÚnico.GroupBordersVisible = false;
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Group;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciResponsable,
            this.lciMedicamento,
            this.lciLoteo,
            this.lciAccion,
            this.lciRechazo,
            this.lciNotas,
            this.lciDiagnostico,
            this.lciPeso,
            this.lciScoreUbre,
            this.lciScorePeson,
            this.lciDiente,
            this.lciCC,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 81);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(416, 332);
            this.layoutControlGroupÚnico.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciResponsable.CustomizationFormText = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 26);
            this.lciResponsable.MaxSize = new System.Drawing.Size(0, 26);
            this.lciResponsable.MinSize = new System.Drawing.Size(1, 26);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciResponsable.Size = new System.Drawing.Size(416, 26);
            this.lciResponsable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(105, 15);
            this.lciResponsable.TextToControlDistance = 12;
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            this.lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMedicamento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMedicamento.CustomizationFormText = "Medicamento";
            this.lciMedicamento.Location = new System.Drawing.Point(0, 52);
            this.lciMedicamento.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMedicamento.MinSize = new System.Drawing.Size(1, 26);
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMedicamento.Size = new System.Drawing.Size(416, 26);
            this.lciMedicamento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciMedicamento.TextSize = new System.Drawing.Size(105, 15);
            this.lciMedicamento.TextToControlDistance = 12;
            // 
            // lciLoteo
            // 
            this.lciLoteo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLoteo.AppearanceItemCaption.Options.UseFont = true;
            this.lciLoteo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLoteo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLoteo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLoteo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciLoteo.Control = this.sleLote;
            this.lciLoteo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciLoteo.CustomizationFormText = "Nuevo Lote";
            this.lciLoteo.Location = new System.Drawing.Point(0, 78);
            this.lciLoteo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciLoteo.MinSize = new System.Drawing.Size(1, 26);
            this.lciLoteo.Name = "lciLoteo";
            this.lciLoteo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLoteo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciLoteo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLoteo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciLoteo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLoteo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciLoteo.Size = new System.Drawing.Size(416, 26);
            this.lciLoteo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLoteo.Text = "Nuevo Lote:";
            this.lciLoteo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciLoteo.TextSize = new System.Drawing.Size(105, 15);
            this.lciLoteo.TextToControlDistance = 12;
            // 
            // lciAccion
            // 
            this.lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAccion.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAccion.CustomizationFormText = "Acción";
            this.lciAccion.Location = new System.Drawing.Point(0, 156);
            this.lciAccion.MaxSize = new System.Drawing.Size(0, 26);
            this.lciAccion.MinSize = new System.Drawing.Size(1, 26);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciAccion.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciAccion.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciAccion.Size = new System.Drawing.Size(416, 26);
            this.lciAccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAccion.TextSize = new System.Drawing.Size(105, 15);
            this.lciAccion.TextToControlDistance = 12;
            // 
            // lciRechazo
            // 
            this.lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            this.lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRechazo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRechazo.CustomizationFormText = "CUT";
            this.lciRechazo.Location = new System.Drawing.Point(0, 182);
            this.lciRechazo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciRechazo.MinSize = new System.Drawing.Size(1, 26);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRechazo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRechazo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRechazo.Size = new System.Drawing.Size(416, 26);
            this.lciRechazo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRechazo.Text = "CUT:";
            this.lciRechazo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciRechazo.TextSize = new System.Drawing.Size(105, 13);
            this.lciRechazo.TextToControlDistance = 12;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 234);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(416, 31);
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(105, 13);
            this.lciNotas.TextToControlDistance = 12;
            // 
            // lciDiagnostico
            // 
            this.lciDiagnostico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiagnostico.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiagnostico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDiagnostico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiagnostico.Control = this.sleDiagnosticos;
            this.lciDiagnostico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiagnostico.CustomizationFormText = "Diagnóstico";
            this.lciDiagnostico.Location = new System.Drawing.Point(0, 0);
            this.lciDiagnostico.MaxSize = new System.Drawing.Size(0, 26);
            this.lciDiagnostico.MinSize = new System.Drawing.Size(1, 26);
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiagnostico.Size = new System.Drawing.Size(416, 26);
            this.lciDiagnostico.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDiagnostico.Text = "Diagnóstico:";
            this.lciDiagnostico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciDiagnostico.TextSize = new System.Drawing.Size(105, 13);
            this.lciDiagnostico.TextToControlDistance = 12;
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso.CustomizationFormText = "Peso";
            this.lciPeso.Location = new System.Drawing.Point(0, 104);
            this.lciPeso.MaxSize = new System.Drawing.Size(0, 26);
            this.lciPeso.MinSize = new System.Drawing.Size(1, 26);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.Size = new System.Drawing.Size(416, 26);
            this.lciPeso.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPeso.Text = "Peso:";
            this.lciPeso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPeso.TextSize = new System.Drawing.Size(105, 15);
            this.lciPeso.TextToControlDistance = 12;
            this.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciScoreUbre
            // 
            this.lciScoreUbre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciScoreUbre.AppearanceItemCaption.Options.UseFont = true;
            this.lciScoreUbre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciScoreUbre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciScoreUbre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciScoreUbre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciScoreUbre.Control = this.cboUbre;
            this.lciScoreUbre.Location = new System.Drawing.Point(0, 208);
            this.lciScoreUbre.MaxSize = new System.Drawing.Size(0, 26);
            this.lciScoreUbre.MinSize = new System.Drawing.Size(1, 26);
            this.lciScoreUbre.Name = "lciScoreUbre";
            this.lciScoreUbre.Size = new System.Drawing.Size(167, 26);
            this.lciScoreUbre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciScoreUbre.Text = "Score Ubre:";
            this.lciScoreUbre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciScoreUbre.TextSize = new System.Drawing.Size(105, 13);
            this.lciScoreUbre.TextToControlDistance = 12;
            // 
            // lciScorePeson
            // 
            this.lciScorePeson.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciScorePeson.AppearanceItemCaption.Options.UseFont = true;
            this.lciScorePeson.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciScorePeson.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciScorePeson.Control = this.cboPeson;
            this.lciScorePeson.Location = new System.Drawing.Point(167, 208);
            this.lciScorePeson.MaxSize = new System.Drawing.Size(0, 26);
            this.lciScorePeson.MinSize = new System.Drawing.Size(1, 26);
            this.lciScorePeson.Name = "lciScorePeson";
            this.lciScorePeson.Size = new System.Drawing.Size(142, 26);
            this.lciScorePeson.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciScorePeson.Text = "Score Peson:";
            this.lciScorePeson.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciScorePeson.TextSize = new System.Drawing.Size(73, 16);
            this.lciScorePeson.TextToControlDistance = 7;
            // 
            // lciDiente
            // 
            this.lciDiente.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiente.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiente.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDiente.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDiente.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiente.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiente.Control = this.cboDiente;
            this.lciDiente.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiente.CustomizationFormText = "layoutControlItem4";
            this.lciDiente.Location = new System.Drawing.Point(309, 208);
            this.lciDiente.MaxSize = new System.Drawing.Size(0, 26);
            this.lciDiente.MinSize = new System.Drawing.Size(1, 26);
            this.lciDiente.Name = "lciDiente";
            this.lciDiente.Size = new System.Drawing.Size(107, 26);
            this.lciDiente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDiente.Text = "Diente:";
            this.lciDiente.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiente.TextSize = new System.Drawing.Size(42, 16);
            this.lciDiente.TextToControlDistance = 12;
            // 
            // lciCC
            // 
            this.lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCC.AppearanceItemCaption.Options.UseFont = true;
            this.lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCC.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCC.CustomizationFormText = "Condición Corporal";
            this.lciCC.Location = new System.Drawing.Point(0, 130);
            this.lciCC.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCC.MinSize = new System.Drawing.Size(1, 26);
            this.lciCC.Name = "lciCC";
            this.lciCC.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCC.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCC.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCC.Size = new System.Drawing.Size(416, 26);
            this.lciCC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCC.Text = "Cond. Corporal:";
            this.lciCC.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciCC.TextSize = new System.Drawing.Size(105, 15);
            this.lciCC.TextToControlDistance = 12;
            this.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 297);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(416, 35);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbAgregar;
            this.layoutControlItem3.Location = new System.Drawing.Point(382, 265);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(34, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 265);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(382, 32);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rbPreniada;
            this.layoutControlItem1.Location = new System.Drawing.Point(82, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(334, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rbVacia;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(82, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciFecha.AppearanceItemCaption.Options.UseFont = true;
            this.lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFecha.CustomizationFormText = "Fecha *";
            this.lciFecha.Location = new System.Drawing.Point(0, 29);
            this.lciFecha.MaxSize = new System.Drawing.Size(0, 26);
            this.lciFecha.MinSize = new System.Drawing.Size(1, 26);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFecha.Size = new System.Drawing.Size(268, 26);
            this.lciFecha.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciFecha.TextSize = new System.Drawing.Size(50, 16);
            this.lciFecha.TextToControlDistance = 12;
            // 
            // lciDG
            // 
            this.lciDG.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDG.AppearanceItemCaption.Options.UseFont = true;
            this.lciDG.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDG.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDG.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDG.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDG.Control = this.seDG;
            this.lciDG.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDG.CustomizationFormText = "Condición Corporal";
            this.lciDG.Location = new System.Drawing.Point(268, 29);
            this.lciDG.MaxSize = new System.Drawing.Size(0, 26);
            this.lciDG.MinSize = new System.Drawing.Size(1, 26);
            this.lciDG.Name = "lciDG";
            this.lciDG.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDG.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDG.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDG.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDG.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDG.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDG.Size = new System.Drawing.Size(148, 26);
            this.lciDG.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDG.Text = "DG:";
            this.lciDG.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDG.TextSize = new System.Drawing.Size(23, 16);
            this.lciDG.TextToControlDistance = 12;
            // 
            // lciServicio
            // 
            this.lciServicio.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciServicio.AppearanceItemCaption.Options.UseFont = true;
            this.lciServicio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciServicio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciServicio.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServicio.Control = this.sleServicio;
            this.lciServicio.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciServicio.CustomizationFormText = "Medicamento";
            this.lciServicio.Location = new System.Drawing.Point(0, 55);
            this.lciServicio.MaxSize = new System.Drawing.Size(0, 26);
            this.lciServicio.MinSize = new System.Drawing.Size(1, 26);
            this.lciServicio.Name = "lciServicio";
            this.lciServicio.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServicio.Size = new System.Drawing.Size(230, 26);
            this.lciServicio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciServicio.Text = "Serv.:";
            this.lciServicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciServicio.TextSize = new System.Drawing.Size(45, 16);
            this.lciServicio.TextToControlDistance = 15;
            this.lciServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciToro
            // 
            this.lciToro.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciToro.AppearanceItemCaption.Options.UseFont = true;
            this.lciToro.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciToro.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciToro.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciToro.Control = this.sleToro;
            this.lciToro.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciToro.CustomizationFormText = "Medicamento";
            this.lciToro.Location = new System.Drawing.Point(230, 55);
            this.lciToro.MaxSize = new System.Drawing.Size(0, 26);
            this.lciToro.MinSize = new System.Drawing.Size(1, 26);
            this.lciToro.Name = "lciToro";
            this.lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro.Size = new System.Drawing.Size(186, 26);
            this.lciToro.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciToro.Text = "Toro:";
            this.lciToro.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciToro.TextSize = new System.Drawing.Size(30, 16);
            this.lciToro.TextToControlDistance = 12;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(420, 427);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(5, 46);
            this.barDockControlLeft.Manager = null;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(843, 46);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(838, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 46);
            this.barDockControlTop.Manager = null;
            this.barDockControlTop.Size = new System.Drawing.Size(838, 0);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.MaxTabWidth = 300;
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.True;
            this.tabFormControl1.Size = new System.Drawing.Size(838, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 121;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Carga Tacto - Selección de Animales";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(838, 498);
            this.tabFormContentContainer1.TabIndex = 122;
            // 
            // FrmSeleccionarAnimalesTacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 549);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionarAnimalesTacto";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Load += new System.EventHandler(this.FrmSeleccionarAnimalesTacto_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bbiColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).EndInit();
            this.xtcEventos.ResumeLayout(false);
            this.xpAbortos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seDG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDiagnosticos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleToro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUbre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLoteo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciScoreUbre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciScorePeson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
