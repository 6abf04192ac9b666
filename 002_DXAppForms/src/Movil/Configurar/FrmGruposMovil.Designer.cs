namespace DXApp.Forms.Movil.Configurar
{
    partial class FrmGruposMovil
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
            this.gcGrupos = new DevExpress.XtraGrid.GridControl();
            this.gvGrupos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrupos)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcGrupos
            // 
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 0);
            this.gcGrupos.MainView = this.gvGrupos;
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(384, 261);
            this.gcGrupos.TabIndex = 0;
            this.gcGrupos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGrupos});
            // 
            // gvGrupos
            // 
            this.gvGrupos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNombre,
            this.gcCodigo});
            this.gvGrupos.GridControl = this.gcGrupos;
            this.gvGrupos.Name = "gvGrupos";
            this.gvGrupos.OptionsBehavior.Editable = false;
            // 
            // gcNombre
            // 
            this.gcNombre.Caption = "Grupo";
            this.gcNombre.FieldName = "Nombre";
            this.gcNombre.Name = "gcNombre";
            this.gcNombre.Visible = true;
            this.gcNombre.VisibleIndex = 0;
            // 
            // gcCodigo
            // 
            this.gcCodigo.Caption = "Código";
            this.gcCodigo.FieldName = "Codigo";
            this.gcCodigo.Name = "gcCodigo";
            this.gcCodigo.Visible = true;
            this.gcCodigo.VisibleIndex = 1;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.sbAceptar);
            this.pnlBotones.Controls.Add(this.sbCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 261);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(384, 40);
            this.pnlBotones.TabIndex = 1;
            // 
            // sbAceptar
            // 
            this.sbAceptar.Location = new System.Drawing.Point(170, 8);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(100, 25);
            this.sbAceptar.TabIndex = 0;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.sbAceptar_Click);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Location = new System.Drawing.Point(276, 8);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(100, 25);
            this.sbCancelar.TabIndex = 1;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // FrmGruposMovil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 301);
            this.Controls.Add(this.gcGrupos);
            this.Controls.Add(this.pnlBotones);
            this.Name = "FrmGruposMovil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupos Móvil";
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrupos)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcGrupos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrupos;
        private DevExpress.XtraGrid.Columns.GridColumn gcNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodigo;
        private System.Windows.Forms.Panel pnlBotones;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
    }
}
