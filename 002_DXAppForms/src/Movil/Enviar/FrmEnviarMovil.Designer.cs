namespace DXApp.Forms.Movil.Enviar
{
    partial class FrmEnviarMovil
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
            this.clbEstablecimientos = new System.Windows.Forms.CheckedListBox();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.lcEstado = new DevExpress.XtraEditors.LabelControl();
            this.sbEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbEstablecimientos
            // 
            this.clbEstablecimientos.CheckOnClick = true;
            this.clbEstablecimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbEstablecimientos.Location = new System.Drawing.Point(0, 0);
            this.clbEstablecimientos.Name = "clbEstablecimientos";
            this.clbEstablecimientos.Size = new System.Drawing.Size(434, 281);
            this.clbEstablecimientos.TabIndex = 0;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.lcEstado);
            this.pnlBotones.Controls.Add(this.sbEnviar);
            this.pnlBotones.Controls.Add(this.sbCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 281);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(434, 40);
            this.pnlBotones.TabIndex = 1;
            // 
            // lcEstado
            // 
            this.lcEstado.Location = new System.Drawing.Point(12, 14);
            this.lcEstado.Name = "lcEstado";
            this.lcEstado.Size = new System.Drawing.Size(190, 13);
            this.lcEstado.TabIndex = 2;
            // 
            // sbEnviar
            // 
            this.sbEnviar.Location = new System.Drawing.Point(220, 8);
            this.sbEnviar.Name = "sbEnviar";
            this.sbEnviar.Size = new System.Drawing.Size(100, 25);
            this.sbEnviar.TabIndex = 0;
            this.sbEnviar.Text = "Enviar";
            this.sbEnviar.Click += new System.EventHandler(this.sbEnviar_Click);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Location = new System.Drawing.Point(326, 8);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(100, 25);
            this.sbCancelar.TabIndex = 1;
            this.sbCancelar.Text = "Cerrar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // FrmEnviarMovil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 321);
            this.Controls.Add(this.clbEstablecimientos);
            this.Controls.Add(this.pnlBotones);
            this.Name = "FrmEnviarMovil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enviar al Móvil";
            this.Load += new System.EventHandler(this.FrmEnviarMovil_Load);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckedListBox clbEstablecimientos;
        private System.Windows.Forms.Panel pnlBotones;
        private DevExpress.XtraEditors.LabelControl lcEstado;
        private DevExpress.XtraEditors.SimpleButton sbEnviar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
    }
}
