namespace DXApp.Forms.Eventos
{
    partial class FrmMotivoAcciones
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
            this.lcAccion = new DevExpress.XtraEditors.LabelControl();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lcAccion
            // 
            this.lcAccion.Location = new System.Drawing.Point(12, 15);
            this.lcAccion.Name = "lcAccion";
            this.lcAccion.Size = new System.Drawing.Size(60, 13);
            this.lcAccion.TabIndex = 0;
            this.lcAccion.Text = "Acción:";
            // 
            // sleAccion
            // 
            this.sleAccion.Location = new System.Drawing.Point(78, 12);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Size = new System.Drawing.Size(250, 20);
            this.sleAccion.TabIndex = 1;
            // 
            // sbAceptar
            // 
            this.sbAceptar.Location = new System.Drawing.Point(122, 44);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(100, 25);
            this.sbAceptar.TabIndex = 2;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.sbAceptar_Click);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Location = new System.Drawing.Point(228, 44);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(100, 25);
            this.sbCancelar.TabIndex = 3;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // FrmMotivoAcciones
            // 
            this.AcceptButton = this.sbAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancelar;
            this.ClientSize = new System.Drawing.Size(340, 80);
            this.Controls.Add(this.lcAccion);
            this.Controls.Add(this.sleAccion);
            this.Controls.Add(this.sbAceptar);
            this.Controls.Add(this.sbCancelar);
            this.Name = "FrmMotivoAcciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modificar Acción";
            this.Load += new System.EventHandler(this.FrmMotivoAcciones_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcAccion;
        private DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
    }
}
