namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    partial class FrmSeleccionarAnimalesSuplemento
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Controles dispuestos en forma simple: los campos en una tabla, la grilla debajo y los botones al pie.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiReclutar = new DevExpress.XtraBars.Navigation.NavButton();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.tlpCampos.RowCount = 4;
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Fecha", AutoSize = true }, 0, 0);
            this.tlpCampos.Controls.Add(this.deFecha, 1, 0);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Responsable", AutoSize = true }, 0, 1);
            this.tlpCampos.Controls.Add(this.sleResponsable, 1, 1);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Medicamento", AutoSize = true }, 0, 2);
            this.tlpCampos.Controls.Add(this.sleMedicamento, 1, 2);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Notas", AutoSize = true }, 0, 3);
            this.tlpCampos.Controls.Add(this.meNotas, 1, 3);
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Buttons.Add(this.bbiReclutar);
            // 
            // bbiReclutar
            // 
            this.bbiReclutar.Name = "bbiReclutar";
            this.bbiReclutar.Caption = "Reclutar";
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
            // gridControl
            // 
            this.gridControl.Name = "gridControl";
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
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
            this.Load += this.FrmSeleccionarAnimalesSuplemento_Load;
            this.bbiReclutar.ElementClick += this.bbiReclutar_ElementClick;
            this.sbAgregar.Click += this.sbAgregar_Click;
            this.sbSalir.Click += this.sbSalir_Click;
            // 
            // FrmSeleccionarAnimalesSuplemento
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.tlpCampos);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "FrmSeleccionarAnimalesSuplemento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Carga de suplementación por selección";
            this.tileNavPane1.EndInit();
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

        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiReclutar;
        private DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton sbSalir;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.ComponentModel.IContainer components = null;
    }
}
