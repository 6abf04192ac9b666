namespace DXApp.Forms.GestionAnimales
{
    partial class FrmListaAnimales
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.grillaAnimales = new DXApp.Forms.UserControl.GrillaAnimales();
            this.SuspendLayout();
            // 
            // grillaAnimales
            // 
            this.grillaAnimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grillaAnimales.Name = "grillaAnimales";
            this.grillaAnimales.TabIndex = 0;
            // 
            // FrmListaAnimales
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.grillaAnimales);
            this.Name = "FrmListaAnimales";
            this.Text = "Animales";
            this.ResumeLayout(false);
        }

        #endregion

        public DXApp.Forms.UserControl.GrillaAnimales grillaAnimales;
    }
}
