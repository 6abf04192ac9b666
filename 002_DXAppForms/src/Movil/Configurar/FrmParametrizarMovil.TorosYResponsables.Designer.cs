using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.Movil.Configurar
{
    partial class FrmParametrizarMovil
    {
        private void InitializeComponentPart6()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();

            // gcMotivosDescarte
            // 
            this.gcMotivosDescarte.MainView = this.gvMotivosDescarte;
            this.gcMotivosDescarte.Name = "gcMotivosDescarte";
            this.gcMotivosDescarte.Size = new System.Drawing.Size(391, 184);
            this.gcMotivosDescarte.TabIndex = 0;
            this.gcMotivosDescarte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMotivosDescarte,
            this.gridView32});
            // 
            // gvMotivosDescarte
            // 
            this.gvMotivosDescarte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn32});
            gridFormatRule1.Description = null;
            gridFormatRule1.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule1.StopIfTrue = true;
            this.gvMotivosDescarte.FormatRules.Add(gridFormatRule1);
            this.gvMotivosDescarte.GridControl = this.gcMotivosDescarte;
            this.gvMotivosDescarte.Name = "gvMotivosDescarte";
            this.gvMotivosDescarte.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMotivosDescarte.OptionsBehavior.Editable = false;
            this.gvMotivosDescarte.OptionsBehavior.ReadOnly = true;
            this.gvMotivosDescarte.OptionsCustomization.AllowColumnMoving = false;
            this.gvMotivosDescarte.OptionsFind.AlwaysVisible = true;
            this.gvMotivosDescarte.OptionsMenu.EnableColumnMenu = false;
            this.gvMotivosDescarte.OptionsSelection.MultiSelect = true;
            this.gvMotivosDescarte.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMotivosDescarte.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMotivosDescarte.OptionsView.ColumnAutoWidth = false;
            this.gvMotivosDescarte.OptionsView.RowAutoHeight = true;
            this.gvMotivosDescarte.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Descripción";
            this.gridColumn32.FieldName = "Descripcion";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn32.OptionsFilter.AllowFilter = false;
            this.gridColumn32.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 1;
            this.gridColumn32.Width = 332;
            // 
            // gridView32
            // 
            this.gridView32.GridControl = this.gcMotivosDescarte;
            this.gridView32.Name = "gridView32";
            // 
            // groupControl18
            // 
            this.groupControl18.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl18.AppearanceCaption.Options.UseFont = true;
            this.groupControl18.Controls.Add(this.gcMotDescarte);
            this.groupControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl18.Location = new System.Drawing.Point(431, 0);
            this.groupControl18.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl18.Name = "groupControl18";
            this.groupControl18.Size = new System.Drawing.Size(395, 209);
            this.groupControl18.TabIndex = 11;
            this.groupControl18.Text = "Con Prioridad...";
            // 
            // gcMotDescarte
            // 
            this.gcMotDescarte.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMotDescarte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMotDescarte.Location = new System.Drawing.Point(2, 23);
            this.gcMotDescarte.MainView = this.gvMotDescarte;
            this.gcMotDescarte.Name = "gcMotDescarte";
            this.gcMotDescarte.Size = new System.Drawing.Size(391, 184);
            this.gcMotDescarte.TabIndex = 0;
            this.gcMotDescarte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMotDescarte,
            this.gridView34});
            // 
            // gvMotDescarte
            // 
            this.gvMotDescarte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn34});
            this.gvMotDescarte.GridControl = this.gcMotDescarte;
            this.gvMotDescarte.Name = "gvMotDescarte";
            this.gvMotDescarte.OptionsBehavior.Editable = false;
            this.gvMotDescarte.OptionsBehavior.ReadOnly = true;
            this.gvMotDescarte.OptionsCustomization.AllowColumnMoving = false;
            this.gvMotDescarte.OptionsFind.AlwaysVisible = true;
            this.gvMotDescarte.OptionsMenu.EnableColumnMenu = false;
            this.gvMotDescarte.OptionsSelection.MultiSelect = true;
            this.gvMotDescarte.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMotDescarte.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMotDescarte.OptionsView.ColumnAutoWidth = false;
            this.gvMotDescarte.OptionsView.RowAutoHeight = true;
            this.gvMotDescarte.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Descripción";
            this.gridColumn34.FieldName = "Descripcion";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 1;
            this.gridColumn34.Width = 332;
            // 
            // gridView34
            // 
            this.gridView34.GridControl = this.gcMotDescarte;
            this.gridView34.Name = "gridView34";
            // 
            // tnpTactoToros
            // 
            this.tnpTactoToros.Caption = "tabNavigationPage8";
            this.tnpTactoToros.Controls.Add(this.tableLayoutPanel30);
            this.tnpTactoToros.Name = "tnpTactoToros";
            this.tnpTactoToros.Size = new System.Drawing.Size(832, 238);
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 1;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Controls.Add(this.labelControl10, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.tableLayoutPanel31, 0, 1);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 2;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel30.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(0, 0);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(832, 23);
            this.labelControl10.TabIndex = 77;
            this.labelControl10.Text = "TOROS";
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel31.ColumnCount = 3;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel31.Controls.Add(this.tableLayoutPanel32, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.groupControl20, 2, 0);
            this.tableLayoutPanel31.Controls.Add(this.tlpToros, 0, 0);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 1;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel31.TabIndex = 6;
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel32.ColumnCount = 1;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Controls.Add(this.flowLayoutPanel12, 0, 0);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 1;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel32.TabIndex = 1;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.simpleButton29);
            this.flowLayoutPanel12.Controls.Add(this.simpleButton30);
            this.flowLayoutPanel12.Controls.Add(this.simpleButton31);
            this.flowLayoutPanel12.Controls.Add(this.simpleButton32);
            this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel12.TabIndex = 16;
            // 
            // simpleButton29
            // 
            this.simpleButton29.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton29.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton29.Appearance.Options.UseBackColor = true;
            this.simpleButton29.Appearance.Options.UseForeColor = true;
            this.simpleButton29.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton29.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.simpleButton29.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton29.Location = new System.Drawing.Point(1, 1);
            this.simpleButton29.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton29.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton29.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton29.Size = new System.Drawing.Size(30, 30);
            this.simpleButton29.TabIndex = 13;
            this.simpleButton29.Click += new System.EventHandler(this.sbPrioridadToros_Click);
            // 
            // simpleButton30
            // 
            this.simpleButton30.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton30.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton30.Appearance.Options.UseBackColor = true;
            this.simpleButton30.Appearance.Options.UseForeColor = true;
            this.simpleButton30.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton30.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.simpleButton30.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton30.Location = new System.Drawing.Point(1, 33);
            this.simpleButton30.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton30.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton30.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton30.Name = "simpleButton30";
            this.simpleButton30.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton30.Size = new System.Drawing.Size(30, 30);
            this.simpleButton30.TabIndex = 13;
            this.simpleButton30.Click += new System.EventHandler(this.sbAlfabeticoToros_Click);
            // 
            // simpleButton31
            // 
            this.simpleButton31.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton31.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton31.Appearance.Options.UseBackColor = true;
            this.simpleButton31.Appearance.Options.UseForeColor = true;
            this.simpleButton31.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton31.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.simpleButton31.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton31.Location = new System.Drawing.Point(1, 65);
            this.simpleButton31.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton31.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton31.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton31.Size = new System.Drawing.Size(30, 30);
            this.simpleButton31.TabIndex = 15;
            this.simpleButton31.Click += new System.EventHandler(this.sbUpToros_Click);
            // 
            // simpleButton32
            // 
            this.simpleButton32.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton32.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton32.Appearance.Options.UseBackColor = true;
            this.simpleButton32.Appearance.Options.UseForeColor = true;
            this.simpleButton32.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton32.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.simpleButton32.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton32.Location = new System.Drawing.Point(1, 97);
            this.simpleButton32.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton32.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton32.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton32.Name = "simpleButton32";
            this.simpleButton32.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton32.Size = new System.Drawing.Size(30, 30);
            this.simpleButton32.TabIndex = 14;
            this.simpleButton32.Click += new System.EventHandler(this.sbDownToros_Click);
            // 
            // groupControl20
            // 
            this.groupControl20.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl20.AppearanceCaption.Options.UseFont = true;
            this.groupControl20.Controls.Add(this.gcToros);
            this.groupControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl20.Location = new System.Drawing.Point(431, 0);
            this.groupControl20.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl20.Name = "groupControl20";
            this.groupControl20.Size = new System.Drawing.Size(395, 209);
            this.groupControl20.TabIndex = 11;
            this.groupControl20.Text = "Con Prioridad...";
            // 
            // gcToros
            // 
            this.gcToros.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcToros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcToros.Location = new System.Drawing.Point(2, 23);
            this.gcToros.MainView = this.gvToros;
            this.gcToros.Name = "gcToros";
            this.gcToros.Size = new System.Drawing.Size(391, 184);
            this.gcToros.TabIndex = 0;
            this.gcToros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvToros,
            this.gridView38});
            // 
            // gvToros
            // 
            this.gvToros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn38});
            this.gvToros.GridControl = this.gcToros;
            this.gvToros.Name = "gvToros";
            this.gvToros.OptionsBehavior.Editable = false;
            this.gvToros.OptionsBehavior.ReadOnly = true;
            this.gvToros.OptionsCustomization.AllowColumnMoving = false;
            this.gvToros.OptionsFind.AlwaysVisible = true;
            this.gvToros.OptionsMenu.EnableColumnMenu = false;
            this.gvToros.OptionsSelection.MultiSelect = true;
            this.gvToros.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvToros.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvToros.OptionsView.ColumnAutoWidth = false;
            this.gvToros.OptionsView.RowAutoHeight = true;
            this.gvToros.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Identificación";
            this.gridColumn38.FieldName = "RP";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 1;
            this.gridColumn38.Width = 339;
            // 
            // gridView38
            // 
            this.gridView38.GridControl = this.gcToros;
            this.gridView38.Name = "gridView38";
            // 
            // tlpToros
            // 
            this.tlpToros.ColumnCount = 1;
            this.tlpToros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpToros.Controls.Add(this.sbAplicarTorosAEstablecimientos, 0, 1);
            this.tlpToros.Controls.Add(this.groupControl19, 0, 0);
            this.tlpToros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpToros.Location = new System.Drawing.Point(3, 3);
            this.tlpToros.Name = "tlpToros";
            this.tlpToros.RowCount = 2;
            this.tlpToros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpToros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpToros.Size = new System.Drawing.Size(389, 203);
            this.tlpToros.TabIndex = 12;
            // 
            // sbAplicarTorosAEstablecimientos
            // 
            this.sbAplicarTorosAEstablecimientos.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAplicarTorosAEstablecimientos.Appearance.Options.UseBackColor = true;
            this.sbAplicarTorosAEstablecimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbAplicarTorosAEstablecimientos.Enabled = false;
            this.sbAplicarTorosAEstablecimientos.Location = new System.Drawing.Point(3, 206);
            this.sbAplicarTorosAEstablecimientos.Name = "sbAplicarTorosAEstablecimientos";
            this.sbAplicarTorosAEstablecimientos.Size = new System.Drawing.Size(383, 1);
            this.sbAplicarTorosAEstablecimientos.TabIndex = 11;
            this.sbAplicarTorosAEstablecimientos.Text = "Aplicar a Todos los Establecimientos";
            this.sbAplicarTorosAEstablecimientos.Click += new System.EventHandler(this.sbAplicarTorosAEstablecimientos_Click);
            // 
            // groupControl19
            // 
            this.groupControl19.AllowHtmlText = true;
            this.groupControl19.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl19.Appearance.Options.UseBackColor = true;
            this.groupControl19.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl19.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl19.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl19.AppearanceCaption.Options.UseFont = true;
            this.groupControl19.Controls.Add(this.gcTactoToros);
            this.groupControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl19.Location = new System.Drawing.Point(0, 0);
            this.groupControl19.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl19.Name = "groupControl19";
            this.groupControl19.Size = new System.Drawing.Size(389, 203);
            this.groupControl19.TabIndex = 10;
            this.groupControl19.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcTactoToros
            // 
            this.gcTactoToros.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcTactoToros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTactoToros.Location = new System.Drawing.Point(2, 23);
            this.gcTactoToros.MainView = this.gvTactoToros;
            this.gcTactoToros.Name = "gcTactoToros";
            this.gcTactoToros.Size = new System.Drawing.Size(385, 178);
            this.gcTactoToros.TabIndex = 0;
            this.gcTactoToros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTactoToros,
            this.gridView36});
            // 
            // gvTactoToros
            // 
            this.gvTactoToros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn36});
            gridFormatRule2.Description = null;
            gridFormatRule2.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule2.StopIfTrue = true;
            this.gvTactoToros.FormatRules.Add(gridFormatRule2);
            this.gvTactoToros.GridControl = this.gcTactoToros;
            this.gvTactoToros.Name = "gvTactoToros";
            this.gvTactoToros.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvTactoToros.OptionsBehavior.Editable = false;
            this.gvTactoToros.OptionsBehavior.ReadOnly = true;
            this.gvTactoToros.OptionsCustomization.AllowColumnMoving = false;
            this.gvTactoToros.OptionsFind.AlwaysVisible = true;
            this.gvTactoToros.OptionsMenu.EnableColumnMenu = false;
            this.gvTactoToros.OptionsSelection.MultiSelect = true;
            this.gvTactoToros.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvTactoToros.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvTactoToros.OptionsView.ColumnAutoWidth = false;
            this.gvTactoToros.OptionsView.RowAutoHeight = true;
            this.gvTactoToros.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Identificación";
            this.gridColumn36.FieldName = "RP";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn36.OptionsFilter.AllowFilter = false;
            this.gridColumn36.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            this.gridColumn36.Width = 342;
            // 
            // gridView36
            // 
            this.gridView36.GridControl = this.gcTactoToros;
            this.gridView36.Name = "gridView36";
            // 
            // tnpTactoResponsables
            // 
            this.tnpTactoResponsables.Caption = "tabNavigationPage9";
            this.tnpTactoResponsables.Controls.Add(this.tableLayoutPanel33);
            this.tnpTactoResponsables.Name = "tnpTactoResponsables";
            this.tnpTactoResponsables.Size = new System.Drawing.Size(832, 238);
            // 
            // tableLayoutPanel33
            // 
            this.tableLayoutPanel33.ColumnCount = 1;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel33.Controls.Add(this.labelControl11, 0, 0);
            this.tableLayoutPanel33.Controls.Add(this.tableLayoutPanel34, 0, 1);
            this.tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel33.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            this.tableLayoutPanel33.RowCount = 2;
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel33.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel33.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(0, 0);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl11.Size = new System.Drawing.Size(832, 23);
            this.labelControl11.TabIndex = 77;
            this.labelControl11.Text = "RESPONSABLES";
            // 
            // tableLayoutPanel34
            // 
            this.tableLayoutPanel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel34.ColumnCount = 3;
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel34.Controls.Add(this.tableLayoutPanel35, 1, 0);
            this.tableLayoutPanel34.Controls.Add(this.groupControl21, 0, 0);
            this.tableLayoutPanel34.Controls.Add(this.groupControl22, 2, 0);
            this.tableLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel34.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            this.tableLayoutPanel34.RowCount = 1;
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel34.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel34.TabIndex = 6;
            // 
            // tableLayoutPanel35
            // 
            this.tableLayoutPanel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel35.ColumnCount = 1;
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel35.Controls.Add(this.flowLayoutPanel13, 0, 0);
            this.tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel35.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel35.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel35.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel35.TabIndex = 1;
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.simpleButton33);
            this.flowLayoutPanel13.Controls.Add(this.simpleButton34);
            this.flowLayoutPanel13.Controls.Add(this.simpleButton35);
            this.flowLayoutPanel13.Controls.Add(this.simpleButton36);
            this.flowLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel13.TabIndex = 16;
            // 
            // simpleButton33
            // 
            this.simpleButton33.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton33.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton33.Appearance.Options.UseBackColor = true;
            this.simpleButton33.Appearance.Options.UseForeColor = true;
            this.simpleButton33.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton33.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.simpleButton33.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton33.Location = new System.Drawing.Point(1, 1);
            this.simpleButton33.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton33.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton33.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton33.Size = new System.Drawing.Size(30, 30);
            this.simpleButton33.TabIndex = 13;
            this.simpleButton33.Click += new System.EventHandler(this.sbPrioridadResponsables_Click);
            // 
            // simpleButton34
            // 
            this.simpleButton34.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton34.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton34.Appearance.Options.UseBackColor = true;
            this.simpleButton34.Appearance.Options.UseForeColor = true;
            this.simpleButton34.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton34.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.simpleButton34.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton34.Location = new System.Drawing.Point(1, 33);
            this.simpleButton34.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton34.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton34.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton34.Size = new System.Drawing.Size(30, 30);
            this.simpleButton34.TabIndex = 13;
            this.simpleButton34.Click += new System.EventHandler(this.sbAlfabeticoResponsables_Click);
            // 
            // simpleButton35
            // 
            this.simpleButton35.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton35.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton35.Appearance.Options.UseBackColor = true;
            this.simpleButton35.Appearance.Options.UseForeColor = true;
            this.simpleButton35.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton35.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.simpleButton35.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton35.Location = new System.Drawing.Point(1, 65);
            this.simpleButton35.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton35.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton35.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton35.Name = "simpleButton35";
            this.simpleButton35.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton35.Size = new System.Drawing.Size(30, 30);
            this.simpleButton35.TabIndex = 15;
            this.simpleButton35.Click += new System.EventHandler(this.sbUpResponsables_Click);
            // 
            // simpleButton36
            // 
            this.simpleButton36.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton36.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton36.Appearance.Options.UseBackColor = true;
            this.simpleButton36.Appearance.Options.UseForeColor = true;
            this.simpleButton36.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton36.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.simpleButton36.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton36.Location = new System.Drawing.Point(1, 97);
            this.simpleButton36.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton36.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton36.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton36.Name = "simpleButton36";
            this.simpleButton36.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton36.Size = new System.Drawing.Size(30, 30);
            this.simpleButton36.TabIndex = 14;
            this.simpleButton36.Click += new System.EventHandler(this.sbDownResponsables_Click);
            // 
            // groupControl21
            // 
            this.groupControl21.AllowHtmlText = true;
            this.groupControl21.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl21.Appearance.Options.UseBackColor = true;
            this.groupControl21.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl21.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl21.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl21.AppearanceCaption.Options.UseFont = true;
            this.groupControl21.Controls.Add(this.gcTactoResponsables);
            this.groupControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl21.Location = new System.Drawing.Point(0, 0);
            this.groupControl21.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl21.Name = "groupControl21";
            this.groupControl21.Size = new System.Drawing.Size(395, 209);
            this.groupControl21.TabIndex = 9;
            this.groupControl21.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcTactoResponsables
            // 
            this.gcTactoResponsables.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcTactoResponsables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTactoResponsables.Location = new System.Drawing.Point(2, 23);
            this.gcTactoResponsables.MainView = this.gvTactoResponsables;
            this.gcTactoResponsables.Name = "gcTactoResponsables";
            this.gcTactoResponsables.Size = new System.Drawing.Size(391, 184);
            this.gcTactoResponsables.TabIndex = 0;
            this.gcTactoResponsables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTactoResponsables,
            this.gridView40});
            // 
            // gvTactoResponsables
            // 
            this.gvTactoResponsables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn39,
            this.gridColumn40});
            gridFormatRule3.Description = null;
            gridFormatRule3.Name = "PintarFilaDeColumnasNoVisibles";
            gridFormatRule3.Rule = formatConditionRuleValue3;
            gridFormatRule3.StopIfTrue = true;
            this.gvTactoResponsables.FormatRules.Add(gridFormatRule3);
            this.gvTactoResponsables.GridControl = this.gcTactoResponsables;
            this.gvTactoResponsables.Name = "gvTactoResponsables";
            this.gvTactoResponsables.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvTactoResponsables.OptionsBehavior.Editable = false;
            this.gvTactoResponsables.OptionsBehavior.ReadOnly = true;
            this.gvTactoResponsables.OptionsCustomization.AllowColumnMoving = false;
            this.gvTactoResponsables.OptionsFind.AlwaysVisible = true;
            this.gvTactoResponsables.OptionsMenu.EnableColumnMenu = false;
            this.gvTactoResponsables.OptionsSelection.MultiSelect = true;
            this.gvTactoResponsables.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvTactoResponsables.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvTactoResponsables.OptionsView.ColumnAutoWidth = false;
            this.gvTactoResponsables.OptionsView.RowAutoHeight = true;
            this.gvTactoResponsables.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Tipo";
            this.gridColumn39.FieldName = "ResponsableId";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Width = 124;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Nombre";
            this.gridColumn40.FieldName = "Nombre";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn40.OptionsFilter.AllowFilter = false;
            this.gridColumn40.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 1;
            this.gridColumn40.Width = 334;
            // 
            // gridView40
            // 
            this.gridView40.GridControl = this.gcTactoResponsables;
            this.gridView40.Name = "gridView40";
            // 
            // groupControl22
            // 
            this.groupControl22.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl22.AppearanceCaption.Options.UseFont = true;
            this.groupControl22.Controls.Add(this.gcResponsables);
            this.groupControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl22.Location = new System.Drawing.Point(431, 0);
            this.groupControl22.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl22.Name = "groupControl22";
            this.groupControl22.Size = new System.Drawing.Size(395, 209);
            this.groupControl22.TabIndex = 11;
            this.groupControl22.Text = "Con Prioridad...";
            // 
            // gcResponsables
            // 
            this.gcResponsables.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcResponsables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResponsables.Location = new System.Drawing.Point(2, 23);
            this.gcResponsables.MainView = this.gvResponsables;
            this.gcResponsables.Name = "gcResponsables";
            this.gcResponsables.Size = new System.Drawing.Size(391, 184);
            this.gcResponsables.TabIndex = 0;
            this.gcResponsables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResponsables,
            this.gridView42});
            // 
            // gvResponsables
            // 
            this.gvResponsables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn41,
            this.gridColumn42});
            this.gvResponsables.GridControl = this.gcResponsables;
            this.gvResponsables.Name = "gvResponsables";
            this.gvResponsables.OptionsBehavior.Editable = false;
            this.gvResponsables.OptionsBehavior.ReadOnly = true;
            this.gvResponsables.OptionsCustomization.AllowColumnMoving = false;
            this.gvResponsables.OptionsFind.AlwaysVisible = true;
            this.gvResponsables.OptionsMenu.EnableColumnMenu = false;
            this.gvResponsables.OptionsSelection.MultiSelect = true;
            this.gvResponsables.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvResponsables.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvResponsables.OptionsView.ColumnAutoWidth = false;
            this.gvResponsables.OptionsView.RowAutoHeight = true;
            this.gvResponsables.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Tipo";
            this.gridColumn41.FieldName = "ResponsableId";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Width = 131;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Descripción";
            this.gridColumn42.FieldName = "Nombre";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 1;
            this.gridColumn42.Width = 339;
            // 
            // gridView42
            // 
            this.gridView42.GridControl = this.gcResponsables;
            this.gridView42.Name = "gridView42";
            // 
            // tnpTactoLotes
            // 
            this.tnpTactoLotes.Caption = "tabNavigationPage10";
            this.tnpTactoLotes.Controls.Add(this.tableLayoutPanel36);
            this.tnpTactoLotes.Name = "tnpTactoLotes";
            this.tnpTactoLotes.Size = new System.Drawing.Size(832, 238);
            // 
            // tableLayoutPanel36
            // 
            this.tableLayoutPanel36.ColumnCount = 1;
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel36.Controls.Add(this.labelControl12, 0, 0);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel37, 0, 1);
            this.tableLayoutPanel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel36.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 2;
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel36.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel36.TabIndex = 3;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl12.Location = new System.Drawing.Point(0, 0);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl12.Size = new System.Drawing.Size(832, 23);
            this.labelControl12.TabIndex = 77;
            this.labelControl12.Text = "LOTES";
            // 
            // tableLayoutPanel37
            // 
            this.tableLayoutPanel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel37.ColumnCount = 3;
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel37.Controls.Add(this.tableLayoutPanel38, 1, 0);
            this.tableLayoutPanel37.Controls.Add(this.groupControl23, 0, 0);
            this.tableLayoutPanel37.Controls.Add(this.groupControl24, 2, 0);
            this.tableLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel37.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 1;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel37.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel37.TabIndex = 6;
            // 
            // tableLayoutPanel38
            // 
            this.tableLayoutPanel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel38.ColumnCount = 1;
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        }
    }
}
