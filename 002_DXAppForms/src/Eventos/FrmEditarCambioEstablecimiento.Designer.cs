namespace DXApp.Forms.Eventos
{
    partial class FrmEditarCambioEstablecimiento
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
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.lblDeFecha = new DevExpress.XtraEditors.LabelControl();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblSleResponsable = new DevExpress.XtraEditors.LabelControl();
            this.sleEstablecimiento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblSleEstablecimiento = new DevExpress.XtraEditors.LabelControl();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblSleAccion = new DevExpress.XtraEditors.LabelControl();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblSleRechazo = new DevExpress.XtraEditors.LabelControl();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.lblSePeso = new DevExpress.XtraEditors.LabelControl();
            this.teRPNuevo = new DevExpress.XtraEditors.TextEdit();
            this.lblTeRPNuevo = new DevExpress.XtraEditors.LabelControl();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.lblMeNotas = new DevExpress.XtraEditors.LabelControl();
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
            this.tlpCampos.RowCount = 8;
            // 
            // lblDeFecha
            // 
            this.lblDeFecha.Name = "lblDeFecha";
            this.lblDeFecha.Text = "Fecha";
            this.tlpCampos.Controls.Add(this.lblDeFecha, 0, 0);
            // 
            // deFecha
            // 
            this.deFecha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deFecha.Name = "deFecha";
            this.tlpCampos.Controls.Add(this.deFecha, 1, 0);
            // 
            // lblSleResponsable
            // 
            this.lblSleResponsable.Name = "lblSleResponsable";
            this.lblSleResponsable.Text = "Responsable";
            this.tlpCampos.Controls.Add(this.lblSleResponsable, 0, 1);
            // 
            // sleResponsable
            // 
            this.sleResponsable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sleResponsable.Name = "sleResponsable";
            this.tlpCampos.Controls.Add(this.sleResponsable, 1, 1);
            // 
            // lblSleEstablecimiento
            // 
            this.lblSleEstablecimiento.Name = "lblSleEstablecimiento";
            this.lblSleEstablecimiento.Text = "Establecimiento destino";
            this.tlpCampos.Controls.Add(this.lblSleEstablecimiento, 0, 2);
            // 
            // sleEstablecimiento
            // 
            this.sleEstablecimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sleEstablecimiento.Name = "sleEstablecimiento";
            this.tlpCampos.Controls.Add(this.sleEstablecimiento, 1, 2);
            // 
            // lblSleAccion
            // 
            this.lblSleAccion.Name = "lblSleAccion";
            this.lblSleAccion.Text = "Acción";
            this.tlpCampos.Controls.Add(this.lblSleAccion, 0, 3);
            // 
            // sleAccion
            // 
            this.sleAccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sleAccion.Name = "sleAccion";
            this.tlpCampos.Controls.Add(this.sleAccion, 1, 3);
            // 
            // lblSleRechazo
            // 
            this.lblSleRechazo.Name = "lblSleRechazo";
            this.lblSleRechazo.Text = "Rechazo";
            this.tlpCampos.Controls.Add(this.lblSleRechazo, 0, 4);
            // 
            // sleRechazo
            // 
            this.sleRechazo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sleRechazo.Name = "sleRechazo";
            this.tlpCampos.Controls.Add(this.sleRechazo, 1, 4);
            // 
            // lblSePeso
            // 
            this.lblSePeso.Name = "lblSePeso";
            this.lblSePeso.Text = "Peso";
            this.tlpCampos.Controls.Add(this.lblSePeso, 0, 5);
            // 
            // sePeso
            // 
            this.sePeso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sePeso.Name = "sePeso";
            this.tlpCampos.Controls.Add(this.sePeso, 1, 5);
            // 
            // lblTeRPNuevo
            // 
            this.lblTeRPNuevo.Name = "lblTeRPNuevo";
            this.lblTeRPNuevo.Text = "Caravana nueva";
            this.tlpCampos.Controls.Add(this.lblTeRPNuevo, 0, 6);
            // 
            // teRPNuevo
            // 
            this.teRPNuevo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teRPNuevo.Name = "teRPNuevo";
            this.tlpCampos.Controls.Add(this.teRPNuevo, 1, 6);
            // 
            // lblMeNotas
            // 
            this.lblMeNotas.Name = "lblMeNotas";
            this.lblMeNotas.Text = "Notas";
            this.tlpCampos.Controls.Add(this.lblMeNotas, 0, 7);
            // 
            // meNotas
            // 
            this.meNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meNotas.Name = "meNotas";
            this.tlpCampos.Controls.Add(this.meNotas, 1, 7);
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
            // FrmEditarCambioEstablecimiento
            // 
            this.ClientSize = new System.Drawing.Size(480, 380);
            this.Controls.Add(this.tlpCampos);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.lcTitulo);
            this.Name = "FrmEditarCambioEstablecimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edición de cambio de establecimiento";
            this.tlpCampos.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraEditors.LabelControl lcTitulo;
        private System.Windows.Forms.TableLayoutPanel tlpCampos;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraEditors.LabelControl lblDeFecha;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraEditors.LabelControl lblSleResponsable;
        public DevExpress.XtraEditors.SearchLookUpEdit sleEstablecimiento;
        private DevExpress.XtraEditors.LabelControl lblSleEstablecimiento;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraEditors.LabelControl lblSleAccion;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraEditors.LabelControl lblSleRechazo;
        public DevExpress.XtraEditors.SpinEdit sePeso;
        private DevExpress.XtraEditors.LabelControl lblSePeso;
        public DevExpress.XtraEditors.TextEdit teRPNuevo;
        private DevExpress.XtraEditors.LabelControl lblTeRPNuevo;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraEditors.LabelControl lblMeNotas;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        private DevExpress.XtraEditors.SimpleButton sbValidar;
        private DevExpress.XtraEditors.SimpleButton sbSalir;
    }
}
