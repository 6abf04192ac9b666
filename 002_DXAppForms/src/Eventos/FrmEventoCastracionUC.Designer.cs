namespace DXApp.Forms.Eventos
{
    partial class FrmEventoCastracionUC
    {
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public DXApp.Forms.Eventos.UC.UCCargaCastracion ucCargaCastracion;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        public DevExpress.XtraEditors.LabelControl lcTitulo;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;

        private DevExpress.XtraBars.Navigation.NavButton sbAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton sbGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton sbGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton sbEliminar;
        private DevExpress.XtraBars.Navigation.NavButton sbNuevoSalir;


        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;


    }
}
