namespace DXApp.Forms.GestionFiltros.FiltrosListados
{
    partial class UCFiltroServiciosListado
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.lcDesde = new DevExpress.XtraEditors.LabelControl();
            this.deDesde = new DevExpress.XtraEditors.DateEdit();
            this.lcHasta = new DevExpress.XtraEditors.LabelControl();
            this.deHasta = new DevExpress.XtraEditors.DateEdit();
            this.SuspendLayout();
            // 
            // lcDesde
            // 
            this.lcDesde.Location = new System.Drawing.Point(3, 6);
            this.lcDesde.Name = "lcDesde";
            this.lcDesde.Text = "Desde:";
            // 
            // deDesde
            // 
            this.deDesde.Location = new System.Drawing.Point(50, 3);
            this.deDesde.Name = "deDesde";
            this.deDesde.Size = new System.Drawing.Size(110, 20);
            // 
            // lcHasta
            // 
            this.lcHasta.Location = new System.Drawing.Point(170, 6);
            this.lcHasta.Name = "lcHasta";
            this.lcHasta.Text = "Hasta:";
            // 
            // deHasta
            // 
            this.deHasta.Location = new System.Drawing.Point(217, 3);
            this.deHasta.Name = "deHasta";
            this.deHasta.Size = new System.Drawing.Size(110, 20);
            // 
            // UCFiltroServiciosListado
            // 
            this.Controls.Add(this.lcDesde);
            this.Controls.Add(this.deDesde);
            this.Controls.Add(this.lcHasta);
            this.Controls.Add(this.deHasta);
            this.Name = "UCFiltroServiciosListado";
            this.Size = new System.Drawing.Size(335, 28);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcDesde;
        private DevExpress.XtraEditors.DateEdit deDesde;
        private DevExpress.XtraEditors.LabelControl lcHasta;
        private DevExpress.XtraEditors.DateEdit deHasta;
    }
}
