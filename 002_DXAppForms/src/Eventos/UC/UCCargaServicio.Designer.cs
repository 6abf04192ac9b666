namespace DXApp.Forms.Eventos.UC {
    partial class UCCargaServicio {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleAtributo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleTipoSemen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbToroWEB = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAtributo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipoSemen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAtributo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleToro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoSemen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAtributo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoSemen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(595, 653);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelControl2, 2);
            this.panelControl2.Controls.Add(this.dataLayoutControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(6, 6);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(583, 641);
            this.panelControl2.TabIndex = 3;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AllowCustomizationMenu = false;
            this.dataLayoutControl1.Controls.Add(this.meNotas);
            this.dataLayoutControl1.Controls.Add(this.deFecha);
            this.dataLayoutControl1.Controls.Add(this.seCondicionCorporal);
            this.dataLayoutControl1.Controls.Add(this.sleAtributo);
            this.dataLayoutControl1.Controls.Add(this.sleToro);
            this.dataLayoutControl1.Controls.Add(this.sleTipoSemen);
            this.dataLayoutControl1.Controls.Add(this.sleRechazo);
            this.dataLayoutControl1.Controls.Add(this.sleAccion);
            this.dataLayoutControl1.Controls.Add(this.sleMedicamento);
            this.dataLayoutControl1.Controls.Add(this.sleResponsable);
            this.dataLayoutControl1.Controls.Add(this.sleTipo);
            this.dataLayoutControl1.Controls.Add(this.sbToroWEB);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(579, 637);
            this.dataLayoutControl1.TabIndex = 1;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(133, 600);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.MaxLength = 998;
            this.meNotas.Size = new System.Drawing.Size(427, 25);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 10;
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.Location = new System.Drawing.Point(133, 24);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.deFecha.Properties.Appearance.Options.UseFont = true;
            this.deFecha.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.deFecha.Properties.AppearanceDisabled.Options.UseFont = true;
            this.deFecha.Properties.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.deFecha.Properties.AppearanceDropDown.Options.UseFont = true;
            this.deFecha.Properties.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.deFecha.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.deFecha.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.deFecha.Properties.AppearanceFocused.Options.UseFont = true;
            this.deFecha.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.deFecha.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Size = new System.Drawing.Size(215, 24);
            this.deFecha.StyleController = this.dataLayoutControl1;
            this.deFecha.TabIndex = 0;
            // 
            // seCondicionCorporal
            // 
            this.seCondicionCorporal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCondicionCorporal.Location = new System.Drawing.Point(133, 396);
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.seCondicionCorporal.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            this.seCondicionCorporal.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.seCondicionCorporal.Properties.AppearanceDisabled.Options.UseFont = true;
            this.seCondicionCorporal.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.seCondicionCorporal.Properties.AppearanceFocused.Options.UseFont = true;
            this.seCondicionCorporal.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.seCondicionCorporal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCondicionCorporal.Size = new System.Drawing.Size(127, 24);
            this.seCondicionCorporal.StyleController = this.dataLayoutControl1;
            this.seCondicionCorporal.TabIndex = 8;
            // 
            // sleAtributo
            // 
            this.sleAtributo.Location = new System.Drawing.Point(133, 336);
            this.sleAtributo.Name = "sleAtributo";
            this.sleAtributo.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleAtributo.Properties.Appearance.Options.UseFont = true;
            this.sleAtributo.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleAtributo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleAtributo.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleAtributo.Properties.AppearanceFocused.Options.UseFont = true;
            this.sleAtributo.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleAtributo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleAtributo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleAtributo.Properties.NullText = "Seleccionar";
            this.sleAtributo.Properties.PopupView = this.searchLookUpEdit1View2;
            this.sleAtributo.Size = new System.Drawing.Size(427, 24);
            this.sleAtributo.StyleController = this.dataLayoutControl1;
            this.sleAtributo.TabIndex = 7;
            // 
            // searchLookUpEdit1View2
            // 
            this.searchLookUpEdit1View2.ColumnPanelRowHeight = 30;
            this.searchLookUpEdit1View2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.searchLookUpEdit1View2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEdit1View2.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View2.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit1View2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descripción";
            this.gridColumn1.FieldName = "Descripcion";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // sleToro
            // 
            this.sleToro.Location = new System.Drawing.Point(133, 540);
            this.sleToro.Name = "sleToro";
            this.sleToro.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleToro.Properties.Appearance.Options.UseFont = true;
            this.sleToro.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleToro.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleToro.Properties.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleToro.Properties.AppearanceDropDown.Options.UseFont = true;
            this.sleToro.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleToro.Properties.AppearanceFocused.Options.UseFont = true;
            this.sleToro.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleToro.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleToro.Properties.NullText = "Seleccionar";
            this.sleToro.Properties.PopupView = this.gridView5;
            this.sleToro.Properties.ValueMember = "ToroId";
            this.sleToro.Size = new System.Drawing.Size(305, 24);
            this.sleToro.StyleController = this.dataLayoutControl1;
            this.sleToro.TabIndex = 12;
            // 
            // gridView5
            // 
            this.gridView5.ColumnPanelRowHeight = 30;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // sleTipoSemen
            // 
            this.sleTipoSemen.Enabled = false;
            this.sleTipoSemen.Location = new System.Drawing.Point(133, 372);
            this.sleTipoSemen.Name = "sleTipoSemen";
            this.sleTipoSemen.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleTipoSemen.Properties.Appearance.Options.UseFont = true;
            this.sleTipoSemen.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleTipoSemen.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleTipoSemen.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleTipoSemen.Properties.AppearanceFocused.Options.UseFont = true;
            this.sleTipoSemen.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleTipoSemen.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleTipoSemen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleTipoSemen.Properties.NullText = "Seleccionar";
            this.sleTipoSemen.Properties.PopupView = this.searchLookUpEdit1View1;
            this.sleTipoSemen.Size = new System.Drawing.Size(427, 24);
            this.sleTipoSemen.StyleController = this.dataLayoutControl1;
            this.sleTipoSemen.TabIndex = 11;
            // 
            // searchLookUpEdit1View1
            // 
            this.searchLookUpEdit1View1.ColumnPanelRowHeight = 30;
            this.searchLookUpEdit1View1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View1.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View1.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit1View1.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            this.sleRechazo.Location = new System.Drawing.Point(133, 168);
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleRechazo.Properties.Appearance.Options.UseFont = true;
            this.sleRechazo.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleRechazo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleRechazo.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleRechazo.Properties.AppearanceFocused.Options.UseFont = true;
            this.sleRechazo.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleRechazo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleRechazo.Properties.NullText = "Seleccionar";
            this.sleRechazo.Properties.PopupView = this.gridView4;
            this.sleRechazo.Size = new System.Drawing.Size(427, 24);
            this.sleRechazo.StyleController = this.dataLayoutControl1;
            this.sleRechazo.TabIndex = 6;
            // 
            // gridView4
            // 
            this.gridView4.ColumnPanelRowHeight = 30;
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // sleAccion
            // 
            this.sleAccion.Location = new System.Drawing.Point(133, 144);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleAccion.Properties.Appearance.Options.UseFont = true;
            this.sleAccion.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleAccion.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleAccion.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleAccion.Properties.AppearanceFocused.Options.UseFont = true;
            this.sleAccion.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleAccion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleAccion.Properties.NullText = "Seleccionar";
            this.sleAccion.Properties.PopupView = this.gridView3;
            this.sleAccion.Size = new System.Drawing.Size(427, 24);
            this.sleAccion.StyleController = this.dataLayoutControl1;
            this.sleAccion.TabIndex = 5;
            // 
            // gridView3
            // 
            this.gridView3.ColumnPanelRowHeight = 30;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.Location = new System.Drawing.Point(133, 120);
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleMedicamento.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleMedicamento.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleMedicamento.Properties.AppearanceFocused.Options.UseFont = true;
            this.sleMedicamento.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleMedicamento.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleMedicamento.Properties.NullText = "Seleccionar";
            this.sleMedicamento.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMedicamento.Size = new System.Drawing.Size(427, 24);
            this.sleMedicamento.StyleController = this.dataLayoutControl1;
            this.sleMedicamento.TabIndex = 4;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.ColumnPanelRowHeight = 30;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            this.sleResponsable.Location = new System.Drawing.Point(133, 96);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleResponsable.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleResponsable.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleResponsable.Properties.AppearanceFocused.Options.UseFont = true;
            this.sleResponsable.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleResponsable.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleResponsable.Properties.NullText = "Seleccionar";
            this.sleResponsable.Properties.PopupView = this.gridView1;
            this.sleResponsable.Size = new System.Drawing.Size(427, 24);
            this.sleResponsable.StyleController = this.dataLayoutControl1;
            this.sleResponsable.TabIndex = 3;
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sleTipo
            // 
            this.sleTipo.Location = new System.Drawing.Point(133, 72);
            this.sleTipo.Name = "sleTipo";
            this.sleTipo.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleTipo.Properties.Appearance.Options.UseFont = true;
            this.sleTipo.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleTipo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleTipo.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleTipo.Properties.AppearanceFocused.Options.UseFont = true;
            this.sleTipo.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sleTipo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleTipo.Properties.NullText = "Seleccionar";
            this.sleTipo.Properties.PopupView = this.gridView2;
            this.sleTipo.Size = new System.Drawing.Size(427, 24);
            this.sleTipo.StyleController = this.dataLayoutControl1;
            this.sleTipo.TabIndex = 2;
            // 
            // gridView2
            // 
            this.gridView2.ColumnPanelRowHeight = 30;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sbToroWEB
            // 
            this.sbToroWEB.Location = new System.Drawing.Point(442, 540);
            this.sbToroWEB.Name = "sbToroWEB";
            this.sbToroWEB.Size = new System.Drawing.Size(118, 22);
            this.sbToroWEB.StyleController = this.dataLayoutControl1;
            this.sbToroWEB.TabIndex = 13;
            this.sbToroWEB.Text = "simpleButton1";
            this.sbToroWEB.Click += new System.EventHandler(this.sbToroWEB_Click);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.CustomizationFormText = "Añadir Evento";
            this.Root.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem2,
            this.lciAtributo,
            this.lciCC,
            this.lciToro,
            this.lciTipoSemen,
            this.layoutControlItem1,
            this.simpleLabelItem1,
            this.lciNotas,
            this.lciFecha,
            this.lciRechazo,
            this.lciAccion,
            this.lciMedicamento,
            this.lciResponsable});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 25;
            this.Root.Size = new System.Drawing.Size(571, 629);
            this.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Text = "Carga de Servicio";
            // 
            // lciFecha
            // 
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.CustomizationFormText = "Fecha";
            this.lciFecha.Location = new System.Drawing.Point(0, 0);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.Size = new System.Drawing.Size(347, 28);
            this.lciFecha.Text = "Fecha";
            this.lciFecha.TextSize = new System.Drawing.Size(103, 16);
            this.lciFecha.TextToControlDistance = 30;
            // 
            // lciResponsable
            // 
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.CustomizationFormText = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 72);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(551, 24);
            this.lciResponsable.Text = "Responsable";
            this.lciResponsable.TextSize = new System.Drawing.Size(119, 16);
            this.lciResponsable.TextToControlDistance = 14;
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.CustomizationFormText = "Medicamento";
            this.lciMedicamento.Location = new System.Drawing.Point(0, 96);
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.Size = new System.Drawing.Size(551, 24);
            this.lciMedicamento.Text = "C.Corporal";
            this.lciMedicamento.TextSize = new System.Drawing.Size(119, 16);
            this.lciMedicamento.TextToControlDistance = 14;
            // 
            // lciAccion
            // 
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.CustomizationFormText = "Accion";
            this.lciAccion.Location = new System.Drawing.Point(0, 120);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Size = new System.Drawing.Size(551, 24);
            this.lciAccion.Text = "Motivo Rechazo/CUT";
            this.lciAccion.TextSize = new System.Drawing.Size(119, 16);
            this.lciAccion.TextToControlDistance = 14;
            // 
            // lciRechazo
            // 
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.CustomizationFormText = "RechazoLayoutControlItem";
            this.lciRechazo.Location = new System.Drawing.Point(0, 144);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Size = new System.Drawing.Size(551, 24);
            this.lciRechazo.Text = "T.Semen";
            this.lciRechazo.TextSize = new System.Drawing.Size(119, 16);
            this.lciRechazo.TextToControlDistance = 14;
            // 
            // lciNotas
            // 
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 576);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(551, 29);
            this.lciNotas.Text = "Notas";
            this.lciNotas.TextSize = new System.Drawing.Size(119, 16);
            this.lciNotas.TextToControlDistance = 14;
            // 
            // lciAtributo
            // 
            this.lciAtributo.Control = this.sleAtributo;
            this.lciAtributo.CustomizationFormText = "Atributo";
            this.lciAtributo.Location = new System.Drawing.Point(0, 312);
            this.lciAtributo.Name = "lciAtributo";
            this.lciAtributo.Size = new System.Drawing.Size(551, 24);
            this.lciAtributo.Text = "Atributo";
            this.lciAtributo.TextSize = new System.Drawing.Size(119, 16);
            this.lciAtributo.TextToControlDistance = 14;
            // 
            // lciCC
            // 
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.CustomizationFormText = "C.Corporal";
            this.lciCC.Location = new System.Drawing.Point(0, 372);
            this.lciCC.Name = "lciCC";
            this.lciCC.Size = new System.Drawing.Size(252, 28);
            this.lciCC.Text = "Cond. Corporal";
            this.lciCC.TextSize = new System.Drawing.Size(119, 16);
            this.lciCC.TextToControlDistance = 14;
            // 
            // lciToro
            // 
            this.lciToro.Control = this.sleToro;
            this.lciToro.CustomizationFormText = "SelectorToro";
            this.lciToro.Location = new System.Drawing.Point(0, 516);
            this.lciToro.Name = "lciToro";
            this.lciToro.Size = new System.Drawing.Size(434, 28);
            this.lciToro.Text = "Toro";
            this.lciToro.TextSize = new System.Drawing.Size(119, 16);
            this.lciToro.TextToControlDistance = 14;
            // 
            // lciTipoSemen
            // 
            this.lciTipoSemen.Control = this.sleTipoSemen;
            this.lciTipoSemen.CustomizationFormText = "TipoSemen";
            this.lciTipoSemen.Location = new System.Drawing.Point(0, 348);
            this.lciTipoSemen.Name = "lciTipoSemen";
            this.lciTipoSemen.Size = new System.Drawing.Size(551, 24);
            this.lciTipoSemen.Text = "T.Semen";
            this.lciTipoSemen.TextSize = new System.Drawing.Size(119, 16);
            this.lciTipoSemen.TextToControlDistance = 14;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbToroWEB;
            this.layoutControlItem1.CustomizationFormText = "Toro WEB";
            this.layoutControlItem1.Location = new System.Drawing.Point(434, 516);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(117, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlGroupÚnico.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroupÚnico.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroupÚnico.GroupBordersVisible = false;
            this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupÚnico.Name = "layoutControlGroup1";
            this.layoutControlGroupÚnico.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D }});
            this.layoutControlGroupÚnico.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Height = 50D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Height = 100D }});
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(571, 629);
            this.layoutControlGroupÚnico.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupÚnico.Text = "Carga de Servicio";
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.sliActualizacion.CustomizationFormText = "sliActualizacion";
            this.sliActualizacion.Location = new System.Drawing.Point(0, 0);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(551, 24);
            this.sliActualizacion.Text = "comentario";
            this.sliActualizacion.TextSize = new System.Drawing.Size(503, 16);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // lciPesada
            // 
            this.lciPesada.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciPesada.AppearanceItemCaption.Options.UseFont = true;
            this.lciPesada.CustomizationFormText = "";
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D }});
            this.lciPesada.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Height = 50D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Height = 100D }});
            this.lciPesada.Size = new System.Drawing.Size(571, 629);
            this.lciPesada.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciPesada.Text = "Condición Corporal";
            // 
            // lciTipo
            // 
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.CustomizationFormText = "Tipo";
            this.lciTipo.Location = new System.Drawing.Point(0, 72);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.OptionsTableLayoutItem.RowIndex = 1;
            this.lciTipo.Size = new System.Drawing.Size(401, 499);
            this.lciTipo.Text = "Tipo";
            this.lciTipo.TextSize = new System.Drawing.Size(113, 19);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem1.CustomizationFormText = "Cria-R";
            this.simpleLabelItem1.Location = new System.Drawing.Point(442, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(109, 21);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(109, 21);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(109, 21);
            this.simpleLabelItem1.Text = "Carga";
            this.simpleLabelItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(100, 16);
            this.simpleLabelItem1.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.simpleLabelItem2.CustomizationFormText = "sliActualizacion";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 24);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(551, 24);
            this.simpleLabelItem2.Text = "comentario";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(503, 16);
            // 
            // UCCargaServicio
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCCargaServicio";
            this.Size = new System.Drawing.Size(595, 653);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAtributo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleToro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoSemen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAtributo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoSemen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAtributo;
        private DevExpress.XtraLayout.LayoutControlItem lciAtributo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipoSemen;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View1;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoSemen;
        private DevExpress.XtraEditors.SimpleButton sbToroWEB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
    }
}
