namespace DXApp.Forms.UserControl
{
    partial class GrillaEventoDetalle
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.seDias = new DevExpress.XtraEditors.SpinEdit();
            this.chkParto = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDias = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcImagen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValoresDeReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdOrigenCarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDestetado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiConsultar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.windowsUIButtonPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridControl, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 450);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Aborto", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "ABORTO", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Castración", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "CASTRACION", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Clínica", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "CLINICA", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Descarte", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "DESCARTE", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Desparasitado", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "DESPARACITADO", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Destete", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "DESTETE", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Parto", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "PARTO", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Pat. Podal", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "PODAL", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Profilaxis", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "PROFILAXIS", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Servicio", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "SERVICIO", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Tacto", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "TACTO", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Suplemento", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "SUPLEMENTO", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Pat. Ubre", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "UBRE", -1, false)});
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.seDias);
            this.layoutControl1.Controls.Add(this.chkParto);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // seDias
            // 
            this.seDias.Name = "seDias";
            this.seDias.Size = new System.Drawing.Size(80, 20);
            this.seDias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.seDias_KeyDown);
            // 
            // chkParto
            // 
            this.chkParto.Name = "chkParto";
            this.chkParto.Properties.Caption = "Desde el último parto";
            this.chkParto.CheckedChanged += new System.EventHandler(this.chkParto_CheckedChanged);
            // 
            // Root
            // 
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDias,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            // 
            // lciDias
            // 
            this.lciDias.Control = this.seDias;
            this.lciDias.Name = "lciDias";
            this.lciDias.Text = "Días";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkParto;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            this.gridControl.Click += new System.EventHandler(this.gridControl_Click);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcImagen,
            this.gcFecha,
            this.gcEvento,
            this.gcValoresDeReferencia,
            this.gcDetalle,
            this.gcEstado,
            this.gdOrigenCarga,
            this.gcDestetado,
            this.gcID});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gcImagen
            // 
            this.gcImagen.Caption = "Icono";
            this.gcImagen.FieldName = "Icono";
            this.gcImagen.Name = "gcImagen";
            this.gcImagen.Visible = true;
            this.gcImagen.VisibleIndex = 0;
            this.gcImagen.ColumnEdit = this.repositoryItemPictureEdit1;
            // 
            // gcFecha
            // 
            this.gcFecha.Caption = "Fecha";
            this.gcFecha.FieldName = "Fecha";
            this.gcFecha.Name = "gcFecha";
            this.gcFecha.Visible = true;
            this.gcFecha.VisibleIndex = 1;
            // 
            // gcEvento
            // 
            this.gcEvento.Caption = "Evento";
            this.gcEvento.FieldName = "Evento";
            this.gcEvento.Name = "gcEvento";
            this.gcEvento.Visible = true;
            this.gcEvento.VisibleIndex = 2;
            // 
            // gcValoresDeReferencia
            // 
            this.gcValoresDeReferencia.Caption = "Valores de Referencia";
            this.gcValoresDeReferencia.FieldName = "ValoresDeReferencia";
            this.gcValoresDeReferencia.Name = "gcValoresDeReferencia";
            this.gcValoresDeReferencia.Visible = true;
            this.gcValoresDeReferencia.VisibleIndex = 3;
            // 
            // gcDetalle
            // 
            this.gcDetalle.Caption = "Detalle";
            this.gcDetalle.FieldName = "Detalle";
            this.gcDetalle.Name = "gcDetalle";
            this.gcDetalle.Visible = true;
            this.gcDetalle.VisibleIndex = 4;
            // 
            // gcEstado
            // 
            this.gcEstado.Caption = "Estado";
            this.gcEstado.FieldName = "EstadoServicio";
            this.gcEstado.Name = "gcEstado";
            this.gcEstado.Visible = true;
            this.gcEstado.VisibleIndex = 5;
            // 
            // gdOrigenCarga
            // 
            this.gdOrigenCarga.Caption = "Origen";
            this.gdOrigenCarga.FieldName = "OrigenCargaId";
            this.gdOrigenCarga.Name = "gdOrigenCarga";
            this.gdOrigenCarga.Visible = false;
            // 
            // gcDestetado
            // 
            this.gcDestetado.Caption = "Destetado";
            this.gcDestetado.FieldName = "Destetado";
            this.gcDestetado.Name = "gcDestetado";
            this.gcDestetado.Visible = false;
            // 
            // gcID
            // 
            this.gcID.Caption = "ID";
            this.gcID.FieldName = "EventoId";
            this.gcID.Name = "gcID";
            this.gcID.Visible = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.Images.SetKeyName(0, "evento0");
            this.imageCollection1.Images.SetKeyName(1, "evento1");
            this.imageCollection1.Images.SetKeyName(2, "evento2");
            this.imageCollection1.Images.SetKeyName(3, "evento3");
            this.imageCollection1.Images.SetKeyName(4, "evento4");
            this.imageCollection1.Images.SetKeyName(5, "evento5");
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiConsultar,
            this.bbiActualizar});
            // 
            // bbiConsultar
            // 
            this.bbiConsultar.Caption = "Consultar";
            this.bbiConsultar.Name = "bbiConsultar";
            this.bbiConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConsultarEvento_ItemClick);
            // 
            // bbiActualizar
            // 
            this.bbiActualizar.Caption = "Actualizar";
            this.bbiActualizar.Name = "bbiActualizar";
            this.bbiActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActualizar_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.ItemLinks.Add(this.bbiConsultar);
            this.popupMenu.ItemLinks.Add(this.bbiActualizar);
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // GrillaEventoDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GrillaEventoDetalle";
            this.Size = new System.Drawing.Size(800, 450);
            this.Load += new System.EventHandler(this.GrillaEventoDetalle_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
