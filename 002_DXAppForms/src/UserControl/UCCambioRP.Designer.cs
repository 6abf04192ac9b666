namespace DXApp.Forms.UserControl
{
    partial class UCCambioRP
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCambioRP));
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcIcono = new DevExpress.XtraGrid.Columns.GridColumn();
            gcFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            gcOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            bbiNuevo = new DevExpress.XtraBars.BarButtonItem();
            bbiConsultar = new DevExpress.XtraBars.BarButtonItem();
            bbiActualizar = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            groupControl1.Appearance.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            groupControl1.Appearance.Options.UseBackColor = true;
            groupControl1.Appearance.Options.UseBorderColor = true;
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            groupControl1.Controls.Add(tableLayoutPanel1);
            groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(5, 5);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(600, 301);
            groupControl1.TabIndex = 2;
            groupControl1.Text = "Detalle de Loteos";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(gridControl, 0, 1);
            tableLayoutPanel1.Controls.Add(windowsUIButtonPanel1, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(600, 301);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControl.Location = new System.Drawing.Point(0, 50);
            gridControl.MainView = gridView;
            gridControl.Margin = new System.Windows.Forms.Padding(0);
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(600, 251);
            gridControl.TabIndex = 1;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl.Click += gridControl_Click;
            gridControl.DoubleClick += gridControl_DoubleClick;
            // 
            // gridView
            // 
            gridView.Appearance.Row.Options.UseTextOptions = true;
            gridView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcIcono, gcFecha, gcDestino, gcOrigen, gcDetalle });
            gridView.DetailHeight = 284;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gcFecha, DevExpress.Data.ColumnSortOrder.Descending) });
            gridView.PopupMenuShowing += gridView_PopupMenuShowing;
            gridView.EndSorting += gridView_EndSorting;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            // 
            // gcIcono
            // 
            gcIcono.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            gcIcono.AppearanceCell.Options.UseFont = true;
            gcIcono.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            gcIcono.AppearanceHeader.Options.UseFont = true;
            gcIcono.FieldName = "Icono";
            gcIcono.Name = "gcIcono";
            gcIcono.Visible = true;
            gcIcono.VisibleIndex = 0;
            // 
            // gcFecha
            // 
            gcFecha.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            gcFecha.AppearanceCell.Options.UseFont = true;
            gcFecha.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            gcFecha.AppearanceHeader.Options.UseFont = true;
            gcFecha.Caption = "Fecha";
            gcFecha.FieldName = "Fecha";
            gcFecha.MinWidth = 17;
            gcFecha.Name = "gcFecha";
            gcFecha.OptionsColumn.FixedWidth = true;
            gcFecha.Visible = true;
            gcFecha.VisibleIndex = 1;
            gcFecha.Width = 79;
            // 
            // gcDestino
            // 
            gcDestino.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            gcDestino.AppearanceCell.Options.UseFont = true;
            gcDestino.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            gcDestino.AppearanceHeader.Options.UseFont = true;
            gcDestino.Caption = "Destino";
            gcDestino.FieldName = "Destino";
            gcDestino.Name = "gcDestino";
            gcDestino.Visible = true;
            gcDestino.VisibleIndex = 3;
            gcDestino.Width = 160;
            // 
            // gcOrigen
            // 
            gcOrigen.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            gcOrigen.AppearanceCell.Options.UseFont = true;
            gcOrigen.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            gcOrigen.AppearanceHeader.Options.UseFont = true;
            gcOrigen.Caption = "Origen";
            gcOrigen.FieldName = "Origen";
            gcOrigen.MinWidth = 17;
            gcOrigen.Name = "gcOrigen";
            gcOrigen.OptionsColumn.FixedWidth = true;
            gcOrigen.Visible = true;
            gcOrigen.VisibleIndex = 2;
            gcOrigen.Width = 152;
            // 
            // gcDetalle
            // 
            gcDetalle.Caption = "Detalle";
            gcDetalle.FieldName = "Detalle";
            gcDetalle.MinWidth = 17;
            gcDetalle.Name = "gcDetalle";
            gcDetalle.Visible = true;
            gcDetalle.VisibleIndex = 4;
            gcDetalle.Width = 567;
            // 
            // windowsUIButtonPanel1
            // 
            windowsUIButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("windowsUIButtonImageOptions1.SvgImage");
            windowsUIButtonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraBars.Docking2010.WindowsUIButton("", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "CAMBIORP", -1, false) });
            windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            windowsUIButtonPanel1.ForeColor = System.Drawing.Color.FromArgb(43, 68, 86);
            windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 0);
            windowsUIButtonPanel1.Margin = new System.Windows.Forms.Padding(0);
            windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            windowsUIButtonPanel1.Size = new System.Drawing.Size(50, 50);
            windowsUIButtonPanel1.TabIndex = 3;
            windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            windowsUIButtonPanel1.Click += tsmiNuevo_Click;
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbiNuevo), new DevExpress.XtraBars.LinkPersistInfo(bbiConsultar), new DevExpress.XtraBars.LinkPersistInfo(bbiActualizar, true) });
            popupMenu.Manager = barManager1;
            popupMenu.Name = "popupMenu";
            // 
            // bbiNuevo
            // 
            bbiNuevo.Caption = "Nuevo";
            bbiNuevo.Id = 2;
            bbiNuevo.Name = "bbiNuevo";
            bbiNuevo.ItemClick += bbiNuevo_ItemClick;
            // 
            // bbiConsultar
            // 
            bbiConsultar.Caption = "Consultar";
            bbiConsultar.Id = 0;
            bbiConsultar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiConsultar.ImageOptions.SvgImage");
            bbiConsultar.Name = "bbiConsultar";
            bbiConsultar.ItemClick += bbiConsultarEvento_ItemClick;
            // 
            // bbiActualizar
            // 
            bbiActualizar.Caption = "Actualizar";
            bbiActualizar.Id = 1;
            bbiActualizar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiActualizar.ImageOptions.SvgImage");
            bbiActualizar.Name = "bbiActualizar";
            bbiActualizar.ItemClick += bbiActualizar_ItemClick;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbiConsultar, bbiActualizar, bbiNuevo });
            barManager1.MaxItemId = 3;
            barManager1.OptionsLayout.AllowAddNewItems = false;
            barManager1.ShowFullMenus = true;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(5, 5);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlTop.Size = new System.Drawing.Size(600, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(5, 306);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlBottom.Size = new System.Drawing.Size(600, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(5, 5);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 301);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(605, 5);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlRight.Size = new System.Drawing.Size(0, 301);
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "masterfilter_16x16.png");
            imageCollection1.Images.SetKeyName(1, "sendxlsx_32x32.png");
            imageCollection1.Images.SetKeyName(2, "handtool_32x32.png");
            imageCollection1.Images.SetKeyName(3, "sw.jpg");
            imageCollection1.Images.SetKeyName(4, "phone_32x32.png");
            // 
            // UCCambioRP
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UCCambioRP";
            Padding = new System.Windows.Forms.Padding(5);
            Size = new System.Drawing.Size(610, 311);
            Load += UCCambioRP_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestino;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetalle;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem bbiNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiConsultar;
        private DevExpress.XtraBars.BarButtonItem bbiActualizar;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn gcIcono;
    }
}
