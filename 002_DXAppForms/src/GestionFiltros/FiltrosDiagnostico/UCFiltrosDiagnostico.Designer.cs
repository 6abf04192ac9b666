namespace DXApp.Forms.GestionFiltros.FiltrosDiagnostico
{
    partial class UCFiltrosDiagnostico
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rbNoPeripartal = new DevExpress.XtraEditors.CheckEdit();
            this.rbPeripartal = new DevExpress.XtraEditors.CheckEdit();
            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.sleGrupoDiagnostico = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleTipo = new DevExpress.XtraEditors.LookUpEdit();
            this.sleSubtipo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGrupo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSubtipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbSeleccionarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.sbSeleccionarFiltros1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbSeleccionarFiltros2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbNoPeripartal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbPeripartal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGrupoDiagnostico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleSubtipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSubtipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rbNoPeripartal);
            this.layoutControl1.Controls.Add(this.rbPeripartal);
            this.layoutControl1.Controls.Add(this.rbActivos);
            this.layoutControl1.Controls.Add(this.rbInactivos);
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.sleGrupoDiagnostico);
            this.layoutControl1.Controls.Add(this.sleTipo);
            this.layoutControl1.Controls.Add(this.sleSubtipo);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcUnico;
            this.layoutControl1.Size = new System.Drawing.Size(777, 190);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rbNoPeripartal
            // 
            this.rbNoPeripartal.Location = new System.Drawing.Point(2, 138);
            this.rbNoPeripartal.Name = "rbNoPeripartal";
            this.rbNoPeripartal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbNoPeripartal.Properties.Appearance.Options.UseFont = true;
            this.rbNoPeripartal.Properties.Caption = "No Peripartal";
            this.rbNoPeripartal.Size = new System.Drawing.Size(773, 20);
            this.rbNoPeripartal.StyleController = this.layoutControl1;
            this.rbNoPeripartal.TabIndex = 77;
            this.rbNoPeripartal.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // rbPeripartal
            // 
            this.rbPeripartal.Location = new System.Drawing.Point(2, 110);
            this.rbPeripartal.Name = "rbPeripartal";
            this.rbPeripartal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.rbPeripartal.Properties.Appearance.Options.UseFont = true;
            this.rbPeripartal.Properties.Caption = "Peripartal";
            this.rbPeripartal.Size = new System.Drawing.Size(773, 20);
            this.rbPeripartal.StyleController = this.layoutControl1;
            this.rbPeripartal.TabIndex = 76;
            this.rbPeripartal.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // rbActivos
            // 
            this.rbActivos.EditValue = true;
            this.rbActivos.Location = new System.Drawing.Point(2, 2);
            this.rbActivos.Name = "rbActivos";
            this.rbActivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbActivos.Properties.Appearance.Options.UseFont = true;
            this.rbActivos.Properties.Caption = "Activos";
            this.rbActivos.Size = new System.Drawing.Size(65, 20);
            this.rbActivos.StyleController = this.layoutControl1;
            this.rbActivos.TabIndex = 65;
            this.rbActivos.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // rbInactivos
            // 
            this.rbInactivos.Location = new System.Drawing.Point(71, 2);
            this.rbInactivos.Name = "rbInactivos";
            this.rbInactivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbInactivos.Properties.Appearance.Options.UseFont = true;
            this.rbInactivos.Properties.Caption = "Inactivos";
            this.rbInactivos.Size = new System.Drawing.Size(75, 20);
            this.rbInactivos.StyleController = this.layoutControl1;
            this.rbInactivos.TabIndex = 64;
            this.rbInactivos.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // teNombre
            // 
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(72, 26);
            this.teNombre.MaximumSize = new System.Drawing.Size(0, 24);
            this.teNombre.MinimumSize = new System.Drawing.Size(0, 24);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.Appearance.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNombre.Size = new System.Drawing.Size(703, 24);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 4;
            this.teNombre.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // sleGrupoDiagnostico
            // 
            this.sleGrupoDiagnostico.EnterMoveNextControl = true;
            this.sleGrupoDiagnostico.Location = new System.Drawing.Point(72, 54);
            this.sleGrupoDiagnostico.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleGrupoDiagnostico.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleGrupoDiagnostico.Name = "sleGrupoDiagnostico";
            this.sleGrupoDiagnostico.Properties.AllowMouseWheel = false;
            this.sleGrupoDiagnostico.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleGrupoDiagnostico.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleGrupoDiagnostico.Properties.Appearance.Options.UseFont = true;
            this.sleGrupoDiagnostico.Properties.Appearance.Options.UseForeColor = true;
            this.sleGrupoDiagnostico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleGrupoDiagnostico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleGrupoDiagnostico.Properties.NullText = "";
            this.sleGrupoDiagnostico.Properties.PopupView = this.gridView2;
            this.sleGrupoDiagnostico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleGrupoDiagnostico_Properties_ButtonClick);
            this.sleGrupoDiagnostico.Size = new System.Drawing.Size(703, 24);
            this.sleGrupoDiagnostico.StyleController = this.layoutControl1;
            this.sleGrupoDiagnostico.TabIndex = 4;
            this.sleGrupoDiagnostico.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleGrupoDiagnostico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleGrupoDiagnostico_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleTipo
            // 
            this.sleTipo.EnterMoveNextControl = true;
            this.sleTipo.Location = new System.Drawing.Point(72, 82);
            this.sleTipo.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleTipo.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleTipo.Name = "sleTipo";
            this.sleTipo.Properties.AllowMouseWheel = false;
            this.sleTipo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTipo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleTipo.Properties.Appearance.Options.UseFont = true;
            this.sleTipo.Properties.Appearance.Options.UseForeColor = true;
            this.sleTipo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTipo.Properties.NullText = "";
            this.sleTipo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTipo_Properties_ButtonClick);
            this.sleTipo.Size = new System.Drawing.Size(302, 24);
            this.sleTipo.StyleController = this.layoutControl1;
            this.sleTipo.TabIndex = 5;
            this.sleTipo.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipo_KeyUp);
            // 
            // sleSubtipo
            // 
            this.sleSubtipo.EnterMoveNextControl = true;
            this.sleSubtipo.Location = new System.Drawing.Point(452, 82);
            this.sleSubtipo.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleSubtipo.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleSubtipo.Name = "sleSubtipo";
            this.sleSubtipo.Properties.AllowMouseWheel = false;
            this.sleSubtipo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleSubtipo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleSubtipo.Properties.Appearance.Options.UseFont = true;
            this.sleSubtipo.Properties.Appearance.Options.UseForeColor = true;
            this.sleSubtipo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleSubtipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleSubtipo.Properties.NullText = "";
            this.sleSubtipo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleSubtipo_Properties_ButtonClick);
            this.sleSubtipo.Size = new System.Drawing.Size(323, 24);
            this.sleSubtipo.StyleController = this.layoutControl1;
            this.sleSubtipo.TabIndex = 4;
            this.sleSubtipo.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleSubtipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleSubtipo_KeyUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 172);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Total: ";
            // 
            // lcUnico
            // 
            this.lcUnico.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcUnico.GroupBordersVisible = false;
            this.lcUnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.lciNombre,
            this.lciGrupo,
            this.lciTipo,
            this.lciSubtipo,
            this.layoutControlItem9,
            this.layoutControlItem2});
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcUnico.Size = new System.Drawing.Size(777, 190);
            this.lcUnico.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem8.Control = this.labelControl1;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem8.Size = new System.Drawing.Size(777, 20);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rbActivos;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(69, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(69, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(69, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rbInactivos;
            this.layoutControlItem1.Location = new System.Drawing.Point(69, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(708, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNombre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNombre.CustomizationFormText = "Nombre:";
            this.lciNombre.Location = new System.Drawing.Point(0, 24);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNombre.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNombre.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNombre.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNombre.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNombre.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNombre.Size = new System.Drawing.Size(777, 28);
            this.lciNombre.Text = "Nombre:";
            this.lciNombre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNombre.TextSize = new System.Drawing.Size(50, 20);
            this.lciNombre.TextToControlDistance = 20;
            // 
            // lciGrupo
            // 
            this.lciGrupo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciGrupo.AppearanceItemCaption.Options.UseFont = true;
            this.lciGrupo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciGrupo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciGrupo.Control = this.sleGrupoDiagnostico;
            this.lciGrupo.Location = new System.Drawing.Point(0, 52);
            this.lciGrupo.Name = "lciGrupo";
            this.lciGrupo.Size = new System.Drawing.Size(777, 28);
            this.lciGrupo.Text = "Grupo:";
            this.lciGrupo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciGrupo.TextSize = new System.Drawing.Size(50, 20);
            this.lciGrupo.TextToControlDistance = 20;
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTipo.CustomizationFormText = "Tipo:";
            this.lciTipo.Location = new System.Drawing.Point(0, 80);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTipo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTipo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTipo.Size = new System.Drawing.Size(376, 28);
            this.lciTipo.Text = "Tipo:";
            this.lciTipo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTipo.TextSize = new System.Drawing.Size(50, 20);
            this.lciTipo.TextToControlDistance = 20;
            // 
            // lciSubtipo
            // 
            this.lciSubtipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciSubtipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciSubtipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciSubtipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciSubtipo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciSubtipo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciSubtipo.Control = this.sleSubtipo;
            this.lciSubtipo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciSubtipo.CustomizationFormText = "Grupo:";
            this.lciSubtipo.Location = new System.Drawing.Point(376, 80);
            this.lciSubtipo.Name = "lciSubtipo";
            this.lciSubtipo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciSubtipo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciSubtipo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciSubtipo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciSubtipo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciSubtipo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciSubtipo.Size = new System.Drawing.Size(401, 28);
            this.lciSubtipo.Text = "Sub-Tipo:";
            this.lciSubtipo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciSubtipo.TextSize = new System.Drawing.Size(54, 16);
            this.lciSubtipo.TextToControlDistance = 20;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.rbPeripartal;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(73, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(777, 28);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rbNoPeripartal;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(89, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(777, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // sbSeleccionarFiltros
            // 
            this.sbSeleccionarFiltros.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbSeleccionarFiltros.Location = new System.Drawing.Point(2, 2);
            this.sbSeleccionarFiltros.Name = "sbSeleccionarFiltros";
            this.sbSeleccionarFiltros.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbSeleccionarFiltros.Size = new System.Drawing.Size(116, 24);
            this.sbSeleccionarFiltros.TabIndex = 81;
            this.sbSeleccionarFiltros.Text = "Seleccionar Filtros";
            // 
            // sbSeleccionarFiltros1
            // 
            this.sbSeleccionarFiltros1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbSeleccionarFiltros1.Location = new System.Drawing.Point(2, 2);
            this.sbSeleccionarFiltros1.Name = "sbSeleccionarFiltros1";
            this.sbSeleccionarFiltros1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbSeleccionarFiltros1.Size = new System.Drawing.Size(116, 24);
            this.sbSeleccionarFiltros1.TabIndex = 81;
            this.sbSeleccionarFiltros1.Text = "Seleccionar Filtros";
            // 
            // sbSeleccionarFiltros2
            // 
            this.sbSeleccionarFiltros2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbSeleccionarFiltros2.Location = new System.Drawing.Point(2, 2);
            this.sbSeleccionarFiltros2.Name = "sbSeleccionarFiltros2";
            this.sbSeleccionarFiltros2.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbSeleccionarFiltros2.Size = new System.Drawing.Size(116, 24);
            this.sbSeleccionarFiltros2.TabIndex = 81;
            this.sbSeleccionarFiltros2.Text = "Seleccionar Filtros";
            // 
            // UCFiltrosDiagnostico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCFiltrosDiagnostico";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(787, 200);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbNoPeripartal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbPeripartal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGrupoDiagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleSubtipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSubtipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraLayout.LayoutControlItem lciGrupo;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraEditors.SearchLookUpEdit sleGrupoDiagnostico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem lciSubtipo;
        private DevExpress.XtraEditors.LookUpEdit sleTipo;
        private DevExpress.XtraEditors.LookUpEdit sleSubtipo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit rbPeripartal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit rbNoPeripartal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbSeleccionarFiltros;
        private DevExpress.XtraEditors.SimpleButton sbSeleccionarFiltros1;
        private DevExpress.XtraEditors.SimpleButton sbSeleccionarFiltros2;
    }
}
