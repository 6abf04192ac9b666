namespace DXApp
{
    partial class FrmCambiarPassWord
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPasswordActual = new DevExpress.XtraEditors.LabelControl();
            this.tePasswordActual = new DevExpress.XtraEditors.TextEdit();
            this.lblPasswordNueva = new DevExpress.XtraEditors.LabelControl();
            this.tePasswordNueva = new DevExpress.XtraEditors.TextEdit();
            this.lblConfirmacion = new DevExpress.XtraEditors.LabelControl();
            this.teConfirmacion = new DevExpress.XtraEditors.TextEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblPasswordActual
            // 
            this.lblPasswordActual.Location = new System.Drawing.Point(20, 23);
            this.lblPasswordActual.Name = "lblPasswordActual";
            this.lblPasswordActual.Size = new System.Drawing.Size(110, 13);
            this.lblPasswordActual.TabIndex = 0;
            this.lblPasswordActual.Text = "Contraseña actual";
            // 
            // tePasswordActual
            // 
            this.tePasswordActual.Location = new System.Drawing.Point(140, 20);
            this.tePasswordActual.Name = "tePasswordActual";
            this.tePasswordActual.Size = new System.Drawing.Size(180, 20);
            this.tePasswordActual.TabIndex = 1;
            this.tePasswordActual.Properties.UseSystemPasswordChar = true;
            // 
            // lblPasswordNueva
            // 
            this.lblPasswordNueva.Location = new System.Drawing.Point(20, 53);
            this.lblPasswordNueva.Name = "lblPasswordNueva";
            this.lblPasswordNueva.Size = new System.Drawing.Size(110, 13);
            this.lblPasswordNueva.TabIndex = 2;
            this.lblPasswordNueva.Text = "Nueva contraseña";
            // 
            // tePasswordNueva
            // 
            this.tePasswordNueva.Location = new System.Drawing.Point(140, 50);
            this.tePasswordNueva.Name = "tePasswordNueva";
            this.tePasswordNueva.Size = new System.Drawing.Size(180, 20);
            this.tePasswordNueva.TabIndex = 3;
            this.tePasswordNueva.Properties.UseSystemPasswordChar = true;
            // 
            // lblConfirmacion
            // 
            this.lblConfirmacion.Location = new System.Drawing.Point(20, 83);
            this.lblConfirmacion.Name = "lblConfirmacion";
            this.lblConfirmacion.Size = new System.Drawing.Size(110, 13);
            this.lblConfirmacion.TabIndex = 4;
            this.lblConfirmacion.Text = "Repetir contraseña";
            // 
            // teConfirmacion
            // 
            this.teConfirmacion.Location = new System.Drawing.Point(140, 80);
            this.teConfirmacion.Name = "teConfirmacion";
            this.teConfirmacion.Size = new System.Drawing.Size(180, 20);
            this.teConfirmacion.TabIndex = 5;
            this.teConfirmacion.Properties.UseSystemPasswordChar = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(140, 115);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(85, 25);
            this.btnAceptar.TabIndex = 6;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(235, 115);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 25);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmCambiarPassWord
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(344, 156);
            this.Controls.Add(this.lblPasswordActual);
            this.Controls.Add(this.tePasswordActual);
            this.Controls.Add(this.lblPasswordNueva);
            this.Controls.Add(this.tePasswordNueva);
            this.Controls.Add(this.lblConfirmacion);
            this.Controls.Add(this.teConfirmacion);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCambiarPassWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cambiar Contraseña";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPasswordActual;
        private DevExpress.XtraEditors.TextEdit tePasswordActual;
        private DevExpress.XtraEditors.LabelControl lblPasswordNueva;
        private DevExpress.XtraEditors.TextEdit tePasswordNueva;
        private DevExpress.XtraEditors.LabelControl lblConfirmacion;
        private DevExpress.XtraEditors.TextEdit teConfirmacion;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
