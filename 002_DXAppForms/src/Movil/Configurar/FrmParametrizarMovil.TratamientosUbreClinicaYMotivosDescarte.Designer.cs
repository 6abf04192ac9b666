using DevExpress.XtraGrid.Columns;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DXApp.Forms.Movil.Configurar
{
    partial class FrmParametrizarMovil
    {
        private void InitializeComponentPart5()
        {
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(0, 0);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(832, 23);
            this.labelControl7.TabIndex = 77;
            this.labelControl7.Text = "MEDICAMENTOS UBRE";
            this.tableLayoutPanel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel22.ColumnCount = 3;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel22.Controls.Add(this.tableLayoutPanel23, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.groupControl13, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.groupControl14, 2, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 1;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel22.TabIndex = 6;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel23.ColumnCount = 1;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Controls.Add(this.flowLayoutPanel9, 0, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel23.TabIndex = 1;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.simpleButton17);
            this.flowLayoutPanel9.Controls.Add(this.simpleButton18);
            this.flowLayoutPanel9.Controls.Add(this.simpleButton19);
            this.flowLayoutPanel9.Controls.Add(this.simpleButton20);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel9.TabIndex = 16;
            // 
            // simpleButton17
            // 
            this.simpleButton17.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton17.Appearance.ForeColor = Color.White;
            this.simpleButton17.Appearance.Options.UseBackColor = true;
            this.simpleButton17.Appearance.Options.UseForeColor = true;
            this.simpleButton17.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton17.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.simpleButton17.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton17.Location = new System.Drawing.Point(1, 1);
            this.simpleButton17.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton17.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton17.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton17.Size = new System.Drawing.Size(30, 30);
            this.simpleButton17.TabIndex = 13;
            this.simpleButton17.Click += new System.EventHandler(this.sbPrioridadTMU_Click);
            // 
            // simpleButton18
            // 
            this.simpleButton18.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton18.Appearance.ForeColor = Color.White;
            this.simpleButton18.Appearance.Options.UseBackColor = true;
            this.simpleButton18.Appearance.Options.UseForeColor = true;
            this.simpleButton18.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton18.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.simpleButton18.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton18.Location = new System.Drawing.Point(1, 33);
            this.simpleButton18.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton18.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton18.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton18.Size = new System.Drawing.Size(30, 30);
            this.simpleButton18.TabIndex = 13;
            this.simpleButton18.Click += new System.EventHandler(this.sbAlfabeticoTMU_Click);
            // 
            // simpleButton19
            // 
            this.simpleButton19.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton19.Appearance.ForeColor = Color.White;
            this.simpleButton19.Appearance.Options.UseBackColor = true;
            this.simpleButton19.Appearance.Options.UseForeColor = true;
            this.simpleButton19.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton19.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.simpleButton19.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton19.Location = new System.Drawing.Point(1, 65);
            this.simpleButton19.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton19.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton19.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton19.Size = new System.Drawing.Size(30, 30);
            this.simpleButton19.TabIndex = 15;
            this.simpleButton19.Click += new System.EventHandler(this.sbUpTMU_Click);
            // 
            // simpleButton20
            // 
            this.simpleButton20.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton20.Appearance.ForeColor = Color.White;
            this.simpleButton20.Appearance.Options.UseBackColor = true;
            this.simpleButton20.Appearance.Options.UseForeColor = true;
            this.simpleButton20.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton20.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.simpleButton20.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton20.Location = new System.Drawing.Point(1, 97);
            this.simpleButton20.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton20.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton20.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton20.Size = new System.Drawing.Size(30, 30);
            this.simpleButton20.TabIndex = 14;
            this.simpleButton20.Click += new System.EventHandler(this.sbDownTMU_Click);
            // 
            // groupControl13
            // 
            this.groupControl13.AllowHtmlText = true;
            this.groupControl13.Appearance.BackColor = Color.White;
            this.groupControl13.Appearance.Options.UseBackColor = true;
            this.groupControl13.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl13.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl13.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl13.AppearanceCaption.Options.UseFont = true;
            this.groupControl13.Controls.Add(this.gcMedicamentosTUbre);
            this.groupControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl13.Location = new System.Drawing.Point(0, 0);
            this.groupControl13.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(395, 209);
            this.groupControl13.TabIndex = 9;
            this.groupControl13.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcMedicamentosTUbre
            // 
            this.gcMedicamentosTUbre.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMedicamentosTUbre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosTUbre.Location = new System.Drawing.Point(2, 23);
            this.gcMedicamentosTUbre.MainView = this.gvMedicamentosTUbre;
            this.gcMedicamentosTUbre.Name = "gcMedicamentosTUbre";
            this.gcMedicamentosTUbre.Size = new System.Drawing.Size(391, 184);
            this.gcMedicamentosTUbre.TabIndex = 0;
            this.gcMedicamentosTUbre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosTUbre,
            this.gridView24});
            // 
            // gvMedicamentosTUbre
            // 
            this.gvMedicamentosTUbre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24});
            this.gvMedicamentosTUbre.FormatRules.Add(new DevExpress.XtraGrid.GridFormatRule()
            {
                Description = null,
                Name = "PintarFilaDeColumnasNoVisibles",
                Rule = new DevExpress.XtraEditors.FormatConditionRuleValue(),
                StopIfTrue = true
            });
            this.gvMedicamentosTUbre.GridControl = this.gcMedicamentosTUbre;
            this.gvMedicamentosTUbre.Name = "gvMedicamentosTUbre";
            this.gvMedicamentosTUbre.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMedicamentosTUbre.OptionsBehavior.Editable = false;
            this.gvMedicamentosTUbre.OptionsBehavior.ReadOnly = true;
            this.gvMedicamentosTUbre.OptionsCustomization.AllowColumnMoving = false;
            this.gvMedicamentosTUbre.OptionsFind.AlwaysVisible = true;
            this.gvMedicamentosTUbre.OptionsMenu.EnableColumnMenu = false;
            this.gvMedicamentosTUbre.OptionsSelection.MultiSelect = true;
            this.gvMedicamentosTUbre.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMedicamentosTUbre.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMedicamentosTUbre.OptionsView.ColumnAutoWidth = false;
            this.gvMedicamentosTUbre.OptionsView.RowAutoHeight = true;
            this.gvMedicamentosTUbre.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Tipo";
            this.gridColumn23.FieldName = "TipoMedicamento";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 124;
            //
            // gridColumn24
            //
            this.gridColumn24.Caption = "Descripción";
            this.gridColumn24.FieldName = "Descripcion";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn24.OptionsFilter.AllowFilter = false;
            this.gridColumn24.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            this.gridColumn24.Width = 212;
            // 
            // gridView24
            // 
            this.gridView24.GridControl = this.gcMedicamentosTUbre;
            this.gridView24.Name = "gridView24";
            // 
            // groupControl14
            // 
            this.groupControl14.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl14.AppearanceCaption.Options.UseFont = true;
            this.groupControl14.Controls.Add(this.gcMedTUbre);
            this.groupControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl14.Location = new System.Drawing.Point(431, 0);
            this.groupControl14.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(395, 209);
            this.groupControl14.TabIndex = 11;
            this.groupControl14.Text = "Con Prioridad...";
            // 
            // gcMedTUbre
            // 
            this.gcMedTUbre.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMedTUbre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedTUbre.Location = new System.Drawing.Point(2, 23);
            this.gcMedTUbre.MainView = this.gvMedTUbre;
            this.gcMedTUbre.Name = "gcMedTUbre";
            this.gcMedTUbre.Size = new System.Drawing.Size(391, 184);
            this.gcMedTUbre.TabIndex = 0;
            this.gcMedTUbre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedTUbre,
            this.gridView26});
            // 
            // gvMedTUbre
            // 
            this.gvMedTUbre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.gridColumn26});
            this.gvMedTUbre.GridControl = this.gcMedTUbre;
            this.gvMedTUbre.Name = "gvMedTUbre";
            this.gvMedTUbre.OptionsBehavior.Editable = false;
            this.gvMedTUbre.OptionsBehavior.ReadOnly = true;
            this.gvMedTUbre.OptionsCustomization.AllowColumnMoving = false;
            this.gvMedTUbre.OptionsFind.AlwaysVisible = true;
            this.gvMedTUbre.OptionsMenu.EnableColumnMenu = false;
            this.gvMedTUbre.OptionsSelection.MultiSelect = true;
            this.gvMedTUbre.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMedTUbre.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMedTUbre.OptionsView.ColumnAutoWidth = false;
            this.gvMedTUbre.OptionsView.RowAutoHeight = true;
            this.gvMedTUbre.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Tipo";
            this.gridColumn25.FieldName = "TipoMedicamento";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            this.gridColumn25.Width = 131;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Descripción";
            this.gridColumn26.FieldName = "Descripcion";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            this.gridColumn26.Width = 203;
            // 
            // gridView26
            // 
            this.gridView26.GridControl = this.gcMedTUbre;
            this.gridView26.Name = "gridView26";
            // 
            // tnpTactoTClinica
            // 
            this.tnpTactoTClinica.Caption = "tabNavigationPage6";
            this.tnpTactoTClinica.Controls.Add(this.tableLayoutPanel24);
            this.tnpTactoTClinica.Name = "tnpTactoTClinica";
            this.tnpTactoTClinica.Size = new System.Drawing.Size(832, 238);
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 1;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Controls.Add(this.labelControl8, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.tableLayoutPanel25, 0, 1);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 2;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel24.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(0, 0);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(832, 23);
            this.labelControl8.TabIndex = 77;
            this.labelControl8.Text = "MEDICAMENTOS CLINICA";
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel25.ColumnCount = 3;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel26, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.groupControl15, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.groupControl16, 2, 0);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel25.TabIndex = 6;
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel26.ColumnCount = 1;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Controls.Add(this.flowLayoutPanel10, 0, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel26.TabIndex = 1;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.simpleButton21);
            this.flowLayoutPanel10.Controls.Add(this.simpleButton22);
            this.flowLayoutPanel10.Controls.Add(this.simpleButton23);
            this.flowLayoutPanel10.Controls.Add(this.simpleButton24);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel10.TabIndex = 16;
            // 
            // simpleButton21
            // 
            this.simpleButton21.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton21.Appearance.ForeColor = Color.White;
            this.simpleButton21.Appearance.Options.UseBackColor = true;
            this.simpleButton21.Appearance.Options.UseForeColor = true;
            this.simpleButton21.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton21.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.simpleButton21.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton21.Location = new System.Drawing.Point(1, 1);
            this.simpleButton21.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton21.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton21.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton21.Size = new System.Drawing.Size(30, 30);
            this.simpleButton21.TabIndex = 13;
            this.simpleButton21.Click += new System.EventHandler(this.sbPrioridadTMC_Click);
            // 
            // simpleButton22
            // 
            this.simpleButton22.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton22.Appearance.ForeColor = Color.White;
            this.simpleButton22.Appearance.Options.UseBackColor = true;
            this.simpleButton22.Appearance.Options.UseForeColor = true;
            this.simpleButton22.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton22.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.simpleButton22.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton22.Location = new System.Drawing.Point(1, 33);
            this.simpleButton22.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton22.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton22.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton22.Size = new System.Drawing.Size(30, 30);
            this.simpleButton22.TabIndex = 13;
            this.simpleButton22.Click += new System.EventHandler(this.sbAlfabeticoTMC_Click);
            // 
            // simpleButton23
            // 
            this.simpleButton23.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton23.Appearance.ForeColor = Color.White;
            this.simpleButton23.Appearance.Options.UseBackColor = true;
            this.simpleButton23.Appearance.Options.UseForeColor = true;
            this.simpleButton23.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton23.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.simpleButton23.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton23.Location = new System.Drawing.Point(1, 65);
            this.simpleButton23.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton23.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton23.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton23.Name = "simpleButton23";
            this.simpleButton23.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton23.Size = new System.Drawing.Size(30, 30);
            this.simpleButton23.TabIndex = 15;
            this.simpleButton23.Click += new System.EventHandler(this.sbUpTMC_Click);
            // 
            // simpleButton24
            // 
            this.simpleButton24.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton24.Appearance.ForeColor = Color.White;
            this.simpleButton24.Appearance.Options.UseBackColor = true;
            this.simpleButton24.Appearance.Options.UseForeColor = true;
            this.simpleButton24.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton24.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.simpleButton24.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton24.Location = new System.Drawing.Point(1, 97);
            this.simpleButton24.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton24.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton24.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton24.Name = "simpleButton24";
            this.simpleButton24.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton24.Size = new System.Drawing.Size(30, 30);
            this.simpleButton24.TabIndex = 14;
            this.simpleButton24.Click += new System.EventHandler(this.sbDownTMC_Click);
            // 
            // groupControl15
            // 
            this.groupControl15.AllowHtmlText = true;
            this.groupControl15.Appearance.BackColor = Color.White;
            this.groupControl15.Appearance.Options.UseBackColor = true;
            this.groupControl15.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl15.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl15.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl15.AppearanceCaption.Options.UseFont = true;
            this.groupControl15.Controls.Add(this.gcMedicamentosTClinica);
            this.groupControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl15.Location = new System.Drawing.Point(0, 0);
            this.groupControl15.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl15.Name = "groupControl15";
            this.groupControl15.Size = new System.Drawing.Size(395, 209);
            this.groupControl15.TabIndex = 9;
            this.groupControl15.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcMedicamentosTClinica
            // 
            this.gcMedicamentosTClinica.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMedicamentosTClinica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedicamentosTClinica.Location = new System.Drawing.Point(2, 23);
            this.gcMedicamentosTClinica.MainView = this.gvMedicamentosTClinica;
            this.gcMedicamentosTClinica.Name = "gcMedicamentosTClinica";
            this.gcMedicamentosTClinica.Size = new System.Drawing.Size(391, 184);
            this.gcMedicamentosTClinica.TabIndex = 0;
            this.gcMedicamentosTClinica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedicamentosTClinica,
            this.gridView28});
            // 
            // gvMedicamentosTClinica
            // 
            this.gvMedicamentosTClinica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28});
            this.gvMedicamentosTClinica.FormatRules.Add(new DevExpress.XtraGrid.GridFormatRule()
            {
                Description = null,
                Name = "PintarFilaDeColumnasNoVisibles",
                Rule = new DevExpress.XtraEditors.FormatConditionRuleValue(),
                StopIfTrue = true
            });
            this.gvMedicamentosTClinica.GridControl = this.gcMedicamentosTClinica;
            this.gvMedicamentosTClinica.Name = "gvMedicamentosTClinica";
            this.gvMedicamentosTClinica.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMedicamentosTClinica.OptionsBehavior.Editable = false;
            this.gvMedicamentosTClinica.OptionsBehavior.ReadOnly = true;
            this.gvMedicamentosTClinica.OptionsCustomization.AllowColumnMoving = false;
            this.gvMedicamentosTClinica.OptionsFind.AlwaysVisible = true;
            this.gvMedicamentosTClinica.OptionsMenu.EnableColumnMenu = false;
            this.gvMedicamentosTClinica.OptionsSelection.MultiSelect = true;
            this.gvMedicamentosTClinica.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMedicamentosTClinica.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMedicamentosTClinica.OptionsView.ColumnAutoWidth = false;
            this.gvMedicamentosTClinica.OptionsView.RowAutoHeight = true;
            this.gvMedicamentosTClinica.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Tipo";
            this.gridColumn27.FieldName = "TipoMedicamento";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            this.gridColumn27.Width = 124;
            //
            // gridColumn28
            //
            this.gridColumn28.Caption = "Descripción";
            this.gridColumn28.FieldName = "Descripcion";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn28.OptionsFilter.AllowFilter = false;
            this.gridColumn28.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 212;
            // 
            // gridView28
            // 
            this.gridView28.GridControl = this.gcMedicamentosTClinica;
            this.gridView28.Name = "gridView28";
            // 
            // groupControl16
            // 
            this.groupControl16.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl16.AppearanceCaption.Options.UseFont = true;
            this.groupControl16.Controls.Add(this.gcMedTClinica);
            this.groupControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl16.Location = new System.Drawing.Point(431, 0);
            this.groupControl16.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl16.Name = "groupControl16";
            this.groupControl16.Size = new System.Drawing.Size(395, 209);
            this.groupControl16.TabIndex = 11;
            this.groupControl16.Text = "Con Prioridad...";
            // 
            // gcMedTClinica
            // 
            this.gcMedTClinica.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMedTClinica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMedTClinica.Location = new System.Drawing.Point(2, 23);
            this.gcMedTClinica.MainView = this.gvMedTClinica;
            this.gcMedTClinica.Name = "gcMedTClinica";
            this.gcMedTClinica.Size = new System.Drawing.Size(391, 184);
            this.gcMedTClinica.TabIndex = 0;
            this.gcMedTClinica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMedTClinica,
            this.gridView30});
            // 
            // gvMedTClinica
            // 
            this.gvMedTClinica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn29,
            this.gridColumn30});
            this.gvMedTClinica.GridControl = this.gcMedTClinica;
            this.gvMedTClinica.Name = "gvMedTClinica";
            this.gvMedTClinica.OptionsBehavior.Editable = false;
            this.gvMedTClinica.OptionsBehavior.ReadOnly = true;
            this.gvMedTClinica.OptionsCustomization.AllowColumnMoving = false;
            this.gvMedTClinica.OptionsFind.AlwaysVisible = true;
            this.gvMedTClinica.OptionsMenu.EnableColumnMenu = false;
            this.gvMedTClinica.OptionsSelection.MultiSelect = true;
            this.gvMedTClinica.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMedTClinica.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvMedTClinica.OptionsView.ColumnAutoWidth = false;
            this.gvMedTClinica.OptionsView.RowAutoHeight = true;
            this.gvMedTClinica.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Tipo";
            this.gridColumn29.FieldName = "TipoMedicamento";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 131;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Descripción";
            this.gridColumn30.FieldName = "Descripcion";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 1;
            this.gridColumn30.Width = 203;
            // 
            // gridView30
            // 
            this.gridView30.GridControl = this.gcMedTClinica;
            this.gridView30.Name = "gridView30";
            // 
            // tnpTactoMotivoDescarte
            // 
            this.tnpTactoMotivoDescarte.Caption = "tabNavigationPage7";
            this.tnpTactoMotivoDescarte.Controls.Add(this.tableLayoutPanel27);
            this.tnpTactoMotivoDescarte.Name = "tnpTactoMotivoDescarte";
            this.tnpTactoMotivoDescarte.Size = new System.Drawing.Size(832, 238);
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 1;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.Controls.Add(this.labelControl9, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.tableLayoutPanel28, 0, 1);
            this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel27.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 2;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(832, 238);
            this.tableLayoutPanel27.TabIndex = 3;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(0, 0);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl9.Size = new System.Drawing.Size(832, 23);
            this.labelControl9.TabIndex = 77;
            this.labelControl9.Text = "MOTIVOS DESCARTE";
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel28.ColumnCount = 3;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel28.Controls.Add(this.tableLayoutPanel29, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.groupControl17, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.groupControl18, 2, 0);
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel28.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(826, 209);
            this.tableLayoutPanel28.TabIndex = 6;
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel29.ColumnCount = 1;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.Controls.Add(this.flowLayoutPanel11, 0, 0);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.Location = new System.Drawing.Point(395, 0);
            this.tableLayoutPanel29.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(36, 209);
            this.tableLayoutPanel29.TabIndex = 1;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.simpleButton25);
            this.flowLayoutPanel11.Controls.Add(this.simpleButton26);
            this.flowLayoutPanel11.Controls.Add(this.simpleButton27);
            this.flowLayoutPanel11.Controls.Add(this.simpleButton28);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(30, 203);
            this.flowLayoutPanel11.TabIndex = 16;
            // 
            // simpleButton25
            // 
            this.simpleButton25.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton25.Appearance.ForeColor = Color.White;
            this.simpleButton25.Appearance.Options.UseBackColor = true;
            this.simpleButton25.Appearance.Options.UseForeColor = true;
            this.simpleButton25.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton25.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronRightMed;
            this.simpleButton25.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton25.Location = new System.Drawing.Point(1, 1);
            this.simpleButton25.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton25.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton25.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton25.Size = new System.Drawing.Size(30, 30);
            this.simpleButton25.TabIndex = 13;
            this.simpleButton25.Click += new System.EventHandler(this.sbPrioridadMD_Click);
            // 
            // simpleButton26
            // 
            this.simpleButton26.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton26.Appearance.ForeColor = Color.White;
            this.simpleButton26.Appearance.Options.UseBackColor = true;
            this.simpleButton26.Appearance.Options.UseForeColor = true;
            this.simpleButton26.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton26.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronLeftMed;
            this.simpleButton26.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton26.Location = new System.Drawing.Point(1, 33);
            this.simpleButton26.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton26.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton26.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton26.Size = new System.Drawing.Size(30, 30);
            this.simpleButton26.TabIndex = 13;
            this.simpleButton26.Click += new System.EventHandler(this.sbAlfabeticoMD_Click);
            // 
            // simpleButton27
            // 
            this.simpleButton27.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton27.Appearance.ForeColor = Color.White;
            this.simpleButton27.Appearance.Options.UseBackColor = true;
            this.simpleButton27.Appearance.Options.UseForeColor = true;
            this.simpleButton27.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton27.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            this.simpleButton27.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton27.Location = new System.Drawing.Point(1, 65);
            this.simpleButton27.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton27.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton27.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton27.Size = new System.Drawing.Size(30, 30);
            this.simpleButton27.TabIndex = 15;
            this.simpleButton27.Click += new System.EventHandler(this.sbUpMD_Click);
            // 
            // simpleButton28
            // 
            this.simpleButton28.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButton28.Appearance.ForeColor = Color.White;
            this.simpleButton28.Appearance.Options.UseBackColor = true;
            this.simpleButton28.Appearance.Options.UseForeColor = true;
            this.simpleButton28.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton28.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            this.simpleButton28.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton28.Location = new System.Drawing.Point(1, 97);
            this.simpleButton28.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton28.MaximumSize = new System.Drawing.Size(30, 30);
            this.simpleButton28.MinimumSize = new System.Drawing.Size(30, 30);
            this.simpleButton28.Name = "simpleButton28";
            this.simpleButton28.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton28.Size = new System.Drawing.Size(30, 30);
            this.simpleButton28.TabIndex = 14;
            this.simpleButton28.Click += new System.EventHandler(this.sbDownMD_Click);
            // 
            // groupControl17
            // 
            this.groupControl17.AllowHtmlText = true;
            this.groupControl17.Appearance.BackColor = Color.White;
            this.groupControl17.Appearance.Options.UseBackColor = true;
            this.groupControl17.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControl17.AppearanceCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.groupControl17.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl17.AppearanceCaption.Options.UseFont = true;
            this.groupControl17.Controls.Add(this.gcMotivosDescarte);
            this.groupControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl17.Location = new System.Drawing.Point(0, 0);
            this.groupControl17.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl17.Name = "groupControl17";
            this.groupControl17.Size = new System.Drawing.Size(395, 209);
            this.groupControl17.TabIndex = 9;
            this.groupControl17.Text = "Ordenados Alfabéticamente<color=226,54,66>*</color>";
            // 
            // gcMotivosDescarte
            // 
            this.gcMotivosDescarte.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gcMotivosDescarte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMotivosDescarte.Location = new System.Drawing.Point(2, 23);
        }
    }
}
