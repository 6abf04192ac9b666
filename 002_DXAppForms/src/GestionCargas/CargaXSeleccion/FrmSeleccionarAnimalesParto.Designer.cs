namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    partial class FrmSeleccionarAnimalesParto
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionarAnimalesParto));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cheHembraCria1 = new DevExpress.XtraEditors.CheckEdit();
            this.cheMachoCria1 = new DevExpress.XtraEditors.CheckEdit();
            this.cheVivoCria1 = new DevExpress.XtraEditors.CheckEdit();
            this.cheMuertoCria1 = new DevExpress.XtraEditors.CheckEdit();
            this.sleRazaCria1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView121111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotasCria1 = new DevExpress.XtraEditors.MemoEdit();
            this.sleTamanioCria1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView101111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleCalostradoCria1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView111111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.tcgCrias = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgCria1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciHembraCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMachoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVivoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMuertoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTamanioCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotasCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCalostradoCria1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleToro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembraCria1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMachoCria1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheVivoCria1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMuertoCria1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRazaCria1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView121111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotasCria1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTamanioCria1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView101111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCalostradoCria1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView111111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcgCrias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembraCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachoCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVivoCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMuertoCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTamanioCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotasCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalostradoCria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 347F));
            this.tableLayoutPanel1.Controls.Add(this.bbiColumnas, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gridControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtcEventos, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.355796F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.6442F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 498);
            this.tableLayoutPanel1.TabIndex = 116;
            // 
            // bbiColumnas
            // 
            // 
            // 
            // 
            this.bbiColumnas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.bbiColumnas.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bbiColumnas.Appearance.Options.UseBackColor = true;
            this.bbiColumnas.Appearance.Options.UseBorderColor = true;
            // 
            // 
            // 
            this.bbiColumnas.Buttons.Add(this.bbiReclutar);
            this.bbiColumnas.Buttons.Add(this.barButtonItem3);
            this.bbiColumnas.Buttons.Add(this.navButton2);
            this.bbiColumnas.Buttons.Add(this.bbiGuardarConfiguracion);
            this.bbiColumnas.Buttons.Add(this.bbiNuevoSalir);
            this.bbiColumnas.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tableLayoutPanel1.SetColumnSpan(this.bbiColumnas, 2);
            // 
            // 
            // 
            this.bbiColumnas.DefaultCategory.Name = "tileNavCategory1";
            // 
            // 
            // 
            this.bbiColumnas.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.bbiColumnas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bbiColumnas.Location = new System.Drawing.Point(0, 0);
            this.bbiColumnas.Margin = new System.Windows.Forms.Padding(0);
            this.bbiColumnas.Name = "bbiColumnas";
            this.bbiColumnas.Size = new System.Drawing.Size(838, 45);
            this.bbiColumnas.TabIndex = 76;
            // 
            // bbiReclutar
            // 
            this.bbiReclutar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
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
            this.barButtonItem3.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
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
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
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
            this.bbiGuardarConfiguracion.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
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
            this.bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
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
            // 
            // 
            // 
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            // 
            // 
            // 
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            // 
            // 
            // 
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            // 
            // 
            // 
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            // 
            // 
            // 
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            // 
            // 
            // 
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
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
            this.statusStrip1.TabIndex = 75;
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
            this.gridControl.Size = new System.Drawing.Size(491, 425);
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
            this.xtcEventos.Location = new System.Drawing.Point(494, 48);
            this.xtcEventos.Name = "xtcEventos";
            this.tableLayoutPanel1.SetRowSpan(this.xtcEventos, 2);
            this.xtcEventos.SelectedTabPage = this.xpAbortos;
            this.xtcEventos.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtcEventos.Size = new System.Drawing.Size(341, 419);
            this.xtcEventos.TabIndex = 56;
            this.xtcEventos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xpAbortos,
            this.xtraTabPage2});
            // 
            // xpAbortos
            // 
            this.xpAbortos.Controls.Add(this.panelControl2);
            this.xpAbortos.Name = "xpAbortos";
            this.xpAbortos.Size = new System.Drawing.Size(339, 417);
            this.xpAbortos.Text = "Abortos";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dataLayoutControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(339, 417);
            this.panelControl2.TabIndex = 56;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.sbAgregar);
            this.dataLayoutControl1.Controls.Add(this.sleTipo);
            this.dataLayoutControl1.Controls.Add(this.sleResponsable);
            this.dataLayoutControl1.Controls.Add(this.sleAccion);
            this.dataLayoutControl1.Controls.Add(this.sleRechazo);
            this.dataLayoutControl1.Controls.Add(this.sleToro);
            this.dataLayoutControl1.Controls.Add(this.cheHembraCria1);
            this.dataLayoutControl1.Controls.Add(this.cheMachoCria1);
            this.dataLayoutControl1.Controls.Add(this.cheVivoCria1);
            this.dataLayoutControl1.Controls.Add(this.cheMuertoCria1);
            this.dataLayoutControl1.Controls.Add(this.sleRazaCria1);
            this.dataLayoutControl1.Controls.Add(this.meNotasCria1);
            this.dataLayoutControl1.Controls.Add(this.sleTamanioCria1);
            this.dataLayoutControl1.Controls.Add(this.sleCalostradoCria1);
            this.dataLayoutControl1.Controls.Add(this.meNotas);
            this.dataLayoutControl1.Controls.Add(this.deFecha);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(236, 136, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(335, 413);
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
            this.sbAgregar.Location = new System.Drawing.Point(297, 377);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAgregar.Size = new System.Drawing.Size(30, 28);
            this.sbAgregar.StyleController = this.dataLayoutControl1;
            this.sbAgregar.TabIndex = 13;
            this.sbAgregar.Click += new System.EventHandler(this.sbAgregar_Click);
            // 
            // sleTipo
            // 
            this.sleTipo.EnterMoveNextControl = true;
            this.sleTipo.Location = new System.Drawing.Point(89, 54);
            this.sleTipo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleTipo.Name = "sleTipo";
            this.sleTipo.Properties.AllowMouseWheel = false;
            this.sleTipo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTipo.Properties.Appearance.Options.UseFont = true;
            this.sleTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTipo.Properties.NullText = "";
            this.sleTipo.Properties.PopupView = this.gridView2;
            this.sleTipo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTipo_Properties_ButtonClick);
            this.sleTipo.Size = new System.Drawing.Size(244, 22);
            this.sleTipo.StyleController = this.dataLayoutControl1;
            this.sleTipo.TabIndex = 18;
            this.sleTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipo_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(89, 80);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(244, 22);
            this.sleResponsable.StyleController = this.dataLayoutControl1;
            this.sleResponsable.TabIndex = 16;
            this.sleResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // sleAccion
            // 
            this.sleAccion.EnterMoveNextControl = true;
            this.sleAccion.Location = new System.Drawing.Point(89, 106);
            this.sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.AllowMouseWheel = false;
            this.sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAccion.Properties.Appearance.Options.UseFont = true;
            this.sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Properties.PopupView = this.gridView3;
            this.sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAccion_Properties_ButtonClick);
            this.sleAccion.Size = new System.Drawing.Size(244, 22);
            this.sleAccion.StyleController = this.dataLayoutControl1;
            this.sleAccion.TabIndex = 17;
            this.sleAccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleAccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleAccion_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            this.sleRechazo.EnterMoveNextControl = true;
            this.sleRechazo.Location = new System.Drawing.Point(89, 132);
            this.sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Properties.AllowMouseWheel = false;
            this.sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRechazo.Properties.Appearance.Options.UseFont = true;
            this.sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRechazo.Properties.NullText = "";
            this.sleRechazo.Properties.PopupView = this.gridView5;
            this.sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRechazo_Properties_ButtonClick);
            this.sleRechazo.Size = new System.Drawing.Size(244, 22);
            this.sleRechazo.StyleController = this.dataLayoutControl1;
            this.sleRechazo.TabIndex = 29;
            this.sleRechazo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleRechazo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRechazo_KeyUp);
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // sleToro
            // 
            this.sleToro.EnterMoveNextControl = true;
            this.sleToro.Location = new System.Drawing.Point(89, 28);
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
            this.sleToro.Properties.PopupView = this.searchLookUpEdit1View2;
            this.sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro_Properties_ButtonClick);
            this.sleToro.Size = new System.Drawing.Size(244, 22);
            this.sleToro.StyleController = this.dataLayoutControl1;
            this.sleToro.TabIndex = 14;
            this.sleToro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleToro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleToro_KeyUp);
            // 
            // searchLookUpEdit1View2
            // 
            this.searchLookUpEdit1View2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View2.Name = "searchLookUpEdit1View2";
            this.searchLookUpEdit1View2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View2.OptionsView.ShowGroupPanel = false;
            // 
            // cheHembraCria1
            // 
            this.cheHembraCria1.Location = new System.Drawing.Point(8, 244);
            this.cheHembraCria1.Name = "cheHembraCria1";
            this.cheHembraCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembraCria1.Properties.Appearance.Options.UseFont = true;
            this.cheHembraCria1.Properties.Caption = "Hembra";
            this.cheHembraCria1.Size = new System.Drawing.Size(74, 20);
            this.cheHembraCria1.StyleController = this.dataLayoutControl1;
            this.cheHembraCria1.TabIndex = 63;
            // 
            // cheMachoCria1
            // 
            this.cheMachoCria1.Location = new System.Drawing.Point(86, 244);
            this.cheMachoCria1.Name = "cheMachoCria1";
            this.cheMachoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMachoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheMachoCria1.Properties.Caption = "Macho";
            this.cheMachoCria1.Size = new System.Drawing.Size(111, 20);
            this.cheMachoCria1.StyleController = this.dataLayoutControl1;
            this.cheMachoCria1.TabIndex = 62;
            // 
            // cheVivoCria1
            // 
            this.cheVivoCria1.EnterMoveNextControl = true;
            this.cheVivoCria1.Location = new System.Drawing.Point(201, 244);
            this.cheVivoCria1.Name = "cheVivoCria1";
            this.cheVivoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheVivoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheVivoCria1.Properties.Caption = "Vivo";
            this.cheVivoCria1.Size = new System.Drawing.Size(52, 20);
            this.cheVivoCria1.StyleController = this.dataLayoutControl1;
            this.cheVivoCria1.TabIndex = 60;
            // 
            // cheMuertoCria1
            // 
            this.cheMuertoCria1.EnterMoveNextControl = true;
            this.cheMuertoCria1.Location = new System.Drawing.Point(257, 244);
            this.cheMuertoCria1.Name = "cheMuertoCria1";
            this.cheMuertoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMuertoCria1.Properties.Appearance.Options.UseFont = true;
            this.cheMuertoCria1.Properties.Caption = "Muerto";
            this.cheMuertoCria1.Size = new System.Drawing.Size(70, 20);
            this.cheMuertoCria1.StyleController = this.dataLayoutControl1;
            this.cheMuertoCria1.TabIndex = 61;
            // 
            // sleRazaCria1
            // 
            this.sleRazaCria1.EnterMoveNextControl = true;
            this.sleRazaCria1.Location = new System.Drawing.Point(95, 294);
            this.sleRazaCria1.Name = "sleRazaCria1";
            this.sleRazaCria1.Properties.AllowMouseWheel = false;
            this.sleRazaCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRazaCria1.Properties.Appearance.Options.UseFont = true;
            this.sleRazaCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRazaCria1.Properties.NullText = "";
            this.sleRazaCria1.Properties.PopupView = this.gridView121111;
            this.sleRazaCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRazaCria1_Properties_ButtonClick);
            this.sleRazaCria1.Size = new System.Drawing.Size(232, 22);
            this.sleRazaCria1.StyleController = this.dataLayoutControl1;
            this.sleRazaCria1.TabIndex = 59;
            this.sleRazaCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleRazaCria1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRazaCria_KeyUp);
            // 
            // gridView121111
            // 
            this.gridView121111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView121111.Name = "gridView121111";
            this.gridView121111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView121111.OptionsView.ShowGroupPanel = false;
            // 
            // meNotasCria1
            // 
            this.meNotasCria1.EnterMoveNextControl = true;
            this.meNotasCria1.Location = new System.Drawing.Point(95, 346);
            this.meNotasCria1.Name = "meNotasCria1";
            this.meNotasCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotasCria1.Properties.Appearance.Options.UseFont = true;
            this.meNotasCria1.Properties.MaxLength = 150;
            this.meNotasCria1.Size = new System.Drawing.Size(232, 27);
            this.meNotasCria1.StyleController = this.dataLayoutControl1;
            this.meNotasCria1.TabIndex = 64;
            this.meNotasCria1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleTamanioCria1
            // 
            this.sleTamanioCria1.EnterMoveNextControl = true;
            this.sleTamanioCria1.Location = new System.Drawing.Point(95, 268);
            this.sleTamanioCria1.Name = "sleTamanioCria1";
            this.sleTamanioCria1.Properties.AllowMouseWheel = false;
            this.sleTamanioCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTamanioCria1.Properties.Appearance.Options.UseFont = true;
            this.sleTamanioCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTamanioCria1.Properties.NullText = "";
            this.sleTamanioCria1.Properties.PopupView = this.gridView101111;
            this.sleTamanioCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTamanioCria1_Properties_ButtonClick);
            this.sleTamanioCria1.Size = new System.Drawing.Size(232, 22);
            this.sleTamanioCria1.StyleController = this.dataLayoutControl1;
            this.sleTamanioCria1.TabIndex = 54;
            this.sleTamanioCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleTamanioCria1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTamanioCria_KeyUp);
            // 
            // gridView101111
            // 
            this.gridView101111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView101111.Name = "gridView101111";
            this.gridView101111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView101111.OptionsView.ShowGroupPanel = false;
            // 
            // sleCalostradoCria1
            // 
            this.sleCalostradoCria1.EnterMoveNextControl = true;
            this.sleCalostradoCria1.Location = new System.Drawing.Point(95, 320);
            this.sleCalostradoCria1.Name = "sleCalostradoCria1";
            this.sleCalostradoCria1.Properties.AllowMouseWheel = false;
            this.sleCalostradoCria1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCalostradoCria1.Properties.Appearance.Options.UseFont = true;
            this.sleCalostradoCria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCalostradoCria1.Properties.NullText = "";
            this.sleCalostradoCria1.Properties.PopupView = this.gridView111111;
            this.sleCalostradoCria1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCalostradoCria1_Properties_ButtonClick);
            this.sleCalostradoCria1.Size = new System.Drawing.Size(232, 22);
            this.sleCalostradoCria1.StyleController = this.dataLayoutControl1;
            this.sleCalostradoCria1.TabIndex = 53;
            this.sleCalostradoCria1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleCalostradoCria1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCalostradoCria_KeyUp);
            // 
            // gridView111111
            // 
            this.gridView111111.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView111111.Name = "gridView111111";
            this.gridView111111.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView111111.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.EditValue = "";
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(89, 158);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(244, 53);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 64;
            this.meNotas.KeyUp += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(89, 2);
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
            this.deFecha.Size = new System.Drawing.Size(244, 22);
            this.deFecha.StyleController = this.dataLayoutControl1;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada,
            this.layoutControlGroupÚnico,
            this.lciToro,
            this.tcgCrias});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(335, 413);
            this.Root.TextVisible = false;
            // 
            // lciPesada
            // 
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFecha});
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciPesada.Size = new System.Drawing.Size(335, 26);
            this.lciPesada.Text = "Pesada Actual";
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
            this.lciFecha.Location = new System.Drawing.Point(0, 0);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFecha.Size = new System.Drawing.Size(335, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextSize = new System.Drawing.Size(75, 16);
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.GroupBordersVisible = false;
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTipo,
            this.lciResponsable,
            this.lciAccion,
            this.lciRechazo,
            this.lciNotas});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 52);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(335, 161);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.Location = new System.Drawing.Point(0, 0);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.Size = new System.Drawing.Size(335, 26);
            this.lciTipo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciTipo.Text = "Tipo:";
            this.lciTipo.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 26);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(335, 26);
            this.lciResponsable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lciAccion
            // 
            this.lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Location = new System.Drawing.Point(0, 52);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Size = new System.Drawing.Size(335, 26);
            this.lciAccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lciRechazo
            // 
            this.lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            this.lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Location = new System.Drawing.Point(0, 78);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Size = new System.Drawing.Size(335, 26);
            this.lciRechazo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciRechazo.Text = "CUT:";
            this.lciRechazo.TextSize = new System.Drawing.Size(75, 16);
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
            this.lciNotas.Location = new System.Drawing.Point(0, 104);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(335, 57);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextSize = new System.Drawing.Size(75, 16);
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
            this.lciToro.Location = new System.Drawing.Point(0, 26);
            this.lciToro.Name = "lciToro";
            this.lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro.Size = new System.Drawing.Size(335, 26);
            this.lciToro.Text = "Toro:";
            this.lciToro.TextSize = new System.Drawing.Size(75, 16);
            // 
            // tcgCrias
            // 
            this.tcgCrias.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.tcgCrias.AppearanceGroup.Options.UseFont = true;
            this.tcgCrias.AppearanceItemCaption.Options.UseFont = true;
            this.tcgCrias.AppearanceItemCaption.Options.UseImage = true;
            this.tcgCrias.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tcgCrias.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tcgCrias.Location = new System.Drawing.Point(0, 213);
            this.tcgCrias.Name = "tcgCrias";
            this.tcgCrias.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.tcgCrias.SelectedTabPage = this.lcgCria1;
            this.tcgCrias.Size = new System.Drawing.Size(335, 200);
            this.tcgCrias.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tcgCrias.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCria1});
            // 
            // lcgCria1
            // 
            this.lcgCria1.AppearanceGroup.Options.UseFont = true;
            this.lcgCria1.AppearanceGroup.Options.UseImage = true;
            this.lcgCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lcgCria1.AppearanceItemCaption.Options.UseImage = true;
            this.lcgCria1.CustomizationFormText = "Cría";
            this.lcgCria1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgCria1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciHembraCria1,
            this.lciMachoCria1,
            this.lciVivoCria1,
            this.lciMuertoCria1,
            this.lciTamanioCria1,
            this.lciRazaCria1,
            this.lciNotasCria1,
            this.lciCalostradoCria1,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.lcgCria1.Location = new System.Drawing.Point(0, 0);
            this.lcgCria1.Name = "lcgCria1";
            this.lcgCria1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgCria1.Size = new System.Drawing.Size(323, 165);
            this.lcgCria1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgCria1.Text = "Cría";
            // 
            // lciHembraCria1
            // 
            this.lciHembraCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciHembraCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciHembraCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciHembraCria1.Control = this.cheHembraCria1;
            this.lciHembraCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciHembraCria1.CustomizationFormText = "layoutControlItem4";
            this.lciHembraCria1.Location = new System.Drawing.Point(0, 0);
            this.lciHembraCria1.Name = "lciHembraCria1";
            this.lciHembraCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciHembraCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciHembraCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciHembraCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciHembraCria1.Size = new System.Drawing.Size(78, 24);
            this.lciHembraCria1.Text = "layoutControlItem4";
            this.lciHembraCria1.TextSize = new System.Drawing.Size(0, 0);
            this.lciHembraCria1.TextVisible = false;
            // 
            // lciMachoCria1
            // 
            this.lciMachoCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMachoCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciMachoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMachoCria1.Control = this.cheMachoCria1;
            this.lciMachoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMachoCria1.CustomizationFormText = "layoutControlItem2";
            this.lciMachoCria1.Location = new System.Drawing.Point(78, 0);
            this.lciMachoCria1.Name = "lciMachoCria1";
            this.lciMachoCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMachoCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMachoCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMachoCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMachoCria1.Size = new System.Drawing.Size(115, 24);
            this.lciMachoCria1.Text = "layoutControlItem2";
            this.lciMachoCria1.TextSize = new System.Drawing.Size(0, 0);
            this.lciMachoCria1.TextVisible = false;
            // 
            // lciVivoCria1
            // 
            this.lciVivoCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciVivoCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciVivoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciVivoCria1.Control = this.cheVivoCria1;
            this.lciVivoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciVivoCria1.CustomizationFormText = "lciVivoCria1";
            this.lciVivoCria1.Location = new System.Drawing.Point(193, 0);
            this.lciVivoCria1.Name = "lciVivoCria1";
            this.lciVivoCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciVivoCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciVivoCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciVivoCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciVivoCria1.Size = new System.Drawing.Size(56, 24);
            this.lciVivoCria1.TextSize = new System.Drawing.Size(0, 0);
            this.lciVivoCria1.TextVisible = false;
            // 
            // lciMuertoCria1
            // 
            this.lciMuertoCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciMuertoCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciMuertoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMuertoCria1.Control = this.cheMuertoCria1;
            this.lciMuertoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMuertoCria1.CustomizationFormText = "lciMuertoCria1";
            this.lciMuertoCria1.Location = new System.Drawing.Point(249, 0);
            this.lciMuertoCria1.Name = "lciMuertoCria1";
            this.lciMuertoCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMuertoCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMuertoCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMuertoCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMuertoCria1.Size = new System.Drawing.Size(74, 24);
            this.lciMuertoCria1.TextSize = new System.Drawing.Size(0, 0);
            this.lciMuertoCria1.TextVisible = false;
            // 
            // lciTamanioCria1
            // 
            this.lciTamanioCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTamanioCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciTamanioCria1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTamanioCria1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTamanioCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTamanioCria1.Control = this.sleTamanioCria1;
            this.lciTamanioCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTamanioCria1.CustomizationFormText = "Tamaño";
            this.lciTamanioCria1.Location = new System.Drawing.Point(0, 24);
            this.lciTamanioCria1.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTamanioCria1.MinSize = new System.Drawing.Size(1, 26);
            this.lciTamanioCria1.Name = "lciTamanioCria1";
            this.lciTamanioCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTamanioCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTamanioCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTamanioCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTamanioCria1.Size = new System.Drawing.Size(323, 26);
            this.lciTamanioCria1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTamanioCria1.Text = "Tamaño:";
            this.lciTamanioCria1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lciRazaCria1
            // 
            this.lciRazaCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaCria1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaCria1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRazaCria1.Control = this.sleRazaCria1;
            this.lciRazaCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRazaCria1.CustomizationFormText = "Raza";
            this.lciRazaCria1.Location = new System.Drawing.Point(0, 50);
            this.lciRazaCria1.Name = "lciRazaCria1";
            this.lciRazaCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRazaCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRazaCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRazaCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRazaCria1.Size = new System.Drawing.Size(323, 26);
            this.lciRazaCria1.Text = "Raza:";
            this.lciRazaCria1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lciNotasCria1
            // 
            this.lciNotasCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotasCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotasCria1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotasCria1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotasCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotasCria1.Control = this.meNotasCria1;
            this.lciNotasCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotasCria1.CustomizationFormText = "Notas";
            this.lciNotasCria1.Location = new System.Drawing.Point(0, 102);
            this.lciNotasCria1.MaxSize = new System.Drawing.Size(0, 31);
            this.lciNotasCria1.MinSize = new System.Drawing.Size(131, 31);
            this.lciNotasCria1.Name = "lciNotasCria1";
            this.lciNotasCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotasCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotasCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotasCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotasCria1.Size = new System.Drawing.Size(323, 31);
            this.lciNotasCria1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotasCria1.Text = "Notas:";
            this.lciNotasCria1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lciCalostradoCria1
            // 
            this.lciCalostradoCria1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCalostradoCria1.AppearanceItemCaption.Options.UseFont = true;
            this.lciCalostradoCria1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCalostradoCria1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCalostradoCria1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCalostradoCria1.Control = this.sleCalostradoCria1;
            this.lciCalostradoCria1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCalostradoCria1.CustomizationFormText = "Calostrado";
            this.lciCalostradoCria1.Location = new System.Drawing.Point(0, 76);
            this.lciCalostradoCria1.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCalostradoCria1.MinSize = new System.Drawing.Size(1, 26);
            this.lciCalostradoCria1.Name = "lciCalostradoCria1";
            this.lciCalostradoCria1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCalostradoCria1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCalostradoCria1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCalostradoCria1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCalostradoCria1.Size = new System.Drawing.Size(323, 26);
            this.lciCalostradoCria1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCalostradoCria1.Text = "Calostrado:";
            this.lciCalostradoCria1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbAgregar;
            this.layoutControlItem1.Location = new System.Drawing.Point(289, 133);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(34, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 133);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(289, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(339, 437);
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
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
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
            this.tabFormPage1.Text = "Carga Parto - Selección de Animales";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(838, 498);
            this.tabFormContentContainer1.TabIndex = 122;
            // 
            // FrmSeleccionarAnimalesParto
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
            this.Name = "FrmSeleccionarAnimalesParto";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Load += new System.EventHandler(this.FrmSeleccionarAnimalesParto_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleToro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembraCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMachoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheVivoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMuertoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRazaCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView121111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotasCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTamanioCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView101111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCalostradoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView111111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcgCrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembraCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVivoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMuertoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTamanioCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotasCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalostradoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
