namespace DXApp.Forms.GestionAnimalesToros
{
    partial class FrmGestionToros
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.bbiNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.bbiModificar = new DevExpress.XtraEditors.SimpleButton();
            this.bbiConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.bbiActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpContenido.SuspendLayout();
            this.flpBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.lcTitulo, 0, 0);
            this.tlpContenido.Controls.Add(this.flpBotones, 0, 1);
            this.tlpContenido.Controls.Add(this.gcResultadosDeBusqueda, 0, 2);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 3;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.TabIndex = 0;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.TabIndex = 0;
            // 
            // flpBotones
            // 
            this.flpBotones.Controls.Add(this.bbiNuevo);
            this.flpBotones.Controls.Add(this.bbiModificar);
            this.flpBotones.Controls.Add(this.bbiConsultar);
            this.flpBotones.Controls.Add(this.bbiActualizar);
            this.flpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.TabIndex = 1;
            // 
            // bbiNuevo
            // 
            this.bbiNuevo.Name = "bbiNuevo";
            this.bbiNuevo.Size = new System.Drawing.Size(100, 30);
            this.bbiNuevo.TabIndex = 0;
            this.bbiNuevo.Text = "Nuevo";
            this.bbiNuevo.Click += new System.EventHandler(this.bbiNuevo_Click);
            // 
            // bbiModificar
            // 
            this.bbiModificar.Name = "bbiModificar";
            this.bbiModificar.Size = new System.Drawing.Size(100, 30);
            this.bbiModificar.TabIndex = 1;
            this.bbiModificar.Text = "Modificar";
            this.bbiModificar.Click += new System.EventHandler(this.bbiModificar_Click);
            // 
            // bbiConsultar
            // 
            this.bbiConsultar.Name = "bbiConsultar";
            this.bbiConsultar.Size = new System.Drawing.Size(100, 30);
            this.bbiConsultar.TabIndex = 2;
            this.bbiConsultar.Text = "Consultar";
            this.bbiConsultar.Click += new System.EventHandler(this.bbiConsultar_Click);
            // 
            // bbiActualizar
            // 
            this.bbiActualizar.Name = "bbiActualizar";
            this.bbiActualizar.Size = new System.Drawing.Size(100, 30);
            this.bbiActualizar.TabIndex = 3;
            this.bbiActualizar.Text = "Actualizar";
            this.bbiActualizar.Click += new System.EventHandler(this.bbiActualizar_Click);
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.TabIndex = 2;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvResultadosDeBusqueda });
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.bbiConsultar_Click);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            // 
            // FrmGestionToros
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tlpContenido);
            this.Name = "FrmGestionToros";
            this.Text = "Toros";
            this.tlpContenido.ResumeLayout(false);
            this.flpBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton bbiNuevo;
        private DevExpress.XtraEditors.SimpleButton bbiModificar;
        private DevExpress.XtraEditors.SimpleButton bbiConsultar;
        private DevExpress.XtraEditors.SimpleButton bbiActualizar;
        private DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
    }
}
