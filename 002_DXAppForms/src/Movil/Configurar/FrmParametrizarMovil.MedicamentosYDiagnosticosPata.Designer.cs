namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            // 
            // gridColumn4
            // 
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 199;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gcDiag;
            this.gridView4.Name = "gridView4";
            // 
            // tnpMedicamentos
            // 
            this.tnpMedicamentos.Caption = "tabNavigationPage2";
            this.tnpMedicamentos.Controls.Add(this.tableLayoutPanel6);
            this.tnpMedicamentos.Name = "tnpMedicamentos";
            this.tnpMedicamentos.Size = new System.Drawing.Size(826, 232);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(826, 232);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(826, 23);
            this.labelControl2.TabIndex = 76;
            this.labelControl2.Text = "MEDICAMENTOS";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.groupControl3, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.groupControl4, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(820, 203);
            this.tableLayoutPanel7.TabIndex = 6;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.flowLayoutPanel3, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(392, 0);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(36, 203);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.sbMPrioridad);
            this.flowLayoutPanel3.Controls.Add(this.sbMAlfabeticamente);
            this.flowLayoutPanel3.Controls.Add(this.sbMUp);
            this.flowLayoutPanel3.Controls.Add(this.sbMDown);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(30, 197);
            this.flowLayoutPanel3.TabIndex = 16;
            // 
            // sbMPrioridad
            // 
            this.sbMPrioridad.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbMPrioridad.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbMPrioridad.Appearance.Options.UseBackColor = true;
            this.sbMPrioridad.Appearance.Options.UseForeColor = true;
            this.sbMPrioridad.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbMPrioridad.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.sbMPrioridad.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbMPrioridad.Location = new System.Drawing.Point(1, 1);
            this.sbMPrioridad.Margin = new System.Windows.Forms.Padding(1);
            this.sbMPrioridad.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbMPrioridad.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbMPrioridad.Name = "sbMPrioridad";
            this.sbMPrioridad.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbMPrioridad.Size = new System.Drawing.Size(30, 30);
            this.sbMPrioridad.TabIndex = 13;
            this.sbMPrioridad.Click += new System.EventHandler(this.sbMPrioridad_Click);
            // 
            // sbMAlfabeticamente
            // 
            this.sbMAlfabeticamente.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbMAlfabeticamente.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbMAlfabeticamente.Appearance.Options.UseBackColor = true;
            this.sbMAlfabeticamente.Appearance.Options.UseForeColor = true;
            this.sbMAlfabeticamente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbMAlfabeticamente.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.sbMAlfabeticamente.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbMAlfabeticamente.Location = new System.Drawing.Point(1, 33);
            this.sbMAlfabeticamente.Margin = new System.Windows.Forms.Padding(1);
            this.sbMAlfabeticamente.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbMAlfabeticamente.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbMAlfabeticamente.Name = "sbMAlfabeticamente";
            this.sbMAlfabeticamente.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbMAlfabeticamente.Size = new System.Drawing.Size(30, 30);
            this.sbMAlfabeticamente.TabIndex = 13;
            this.sbMAlfabeticamente.Click += new System.EventHandler(this.sbMAlfabeticamente_Click);
            // 
            // sbMUp
            // 
            this.sbMUp.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbMUp.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbMUp.Appearance.Options.UseBackColor = true;
            this.sbMUp.Appearance.Options.UseForeColor = true;
            this.sbMUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbMUp.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.sbMUp.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbMUp.Location = new System.Drawing.Point(1, 65);
            this.sbMUp.Margin = new System.Windows.Forms.Padding(1);
            this.sbMUp.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbMUp.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbMUp.Name = "sbMUp";
            this.sbMUp.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbMUp.Size = new System.Drawing.Size(30, 30);
            this.sbMUp.TabIndex = 15;
            this.sbMUp.Click += new System.EventHandler(this.sbMUp_Click);
            // 
            // sbMDown
            // 
            this.sbMDown.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbMDown.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbMDown.Appearance.Options.UseBackColor = true;
            this.sbMDown.Appearance.Options.UseForeColor = true;
            this.sbMDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbMDown.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.sbMDown.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbMDown.Location = new System.Drawing.Point(1, 97);
            this.sbMDown.Margin = new System.Windows.Forms.Padding(1);
            this.sbMDown.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbMDown.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbMDown.Name = "sbMDown";
            this.sbMDown.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbMDown.Size = new System.Drawing.Size(30, 30);
            this.sbMDown.TabIndex = 14;
            this.sbMDown.Click += new System.EventHandler(this.sbMDown_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.AllowHtmlText = true;
            this.groupControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl3.Appearance.Options.UseBackColor = true;
            this.groupControl3.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl3.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.gcMedicamentos);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(392, 203);
            this.groupControl3.TabIndex = 9;
            this.groupControl3.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcMedicamentos
            // 
            this.gcMedicamentos.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMedicamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentos.Location = new System.Drawing.Point(2, 23);
            this.gcMedicamentos.MainView = this.gvMedicamentos;
            this.gcMedicamentos.Name = "gcMedicamentos";
            this.gcMedicamentos.Size = new System.Drawing.Size(388, 178);
            this.gcMedicamentos.TabIndex = 0;
            this.gcMedicamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentos,
            this.gridView8});
            // 
            // gvMedicamentos
            // 
            this.gvMedicamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6});
            gridFormatRule1.Description = null;
            gridFormatRule1.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule1.StopIfTrue = true;
            this.gvMedicamentos.FormatRules.Add(gridFormatRule1);
            this.gvMedicamentos.GridControl = this.gcMedicamentos;
            this.gvMedicamentos.Name = "gvMedicamentos";
            this.gvMedicamentos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMedicamentos.OptionsBehavior.Editable = false;
            this.gvMedicamentos.OptionsBehavior.ReadOnly = true;
            this.gvMedicamentos.OptionsCustomization.AllowColumnMoving = false;
            this.gvMedicamentos.OptionsFind.AlwaysVisible = true;
            this.gvMedicamentos.OptionsMenu.EnableColumnMenu = false;
            this.gvMedicamentos.OptionsSelection.MultiSelect = true;
            this.gvMedicamentos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMedicamentos.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMedicamentos.OptionsView.ColumnAutoWidth = false;
            this.gvMedicamentos.OptionsView.RowAutoHeight = true;
            this.gvMedicamentos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Tipo";
            this.gridColumn5.FieldName = "TipoMedicamento";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 124;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Descripción";
            this.gridColumn6.FieldName = "Descripcion";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 212;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gcMedicamentos;
            this.gridView8.Name = "gridView8";
            // 
            // groupControl4
            // 
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.gcMed);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(428, 0);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(392, 203);
            this.groupControl4.TabIndex = 11;
            this.groupControl4.Text = "Con Prioridad...";
            // 
            // gcMed
            // 
            this.gcMed.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMed.Location = new System.Drawing.Point(2, 23);
            this.gcMed.MainView = this.gvMed;
            this.gcMed.Name = "gcMed";
            this.gcMed.Size = new System.Drawing.Size(388, 178);
            this.gcMed.TabIndex = 0;
            this.gcMed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMed,
            this.gridView10});
            // 
            // gvMed
            // 
            this.gvMed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8});
            this.gvMed.GridControl = this.gcMed;
            this.gvMed.Name = "gvMed";
            this.gvMed.OptionsBehavior.Editable = false;
            this.gvMed.OptionsBehavior.ReadOnly = true;
            this.gvMed.OptionsCustomization.AllowColumnMoving = false;
            this.gvMed.OptionsFind.AlwaysVisible = true;
            this.gvMed.OptionsMenu.EnableColumnMenu = false;
            this.gvMed.OptionsSelection.MultiSelect = true;
            this.gvMed.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMed.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMed.OptionsView.ColumnAutoWidth = false;
            this.gvMed.OptionsView.RowAutoHeight = true;
            this.gvMed.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tipo";
            this.gridColumn7.FieldName = "TipoMedicamento";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 131;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Descripción";
            this.gridColumn8.FieldName = "Descripcion";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 203;
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gcMed;
            this.gridView10.Name = "gridView10";
            // 
            // tnpPartesDiarios
            // 
            this.tnpPartesDiarios.Caption = "Partes Diarios";
            this.tnpPartesDiarios.Controls.Add(this.tabPane3);
            this.tnpPartesDiarios.Name = "tnpPartesDiarios";
            this.tnpPartesDiarios.Size = new System.Drawing.Size(832, 271);
            // 
            // tabPane3
            // 
            this.tabPane3.Controls.Add(this.tnpTactoDPata);
            this.tabPane3.Controls.Add(this.tnpTactoDUbre);
            this.tabPane3.Controls.Add(this.tnpTactoDClinica);
            this.tabPane3.Controls.Add(this.tnpTactoTPata);
            this.tabPane3.Controls.Add(this.tnpTactoTUbre);
            this.tabPane3.Controls.Add(this.tnpTactoTClinica);
            this.tabPane3.Controls.Add(this.tnpTactoMotivoDescarte);
            this.tabPane3.Controls.Add(this.tnpTactoToros);
            this.tabPane3.Controls.Add(this.tnpTactoResponsables);
            this.tabPane3.Controls.Add(this.tnpTactoLotes);
            this.tabPane3.Controls.Add(this.tnpTactoMotivoNoServicio);
            this.tabPane3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane3.Location = new System.Drawing.Point(0, 0);
            this.tabPane3.Name = "tabPane3";
            this.tabPane3.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.tabPane3.PageProperties.AppearanceCaption.Options.UseFont = true;
            this.tabPane3.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Image;
            this.tabPane3.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpTactoDPata,
            this.tnpTactoDUbre,
            this.tnpTactoDClinica,
            this.tnpTactoTPata,
            this.tnpTactoTUbre,
            this.tnpTactoTClinica,
            this.tnpTactoMotivoDescarte,
            this.tnpTactoToros,
            this.tnpTactoResponsables,
            this.tnpTactoLotes,
            this.tnpTactoMotivoNoServicio});
            this.tabPane3.RegularSize = new System.Drawing.Size(832, 271);
            this.tabPane3.SelectedPage = this.tnpTactoDPata;
            this.tabPane3.Size = new System.Drawing.Size(832, 271);
            this.tabPane3.TabIndex = 3;
            this.tabPane3.Text = "tabPane3";
            // 
            // tnpTactoDPata
            // 
            this.tnpTactoDPata.Caption = "tabNavigationPage2";
            this.tnpTactoDPata.Controls.Add(this.tableLayoutPanel9);
            this.tnpTactoDPata.Name = "tnpTactoDPata";
            this.tnpTactoDPata.Size = new System.Drawing.Size(832, 238);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel9.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(832, 23);
            this.labelControl3.TabIndex = 75;
            this.labelControl3.Text = "DIAGNOSTICOS PATA";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel11, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.groupControl5, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.groupControl6, 2, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel10.TabIndex = 6;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.flowLayoutPanel5, 0, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel11.TabIndex = 1;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.sbPrioridadTDP);
            this.flowLayoutPanel5.Controls.Add(this.sbAlfabeticoTDP);
            this.flowLayoutPanel5.Controls.Add(this.sbAUpTDP);
            this.flowLayoutPanel5.Controls.Add(this.sbDownTDP);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel5.TabIndex = 16;
            // 
            // sbPrioridadTDP
            // 
            this.sbPrioridadTDP.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbPrioridadTDP.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbPrioridadTDP.Appearance.Options.UseBackColor = true;
            this.sbPrioridadTDP.Appearance.Options.UseForeColor = true;
            this.sbPrioridadTDP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbPrioridadTDP.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.sbPrioridadTDP.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbPrioridadTDP.Location = new System.Drawing.Point(1, 1);
            this.sbPrioridadTDP.Margin = new System.Windows.Forms.Padding(1);
            this.sbPrioridadTDP.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDP.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDP.Name = "sbPrioridadTDP";
            this.sbPrioridadTDP.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbPrioridadTDP.Size = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDP.TabIndex = 13;
            this.sbPrioridadTDP.Click += new System.EventHandler(this.sbPrioridadTDP_Click);
            // 
            // sbAlfabeticoTDP
            // 
            this.sbAlfabeticoTDP.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbAlfabeticoTDP.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbAlfabeticoTDP.Appearance.Options.UseBackColor = true;
            this.sbAlfabeticoTDP.Appearance.Options.UseForeColor = true;
            this.sbAlfabeticoTDP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAlfabeticoTDP.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.sbAlfabeticoTDP.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAlfabeticoTDP.Location = new System.Drawing.Point(1, 33);
            this.sbAlfabeticoTDP.Margin = new System.Windows.Forms.Padding(1);
            this.sbAlfabeticoTDP.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDP.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDP.Name = "sbAlfabeticoTDP";
            this.sbAlfabeticoTDP.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAlfabeticoTDP.Size = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDP.TabIndex = 13;
            this.sbAlfabeticoTDP.Click += new System.EventHandler(this.sbAlfabeticoTDP_Click);
            // 
            // sbAUpTDP
            // 
            this.sbAUpTDP.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbAUpTDP.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbAUpTDP.Appearance.Options.UseBackColor = true;
            this.sbAUpTDP.Appearance.Options.UseForeColor = true;
            this.sbAUpTDP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAUpTDP.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.sbAUpTDP.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAUpTDP.Location = new System.Drawing.Point(1, 65);
            this.sbAUpTDP.Margin = new System.Windows.Forms.Padding(1);
            this.sbAUpTDP.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbAUpTDP.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbAUpTDP.Name = "sbAUpTDP";
            this.sbAUpTDP.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAUpTDP.Size = new System.Drawing.Size(30, 30);
            this.sbAUpTDP.TabIndex = 15;
            this.sbAUpTDP.Click += new System.EventHandler(this.sbUpTDP_Click);
            // 
            // sbDownTDP
            // 
            this.sbDownTDP.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbDownTDP.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbDownTDP.Appearance.Options.UseBackColor = true;
            this.sbDownTDP.Appearance.Options.UseForeColor = true;
            this.sbDownTDP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbDownTDP.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.sbDownTDP.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbDownTDP.Location = new System.Drawing.Point(1, 97);
            this.sbDownTDP.Margin = new System.Windows.Forms.Padding(1);
            this.sbDownTDP.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbDownTDP.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbDownTDP.Name = "sbDownTDP";
            this.sbDownTDP.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbDownTDP.Size = new System.Drawing.Size(30, 30);
            this.sbDownTDP.TabIndex = 14;
            this.sbDownTDP.Click += new System.EventHandler(this.sbDownTDP_Click);
            // 
            // groupControl5
            // 
            this.groupControl5.AllowHtmlText = true;
            this.groupControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl5.Appearance.Options.UseBackColor = true;
            this.groupControl5.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl5.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.Controls.Add(this.gcDiagnosticosTPata);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(0, 0);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(395, 209);
            this.groupControl5.TabIndex = 9;
            this.groupControl5.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcDiagnosticosTPata
            // 
            this.gcDiagnosticosTPata.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcDiagnosticosTPata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagnosticosTPata.Location = new System.Drawing.Point(2, 23);
            this.gcDiagnosticosTPata.MainView = this.gvDiagnosticosTPata;
            this.gcDiagnosticosTPata.Name = "gcDiagnosticosTPata";
            this.gcDiagnosticosTPata.Size = new System.Drawing.Size(391, 184);
            this.gcDiagnosticosTPata.TabIndex = 1;
            this.gcDiagnosticosTPata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticosTPata,
            this.gridView6});
            // 
            // gvDiagnosticosTPata
            // 
            this.gvDiagnosticosTPata.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn14});
            gridFormatRule2.Description = null;
            gridFormatRule2.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule2.StopIfTrue = true;
            this.gvDiagnosticosTPata.FormatRules.Add(gridFormatRule2);
            this.gvDiagnosticosTPata.GridControl = this.gcDiagnosticosTPata;
            this.gvDiagnosticosTPata.Name = "gvDiagnosticosTPata";
            this.gvDiagnosticosTPata.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvDiagnosticosTPata.OptionsBehavior.Editable = false;
            this.gvDiagnosticosTPata.OptionsBehavior.ReadOnly = true;
            this.gvDiagnosticosTPata.OptionsCustomization.AllowColumnMoving = false;
            this.gvDiagnosticosTPata.OptionsFind.AlwaysVisible = true;
            this.gvDiagnosticosTPata.OptionsMenu.EnableColumnMenu = false;
            this.gvDiagnosticosTPata.OptionsSelection.MultiSelect = true;
            this.gvDiagnosticosTPata.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDiagnosticosTPata.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDiagnosticosTPata.OptionsView.ColumnAutoWidth = false;
            this.gvDiagnosticosTPata.OptionsView.RowAutoHeight = true;
            this.gvDiagnosticosTPata.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Tipo";
            this.gridColumn9.FieldName = "TipoDiagnostico";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 129;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Descripción";
            this.gridColumn14.FieldName = "Descripcion";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 195;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gcDiagnosticosTPata;
            this.gridView6.Name = "gridView6";
            // 
            // groupControl6
            // 
            this.groupControl6.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl6.AppearanceCaption.Options.UseFont = true;
            this.groupControl6.Controls.Add(this.gcDiagTPata);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Location = new System.Drawing.Point(431, 0);
            this.groupControl6.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(395, 209);
            this.groupControl6.TabIndex = 11;
            this.groupControl6.Text = "Con Prioridad...";
            // 
            // gcDiagTPata
            // 
            this.gcDiagTPata.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcDiagTPata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiagTPata.Location = new System.Drawing.Point(2, 23);
            this.gcDiagTPata.MainView = this.gvDiagTPata;
            this.gcDiagTPata.Name = "gcDiagTPata";
            this.gcDiagTPata.Size = new System.Drawing.Size(391, 184);
            this.gcDiagTPata.TabIndex = 1;
            this.gcDiagTPata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagTPata,
            this.gridView7});
            // 
            // gvDiagTPata
            // 
            this.gvDiagTPata.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn51});
            this.gvDiagTPata.GridControl = this.gcDiagTPata;
            this.gvDiagTPata.Name = "gvDiagTPata";
            this.gvDiagTPata.OptionsBehavior.Editable = false;
            this.gvDiagTPata.OptionsBehavior.ReadOnly = true;
            this.gvDiagTPata.OptionsCustomization.AllowColumnMoving = false;
            this.gvDiagTPata.OptionsFind.AlwaysVisible = true;
            this.gvDiagTPata.OptionsMenu.EnableColumnMenu = false;
            this.gvDiagTPata.OptionsSelection.MultiSelect = true;
            this.gvDiagTPata.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDiagTPata.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDiagTPata.OptionsView.ColumnAutoWidth = false;
            this.gvDiagTPata.OptionsView.RowAutoHeight = true;
            this.gvDiagTPata.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Tipo";
            this.gridColumn10.FieldName = "TipoDiagnostico";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 131;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Descripción";
            this.gridColumn51.FieldName = "Descripcion";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 1;
            this.gridColumn51.Width = 199;
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.gcDiagTPata;
            this.gridView7.Name = "gridView7";
            // 
            // tnpTactoDUbre
            // 
            this.tnpTactoDUbre.Caption = "tabNavigationPage1";
            this.tnpTactoDUbre.Controls.Add(this.tableLayoutPanel12);
            this.tnpTactoDUbre.Name = "tnpTactoDUbre";
            this.tnpTactoDUbre.Size = new System.Drawing.Size(832, 238);
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.labelControl4, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 0, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel12.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(832, 23);
            this.labelControl4.TabIndex = 76;
            this.labelControl4.Text = "DIAGNOSTICOS UBRE";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.Controls.Add(this.tableLayoutPanel14, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.groupControl7, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.groupControl8, 2, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel13.TabIndex = 6;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.flowLayoutPanel6, 0, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel14.TabIndex = 1;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.sbPrioridadTDU);
            this.flowLayoutPanel6.Controls.Add(this.sbAlfabeticoTDU);
            this.flowLayoutPanel6.Controls.Add(this.sbUpTDU);
            this.flowLayoutPanel6.Controls.Add(this.sbDownTDU);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel6.TabIndex = 16;
            // 
            // sbPrioridadTDU
            // 
            this.sbPrioridadTDU.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbPrioridadTDU.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbPrioridadTDU.Appearance.Options.UseBackColor = true;
            this.sbPrioridadTDU.Appearance.Options.UseForeColor = true;
            this.sbPrioridadTDU.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbPrioridadTDU.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.sbPrioridadTDU.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbPrioridadTDU.Location = new System.Drawing.Point(1, 1);
            this.sbPrioridadTDU.Margin = new System.Windows.Forms.Padding(1);
            this.sbPrioridadTDU.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDU.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDU.Name = "sbPrioridadTDU";
            this.sbPrioridadTDU.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbPrioridadTDU.Size = new System.Drawing.Size(30, 30);
            this.sbPrioridadTDU.TabIndex = 13;
            this.sbPrioridadTDU.Click += new System.EventHandler(this.sbPrioridadTDU_Click);
            // 
            // sbAlfabeticoTDU
            // 
            this.sbAlfabeticoTDU.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbAlfabeticoTDU.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbAlfabeticoTDU.Appearance.Options.UseBackColor = true;
            this.sbAlfabeticoTDU.Appearance.Options.UseForeColor = true;
            this.sbAlfabeticoTDU.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAlfabeticoTDU.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.sbAlfabeticoTDU.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAlfabeticoTDU.Location = new System.Drawing.Point(1, 33);
            this.sbAlfabeticoTDU.Margin = new System.Windows.Forms.Padding(1);
            this.sbAlfabeticoTDU.MaximumSize = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDU.MinimumSize = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDU.Name = "sbAlfabeticoTDU";
            this.sbAlfabeticoTDU.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAlfabeticoTDU.Size = new System.Drawing.Size(30, 30);
            this.sbAlfabeticoTDU.TabIndex = 13;
            this.sbAlfabeticoTDU.Click += new System.EventHandler(this.sbAlfabeticoTDU_Click);
            // 
            // sbUpTDU
            // 
            this.sbUpTDU.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.sbUpTDU.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbUpTDU.Appearance.Options.UseBackColor = true;
            this.sbUpTDU.Appearance.Options.UseForeColor = true;
            this.sbUpTDU.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbUpTDU.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.sbUpTDU.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbUpTDU.Location = new System.Drawing.Point(1, 65);
            this.sbUpTDU.Margin = new System.Windows.Forms.Padding(1);
            this.sbUpTDU.MaximumSize = new System.Drawing.Size(30, 30);
        }
    }
}
