namespace DXApp
{
    partial class FrmElegirBase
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
            this.lblBase = new DevExpress.XtraEditors.LabelControl();
            this.lueBases = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNombreNueva = new DevExpress.XtraEditors.LabelControl();
            this.teNombreNueva = new DevExpress.XtraEditors.TextEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblBase
            // 
            this.lblBase.Location = new System.Drawing.Point(20, 23);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(100, 13);
            this.lblBase.TabIndex = 0;
            this.lblBase.Text = "Base de trabajo";
            // 
            // lueBases
            // 
            this.lueBases.Location = new System.Drawing.Point(130, 20);
            this.lueBases.Name = "lueBases";
            this.lueBases.Properties.NullText = "";
            this.lueBases.Size = new System.Drawing.Size(220, 20);
            this.lueBases.TabIndex = 1;
            this.lueBases.EditValueChanged += new System.EventHandler(this.lueBases_EditValueChanged);
            // 
            // lblNombreNueva
            // 
            this.lblNombreNueva.Location = new System.Drawing.Point(20, 53);
            this.lblNombreNueva.Name = "lblNombreNueva";
            this.lblNombreNueva.Size = new System.Drawing.Size(100, 13);
            this.lblNombreNueva.TabIndex = 2;
            this.lblNombreNueva.Text = "Nombre de la nueva";
            // 
            // teNombreNueva
            // 
            this.teNombreNueva.Enabled = false;
            this.teNombreNueva.Location = new System.Drawing.Point(130, 50);
            this.teNombreNueva.Name = "teNombreNueva";
            this.teNombreNueva.Size = new System.Drawing.Size(220, 20);
            this.teNombreNueva.TabIndex = 3;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(170, 85);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(85, 25);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(265, 85);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 25);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmElegirBase
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(374, 126);
            this.Controls.Add(this.lblBase);
            this.Controls.Add(this.lueBases);
            this.Controls.Add(this.lblNombreNueva);
            this.Controls.Add(this.teNombreNueva);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmElegirBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elegir Base";
            this.Load += new System.EventHandler(this.FrmElegirBase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBase;
        private DevExpress.XtraEditors.LookUpEdit lueBases;
        private DevExpress.XtraEditors.LabelControl lblNombreNueva;
        private DevExpress.XtraEditors.TextEdit teNombreNueva;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
