namespace DXApp.Forms.GestionFiltros.FiltrosEstablecimiento
{
    partial class UCFiltrosEstablecimiento
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.slePropietario = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.sleCiudad = new DevExpress.XtraEditors.LookUpEdit();
            this.slePais = new DevExpress.XtraEditors.LookUpEdit();
            this.teNumero = new DevExpress.XtraEditors.TextEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPropietario = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPais = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePropietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rbInactivos);
            this.layoutControl1.Controls.Add(this.rbActivos);
            this.layoutControl1.Controls.Add(this.slePropietario);
            this.layoutControl1.Controls.Add(this.sleProvincia);
            this.layoutControl1.Controls.Add(this.sleCiudad);
            this.layoutControl1.Controls.Add(this.slePais);
            this.layoutControl1.Controls.Add(this.teNumero);
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcUnico;
            this.layoutControl1.Size = new System.Drawing.Size(777, 186);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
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
            this.rbInactivos.TabIndex = 65;
            this.rbInactivos.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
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
            this.rbActivos.TabIndex = 64;
            this.rbActivos.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // slePropietario
            // 
            this.slePropietario.EnterMoveNextControl = true;
            this.slePropietario.Location = new System.Drawing.Point(81, 56);
            this.slePropietario.MaximumSize = new System.Drawing.Size(0, 24);
            this.slePropietario.MinimumSize = new System.Drawing.Size(0, 24);
            this.slePropietario.Name = "slePropietario";
            this.slePropietario.Properties.AllowMouseWheel = false;
            this.slePropietario.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePropietario.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.slePropietario.Properties.Appearance.Options.UseFont = true;
            this.slePropietario.Properties.Appearance.Options.UseForeColor = true;
            this.slePropietario.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.slePropietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePropietario.Properties.NullText = "";
            this.slePropietario.Properties.PopupView = this.searchLookUpEdit1View;
            this.slePropietario.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slePropietario_Properties_ButtonClick);
            this.slePropietario.Size = new System.Drawing.Size(694, 24);
            this.slePropietario.StyleController = this.layoutControl1;
            this.slePropietario.TabIndex = 6;
            this.slePropietario.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.slePropietario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePropietario_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleProvincia
            // 
            this.sleProvincia.EnterMoveNextControl = true;
            this.sleProvincia.Location = new System.Drawing.Point(295, 84);
            this.sleProvincia.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleProvincia.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleProvincia.Name = "sleProvincia";
            this.sleProvincia.Properties.AllowMouseWheel = false;
            this.sleProvincia.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleProvincia.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleProvincia.Properties.Appearance.Options.UseFont = true;
            this.sleProvincia.Properties.Appearance.Options.UseForeColor = true;
            this.sleProvincia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleProvincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleProvincia.Properties.NullText = "";
            this.sleProvincia.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleProvincia_Properties_ButtonClick);
            this.sleProvincia.Size = new System.Drawing.Size(190, 24);
            this.sleProvincia.StyleController = this.layoutControl1;
            this.sleProvincia.TabIndex = 2;
            this.sleProvincia.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleProvincia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleProvincia_KeyUp);
            // 
            // sleCiudad
            // 
            this.sleCiudad.EnterMoveNextControl = true;
            this.sleCiudad.Location = new System.Drawing.Point(568, 84);
            this.sleCiudad.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleCiudad.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleCiudad.Name = "sleCiudad";
            this.sleCiudad.Properties.AllowMouseWheel = false;
            this.sleCiudad.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCiudad.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleCiudad.Properties.Appearance.Options.UseFont = true;
            this.sleCiudad.Properties.Appearance.Options.UseForeColor = true;
            this.sleCiudad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleCiudad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCiudad.Properties.NullText = "";
            this.sleCiudad.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCiudad_Properties_ButtonClick);
            this.sleCiudad.Size = new System.Drawing.Size(207, 24);
            this.sleCiudad.StyleController = this.layoutControl1;
            this.sleCiudad.TabIndex = 3;
            this.sleCiudad.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleCiudad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCiudad_KeyUp);
            // 
            // slePais
            // 
            this.slePais.EnterMoveNextControl = true;
            this.slePais.Location = new System.Drawing.Point(81, 84);
            this.slePais.MaximumSize = new System.Drawing.Size(0, 24);
            this.slePais.MinimumSize = new System.Drawing.Size(0, 24);
            this.slePais.Name = "slePais";
            this.slePais.Properties.AllowMouseWheel = false;
            this.slePais.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePais.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.slePais.Properties.Appearance.Options.UseFont = true;
            this.slePais.Properties.Appearance.Options.UseForeColor = true;
            this.slePais.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.slePais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePais.Properties.NullText = "";
            this.slePais.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slePais_Properties_ButtonClick);
            this.slePais.Size = new System.Drawing.Size(131, 24);
            this.slePais.StyleController = this.layoutControl1;
            this.slePais.TabIndex = 1;
            this.slePais.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.slePais.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePais_KeyUp);
            // 
            // teNumero
            // 
            this.teNumero.EnterMoveNextControl = true;
            this.teNumero.Location = new System.Drawing.Point(657, 28);
            this.teNumero.MaximumSize = new System.Drawing.Size(0, 24);
            this.teNumero.MinimumSize = new System.Drawing.Size(0, 24);
            this.teNumero.Name = "teNumero";
            this.teNumero.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNumero.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teNumero.Properties.Appearance.Options.UseFont = true;
            this.teNumero.Properties.Appearance.Options.UseForeColor = true;
            this.teNumero.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNumero.Size = new System.Drawing.Size(118, 24);
            this.teNumero.StyleController = this.layoutControl1;
            this.teNumero.TabIndex = 4;
            // 
            // teNombre
            // 
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(81, 28);
            this.teNombre.MaximumSize = new System.Drawing.Size(0, 24);
            this.teNombre.MinimumSize = new System.Drawing.Size(0, 24);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.Appearance.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNombre.Size = new System.Drawing.Size(493, 24);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 112);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 16);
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
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lciNombre,
            this.lciNumero,
            this.lciPropietario,
            this.lciPais,
            this.lciProvincia,
            this.lciCiudad});
            this.lcUnico.Name = "Root";
            this.lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcUnico.Size = new System.Drawing.Size(777, 186);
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
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem8.Size = new System.Drawing.Size(777, 76);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rbActivos;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(69, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(69, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(69, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rbInactivos;
            this.layoutControlItem2.Location = new System.Drawing.Point(69, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(79, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(79, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(708, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciNombre.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNombre.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNombre.CustomizationFormText = "Nombre:";
            this.lciNombre.Location = new System.Drawing.Point(0, 26);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNombre.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNombre.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNombre.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNombre.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNombre.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNombre.Size = new System.Drawing.Size(576, 28);
            this.lciNombre.Text = "Nombre:";
            this.lciNombre.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lciNumero
            // 
            this.lciNumero.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNumero.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumero.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNumero.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciNumero.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNumero.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNumero.Control = this.teNumero;
            this.lciNumero.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNumero.CustomizationFormText = "Número:";
            this.lciNumero.Location = new System.Drawing.Point(576, 26);
            this.lciNumero.MaxSize = new System.Drawing.Size(201, 28);
            this.lciNumero.MinSize = new System.Drawing.Size(201, 28);
            this.lciNumero.Name = "lciNumero";
            this.lciNumero.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNumero.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNumero.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNumero.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNumero.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNumero.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNumero.Size = new System.Drawing.Size(201, 28);
            this.lciNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumero.Text = "Número:";
            this.lciNumero.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lciPropietario
            // 
            this.lciPropietario.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPropietario.AppearanceItemCaption.Options.UseFont = true;
            this.lciPropietario.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPropietario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciPropietario.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPropietario.Control = this.slePropietario;
            this.lciPropietario.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPropietario.Location = new System.Drawing.Point(0, 54);
            this.lciPropietario.Name = "lciPropietario";
            this.lciPropietario.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPropietario.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPropietario.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPropietario.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPropietario.Size = new System.Drawing.Size(777, 28);
            this.lciPropietario.Text = "Propietario:";
            this.lciPropietario.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lciPais
            // 
            this.lciPais.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPais.AppearanceItemCaption.Options.UseFont = true;
            this.lciPais.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPais.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciPais.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPais.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPais.Control = this.slePais;
            this.lciPais.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPais.CustomizationFormText = "País:";
            this.lciPais.Location = new System.Drawing.Point(0, 82);
            this.lciPais.MaxSize = new System.Drawing.Size(0, 28);
            this.lciPais.MinSize = new System.Drawing.Size(153, 28);
            this.lciPais.Name = "lciPais";
            this.lciPais.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPais.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPais.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPais.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPais.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPais.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPais.Size = new System.Drawing.Size(214, 28);
            this.lciPais.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPais.Text = "País:";
            this.lciPais.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lciProvincia
            // 
            this.lciProvincia.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProvincia.AppearanceItemCaption.Options.UseFont = true;
            this.lciProvincia.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProvincia.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciProvincia.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciProvincia.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciProvincia.Control = this.sleProvincia;
            this.lciProvincia.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciProvincia.CustomizationFormText = "Provincia:";
            this.lciProvincia.Location = new System.Drawing.Point(214, 82);
            this.lciProvincia.MinSize = new System.Drawing.Size(153, 27);
            this.lciProvincia.Name = "lciProvincia";
            this.lciProvincia.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciProvincia.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciProvincia.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciProvincia.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciProvincia.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciProvincia.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciProvincia.Size = new System.Drawing.Size(273, 28);
            this.lciProvincia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProvincia.Text = "Provincia:";
            this.lciProvincia.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lciCiudad
            // 
            this.lciCiudad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCiudad.AppearanceItemCaption.Options.UseFont = true;
            this.lciCiudad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCiudad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lciCiudad.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCiudad.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCiudad.Control = this.sleCiudad;
            this.lciCiudad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCiudad.CustomizationFormText = "País";
            this.lciCiudad.Location = new System.Drawing.Point(487, 82);
            this.lciCiudad.MinSize = new System.Drawing.Size(153, 27);
            this.lciCiudad.Name = "lciCiudad";
            this.lciCiudad.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCiudad.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCiudad.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCiudad.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCiudad.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCiudad.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCiudad.Size = new System.Drawing.Size(290, 28);
            this.lciCiudad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCiudad.Text = "Ciudad:";
            this.lciCiudad.TextSize = new System.Drawing.Size(67, 16);
            // 
            // UCFiltrosEstablecimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCFiltrosEstablecimiento";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(787, 196);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePropietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraEditors.SearchLookUpEdit slePropietario;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LookUpEdit sleProvincia;
        private DevExpress.XtraEditors.LookUpEdit sleCiudad;
        private DevExpress.XtraEditors.LookUpEdit slePais;
        private DevExpress.XtraLayout.LayoutControlItem lciProvincia;
        private DevExpress.XtraLayout.LayoutControlItem lciCiudad;
        private DevExpress.XtraLayout.LayoutControlItem lciPais;
        private DevExpress.XtraEditors.TextEdit teNumero;
        private DevExpress.XtraLayout.LayoutControlItem lciNumero;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciPropietario;
    }
}
