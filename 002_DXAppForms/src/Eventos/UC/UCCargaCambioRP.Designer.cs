namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaCambioRP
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
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.teRPNuevo = new DevExpress.XtraEditors.TextEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciNuevoRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.teRPOrigen = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNuevoRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPOrigen)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(467, 195);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(467, 195);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(467, 195);
            this.tableLayoutPanel1.TabIndex = 49;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deFecha);
            this.layoutControl1.Controls.Add(this.teRPNuevo);
            this.layoutControl1.Controls.Add(this.sleResponsable);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(461, 189);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(128, 7);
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
            this.deFecha.Size = new System.Drawing.Size(132, 22);
            this.deFecha.StyleController = this.layoutControl1;
            this.deFecha.TabIndex = 30;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.TextChanged += new System.EventHandler(this.deFecha_TextChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teRPNuevo
            // 
            this.teRPNuevo.EnterMoveNextControl = true;
            this.teRPNuevo.Location = new System.Drawing.Point(128, 33);
            this.teRPNuevo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teRPNuevo.Name = "teRPNuevo";
            this.teRPNuevo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRPNuevo.Properties.Appearance.Options.UseFont = true;
            this.teRPNuevo.Size = new System.Drawing.Size(326, 22);
            this.teRPNuevo.StyleController = this.layoutControl1;
            this.teRPNuevo.TabIndex = 29;
            this.teRPNuevo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(133, 85);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(316, 22);
            this.sleResponsable.StyleController = this.layoutControl1;
            this.sleResponsable.TabIndex = 16;
            this.sleResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(133, 111);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(316, 47);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 28;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupÚnico,
            this.sliActualizacion,
            this.lciNuevoRP,
            this.lciFecha,
            this.teRPOrigen});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(461, 189);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.CustomizationFormText = "Información Adicional";
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciResponsable,
            this.lciNotas});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 52);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(451, 108);
            this.layoutControlGroupÚnico.Text = "Información Adicional";
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciResponsable.CustomizationFormText = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciResponsable.Size = new System.Drawing.Size(441, 26);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(109, 15);
            this.lciResponsable.Click += new System.EventHandler(this.lciResponsable_DoubleClick);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 26);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsTableLayoutItem.RowIndex = 1;
            this.lciNotas.Size = new System.Drawing.Size(441, 51);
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
            this.sliActualizacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(245, 82, 103, 98);
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 160);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(451, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(109, 15);
            // 
            // lciNuevoRP
            // 
            this.lciNuevoRP.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNuevoRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciNuevoRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNuevoRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNuevoRP.Control = this.teRPNuevo;
            this.lciNuevoRP.Location = new System.Drawing.Point(0, 26);
            this.lciNuevoRP.Name = "lciNuevoRP";
            this.lciNuevoRP.Size = new System.Drawing.Size(451, 26);
            this.lciNuevoRP.Text = "Nueva Caravana *:";
            this.lciNuevoRP.TextSize = new System.Drawing.Size(109, 15);
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciFecha.AppearanceItemCaption.Options.UseFont = true;
            this.lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.Location = new System.Drawing.Point(0, 0);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.Size = new System.Drawing.Size(257, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextSize = new System.Drawing.Size(109, 15);
            this.lciFecha.Click += new System.EventHandler(this.lciFecha_DoubleClick);
            // 
            // teRPOrigen
            // 
            this.teRPOrigen.AllowHotTrack = false;
            this.teRPOrigen.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.teRPOrigen.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(245, 82, 103, 98);
            this.teRPOrigen.AppearanceItemCaption.Options.UseFont = true;
            this.teRPOrigen.AppearanceItemCaption.Options.UseForeColor = true;
            this.teRPOrigen.Location = new System.Drawing.Point(257, 0);
            this.teRPOrigen.Name = "teRPOrigen";
            this.teRPOrigen.Size = new System.Drawing.Size(194, 26);
            this.teRPOrigen.Text = "Caravana Anterior";
            this.teRPOrigen.TextSize = new System.Drawing.Size(109, 15);
            // 
            // UCCargaCambioRP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(467, 195);
            this.MinimumSize = new System.Drawing.Size(467, 195);
            this.Name = "UCCargaCambioRP";
            this.Size = new System.Drawing.Size(467, 195);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNuevoRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPOrigen)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.TextEdit teRPNuevo;
        private DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        public DevExpress.XtraLayout.SimpleLabelItem teRPOrigen;
        public DevExpress.XtraLayout.LayoutControlItem lciNuevoRP;
    }
}
