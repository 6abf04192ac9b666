namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaAborto
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.SpinEdit seDG;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        public DevExpress.XtraEditors.GridLookUpEdit sleServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlItem lciDG;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciToro;
        public DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraLayout.LayoutControlItem lciTipo;
        public DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        public DevExpress.XtraLayout.LayoutControlItem lciAccion;
        public DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        public DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        public DevExpress.XtraLayout.LayoutControlItem lciServicio;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.BindingSource eventoServicioBindingSource;
    }
}

