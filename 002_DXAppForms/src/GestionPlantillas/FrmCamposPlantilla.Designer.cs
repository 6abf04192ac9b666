using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionPlantillas
{
    partial class FrmCamposPlantilla
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControlColumnasVisibles = new DevExpress.XtraEditors.GroupControl();
            this.gridControlColumnasVisibles = new DevExpress.XtraGrid.GridControl();
            this.gridViewVisibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bgcNombreParaMostrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgcNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.riSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbGeneral = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlColumnasVisibles)).BeginInit();
            this.groupControlColumnasVisibles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumnasVisibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSpinEdit)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AllowFocused = false;
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.riCheckEdit.Name = "riCheckEdit";
            this.riCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupControlColumnasVisibles, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(373, 318);
            this.tableLayoutPanel3.TabIndex = 8;
            // 
            // groupControlColumnasVisibles
            // 
            this.groupControlColumnasVisibles.AllowHtmlText = true;
            this.groupControlColumnasVisibles.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControlColumnasVisibles.Appearance.Options.UseBackColor = true;
            this.groupControlColumnasVisibles.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.groupControlColumnasVisibles.AppearanceCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.groupControlColumnasVisibles.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControlColumnasVisibles.AppearanceCaption.Options.UseFont = true;
            this.groupControlColumnasVisibles.Controls.Add(this.gridControlColumnasVisibles);
            this.groupControlColumnasVisibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlColumnasVisibles.Location = new System.Drawing.Point(0, 0);
            this.groupControlColumnasVisibles.Margin = new System.Windows.Forms.Padding(0);
            this.groupControlColumnasVisibles.Name = "groupControlColumnasVisibles";
            this.groupControlColumnasVisibles.Size = new System.Drawing.Size(373, 318);
            this.groupControlColumnasVisibles.TabIndex = 11;
            this.groupControlColumnasVisibles.Text = "Columnas Disponibles";
            // 
            // gridControlColumnasVisibles
            // 
            this.gridControlColumnasVisibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColumnasVisibles.Location = new System.Drawing.Point(2, 23);
            this.gridControlColumnasVisibles.MainView = this.gridViewVisibles;
            this.gridControlColumnasVisibles.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlColumnasVisibles.Name = "gridControlColumnasVisibles";
            this.gridControlColumnasVisibles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCheckEdit,
            this.riColorPickEdit,
            this.riSpinEdit});
            this.gridControlColumnasVisibles.Size = new System.Drawing.Size(369, 293);
            this.gridControlColumnasVisibles.TabIndex = 10;
            this.gridControlColumnasVisibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVisibles});
            // 
            // gridViewVisibles
            // 
            this.gridViewVisibles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bgcNombreParaMostrar,
            this.bgcNombre});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Description = null;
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bgcNombreParaMostrar, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewVisibles.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewVisibles_SelectionChanged);
            this.gridViewVisibles.EndSorting += new System.EventHandler(this.gridViewVisibles_EndSorting);
            // 
            // bgcNombreParaMostrar
            // 
            this.bgcNombreParaMostrar.Caption = "Nombre de  Campo";
            this.bgcNombreParaMostrar.FieldName = "NombreDelCampoParaMostrar";
            this.bgcNombreParaMostrar.Name = "bgcNombreParaMostrar";
            this.bgcNombreParaMostrar.OptionsColumn.AllowEdit = false;
            this.bgcNombreParaMostrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bgcNombreParaMostrar.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.bgcNombreParaMostrar.OptionsColumn.ReadOnly = true;
            this.bgcNombreParaMostrar.Visible = true;
            this.bgcNombreParaMostrar.VisibleIndex = 1;
            this.bgcNombreParaMostrar.Width = 294;
            // 
            // bgcNombre
            // 
            this.bgcNombre.Caption = "Nombre";
            this.bgcNombre.FieldName = "NombreDelCampoLocalizado";
            this.bgcNombre.Name = "bgcNombre";
            this.bgcNombre.OptionsColumn.AllowEdit = false;
            this.bgcNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bgcNombre.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.bgcNombre.OptionsFilter.AllowFilter = false;
            this.bgcNombre.Width = 298;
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
            // sbAceptar
            // 
            this.sbAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbAceptar.Appearance.Options.UseBackColor = true;
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Location = new System.Drawing.Point(241, 3);
            this.sbAceptar.MinimumSize = new System.Drawing.Size(60, 27);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(60, 27);
            this.sbAceptar.TabIndex = 0;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.sbAceptar_Click);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbCancelar.Appearance.Options.UseBackColor = true;
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Location = new System.Drawing.Point(307, 3);
            this.sbCancelar.MinimumSize = new System.Drawing.Size(60, 27);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(60, 27);
            this.sbCancelar.TabIndex = 1;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.sbCancelar);
            this.flowLayoutPanel1.Controls.Add(this.sbAceptar);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 326);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(370, 33);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // gbGeneral
            // 
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.VisibleIndex = -1;
            this.gbGeneral.Width = 10;
            // 
            // FrmCamposPlantilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 362);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCamposPlantilla";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlColumnasVisibles)).EndInit();
            this.groupControlColumnasVisibles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumnasVisibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSpinEdit)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGeneral;
        private DevExpress.XtraEditors.GroupControl groupControlColumnasVisibles;
        private DevExpress.XtraGrid.GridControl gridControlColumnasVisibles;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit riColorPickEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riSpinEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVisibles;
        private DevExpress.XtraGrid.Columns.GridColumn bgcNombre;
        private DevExpress.XtraGrid.Columns.GridColumn bgcNombreParaMostrar;
    }
}
