namespace DXApp.Forms.UserControl
{
    partial class UCPoblacion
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

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lcTituloAnimales = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lcTituloHembras = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadHembra = new DevExpress.XtraEditors.LabelControl();
            this.lcTituloMachos = new DevExpress.XtraEditors.LabelControl();
            this.lcCantidadMacho = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel.SetColumnSpan(this.lcTitulo, 2);
            this.tableLayoutPanel.Controls.Add(this.lcTituloAnimales, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.lcCantidad, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.lcTituloHembras, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.lcCantidadHembra, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.lcTituloMachos, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.lcCantidadMacho, 1, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.Size = new System.Drawing.Size(340, 120);
            // 
            // lcTitulo
            // 
            this.lcTitulo.Name = "lcTitulo";
            // 
            // lcTituloAnimales
            // 
            this.lcTituloAnimales.Name = "lcTituloAnimales";
            this.lcTituloAnimales.Text = "Animales";
            // 
            // lcCantidad
            // 
            this.lcCantidad.Name = "lcCantidad";
            this.lcCantidad.Text = "0";
            // 
            // lcTituloHembras
            // 
            this.lcTituloHembras.Name = "lcTituloHembras";
            this.lcTituloHembras.Text = "Hembras";
            // 
            // lcCantidadHembra
            // 
            this.lcCantidadHembra.Name = "lcCantidadHembra";
            this.lcCantidadHembra.Text = "0";
            // 
            // lcTituloMachos
            // 
            this.lcTituloMachos.Name = "lcTituloMachos";
            this.lcTituloMachos.Text = "Machos";
            // 
            // lcCantidadMacho
            // 
            this.lcCantidadMacho.Name = "lcCantidadMacho";
            this.lcCantidadMacho.Text = "0";
            // 
            // UCPoblacion
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UCPoblacion";
            this.Size = new System.Drawing.Size(350, 450);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.LabelControl lcTituloAnimales;
        private DevExpress.XtraEditors.LabelControl lcCantidad;
        private DevExpress.XtraEditors.LabelControl lcTituloHembras;
        private DevExpress.XtraEditors.LabelControl lcCantidadHembra;
        private DevExpress.XtraEditors.LabelControl lcTituloMachos;
        private DevExpress.XtraEditors.LabelControl lcCantidadMacho;
    }
}
