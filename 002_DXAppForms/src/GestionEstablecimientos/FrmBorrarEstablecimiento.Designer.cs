namespace DXApp.Forms.GestionEstablecimientos
{
    partial class FrmBorrarEstablecimiento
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
            this.lcEstablecimiento = new DevExpress.XtraEditors.LabelControl();
            this.lueEstablecimiento = new DevExpress.XtraEditors.LookUpEdit();
            this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lcEstablecimiento
            // 
            this.lcEstablecimiento.Location = new System.Drawing.Point(12, 15);
            this.lcEstablecimiento.Name = "lcEstablecimiento";
            this.lcEstablecimiento.Text = "Establecimiento a eliminar:";
            // 
            // lueEstablecimiento
            // 
            this.lueEstablecimiento.Location = new System.Drawing.Point(12, 36);
            this.lueEstablecimiento.Name = "lueEstablecimiento";
            this.lueEstablecimiento.Properties.DisplayMember = "Nombre";
            this.lueEstablecimiento.Properties.NullText = "";
            this.lueEstablecimiento.Properties.ValueMember = "EstablecimientoId";
            this.lueEstablecimiento.Size = new System.Drawing.Size(360, 20);
            // 
            // sbEliminar
            // 
            this.sbEliminar.Location = new System.Drawing.Point(216, 72);
            this.sbEliminar.Name = "sbEliminar";
            this.sbEliminar.Size = new System.Drawing.Size(75, 23);
            this.sbEliminar.Text = "Eliminar";
            this.sbEliminar.Click += new System.EventHandler(this.sbEliminar_Click);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Location = new System.Drawing.Point(297, 72);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(75, 23);
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // FrmBorrarEstablecimiento
            // 
            this.ClientSize = new System.Drawing.Size(384, 107);
            this.Controls.Add(this.lcEstablecimiento);
            this.Controls.Add(this.lueEstablecimiento);
            this.Controls.Add(this.sbEliminar);
            this.Controls.Add(this.sbCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBorrarEstablecimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eliminar establecimiento";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcEstablecimiento;
        private DevExpress.XtraEditors.LookUpEdit lueEstablecimiento;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
    }
}
