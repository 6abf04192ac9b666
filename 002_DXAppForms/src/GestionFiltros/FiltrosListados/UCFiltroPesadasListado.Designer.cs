namespace DXApp.Forms.GestionFiltros.FiltrosListados {
    public partial class UCFiltroPesadasListado {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.deDesde = new DevExpress.XtraEditors.DateEdit();
            this.deHasta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sePesoDesde = new DevExpress.XtraEditors.SpinEdit();
            this.sePesoHasta = new DevExpress.XtraEditors.SpinEdit();
            this.cheMacho = new DevExpress.XtraEditors.CheckEdit();
            this.cheHembras = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFechaDesde = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFechaHasta = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMacho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deDesde);
            this.layoutControl1.Controls.Add(this.deHasta);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.sePesoDesde);
            this.layoutControl1.Controls.Add(this.sePesoHasta);
            this.layoutControl1.Controls.Add(this.cheMacho);
            this.layoutControl1.Controls.Add(this.cheHembras);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(713, 117);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // deDesde
            // 
            this.deDesde.EditValue = null;
            this.deDesde.EnterMoveNextControl = true;
            this.deDesde.Location = new System.Drawing.Point(100, 2);
            this.deDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.deDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.deDesde.Name = "deDesde";
            this.deDesde.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deDesde.Properties.Appearance.Options.UseFont = true;
            this.deDesde.Properties.Appearance.Options.UseForeColor = true;
            this.deDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDesde.Properties.MaskSettings.Set("mask", "d");
            this.deDesde.Properties.NullDate = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.deDesde.Size = new System.Drawing.Size(253, 24);
            this.deDesde.StyleController = this.layoutControl1;
            this.deDesde.TabIndex = 30;
            this.deDesde.EditValueChanged += new System.EventHandler(this.deDesde_EditValueChanged);
            // 
            // deHasta
            // 
            this.deHasta.EditValue = null;
            this.deHasta.EnterMoveNextControl = true;
            this.deHasta.Location = new System.Drawing.Point(372, 2);
            this.deHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.deHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.deHasta.Name = "deHasta";
            this.deHasta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deHasta.Properties.Appearance.Options.UseFont = true;
            this.deHasta.Properties.Appearance.Options.UseForeColor = true;
            this.deHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deHasta.Properties.MaskSettings.Set("mask", "d");
            this.deHasta.Properties.NullDate = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.deHasta.Size = new System.Drawing.Size(339, 24);
            this.deHasta.StyleController = this.layoutControl1;
            this.deHasta.TabIndex = 30;
            this.deHasta.EditValueChanged += new System.EventHandler(this.deHasta_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(709, 26);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Total: ";
            // 
            // sePesoDesde
            // 
            this.sePesoDesde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoDesde.EnterMoveNextControl = true;
            this.sePesoDesde.Location = new System.Drawing.Point(103, 31);
            this.sePesoDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.sePesoDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.sePesoDesde.Name = "sePesoDesde";
            this.sePesoDesde.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sePesoDesde.Properties.Appearance.Options.UseFont = true;
            this.sePesoDesde.Properties.Appearance.Options.UseForeColor = true;
            this.sePesoDesde.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoDesde.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoDesde.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePesoDesde.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePesoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoDesde.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePesoDesde.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePesoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sePesoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoDesde.Properties.DisplayFormat.FormatString = "d";
            this.sePesoDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoDesde.Properties.EditFormat.FormatString = "d";
            this.sePesoDesde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoDesde.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoDesde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePesoDesde.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePesoDesde.Properties.MaskSettings.Set("mask", "f");
            this.sePesoDesde.Size = new System.Drawing.Size(249, 24);
            this.sePesoDesde.StyleController = this.layoutControl1;
            this.sePesoDesde.TabIndex = 37;
            // 
            // sePesoHasta
            // 
            this.sePesoHasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoHasta.EnterMoveNextControl = true;
            this.sePesoHasta.Location = new System.Drawing.Point(373, 31);
            this.sePesoHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.sePesoHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.sePesoHasta.Name = "sePesoHasta";
            this.sePesoHasta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sePesoHasta.Properties.Appearance.Options.UseFont = true;
            this.sePesoHasta.Properties.Appearance.Options.UseForeColor = true;
            this.sePesoHasta.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoHasta.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoHasta.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePesoHasta.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePesoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoHasta.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePesoHasta.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePesoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sePesoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoHasta.Properties.DisplayFormat.FormatString = "d";
            this.sePesoHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoHasta.Properties.EditFormat.FormatString = "d";
            this.sePesoHasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoHasta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoHasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePesoHasta.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePesoHasta.Properties.MaskSettings.Set("mask", "f");
            this.sePesoHasta.Size = new System.Drawing.Size(337, 24);
            this.sePesoHasta.StyleController = this.layoutControl1;
            this.sePesoHasta.TabIndex = 37;
            // 
            // cheMacho
            // 
            this.cheMacho.Location = new System.Drawing.Point(2, 60);
            this.cheMacho.MaximumSize = new System.Drawing.Size(0, 15);
            this.cheMacho.MinimumSize = new System.Drawing.Size(0, 15);
            this.cheMacho.Name = "cheMacho";
            this.cheMacho.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F, System.Drawing.FontStyle.Bold);
            this.cheMacho.Properties.Appearance.Options.UseFont = true;
            this.cheMacho.Properties.Caption = "Machos";
            this.cheMacho.Size = new System.Drawing.Size(351, 15);
            this.cheMacho.StyleController = this.layoutControl1;
            this.cheMacho.TabIndex = 71;
            this.cheMacho.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // cheHembras
            // 
            this.cheHembras.Location = new System.Drawing.Point(357, 60);
            this.cheHembras.MaximumSize = new System.Drawing.Size(0, 15);
            this.cheHembras.MinimumSize = new System.Drawing.Size(0, 15);
            this.cheHembras.Name = "cheHembras";
            this.cheHembras.Properties.Appearance.Font = new System.Drawing.Font("Lato", 9F, System.Drawing.FontStyle.Bold);
            this.cheHembras.Properties.Appearance.Options.UseFont = true;
            this.cheHembras.Properties.Caption = "Hembras";
            this.cheHembras.Size = new System.Drawing.Size(354, 15);
            this.cheHembras.StyleController = this.layoutControl1;
            this.cheHembras.TabIndex = 72;
            this.cheHembras.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFechaDesde,
            this.lciFechaHasta,
            this.layoutControlItem2,
            this.lciPeso,
            this.lciPeso1,
            this.layoutControlItem8,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(713, 117);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciFechaDesde
            // 
            this.lciFechaDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciFechaDesde.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaDesde.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaDesde.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFechaDesde.Control = this.deDesde;
            this.lciFechaDesde.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFechaDesde.Location = new System.Drawing.Point(0, 0);
            this.lciFechaDesde.MaxSize = new System.Drawing.Size(0, 28);
            this.lciFechaDesde.MinSize = new System.Drawing.Size(94, 28);
            this.lciFechaDesde.Name = "lciFechaDesde";
            this.lciFechaDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFechaDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFechaDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFechaDesde.Size = new System.Drawing.Size(355, 28);
            this.lciFechaDesde.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaDesde.Text = "Pesadas Entre:";
            this.lciFechaDesde.TextSize = new System.Drawing.Size(86, 16);
            // 
            // lciFechaHasta
            // 
            this.lciFechaHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciFechaHasta.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaHasta.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaHasta.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFechaHasta.Control = this.deHasta;
            this.lciFechaHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFechaHasta.Location = new System.Drawing.Point(355, 0);
            this.lciFechaHasta.MaxSize = new System.Drawing.Size(0, 28);
            this.lciFechaHasta.MinSize = new System.Drawing.Size(76, 28);
            this.lciFechaHasta.Name = "lciFechaHasta";
            this.lciFechaHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFechaHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFechaHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFechaHasta.Size = new System.Drawing.Size(358, 28);
            this.lciFechaHasta.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaHasta.Text = "y:";
            this.lciFechaHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciFechaHasta.TextSize = new System.Drawing.Size(10, 16);
            this.lciFechaHasta.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cheMacho;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 20);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 15);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(355, 19);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso.Control = this.sePesoDesde;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso.CustomizationFormText = "Padre";
            this.lciPeso.Location = new System.Drawing.Point(0, 28);
            this.lciPeso.MaxSize = new System.Drawing.Size(0, 30);
            this.lciPeso.MinSize = new System.Drawing.Size(163, 30);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso.Size = new System.Drawing.Size(355, 30);
            this.lciPeso.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPeso.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso.Text = "Peso entre  (Kg):";
            this.lciPeso.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPeso.TextSize = new System.Drawing.Size(95, 16);
            this.lciPeso.TextToControlDistance = 5;
            // 
            // lciPeso1
            // 
            this.lciPeso1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPeso1.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso1.Control = this.sePesoHasta;
            this.lciPeso1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso1.CustomizationFormText = "Padre";
            this.lciPeso1.Location = new System.Drawing.Point(355, 28);
            this.lciPeso1.MaxSize = new System.Drawing.Size(0, 30);
            this.lciPeso1.MinSize = new System.Drawing.Size(68, 30);
            this.lciPeso1.Name = "lciPeso1";
            this.lciPeso1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lciPeso1.Size = new System.Drawing.Size(358, 30);
            this.lciPeso1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPeso1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lciPeso1.Text = "y:";
            this.lciPeso1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPeso1.TextSize = new System.Drawing.Size(10, 16);
            this.lciPeso1.TextToControlDistance = 5;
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
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(140, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem8.Size = new System.Drawing.Size(713, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cheHembras;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(355, 58);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 19);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(1, 15);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(358, 19);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // UCFiltroPesadasListado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCFiltroPesadasListado";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(723, 127);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMacho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit deDesde;
        private DevExpress.XtraEditors.DateEdit deHasta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaHasta;
        private DevExpress.XtraEditors.SpinEdit sePesoDesde;
        private DevExpress.XtraEditors.SpinEdit sePesoHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso1;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaDesde;
        private DevExpress.XtraEditors.CheckEdit cheMacho;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit cheHembras;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
