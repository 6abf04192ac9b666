using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.Configuracion
{
    partial class FrmConfigurarOrdenDeLayoutControItem
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private IContainer components = null;

        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton sbCancelar;
        private SimpleButton sbAceptar;
        private PopupMenu popupMenu;
        private BarButtonItem bbiSubirColumna;
        private BarButtonItem bbiBajarColumna;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private ErrorProvider errorProvider;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gcOrden;
        private GridColumn gcVisible;
        private RepositoryItemCheckEdit riCheckEdit;
        private GridColumn bgcNombre;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel4;
        private SimpleButton sbBajar;
        private SimpleButton sbSubir;
        protected LabelControl lcTitulo;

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
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigurarOrdenDeLayoutControItem));
            tableLayoutPanel1 = new TableLayoutPanel();
            lcTitulo = new LabelControl();
            flowLayoutPanel2 = new FlowLayoutPanel();
            flowLayoutPanel4 = new FlowLayoutPanel();
            sbBajar = new SimpleButton();
            sbSubir = new SimpleButton();
            gridControl = new GridControl();
            gridView = new GridView();
            gcOrden = new GridColumn();
            gcVisible = new GridColumn();
            riCheckEdit = new RepositoryItemCheckEdit();
            bgcNombre = new GridColumn();
            flowLayoutPanel1 = new FlowLayoutPanel();
            sbCancelar = new SimpleButton();
            sbAceptar = new SimpleButton();
            popupMenu = new PopupMenu(components);
            bbiSubirColumna = new BarButtonItem();
            bbiBajarColumna = new BarButtonItem();
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            errorProvider = new ErrorProvider(components);
            tableLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riCheckEdit).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 33F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lcTitulo, 0, 0);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(gridControl, 1, 1);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.230769F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 90.76923F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.Size = new Size(398, 433);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lcTitulo
            // 
            lcTitulo.Appearance.BackColor = Color.FromArgb(45, 242, 196, 162);
            lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            lcTitulo.Appearance.ForeColor = Color.Black;
            lcTitulo.Appearance.Options.UseBackColor = true;
            lcTitulo.Appearance.Options.UseFont = true;
            lcTitulo.Appearance.Options.UseForeColor = true;
            lcTitulo.Appearance.Options.UseTextOptions = true;
            lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTitulo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            tableLayoutPanel1.SetColumnSpan(lcTitulo, 2);
            lcTitulo.Dock = DockStyle.Fill;
            lcTitulo.Location = new Point(0, 0);
            lcTitulo.Margin = new Padding(0);
            lcTitulo.Name = "lcTitulo";
            lcTitulo.Padding = new Padding(5, 0, 0, 0);
            lcTitulo.Size = new Size(398, 36);
            lcTitulo.TabIndex = 57;
            lcTitulo.Text = "CONFIGURAR ORDEN Y VISIBILIDAD";
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.BackColor = Color.FromArgb(242, 242, 242);
            flowLayoutPanel2.Controls.Add(flowLayoutPanel4);
            flowLayoutPanel2.Controls.Add(sbBajar);
            flowLayoutPanel2.Controls.Add(sbSubir);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.FlowDirection = FlowDirection.BottomUp;
            flowLayoutPanel2.Location = new Point(3, 39);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(27, 355);
            flowLayoutPanel2.TabIndex = 55;
            flowLayoutPanel2.Paint += flowLayoutPanel2_Paint;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Location = new Point(3, 191);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(31, 161);
            flowLayoutPanel4.TabIndex = 4;
            // 
            // sbBajar
            // 
            sbBajar.Appearance.BackColor = Color.FromArgb(242, 242, 242);
            sbBajar.Appearance.Options.UseBackColor = true;
            sbBajar.Dock = DockStyle.Fill;
            sbBajar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbBajar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            sbBajar.ImageOptions.SvgImageSize = new Size(20, 20);
            sbBajar.Location = new Point(3, 155);
            sbBajar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            sbBajar.Name = "sbBajar";
            sbBajar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbBajar.Size = new Size(31, 30);
            sbBajar.TabIndex = 2;
            sbBajar.Click += sbBajar_Click;
            // 
            // sbSubir
            // 
            sbSubir.Appearance.BackColor = Color.FromArgb(242, 242, 242);
            sbSubir.Appearance.Options.UseBackColor = true;
            sbSubir.Dock = DockStyle.Fill;
            sbSubir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sbSubir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            sbSubir.ImageOptions.SvgImageSize = new Size(20, 20);
            sbSubir.Location = new Point(3, 119);
            sbSubir.Name = "sbSubir";
            sbSubir.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbSubir.Size = new Size(31, 30);
            sbSubir.TabIndex = 1;
            sbSubir.Click += sbSubir_Click;
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
            gridControl.Location = new Point(33, 36);
            gridControl.MainView = gridView;
            gridControl.Margin = new Padding(0);
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { riCheckEdit });
            gridControl.Size = new Size(365, 361);
            gridControl.TabIndex = 54;
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
            //
            // gridView
            //
            gridView.Columns.AddRange(new GridColumn[] { gcOrden, gcVisible, bgcNombre });
            gridView.DetailHeight = 284;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Description = null;
            gridFormatRule1.Name = "PintarFilaDeColumnasNoVisibles";
            formatConditionRuleValue1.AllowAnimation = DefaultBoolean.False;
            formatConditionRuleValue1.Appearance.BackColor = Color.WhiteSmoke;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridView.FormatRules.Add(gridFormatRule1);
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsCustomization.AllowColumnMoving = false;
            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            gridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(gcOrden, DevExpress.Data.ColumnSortOrder.Ascending) });
            gridView.PopupMenuShowing += gridView_PopupMenuShowing;
            // 
            // gcOrden
            // 
            gcOrden.Caption = "Orden";
            gcOrden.FieldName = "LayoutControlItemOrder";
            gcOrden.MinWidth = 17;
            gcOrden.Name = "gcOrden";
            gcOrden.OptionsColumn.AllowEdit = false;
            gcOrden.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gcOrden.OptionsColumn.FixedWidth = true;
            gcOrden.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.True;
            gcOrden.Width = 60;
            // 
            // gcVisible
            // 
            gcVisible.Caption = "Visible";
            gcVisible.ColumnEdit = riCheckEdit;
            gcVisible.FieldName = "LayoutControlItemVisible";
            gcVisible.ImageOptions.Alignment = StringAlignment.Center;
            gcVisible.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gcVisible.ImageOptions.SvgImage");
            gcVisible.ImageOptions.SvgImageSize = new Size(16, 16);
            gcVisible.MinWidth = 17;
            gcVisible.Name = "gcVisible";
            gcVisible.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gcVisible.OptionsColumn.FixedWidth = true;
            gcVisible.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.True;
            gcVisible.Visible = true;
            gcVisible.VisibleIndex = 0;
            gcVisible.Width = 36;
            // 
            // riCheckEdit
            // 
            riCheckEdit.AutoHeight = false;
            riCheckEdit.Name = "riCheckEdit";
            // 
            // bgcNombre
            // 
            bgcNombre.Caption = "Nombre";
            bgcNombre.FieldName = "LayoutControlItemText";
            bgcNombre.MinWidth = 17;
            bgcNombre.Name = "bgcNombre";
            bgcNombre.OptionsColumn.AllowEdit = false;
            bgcNombre.OptionsColumn.AllowGroup = DefaultBoolean.False;
            bgcNombre.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.True;
            bgcNombre.Visible = true;
            bgcNombre.VisibleIndex = 1;
            bgcNombre.Width = 376;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(sbCancelar);
            flowLayoutPanel1.Controls.Add(sbAceptar);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(36, 400);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(359, 30);
            flowLayoutPanel1.TabIndex = 53;
            // 
            // sbCancelar
            // 
            sbCancelar.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            sbCancelar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            sbCancelar.Appearance.Options.UseBackColor = true;
            sbCancelar.Appearance.Options.UseFont = true;
            sbCancelar.Location = new Point(296, 3);
            sbCancelar.MaximumSize = new Size(60, 27);
            sbCancelar.MinimumSize = new Size(60, 27);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(60, 27);
            sbCancelar.TabIndex = 1;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += sbCancelar_Click;
            // 
            // sbAceptar
            // 
            sbAceptar.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            sbAceptar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            sbAceptar.Appearance.Options.UseBackColor = true;
            sbAceptar.Appearance.Options.UseFont = true;
            sbAceptar.Location = new Point(230, 3);
            sbAceptar.MaximumSize = new Size(60, 27);
            sbAceptar.MinimumSize = new Size(60, 27);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(60, 27);
            sbAceptar.TabIndex = 0;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += sbAceptar_Click;
            //
            // popupMenu
            //
            popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(bbiSubirColumna), new LinkPersistInfo(bbiBajarColumna) });
            popupMenu.Manager = barManager1;
            popupMenu.Name = "popupMenu";
            //
            // bbiSubirColumna
            //
            bbiSubirColumna.Caption = "Subir Campo";
            bbiSubirColumna.Id = 2;
            bbiSubirColumna.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpMed;
            bbiSubirColumna.Name = "bbiSubirColumna";
            bbiSubirColumna.ItemClick += bbiSubirColumna_ItemClick;
            //
            // bbiBajarColumna
            //
            bbiBajarColumna.Caption = "Bajar Campo";
            bbiBajarColumna.Id = 3;
            bbiBajarColumna.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownMed;
            bbiBajarColumna.Name = "bbiBajarColumna";
            bbiBajarColumna.ItemClick += bbiBajarColumna_ItemClick;
            //
            // barManager1
            //
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { bbiSubirColumna, bbiBajarColumna });
            barManager1.MaxItemId = 4;
            barManager1.OptionsLayout.AllowAddNewItems = false;
            barManager1.ShowFullMenus = true;
            //
            // barDockControlTop
            //
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new Padding(3, 2, 3, 2);
            barDockControlTop.Size = new Size(398, 0);
            //
            // barDockControlBottom
            //
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 433);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new Padding(3, 2, 3, 2);
            barDockControlBottom.Size = new Size(398, 0);
            //
            // barDockControlLeft
            //
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new Padding(3, 2, 3, 2);
            barDockControlLeft.Size = new Size(0, 433);
            //
            // barDockControlRight
            //
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(398, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new Padding(3, 2, 3, 2);
            barDockControlRight.Size = new Size(0, 433);
            //
            // dxErrorProvider
            //
            dxErrorProvider.ContainerControl = this;
            //
            // errorProvider
            //
            errorProvider.ContainerControl = this;
            //
            // FrmConfigurarOrdenDeLayoutControItem
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(398, 433);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = global::DXApp.Properties.Resources.Setting;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmConfigurarOrdenDeLayoutControItem";
            StartPosition = FormStartPosition.CenterParent;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)riCheckEdit).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
