namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    partial class FrmListadoServiciosEnUnPeriodo
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiFiltrar;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.MemoEdit meFiltros;
        private DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda panelFiltrosBusqueda;
        private DevExpress.XtraEditors.LabelControl lcFiltros;
        private DevExpress.XtraTab.XtraTabControl xtcListado;
        private DevExpress.XtraTab.XtraTabPage xtpListado;
        private DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraTab.XtraTabPage xtpResumen;
        private DXApp.Forms.UserControl.UCTableroServicios ucTableroServicios;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiFiltrar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.meFiltros = new DevExpress.XtraEditors.MemoEdit();
            this.panelFiltrosBusqueda = new DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda();
            this.lcFiltros = new DevExpress.XtraEditors.LabelControl();
            this.xtcListado = new DevExpress.XtraTab.XtraTabControl();
            this.xtpListado = new DevExpress.XtraTab.XtraTabPage();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView(this.gcResultadosDeBusqueda);
            this.xtpResumen = new DevExpress.XtraTab.XtraTabPage();
            this.ucTableroServicios = new DXApp.Forms.UserControl.UCTableroServicios();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            this.tlpContenido.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpContenido.Controls.Add(this.panelFiltrosBusqueda, 0, 2);
            this.tlpContenido.Controls.Add(this.lcFiltros, 0, 3);
            this.tlpContenido.Controls.Add(this.xtcListado, 0, 4);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 5;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.AddRange(new DevExpress.XtraBars.Navigation.NavElement[] {
            this.bbiFiltrar,
            this.bbiImprimir,
            this.bbNuevoSalir});
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Name = "tileNavPane1";
            // 
            // bbiFiltrar
            // 
            this.bbiFiltrar.Caption = "Filtrar";
            this.bbiFiltrar.Name = "bbiFiltrar";
            this.bbiFiltrar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiFiltrar_ElementClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Caption = "Imprimir";
            this.bbiImprimir.Name = "bbiImprimir";
            this.bbiImprimir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Caption = "Salir";
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.meFiltros, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Text = "SERVICIOS";
            // 
            // meFiltros
            // 
            this.meFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meFiltros.Name = "meFiltros";
            // 
            // panelFiltrosBusqueda
            // 
            this.panelFiltrosBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltrosBusqueda.Name = "panelFiltrosBusqueda";
            // 
            // lcFiltros
            // 
            this.lcFiltros.Name = "lcFiltros";
            // 
            // xtcListado
            // 
            this.xtcListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcListado.Name = "xtcListado";
            this.xtcListado.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpListado,
            this.xtpResumen});
            // 
            // xtpListado
            // 
            this.xtpListado.Controls.Add(this.gcResultadosDeBusqueda);
            this.xtpListado.Name = "xtpListado";
            this.xtpListado.Text = "Listado";
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda});
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            // 
            // xtpResumen
            // 
            this.xtpResumen.Controls.Add(this.ucTableroServicios);
            this.xtpResumen.Name = "xtpResumen";
            this.xtpResumen.Text = "Resumen";
            // 
            // ucTableroServicios
            // 
            this.ucTableroServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTableroServicios.Name = "ucTableroServicios";
            // 
            // FrmListadoServiciosEnUnPeriodo
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.tlpContenido);
            this.Name = "FrmListadoServiciosEnUnPeriodo";
            this.Text = "SERVICIOS";
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpContenido.ResumeLayout(false);
            this.tlpContenido.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
