namespace DXApp.Forms.GestionFiltros
{
    partial class FrmFiltrosPlantillas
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
            this.panelFiltrosDeBusqueda = new DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFiltrosDeBusqueda
            // 
            this.panelFiltrosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltrosDeBusqueda.Location = new System.Drawing.Point(0, 0);
            this.panelFiltrosDeBusqueda.Name = "panelFiltrosDeBusqueda";
            this.panelFiltrosDeBusqueda.Size = new System.Drawing.Size(684, 411);
            this.panelFiltrosDeBusqueda.TabIndex = 0;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.sbBuscar);
            this.pnlBotones.Controls.Add(this.sbCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 411);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(684, 40);
            this.pnlBotones.TabIndex = 1;
            // 
            // sbBuscar
            // 
            this.sbBuscar.Location = new System.Drawing.Point(470, 8);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(100, 25);
            this.sbBuscar.TabIndex = 0;
            this.sbBuscar.Text = "Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.sbBuscar_Click);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Location = new System.Drawing.Point(576, 8);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(100, 25);
            this.sbCancelar.TabIndex = 1;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // FrmFiltrosPlantillas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 451);
            this.Controls.Add(this.panelFiltrosDeBusqueda);
            this.Controls.Add(this.pnlBotones);
            this.Name = "FrmFiltrosPlantillas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtros";
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda panelFiltrosDeBusqueda;
        private System.Windows.Forms.Panel pnlBotones;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
    }
}
