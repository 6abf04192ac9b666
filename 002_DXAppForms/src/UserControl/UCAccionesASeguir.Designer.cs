namespace DXApp.Forms.UserControl {
    partial class UCAccionesASeguir {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gridControlAcciones = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            bbiMarcarRealizada = new DevExpress.XtraBars.BarButtonItem();
            bbiModificar = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bbiConsultar = new DevExpress.XtraBars.BarButtonItem();
            bbiActualizar = new DevExpress.XtraBars.BarButtonItem();
            bbiNuevo = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlAcciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Appearance.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            groupControl1.Appearance.Options.UseBorderColor = true;
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            groupControl1.Controls.Add(tableLayoutPanel1);
            groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(5, 5);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(580, 242);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Acciones a Seguir";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(gridControlAcciones, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            tableLayoutPanel1.Size = new System.Drawing.Size(580, 242);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // gridControlAcciones
            // 
            gridControlAcciones.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlAcciones.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControlAcciones.Font = new System.Drawing.Font("Roboto", 8.25F);
            gridControlAcciones.Location = new System.Drawing.Point(0, 0);
            gridControlAcciones.MainView = gridView;
            gridControlAcciones.Margin = new System.Windows.Forms.Padding(0);
            gridControlAcciones.Name = "gridControlAcciones";
            gridControlAcciones.Size = new System.Drawing.Size(580, 242);
            gridControlAcciones.TabIndex = 96;
            gridControlAcciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView,
            gridView5});
            gridControlAcciones.Click += gridControlAcciones_Click;
            // 
            // gridView
            // 
            gridView.Appearance.Row.Options.UseTextOptions = true;
            gridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn5, gridColumn6, gridColumn8 });
            gridView.DetailHeight = 284;
            gridView.GridControl = gridControlAcciones;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn5, DevExpress.Data.ColumnSortOrder.Descending) });
            gridView.PopupMenuShowing += gridView_PopupMenuShowing;
            gridView.EndSorting += gridView_EndSorting;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.Click += gridView_Click;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.Caption = "Fecha";
            gridColumn5.FieldName = "Fecha";
            gridColumn5.MinWidth = 17;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.FixedWidth = true;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 0;
            gridColumn5.Width = 79;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.Caption = "Acción";
            gridColumn6.FieldName = "ValoresDeReferencia";
            gridColumn6.MinWidth = 17;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.FixedWidth = true;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 1;
            gridColumn6.Width = 121;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.Caption = "Detalle";
            gridColumn8.FieldName = "Detalle";
            gridColumn8.MinWidth = 17;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 2;
            gridColumn8.Width = 341;
            // 
            // gridView5
            // 
            gridView5.GridControl = gridControlAcciones;
            gridView5.Name = "gridView5";
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbiEliminar), new DevExpress.XtraBars.LinkPersistInfo(bbiMarcarRealizada), new DevExpress.XtraBars.LinkPersistInfo(bbiModificar) });
            popupMenu.Manager = barManager1;
            popupMenu.Name = "popupMenu";
            // 
            // bbiEliminar
            // 
            bbiEliminar.Caption = "Eliminar";
            bbiEliminar.Id = 4;
            bbiEliminar.ImageOptions.SvgImage = Properties.Resources.CalculatorMultiply;
            bbiEliminar.Name = "bbiEliminar";
            bbiEliminar.ItemClick += bbiEliminar_ItemClick;
            // 
            // bbiMarcarRealizada
            // 
            bbiMarcarRealizada.Caption = "Marcar como Realizada";
            bbiMarcarRealizada.Id = 2;
            bbiMarcarRealizada.ImageOptions.SvgImage = Properties.Resources.Lock;
            bbiMarcarRealizada.Name = "bbiMarcarRealizada";
            bbiMarcarRealizada.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbiMarcarRealizada.ItemClick += bbiMarcarRealizada_ItemClick;
            // 
            // bbiModificar
            // 
            bbiModificar.Caption = "Modicar Motivo Acción";
            bbiModificar.Id = 5;
            bbiModificar.ImageOptions.SvgImage = Properties.Resources.EducationIcon;
            bbiModificar.Name = "bbiModificar";
            bbiModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbiModificar.ItemClick += bbiModificar_ItemClick;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbiConsultar, bbiActualizar, bbiMarcarRealizada, bbiNuevo, bbiEliminar, bbiModificar });
            barManager1.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(5, 5);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlTop.Size = new System.Drawing.Size(580, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(5, 247);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlBottom.Size = new System.Drawing.Size(580, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(5, 5);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 242);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(585, 5);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlRight.Size = new System.Drawing.Size(0, 242);
            // 
            // bbiConsultar
            // 
            bbiConsultar.Id = 6;
            bbiConsultar.Name = "bbiConsultar";
            // 
            // bbiActualizar
            // 
            bbiActualizar.Caption = "Actualizar";
            bbiActualizar.Id = 1;
            bbiActualizar.Name = "bbiActualizar";
            bbiActualizar.ItemClick += bbiActualizar_ItemClick;
            // 
            // bbiNuevo
            // 
            bbiNuevo.Id = 7;
            bbiNuevo.Name = "bbiNuevo";
            // 
            // UCAccionesASeguir
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UCAccionesASeguir";
            Padding = new System.Windows.Forms.Padding(5);
            Size = new System.Drawing.Size(590, 252);
            Load += UCAccionesASeguir_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlAcciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem bbiConsultar;
        private DevExpress.XtraBars.BarButtonItem bbiActualizar;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControlAcciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraBars.BarButtonItem bbiMarcarRealizada;
        private DevExpress.XtraBars.BarButtonItem bbiNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiModificar;
    }
}
