namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaTacto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaTacto));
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
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDG = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciServicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 3);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(511, 498);
            this.tableLayoutPanel1.TabIndex = 109;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(511, 22);
            this.statusStrip1.TabIndex = 71;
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
            this.flowLayoutPanel2.Size = new System.Drawing.Size(511, 40);
            this.flowLayoutPanel2.TabIndex = 70;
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
            this.bsFichaReducida.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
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
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(511, 45);
            this.tileNavPane1.TabIndex = 69;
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
            toolTipItem3.Text = "Cerrar";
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dataLayoutControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(1, 126);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(509, 344);
            this.panelControl2.TabIndex = 55;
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
            this.dataLayoutControl1.Size = new System.Drawing.Size(505, 340);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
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
            this.sbAgregar.Location = new System.Drawing.Point(456, 339);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAgregar.Size = new System.Drawing.Size(30, 28);
            this.sbAgregar.StyleController = this.dataLayoutControl1;
            this.sbAgregar.TabIndex = 17;
            this.sbAgregar.Click += new System.EventHandler(this.sbAgregar_Click);
            // 
            // rbVacia
            // 
            this.rbVacia.Font = new System.Drawing.Font("Lato", 10F);
            this.rbVacia.ForeColor = System.Drawing.Color.Red;
            this.rbVacia.Location = new System.Drawing.Point(2, 2);
            this.rbVacia.Name = "rbVacia";
            this.rbVacia.Size = new System.Drawing.Size(74, 25);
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
            this.rbPreniada.Location = new System.Drawing.Point(80, 2);
            this.rbPreniada.Name = "rbPreniada";
            this.rbPreniada.Size = new System.Drawing.Size(406, 25);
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
            this.seDG.Location = new System.Drawing.Point(394, 31);
            this.seDG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seDG.Name = "seDG";
            this.seDG.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.seDG.Properties.Appearance.Options.UseFont = true;
            this.seDG.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.seDG.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seDG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDG.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.seDG.Properties.IsFloatValue = false;
            this.seDG.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.seDG.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.seDG.Properties.MaskSettings.Set("mask", "d");
            this.seDG.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.seDG.Size = new System.Drawing.Size(92, 22);
            this.seDG.StyleController = this.dataLayoutControl1;
            this.seDG.TabIndex = 2;
            this.seDG.EditValueChanged += new System.EventHandler(this.seDG_EditValueChanged);
            this.seDG.Enter += new System.EventHandler(this.seDG_Enter);
            this.seDG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.seDG_KeyDown);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(367, 22);
            this.sleResponsable.StyleController = this.dataLayoutControl1;
            this.sleResponsable.TabIndex = 6;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento.Properties.NullText = "";
            this.sleMedicamento.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento_Properties_ButtonClick);
            this.sleMedicamento.Size = new System.Drawing.Size(367, 22);
            this.sleMedicamento.StyleController = this.dataLayoutControl1;
            this.sleMedicamento.TabIndex = 7;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLote.Properties.NullText = "";
            this.sleLote.Properties.PopupView = this.gridView2;
            this.sleLote.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLote_Properties_ButtonClick);
            this.sleLote.Size = new System.Drawing.Size(367, 22);
            this.sleLote.StyleController = this.dataLayoutControl1;
            this.sleLote.TabIndex = 8;
            this.sleLote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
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
            this.seCondicionCorporal.Size = new System.Drawing.Size(367, 22);
            this.seCondicionCorporal.StyleController = this.dataLayoutControl1;
            this.seCondicionCorporal.TabIndex = 10;
            this.seCondicionCorporal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Properties.PopupView = this.gridView11;
            this.sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAccion_Properties_ButtonClick);
            this.sleAccion.Size = new System.Drawing.Size(367, 22);
            this.sleAccion.StyleController = this.dataLayoutControl1;
            this.sleAccion.TabIndex = 11;
            this.sleAccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRechazo.Properties.NullText = "";
            this.sleRechazo.Properties.PopupView = this.gridView3;
            this.sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRechazo_Properties_ButtonClick);
            this.sleRechazo.Size = new System.Drawing.Size(367, 22);
            this.sleRechazo.StyleController = this.dataLayoutControl1;
            this.sleRechazo.TabIndex = 12;
            this.sleRechazo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.meNotas.Size = new System.Drawing.Size(367, 18);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 16;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleDiagnosticos.Properties.NullText = "";
            this.sleDiagnosticos.Properties.PopupView = this.gridView41;
            this.sleDiagnosticos.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleDiagnostico_Properties_ButtonClick);
            this.sleDiagnosticos.Size = new System.Drawing.Size(367, 22);
            this.sleDiagnosticos.StyleController = this.dataLayoutControl1;
            this.sleDiagnosticos.TabIndex = 5;
            this.sleDiagnosticos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.deFecha.Size = new System.Drawing.Size(291, 22);
            this.deFecha.StyleController = this.dataLayoutControl1;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deFecha_KeyDown);
            this.deFecha.Leave += new System.EventHandler(this.deFecha_Leave);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.ClearFilter, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleServicio.Properties.DisplayMember = "Fecha";
            this.sleServicio.Properties.NullText = "";
            this.sleServicio.Properties.PopupView = this.gridLookUpEdit1View;
            this.sleServicio.Properties.ValueMember = "ServicioId";
            this.sleServicio.Size = new System.Drawing.Size(193, 22);
            this.sleServicio.StyleController = this.dataLayoutControl1;
            this.sleServicio.TabIndex = 3;
            this.sleServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.sleToro.Location = new System.Drawing.Point(301, 57);
            this.sleToro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleToro.Name = "sleToro";
            this.sleToro.Properties.AllowMouseWheel = false;
            this.sleToro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleToro.Properties.Appearance.Options.UseFont = true;
            this.sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.ClearFilter, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleToro.Properties.NullText = "";
            this.sleToro.Properties.PopupView = this.searchLookUpEdit1View22;
            this.sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro_Properties_ButtonClick);
            this.sleToro.Size = new System.Drawing.Size(185, 22);
            this.sleToro.StyleController = this.dataLayoutControl1;
            this.sleToro.TabIndex = 4;
            this.sleToro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            this.cboUbre.Size = new System.Drawing.Size(75, 22);
            this.cboUbre.StyleController = this.dataLayoutControl1;
            this.cboUbre.TabIndex = 13;
            this.cboUbre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cboPeson
            // 
            this.cboPeson.EnterMoveNextControl = true;
            this.cboPeson.Location = new System.Drawing.Point(278, 291);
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
            this.cboPeson.Size = new System.Drawing.Size(82, 22);
            this.cboPeson.StyleController = this.dataLayoutControl1;
            this.cboPeson.TabIndex = 14;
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
            this.sePeso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.sePeso.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePeso.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePeso.Properties.MaskSettings.Set("mask", "f");
            this.sePeso.Size = new System.Drawing.Size(367, 22);
            this.sePeso.StyleController = this.dataLayoutControl1;
            this.sePeso.TabIndex = 9;
            this.sePeso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cboDiente
            // 
            this.cboDiente.EnterMoveNextControl = true;
            this.cboDiente.Location = new System.Drawing.Point(418, 291);
            this.cboDiente.Name = "cboDiente";
            this.cboDiente.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cboDiente.Properties.Appearance.Options.UseFont = true;
            this.cboDiente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDiente.Properties.Items.AddRange(new object[] {
            "1/4",
            "1/2"});
            this.cboDiente.Size = new System.Drawing.Size(68, 22);
            this.cboDiente.StyleController = this.dataLayoutControl1;
            this.cboDiente.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(488, 369);
            this.Root.TextVisible = false;
            // 
            // lciPesada
            // 
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Title;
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
            this.lciPesada.Size = new System.Drawing.Size(488, 369);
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
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Light;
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
            this.layoutControlItem4});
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
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(488, 288);
            this.layoutControlGroupÚnico.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciResponsable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciResponsable.CustomizationFormText = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 26);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciResponsable.Size = new System.Drawing.Size(488, 26);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciResponsable.TextSize = new System.Drawing.Size(105, 15);
            this.lciResponsable.TextToControlDistance = 12;
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            this.lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciMedicamento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMedicamento.CustomizationFormText = "Medicamento";
            this.lciMedicamento.Location = new System.Drawing.Point(0, 52);
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMedicamento.Size = new System.Drawing.Size(488, 26);
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciMedicamento.TextSize = new System.Drawing.Size(105, 15);
            this.lciMedicamento.TextToControlDistance = 12;
            // 
            // lciLoteo
            // 
            this.lciLoteo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLoteo.AppearanceItemCaption.Options.UseFont = true;
            this.lciLoteo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLoteo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciLoteo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLoteo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciLoteo.Control = this.sleLote;
            this.lciLoteo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciLoteo.CustomizationFormText = "Nuevo Lote";
            this.lciLoteo.Location = new System.Drawing.Point(0, 78);
            this.lciLoteo.Name = "lciLoteo";
            this.lciLoteo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLoteo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciLoteo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLoteo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciLoteo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLoteo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciLoteo.Size = new System.Drawing.Size(488, 26);
            this.lciLoteo.Text = "Nuevo Lote:";
            this.lciLoteo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciLoteo.TextSize = new System.Drawing.Size(105, 15);
            this.lciLoteo.TextToControlDistance = 12;
            // 
            // lciAccion
            // 
            this.lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciAccion.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAccion.CustomizationFormText = "Acción";
            this.lciAccion.Location = new System.Drawing.Point(0, 156);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciAccion.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciAccion.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciAccion.Size = new System.Drawing.Size(488, 26);
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciAccion.TextSize = new System.Drawing.Size(105, 15);
            this.lciAccion.TextToControlDistance = 12;
            // 
            // lciRechazo
            // 
            this.lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            this.lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciRechazo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRechazo.CustomizationFormText = "CUT";
            this.lciRechazo.Location = new System.Drawing.Point(0, 182);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRechazo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRechazo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRechazo.Size = new System.Drawing.Size(488, 26);
            this.lciRechazo.Text = "CUT:";
            this.lciRechazo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciRechazo.TextSize = new System.Drawing.Size(105, 13);
            this.lciRechazo.TextToControlDistance = 12;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.lciNotas.Size = new System.Drawing.Size(488, 22);
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNotas.TextSize = new System.Drawing.Size(105, 13);
            this.lciNotas.TextToControlDistance = 12;
            // 
            // lciDiagnostico
            // 
            this.lciDiagnostico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDiagnostico.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiagnostico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDiagnostico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiagnostico.Control = this.sleDiagnosticos;
            this.lciDiagnostico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiagnostico.CustomizationFormText = "Diagnóstico";
            this.lciDiagnostico.Location = new System.Drawing.Point(0, 0);
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiagnostico.Size = new System.Drawing.Size(488, 26);
            this.lciDiagnostico.Text = "Diagnóstico:";
            this.lciDiagnostico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciDiagnostico.TextSize = new System.Drawing.Size(105, 13);
            this.lciDiagnostico.TextToControlDistance = 12;
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso.CustomizationFormText = "Peso";
            this.lciPeso.Location = new System.Drawing.Point(0, 104);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.Size = new System.Drawing.Size(488, 26);
            this.lciPeso.Text = "Peso:";
            this.lciPeso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciPeso.TextSize = new System.Drawing.Size(105, 15);
            this.lciPeso.TextToControlDistance = 12;
            // 
            // lciScoreUbre
            // 
            this.lciScoreUbre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciScoreUbre.AppearanceItemCaption.Options.UseFont = true;
            this.lciScoreUbre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciScoreUbre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciScoreUbre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciScoreUbre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciScoreUbre.Control = this.cboUbre;
            this.lciScoreUbre.Location = new System.Drawing.Point(0, 208);
            this.lciScoreUbre.Name = "lciScoreUbre";
            this.lciScoreUbre.Size = new System.Drawing.Size(196, 26);
            this.lciScoreUbre.Text = "Score Ubre:";
            this.lciScoreUbre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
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
            this.lciScorePeson.Location = new System.Drawing.Point(196, 208);
            this.lciScorePeson.Name = "lciScorePeson";
            this.lciScorePeson.Size = new System.Drawing.Size(166, 26);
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
            this.lciDiente.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciDiente.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiente.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiente.Control = this.cboDiente;
            this.lciDiente.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiente.CustomizationFormText = "layoutControlItem4";
            this.lciDiente.Location = new System.Drawing.Point(362, 208);
            this.lciDiente.Name = "lciDiente";
            this.lciDiente.Size = new System.Drawing.Size(126, 26);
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
            this.lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciCC.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCC.CustomizationFormText = "Condición Corporal";
            this.lciCC.Location = new System.Drawing.Point(0, 130);
            this.lciCC.Name = "lciCC";
            this.lciCC.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCC.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCC.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCC.Size = new System.Drawing.Size(488, 26);
            this.lciCC.Text = "Cond. Corporal:";
            this.lciCC.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciCC.TextSize = new System.Drawing.Size(105, 15);
            this.lciCC.TextToControlDistance = 12;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 256);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(454, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbAgregar;
            this.layoutControlItem4.Location = new System.Drawing.Point(454, 256);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(34, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rbPreniada;
            this.layoutControlItem1.Location = new System.Drawing.Point(78, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(410, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rbVacia;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(78, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciFecha.AppearanceItemCaption.Options.UseFont = true;
            this.lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFecha.CustomizationFormText = "Fecha *";
            this.lciFecha.Location = new System.Drawing.Point(0, 29);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFecha.Size = new System.Drawing.Size(357, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciFecha.TextSize = new System.Drawing.Size(50, 16);
            this.lciFecha.TextToControlDistance = 12;
            // 
            // lciDG
            // 
            this.lciDG.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciDG.AppearanceItemCaption.Options.UseFont = true;
            this.lciDG.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDG.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciDG.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDG.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDG.Control = this.seDG;
            this.lciDG.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDG.CustomizationFormText = "Condición Corporal";
            this.lciDG.Location = new System.Drawing.Point(357, 29);
            this.lciDG.Name = "lciDG";
            this.lciDG.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDG.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDG.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDG.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDG.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDG.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDG.Size = new System.Drawing.Size(131, 26);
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
            this.lciServicio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciServicio.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServicio.Control = this.sleServicio;
            this.lciServicio.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciServicio.CustomizationFormText = "Medicamento";
            this.lciServicio.Location = new System.Drawing.Point(0, 55);
            this.lciServicio.Name = "lciServicio";
            this.lciServicio.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServicio.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServicio.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServicio.Size = new System.Drawing.Size(257, 26);
            this.lciServicio.Text = "Serv.:";
            this.lciServicio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciServicio.TextSize = new System.Drawing.Size(45, 16);
            this.lciServicio.TextToControlDistance = 15;
            // 
            // lciToro
            // 
            this.lciToro.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciToro.AppearanceItemCaption.Options.UseFont = true;
            this.lciToro.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciToro.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciToro.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciToro.Control = this.sleToro;
            this.lciToro.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciToro.CustomizationFormText = "Medicamento";
            this.lciToro.Location = new System.Drawing.Point(257, 55);
            this.lciToro.Name = "lciToro";
            this.lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro.Size = new System.Drawing.Size(231, 26);
            this.lciToro.Text = "Toro:";
            this.lciToro.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciToro.TextSize = new System.Drawing.Size(30, 16);
            this.lciToro.TextToControlDistance = 12;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teRP);
            this.layoutControl1.Controls.Add(this.sleCriterio);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 88);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(505, 34);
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
            this.teRP.Size = new System.Drawing.Size(195, 26);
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
            this.sleCriterio.Location = new System.Drawing.Point(376, 2);
            this.sleCriterio.Name = "sleCriterio";
            this.sleCriterio.Properties.AllowMouseWheel = false;
            this.sleCriterio.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            this.sleCriterio.Properties.Appearance.Options.UseFont = true;
            this.sleCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.ClearFilter, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCriterio.Properties.NullText = "";
            this.sleCriterio.Properties.PopupView = this.gridView12;
            this.sleCriterio.Size = new System.Drawing.Size(127, 26);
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
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(505, 34);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciRP.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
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
            this.lciRP.Size = new System.Drawing.Size(302, 34);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Text = "Identificación *:";
            this.lciRP.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.sleCriterio;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "Buscar por: ";
            this.layoutControlItem3.Location = new System.Drawing.Point(302, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(203, 34);
            this.layoutControlItem3.Text = "Buscar por: ";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(67, 16);
            this.layoutControlItem3.TextToControlDistance = 5;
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
            this.barDockControlRight.Location = new System.Drawing.Point(516, 46);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(511, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 46);
            this.barDockControlTop.Manager = null;
            this.barDockControlTop.Size = new System.Drawing.Size(511, 0);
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
            this.tabFormControl1.Pages.AddRange(new DevExpress.XtraBars.TabFormPage[] {
            this.tabFormPage1});
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(511, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 116;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Carga Tacto - Carga por Caravana";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(511, 498);
            this.tabFormContentContainer1.TabIndex = 117;
            // 
            // FrmCargaCaravanaTacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 549);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCargaCaravanaTacto";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Activated += new System.EventHandler(this.FrmCargaCaravanaTacto_Activated);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
