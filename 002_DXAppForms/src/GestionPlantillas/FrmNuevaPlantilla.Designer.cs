namespace DXApp.Forms.GestionPlantillas
{
    partial class FrmNuevaPlantilla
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
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lcNombre
            // 
            this.lcNombre.Location = new System.Drawing.Point(12, 15);
            this.lcNombre.Name = "lcNombre";
            this.lcNombre.Size = new System.Drawing.Size(60, 13);
            this.lcNombre.TabIndex = 0;
            this.lcNombre.Text = "Nombre:";
            // 
            // teNombre
            // 
            this.teNombre.Location = new System.Drawing.Point(78, 12);
            this.teNombre.Name = "teNombre";
            this.teNombre.Size = new System.Drawing.Size(250, 20);
            this.teNombre.TabIndex = 1;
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
            // FrmNuevaPlantilla
            // 
            this.AcceptButton = this.sbAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 80);
            this.Controls.Add(this.lcNombre);
            this.Controls.Add(this.teNombre);
            this.Controls.Add(this.sbAceptar);
            this.Controls.Add(this.sbCancelar);
            this.Name = "FrmNuevaPlantilla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nueva Plantilla";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcNombre;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
    }
}
