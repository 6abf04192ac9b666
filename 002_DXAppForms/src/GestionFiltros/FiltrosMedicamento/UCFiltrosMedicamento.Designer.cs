namespace DXApp.Forms.GestionFiltros.FiltrosMedicamento
{
    partial class UCFiltrosMedicamento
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

        #region Component Designer generated code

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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.sleTipoMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleGrupo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGrupo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrupo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.sleTipoMedicamento);
            this.layoutControl1.Controls.Add(this.sleGrupo);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.rbActivos);
            this.layoutControl1.Controls.Add(this.rbInactivos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcUnico;
            this.layoutControl1.Size = new System.Drawing.Size(777, 174);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teNombre
            // 
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(131, 27);
            this.teNombre.MaximumSize = new System.Drawing.Size(0, 24);
            this.teNombre.MinimumSize = new System.Drawing.Size(0, 24);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.Appearance.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNombre.Size = new System.Drawing.Size(643, 24);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 4;
            // 
            // sleTipoMedicamento
            // 
            this.sleTipoMedicamento.EnterMoveNextControl = true;
            this.sleTipoMedicamento.Location = new System.Drawing.Point(131, 55);
            this.sleTipoMedicamento.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleTipoMedicamento.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleTipoMedicamento.Name = "sleTipoMedicamento";
            this.sleTipoMedicamento.Properties.AllowMouseWheel = false;
            this.sleTipoMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTipoMedicamento.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleTipoMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleTipoMedicamento.Properties.Appearance.Options.UseForeColor = true;
            this.sleTipoMedicamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleTipoMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTipoMedicamento.Properties.NullText = "";
            this.sleTipoMedicamento.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleTipoMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTipoMedicamento_Properties_ButtonClick);
            this.sleTipoMedicamento.Size = new System.Drawing.Size(643, 24);
            this.sleTipoMedicamento.StyleController = this.layoutControl1;
            this.sleTipoMedicamento.TabIndex = 5;
            this.sleTipoMedicamento.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleTipoMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoMedicamento_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleGrupo
            // 
            this.sleGrupo.EnterMoveNextControl = true;
            this.sleGrupo.Location = new System.Drawing.Point(131, 83);
            this.sleGrupo.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleGrupo.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleGrupo.Name = "sleGrupo";
            this.sleGrupo.Properties.AllowMouseWheel = false;
            this.sleGrupo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleGrupo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleGrupo.Properties.Appearance.Options.UseFont = true;
            this.sleGrupo.Properties.Appearance.Options.UseForeColor = true;
            this.sleGrupo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleGrupo.Properties.NullText = "";
            this.sleGrupo.Properties.PopupView = this.gridView2;
            this.sleGrupo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleGrupo_Properties_ButtonClick);
            this.sleGrupo.Size = new System.Drawing.Size(643, 24);
            this.sleGrupo.StyleController = this.layoutControl1;
            this.sleGrupo.TabIndex = 4;
            this.sleGrupo.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleGrupo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleGrupoMedicamento_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 111);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Total: ";
            // 
            // rbActivos
            // 
            this.rbActivos.Location = new System.Drawing.Point(3, 3);
            this.rbActivos.Name = "rbActivos";
            this.rbActivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbActivos.Properties.Appearance.Options.UseFont = true;
            this.rbActivos.Properties.Caption = "Activos";
            this.rbActivos.Size = new System.Drawing.Size(65, 20);
            this.rbActivos.StyleController = this.layoutControl1;
            this.rbActivos.TabIndex = 65;
            this.rbActivos.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // rbInactivos
            // 
            this.rbInactivos.Location = new System.Drawing.Point(72, 3);
            this.rbInactivos.Name = "rbInactivos";
            this.rbInactivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbInactivos.Properties.Appearance.Options.UseFont = true;
            this.rbInactivos.Properties.Caption = "Inactivos";
            this.rbInactivos.Size = new System.Drawing.Size(75, 20);
            this.rbInactivos.StyleController = this.layoutControl1;
            this.rbInactivos.TabIndex = 64;
            this.rbInactivos.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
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
            this.lciTipo,
            this.lciGrupo});
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcUnico.Size = new System.Drawing.Size(777, 174);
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
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem8.Size = new System.Drawing.Size(775, 64);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem4.Control = this.rbActivos;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(69, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(69, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem4.Size = new System.Drawing.Size(69, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem1.Control = this.rbInactivos;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(69, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem1.Size = new System.Drawing.Size(706, 24);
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
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.Location = new System.Drawing.Point(0, 24);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(775, 28);
            this.lciNombre.Text = "Nombre:";
            this.lciNombre.TextSize = new System.Drawing.Size(116, 16);
            this.lciNombre.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipo.Control = this.sleTipoMedicamento;
            this.lciTipo.Location = new System.Drawing.Point(0, 52);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.Size = new System.Drawing.Size(775, 28);
            this.lciTipo.Text = "Tipo Medicamento:";
            this.lciTipo.TextSize = new System.Drawing.Size(116, 16);
            // 
            // lciGrupo
            // 
            this.lciGrupo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciGrupo.AppearanceItemCaption.Options.UseFont = true;
            this.lciGrupo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciGrupo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciGrupo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciGrupo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciGrupo.Control = this.sleGrupo;
            this.lciGrupo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciGrupo.CustomizationFormText = "Grupo:";
            this.lciGrupo.Location = new System.Drawing.Point(0, 80);
            this.lciGrupo.Name = "lciGrupo";
            this.lciGrupo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciGrupo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciGrupo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciGrupo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciGrupo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciGrupo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciGrupo.Size = new System.Drawing.Size(775, 28);
            this.lciGrupo.Text = "Grupo Visualización:";
            this.lciGrupo.TextSize = new System.Drawing.Size(116, 16);
            // 
            // UCFiltrosMedicamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCFiltrosMedicamento";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(787, 184);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrupo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipoMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit sleGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem lciGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
