namespace DXApp.Forms.Eventos
{
    partial class FrmEditarIdentificador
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
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tlpCampos = new System.Windows.Forms.TableLayoutPanel();
            this.teIdentificador = new DevExpress.XtraEditors.TextEdit();
            this.lblTeIdentificador = new DevExpress.XtraEditors.LabelControl();
            this.teTrazabilidad = new DevExpress.XtraEditors.TextEdit();
            this.lblTeTrazabilidad = new DevExpress.XtraEditors.LabelControl();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbValidar = new DevExpress.XtraEditors.SimpleButton();
            this.sbSalir = new DevExpress.XtraEditors.SimpleButton();
            this.tlpCampos.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(480, 24);
            this.lcTitulo.Text = "Edición";
            // 
            // tlpCampos
            // 
            this.tlpCampos.ColumnCount = 2;
            this.tlpCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCampos.Name = "tlpCampos";
            this.tlpCampos.RowCount = 2;
            // 
            // lblTeIdentificador
            // 
            this.lblTeIdentificador.Name = "lblTeIdentificador";
            this.lblTeIdentificador.Text = "Identificador electrónico";
            this.tlpCampos.Controls.Add(this.lblTeIdentificador, 0, 0);
            // 
            // teIdentificador
            // 
            this.teIdentificador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teIdentificador.Name = "teIdentificador";
            this.tlpCampos.Controls.Add(this.teIdentificador, 1, 0);
            // 
            // lblTeTrazabilidad
            // 
            this.lblTeTrazabilidad.Name = "lblTeTrazabilidad";
            this.lblTeTrazabilidad.Text = "Trazabilidad";
            this.tlpCampos.Controls.Add(this.lblTeTrazabilidad, 0, 1);
            // 
            // teTrazabilidad
            // 
            this.teTrazabilidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teTrazabilidad.Name = "teTrazabilidad";
            this.tlpCampos.Controls.Add(this.teTrazabilidad, 1, 1);
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.sbSalir);
            this.pnlBotones.Controls.Add(this.sbValidar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(480, 36);
            // 
            // sbValidar
            // 
            this.sbValidar.Name = "sbValidar";
            this.sbValidar.Text = "Validar";
            this.sbValidar.Click += new System.EventHandler(this.sbValidar_Click);
            // 
            // sbSalir
            // 
            this.sbSalir.Name = "sbSalir";
            this.sbSalir.Text = "Salir";
            this.sbSalir.Click += new System.EventHandler(this.sbSalir_Click);
            // 
            // FrmEditarIdentificador
            // 
            this.ClientSize = new System.Drawing.Size(480, 140);
            this.Controls.Add(this.tlpCampos);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.lcTitulo);
            this.Name = "FrmEditarIdentificador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edición de identificador";
            this.tlpCampos.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraEditors.LabelControl lcTitulo;
        private System.Windows.Forms.TableLayoutPanel tlpCampos;
        public DevExpress.XtraEditors.TextEdit teIdentificador;
        private DevExpress.XtraEditors.LabelControl lblTeIdentificador;
        public DevExpress.XtraEditors.TextEdit teTrazabilidad;
        private DevExpress.XtraEditors.LabelControl lblTeTrazabilidad;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        private DevExpress.XtraEditors.SimpleButton sbValidar;
        private DevExpress.XtraEditors.SimpleButton sbSalir;
    }
}
