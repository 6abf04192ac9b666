namespace DXApp.Forms.Plantillas
{
    partial class FrmPlantilla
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcPlantillas = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlantillas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNombreDePlantilla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlantillas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlantillas)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcPlantillas
            // 
            this.gcPlantillas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPlantillas.Location = new System.Drawing.Point(0, 0);
            this.gcPlantillas.MainView = this.gridViewPlantillas;
            this.gcPlantillas.Name = "gcPlantillas";
            this.gcPlantillas.Size = new System.Drawing.Size(384, 261);
            this.gcPlantillas.TabIndex = 0;
            this.gcPlantillas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlantillas});
            // 
            // gridViewPlantillas
            // 
            this.gridViewPlantillas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNombreDePlantilla});
            this.gridViewPlantillas.GridControl = this.gcPlantillas;
            this.gridViewPlantillas.Name = "gridViewPlantillas";
            this.gridViewPlantillas.OptionsBehavior.Editable = false;
            // 
            // gcNombreDePlantilla
            // 
            this.gcNombreDePlantilla.Caption = "Plantilla";
            this.gcNombreDePlantilla.FieldName = "NombreDePlantilla";
            this.gcNombreDePlantilla.Name = "gcNombreDePlantilla";
            this.gcNombreDePlantilla.Visible = true;
            this.gcNombreDePlantilla.VisibleIndex = 0;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.sbAceptar);
            this.pnlBotones.Controls.Add(this.sbCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 261);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(384, 40);
            this.pnlBotones.TabIndex = 1;
            // 
            // sbAceptar
            // 
            this.sbAceptar.Location = new System.Drawing.Point(170, 8);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(100, 25);
            this.sbAceptar.TabIndex = 0;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.sbAceptar_Click);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Location = new System.Drawing.Point(276, 8);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(100, 25);
            this.sbCancelar.TabIndex = 1;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // FrmPlantilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 301);
            this.Controls.Add(this.gcPlantillas);
            this.Controls.Add(this.pnlBotones);
            this.Name = "FrmPlantilla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccionar Plantilla";
            ((System.ComponentModel.ISupportInitialize)(this.gcPlantillas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlantillas)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcPlantillas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlantillas;
        private DevExpress.XtraGrid.Columns.GridColumn gcNombreDePlantilla;
        private System.Windows.Forms.Panel pnlBotones;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
    }
}
