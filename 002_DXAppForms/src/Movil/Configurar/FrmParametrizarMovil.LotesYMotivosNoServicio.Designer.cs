namespace DXApp.Forms.Movil.Configurar
{
    partial class FrmParametrizarMovil
    {
        private void InitializeComponentPart7()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.tableLayoutPanel38.Controls.Add(this.flowLayoutPanel14, 0, 0);
            this.tableLayoutPanel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel38.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel38.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            this.tableLayoutPanel38.RowCount = 1;
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel38.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel38.TabIndex = 1;
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.Controls.Add(this.simpleButton37);
            this.flowLayoutPanel14.Controls.Add(this.simpleButton38);
            this.flowLayoutPanel14.Controls.Add(this.simpleButton39);
            this.flowLayoutPanel14.Controls.Add(this.simpleButton40);
            this.flowLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel14.TabIndex = 16;
            // 
            // simpleButton37
            // 
            this.simpleButton37.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton37.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton37.Appearance.Options.UseBackColor = true;
            this.simpleButton37.Appearance.Options.UseForeColor = true;
            this.simpleButton37.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton37.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.simpleButton37.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton37.Location = new System.Drawing.Point(1, 1);
            this.simpleButton37.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton37.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton37.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton37.Name = "simpleButton37";
            this.simpleButton37.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton37.Size = new System.Drawing.Size(30, 30);
            this.simpleButton37.TabIndex = 13;
            this.simpleButton37.Click += new System.EventHandler(this.sbPrioridadLotes_Click);
            // 
            // simpleButton38
            // 
            this.simpleButton38.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton38.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton38.Appearance.Options.UseBackColor = true;
            this.simpleButton38.Appearance.Options.UseForeColor = true;
            this.simpleButton38.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton38.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.simpleButton38.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton38.Location = new System.Drawing.Point(1, 33);
            this.simpleButton38.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton38.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton38.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton38.Size = new System.Drawing.Size(30, 30);
            this.simpleButton38.TabIndex = 13;
            this.simpleButton38.Click += new System.EventHandler(this.sbAlfabeticoLotes_Click);
            // 
            // simpleButton39
            // 
            this.simpleButton39.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton39.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton39.Appearance.Options.UseBackColor = true;
            this.simpleButton39.Appearance.Options.UseForeColor = true;
            this.simpleButton39.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton39.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.simpleButton39.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton39.Location = new System.Drawing.Point(1, 65);
            this.simpleButton39.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton39.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton39.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton39.Name = "simpleButton39";
            this.simpleButton39.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton39.Size = new System.Drawing.Size(30, 30);
            this.simpleButton39.TabIndex = 15;
            this.simpleButton39.Click += new System.EventHandler(this.sbUpLotes_Click);
            // 
            // simpleButton40
            // 
            this.simpleButton40.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton40.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton40.Appearance.Options.UseBackColor = true;
            this.simpleButton40.Appearance.Options.UseForeColor = true;
            this.simpleButton40.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton40.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.simpleButton40.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton40.Location = new System.Drawing.Point(1, 97);
            this.simpleButton40.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton40.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton40.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton40.Name = "simpleButton40";
            this.simpleButton40.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton40.Size = new System.Drawing.Size(30, 30);
            this.simpleButton40.TabIndex = 14;
            this.simpleButton40.Click += new System.EventHandler(this.sbDownLotes_Click);
            // 
            // groupControl23
            // 
            this.groupControl23.AllowHtmlText = true;
            this.groupControl23.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl23.Appearance.Options.UseBackColor = true;
            this.groupControl23.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl23.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl23.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl23.AppearanceCaption.Options.UseFont = true;
            this.groupControl23.Controls.Add(this.gcTactoLotes);
            this.groupControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl23.Location = new System.Drawing.Point(0, 0);
            this.groupControl23.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl23.Name = "groupControl23";
            this.groupControl23.Size = new System.Drawing.Size(395, 209);
            this.groupControl23.TabIndex = 9;
            this.groupControl23.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcTactoLotes
            // 
            this.gcTactoLotes.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcTactoLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTactoLotes.Location = new System.Drawing.Point(2, 23);
            this.gcTactoLotes.MainView = this.gvTactoLotes;
            this.gcTactoLotes.Name = "gcTactoLotes";
            this.gcTactoLotes.Size = new System.Drawing.Size(391, 184);
            this.gcTactoLotes.TabIndex = 0;
            this.gcTactoLotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTactoLotes, this.gridView44 });
            // 
            // gvTactoLotes
            // 
            this.gvTactoLotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn44 });
            gridFormatRule1.Description = null;
            gridFormatRule1.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule1.StopIfTrue = true;
            this.gvTactoLotes.FormatRules.Add(gridFormatRule1);
            this.gvTactoLotes.GridControl = this.gcTactoLotes;
            this.gvTactoLotes.Name = "gvTactoLotes";
            this.gvTactoLotes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvTactoLotes.OptionsBehavior.Editable = false;
            this.gvTactoLotes.OptionsBehavior.ReadOnly = true;
            this.gvTactoLotes.OptionsCustomization.AllowColumnMoving = false;
            this.gvTactoLotes.OptionsFind.AlwaysVisible = true;
            this.gvTactoLotes.OptionsMenu.EnableColumnMenu = false;
            this.gvTactoLotes.OptionsSelection.MultiSelect = true;
            this.gvTactoLotes.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvTactoLotes.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvTactoLotes.OptionsView.ColumnAutoWidth = false;
            this.gvTactoLotes.OptionsView.RowAutoHeight = true;
            this.gvTactoLotes.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Descripción";
            this.gridColumn44.FieldName = "Descripcion";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn44.OptionsFilter.AllowFilter = false;
            this.gridColumn44.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 1;
            this.gridColumn44.Width = 330;
            // 
            // gridView44
            // 
            this.gridView44.GridControl = this.gcTactoLotes;
            this.gridView44.Name = "gridView44";
            // 
            // groupControl24
            // 
            this.groupControl24.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl24.AppearanceCaption.Options.UseFont = true;
            this.groupControl24.Controls.Add(this.gcLotes);
            this.groupControl24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl24.Location = new System.Drawing.Point(431, 0);
            this.groupControl24.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl24.Name = "groupControl24";
            this.groupControl24.Size = new System.Drawing.Size(395, 209);
            this.groupControl24.TabIndex = 11;
            this.groupControl24.Text = "Con Prioridad...";
            // 
            // gcLotes
            // 
            this.gcLotes.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLotes.Location = new System.Drawing.Point(2, 23);
            this.gcLotes.MainView = this.gvLotes;
            this.gcLotes.Name = "gcLotes";
            this.gcLotes.Size = new System.Drawing.Size(391, 184);
            this.gcLotes.TabIndex = 0;
            this.gcLotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLotes, this.gridView46 });
            // 
            // gvLotes
            // 
            this.gvLotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn46 });
            this.gvLotes.GridControl = this.gcLotes;
            this.gvLotes.Name = "gvLotes";
            this.gvLotes.OptionsBehavior.Editable = false;
            this.gvLotes.OptionsBehavior.ReadOnly = true;
            this.gvLotes.OptionsCustomization.AllowColumnMoving = false;
            this.gvLotes.OptionsFind.AlwaysVisible = true;
            this.gvLotes.OptionsMenu.EnableColumnMenu = false;
            this.gvLotes.OptionsSelection.MultiSelect = true;
            this.gvLotes.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvLotes.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvLotes.OptionsView.ColumnAutoWidth = false;
            this.gvLotes.OptionsView.RowAutoHeight = true;
            this.gvLotes.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Descripción";
            this.gridColumn46.FieldName = "Descripcion";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 1;
            this.gridColumn46.Width = 332;
            // 
            // gridView46
            // 
            this.gridView46.GridControl = this.gcLotes;
            this.gridView46.Name = "gridView46";
            // 
            // tnpTactoMotivoNoServicio
            // 
            this.tnpTactoMotivoNoServicio.Caption = "tabNavigationPage11";
            this.tnpTactoMotivoNoServicio.Controls.Add(this.tableLayoutPanel39);
            this.tnpTactoMotivoNoServicio.Name = "tnpTactoMotivoNoServicio";
            this.tnpTactoMotivoNoServicio.Size = new System.Drawing.Size(832, 238);
            // 
            // tableLayoutPanel39
            // 
            this.tableLayoutPanel39.ColumnCount = 1;
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel39.Controls.Add(this.labelControl13, 0, 0);
            this.tableLayoutPanel39.Controls.Add(this.tableLayoutPanel40, 0, 1);
            this.tableLayoutPanel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel39.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 2;
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel39.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel39.TabIndex = 3;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.Location = new System.Drawing.Point(0, 0);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl13.Size = new System.Drawing.Size(832, 23);
            this.labelControl13.TabIndex = 77;
            this.labelControl13.Text = "MOTIVOS NO SERVICIO";
            // 
            // tableLayoutPanel40
            // 
            this.tableLayoutPanel40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel40.ColumnCount = 3;
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel40.Controls.Add(this.tableLayoutPanel41, 1, 0);
            this.tableLayoutPanel40.Controls.Add(this.groupControl25, 0, 0);
            this.tableLayoutPanel40.Controls.Add(this.groupControl26, 2, 0);
            this.tableLayoutPanel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel40.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 1;
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel40.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel40.TabIndex = 6;
            // 
            // tableLayoutPanel41
            // 
            this.tableLayoutPanel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel41.ColumnCount = 1;
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel41.Controls.Add(this.flowLayoutPanel15, 0, 0);
            this.tableLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel41.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel41.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            this.tableLayoutPanel41.RowCount = 1;
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel41.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel41.TabIndex = 1;
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.Controls.Add(this.simpleButton41);
            this.flowLayoutPanel15.Controls.Add(this.simpleButton42);
            this.flowLayoutPanel15.Controls.Add(this.simpleButton43);
            this.flowLayoutPanel15.Controls.Add(this.simpleButton44);
            this.flowLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel15.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel15.TabIndex = 16;
            // 
            // simpleButton41
            // 
            this.simpleButton41.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton41.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton41.Appearance.Options.UseBackColor = true;
            this.simpleButton41.Appearance.Options.UseForeColor = true;
            this.simpleButton41.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton41.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.simpleButton41.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton41.Location = new System.Drawing.Point(1, 1);
            this.simpleButton41.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton41.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton41.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton41.Name = "simpleButton41";
            this.simpleButton41.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton41.Size = new System.Drawing.Size(30, 30);
            this.simpleButton41.TabIndex = 13;
            this.simpleButton41.Click += new System.EventHandler(this.sbPrioridadMotivosNS_Click);
            // 
            // simpleButton42
            // 
            this.simpleButton42.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton42.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton42.Appearance.Options.UseBackColor = true;
            this.simpleButton42.Appearance.Options.UseForeColor = true;
            this.simpleButton42.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton42.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.simpleButton42.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton42.Location = new System.Drawing.Point(1, 33);
            this.simpleButton42.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton42.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton42.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton42.Name = "simpleButton42";
            this.simpleButton42.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton42.Size = new System.Drawing.Size(30, 30);
            this.simpleButton42.TabIndex = 13;
            this.simpleButton42.Click += new System.EventHandler(this.sbAlfabeticoMotivosNS_Click);
            // 
            // simpleButton43
            // 
            this.simpleButton43.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton43.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton43.Appearance.Options.UseBackColor = true;
            this.simpleButton43.Appearance.Options.UseForeColor = true;
            this.simpleButton43.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton43.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.simpleButton43.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton43.Location = new System.Drawing.Point(1, 65);
            this.simpleButton43.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton43.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton43.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton43.Name = "simpleButton43";
            this.simpleButton43.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton43.Size = new System.Drawing.Size(30, 30);
            this.simpleButton43.TabIndex = 15;
            this.simpleButton43.Click += new System.EventHandler(this.sbUpMotivosNS_Click);
            // 
            // simpleButton44
            // 
            this.simpleButton44.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton44.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton44.Appearance.Options.UseBackColor = true;
            this.simpleButton44.Appearance.Options.UseForeColor = true;
            this.simpleButton44.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton44.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.simpleButton44.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton44.Location = new System.Drawing.Point(1, 97);
            this.simpleButton44.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton44.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton44.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton44.Name = "simpleButton44";
            this.simpleButton44.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton44.Size = new System.Drawing.Size(30, 30);
            this.simpleButton44.TabIndex = 14;
            this.simpleButton44.Click += new System.EventHandler(this.sbDownMotivosNS_Click);
            // 
            // groupControl25
            // 
            this.groupControl25.AllowHtmlText = true;
            this.groupControl25.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl25.Appearance.Options.UseBackColor = true;
            this.groupControl25.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl25.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl25.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl25.AppearanceCaption.Options.UseFont = true;
            this.groupControl25.Controls.Add(this.gcMotivoNS);
            this.groupControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl25.Location = new System.Drawing.Point(0, 0);
            this.groupControl25.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl25.Name = "groupControl25";
            this.groupControl25.Size = new System.Drawing.Size(395, 209);
            this.groupControl25.TabIndex = 9;
            this.groupControl25.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcMotivoNS
            // 
            this.gcMotivoNS.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMotivoNS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMotivoNS.Location = new System.Drawing.Point(2, 23);
            this.gcMotivoNS.MainView = this.gvMotivosNS;
            this.gcMotivoNS.Name = "gcMotivoNS";
            this.gcMotivoNS.Size = new System.Drawing.Size(391, 184);
            this.gcMotivoNS.TabIndex = 0;
            this.gcMotivoNS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMotivosNS, this.gridView48 });
            // 
            // gvMotivosNS
            // 
            this.gvMotivosNS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn48 });
            gridFormatRule2.Description = null;
            gridFormatRule2.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule2.StopIfTrue = true;
            this.gvMotivosNS.FormatRules.Add(gridFormatRule2);
            this.gvMotivosNS.GridControl = this.gcMotivoNS;
            this.gvMotivosNS.Name = "gvMotivosNS";
            this.gvMotivosNS.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMotivosNS.OptionsBehavior.Editable = false;
            this.gvMotivosNS.OptionsBehavior.ReadOnly = true;
            this.gvMotivosNS.OptionsCustomization.AllowColumnMoving = false;
            this.gvMotivosNS.OptionsFind.AlwaysVisible = true;
            this.gvMotivosNS.OptionsMenu.EnableColumnMenu = false;
            this.gvMotivosNS.OptionsSelection.MultiSelect = true;
            this.gvMotivosNS.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMotivosNS.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMotivosNS.OptionsView.ColumnAutoWidth = false;
            this.gvMotivosNS.OptionsView.RowAutoHeight = true;
            this.gvMotivosNS.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "Descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn48.OptionsFilter.AllowFilter = false;
            this.gridColumn48.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 332;
            // 
            // gridView48
            // 
            this.gridView48.GridControl = this.gcMotivoNS;
            this.gridView48.Name = "gridView48";
            // 
            // groupControl26
            // 
            this.groupControl26.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl26.AppearanceCaption.Options.UseFont = true;
            this.groupControl26.Controls.Add(this.gcMotNS);
            this.groupControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl26.Location = new System.Drawing.Point(431, 0);
            this.groupControl26.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl26.Name = "groupControl26";
            this.groupControl26.Size = new System.Drawing.Size(395, 209);
            this.groupControl26.TabIndex = 11;
            this.groupControl26.Text = "Con Prioridad...";
            // 
            // gcMotNS
            // 
            this.gcMotNS.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMotNS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMotNS.Location = new System.Drawing.Point(2, 23);
            this.gcMotNS.MainView = this.gvMotNS;
            this.gcMotNS.Name = "gcMotNS";
            this.gcMotNS.Size = new System.Drawing.Size(391, 184);
            this.gcMotNS.TabIndex = 0;
            this.gcMotNS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMotNS, this.gridView50 });
            // 
            // gvMotNS
            // 
            this.gvMotNS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn50 });
            this.gvMotNS.GridControl = this.gcMotNS;
            this.gvMotNS.Name = "gvMotNS";
            this.gvMotNS.OptionsBehavior.Editable = false;
            this.gvMotNS.OptionsBehavior.ReadOnly = true;
            this.gvMotNS.OptionsCustomization.AllowColumnMoving = false;
            this.gvMotNS.OptionsFind.AlwaysVisible = true;
            this.gvMotNS.OptionsMenu.EnableColumnMenu = false;
            this.gvMotNS.OptionsSelection.MultiSelect = true;
            this.gvMotNS.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMotNS.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMotNS.OptionsView.ColumnAutoWidth = false;
            this.gvMotNS.OptionsView.RowAutoHeight = true;
            this.gvMotNS.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Descripción";
            this.gridColumn50.FieldName = "Descripcion";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 1;
            this.gridColumn50.Width = 332;
            // 
            // gridView50
            // 
            this.gridView50.GridControl = this.gcMotNS;
            this.gridView50.Name = "gridView50";
            // 
            // statusStrip1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.statusStrip1, 2);
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Location = new System.Drawing.Point(0, 483);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(838, 25);
            this.statusStrip1.TabIndex = 82;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.Size = new System.Drawing.Size(838, 71);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 1;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Page 0";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 86);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(838, 508);
            this.tabFormContentContainer1.TabIndex = 2;
            // 
            // FrmParametrizarMovil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 599);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.parameters;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmParametrizarMovil";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Gestión de Parámetros para el Móvil";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tableLayoutPanel42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAnios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleParametros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleEstablecimientos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstablecimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpTactos.ResumeLayout(false);
            this.tlpTactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane2)).EndInit();
            this.tabPane2.ResumeLayout(false);
            this.tnpAcciones.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tlpExterior.ResumeLayout(false);
            this.tlpInterior.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDiagnosticos)).EndInit();
            this.groupControlDiagnosticos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDiag)).EndInit();
            this.groupControlDiag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tnpDiagnosticos.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
        }
    }
}
