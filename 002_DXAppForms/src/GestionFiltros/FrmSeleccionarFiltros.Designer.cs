namespace DXApp.Forms.GestionFiltros
{
    partial class FrmSeleccionarFiltros
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.groupControlColumnasVisibles = new DevExpress.XtraEditors.GroupControl();
            this.gridControlColumnasVisibles = new DevExpress.XtraGrid.GridControl();
            this.gridViewVisibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Caption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgcNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVisibilidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.riColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.riSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlColumnasVisibles)).BeginInit();
            this.groupControlColumnasVisibles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumnasVisibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSpinEdit)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlColumnasVisibles
            // 
            this.groupControlColumnasVisibles.AllowHtmlText = true;
            this.groupControlColumnasVisibles.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControlColumnasVisibles.Appearance.Options.UseBackColor = true;
            this.groupControlColumnasVisibles.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControlColumnasVisibles.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControlColumnasVisibles.Controls.Add(this.gridControlColumnasVisibles);
            this.groupControlColumnasVisibles.Location = new System.Drawing.Point(0, 8);
            this.groupControlColumnasVisibles.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupControlColumnasVisibles.Name = "groupControlColumnasVisibles";
            this.groupControlColumnasVisibles.Size = new System.Drawing.Size(387, 516);
            this.groupControlColumnasVisibles.TabIndex = 12;
            this.groupControlColumnasVisibles.Text = "Filtros Disponibles";
            // 
            // gridControlColumnasVisibles
            // 
            this.gridControlColumnasVisibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColumnasVisibles.Location = new System.Drawing.Point(2, 23);
            this.gridControlColumnasVisibles.MainView = this.gridViewVisibles;
            this.gridControlColumnasVisibles.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.gridControlColumnasVisibles.Name = "gridControlColumnasVisibles";
            this.gridControlColumnasVisibles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCheckEdit,
            this.riColorPickEdit,
            this.riSpinEdit});
            this.gridControlColumnasVisibles.Size = new System.Drawing.Size(383, 491);
            this.gridControlColumnasVisibles.TabIndex = 10;
            this.gridControlColumnasVisibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVisibles});
            // 
            // gridViewVisibles
            // 
            this.gridViewVisibles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Caption,
            this.bgcNombre,
            this.gcVisibilidad});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "PintarFilaDeColumnasNoVisibles";
            formatConditionRuleValue1.AllowAnimation = DevExpress.Utils.DefaultBoolean.False;
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gridViewVisibles.FormatRules.Add(gridFormatRule1);
            this.gridViewVisibles.GridControl = this.gridControlColumnasVisibles;
            this.gridViewVisibles.Name = "gridViewVisibles";
            this.gridViewVisibles.OptionsCustomization.AllowSort = false;
            this.gridViewVisibles.OptionsFind.AlwaysVisible = true;
            this.gridViewVisibles.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gridViewVisibles.OptionsSelection.MultiSelect = true;
            this.gridViewVisibles.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVisibles.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewVisibles.OptionsView.ShowFooter = true;
            this.gridViewVisibles.OptionsView.ShowGroupPanel = false;
            this.gridViewVisibles.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Caption, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // Caption
            // 
            this.Caption.Caption = "Filtro";
            this.Caption.FieldName = "Caption";
            this.Caption.Name = "Caption";
            this.Caption.OptionsColumn.AllowEdit = false;
            this.Caption.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Caption.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.Caption.OptionsColumn.ReadOnly = true;
            this.Caption.Visible = true;
            this.Caption.VisibleIndex = 1;
            this.Caption.Width = 294;
            // 
            // bgcNombre
            // 
            this.bgcNombre.Caption = "Nombre";
            this.bgcNombre.FieldName = "Nombre";
            this.bgcNombre.Name = "bgcNombre";
            this.bgcNombre.OptionsColumn.AllowEdit = false;
            this.bgcNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bgcNombre.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.bgcNombre.OptionsFilter.AllowFilter = false;
            this.bgcNombre.Width = 298;
            // 
            // gcVisibilidad
            // 
            this.gcVisibilidad.Caption = "Visible";
            this.gcVisibilidad.FieldName = "Visibilidad";
            this.gcVisibilidad.Name = "gcVisibilidad";
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AllowFocused = false;
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.riCheckEdit.Name = "riCheckEdit";
            this.riCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // riColorPickEdit
            // 
            this.riColorPickEdit.AutoHeight = false;
            this.riColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.riColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riColorPickEdit.Name = "riColorPickEdit";
            // 
            // riSpinEdit
            // 
            this.riSpinEdit.Appearance.Options.UseTextOptions = true;
            this.riSpinEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.riSpinEdit.AutoHeight = false;
            this.riSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riSpinEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.riSpinEdit.Mask.EditMask = "F2";
            this.riSpinEdit.Name = "riSpinEdit";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.sbCancelar);
            this.flowLayoutPanel1.Controls.Add(this.sbAceptar);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 527);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(385, 36);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbCancelar.Appearance.Options.UseBackColor = true;
            this.sbCancelar.Location = new System.Drawing.Point(322, 3);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(60, 27);
            this.sbCancelar.TabIndex = 1;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAceptar.Appearance.Options.UseBackColor = true;
            this.sbAceptar.Location = new System.Drawing.Point(256, 3);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(60, 27);
            this.sbAceptar.TabIndex = 0;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.sbAceptar_Click);
            // 
            // FrmSeleccionarFiltros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 566);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupControlColumnasVisibles);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionarFiltros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleccionar Filtros de Búsqueda";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlColumnasVisibles)).EndInit();
            this.groupControlColumnasVisibles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumnasVisibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSpinEdit)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControlColumnasVisibles;
        private DevExpress.XtraGrid.GridControl gridControlColumnasVisibles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVisibles;
        private DevExpress.XtraGrid.Columns.GridColumn Caption;
        private DevExpress.XtraGrid.Columns.GridColumn bgcNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit riColorPickEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riSpinEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraGrid.Columns.GridColumn gcVisibilidad;
    }
}
