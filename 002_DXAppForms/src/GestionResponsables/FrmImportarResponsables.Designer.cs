namespace DXApp.Forms.GestionResponsables
{
    partial class FrmImportarResponsables
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportarResponsables));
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
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiCabeceraExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarSW = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView4 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbCorrectos = new System.Windows.Forms.RadioButton();
            this.rbConError = new System.Windows.Forms.RadioButton();
            this.rbConAdvertencia = new System.Windows.Forms.RadioButton();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            this.flpBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gcResultadosDeBusqueda, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.flpBotones, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 498);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiCabeceraExcel);
            this.tileNavPane1.Buttons.Add(this.bbiImportarExcel);
            this.tileNavPane1.Buttons.Add(this.bbiImportarSW);
            this.tileNavPane1.Buttons.Add(this.navButton1);
            this.tileNavPane1.Buttons.Add(this.navButton2);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(838, 45);
            this.tileNavPane1.TabIndex = 120;
            // 
            // bbiCabeceraExcel
            // 
            this.bbiCabeceraExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiCabeceraExcel.Caption = null;
            this.bbiCabeceraExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCabeceraExcel.ImageOptions.SvgImage")));
            this.bbiCabeceraExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            toolTipItem1.Text = "Generar Cabecera Excel";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiCabeceraExcel.SuperTip = superToolTip1;
            this.bbiCabeceraExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCabeceraExcel_ElementClick);
            // 
            // bbiImportarExcel
            // 
            this.bbiImportarExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarExcel.Caption = null;
            this.bbiImportarExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarExcel.ImageOptions.SvgImage")));
            this.bbiImportarExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarExcel.Name = "bbiImportarExcel";
            toolTipItem2.Text = "Importar desde Excel";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiImportarExcel.SuperTip = superToolTip2;
            this.bbiImportarExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExcel_ElementClick);
            // 
            // bbiImportarSW
            // 
            this.bbiImportarSW.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarSW.Caption = null;
            this.bbiImportarSW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarSW.ImageOptions.SvgImage")));
            this.bbiImportarSW.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarSW.Name = "bbiImportarSW";
            toolTipItem3.Text = "Importar desde SW Dr Ferrando";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiImportarSW.SuperTip = superToolTip3;
            this.bbiImportarSW.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSW_ElementClick);
            // 
            // navButton1
            // 
            this.navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton1.Caption = null;
            this.navButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navButton1.ImageOptions.SvgImage")));
            this.navButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton1.Name = "navButton1";
            toolTipItem4.Text = "Imprimir";
            superToolTip4.Items.Add(toolTipItem4);
            this.navButton1.SuperTip = superToolTip4;
            this.navButton1.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton2.Caption = null;
            this.navButton2.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.navButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton2.Name = "navButton2";
            toolTipItem5.Text = "Cerrar";
            superToolTip5.Items.Add(toolTipItem5);
            this.navButton2.SuperTip = superToolTip5;
            this.navButton2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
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
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(0, 45);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(838, 30);
            this.lcTitulo.TabIndex = 118;
            this.lcTitulo.Text = "IMPORTAR RESPONSABLES";
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Enabled = false;
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(3, 78);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(832, 355);
            this.gcResultadosDeBusqueda.TabIndex = 68;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cardView4,
            this.gridView8});
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResultadosDeBusqueda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_RowStyle);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // cardView4
            // 
            this.cardView4.GridControl = this.gcResultadosDeBusqueda;
            this.cardView4.Name = "cardView4";
            this.cardView4.OptionsBehavior.Editable = false;
            this.cardView4.OptionsBehavior.FieldAutoHeight = true;
            this.cardView4.OptionsFind.AlwaysVisible = true;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gcResultadosDeBusqueda;
            this.gridView8.Name = "gridView8";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.rbTodos);
            this.flowLayoutPanel5.Controls.Add(this.rbCorrectos);
            this.flowLayoutPanel5.Controls.Add(this.rbConError);
            this.flowLayoutPanel5.Controls.Add(this.rbConAdvertencia);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 436);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(838, 33);
            this.flowLayoutPanel5.TabIndex = 71;
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Font = new System.Drawing.Font("Lato", 9F);
            this.rbTodos.Location = new System.Drawing.Point(3, 3);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(57, 19);
            this.rbTodos.TabIndex = 59;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbCorrectos
            // 
            this.rbCorrectos.AutoSize = true;
            this.rbCorrectos.Font = new System.Drawing.Font("Lato", 9F);
            this.rbCorrectos.Location = new System.Drawing.Point(66, 3);
            this.rbCorrectos.Name = "rbCorrectos";
            this.rbCorrectos.Size = new System.Drawing.Size(78, 19);
            this.rbCorrectos.TabIndex = 68;
            this.rbCorrectos.TabStop = true;
            this.rbCorrectos.Text = "Correctos";
            this.rbCorrectos.UseVisualStyleBackColor = true;
            this.rbCorrectos.Click += new System.EventHandler(this.rbCorrectos_Click);
            // 
            // rbConError
            // 
            this.rbConError.AutoSize = true;
            this.rbConError.Font = new System.Drawing.Font("Lato", 9F);
            this.rbConError.Location = new System.Drawing.Point(150, 3);
            this.rbConError.Name = "rbConError";
            this.rbConError.Size = new System.Drawing.Size(89, 19);
            this.rbConError.TabIndex = 61;
            this.rbConError.Text = "Con Errores";
            this.rbConError.UseVisualStyleBackColor = true;
            this.rbConError.CheckedChanged += new System.EventHandler(this.rbConError_CheckedChanged);
            // 
            // rbConAdvertencia
            // 
            this.rbConAdvertencia.AutoSize = true;
            this.rbConAdvertencia.Font = new System.Drawing.Font("Lato", 9F);
            this.rbConAdvertencia.Location = new System.Drawing.Point(245, 3);
            this.rbConAdvertencia.Name = "rbConAdvertencia";
            this.rbConAdvertencia.Size = new System.Drawing.Size(113, 19);
            this.rbConAdvertencia.TabIndex = 67;
            this.rbConAdvertencia.Text = "Con Advertencia";
            this.rbConAdvertencia.UseVisualStyleBackColor = true;
            this.rbConAdvertencia.CheckedChanged += new System.EventHandler(this.rbConAdvertencia_CheckedChanged);
            // 
            // flpBotones
            // 
            this.flpBotones.Controls.Add(this.sbGuardar);
            this.flpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotones.Location = new System.Drawing.Point(0, 469);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flpBotones.Size = new System.Drawing.Size(838, 29);
            this.flpBotones.TabIndex = 117;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbGuardar.Appearance.Options.UseBackColor = true;
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Enabled = false;
            this.sbGuardar.Location = new System.Drawing.Point(765, 3);
            this.sbGuardar.MaximumSize = new System.Drawing.Size(70, 22);
            this.sbGuardar.MinimumSize = new System.Drawing.Size(70, 22);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(70, 22);
            this.sbGuardar.TabIndex = 4;
            this.sbGuardar.Text = "Guardar";
            this.sbGuardar.Visible = false;
            this.sbGuardar.Click += new System.EventHandler(this.sbGuardar_Click);
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(838, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 17;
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
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(838, 498);
            this.tabFormContentContainer1.TabIndex = 18;
            // 
            // FrmImportarResponsables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 549);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__personas;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportarResponsables";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Importar Responsables";
            this.Load += new System.EventHandler(this.FrmImportarResponsables_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flpBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiCabeceraExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarSW;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    }
}
