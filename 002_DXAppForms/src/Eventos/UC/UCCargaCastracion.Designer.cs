namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaCastracion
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dataLayoutControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(467, 200);
            this.panelControl2.TabIndex = 49;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.meNotas);
            this.dataLayoutControl1.Controls.Add(this.seCondicionCorporal);
            this.dataLayoutControl1.Controls.Add(this.sleMedicamento);
            this.dataLayoutControl1.Controls.Add(this.sleResponsable);
            this.dataLayoutControl1.Controls.Add(this.deFecha);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(463, 196);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // meNotas
            // 
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(129, 133);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(326, 36);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 28;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // seCondicionCorporal
            // 
            this.seCondicionCorporal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCondicionCorporal.EnterMoveNextControl = true;
            this.seCondicionCorporal.Location = new System.Drawing.Point(129, 107);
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
            this.seCondicionCorporal.Size = new System.Drawing.Size(326, 22);
            this.seCondicionCorporal.StyleController = this.dataLayoutControl1;
            this.seCondicionCorporal.TabIndex = 15;
            this.seCondicionCorporal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.EnterMoveNextControl = true;
            this.sleMedicamento.Location = new System.Drawing.Point(129, 81);
            this.sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Properties.AllowMouseWheel = false;
            this.sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject85, serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento.Properties.NullText = "";
            this.sleMedicamento.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento_Properties_ButtonClick);
            this.sleMedicamento.Size = new System.Drawing.Size(326, 22);
            this.sleMedicamento.StyleController = this.dataLayoutControl1;
            this.sleMedicamento.TabIndex = 14;
            this.sleMedicamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMedicamento_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(129, 55);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject89, serializableAppearanceObject90, serializableAppearanceObject91, serializableAppearanceObject92, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(326, 22);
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
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(124, 3);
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
            this.deFecha.Size = new System.Drawing.Size(336, 22);
            this.deFecha.StyleController = this.dataLayoutControl1;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged_1);
            this.deFecha.TextChanged += new System.EventHandler(this.deFecha_TextChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(463, 196);
            this.Root.TextVisible = false;
            // 
            // lciPesada
            // 
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupÚnico,
            this.sliActualizacion,
            this.lciFecha});
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciPesada.Size = new System.Drawing.Size(461, 194);
            this.lciPesada.Text = "Pesada Actual";
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.LightOutlined;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciResponsable,
            this.lciMedicamento,
            this.lciCC,
            this.lciNotas});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(461, 149);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(451, 26);
            this.lciResponsable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(109, 15);
            this.lciResponsable.Click += new System.EventHandler(this.lciResponsable_DoubleClick);
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            this.lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.Location = new System.Drawing.Point(0, 26);
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.Size = new System.Drawing.Size(451, 26);
            this.lciMedicamento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextSize = new System.Drawing.Size(109, 15);
            this.lciMedicamento.Click += new System.EventHandler(this.lciMedicamento_DoubleClick);
            // 
            // lciCC
            // 
            this.lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCC.AppearanceItemCaption.Options.UseFont = true;
            this.lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.Location = new System.Drawing.Point(0, 52);
            this.lciCC.Name = "lciCC";
            this.lciCC.Size = new System.Drawing.Size(451, 26);
            this.lciCC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCC.Text = "Condición Corporal:";
            this.lciCC.TextSize = new System.Drawing.Size(109, 15);
            this.lciCC.Click += new System.EventHandler(this.lciCC_DoubleClick);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 78);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(451, 40);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(109, 15);
            this.lciNotas.Click += new System.EventHandler(this.lciNotas_DoubleClick);
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.sliActualizacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 175);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(461, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(109, 15);
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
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
            this.lciFecha.Size = new System.Drawing.Size(461, 26);
            this.lciFecha.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextSize = new System.Drawing.Size(109, 15);
            this.lciFecha.Click += new System.EventHandler(this.lciFecha_DoubleClick);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // UCCargaCastracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.MaximumSize = new System.Drawing.Size(467, 200);
            this.MinimumSize = new System.Drawing.Size(467, 200);
            this.Name = "UCCargaCastracion";
            this.Size = new System.Drawing.Size(467, 200);
            this.Load += new System.EventHandler(this.UCCargaCastraciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        public DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        
    }
}
