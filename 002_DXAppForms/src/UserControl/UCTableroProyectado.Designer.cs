namespace DXApp.Forms.UserControl
{
    partial class UCTableroProyectado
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpContenido = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpContenido
            // 
            this.flpContenido.AutoScroll = true;
            this.flpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpContenido.Location = new System.Drawing.Point(5, 5);
            this.flpContenido.Name = "flpContenido";
            this.flpContenido.Size = new System.Drawing.Size(691, 391);
            this.flpContenido.TabIndex = 0;
            // 
            // UCTableroProyectado
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpContenido);
            this.Name = "UCTableroProyectado";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(701, 401);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpContenido;
    }
}
