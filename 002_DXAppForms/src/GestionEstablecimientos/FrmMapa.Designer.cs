namespace DXApp.Forms.GestionEstablecimientos
{
    partial class FrmMapa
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
            this.lcNombre = new DevExpress.XtraEditors.LabelControl();
            this.lcCiudad = new DevExpress.XtraEditors.LabelControl();
            this.lcCoordenadas = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lcNombre
            // 
            this.lcNombre.Location = new System.Drawing.Point(12, 12);
            this.lcNombre.Name = "lcNombre";
            // 
            // lcCiudad
            // 
            this.lcCiudad.Location = new System.Drawing.Point(12, 36);
            this.lcCiudad.Name = "lcCiudad";
            // 
            // lcCoordenadas
            // 
            this.lcCoordenadas.Location = new System.Drawing.Point(12, 60);
            this.lcCoordenadas.Name = "lcCoordenadas";
            // 
            // FrmMapa
            // 
            this.ClientSize = new System.Drawing.Size(384, 90);
            this.Controls.Add(this.lcNombre);
            this.Controls.Add(this.lcCiudad);
            this.Controls.Add(this.lcCoordenadas);
            this.Name = "FrmMapa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ubicación del establecimiento";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcNombre;
        private DevExpress.XtraEditors.LabelControl lcCiudad;
        private DevExpress.XtraEditors.LabelControl lcCoordenadas;
    }
}
