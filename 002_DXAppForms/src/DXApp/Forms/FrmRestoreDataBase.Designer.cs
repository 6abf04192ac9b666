namespace DXApp.Forms
{
    partial class FrmRestoreDataBase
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
            this.lblArchivo = new DevExpress.XtraEditors.LabelControl();
            this.teArchivo = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.btnRestaurar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblArchivo
            // 
            this.lblArchivo.Location = new System.Drawing.Point(20, 23);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.Size = new System.Drawing.Size(100, 13);
            this.lblArchivo.TabIndex = 0;
            this.lblArchivo.Text = "Copia de seguridad";
            // 
            // teArchivo
            // 
            this.teArchivo.Location = new System.Drawing.Point(130, 20);
            this.teArchivo.Name = "teArchivo";
            this.teArchivo.ReadOnly = true;
            this.teArchivo.Size = new System.Drawing.Size(220, 20);
            this.teArchivo.TabIndex = 1;
            // 
            // btnBuscarArchivo
            // 
            this.btnBuscarArchivo.Location = new System.Drawing.Point(356, 18);
            this.btnBuscarArchivo.Name = "btnBuscarArchivo";
            this.btnBuscarArchivo.Size = new System.Drawing.Size(30, 23);
            this.btnBuscarArchivo.TabIndex = 2;
            this.btnBuscarArchivo.Text = "...";
            this.btnBuscarArchivo.Click += new System.EventHandler(this.btnBuscarArchivo_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(20, 53);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(100, 13);
            this.lblNombre.TabIndex = 3;
            this.lblNombre.Text = "Restaurar como";
            // 
            // teNombre
            // 
            this.teNombre.Location = new System.Drawing.Point(130, 50);
            this.teNombre.Name = "teNombre";
            this.teNombre.Size = new System.Drawing.Size(220, 20);
            this.teNombre.TabIndex = 4;
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.Location = new System.Drawing.Point(265, 85);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(85, 25);
            this.btnRestaurar.TabIndex = 5;
            this.btnRestaurar.Text = "Restaurar";
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // FrmRestoreDataBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 126);
            this.Controls.Add(this.lblArchivo);
            this.Controls.Add(this.teArchivo);
            this.Controls.Add(this.btnBuscarArchivo);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.teNombre);
            this.Controls.Add(this.btnRestaurar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRestoreDataBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Restaurar Base de Datos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblArchivo;
        private DevExpress.XtraEditors.TextEdit teArchivo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArchivo;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraEditors.SimpleButton btnRestaurar;
    }
}
