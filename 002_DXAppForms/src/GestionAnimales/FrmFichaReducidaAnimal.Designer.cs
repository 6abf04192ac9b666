namespace DXApp.Forms.GestionAnimales
{
    partial class FrmFichaReducidaAnimal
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
            this.gcFicha = new DevExpress.XtraGrid.GridControl();
            this.gvFicha = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcFicha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFicha)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFicha
            // 
            this.gcFicha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFicha.MainView = this.gvFicha;
            this.gcFicha.Name = "gcFicha";
            this.gcFicha.TabIndex = 0;
            this.gcFicha.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvFicha });
            // 
            // gvFicha
            // 
            this.gvFicha.GridControl = this.gcFicha;
            this.gvFicha.Name = "gvFicha";
            this.gvFicha.OptionsBehavior.Editable = false;
            // 
            // FrmFichaReducidaAnimal
            // 
            this.ClientSize = new System.Drawing.Size(450, 500);
            this.Controls.Add(this.gcFicha);
            this.Name = "FrmFichaReducidaAnimal";
            this.Text = "Ficha reducida";
            ((System.ComponentModel.ISupportInitialize)(this.gcFicha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFicha)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcFicha;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFicha;
    }
}
