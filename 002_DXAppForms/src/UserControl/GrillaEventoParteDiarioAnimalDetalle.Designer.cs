namespace DXApp.Forms.UserControl
{
    partial class GrillaEventoParteDiarioAnimalDetalle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValoresDeReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdOrigenCarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDestetado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipoAnimal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstadoAnimal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl.Size = new System.Drawing.Size(548, 270);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.Row.Options.UseTextOptions = true;
            this.gridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcFecha,
            this.gcEvento,
            this.gcValoresDeReferencia,
            this.gcDetalle,
            this.gcEstado,
            this.gdOrigenCarga,
            this.gcDestetado,
            this.gcTipoAnimal,
            this.gcEstadoAnimal});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcFecha, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gcFecha
            // 
            this.gcFecha.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcFecha.AppearanceCell.Options.UseFont = true;
            this.gcFecha.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcFecha.AppearanceHeader.Options.UseFont = true;
            this.gcFecha.Caption = "Fecha";
            this.gcFecha.FieldName = "Fecha";
            this.gcFecha.MinWidth = 17;
            this.gcFecha.Name = "gcFecha";
            this.gcFecha.OptionsColumn.FixedWidth = true;
            this.gcFecha.Visible = true;
            this.gcFecha.VisibleIndex = 0;
            this.gcFecha.Width = 129;
            // 
            // gcEvento
            // 
            this.gcEvento.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcEvento.AppearanceCell.Options.UseFont = true;
            this.gcEvento.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcEvento.AppearanceHeader.Options.UseFont = true;
            this.gcEvento.Caption = "Evento";
            this.gcEvento.FieldName = "Evento";
            this.gcEvento.MinWidth = 17;
            this.gcEvento.Name = "gcEvento";
            this.gcEvento.OptionsColumn.FixedWidth = true;
            this.gcEvento.Visible = true;
            this.gcEvento.VisibleIndex = 1;
            this.gcEvento.Width = 129;
            // 
            // gcValoresDeReferencia
            // 
            this.gcValoresDeReferencia.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcValoresDeReferencia.AppearanceCell.Options.UseFont = true;
            this.gcValoresDeReferencia.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcValoresDeReferencia.AppearanceHeader.Options.UseFont = true;
            this.gcValoresDeReferencia.Caption = "ValoresDeReferencia";
            this.gcValoresDeReferencia.FieldName = "ValoresDeReferencia";
            this.gcValoresDeReferencia.MinWidth = 17;
            this.gcValoresDeReferencia.Name = "gcValoresDeReferencia";
            this.gcValoresDeReferencia.OptionsColumn.FixedWidth = true;
            this.gcValoresDeReferencia.Visible = true;
            this.gcValoresDeReferencia.VisibleIndex = 2;
            this.gcValoresDeReferencia.Width = 202;
            // 
            // gcDetalle
            // 
            this.gcDetalle.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcDetalle.AppearanceCell.Options.UseFont = true;
            this.gcDetalle.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcDetalle.AppearanceHeader.Options.UseFont = true;
            this.gcDetalle.Caption = "Detalle";
            this.gcDetalle.FieldName = "Detalle";
            this.gcDetalle.MinWidth = 17;
            this.gcDetalle.Name = "gcDetalle";
            this.gcDetalle.Visible = true;
            this.gcDetalle.VisibleIndex = 3;
            this.gcDetalle.Width = 179;
            // 
            // gcEstado
            // 
            this.gcEstado.Caption = "Estado Servicio";
            this.gcEstado.FieldName = "EstadoServicio";
            this.gcEstado.Name = "gcEstado";
            // 
            // gdOrigenCarga
            // 
            this.gdOrigenCarga.Caption = "OrigenCarga";
            this.gdOrigenCarga.FieldName = "OrigenCargaId";
            this.gdOrigenCarga.Name = "gdOrigenCarga";
            // 
            // gcDestetado
            // 
            this.gcDestetado.Caption = "gridColumn1";
            this.gcDestetado.FieldName = "Destetado";
            this.gcDestetado.Name = "gcDestetado";
            // 
            // gcTipoAnimal
            // 
            this.gcTipoAnimal.Caption = "gridColumn1";
            this.gcTipoAnimal.FieldName = "TipoAnimalId";
            this.gcTipoAnimal.Name = "gcTipoAnimal";
            // 
            // gcEstadoAnimal
            // 
            this.gcEstadoAnimal.Caption = "gridColumn1";
            this.gcEstadoAnimal.FieldName = "EstadoAnimalId";
            this.gcEstadoAnimal.Name = "gcEstadoAnimal";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemPictureEdit1.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemPictureEdit1.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(10, 10);
            this.repositoryItemPictureEdit1.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // GrillaEventoParteDiarioAnimalDetalle
            // 
            this.Appearance.Font = new System.Drawing.Font("Roboto", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "GrillaEventoParteDiarioAnimalDetalle";
            this.Size = new System.Drawing.Size(548, 270);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gcEvento;
        private DevExpress.XtraGrid.Columns.GridColumn gcValoresDeReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gdOrigenCarga;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestetado;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        public DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoAnimal;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstadoAnimal;
    }
}
