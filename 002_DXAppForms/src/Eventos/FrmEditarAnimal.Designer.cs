namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarAnimal : DevExpress.XtraBars.TabForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditarAnimal));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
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
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTrazabilidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIdentificadorElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPartosHistoricos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCapitalizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCheckIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.sbAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheMacho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartosHistoricos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lcUnico, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(488, 498);
            this.tableLayoutPanel2.TabIndex = 58;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Lato", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcTitulo.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcTitulo.Appearance.Options.UseBackColor = true;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconAlignment(this.lcTitulo, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lcTitulo.Location = new System.Drawing.Point(5, 45);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(5);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(478, 24);
            this.lcTitulo.TabIndex = 59;
            this.lcTitulo.Text = "Aborto";
            // 
            // lcUnico
            // 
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
            this.lcUnico.Location = new System.Drawing.Point(3, 77);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 223, 650, 400);
            this.lcUnico.OptionsView.RightToLeftMirroringApplied = true;
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(482, 391);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // cheMacho
            // 
            this.cheMacho.EnterMoveNextControl = true;
            this.cheMacho.Location = new System.Drawing.Point(328, 6);
            this.cheMacho.Name = "cheMacho";
            this.cheMacho.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheMacho.Properties.Appearance.Options.UseFont = true;
            this.cheMacho.Properties.Caption = "Macho";
            this.cheMacho.Size = new System.Drawing.Size(68, 20);
            this.cheMacho.StyleController = this.lcUnico;
            this.cheMacho.TabIndex = 99;
            // 
            // cheHembra
            // 
            this.cheHembra.EnterMoveNextControl = true;
            this.cheHembra.Location = new System.Drawing.Point(400, 6);
            this.cheHembra.Name = "cheHembra";
            this.cheHembra.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheHembra.Properties.Appearance.Options.UseFont = true;
            this.cheHembra.Properties.Caption = "Hembra";
            this.cheHembra.Size = new System.Drawing.Size(76, 20);
            this.cheHembra.StyleController = this.lcUnico;
            this.cheHembra.TabIndex = 98;
            // 
            // deNacimiento
            // 
            this.deNacimiento.EditValue = null;
            this.deNacimiento.EnterMoveNextControl = true;
            this.deNacimiento.Location = new System.Drawing.Point(128, 91);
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
            this.deNacimiento.Size = new System.Drawing.Size(124, 22);
            this.deNacimiento.StyleController = this.lcUnico;
            this.deNacimiento.TabIndex = 30;
            this.deNacimiento.EditValueChanged += new System.EventHandler(this.deNacimiento_EditValueChanged);
            // 
            // swLUE_RazaN1
            // 
            this.swLUE_RazaN1.EnterMoveNextControl = true;
            this.swLUE_RazaN1.Location = new System.Drawing.Point(128, 231);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN1.Properties.NullText = "";
            this.swLUE_RazaN1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN1_Properties_ButtonClick);
            this.swLUE_RazaN1.Size = new System.Drawing.Size(126, 22);
            this.swLUE_RazaN1.StyleController = this.lcUnico;
            this.swLUE_RazaN1.TabIndex = 51;
            this.swLUE_RazaN1.EditValueChanged += new System.EventHandler(this.swLUE_RazaN1_EditValueChanged);
            this.swLUE_RazaN1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN1_KeyUp);
            // 
            // deIngreso
            // 
            this.deIngreso.EditValue = null;
            this.deIngreso.Location = new System.Drawing.Point(346, 91);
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
            this.deIngreso.Size = new System.Drawing.Size(129, 22);
            this.deIngreso.StyleController = this.lcUnico;
            this.deIngreso.TabIndex = 68;
            this.deIngreso.EditValueChanged += new System.EventHandler(this.deIngreso_EditValueChanged);
            // 
            // cheIngreso
            // 
            this.cheIngreso.EditValue = true;
            this.cheIngreso.Location = new System.Drawing.Point(8, 120);
            this.cheIngreso.Name = "cheIngreso";
            this.cheIngreso.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheIngreso.Properties.Appearance.Options.UseFont = true;
            this.cheIngreso.Properties.Caption = "Ingreso = Nacimiento";
            this.cheIngreso.Size = new System.Drawing.Size(466, 20);
            this.cheIngreso.StyleController = this.lcUnico;
            this.cheIngreso.TabIndex = 69;
            // 
            // swLUE_RazaN2
            // 
            this.swLUE_RazaN2.EnterMoveNextControl = true;
            this.swLUE_RazaN2.Location = new System.Drawing.Point(128, 259);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN2.Properties.NullText = "";
            this.swLUE_RazaN2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN2_Properties_ButtonClick);
            this.swLUE_RazaN2.Size = new System.Drawing.Size(126, 22);
            this.swLUE_RazaN2.StyleController = this.lcUnico;
            this.swLUE_RazaN2.TabIndex = 72;
            this.swLUE_RazaN2.EditValueChanged += new System.EventHandler(this.swLUE_RazaN2_EditValueChanged);
            this.swLUE_RazaN2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN2_KeyUp);
            // 
            // swLUE_RazaN3
            // 
            this.swLUE_RazaN3.EnterMoveNextControl = true;
            this.swLUE_RazaN3.Location = new System.Drawing.Point(128, 287);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_RazaN3.Properties.NullText = "";
            this.swLUE_RazaN3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_RazaN3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_RazaN3_Properties_ButtonClick);
            this.swLUE_RazaN3.Size = new System.Drawing.Size(126, 22);
            this.swLUE_RazaN3.StyleController = this.lcUnico;
            this.swLUE_RazaN3.TabIndex = 74;
            this.swLUE_RazaN3.EditValueChanged += new System.EventHandler(this.swLUE_RazaN3_EditValueChanged);
            this.swLUE_RazaN3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_RazaN3_KeyUp);
            // 
            // swLUE_ProporciónRaza1
            // 
            this.swLUE_ProporciónRaza1.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza1.Location = new System.Drawing.Point(320, 231);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza1.Properties.NullText = "";
            this.swLUE_ProporciónRaza1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza1_Properties_ButtonClick);
            this.swLUE_ProporciónRaza1.Size = new System.Drawing.Size(155, 22);
            this.swLUE_ProporciónRaza1.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza1.TabIndex = 71;
            this.swLUE_ProporciónRaza1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza1_KeyUp);
            // 
            // swLUE_ProporciónRaza2
            // 
            this.swLUE_ProporciónRaza2.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza2.Location = new System.Drawing.Point(320, 259);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza2.Properties.NullText = "";
            this.swLUE_ProporciónRaza2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza2_Properties_ButtonClick);
            this.swLUE_ProporciónRaza2.Size = new System.Drawing.Size(155, 22);
            this.swLUE_ProporciónRaza2.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza2.TabIndex = 73;
            this.swLUE_ProporciónRaza2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.swLUE_ProporciónRaza2_KeyUp);
            // 
            // swLUE_ProporciónRaza3
            // 
            this.swLUE_ProporciónRaza3.EnterMoveNextControl = true;
            this.swLUE_ProporciónRaza3.Location = new System.Drawing.Point(320, 287);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.swLUE_ProporciónRaza3.Properties.NullText = "";
            this.swLUE_ProporciónRaza3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.swLUE_ProporciónRaza3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swLUE_ProporciónRaza3_Properties_ButtonClick);
            this.swLUE_ProporciónRaza3.Size = new System.Drawing.Size(155, 22);
            this.swLUE_ProporciónRaza3.StyleController = this.lcUnico;
            this.swLUE_ProporciónRaza3.TabIndex = 75;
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
            this.sePeso.Location = new System.Drawing.Point(128, 147);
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
            this.sePeso.Size = new System.Drawing.Size(124, 22);
            this.sePeso.StyleController = this.lcUnico;
            this.sePeso.TabIndex = 37;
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
            this.teRP.Size = new System.Drawing.Size(195, 22);
            this.teRP.StyleController = this.lcUnico;
            this.teRP.TabIndex = 3;
            // 
            // teIdentificadorElectronico
            // 
            this.teIdentificadorElectronico.EnterMoveNextControl = true;
            this.teIdentificadorElectronico.Location = new System.Drawing.Point(128, 63);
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
            this.teIdentificadorElectronico.Size = new System.Drawing.Size(347, 22);
            this.teIdentificadorElectronico.StyleController = this.lcUnico;
            this.teIdentificadorElectronico.TabIndex = 37;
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
            this.teTrazabilidad.Size = new System.Drawing.Size(347, 22);
            this.teTrazabilidad.StyleController = this.lcUnico;
            this.teTrazabilidad.TabIndex = 37;
            // 
            // sePartos
            // 
            this.sePartos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePartos.EnterMoveNextControl = true;
            this.sePartos.Location = new System.Drawing.Point(364, 146);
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
            this.sePartos.Size = new System.Drawing.Size(112, 22);
            this.sePartos.StyleController = this.lcUnico;
            this.sePartos.TabIndex = 81;
            // 
            // sleLotes
            // 
            this.sleLotes.Location = new System.Drawing.Point(293, 176);
            this.sleLotes.Name = "sleLotes";
            this.sleLotes.Properties.AllowMouseWheel = false;
            this.sleLotes.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleLotes.Properties.Appearance.Options.UseFont = true;
            this.sleLotes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sleLotes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLotes.Properties.NullText = "";
            this.sleLotes.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleLotes.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLote_Properties_ButtonClick);
            this.sleLotes.Size = new System.Drawing.Size(181, 22);
            this.sleLotes.StyleController = this.lcUnico;
            this.sleLotes.TabIndex = 80;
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
            this.sleCapitalizacion.Location = new System.Drawing.Point(345, 204);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCapitalizacion.Properties.NullText = "";
            this.sleCapitalizacion.Properties.PopupView = this.gridView1;
            this.sleCapitalizacion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCapitalizacion_Properties_ButtonClick);
            this.sleCapitalizacion.Size = new System.Drawing.Size(131, 22);
            this.sleCapitalizacion.StyleController = this.lcUnico;
            this.sleCapitalizacion.TabIndex = 59;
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
            this.teMadre.Location = new System.Drawing.Point(128, 315);
            this.teMadre.Name = "teMadre";
            this.teMadre.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teMadre.Properties.Appearance.Options.UseFont = true;
            this.teMadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teMadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teMadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teMadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teMadre.Size = new System.Drawing.Size(131, 22);
            this.teMadre.StyleController = this.lcUnico;
            this.teMadre.TabIndex = 3;
            // 
            // tePadre
            // 
            this.tePadre.EditValue = "";
            this.tePadre.EnterMoveNextControl = true;
            this.tePadre.Location = new System.Drawing.Point(314, 315);
            this.tePadre.Name = "tePadre";
            this.tePadre.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tePadre.Properties.Appearance.Options.UseFont = true;
            this.tePadre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.tePadre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tePadre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePadre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.tePadre.Size = new System.Drawing.Size(161, 22);
            this.tePadre.StyleController = this.lcUnico;
            this.tePadre.TabIndex = 3;
            // 
            // sleOrigenBiologico
            // 
            this.sleOrigenBiologico.Location = new System.Drawing.Point(128, 175);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.EditFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.NullText = "";
            this.sleOrigenBiologico.Properties.PopupView = this.gridView2;
            this.sleOrigenBiologico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigenBiologico_Properties_ButtonClick);
            this.sleOrigenBiologico.Size = new System.Drawing.Size(124, 22);
            this.sleOrigenBiologico.StyleController = this.lcUnico;
            this.sleOrigenBiologico.TabIndex = 37;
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
            this.sleOrigen.Location = new System.Drawing.Point(127, 204);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigen.Properties.NullText = "";
            this.sleOrigen.Properties.PopupView = this.gridView3;
            this.sleOrigen.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigen_Properties_ButtonClick);
            this.sleOrigen.Size = new System.Drawing.Size(126, 22);
            this.sleOrigen.StyleController = this.lcUnico;
            this.sleOrigen.TabIndex = 60;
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
            this.meNotas.Location = new System.Drawing.Point(126, 342);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(350, 43);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 12;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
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
            this.lciNacimiento,
            this.lciOrigenBiologico,
            this.lcgRazas,
            this.layoutControlItem5,
            this.lciTrazabilidad,
            this.lciIdentificadorElectronico,
            this.lciPeso,
            this.lciOrigen,
            this.lciRP2,
            this.lciRP1,
            this.lciPartosHistoricos,
            this.lciIngreso,
            this.lciLote,
            this.lciCapitalizacion,
            this.lciNotas,
            this.lciCheckIngreso,
            this.layoutControlItem8,
            this.lciRP});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(482, 391);
            this.Root.TextVisible = false;
            // 
            // lciNacimiento
            // 
            this.lciNacimiento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNacimiento.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacimiento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNacimiento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNacimiento.Control = this.deNacimiento;
            this.lciNacimiento.Location = new System.Drawing.Point(0, 84);
            this.lciNacimiento.Name = "lciNacimiento";
            this.lciNacimiento.Size = new System.Drawing.Size(251, 28);
            this.lciNacimiento.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciNacimiento.Text = "Fecha Nacimiento:";
            this.lciNacimiento.TextSize = new System.Drawing.Size(109, 16);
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
            this.lciOrigenBiologico.Location = new System.Drawing.Point(0, 168);
            this.lciOrigenBiologico.Name = "lciOrigenBiologico";
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciOrigenBiologico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciOrigenBiologico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciOrigenBiologico.Size = new System.Drawing.Size(251, 30);
            this.lciOrigenBiologico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciOrigenBiologico.Text = "Origen Biológico:";
            this.lciOrigenBiologico.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lcgRazas
            // 
            this.lcgRazas.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.lcgRazas.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F);
            this.lcgRazas.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgRazas.AppearanceGroup.Options.UseFont = true;
            this.lcgRazas.GroupBordersVisible = false;
            this.lcgRazas.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.lcgRazas.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgRazas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciProporciónRaza2,
            this.lciProporciónRaza3,
            this.lciRazaN1,
            this.lciRazaN2,
            this.lciRazaN3,
            this.lciProporciónRaza1});
            this.lcgRazas.Location = new System.Drawing.Point(0, 224);
            this.lcgRazas.Name = "lcgRazas";
            this.lcgRazas.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgRazas.Size = new System.Drawing.Size(474, 84);
            this.lcgRazas.Text = "Raza";
            // 
            // lciProporciónRaza2
            // 
            this.lciProporciónRaza2.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza2.Control = this.swLUE_ProporciónRaza2;
            this.lciProporciónRaza2.Location = new System.Drawing.Point(253, 28);
            this.lciProporciónRaza2.Name = "lciProporciónRaza2";
            this.lciProporciónRaza2.Size = new System.Drawing.Size(221, 28);
            this.lciProporciónRaza2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza2.Text = "% Raza 2:";
            this.lciProporciónRaza2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciProporciónRaza2.TextSize = new System.Drawing.Size(55, 16);
            this.lciProporciónRaza2.TextToControlDistance = 5;
            // 
            // lciProporciónRaza3
            // 
            this.lciProporciónRaza3.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza3.Control = this.swLUE_ProporciónRaza3;
            this.lciProporciónRaza3.Location = new System.Drawing.Point(253, 56);
            this.lciProporciónRaza3.Name = "lciProporciónRaza3";
            this.lciProporciónRaza3.Size = new System.Drawing.Size(221, 28);
            this.lciProporciónRaza3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza3.Text = "% Raza 3:";
            this.lciProporciónRaza3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciProporciónRaza3.TextSize = new System.Drawing.Size(55, 16);
            this.lciProporciónRaza3.TextToControlDistance = 5;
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
            this.lciRazaN1.Size = new System.Drawing.Size(253, 28);
            this.lciRazaN1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN1.Text = "Raza 1:";
            this.lciRazaN1.TextSize = new System.Drawing.Size(109, 16);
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
            this.lciRazaN2.Size = new System.Drawing.Size(253, 28);
            this.lciRazaN2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN2.Text = "Raza 2:";
            this.lciRazaN2.TextSize = new System.Drawing.Size(109, 16);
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
            this.lciRazaN3.Size = new System.Drawing.Size(253, 28);
            this.lciRazaN3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRazaN3.Text = "Raza 3:";
            this.lciRazaN3.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciProporciónRaza1
            // 
            this.lciProporciónRaza1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseFont = true;
            this.lciProporciónRaza1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProporciónRaza1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProporciónRaza1.Control = this.swLUE_ProporciónRaza1;
            this.lciProporciónRaza1.Location = new System.Drawing.Point(253, 0);
            this.lciProporciónRaza1.Name = "lciProporciónRaza1";
            this.lciProporciónRaza1.Size = new System.Drawing.Size(221, 28);
            this.lciProporciónRaza1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciProporciónRaza1.Text = "% Raza 1:";
            this.lciProporciónRaza1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciProporciónRaza1.TextSize = new System.Drawing.Size(55, 16);
            this.lciProporciónRaza1.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cheMacho;
            this.layoutControlItem5.Location = new System.Drawing.Point(322, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(72, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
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
            this.lciTrazabilidad.Size = new System.Drawing.Size(474, 28);
            this.lciTrazabilidad.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciTrazabilidad.Text = "Trazabilidad:";
            this.lciTrazabilidad.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciTrazabilidad.TextSize = new System.Drawing.Size(109, 16);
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
            this.lciIdentificadorElectronico.Location = new System.Drawing.Point(0, 56);
            this.lciIdentificadorElectronico.Name = "lciIdentificadorElectronico";
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdentificadorElectronico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdentificadorElectronico.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciIdentificadorElectronico.Size = new System.Drawing.Size(474, 28);
            this.lciIdentificadorElectronico.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIdentificadorElectronico.Text = "Ident. Elect.:";
            this.lciIdentificadorElectronico.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciIdentificadorElectronico.TextSize = new System.Drawing.Size(109, 16);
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
            this.lciPeso.Location = new System.Drawing.Point(0, 140);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso.Size = new System.Drawing.Size(251, 28);
            this.lciPeso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Text = "Peso al Nacer (Kg):";
            this.lciPeso.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lciOrigen
            // 
            this.lciOrigen.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciOrigen.AppearanceItemCaption.Options.UseFont = true;
            this.lciOrigen.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciOrigen.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciOrigen.Control = this.sleOrigen;
            this.lciOrigen.Location = new System.Drawing.Point(0, 198);
            this.lciOrigen.Name = "lciOrigen";
            this.lciOrigen.Size = new System.Drawing.Size(251, 26);
            this.lciOrigen.Text = "Origen:";
            this.lciOrigen.TextSize = new System.Drawing.Size(109, 16);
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
            this.lciRP2.Location = new System.Drawing.Point(258, 308);
            this.lciRP2.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP2.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP2.Name = "lciRP2";
            this.lciRP2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRP2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRP2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRP2.Size = new System.Drawing.Size(216, 28);
            this.lciRP2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP2.Text = "Padre:";
            this.lciRP2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciRP2.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciRP2.TextSize = new System.Drawing.Size(37, 16);
            this.lciRP2.TextToControlDistance = 12;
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
            this.lciRP1.Location = new System.Drawing.Point(0, 308);
            this.lciRP1.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP1.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP1.Name = "lciRP1";
            this.lciRP1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRP1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRP1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRP1.Size = new System.Drawing.Size(258, 28);
            this.lciRP1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP1.Text = "Madre:";
            this.lciRP1.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciRP1.TextSize = new System.Drawing.Size(109, 16);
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
            this.lciPartosHistoricos.Location = new System.Drawing.Point(251, 140);
            this.lciPartosHistoricos.Name = "lciPartosHistoricos";
            this.lciPartosHistoricos.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPartosHistoricos.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPartosHistoricos.Size = new System.Drawing.Size(223, 28);
            this.lciPartosHistoricos.Text = "Partos Historicos:";
            this.lciPartosHistoricos.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPartosHistoricos.TextSize = new System.Drawing.Size(102, 16);
            this.lciPartosHistoricos.TextToControlDistance = 5;
            // 
            // lciIngreso
            // 
            this.lciIngreso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciIngreso.AppearanceItemCaption.Options.UseFont = true;
            this.lciIngreso.Control = this.deIngreso;
            this.lciIngreso.Location = new System.Drawing.Point(251, 84);
            this.lciIngreso.Name = "lciIngreso";
            this.lciIngreso.Size = new System.Drawing.Size(223, 28);
            this.lciIngreso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciIngreso.Text = "Fecha Ingreso:";
            this.lciIngreso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciIngreso.TextSize = new System.Drawing.Size(83, 16);
            this.lciIngreso.TextToControlDistance = 5;
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLote.Control = this.sleLotes;
            this.lciLote.Location = new System.Drawing.Point(251, 168);
            this.lciLote.Name = "lciLote";
            this.lciLote.Size = new System.Drawing.Size(223, 30);
            this.lciLote.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lciLote.Text = "Lote:";
            this.lciLote.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciLote.TextSize = new System.Drawing.Size(29, 16);
            this.lciLote.TextToControlDistance = 5;
            // 
            // lciCapitalizacion
            // 
            this.lciCapitalizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCapitalizacion.AppearanceItemCaption.Options.UseFont = true;
            this.lciCapitalizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCapitalizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCapitalizacion.Control = this.sleCapitalizacion;
            this.lciCapitalizacion.Location = new System.Drawing.Point(251, 198);
            this.lciCapitalizacion.Name = "lciCapitalizacion";
            this.lciCapitalizacion.Size = new System.Drawing.Size(223, 26);
            this.lciCapitalizacion.Text = "Capitalizacion:";
            this.lciCapitalizacion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCapitalizacion.TextSize = new System.Drawing.Size(83, 16);
            this.lciCapitalizacion.TextToControlDistance = 5;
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
            this.lciNotas.Location = new System.Drawing.Point(0, 336);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(474, 47);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNotas.TextSize = new System.Drawing.Size(105, 13);
            this.lciNotas.TextToControlDistance = 15;
            // 
            // lciCheckIngreso
            // 
            this.lciCheckIngreso.Control = this.cheIngreso;
            this.lciCheckIngreso.Location = new System.Drawing.Point(0, 112);
            this.lciCheckIngreso.Name = "lciCheckIngreso";
            this.lciCheckIngreso.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lciCheckIngreso.Size = new System.Drawing.Size(474, 28);
            this.lciCheckIngreso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciCheckIngreso.TextSize = new System.Drawing.Size(0, 0);
            this.lciCheckIngreso.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cheHembra;
            this.layoutControlItem8.Location = new System.Drawing.Point(394, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(80, 28);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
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
            this.lciRP.Size = new System.Drawing.Size(322, 28);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciRP.Text = "Caravana:";
            this.lciRP.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciRP.TextSize = new System.Drawing.Size(109, 16);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(488, 22);
            this.statusStrip1.TabIndex = 60;
            this.statusStrip1.Text = "statusStrip1";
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
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(488, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 61;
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
            this.tabFormContentContainer1.Size = new System.Drawing.Size(488, 498);
            this.tabFormContentContainer1.TabIndex = 62;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.sbAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.sbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(3, 3);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(482, 34);
            this.tileNavPane1.TabIndex = 81;
            // 
            // sbAbrirModificar
            // 
            this.sbAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.sbAbrirModificar.Caption = null;
            this.sbAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAbrirModificar.ImageOptions.SvgImage")));
            this.sbAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAbrirModificar.Name = "sbAbrirModificar";
            toolTipItem3.Text = "Modificar";
            superToolTip3.Items.Add(toolTipItem3);
            this.sbAbrirModificar.SuperTip = superToolTip3;
            this.sbAbrirModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbValidar_ElementClick);
            // 
            // sbNuevoSalir
            // 
            this.sbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.sbNuevoSalir.Caption = null;
            this.sbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.sbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbNuevoSalir.Name = "sbNuevoSalir";
            toolTipItem4.Text = "Cerrar";
            superToolTip4.Items.Add(toolTipItem4);
            this.sbNuevoSalir.SuperTip = superToolTip4;
            this.sbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbNuevoSalir_ElementClick);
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
            // FrmEditarAnimal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 549);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditarAnimal";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Editar Animal";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartosHistoricos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
