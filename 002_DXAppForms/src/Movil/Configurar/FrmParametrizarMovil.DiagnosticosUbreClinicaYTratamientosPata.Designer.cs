namespace DXApp.Forms.Movil.Configurar
{
    partial class FrmParametrizarMovil
    {

        private void InitializeComponentPart4()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule12 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue12 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule13 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue13 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule14 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue14 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.sbUpTDU.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbUpTDU.Name = "sbUpTDU";
            this.sbUpTDU.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbUpTDU.Size = new System.Drawing.Size(30, 30);
            this.sbUpTDU.TabIndex = 15;
            this.sbUpTDU.Click += new System.EventHandler(this.sbUpTDU_Click);
            //
            // sbDownTDU
            //
            this.sbDownTDU.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbDownTDU.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbDownTDU.Appearance.Options.UseBackColor = true;
            this.sbDownTDU.Appearance.Options.UseForeColor = true;
            this.sbDownTDU.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbDownTDU.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.sbDownTDU.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbDownTDU.Location = new System.Drawing.Point(1, 97);
            this.sbDownTDU.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.sbDownTDU.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbDownTDU.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbDownTDU.Name = "sbDownTDU";
            this.sbDownTDU.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbDownTDU.Size = new System.Drawing.Size(30, 30);
            this.sbDownTDU.TabIndex = 14;
            this.sbDownTDU.Click += new System.EventHandler(this.sbDownTDU_Click);
            //
            // groupControl7
            //
            this.groupControl7.AllowHtmlText = true;
            this.groupControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl7.Appearance.Options.UseBackColor = true;
            this.groupControl7.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl7.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.Controls.Add(this.gcDiagnosticosTUbre);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(395, 209);
            this.groupControl7.TabIndex = 9;
            this.groupControl7.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            //
            // gcDiagnosticosTUbre
            //
            this.gcDiagnosticosTUbre.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcDiagnosticosTUbre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagnosticosTUbre.Location = new System.Drawing.Point(2, 23);
            this.gcDiagnosticosTUbre.MainView = this.gvDiagnosticosTUbre;
            this.gcDiagnosticosTUbre.Name = "gcDiagnosticosTUbre";
            this.gcDiagnosticosTUbre.Size = new System.Drawing.Size(391, 184);
            this.gcDiagnosticosTUbre.TabIndex = 0;
            this.gcDiagnosticosTUbre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticosTUbre,
            this.gridView12});
            //
            // gvDiagnosticosTUbre
            //
            this.gvDiagnosticosTUbre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12});
            gridFormatRule12.Description = null;
            gridFormatRule12.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule12.Rule = formatConditionRuleValue12;
            gridFormatRule12.StopIfTrue = true;
            this.gvDiagnosticosTUbre.FormatRules.Add(gridFormatRule12);
            this.gvDiagnosticosTUbre.GridControl = this.gcDiagnosticosTUbre;
            this.gvDiagnosticosTUbre.Name = "gvDiagnosticosTUbre";
            this.gvDiagnosticosTUbre.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvDiagnosticosTUbre.OptionsBehavior.Editable = false;
            this.gvDiagnosticosTUbre.OptionsBehavior.ReadOnly = true;
            this.gvDiagnosticosTUbre.OptionsCustomization.AllowColumnMoving = false;
            this.gvDiagnosticosTUbre.OptionsFind.AlwaysVisible = true;
            this.gvDiagnosticosTUbre.OptionsMenu.EnableColumnMenu = false;
            this.gvDiagnosticosTUbre.OptionsSelection.MultiSelect = true;
            this.gvDiagnosticosTUbre.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDiagnosticosTUbre.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDiagnosticosTUbre.OptionsView.ColumnAutoWidth = false;
            this.gvDiagnosticosTUbre.OptionsView.RowAutoHeight = true;
            this.gvDiagnosticosTUbre.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn11
            //
            this.gridColumn11.Caption = "Tipo";
            this.gridColumn11.FieldName = "TipoDiagnostico";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 129;
            //
            // gridColumn12
            //
            this.gridColumn12.Caption = "Descripción";
            this.gridColumn12.FieldName = "Descripcion";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 195;
            //
            // gridView12
            //
            this.gridView12.GridControl = this.gcDiagnosticosTUbre;
            this.gridView12.Name = "gridView12";
            //
            // groupControl8
            //
            this.groupControl8.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl8.AppearanceCaption.Options.UseFont = true;
            this.groupControl8.Controls.Add(this.gcDiagTUbre);
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Location = new System.Drawing.Point(431, 0);
            this.groupControl8.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(395, 209);
            this.groupControl8.TabIndex = 11;
            this.groupControl8.Text = "Con Prioridad...";
            //
            // gcDiagTUbre
            //
            this.gcDiagTUbre.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcDiagTUbre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagTUbre.Location = new System.Drawing.Point(2, 23);
            this.gcDiagTUbre.MainView = this.gvDiagTUbre;
            this.gcDiagTUbre.Name = "gcDiagTUbre";
            this.gcDiagTUbre.Size = new System.Drawing.Size(391, 184);
            this.gcDiagTUbre.TabIndex = 0;
            this.gcDiagTUbre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagTUbre,
            this.gridView14});
            //
            // gvDiagTUbre
            //
            this.gvDiagTUbre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn});
            this.gvDiagTUbre.GridControl = this.gcDiagTUbre;
            this.gvDiagTUbre.Name = "gvDiagTUbre";
            this.gvDiagTUbre.OptionsBehavior.Editable = false;
            this.gvDiagTUbre.OptionsBehavior.ReadOnly = true;
            this.gvDiagTUbre.OptionsCustomization.AllowColumnMoving = false;
            this.gvDiagTUbre.OptionsFind.AlwaysVisible = true;
            this.gvDiagTUbre.OptionsMenu.EnableColumnMenu = false;
            this.gvDiagTUbre.OptionsSelection.MultiSelect = true;
            this.gvDiagTUbre.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDiagTUbre.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDiagTUbre.OptionsView.ColumnAutoWidth = false;
            this.gvDiagTUbre.OptionsView.RowAutoHeight = true;
            this.gvDiagTUbre.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn13
            //
            this.gridColumn13.Caption = "Tipo";
            this.gridColumn13.FieldName = "TipoDiagnostico";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 131;
            //
            // gridColumn
            //
            this.gridColumn.Caption = "Descripción";
            this.gridColumn.FieldName = "Descripcion";
            this.gridColumn.Name = "gridColumn";
            this.gridColumn.Visible = true;
            this.gridColumn.VisibleIndex = 1;
            this.gridColumn.Width = 199;
            //
            // gridView14
            //
            this.gridView14.GridControl = this.gcDiagTUbre;
            this.gridView14.Name = "gridView14";
            //
            // tnpTactoDClinica
            //
            this.tnpTactoDClinica.Caption = "tabNavigationPage2";
            this.tnpTactoDClinica.Controls.Add(this.tableLayoutPanel15);
            this.tnpTactoDClinica.Name = "tnpTactoDClinica";
            this.tnpTactoDClinica.Size = new System.Drawing.Size(832, 238);
            //
            // tableLayoutPanel15
            //
            this.tableLayoutPanel15.ColumnCount = 1;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.labelControl5, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.tableLayoutPanel16, 0, 1);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel15.TabIndex = 2;
            //
            // labelControl5
            //
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(0, 0);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(832, 23);
            this.labelControl5.TabIndex = 76;
            this.labelControl5.Text = "DIAGNOSTICOS CLINICA";
            //
            // tableLayoutPanel16
            //
            this.tableLayoutPanel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel16.ColumnCount = 3;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.Controls.Add(this.tableLayoutPanel17, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.groupControl9, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.groupControl10, 2, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel16.TabIndex = 6;
            //
            // tableLayoutPanel17
            //
            this.tableLayoutPanel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.flowLayoutPanel7, 0, 0);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel17.TabIndex = 1;
            //
            // flowLayoutPanel7
            //
            this.flowLayoutPanel7.Controls.Add(this.sbPrioridadTDC);
            this.flowLayoutPanel7.Controls.Add(this.sbAlfabeticoTDC);
            this.flowLayoutPanel7.Controls.Add(this.sbUpTDC);
            this.flowLayoutPanel7.Controls.Add(this.sbDownTDC);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel7.TabIndex = 16;
            //
            // sbPrioridadTDC
            //
            this.sbPrioridadTDC.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbPrioridadTDC.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbPrioridadTDC.Appearance.Options.UseBackColor = true;
            this.sbPrioridadTDC.Appearance.Options.UseForeColor = true;
            this.sbPrioridadTDC.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbPrioridadTDC.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.sbPrioridadTDC.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbPrioridadTDC.Location = new System.Drawing.Point(1, 1);
            this.sbPrioridadTDC.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.sbPrioridadTDC.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDC.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDC.Name = "sbPrioridadTDC";
            this.sbPrioridadTDC.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbPrioridadTDC.Size = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDC.TabIndex = 13;
            this.sbPrioridadTDC.Click += new System.EventHandler(this.sbPrioridadTDC_Click);
            //
            // sbAlfabeticoTDC
            //
            this.sbAlfabeticoTDC.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbAlfabeticoTDC.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbAlfabeticoTDC.Appearance.Options.UseBackColor = true;
            this.sbAlfabeticoTDC.Appearance.Options.UseForeColor = true;
            this.sbAlfabeticoTDC.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbAlfabeticoTDC.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.sbAlfabeticoTDC.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAlfabeticoTDC.Location = new System.Drawing.Point(1, 33);
            this.sbAlfabeticoTDC.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.sbAlfabeticoTDC.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDC.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDC.Name = "sbAlfabeticoTDC";
            this.sbAlfabeticoTDC.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAlfabeticoTDC.Size = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDC.TabIndex = 13;
            this.sbAlfabeticoTDC.Click += new System.EventHandler(this.sbAlfabeticoTDC_Click);
            //
            // sbUpTDC
            //
            this.sbUpTDC.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbUpTDC.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbUpTDC.Appearance.Options.UseBackColor = true;
            this.sbUpTDC.Appearance.Options.UseForeColor = true;
            this.sbUpTDC.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbUpTDC.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.sbUpTDC.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbUpTDC.Location = new System.Drawing.Point(1, 65);
            this.sbUpTDC.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.sbUpTDC.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbUpTDC.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbUpTDC.Name = "sbUpTDC";
            this.sbUpTDC.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbUpTDC.Size = new System.Drawing.Size(30, 30);
            this.sbUpTDC.TabIndex = 15;
            this.sbUpTDC.Click += new System.EventHandler(this.sbUpTDC_Click);
            //
            // sbDownTDC
            //
            this.sbDownTDC.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbDownTDC.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbDownTDC.Appearance.Options.UseBackColor = true;
            this.sbDownTDC.Appearance.Options.UseForeColor = true;
            this.sbDownTDC.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbDownTDC.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.sbDownTDC.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbDownTDC.Location = new System.Drawing.Point(1, 97);
            this.sbDownTDC.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.sbDownTDC.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbDownTDC.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbDownTDC.Name = "sbDownTDC";
            this.sbDownTDC.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbDownTDC.Size = new System.Drawing.Size(30, 30);
            this.sbDownTDC.TabIndex = 14;
            this.sbDownTDC.Click += new System.EventHandler(this.sbDownTDC_Click);
            //
            // groupControl9
            //
            this.groupControl9.AllowHtmlText = true;
            this.groupControl9.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl9.Appearance.Options.UseBackColor = true;
            this.groupControl9.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl9.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl9.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl9.AppearanceCaption.Options.UseFont = true;
            this.groupControl9.Controls.Add(this.gcDiagnosticosTClinica);
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl9.Location = new System.Drawing.Point(0, 0);
            this.groupControl9.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(395, 209);
            this.groupControl9.TabIndex = 9;
            this.groupControl9.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            //
            // gcDiagnosticosTClinica
            //
            this.gcDiagnosticosTClinica.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcDiagnosticosTClinica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagnosticosTClinica.Location = new System.Drawing.Point(2, 23);
            this.gcDiagnosticosTClinica.MainView = this.gvDiagnosticosTClinica;
            this.gcDiagnosticosTClinica.Name = "gcDiagnosticosTClinica";
            this.gcDiagnosticosTClinica.Size = new System.Drawing.Size(391, 184);
            this.gcDiagnosticosTClinica.TabIndex = 0;
            this.gcDiagnosticosTClinica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticosTClinica,
            this.gridView16});
            //
            // gvDiagnosticosTClinica
            //
            this.gvDiagnosticosTClinica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16});
            gridFormatRule13.Description = null;
            gridFormatRule13.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule13.Rule = formatConditionRuleValue13;
            gridFormatRule13.StopIfTrue = true;
            this.gvDiagnosticosTClinica.FormatRules.Add(gridFormatRule13);
            this.gvDiagnosticosTClinica.GridControl = this.gcDiagnosticosTClinica;
            this.gvDiagnosticosTClinica.Name = "gvDiagnosticosTClinica";
            this.gvDiagnosticosTClinica.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvDiagnosticosTClinica.OptionsBehavior.Editable = false;
            this.gvDiagnosticosTClinica.OptionsBehavior.ReadOnly = true;
            this.gvDiagnosticosTClinica.OptionsCustomization.AllowColumnMoving = false;
            this.gvDiagnosticosTClinica.OptionsFind.AlwaysVisible = true;
            this.gvDiagnosticosTClinica.OptionsMenu.EnableColumnMenu = false;
            this.gvDiagnosticosTClinica.OptionsSelection.MultiSelect = true;
            this.gvDiagnosticosTClinica.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDiagnosticosTClinica.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDiagnosticosTClinica.OptionsView.ColumnAutoWidth = false;
            this.gvDiagnosticosTClinica.OptionsView.RowAutoHeight = true;
            this.gvDiagnosticosTClinica.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn15
            //
            this.gridColumn15.Caption = "Tipo";
            this.gridColumn15.FieldName = "TipoMedicamento";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 124;
            //
            // gridColumn16
            //
            this.gridColumn16.Caption = "Descripción";
            this.gridColumn16.FieldName = "Descripcion";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 212;
            //
            // gridView16
            //
            this.gridView16.GridControl = this.gcDiagnosticosTClinica;
            this.gridView16.Name = "gridView16";
            //
            // groupControl10
            //
            this.groupControl10.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl10.AppearanceCaption.Options.UseFont = true;
            this.groupControl10.Controls.Add(this.gcDiagTClinica);
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl10.Location = new System.Drawing.Point(431, 0);
            this.groupControl10.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(395, 209);
            this.groupControl10.TabIndex = 11;
            this.groupControl10.Text = "Con Prioridad...";
            //
            // gcDiagTClinica
            //
            this.gcDiagTClinica.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcDiagTClinica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagTClinica.Location = new System.Drawing.Point(2, 23);
            this.gcDiagTClinica.MainView = this.gvDiagTClinica;
            this.gcDiagTClinica.Name = "gcDiagTClinica";
            this.gcDiagTClinica.Size = new System.Drawing.Size(391, 184);
            this.gcDiagTClinica.TabIndex = 0;
            this.gcDiagTClinica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagTClinica,
            this.gridView18});
            //
            // gvDiagTClinica
            //
            this.gvDiagTClinica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn18});
            this.gvDiagTClinica.GridControl = this.gcDiagTClinica;
            this.gvDiagTClinica.Name = "gvDiagTClinica";
            this.gvDiagTClinica.OptionsBehavior.Editable = false;
            this.gvDiagTClinica.OptionsBehavior.ReadOnly = true;
            this.gvDiagTClinica.OptionsCustomization.AllowColumnMoving = false;
            this.gvDiagTClinica.OptionsFind.AlwaysVisible = true;
            this.gvDiagTClinica.OptionsMenu.EnableColumnMenu = false;
            this.gvDiagTClinica.OptionsSelection.MultiSelect = true;
            this.gvDiagTClinica.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDiagTClinica.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDiagTClinica.OptionsView.ColumnAutoWidth = false;
            this.gvDiagTClinica.OptionsView.RowAutoHeight = true;
            this.gvDiagTClinica.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn17
            //
            this.gridColumn17.Caption = "Tipo";
            this.gridColumn17.FieldName = "TipoMedicamento";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 131;
            //
            // gridColumn18
            //
            this.gridColumn18.Caption = "Descripción";
            this.gridColumn18.FieldName = "Descripcion";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 203;
            //
            // gridView18
            //
            this.gridView18.GridControl = this.gcDiagTClinica;
            this.gridView18.Name = "gridView18";
            //
            // tnpTactoTPata
            //
            this.tnpTactoTPata.Caption = "tabNavigationPage4";
            this.tnpTactoTPata.Controls.Add(this.tableLayoutPanel18);
            this.tnpTactoTPata.Name = "tnpTactoTPata";
            this.tnpTactoTPata.Size = new System.Drawing.Size(832, 238);
            //
            // tableLayoutPanel18
            //
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Controls.Add(this.labelControl6, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel19, 0, 1);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 2;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel18.TabIndex = 3;
            //
            // labelControl6
            //
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(0, 0);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(832, 23);
            this.labelControl6.TabIndex = 76;
            this.labelControl6.Text = "MEDICAMENTOS PATA";
            //
            // tableLayoutPanel19
            //
            this.tableLayoutPanel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel19.Controls.Add(this.tableLayoutPanel20, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.groupControl11, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.groupControl12, 2, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel19.TabIndex = 6;
            //
            // tableLayoutPanel20
            //
            this.tableLayoutPanel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel20.ColumnCount = 1;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Controls.Add(this.flowLayoutPanel8, 0, 0);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel20.TabIndex = 1;
            //
            // flowLayoutPanel8
            //
            this.flowLayoutPanel8.Controls.Add(this.simpleButton13);
            this.flowLayoutPanel8.Controls.Add(this.simpleButton14);
            this.flowLayoutPanel8.Controls.Add(this.simpleButton15);
            this.flowLayoutPanel8.Controls.Add(this.simpleButton16);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel8.TabIndex = 16;
            //
            // simpleButton13
            //
            this.simpleButton13.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton13.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton13.Appearance.Options.UseBackColor = true;
            this.simpleButton13.Appearance.Options.UseForeColor = true;
            this.simpleButton13.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton13.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.simpleButton13.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton13.Location = new System.Drawing.Point(1, 1);
            this.simpleButton13.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.simpleButton13.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton13.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton13.Size = new System.Drawing.Size(30, 30);
            this.simpleButton13.TabIndex = 13;
            this.simpleButton13.Click += new System.EventHandler(this.sbPrioridadTMP_Click);
            //
            // simpleButton14
            //
            this.simpleButton14.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton14.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton14.Appearance.Options.UseBackColor = true;
            this.simpleButton14.Appearance.Options.UseForeColor = true;
            this.simpleButton14.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton14.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.simpleButton14.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton14.Location = new System.Drawing.Point(1, 33);
            this.simpleButton14.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.simpleButton14.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton14.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton14.Size = new System.Drawing.Size(30, 30);
            this.simpleButton14.TabIndex = 13;
            this.simpleButton14.Click += new System.EventHandler(this.sbAlfabeticoTMP_Click);
            //
            // simpleButton15
            //
            this.simpleButton15.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton15.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton15.Appearance.Options.UseBackColor = true;
            this.simpleButton15.Appearance.Options.UseForeColor = true;
            this.simpleButton15.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton15.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.simpleButton15.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton15.Location = new System.Drawing.Point(1, 65);
            this.simpleButton15.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.simpleButton15.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton15.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton15.Size = new System.Drawing.Size(30, 30);
            this.simpleButton15.TabIndex = 15;
            this.simpleButton15.Click += new System.EventHandler(this.sbUpTMP_Click);
            //
            // simpleButton16
            //
            this.simpleButton16.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton16.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton16.Appearance.Options.UseBackColor = true;
            this.simpleButton16.Appearance.Options.UseForeColor = true;
            this.simpleButton16.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton16.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.simpleButton16.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton16.Location = new System.Drawing.Point(1, 97);
            this.simpleButton16.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.simpleButton16.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton16.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton16.Size = new System.Drawing.Size(30, 30);
            this.simpleButton16.TabIndex = 14;
            this.simpleButton16.Click += new System.EventHandler(this.sbDownTMP_Click);
            //
            // groupControl11
            //
            this.groupControl11.AllowHtmlText = true;
            this.groupControl11.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl11.Appearance.Options.UseBackColor = true;
            this.groupControl11.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl11.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl11.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl11.AppearanceCaption.Options.UseFont = true;
            this.groupControl11.Controls.Add(this.gcMedicamentosTPata);
            this.groupControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl11.Location = new System.Drawing.Point(0, 0);
            this.groupControl11.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(395, 209);
            this.groupControl11.TabIndex = 9;
            this.groupControl11.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            //
            // gcMedicamentosTPata
            //
            this.gcMedicamentosTPata.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMedicamentosTPata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosTPata.Location = new System.Drawing.Point(2, 23);
            this.gcMedicamentosTPata.MainView = this.gvMedicamentosTPata;
            this.gcMedicamentosTPata.Name = "gcMedicamentosTPata";
            this.gcMedicamentosTPata.Size = new System.Drawing.Size(391, 184);
            this.gcMedicamentosTPata.TabIndex = 0;
            this.gcMedicamentosTPata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosTPata,
            this.gridView20});
            //
            // gvMedicamentosTPata
            //
            this.gvMedicamentosTPata.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20});
            gridFormatRule14.Description = null;
            gridFormatRule14.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule14.Rule = formatConditionRuleValue14;
            gridFormatRule14.StopIfTrue = true;
            this.gvMedicamentosTPata.FormatRules.Add(gridFormatRule14);
            this.gvMedicamentosTPata.GridControl = this.gcMedicamentosTPata;
            this.gvMedicamentosTPata.Name = "gvMedicamentosTPata";
            this.gvMedicamentosTPata.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMedicamentosTPata.OptionsBehavior.Editable = false;
            this.gvMedicamentosTPata.OptionsBehavior.ReadOnly = true;
            this.gvMedicamentosTPata.OptionsCustomization.AllowColumnMoving = false;
            this.gvMedicamentosTPata.OptionsFind.AlwaysVisible = true;
            this.gvMedicamentosTPata.OptionsMenu.EnableColumnMenu = false;
            this.gvMedicamentosTPata.OptionsSelection.MultiSelect = true;
            this.gvMedicamentosTPata.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMedicamentosTPata.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMedicamentosTPata.OptionsView.ColumnAutoWidth = false;
            this.gvMedicamentosTPata.OptionsView.RowAutoHeight = true;
            this.gvMedicamentosTPata.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn19
            //
            this.gridColumn19.Caption = "Tipo";
            this.gridColumn19.FieldName = "TipoMedicamento";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 2;
            this.gridColumn19.Width = 124;
            //
            // gridColumn20
            //
            this.gridColumn20.Caption = "Descripción";
            this.gridColumn20.FieldName = "Descripcion";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 212;
            //
            // gridView20
            //
            this.gridView20.GridControl = this.gcMedicamentosTPata;
            this.gridView20.Name = "gridView20";
            //
            // groupControl12
            //
            this.groupControl12.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl12.AppearanceCaption.Options.UseFont = true;
            this.groupControl12.Controls.Add(this.gcMedTPata);
            this.groupControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl12.Location = new System.Drawing.Point(431, 0);
            this.groupControl12.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(395, 209);
            this.groupControl12.TabIndex = 11;
            this.groupControl12.Text = "Con Prioridad...";
            //
            // gcMedTPata
            //
            this.gcMedTPata.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMedTPata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedTPata.Location = new System.Drawing.Point(2, 23);
            this.gcMedTPata.MainView = this.gvMedTPata;
            this.gcMedTPata.Name = "gcMedTPata";
            this.gcMedTPata.Size = new System.Drawing.Size(391, 184);
            this.gcMedTPata.TabIndex = 0;
            this.gcMedTPata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedTPata,
            this.gridView22});
            //
            // gvMedTPata
            //
            this.gvMedTPata.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22});
            this.gvMedTPata.GridControl = this.gcMedTPata;
            this.gvMedTPata.Name = "gvMedTPata";
            this.gvMedTPata.OptionsBehavior.Editable = false;
            this.gvMedTPata.OptionsBehavior.ReadOnly = true;
            this.gvMedTPata.OptionsCustomization.AllowColumnMoving = false;
            this.gvMedTPata.OptionsFind.AlwaysVisible = true;
            this.gvMedTPata.OptionsMenu.EnableColumnMenu = false;
            this.gvMedTPata.OptionsSelection.MultiSelect = true;
            this.gvMedTPata.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMedTPata.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMedTPata.OptionsView.ColumnAutoWidth = false;
            this.gvMedTPata.OptionsView.RowAutoHeight = true;
            this.gvMedTPata.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn21
            //
            this.gridColumn21.Caption = "Tipo";
            this.gridColumn21.FieldName = "TipoMedicamento";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 131;
            //
            // gridColumn22
            //
            this.gridColumn22.Caption = "Descripción";
            this.gridColumn22.FieldName = "Descripcion";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 203;
            //
            // gridView22
            //
            this.gridView22.GridControl = this.gcMedTPata;
            this.gridView22.Name = "gridView22";
            //
            // tnpTactoTUbre
            //
            this.tnpTactoTUbre.Caption = "tabNavigationPage5";
            this.tnpTactoTUbre.Controls.Add(this.tableLayoutPanel21);
            this.tnpTactoTUbre.Name = "tnpTactoTUbre";
            this.tnpTactoTUbre.Size = new System.Drawing.Size(832, 238);
            //
            // tableLayoutPanel21
            //
            this.tableLayoutPanel21.ColumnCount = 1;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Controls.Add(this.labelControl7, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.tableLayoutPanel22, 0, 1);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 2;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel21.TabIndex = 3;
            //
            // labelControl7
            //
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
        }
    }
}
