namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaDescarte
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaDescarte));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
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
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bsFichaReducida = new DevExpress.XtraEditors.LabelControl();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleMotivo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMotivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMotivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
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
            this.barDockControlRight.Location = new System.Drawing.Point(476, 46);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 46);
            this.barDockControlTop.Manager = null;
            this.barDockControlTop.Size = new System.Drawing.Size(471, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            this.tableLayoutPanel1.TabIndex = 136;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(471, 22);
            this.statusStrip1.TabIndex = 63;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Roboto", 9F);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(86, 17);
            this.toolStripStatusLabel1.Text = "* para guardar";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel2.Controls.Add(this.bsFichaReducida);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 45);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(471, 40);
            this.flowLayoutPanel2.TabIndex = 62;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 110;
            this.pictureBox1.TabStop = false;
            // 
            // bsFichaReducida
            // 
            this.bsFichaReducida.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.bsFichaReducida.Appearance.Options.UseFont = true;
            this.bsFichaReducida.Appearance.Options.UseTextOptions = true;
            this.bsFichaReducida.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bsFichaReducida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsFichaReducida.Location = new System.Drawing.Point(46, 3);
            this.bsFichaReducida.Name = "bsFichaReducida";
            this.bsFichaReducida.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.bsFichaReducida.Size = new System.Drawing.Size(0, 34);
            this.bsFichaReducida.TabIndex = 111;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiFichaAnimal);
            this.tileNavPane1.Buttons.Add(this.navButton1);
            this.tileNavPane1.Buttons.Add(this.bbiNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(471, 45);
            this.tileNavPane1.TabIndex = 61;
            // 
            // bbiFichaAnimal
            // 
            this.bbiFichaAnimal.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiFichaAnimal.Caption = null;
            this.bbiFichaAnimal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiFichaAnimal.ImageOptions.SvgImage")));
            this.bbiFichaAnimal.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiFichaAnimal.Name = "bbiFichaAnimal";
            toolTipItem1.Text = "Abrir Ficha del Animal\r\n";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiFichaAnimal.SuperTip = superToolTip1;
            this.bbiFichaAnimal.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiFicha_ElementClick);
            // 
            // navButton1
            // 
            this.navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton1.Caption = null;
            this.navButton1.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorAddition;
            this.navButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton1.Name = "navButton1";
            toolTipItem2.Text = "Cargar";
            superToolTip2.Items.Add(toolTipItem2);
            this.navButton1.SuperTip = superToolTip2;
            this.navButton1.Visible = false;
            // 
            // bbiNuevoSalir
            // 
            this.bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiNuevoSalir.Caption = null;
            this.bbiNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem3.Text = "Cerrar\r\n";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiNuevoSalir.SuperTip = superToolTip3;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dataLayoutControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 125);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(471, 346);
            this.panelControl1.TabIndex = 55;
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.sbAgregar);
            this.dataLayoutControl2.Controls.Add(this.meNotas);
            this.dataLayoutControl2.Controls.Add(this.sleResponsable);
            this.dataLayoutControl2.Controls.Add(this.deFecha);
            this.dataLayoutControl2.Controls.Add(this.sleMotivo);
            this.dataLayoutControl2.Controls.Add(this.sePeso);
            this.dataLayoutControl2.Controls.Add(this.sleTipo);
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.Root = this.layoutControlGroup2;
            this.dataLayoutControl2.Size = new System.Drawing.Size(467, 342);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // sbAgregar
            // 
            this.sbAgregar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAgregar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbAgregar.Appearance.Options.UseBackColor = true;
            this.sbAgregar.Appearance.Options.UseFont = true;
            this.sbAgregar.Enabled = false;
            this.sbAgregar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAgregar.ImageOptions.SvgImage")));
            this.sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAgregar.Location = new System.Drawing.Point(435, 312);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAgregar.Size = new System.Drawing.Size(30, 28);
            this.sbAgregar.StyleController = this.dataLayoutControl2;
            this.sbAgregar.TabIndex = 7;
            this.sbAgregar.Click += new System.EventHandler(this.sbAgregar_Click);
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(120, 109);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(342, 196);
            this.meNotas.StyleController = this.dataLayoutControl2;
            this.meNotas.TabIndex = 6;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(119, 28);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(346, 22);
            this.sleResponsable.StyleController = this.dataLayoutControl2;
            this.sleResponsable.TabIndex = 3;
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
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(119, 2);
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
            this.deFecha.Size = new System.Drawing.Size(133, 22);
            this.deFecha.StyleController = this.dataLayoutControl2;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleMotivo
            // 
            this.sleMotivo.EnterMoveNextControl = true;
            this.sleMotivo.Location = new System.Drawing.Point(119, 54);
            this.sleMotivo.Name = "sleMotivo";
            this.sleMotivo.Properties.AllowMouseWheel = false;
            this.sleMotivo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMotivo.Properties.Appearance.Options.UseFont = true;
            this.sleMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMotivo.Properties.NullText = "";
            this.sleMotivo.Properties.PopupView = this.gridView2;
            this.sleMotivo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMotivo_Properties_ButtonClick);
            this.sleMotivo.Size = new System.Drawing.Size(346, 22);
            this.sleMotivo.StyleController = this.dataLayoutControl2;
            this.sleMotivo.TabIndex = 4;
            this.sleMotivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleMotivo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMotivo_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sePeso
            // 
            this.sePeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePeso.EnterMoveNextControl = true;
            this.sePeso.Location = new System.Drawing.Point(119, 80);
            this.sePeso.Name = "sePeso";
            this.sePeso.Properties.AllowMouseWheel = false;
            this.sePeso.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePeso.Properties.Appearance.Options.UseFont = true;
            this.sePeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePeso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePeso.Size = new System.Drawing.Size(346, 22);
            this.sePeso.StyleController = this.dataLayoutControl2;
            this.sePeso.TabIndex = 5;
            this.sePeso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleTipo
            // 
            this.sleTipo.Location = new System.Drawing.Point(311, 2);
            this.sleTipo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleTipo.Name = "sleTipo";
            this.sleTipo.Properties.AllowMouseWheel = false;
            this.sleTipo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTipo.Properties.Appearance.Options.UseFont = true;
            this.sleTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleTipo.Properties.DisplayMember = "Fecha";
            this.sleTipo.Properties.NullText = "";
            this.sleTipo.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleTipo.Properties.ValueMember = "ServicioId";
            this.sleTipo.Size = new System.Drawing.Size(154, 22);
            this.sleTipo.StyleController = this.dataLayoutControl2;
            this.sleTipo.TabIndex = 2;
            this.sleTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipo_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada,
            this.layoutControlGroupÚnico});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(467, 342);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciPesada
            // 
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTipo,
            this.lciFecha});
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciPesada.Size = new System.Drawing.Size(467, 26);
            this.lciPesada.Text = "Pesada Actual";
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTipo.CustomizationFormText = "Medicamento";
            this.lciTipo.Location = new System.Drawing.Point(254, 0);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTipo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTipo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTipo.Size = new System.Drawing.Size(213, 26);
            this.lciTipo.Text = "Tipo *:";
            this.lciTipo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTipo.TextSize = new System.Drawing.Size(43, 15);
            this.lciTipo.TextToControlDistance = 12;
            this.lciTipo.Click += new System.EventHandler(this.lciTipo_DoubleClick);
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
            this.lciFecha.Size = new System.Drawing.Size(254, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciFecha.TextSize = new System.Drawing.Size(105, 15);
            this.lciFecha.TextToControlDistance = 12;
            this.lciFecha.Click += new System.EventHandler(this.lciFecha_DoubleClick);
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.GroupBordersVisible = false;
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNotas,
            this.lcPeso,
            this.lciResponsable,
            this.lciMotivo,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(467, 316);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 78);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciNotas.Size = new System.Drawing.Size(467, 206);
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(105, 13);
            this.lciNotas.TextToControlDistance = 10;
            this.lciNotas.Click += new System.EventHandler(this.lciNotas_DoubleClick);
            // 
            // lcPeso
            // 
            this.lcPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lcPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lcPeso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcPeso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcPeso.Control = this.sePeso;
            this.lcPeso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcPeso.CustomizationFormText = "Atributo:";
            this.lcPeso.Location = new System.Drawing.Point(0, 52);
            this.lcPeso.Name = "lcPeso";
            this.lcPeso.Size = new System.Drawing.Size(467, 26);
            this.lcPeso.Text = "Peso:";
            this.lcPeso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcPeso.TextSize = new System.Drawing.Size(105, 15);
            this.lcPeso.TextToControlDistance = 12;
            this.lcPeso.Click += new System.EventHandler(this.lciPeso_DoubleClick);
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(467, 26);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(105, 15);
            this.lciResponsable.TextToControlDistance = 12;
            this.lciResponsable.Click += new System.EventHandler(this.lciResponsable_DoubleClick);
            // 
            // lciMotivo
            // 
            this.lciMotivo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMotivo.AppearanceItemCaption.Options.UseFont = true;
            this.lciMotivo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMotivo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMotivo.Control = this.sleMotivo;
            this.lciMotivo.Location = new System.Drawing.Point(0, 26);
            this.lciMotivo.Name = "lciMotivo";
            this.lciMotivo.Size = new System.Drawing.Size(467, 26);
            this.lciMotivo.Text = "Motivo:";
            this.lciMotivo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciMotivo.TextSize = new System.Drawing.Size(105, 15);
            this.lciMotivo.TextToControlDistance = 12;
            this.lciMotivo.Click += new System.EventHandler(this.lciMotivo_DoubleClick);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbAgregar;
            this.layoutControlItem2.Location = new System.Drawing.Point(433, 284);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(34, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 284);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(433, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teRP);
            this.layoutControl1.Controls.Add(this.sleCriterio);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 88);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(465, 34);
            this.layoutControl1.TabIndex = 54;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.Location = new System.Drawing.Point(105, 2);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.Appearance.Options.UseBackColor = true;
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRP.Size = new System.Drawing.Size(168, 26);
            this.teRP.StyleController = this.layoutControl1;
            this.teRP.TabIndex = 0;
            this.teRP.EditValueChanged += new System.EventHandler(this.teRP_EditValueChanged);
            this.teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyDown);
            this.teRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teRP_KeyPress);
            this.teRP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyUp);
            this.teRP.Leave += new System.EventHandler(this.teRP_Leave);
            // 
            // sleCriterio
            // 
            this.sleCriterio.EnterMoveNextControl = true;
            this.sleCriterio.Location = new System.Drawing.Point(349, 2);
            this.sleCriterio.Name = "sleCriterio";
            this.sleCriterio.Properties.AllowMouseWheel = false;
            this.sleCriterio.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            this.sleCriterio.Properties.Appearance.Options.UseFont = true;
            this.sleCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCriterio.Properties.NullText = "";
            this.sleCriterio.Properties.PopupView = this.gridView12;
            this.sleCriterio.Size = new System.Drawing.Size(114, 26);
            this.sleCriterio.StyleController = this.layoutControl1;
            this.sleCriterio.TabIndex = 6;
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRP,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(465, 34);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciRP.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRP.Control = this.teRP;
            this.lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRP.CustomizationFormText = "Caravana ";
            this.lciRP.Location = new System.Drawing.Point(0, 0);
            this.lciRP.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP.Name = "lciRP";
            this.lciRP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRP.Size = new System.Drawing.Size(275, 34);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Text = "Identificación *:";
            this.lciRP.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.sleCriterio;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Buscar por: ";
            this.layoutControlItem1.Location = new System.Drawing.Point(275, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(190, 34);
            this.layoutControlItem1.Text = "Buscar por: ";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(67, 16);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl1.Location = new System.Drawing.Point(5, 46);
            this.barDockControl1.Manager = null;
            this.barDockControl1.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl2.Location = new System.Drawing.Point(476, 46);
            this.barDockControl2.Manager = null;
            this.barDockControl2.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl3.Location = new System.Drawing.Point(5, 544);
            this.barDockControl3.Manager = null;
            this.barDockControl3.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl4.Location = new System.Drawing.Point(5, 46);
            this.barDockControl4.Manager = null;
            this.barDockControl4.Size = new System.Drawing.Size(471, 0);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "CRIAR-iconos_ternera.png");
            this.imageCollection1.Images.SetKeyName(1, "CRIAR-iconos_vaquillona.png");
            this.imageCollection1.Images.SetKeyName(2, "CRIAR-iconos_vaquillona pre.png");
            this.imageCollection1.Images.SetKeyName(3, "CRIAR-iconos_vaquillona serv.png");
            this.imageCollection1.Images.SetKeyName(4, "CRIAR-iconos_vaca1parto.png");
            this.imageCollection1.Images.SetKeyName(5, "CRIAR-iconos_vaca1parto pre.png");
            this.imageCollection1.Images.SetKeyName(6, "CRIAR-iconos_vaca1parto pre +1.png");
            this.imageCollection1.Images.SetKeyName(7, "CRIAR-iconos_vaca1parto serv.png");
            this.imageCollection1.Images.SetKeyName(8, "CRIAR-iconos_vaca1parto serv +1.png");
            this.imageCollection1.Images.SetKeyName(9, "CRIAR-iconos_vaca2partos.png");
            this.imageCollection1.Images.SetKeyName(10, "CRIAR-iconos_vaca2partos pre.png");
            this.imageCollection1.Images.SetKeyName(11, "CRIAR-iconos_vaca2partos pre +1.png");
            this.imageCollection1.Images.SetKeyName(12, "CRIAR-iconos_vaca2partos serv.png");
            this.imageCollection1.Images.SetKeyName(13, "CRIAR-iconos_vaca2partos serv +1.png");
            this.imageCollection1.Images.SetKeyName(14, "CRIAR-iconos_mej.png");
            this.imageCollection1.Images.SetKeyName(15, "CRIAR-iconos_novillo.png");
            this.imageCollection1.Images.SetKeyName(16, "CRIAR-iconos_ternero.png");
            this.imageCollection1.Images.SetKeyName(17, "CRIAR-iconos_toro.png");
            this.imageCollection1.Images.SetKeyName(18, "CRIAR-iconos_ternera s-destete.png");
            this.imageCollection1.Images.SetKeyName(19, "CRIAR-iconos_vaca1partovacia con ternero.png");
            this.imageCollection1.Images.SetKeyName(20, "CRIAR-iconos_vaca2partos vaciaconternero +1.png");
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
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(471, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 147;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Carga Descarte - Carga por Caravana";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            this.tabFormContentContainer1.TabIndex = 148;
            // 
            // FrmCargaCaravanaDescarte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 549);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCargaCaravanaDescarte";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Activated += new System.EventHandler(this.FrmCargaCaravanaDescarte_Activated);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMotivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMotivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SpinEdit sePeso;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lcPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMotivo;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiFichaAnimal;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl bsFichaReducida;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
