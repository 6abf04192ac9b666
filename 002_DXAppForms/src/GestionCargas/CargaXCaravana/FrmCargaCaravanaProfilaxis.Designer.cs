namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaProfilaxis
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Controles dispuestos en forma simple: los campos en una tabla, la grilla debajo y los botones al pie.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sbSalir = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tlpCampos = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpCampos.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCampos
            // 
            this.tlpCampos.AutoSize = true;
            this.tlpCampos.ColumnCount = 2;
            this.tlpCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpCampos.Name = "tlpCampos";
            this.tlpCampos.RowCount = 5;
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Caravana", AutoSize = true }, 0, 0);
            this.tlpCampos.Controls.Add(this.teRP, 1, 0);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Fecha", AutoSize = true }, 0, 1);
            this.tlpCampos.Controls.Add(this.deFecha, 1, 1);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Responsable", AutoSize = true }, 0, 2);
            this.tlpCampos.Controls.Add(this.sleResponsable, 1, 2);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Medicamento", AutoSize = true }, 0, 3);
            this.tlpCampos.Controls.Add(this.sleMedicamento, 1, 3);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Notas", AutoSize = true }, 0, 4);
            this.tlpCampos.Controls.Add(this.meNotas, 1, 4);
            // 
            // teRP
            // 
            this.teRP.Name = "teRP";
            this.teRP.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // deFecha
            // 
            this.deFecha.Name = "deFecha";
            this.deFecha.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sleResponsable
            // 
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // meNotas
            // 
            this.meNotas.Name = "meNotas";
            this.meNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sbSalir
            // 
            this.sbSalir.Name = "sbSalir";
            this.sbSalir.Text = "Salir";
            this.pnlBotones.Controls.Add(this.sbSalir);
            // 
            // sbAgregar
            // 
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.Text = "Agregar";
            this.pnlBotones.Controls.Add(this.sbAgregar);
            // 
            // pnlBotones
            // 
            this.pnlBotones.AutoSize = true;
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.Load += this.FrmCargaCaravanaProfilaxis_Load;
            this.sbAgregar.Click += this.sbAgregar_Click;
            this.sbSalir.Click += this.sbSalir_Click;
            // 
            // FrmCargaCaravanaProfilaxis
            // 
            this.ClientSize = new System.Drawing.Size(480, 380);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.tlpCampos);
            this.Name = "FrmCargaCaravanaProfilaxis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Carga de profilaxis por caravana";
            this.tlpCampos.ResumeLayout(false);
            this.tlpCampos.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpCampos;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraEditors.SimpleButton sbSalir;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.ComponentModel.IContainer components = null;
    }
}
