using System.ComponentModel;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros
{
    partial class UCPanelFiltrosBusqueda
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.flpFiltrosDeBusqueda = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpFiltrosDeBusqueda
            // 
            this.flpFiltrosDeBusqueda.Dock = DockStyle.Fill;
            this.flpFiltrosDeBusqueda.Location = new System.Drawing.Point(0, 0);
            this.flpFiltrosDeBusqueda.Margin = new System.Windows.Forms.Padding(0);
            this.flpFiltrosDeBusqueda.Name = "flpFiltrosDeBusqueda";
            this.flpFiltrosDeBusqueda.Padding = new System.Windows.Forms.Padding(5);
            this.flpFiltrosDeBusqueda.Size = new System.Drawing.Size(673, 340);
            this.flpFiltrosDeBusqueda.TabIndex = 11;            
            // 
            // UCPanelFiltrosBusqueda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpFiltrosDeBusqueda);
            this.Name = "UCPanelFiltrosBusqueda";
            this.Size = new System.Drawing.Size(673, 340);
            this.ResumeLayout(false);
        }
        #endregion

        public System.Windows.Forms.FlowLayoutPanel flpFiltrosDeBusqueda;
    }
}
