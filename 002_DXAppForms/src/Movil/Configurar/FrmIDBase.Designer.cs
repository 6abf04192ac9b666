namespace DXApp.Forms.Movil.Configurar
{
    partial class FrmIDBase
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
            this.lcIDBase = new DevExpress.XtraEditors.LabelControl();
            this.teIDBase = new DevExpress.XtraEditors.TextEdit();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lcIDBase
            // 
            this.lcIDBase.Location = new System.Drawing.Point(12, 15);
            this.lcIDBase.Name = "lcIDBase";
            this.lcIDBase.Size = new System.Drawing.Size(90, 13);
            this.lcIDBase.TabIndex = 0;
            this.lcIDBase.Text = "ID Base:";
            // 
            // teIDBase
            // 
            this.teIDBase.Location = new System.Drawing.Point(108, 12);
            this.teIDBase.Name = "teIDBase";
            this.teIDBase.Size = new System.Drawing.Size(220, 20);
            this.teIDBase.TabIndex = 1;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Location = new System.Drawing.Point(122, 44);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(100, 25);
            this.sbGuardar.TabIndex = 2;
            this.sbGuardar.Text = "Guardar";
            this.sbGuardar.Click += new System.EventHandler(this.sbGuardar_Click);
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
            // FrmIDBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 80);
            this.Controls.Add(this.lcIDBase);
            this.Controls.Add(this.teIDBase);
            this.Controls.Add(this.sbGuardar);
            this.Controls.Add(this.sbCancelar);
            this.Name = "FrmIDBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asignar ID Base";
            this.Load += new System.EventHandler(this.FrmIDBase_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcIDBase;
        private DevExpress.XtraEditors.TextEdit teIDBase;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
    }
}
