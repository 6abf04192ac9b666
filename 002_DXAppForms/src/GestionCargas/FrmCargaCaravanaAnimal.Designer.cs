namespace DXApp.Forms.GestionCargas
{
    partial class FrmCargaCaravanaAnimal : DevExpress.XtraBars.TabForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaAnimal));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject157 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject158 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject159 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject160 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject161 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject162 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject163 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject164 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject165 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject166 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject167 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject168 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject169 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject170 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject171 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject172 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject173 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject174 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject175 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject176 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject177 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject178 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject179 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject180 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject181 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject182 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject183 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject184 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject185 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject186 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject187 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject188 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject189 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject190 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject191 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject192 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject193 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject194 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject195 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject196 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject197 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject198 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject199 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject200 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions33 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject201 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject202 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject203 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject204 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.sbAgregar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.sbCargar = new DevExpress.XtraEditors.SimpleButton();
            this.cheMacho = new DevExpress.XtraEditors.CheckEdit();
            this.cheHembra = new DevExpress.XtraEditors.CheckEdit();
            this.deNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.swLUE_RazaN1 = new DevExpress.XtraEditors.LookUpEdit();
            this.deIngreso = new DevExpress.XtraEditors.DateEdit();
            this.cheIngreso = new DevExpress.XtraEditors.CheckEdit();
            this.swLUE_RazaN2 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_RazaN3 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza1 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza2 = new DevExpress.XtraEditors.LookUpEdit();
            this.swLUE_ProporciónRaza3 = new DevExpress.XtraEditors.LookUpEdit();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.teIdentificadorElectronico = new DevExpress.XtraEditors.TextEdit();
            this.teTrazabilidad = new DevExpress.XtraEditors.TextEdit();
            this.sePartos = new DevExpress.XtraEditors.SpinEdit();
            this.sleLotes = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleCapitalizacion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teMadre = new DevExpress.XtraEditors.TextEdit();
            this.tePadre = new DevExpress.XtraEditors.TextEdit();
            this.sleOrigenBiologico = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNacimiento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigenBiologico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRazas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciProporciónRaza2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRazaN3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProporciónRaza1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTrazabilidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCapitalizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCheckIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPartosHistoricos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIdentificadorElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tableLayoutPanel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheMacho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePartos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCapitalizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRazas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartosHistoricos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.statusStrip1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lcUnico, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(638, 498);
            this.tableLayoutPanel2.TabIndex = 59;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(638, 22);
            this.statusStrip1.TabIndex = 58;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Roboto", 9F);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(112, 17);
            this.toolStripStatusLabel1.Text = "* para carga rápida";
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.sbAgregar);
            this.tileNavPane1.Buttons.Add(this.bbiNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(638, 45);
            this.tileNavPane1.TabIndex = 57;
            // 
            // sbAgregar
            // 
            this.sbAgregar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.sbAgregar.Caption = null;
            this.sbAgregar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAgregar.ImageOptions.SvgImage")));
            this.sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAgregar.Name = "sbAgregar";
            toolTipItem2.Text = "Cargar";
            superToolTip3.Items.Add(toolTipItem2);
            this.sbAgregar.SuperTip = superToolTip3;
            this.sbAgregar.Visible = false;
            this.sbAgregar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbAgregar_ElementClick);
            // 
            // bbiNuevoSalir
            // 
            this.bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiNuevoSalir.Caption = null;
            this.bbiNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem6.Text = "Cerrar";
            superToolTip5.Items.Add(toolTipItem6);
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
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.sbCargar);
            this.lcUnico.Controls.Add(this.cheMacho);
            this.lcUnico.Controls.Add(this.cheHembra);
            this.lcUnico.Controls.Add(this.deNacimiento);
            this.lcUnico.Controls.Add(this.swLUE_RazaN1);
            this.lcUnico.Controls.Add(this.deIngreso);
            this.lcUnico.Controls.Add(this.cheIngreso);
            this.lcUnico.Controls.Add(this.swLUE_RazaN2);
            this.lcUnico.Controls.Add(this.swLUE_RazaN3);
            this.lcUnico.Controls.Add(this.swLUE_ProporciónRaza1);
            this.lcUnico.Controls.Add(this.swLUE_ProporciónRaza2);
            this.lcUnico.Controls.Add(this.swLUE_ProporciónRaza3);
            this.lcUnico.Controls.Add(this.sePeso);
            this.lcUnico.Controls.Add(this.teRP);
            this.lcUnico.Controls.Add(this.teIdentificadorElectronico);
            this.lcUnico.Controls.Add(this.teTrazabilidad);
            this.lcUnico.Controls.Add(this.sePartos);
            this.lcUnico.Controls.Add(this.sleLotes);
            this.lcUnico.Controls.Add(this.sleCapitalizacion);
            this.lcUnico.Controls.Add(this.teMadre);
            this.lcUnico.Controls.Add(this.tePadre);
            this.lcUnico.Controls.Add(this.sleOrigenBiologico);
            this.lcUnico.Controls.Add(this.sleOrigen);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(3, 48);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 223, 650, 400);
            this.lcUnico.OptionsView.RightToLeftMirroringApplied = true;
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(632, 420);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // sbCargar
            // 
            this.sbCargar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbCargar.Appearance.Options.UseFont = true;
            this.sbCargar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbCargar.ImageOptions.SvgImage")));
            this.sbCargar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbCargar.Location = new System.Drawing.Point(596, 386);
            this.sbCargar.Name = "sbCargar";
            this.sbCargar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbCargar.Size = new System.Drawing.Size(30, 28);
            this.sbCargar.StyleController = this.lcUnico;
            this.sbCargar.TabIndex = 13;
            this.sbCargar.Click += new System.EventHandler(this.sbCargar_Click);
            // 
            // cheMacho
            // 
            this.cheMacho.EnterMoveNextControl = true;
            this.cheMacho.Location = new System.Drawing.Point(404, 6);
            this.cheMacho.Name = "cheMacho";
            this.cheMacho.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMacho.Properties.Appearance.Options.UseFont = true;
            this.cheMacho.Properties.Caption = "Macho";
            this.cheMacho.Size = new System.Drawing.Size(222, 20);
            this.cheMacho.StyleController = this.lcUnico;
            this.cheMacho.TabIndex = 99;
            this.cheMacho.Click += new System.EventHandler(this.cheMacho_Click);
            // 
            // cheHembra
            // 
            this.cheHembra.EnterMoveNextControl = true;
            this.cheHembra.Location = new System.Drawing.Point(330, 6);
            this.cheHembra.Name = "cheHembra";
            this.cheHembra.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembra.Properties.Appearance.Options.UseFont = true;
            this.cheHembra.Properties.Caption = "Hembra";
            this.cheHembra.Size = new System.Drawing.Size(70, 20);
            this.cheHembra.StyleController = this.lcUnico;
            this.cheHembra.TabIndex = 98;
            this.cheHembra.Click += new System.EventHandler(this.cheHembra_Click);
            // 
            // deNacimiento
            // 
            this.deNacimiento.EditValue = null;
            this.deNacimiento.EnterMoveNextControl = true;
            this.deNacimiento.Location = new System.Drawing.Point(128, 63);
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
            this.deNacimiento.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deNacimiento.Size = new System.Drawing.Size(119, 22);
            this.deNacimiento.StyleController = this.lcUnico;
            this.deNacimiento.TabIndex = 30;
            this.deNacimiento.EditValueChanged += new System.EventHandler(this.deNacimiento_EditValueChanged);
            this.deNacimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // swLUE_RazaN1
            // 
            this.swLUE_RazaN1.EnterMoveNextControl = true;
            this.swLUE_RazaN1.Location = new System.Drawing.Point(128, 175);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject157, serializableAppearanceObject158, serializableAppearanceObject159, serializableAppearanceObject160, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN1.Properties.NullText = "";
            this.swLUE_RazaN1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN1_Properties_ButtonClick);
            this.swLUE_RazaN1.Size = new System.Drawing.Size(188, 22);
            this.swLUE_RazaN1.StyleController = this.lcUnico;
            this.swLUE_RazaN1.TabIndex = 51;
            this.swLUE_RazaN1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_RazaN1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN1_KeyUp);
            // 
            // deIngreso
            // 
            this.deIngreso.EditValue = null;
            this.deIngreso.EnterMoveNextControl = true;
            this.deIngreso.Location = new System.Drawing.Point(341, 63);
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
            this.deIngreso.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deIngreso.Size = new System.Drawing.Size(117, 22);
            this.deIngreso.StyleController = this.lcUnico;
            this.deIngreso.TabIndex = 68;
            this.deIngreso.EditValueChanged += new System.EventHandler(this.deIngreso_EditValueChanged);
            // 
            // cheIngreso
            // 
            this.cheIngreso.EditValue = true;
            this.cheIngreso.EnterMoveNextControl = true;
            this.cheIngreso.Location = new System.Drawing.Point(465, 64);
            this.cheIngreso.Name = "cheIngreso";
            this.cheIngreso.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheIngreso.Properties.Appearance.Options.UseFont = true;
            this.cheIngreso.Properties.Caption = "Ingreso = Nacimiento";
            this.cheIngreso.Size = new System.Drawing.Size(159, 20);
            this.cheIngreso.StyleController = this.lcUnico;
            this.cheIngreso.TabIndex = 69;
            this.cheIngreso.EditValueChanged += new System.EventHandler(this.cheIngreso_EditValueChanged);
            // 
            // swLUE_RazaN2
            // 
            this.swLUE_RazaN2.EnterMoveNextControl = true;
            this.swLUE_RazaN2.Location = new System.Drawing.Point(128, 203);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject161, serializableAppearanceObject162, serializableAppearanceObject163, serializableAppearanceObject164, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN2.Properties.NullText = "";
            this.swLUE_RazaN2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN2_Properties_ButtonClick);
            this.swLUE_RazaN2.Size = new System.Drawing.Size(188, 22);
            this.swLUE_RazaN2.StyleController = this.lcUnico;
            this.swLUE_RazaN2.TabIndex = 72;
            this.swLUE_RazaN2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_RazaN2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN2_KeyUp);
            // 
            // swLUE_RazaN3
            // 
            this.swLUE_RazaN3.EnterMoveNextControl = true;
            this.swLUE_RazaN3.Location = new System.Drawing.Point(128, 231);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject165, serializableAppearanceObject166, serializableAppearanceObject167, serializableAppearanceObject168, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN3.Properties.NullText = "";
            this.swLUE_RazaN3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN3_Properties_ButtonClick);
            this.swLUE_RazaN3.Size = new System.Drawing.Size(188, 22);
            this.swLUE_RazaN3.StyleController = this.lcUnico;
            this.swLUE_RazaN3.TabIndex = 74;
            this.swLUE_RazaN3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_RazaN3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN3_KeyUp);
            // 
            // swLUE_ProporciónRaza1
            // 
            this.swLUE_ProporciónRaza1.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza1.Location = new System.Drawing.Point(443, 175);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject169, serializableAppearanceObject170, serializableAppearanceObject171, serializableAppearanceObject172, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza1.Properties.NullText = "";
            this.swLUE_ProporciónRaza1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza1_Properties_ButtonClick);
            this.swLUE_ProporciónRaza1.Size = new System.Drawing.Size(182, 22);
            this.swLUE_ProporciónRaza1.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza1.TabIndex = 71;
            this.swLUE_ProporciónRaza1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_ProporciónRaza1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza1_KeyUp);
            // 
            // swLUE_ProporciónRaza2
            // 
            this.swLUE_ProporciónRaza2.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza2.Location = new System.Drawing.Point(443, 203);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject173, serializableAppearanceObject174, serializableAppearanceObject175, serializableAppearanceObject176, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza2.Properties.NullText = "";
            this.swLUE_ProporciónRaza2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza2_Properties_ButtonClick);
            this.swLUE_ProporciónRaza2.Size = new System.Drawing.Size(182, 22);
            this.swLUE_ProporciónRaza2.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza2.TabIndex = 73;
            this.swLUE_ProporciónRaza2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_ProporciónRaza2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza2_KeyUp);
            // 
            // swLUE_ProporciónRaza3
            // 
            this.swLUE_ProporciónRaza3.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza3.Location = new System.Drawing.Point(443, 231);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject177, serializableAppearanceObject178, serializableAppearanceObject179, serializableAppearanceObject180, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza3.Properties.NullText = "";
            this.swLUE_ProporciónRaza3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza3_Properties_ButtonClick);
            this.swLUE_ProporciónRaza3.Size = new System.Drawing.Size(182, 22);
            this.swLUE_ProporciónRaza3.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza3.TabIndex = 75;
            this.swLUE_ProporciónRaza3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.swLUE_ProporciónRaza3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza3_KeyUp);
            // 
            // sePeso
            // 
            this.sePeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePeso.EnterMoveNextControl = true;
            this.sePeso.Location = new System.Drawing.Point(444, 91);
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
            this.sePeso.Size = new System.Drawing.Size(181, 22);
            this.sePeso.StyleController = this.lcUnico;
            this.sePeso.TabIndex = 37;
            this.sePeso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.EnterMoveNextControl = true;
            this.teRP.Location = new System.Drawing.Point(128, 7);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRP.Size = new System.Drawing.Size(197, 22);
            this.teRP.StyleController = this.lcUnico;
            this.teRP.TabIndex = 3;
            this.teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teIdentificadorElectronico
            // 
            this.teIdentificadorElectronico.EnterMoveNextControl = true;
            this.teIdentificadorElectronico.Location = new System.Drawing.Point(424, 35);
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
            this.teIdentificadorElectronico.Size = new System.Drawing.Size(201, 22);
            this.teIdentificadorElectronico.StyleController = this.lcUnico;
            this.teIdentificadorElectronico.TabIndex = 37;
            this.teIdentificadorElectronico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teTrazabilidad
            // 
            this.teTrazabilidad.EnterMoveNextControl = true;
            this.teTrazabilidad.Location = new System.Drawing.Point(128, 35);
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
            this.teTrazabilidad.Size = new System.Drawing.Size(197, 22);
            this.teTrazabilidad.StyleController = this.lcUnico;
            this.teTrazabilidad.TabIndex = 37;
            this.teTrazabilidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sePartos
            // 
            this.sePartos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePartos.EnterMoveNextControl = true;
            this.sePartos.Location = new System.Drawing.Point(127, 90);
            this.sePartos.Name = "sePartos";
            this.sePartos.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePartos.Properties.Appearance.Options.UseFont = true;
            this.sePartos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePartos.Properties.IsFloatValue = false;
            this.sePartos.Properties.MaskSettings.Set("mask", "N00");
            this.sePartos.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sePartos.Size = new System.Drawing.Size(191, 22);
            this.sePartos.StyleController = this.lcUnico;
            this.sePartos.TabIndex = 81;
            this.sePartos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleLotes
            // 
            this.sleLotes.EnterMoveNextControl = true;
            this.sleLotes.Location = new System.Drawing.Point(445, 120);
            this.sleLotes.Name = "sleLotes";
            this.sleLotes.Properties.AllowMouseWheel = false;
            this.sleLotes.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleLotes.Properties.Appearance.Options.UseFont = true;
            this.sleLotes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleLotes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject181, serializableAppearanceObject182, serializableAppearanceObject183, serializableAppearanceObject184, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject185, serializableAppearanceObject186, serializableAppearanceObject187, serializableAppearanceObject188, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLotes.Properties.NullText = "";
            this.sleLotes.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleLotes.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLote_Properties_ButtonClick);
            this.sleLotes.Size = new System.Drawing.Size(179, 22);
            this.sleLotes.StyleController = this.lcUnico;
            this.sleLotes.TabIndex = 80;
            this.sleLotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleLotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLotes_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleCapitalizacion
            // 
            this.sleCapitalizacion.EnterMoveNextControl = true;
            this.sleCapitalizacion.Location = new System.Drawing.Point(443, 148);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject189, serializableAppearanceObject190, serializableAppearanceObject191, serializableAppearanceObject192, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject193, serializableAppearanceObject194, serializableAppearanceObject195, serializableAppearanceObject196, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCapitalizacion.Properties.NullText = "";
            this.sleCapitalizacion.Properties.PopupView = this.gridView1;
            this.sleCapitalizacion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCapitalizacion_Properties_ButtonClick);
            this.sleCapitalizacion.Size = new System.Drawing.Size(183, 22);
            this.sleCapitalizacion.StyleController = this.lcUnico;
            this.sleCapitalizacion.TabIndex = 59;
            this.sleCapitalizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleCapitalizacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCapitalizacion_KeyUp);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // teMadre
            // 
            this.teMadre.EditValue = "";
            this.teMadre.EnterMoveNextControl = true;
            this.teMadre.Location = new System.Drawing.Point(128, 259);
            this.teMadre.Name = "teMadre";
            this.teMadre.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teMadre.Properties.Appearance.Options.UseFont = true;
            this.teMadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teMadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teMadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teMadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teMadre.Size = new System.Drawing.Size(189, 22);
            this.teMadre.StyleController = this.lcUnico;
            this.teMadre.TabIndex = 3;
            this.teMadre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // tePadre
            // 
            this.tePadre.EditValue = "";
            this.tePadre.EnterMoveNextControl = true;
            this.tePadre.Location = new System.Drawing.Point(444, 259);
            this.tePadre.Name = "tePadre";
            this.tePadre.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tePadre.Properties.Appearance.Options.UseFont = true;
            this.tePadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.tePadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tePadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.tePadre.Size = new System.Drawing.Size(181, 22);
            this.tePadre.StyleController = this.lcUnico;
            this.tePadre.TabIndex = 3;
            this.tePadre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleOrigenBiologico
            // 
            this.sleOrigenBiologico.EnterMoveNextControl = true;
            this.sleOrigenBiologico.Location = new System.Drawing.Point(128, 119);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject197, serializableAppearanceObject198, serializableAppearanceObject199, serializableAppearanceObject200, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.EditFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.NullText = "";
            this.sleOrigenBiologico.Properties.PopupView = this.gridView2;
            this.sleOrigenBiologico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigenBiologico_Properties_ButtonClick);
            this.sleOrigenBiologico.Size = new System.Drawing.Size(189, 22);
            this.sleOrigenBiologico.StyleController = this.lcUnico;
            this.sleOrigenBiologico.TabIndex = 37;
            this.sleOrigenBiologico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleOrigenBiologico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigenBiologico_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleOrigen
            // 
            this.sleOrigen.EnterMoveNextControl = true;
            this.sleOrigen.Location = new System.Drawing.Point(127, 148);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions33, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject201, serializableAppearanceObject202, serializableAppearanceObject203, serializableAppearanceObject204, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigen.Properties.NullText = "";
            this.sleOrigen.Properties.PopupView = this.gridView3;
            this.sleOrigen.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigen_Properties_ButtonClick);
            this.sleOrigen.Size = new System.Drawing.Size(191, 22);
            this.sleOrigen.StyleController = this.lcUnico;
            this.sleOrigen.TabIndex = 60;
            this.sleOrigen.EditValueChanged += new System.EventHandler(this.sleOrigen_EditValueChanged);
            this.sleOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleOrigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigen_KeyUp);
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
            this.meNotas.Location = new System.Drawing.Point(127, 286);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(499, 96);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 12;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.Root.AppearanceGroup.Options.UseBorderColor = true;
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNacimiento,
            this.lciOrigenBiologico,
            this.lcgRazas,
            this.lciTrazabilidad,
            this.lciOrigen,
            this.lciRP2,
            this.lciRP1,
            this.lciIngreso,
            this.lciCapitalizacion,
            this.lciLote,
            this.lciPeso,
            this.lciCheckIngreso,
            this.lciPartosHistoricos,
            this.lciNotas,
            this.lciRP,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.lciIdentificadorElectronico,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(632, 420);
            this.Root.TextVisible = false;
            // 
            // lciNacimiento
            // 
            this.lciNacimiento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacimiento.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacimiento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNacimiento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNacimiento.Control = this.deNacimiento;
            this.lciNacimiento.Location = new System.Drawing.Point(0, 56);
            this.lciNacimiento.Name = "lciNacimiento";
            this.lciNacimiento.Size = new System.Drawing.Size(246, 28);
            this.lciNacimiento.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciNacimiento.Text = "Fecha Nacimiento:";
            this.lciNacimiento.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNacimiento.TextSize = new System.Drawing.Size(109, 16);
            this.lciNacimiento.Click += new System.EventHandler(this.lciFecha_DoubleClick);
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
            this.lciOrigenBiologico.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lciOrigenBiologico.Location = new System.Drawing.Point(0, 112);
            this.lciOrigenBiologico.Name = "lciOrigenBiologico";
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciOrigenBiologico.Size = new System.Drawing.Size(316, 30);
            this.lciOrigenBiologico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciOrigenBiologico.Text = "Origen Biológico:";
            this.lciOrigenBiologico.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciOrigenBiologico.TextSize = new System.Drawing.Size(109, 16);
            this.lciOrigenBiologico.Click += new System.EventHandler(this.lciOrigenBiologico_DoubleClick);
            // 
            // lcgRazas
            // 
            this.lcgRazas.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.lcgRazas.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.lcgRazas.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgRazas.AppearanceGroup.Options.UseFont = true;
            this.lcgRazas.GroupBordersVisible = false;
            this.lcgRazas.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lcgRazas.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgRazas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciProporciónRaza2,
            this.lciProporciónRaza3,
            this.lciRazaN1,
            this.lciRazaN2,
            this.lciRazaN3,
            this.lciProporciónRaza1});
            this.lcgRazas.Location = new System.Drawing.Point(0, 168);
            this.lcgRazas.Name = "lcgRazas";
            this.lcgRazas.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgRazas.Size = new System.Drawing.Size(624, 84);
            this.lcgRazas.Text = "Raza";
            // 
            // lciProporciónRaza2
            // 
            this.lciProporciónRaza2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza2.Control = this.swLUE_ProporciónRaza2;
            this.lciProporciónRaza2.Location = new System.Drawing.Point(315, 28);
            this.lciProporciónRaza2.Name = "lciProporciónRaza2";
            this.lciProporciónRaza2.Size = new System.Drawing.Size(309, 28);
            this.lciProporciónRaza2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza2.Text = "% Raza 2:";
            this.lciProporciónRaza2.TextSize = new System.Drawing.Size(109, 16);
            this.lciProporciónRaza2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciProporciónRaza2.Click += new System.EventHandler(this.lciProporciónRaza2_Click);
            // 
            // lciProporciónRaza3
            // 
            this.lciProporciónRaza3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza3.Control = this.swLUE_ProporciónRaza3;
            this.lciProporciónRaza3.Location = new System.Drawing.Point(315, 56);
            this.lciProporciónRaza3.Name = "lciProporciónRaza3";
            this.lciProporciónRaza3.Size = new System.Drawing.Size(309, 28);
            this.lciProporciónRaza3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza3.Text = "% Raza 3:";
            this.lciProporciónRaza3.TextSize = new System.Drawing.Size(109, 16);
            this.lciProporciónRaza3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciProporciónRaza3.Click += new System.EventHandler(this.lciProporciónRaza3_Click);
            // 
            // lciRazaN1
            // 
            this.lciRazaN1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN1.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN1.Control = this.swLUE_RazaN1;
            this.lciRazaN1.Location = new System.Drawing.Point(0, 0);
            this.lciRazaN1.Name = "lciRazaN1";
            this.lciRazaN1.Size = new System.Drawing.Size(315, 28);
            this.lciRazaN1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN1.Text = "Raza 1:";
            this.lciRazaN1.TextSize = new System.Drawing.Size(109, 16);
            this.lciRazaN1.Click += new System.EventHandler(this.lciRazaN1_DoubleClick);
            // 
            // lciRazaN2
            // 
            this.lciRazaN2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN2.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN2.Control = this.swLUE_RazaN2;
            this.lciRazaN2.Location = new System.Drawing.Point(0, 28);
            this.lciRazaN2.Name = "lciRazaN2";
            this.lciRazaN2.Size = new System.Drawing.Size(315, 28);
            this.lciRazaN2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN2.Text = "Raza 2:";
            this.lciRazaN2.TextSize = new System.Drawing.Size(109, 16);
            this.lciRazaN2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciRazaN2.Click += new System.EventHandler(this.lciRazaN2_Click);
            // 
            // lciRazaN3
            // 
            this.lciRazaN3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRazaN3.AppearanceItemCaption.Options.UseFont = true;
            this.lciRazaN3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRazaN3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRazaN3.Control = this.swLUE_RazaN3;
            this.lciRazaN3.Location = new System.Drawing.Point(0, 56);
            this.lciRazaN3.Name = "lciRazaN3";
            this.lciRazaN3.Size = new System.Drawing.Size(315, 28);
            this.lciRazaN3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN3.Text = "Raza 3:";
            this.lciRazaN3.TextSize = new System.Drawing.Size(109, 16);
            this.lciRazaN3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciRazaN3.Click += new System.EventHandler(this.lciRazaN3_Click);
            // 
            // lciProporciónRaza1
            // 
            this.lciProporciónRaza1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza1.Control = this.swLUE_ProporciónRaza1;
            this.lciProporciónRaza1.Location = new System.Drawing.Point(315, 0);
            this.lciProporciónRaza1.Name = "lciProporciónRaza1";
            this.lciProporciónRaza1.Size = new System.Drawing.Size(309, 28);
            this.lciProporciónRaza1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza1.Text = "% Raza 1:";
            this.lciProporciónRaza1.TextSize = new System.Drawing.Size(109, 16);
            this.lciProporciónRaza1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciProporciónRaza1.Click += new System.EventHandler(this.lciProporciónRaza1_Click);
            // 
            // lciTrazabilidad
            // 
            this.lciTrazabilidad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidad.Control = this.teTrazabilidad;
            this.lciTrazabilidad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTrazabilidad.CustomizationFormText = "Trazabilidad";
            this.lciTrazabilidad.Location = new System.Drawing.Point(0, 28);
            this.lciTrazabilidad.Name = "lciTrazabilidad";
            this.lciTrazabilidad.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidad.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTrazabilidad.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTrazabilidad.Size = new System.Drawing.Size(324, 28);
            this.lciTrazabilidad.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciTrazabilidad.Text = "Trazabilidad:";
            this.lciTrazabilidad.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciTrazabilidad.TextSize = new System.Drawing.Size(109, 16);
            this.lciTrazabilidad.Click += new System.EventHandler(this.lciTrazabilidad_DoubleClick);
            // 
            // lciOrigen
            // 
            this.lciOrigen.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigen.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigen.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigen.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciOrigen.Control = this.sleOrigen;
            this.lciOrigen.Location = new System.Drawing.Point(0, 142);
            this.lciOrigen.Name = "lciOrigen";
            this.lciOrigen.Size = new System.Drawing.Size(316, 26);
            this.lciOrigen.Text = "Origen:";
            this.lciOrigen.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciOrigen.TextSize = new System.Drawing.Size(109, 16);
            this.lciOrigen.Click += new System.EventHandler(this.lciOrigen_DoubleClick);
            // 
            // lciRP2
            // 
            this.lciRP2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRP2.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP2.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRP2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRP2.Control = this.tePadre;
            this.lciRP2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRP2.CustomizationFormText = "Caravana ";
            this.lciRP2.Location = new System.Drawing.Point(316, 252);
            this.lciRP2.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP2.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP2.Name = "lciRP2";
            this.lciRP2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRP2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRP2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRP2.Size = new System.Drawing.Size(308, 28);
            this.lciRP2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP2.Text = "Padre:";
            this.lciRP2.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciRP2.TextSize = new System.Drawing.Size(109, 16);
            this.lciRP2.Click += new System.EventHandler(this.lciRP2_Click);
            // 
            // lciRP1
            // 
            this.lciRP1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRP1.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRP1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRP1.Control = this.teMadre;
            this.lciRP1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRP1.CustomizationFormText = "Caravana ";
            this.lciRP1.Location = new System.Drawing.Point(0, 252);
            this.lciRP1.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP1.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP1.Name = "lciRP1";
            this.lciRP1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRP1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRP1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRP1.Size = new System.Drawing.Size(316, 28);
            this.lciRP1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP1.Text = "Madre:";
            this.lciRP1.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciRP1.TextSize = new System.Drawing.Size(109, 16);
            this.lciRP1.Click += new System.EventHandler(this.lciRP1_Click);
            // 
            // lciIngreso
            // 
            this.lciIngreso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciIngreso.AppearanceItemCaption.Options.UseFont = true;
            this.lciIngreso.Control = this.deIngreso;
            this.lciIngreso.Location = new System.Drawing.Point(246, 56);
            this.lciIngreso.Name = "lciIngreso";
            this.lciIngreso.Size = new System.Drawing.Size(211, 28);
            this.lciIngreso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIngreso.Text = "Fecha Ingreso:";
            this.lciIngreso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciIngreso.TextSize = new System.Drawing.Size(83, 16);
            this.lciIngreso.TextToControlDistance = 5;
            this.lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciIngreso.Click += new System.EventHandler(this.lciIngreso_DoubleClick);
            // 
            // lciCapitalizacion
            // 
            this.lciCapitalizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCapitalizacion.AppearanceItemCaption.Options.UseFont = true;
            this.lciCapitalizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCapitalizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCapitalizacion.Control = this.sleCapitalizacion;
            this.lciCapitalizacion.Location = new System.Drawing.Point(316, 142);
            this.lciCapitalizacion.Name = "lciCapitalizacion";
            this.lciCapitalizacion.Size = new System.Drawing.Size(308, 26);
            this.lciCapitalizacion.Text = "Capitalizacion:";
            this.lciCapitalizacion.TextSize = new System.Drawing.Size(109, 16);
            this.lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciCapitalizacion.Click += new System.EventHandler(this.lciCapitalizacion_DoubleClick);
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLote.Control = this.sleLotes;
            this.lciLote.Location = new System.Drawing.Point(316, 112);
            this.lciLote.Name = "lciLote";
            this.lciLote.Size = new System.Drawing.Size(308, 30);
            this.lciLote.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lciLote.Text = "Lote:";
            this.lciLote.TextSize = new System.Drawing.Size(109, 16);
            this.lciLote.Click += new System.EventHandler(this.lciLoteo_DoubleClick);
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lciPeso.CustomizationFormText = "Padre";
            this.lciPeso.Location = new System.Drawing.Point(316, 84);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso.Size = new System.Drawing.Size(308, 28);
            this.lciPeso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Text = "Peso al Nacer (Kg):";
            this.lciPeso.TextSize = new System.Drawing.Size(109, 16);
            this.lciPeso.Click += new System.EventHandler(this.lciPeso_DoubleClick);
            // 
            // lciCheckIngreso
            // 
            this.lciCheckIngreso.Control = this.cheIngreso;
            this.lciCheckIngreso.Location = new System.Drawing.Point(457, 56);
            this.lciCheckIngreso.Name = "lciCheckIngreso";
            this.lciCheckIngreso.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lciCheckIngreso.Size = new System.Drawing.Size(167, 28);
            this.lciCheckIngreso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciCheckIngreso.TextSize = new System.Drawing.Size(0, 0);
            this.lciCheckIngreso.TextVisible = false;
            // 
            // lciPartosHistoricos
            // 
            this.lciPartosHistoricos.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPartosHistoricos.AppearanceItemCaption.Options.UseFont = true;
            this.lciPartosHistoricos.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPartosHistoricos.Control = this.sePartos;
            this.lciPartosHistoricos.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPartosHistoricos.CustomizationFormText = "Animales a Generar";
            this.lciPartosHistoricos.Location = new System.Drawing.Point(0, 84);
            this.lciPartosHistoricos.Name = "lciPartosHistoricos";
            this.lciPartosHistoricos.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPartosHistoricos.Size = new System.Drawing.Size(316, 28);
            this.lciPartosHistoricos.Text = "Partos Historicos:";
            this.lciPartosHistoricos.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciPartosHistoricos.TextSize = new System.Drawing.Size(109, 16);
            this.lciPartosHistoricos.Click += new System.EventHandler(this.lciPartosHistoricos_DoubleClick);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 9.749999F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 280);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(624, 100);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNotas.TextSize = new System.Drawing.Size(109, 16);
            this.lciNotas.Click += new System.EventHandler(this.lciNotas_DoubleClick);
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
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
            this.lciRP.Size = new System.Drawing.Size(324, 28);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP.Text = "Caravana:";
            this.lciRP.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciRP.TextSize = new System.Drawing.Size(109, 16);
            this.lciRP.Click += new System.EventHandler(this.lciRP_DoubleClick);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cheHembra;
            this.layoutControlItem8.Location = new System.Drawing.Point(324, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.Click += new System.EventHandler(this.layoutControlItem8_Click);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cheMacho;
            this.layoutControlItem5.Location = new System.Drawing.Point(398, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(226, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.Click += new System.EventHandler(this.layoutControlItem5_Click);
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
            this.lciIdentificadorElectronico.Location = new System.Drawing.Point(324, 28);
            this.lciIdentificadorElectronico.Name = "lciIdentificadorElectronico";
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciIdentificadorElectronico.Size = new System.Drawing.Size(300, 28);
            this.lciIdentificadorElectronico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIdentificadorElectronico.Text = "ID. Electronico:";
            this.lciIdentificadorElectronico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciIdentificadorElectronico.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciIdentificadorElectronico.TextSize = new System.Drawing.Size(88, 16);
            this.lciIdentificadorElectronico.TextToControlDistance = 5;
            this.lciIdentificadorElectronico.Click += new System.EventHandler(this.lciIdentificador_DoubleClick);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbCargar;
            this.layoutControlItem1.Location = new System.Drawing.Point(590, 380);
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 380);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(590, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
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
            this.tabFormControl1.Pages.AddRange(new DevExpress.XtraBars.TabFormPage[] {
            this.tabFormPage1});
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(638, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 62;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Alta Animales  (Carga Individual)";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(638, 498);
            this.tabFormContentContainer1.TabIndex = 63;
            // 
            // FrmCargaCaravanaAnimal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 549);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCargaCaravanaAnimal";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Alta Animales  (Carga Individual)";
            this.Activated += new System.EventHandler(this.FrmCargaCaravanaAnimal_Activated);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheMacho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePartos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCapitalizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRazas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartosHistoricos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton sbAgregar;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit cheMacho;
        private DevExpress.XtraEditors.CheckEdit cheHembra;
        private DevExpress.XtraEditors.DateEdit deNacimiento;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN1;
        private DevExpress.XtraEditors.DateEdit deIngreso;
        private DevExpress.XtraEditors.CheckEdit cheIngreso;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN3;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza1;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza3;
        private DevExpress.XtraEditors.SpinEdit sePeso;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraEditors.TextEdit teIdentificadorElectronico;
        private DevExpress.XtraEditors.TextEdit teTrazabilidad;
        private DevExpress.XtraEditors.SpinEdit sePartos;
        private DevExpress.XtraEditors.SearchLookUpEdit sleLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCapitalizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit teMadre;
        private DevExpress.XtraEditors.TextEdit tePadre;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOrigenBiologico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciNacimiento;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigenBiologico;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRazas;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza2;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza3;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN1;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN2;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN3;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza1;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidad;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciRP2;
        private DevExpress.XtraLayout.LayoutControlItem lciRP1;
        private DevExpress.XtraLayout.LayoutControlItem lciIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciCapitalizacion;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciCheckIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciPartosHistoricos;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbCargar;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
    }
}
