namespace DXApp
{
    partial class FrmIndicadores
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
            this.ucIndicadoresEstablecimiento = new DXApp.Forms.UserControl.UCIndicadoresEstablecimiento();
            this.SuspendLayout();
            // 
            // ucIndicadoresEstablecimiento
            // 
            this.ucIndicadoresEstablecimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIndicadoresEstablecimiento.Location = new System.Drawing.Point(0, 0);
            this.ucIndicadoresEstablecimiento.Name = "ucIndicadoresEstablecimiento";
            this.ucIndicadoresEstablecimiento.Size = new System.Drawing.Size(984, 661);
            this.ucIndicadoresEstablecimiento.TabIndex = 0;
            // 
            // FrmIndicadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.ucIndicadoresEstablecimiento);
            this.Name = "FrmIndicadores";
            this.Text = "Indicadores";
            this.ResumeLayout(false);

        }

        #endregion

        private DXApp.Forms.UserControl.UCIndicadoresEstablecimiento ucIndicadoresEstablecimiento;
    }
}
