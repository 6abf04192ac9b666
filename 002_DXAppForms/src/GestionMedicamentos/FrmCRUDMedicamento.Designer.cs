namespace DXApp.Forms.GestionMedicamentos
{
    partial class FrmCRUDMedicamento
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDMedicamento));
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.gcGrilla = new DevExpress.XtraEditors.GroupControl();
            this.gridControlColumnasVisibles = new DevExpress.XtraGrid.GridControl();
            this.gridViewVisibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.riColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.riSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.teAlternativo = new DevExpress.XtraEditors.TextEdit();
            this.teDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.sleTipoMedicamento = new DevExpress.XtraEditors.LookUpEdit();
            this.seDiasProtocolo = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAlternativo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTipoMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiasProtocolo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrilla)).BeginInit();
            this.gcGrilla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumnasVisibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAlternativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiasProtocolo.Properties)).BeginInit();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAlternativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiasProtocolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.statusStrip1);
            this.lcUnico.Controls.Add(this.gcGrilla);
            this.lcUnico.Controls.Add(this.teCodigo);
            this.lcUnico.Controls.Add(this.teAlternativo);
            this.lcUnico.Controls.Add(this.teDescripcion);
            this.lcUnico.Controls.Add(this.cheActivo);
            this.lcUnico.Controls.Add(this.sleTipoMedicamento);
            this.lcUnico.Controls.Add(this.seDiasProtocolo);
            this.lcUnico.Controls.Add(this.tableLayoutPanel11);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(5, 46);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(633, 283);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Location = new System.Drawing.Point(2, 261);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(629, 20);
            this.statusStrip1.TabIndex = 53;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // gcGrilla
            // 
            this.gcGrilla.AppearanceCaption.Font = new System.Drawing.Font("Roboto", 11F);
            this.gcGrilla.AppearanceCaption.Options.UseFont = true;
            this.gcGrilla.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcGrilla.Controls.Add(this.gridControlColumnasVisibles);
            this.gcGrilla.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gcGrilla.Location = new System.Drawing.Point(354, 100);
            this.gcGrilla.MaximumSize = new System.Drawing.Size(0, 238);
            this.gcGrilla.Name = "gcGrilla";
            this.gcGrilla.Size = new System.Drawing.Size(277, 157);
            this.gcGrilla.TabIndex = 14;
            this.gcGrilla.Text = "Grupo para Visualizar";
            this.gcGrilla.Visible = false;
            // 
            // gridControlColumnasVisibles
            // 
            this.gridControlColumnasVisibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColumnasVisibles.Location = new System.Drawing.Point(0, 0);
            this.gridControlColumnasVisibles.MainView = this.gridViewVisibles;
            this.gridControlColumnasVisibles.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlColumnasVisibles.Name = "gridControlColumnasVisibles";
            this.gridControlColumnasVisibles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCheckEdit,
            this.riColorPickEdit,
            this.riSpinEdit});
            this.gridControlColumnasVisibles.Size = new System.Drawing.Size(277, 157);
            this.gridControlColumnasVisibles.TabIndex = 11;
            this.gridControlColumnasVisibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVisibles});
            // 
            // gridViewVisibles
            // 
            this.gridViewVisibles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcId,
            this.gcNombre});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Description = null;
            gridFormatRule1.Name = "PintarFilaDeColumnasNoVisibles";
            formatConditionRuleValue1.AllowAnimation = DevExpress.Utils.DefaultBoolean.False;
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gridViewVisibles.FormatRules.Add(gridFormatRule1);
            this.gridViewVisibles.GridControl = this.gridControlColumnasVisibles;
            this.gridViewVisibles.Name = "gridViewVisibles";
            this.gridViewVisibles.OptionsCustomization.AllowSort = false;
            this.gridViewVisibles.OptionsFind.AlwaysVisible = true;
            this.gridViewVisibles.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gridViewVisibles.OptionsSelection.MultiSelect = true;
            this.gridViewVisibles.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVisibles.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewVisibles.OptionsView.ShowGroupPanel = false;
            this.gridViewVisibles.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcNombre, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewVisibles.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewVisibles_SelectionChanged);
            // 
            // gcId
            // 
            this.gcId.Caption = "gridColumn1";
            this.gcId.FieldName = "ValorReferencia";
            this.gcId.Name = "gcId";
            // 
            // gcNombre
            // 
            this.gcNombre.Caption = "Visible en...";
            this.gcNombre.FieldName = "Descripcion";
            this.gcNombre.Name = "gcNombre";
            this.gcNombre.Visible = true;
            this.gcNombre.VisibleIndex = 1;
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AllowFocused = false;
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.riCheckEdit.Name = "riCheckEdit";
            this.riCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // riColorPickEdit
            // 
            this.riColorPickEdit.AutoHeight = false;
            this.riColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.riColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riColorPickEdit.Name = "riColorPickEdit";
            // 
            // riSpinEdit
            // 
            this.riSpinEdit.Appearance.Options.UseTextOptions = true;
            this.riSpinEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.riSpinEdit.AutoHeight = false;
            this.riSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riSpinEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.riSpinEdit.Mask.EditMask = "F2";
            this.riSpinEdit.Name = "riSpinEdit";
            // 
            // teCodigo
            // 
            this.teCodigo.EditValue = "";
            this.teCodigo.EnterMoveNextControl = true;
            this.teCodigo.Location = new System.Drawing.Point(164, 161);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCodigo.Properties.Appearance.Options.UseFont = true;
            this.teCodigo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teCodigo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teCodigo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCodigo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCodigo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teCodigo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teCodigo.Properties.MaskSettings.Set("mask", "d");
            this.teCodigo.Size = new System.Drawing.Size(186, 24);
            this.teCodigo.StyleController = this.lcUnico;
            this.teCodigo.TabIndex = 3;
            this.teCodigo.Enter += new System.EventHandler(this.teCodigo_Enter);
            this.teCodigo.Leave += new System.EventHandler(this.teCodigo_Leave);
            // 
            // teAlternativo
            // 
            this.teAlternativo.EditValue = "";
            this.teAlternativo.EnterMoveNextControl = true;
            this.teAlternativo.Location = new System.Drawing.Point(164, 187);
            this.teAlternativo.Name = "teAlternativo";
            this.teAlternativo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teAlternativo.Properties.Appearance.Options.UseFont = true;
            this.teAlternativo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teAlternativo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teAlternativo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teAlternativo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teAlternativo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teAlternativo.Properties.UseReadOnlyAppearance = false;
            this.teAlternativo.Size = new System.Drawing.Size(186, 24);
            this.teAlternativo.StyleController = this.lcUnico;
            this.teAlternativo.TabIndex = 6;
            this.teAlternativo.Enter += new System.EventHandler(this.teAlternativo_Enter);
            this.teAlternativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teAlternativo_KeyDown);
            this.teAlternativo.Leave += new System.EventHandler(this.teAlternativo_Leave);
            // 
            // teDescripcion
            // 
            this.teDescripcion.EditValue = "";
            this.teDescripcion.EnterMoveNextControl = true;
            this.teDescripcion.Location = new System.Drawing.Point(164, 81);
            this.teDescripcion.Name = "teDescripcion";
            this.teDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDescripcion.Properties.Appearance.Options.UseFont = true;
            this.teDescripcion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teDescripcion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teDescripcion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teDescripcion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teDescripcion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teDescripcion.Properties.UseReadOnlyAppearance = false;
            this.teDescripcion.Size = new System.Drawing.Size(186, 24);
            this.teDescripcion.StyleController = this.lcUnico;
            this.teDescripcion.TabIndex = 1;
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.EnterMoveNextControl = true;
            this.cheActivo.Location = new System.Drawing.Point(2, 213);
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheActivo.Properties.Appearance.Options.UseFont = true;
            this.cheActivo.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cheActivo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Size = new System.Drawing.Size(103, 21);
            this.cheActivo.StyleController = this.lcUnico;
            this.cheActivo.TabIndex = 2;
            this.cheActivo.Enter += new System.EventHandler(this.cheActivo_Enter);
            this.cheActivo.Leave += new System.EventHandler(this.cheActivo_Leave);
            // 
            // sleTipoMedicamento
            // 
            this.sleTipoMedicamento.EditValue = "";
            this.sleTipoMedicamento.EnterMoveNextControl = true;
            this.sleTipoMedicamento.Location = new System.Drawing.Point(164, 107);
            this.sleTipoMedicamento.Name = "sleTipoMedicamento";
            this.sleTipoMedicamento.Properties.AllowMouseWheel = false;
            this.sleTipoMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleTipoMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleTipoMedicamento.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleTipoMedicamento.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleTipoMedicamento.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleTipoMedicamento.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleTipoMedicamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleTipoMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTipoMedicamento.Properties.NullText = "";
            this.sleTipoMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTipoMedicamento_Properties_ButtonClick);
            this.sleTipoMedicamento.Size = new System.Drawing.Size(186, 24);
            this.sleTipoMedicamento.StyleController = this.lcUnico;
            this.sleTipoMedicamento.TabIndex = 4;
            this.sleTipoMedicamento.EditValueChanged += new System.EventHandler(this.sleTipoMedicamento_EditValueChanged);
            this.sleTipoMedicamento.Enter += new System.EventHandler(this.sleTipoMedicamento_Enter);
            this.sleTipoMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoMedicamento_KeyUp);
            this.sleTipoMedicamento.Leave += new System.EventHandler(this.sleTipoMedicamento_Leave);
            // 
            // seDiasProtocolo
            // 
            this.seDiasProtocolo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDiasProtocolo.EnterMoveNextControl = true;
            this.seDiasProtocolo.Location = new System.Drawing.Point(164, 133);
            this.seDiasProtocolo.Name = "seDiasProtocolo";
            this.seDiasProtocolo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.seDiasProtocolo.Properties.Appearance.Options.UseFont = true;
            this.seDiasProtocolo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.seDiasProtocolo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.seDiasProtocolo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seDiasProtocolo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seDiasProtocolo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.seDiasProtocolo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDiasProtocolo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDiasProtocolo.Size = new System.Drawing.Size(186, 24);
            this.seDiasProtocolo.StyleController = this.lcUnico;
            this.seDiasProtocolo.TabIndex = 5;
            this.seDiasProtocolo.Enter += new System.EventHandler(this.teDiasProtocolo_Enter);
            this.seDiasProtocolo.Leave += new System.EventHandler(this.teDiaProtocoloo_Leave);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(629, 75);
            this.tableLayoutPanel11.TabIndex = 52;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiAbrirNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.bbiEliminar);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambios);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(629, 45);
            this.tileNavPane1.TabIndex = 40;
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiAbrirNuevo.Caption = null;
            this.bbiAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirNuevo.ImageOptions.SvgImage")));
            this.bbiAbrirNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            toolTipItem1.Text = "Nuevo \r\n";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiAbrirNuevo.SuperTip = superToolTip1;
            this.bbiAbrirNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirNuevo_ElementClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiAbrirModificar.Caption = null;
            this.bbiAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage")));
            this.bbiAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            toolTipItem2.Text = "Editar ";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiAbrirModificar.SuperTip = superToolTip2;
            this.bbiAbrirModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirModificar_ElementClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiEliminar.Caption = null;
            this.bbiEliminar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ErrorBadge;
            this.bbiEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiEliminar.Name = "bbiEliminar";
            toolTipItem3.Text = "Eliminar";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiEliminar.SuperTip = superToolTip3;
            this.bbiEliminar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiEliminar_ElementClick);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarNuevo.Caption = null;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            toolTipItem4.Text = "Guardar";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiGuardarNuevo.SuperTip = superToolTip4;
            this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo_ElementClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambios.Caption = null;
            this.bbiGuardarCambios.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveAs;
            this.bbiGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            toolTipItem5.Text = "Guardar Cambios";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiGuardarCambios.SuperTip = superToolTip5;
            this.bbiGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambios_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem6.Text = "Cerrar ";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbNuevoSalir.SuperTip = superToolTip6;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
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
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(3, 48);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(623, 26);
            this.lcTitulo.TabIndex = 38;
            this.lcTitulo.Text = "RECHAZOS/CUT";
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
            this.lciDescripcion,
            this.lciCodigo,
            this.lciAlternativo,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.lciTipoMedicamento,
            this.lciDiasProtocolo,
            this.lciActivo,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.simpleLabelItem1,
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(633, 283);
            this.Root.TextVisible = false;
            // 
            // lciDescripcion
            // 
            this.lciDescripcion.AllowHtmlStringInCaption = true;
            this.lciDescripcion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciDescripcion.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciDescripcion.AppearanceItemCaption.Options.UseFont = true;
            this.lciDescripcion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDescripcion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDescripcion.Control = this.teDescripcion;
            this.lciDescripcion.CustomizationFormText = "teNombre";
            this.lciDescripcion.Location = new System.Drawing.Point(0, 79);
            this.lciDescripcion.MaxSize = new System.Drawing.Size(0, 26);
            this.lciDescripcion.MinSize = new System.Drawing.Size(157, 26);
            this.lciDescripcion.Name = "lciDescripcion";
            this.lciDescripcion.Size = new System.Drawing.Size(352, 26);
            this.lciDescripcion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDescripcion.Text = "Descripción *:";
            this.lciDescripcion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciDescripcion.TextSize = new System.Drawing.Size(157, 15);
            this.lciDescripcion.TextToControlDistance = 5;
            // 
            // lciCodigo
            // 
            this.lciCodigo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCodigo.AppearanceItemCaption.Options.UseFont = true;
            this.lciCodigo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCodigo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCodigo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciCodigo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciCodigo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCodigo.Control = this.teCodigo;
            this.lciCodigo.Location = new System.Drawing.Point(0, 159);
            this.lciCodigo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCodigo.MinSize = new System.Drawing.Size(98, 26);
            this.lciCodigo.Name = "lciCodigo";
            this.lciCodigo.Size = new System.Drawing.Size(352, 26);
            this.lciCodigo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodigo.Text = "Código:";
            this.lciCodigo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciCodigo.TextSize = new System.Drawing.Size(157, 15);
            this.lciCodigo.TextToControlDistance = 5;
            // 
            // lciAlternativo
            // 
            this.lciAlternativo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciAlternativo.AppearanceItemCaption.Options.UseFont = true;
            this.lciAlternativo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAlternativo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAlternativo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.lciAlternativo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciAlternativo.Control = this.teAlternativo;
            this.lciAlternativo.Location = new System.Drawing.Point(0, 185);
            this.lciAlternativo.MaxSize = new System.Drawing.Size(0, 26);
            this.lciAlternativo.MinSize = new System.Drawing.Size(110, 26);
            this.lciAlternativo.Name = "lciAlternativo";
            this.lciAlternativo.Size = new System.Drawing.Size(352, 26);
            this.lciAlternativo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAlternativo.Text = "Genérico:";
            this.lciAlternativo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAlternativo.TextSize = new System.Drawing.Size(157, 15);
            this.lciAlternativo.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcGrilla;
            this.layoutControlItem1.Location = new System.Drawing.Point(352, 98);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(281, 161);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(107, 211);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(245, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTipoMedicamento
            // 
            this.lciTipoMedicamento.AllowHtmlStringInCaption = true;
            this.lciTipoMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciTipoMedicamento.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciTipoMedicamento.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipoMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipoMedicamento.Control = this.sleTipoMedicamento;
            this.lciTipoMedicamento.CustomizationFormText = "Tipo Medicamento ";
            this.lciTipoMedicamento.Location = new System.Drawing.Point(0, 105);
            this.lciTipoMedicamento.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTipoMedicamento.MinSize = new System.Drawing.Size(50, 26);
            this.lciTipoMedicamento.Name = "lciTipoMedicamento";
            this.lciTipoMedicamento.Size = new System.Drawing.Size(352, 26);
            this.lciTipoMedicamento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoMedicamento.Text = "Tipo *:";
            this.lciTipoMedicamento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTipoMedicamento.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciTipoMedicamento.TextSize = new System.Drawing.Size(157, 15);
            this.lciTipoMedicamento.TextToControlDistance = 5;
            // 
            // lciDiasProtocolo
            // 
            this.lciDiasProtocolo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciDiasProtocolo.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiasProtocolo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDiasProtocolo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDiasProtocolo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciDiasProtocolo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciDiasProtocolo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiasProtocolo.Control = this.seDiasProtocolo;
            this.lciDiasProtocolo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiasProtocolo.CustomizationFormText = "Código";
            this.lciDiasProtocolo.Enabled = false;
            this.lciDiasProtocolo.Location = new System.Drawing.Point(0, 131);
            this.lciDiasProtocolo.Name = "lciDiasProtocolo";
            this.lciDiasProtocolo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasProtocolo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiasProtocolo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasProtocolo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiasProtocolo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiasProtocolo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiasProtocolo.Size = new System.Drawing.Size(352, 28);
            this.lciDiasProtocolo.Text = "Días Protocolo:";
            this.lciDiasProtocolo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciDiasProtocolo.TextSize = new System.Drawing.Size(157, 15);
            this.lciDiasProtocolo.TextToControlDistance = 5;
            // 
            // lciActivo
            // 
            this.lciActivo.Control = this.cheActivo;
            this.lciActivo.Location = new System.Drawing.Point(0, 211);
            this.lciActivo.MaxSize = new System.Drawing.Size(107, 26);
            this.lciActivo.MinSize = new System.Drawing.Size(107, 26);
            this.lciActivo.Name = "lciActivo";
            this.lciActivo.Size = new System.Drawing.Size(107, 26);
            this.lciActivo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciActivo.TextSize = new System.Drawing.Size(0, 0);
            this.lciActivo.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(107, 237);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(245, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 237);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(107, 22);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(213, 242, 196, 162);
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.Location = new System.Drawing.Point(352, 79);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(281, 19);
            this.simpleLabelItem1.Text = "GRUPO DE VISUALIZACION";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(157, 15);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tableLayoutPanel11;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 79);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 79);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(633, 79);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.statusStrip1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(633, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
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
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(633, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 12;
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
            this.tabFormContentContainer1.Size = new System.Drawing.Size(633, 283);
            this.tabFormContentContainer1.TabIndex = 13;
            // 
            // FrmCRUDMedicamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 334);
            this.Controls.Add(this.lcUnico);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCRUDMedicamento.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCRUDMedicamento";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Medicamento...";
            this.Load += new System.EventHandler(this.FrmCRUDMedicamento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrilla)).EndInit();
            this.gcGrilla.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumnasVisibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAlternativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiasProtocolo.Properties)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAlternativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiasProtocolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraEditors.TextEdit teAlternativo;
        private DevExpress.XtraEditors.TextEdit teDescripcion;
        private DevExpress.XtraEditors.ToggleSwitch cheActivo;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciAlternativo;
        private DevExpress.XtraLayout.LayoutControlItem lciDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigo;
        private DevExpress.XtraLayout.LayoutControlItem lciActivo;
        private DevExpress.XtraEditors.LookUpEdit sleTipoMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciDiasProtocolo;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.SpinEdit seDiasProtocolo;
        private DevExpress.XtraEditors.GroupControl gcGrilla;
        private DevExpress.XtraGrid.GridControl gridControlColumnasVisibles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVisibles;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraGrid.Columns.GridColumn gcNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit riColorPickEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiEliminar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    }
}
