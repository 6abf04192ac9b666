namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    partial class FrmListadoPartosProyectado
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoPartosProyectado));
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
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.lcFiltros = new DevExpress.XtraEditors.LabelControl();
            this.panelFiltrosBusqueda = new DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.meFiltros = new DevExpress.XtraEditors.MemoEdit();
            this.xtcListado = new DevExpress.XtraTab.XtraTabControl();
            this.xtpListado = new DevExpress.XtraTab.XtraTabPage();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpResumen = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTableroProyectado = new DXApp.Forms.UserControl.UCTableroProyectado();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkTA = new System.Windows.Forms.CheckBox();
            this.chkT = new System.Windows.Forms.CheckBox();
            this.chkL = new System.Windows.Forms.CheckBox();
            this.bbiOcultarPanel = new DevExpress.XtraBars.BarButtonItem();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiSeleccionarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiConfiguracionDeColumnas = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambiosEnPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiExportarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiFiltrar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tlpContenido.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFiltros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcListado)).BeginInit();
            this.xtcListado.SuspendLayout();
            this.xtpListado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtpResumen.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.BackColor = System.Drawing.Color.White;
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.lcFiltros, 0, 3);
            this.tlpContenido.Controls.Add(this.panelFiltrosBusqueda, 0, 2);
            this.tlpContenido.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpContenido.Controls.Add(this.xtcListado, 0, 4);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(5, 36);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 5;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Size = new System.Drawing.Size(1014, 558);
            this.tlpContenido.TabIndex = 36;
            // 
            // lcFiltros
            // 
            this.lcFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.lcFiltros.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.lcFiltros.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcFiltros.Appearance.Options.UseBackColor = true;
            this.lcFiltros.Appearance.Options.UseFont = true;
            this.lcFiltros.Appearance.Options.UseForeColor = true;
            this.lcFiltros.Appearance.Options.UseTextOptions = true;
            this.lcFiltros.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcFiltros.AutoEllipsis = true;
            this.lcFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcFiltros.Location = new System.Drawing.Point(3, 82);
            this.lcFiltros.Name = "lcFiltros";
            this.lcFiltros.Size = new System.Drawing.Size(1008, 24);
            this.lcFiltros.TabIndex = 119;
            // 
            // panelFiltrosBusqueda
            // 
            this.panelFiltrosBusqueda.Cant = 0;
            this.panelFiltrosBusqueda.EstadoAnimalId = null;
            this.panelFiltrosBusqueda.FechaDesde = new System.DateTime(((long)(0)));
            this.panelFiltrosBusqueda.FechaHasta = new System.DateTime(((long)(0)));
            this.panelFiltrosBusqueda.Filtro = null;
            this.panelFiltrosBusqueda.FiltrosAplicados = null;
            this.panelFiltrosBusqueda.Inicial = false;
            this.panelFiltrosBusqueda.Location = new System.Drawing.Point(3, 82);
            this.panelFiltrosBusqueda.LoteId = null;
            this.panelFiltrosBusqueda.Name = "panelFiltrosBusqueda";
            this.panelFiltrosBusqueda.Origen = 0;
            this.panelFiltrosBusqueda.Size = new System.Drawing.Size(343, 1);
            this.panelFiltrosBusqueda.TabIndex = 74;
            this.panelFiltrosBusqueda.TipoDeEntidad = null;
            this.panelFiltrosBusqueda.TipoEventoId = null;
            this.panelFiltrosBusqueda.UCFiltro = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 620F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 859F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.meFiltros, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1014, 34);
            this.tableLayoutPanel1.TabIndex = 56;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            this.lcTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(0, 0);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(620, 34);
            this.lcTitulo.TabIndex = 56;
            this.lcTitulo.Text = "Gestion de Acciones";
            // 
            // meFiltros
            // 
            this.meFiltros.Enabled = false;
            this.meFiltros.Location = new System.Drawing.Point(623, 3);
            this.meFiltros.Name = "meFiltros";
            this.meFiltros.Properties.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.meFiltros.Properties.Appearance.Options.UseForeColor = true;
            this.meFiltros.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.meFiltros.Size = new System.Drawing.Size(171, 20);
            this.meFiltros.TabIndex = 58;
            this.meFiltros.Visible = false;
            // 
            // xtcListado
            // 
            this.xtcListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcListado.Location = new System.Drawing.Point(3, 112);
            this.xtcListado.Name = "xtcListado";
            this.xtcListado.SelectedTabPage = this.xtpListado;
            this.xtcListado.Size = new System.Drawing.Size(1008, 443);
            this.xtcListado.TabIndex = 75;
            this.xtcListado.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpListado,
            this.xtpResumen});
            this.xtcListado.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcListado_SelectedPageChanged);
            // 
            // xtpListado
            // 
            this.xtpListado.Appearance.Header.Font = new System.Drawing.Font("Lato", 10F);
            this.xtpListado.Appearance.Header.Options.UseFont = true;
            this.xtpListado.Controls.Add(this.gcResultadosDeBusqueda);
            this.xtpListado.Name = "xtpListado";
            this.xtpListado.Size = new System.Drawing.Size(1006, 415);
            this.xtpListado.Text = "Listado";
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(0, 0);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Margin = new System.Windows.Forms.Padding(0);
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(1006, 415);
            this.gcResultadosDeBusqueda.TabIndex = 66;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cvResultadosDeBusqueda,
            this.gridView2,
            this.gridView1});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvResultadosDeBusqueda.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsView.EnableAppearanceEvenRow = true;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvResultadosDeBusqueda_ColumnWidthChanged);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            this.gvResultadosDeBusqueda.ColumnChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnChanged);
            this.gvResultadosDeBusqueda.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnPositionChanged);
            this.gvResultadosDeBusqueda.ColumnFilterChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnFilterChanged);
            this.gvResultadosDeBusqueda.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvResultadosDeBusqueda_CustomColumnSort);
            this.gvResultadosDeBusqueda.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_CustomColumnDisplayText);
            // 
            // cvResultadosDeBusqueda
            // 
            this.cvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            this.cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            this.cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcResultadosDeBusqueda;
            this.gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcResultadosDeBusqueda;
            this.gridView1.Name = "gridView1";
            // 
            // xtpResumen
            // 
            this.xtpResumen.Appearance.Header.Font = new System.Drawing.Font("Lato", 10F);
            this.xtpResumen.Appearance.Header.Options.UseFont = true;
            this.xtpResumen.Controls.Add(this.tableLayoutPanel3);
            this.xtpResumen.Name = "xtpResumen";
            this.xtpResumen.PageEnabled = false;
            this.xtpResumen.Size = new System.Drawing.Size(1006, 460);
            this.xtpResumen.Text = "Tablero";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ucTableroProyectado, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1006, 460);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // ucTableroProyectado
            // 
            this.ucTableroProyectado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTableroProyectado.ListaPartosProbables = null;
            this.ucTableroProyectado.Location = new System.Drawing.Point(3, 29);
            this.ucTableroProyectado.Name = "ucTableroProyectado";
            this.ucTableroProyectado.Padding = new System.Windows.Forms.Padding(10);
            this.ucTableroProyectado.Size = new System.Drawing.Size(1000, 408);
            this.ucTableroProyectado.TabIndex = 0;
            this.ucTableroProyectado.VerLote = false;
            this.ucTableroProyectado.VerTipoAnimal = false;
            this.ucTableroProyectado.VerToro = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.chkTA);
            this.flowLayoutPanel2.Controls.Add(this.chkT);
            this.flowLayoutPanel2.Controls.Add(this.chkL);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1006, 26);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // chkTA
            // 
            this.chkTA.AutoSize = true;
            this.chkTA.Font = new System.Drawing.Font("Roboto", 10F);
            this.chkTA.Location = new System.Drawing.Point(3, 3);
            this.chkTA.Name = "chkTA";
            this.chkTA.Size = new System.Drawing.Size(223, 21);
            this.chkTA.TabIndex = 3;
            this.chkTA.Text = "Ver Proyectado por Tipo Animal";
            this.chkTA.UseVisualStyleBackColor = true;
            this.chkTA.CheckedChanged += new System.EventHandler(this.chkTA_CheckedChanged);
            // 
            // chkT
            // 
            this.chkT.AutoSize = true;
            this.chkT.Font = new System.Drawing.Font("Roboto", 10F);
            this.chkT.Location = new System.Drawing.Point(232, 3);
            this.chkT.Name = "chkT";
            this.chkT.Size = new System.Drawing.Size(178, 21);
            this.chkT.TabIndex = 1;
            this.chkT.Text = "Ver Proyectado por Toro";
            this.chkT.UseVisualStyleBackColor = true;
            this.chkT.CheckedChanged += new System.EventHandler(this.chkT_CheckedChanged);
            // 
            // chkL
            // 
            this.chkL.AutoSize = true;
            this.chkL.Font = new System.Drawing.Font("Roboto", 10F);
            this.chkL.Location = new System.Drawing.Point(416, 3);
            this.chkL.Name = "chkL";
            this.chkL.Size = new System.Drawing.Size(178, 21);
            this.chkL.TabIndex = 4;
            this.chkL.Text = "Ver Proyectado por Lote";
            this.chkL.UseVisualStyleBackColor = true;
            this.chkL.CheckedChanged += new System.EventHandler(this.chkL_CheckedChanged);
            // 
            // bbiOcultarPanel
            // 
            this.bbiOcultarPanel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiOcultarPanel.Caption = "Ocultar Panel Lateral";
            this.bbiOcultarPanel.Id = 45;
            this.bbiOcultarPanel.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bbiOcultarPanel.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiOcultarPanel.Name = "bbiOcultarPanel";
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 5);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(1014, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 38;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Page 0";
            this.tabFormPage1.Visible = false;
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 36);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(1014, 558);
            this.tabFormContentContainer1.TabIndex = 39;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiSeleccionarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiConfiguracionDeColumnas);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambiosEnPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiExportarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiImportarPlantilla);
            this.tileNavPane1.Buttons.Add(this.bbiImprimir);
            this.tileNavPane1.Buttons.Add(this.bbiFiltrar);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tlpContenido.SetColumnSpan(this.tileNavPane1, 2);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1014, 45);
            this.tileNavPane1.TabIndex = 124;
            // 
            // bbiSeleccionarPlantilla
            // 
            this.bbiSeleccionarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiSeleccionarPlantilla.Caption = null;
            this.bbiSeleccionarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSeleccionarPlantilla.ImageOptions.SvgImage")));
            this.bbiSeleccionarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiSeleccionarPlantilla.Name = "bbiSeleccionarPlantilla";
            toolTipItem1.Text = "Gestionar Plantillas...";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiSeleccionarPlantilla.SuperTip = superToolTip1;
            this.bbiSeleccionarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSeleccionarPlantilla_ElementClick);
            // 
            // bbiConfiguracionDeColumnas
            // 
            this.bbiConfiguracionDeColumnas.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiConfiguracionDeColumnas.Caption = null;
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiConfiguracionDeColumnas.ImageOptions.SvgImage")));
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiConfiguracionDeColumnas.Name = "bbiConfiguracionDeColumnas";
            toolTipItem2.Text = "Configurar Columnas";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiConfiguracionDeColumnas.SuperTip = superToolTip2;
            this.bbiConfiguracionDeColumnas.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiConfiguracionDeColumnas_ElementClick);
            // 
            // bbiGuardarCambiosEnPlantilla
            // 
            this.bbiGuardarCambiosEnPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambiosEnPlantilla.Caption = null;
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage")));
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambiosEnPlantilla.Name = "bbiGuardarCambiosEnPlantilla";
            toolTipItem3.Text = "Guardar Cambios en la Pllantilla Seleccionada";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiGuardarCambiosEnPlantilla.SuperTip = superToolTip3;
            this.bbiGuardarCambiosEnPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambiosEnPlantilla_ElementClick);
            // 
            // bbiExportarPlantilla
            // 
            this.bbiExportarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiExportarPlantilla.Caption = null;
            this.bbiExportarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExportarPlantilla.ImageOptions.SvgImage")));
            this.bbiExportarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiExportarPlantilla.Name = "bbiExportarPlantilla";
            toolTipItem4.Text = "Exportar la Plantilla Seleccionada";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiExportarPlantilla.SuperTip = superToolTip4;
            this.bbiExportarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExportarPlantilla_ElementClick);
            // 
            // bbiImportarPlantilla
            // 
            this.bbiImportarPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarPlantilla.Caption = null;
            this.bbiImportarPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarPlantilla.ImageOptions.SvgImage")));
            this.bbiImportarPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarPlantilla.Name = "bbiImportarPlantilla";
            toolTipItem5.Text = "Importar una Plantilla";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiImportarPlantilla.SuperTip = superToolTip5;
            this.bbiImportarPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImportarPlantilla_ElementClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImprimir.Caption = null;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImprimir.Name = "bbiImprimir";
            toolTipItem6.Text = "Imprimir";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiImprimir.SuperTip = superToolTip6;
            this.bbiImprimir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbiFiltrar
            // 
            this.bbiFiltrar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiFiltrar.Caption = null;
            this.bbiFiltrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiFiltrar.ImageOptions.SvgImage")));
            this.bbiFiltrar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiFiltrar.Name = "bbiFiltrar";
            toolTipItem7.Text = "Aplicar Filtros de Búsqueda";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiFiltrar.SuperTip = superToolTip7;
            this.bbiFiltrar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiFiltrar_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbNuevoSalir.ImageOptions.SvgImage")));
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem8.Text = "Salir Listado de Partos Proyectado";
            superToolTip8.Items.Add(toolTipItem8);
            this.bbNuevoSalir.SuperTip = superToolTip8;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiNuevoSalir_ElementClick);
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
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // FrmListadoPartosProyectado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 599);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Name = "FrmListadoPartosProyectado";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.TabFormControl = this.tabFormControl1;
            this.Text = "ListadoPartosProyectado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmListadoPartosProyectado_FormClosing);
            this.Load += new System.EventHandler(this.FrmListadoPartosProyectado_Load);
            this.tlpContenido.ResumeLayout(false);
            this.tlpContenido.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFiltros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcListado)).EndInit();
            this.xtcListado.ResumeLayout(false);
            this.xtpListado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtpResumen.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.BarButtonItem bbiOcultarPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.MemoEdit meFiltros;
        private DevExpress.XtraTab.XtraTabControl xtcListado;
        private DevExpress.XtraTab.XtraTabPage xtpListado;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtpResumen;
        private DXApp.Forms.UserControl.UCTableroProyectado ucTableroProyectado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.CheckBox chkT;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox chkTA;
        private System.Windows.Forms.CheckBox chkL;
        private DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda panelFiltrosBusqueda;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        public DevExpress.XtraEditors.LabelControl lcFiltros;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionarPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiConfiguracionDeColumnas;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambiosEnPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiExportarPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiFiltrar;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    }
}
