namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaEventoSanitario
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLoteo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.sleDiagnosticos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.meNotas.Name = "meNotas";
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleAccion.Name = "sleAccion";
            this.sleLote.Name = "sleLote";
            this.sleRechazo.Name = "sleRechazo";
            this.sePeso.Name = "sePeso";
            this.sleDiagnosticos.Name = "sleDiagnosticos";
            this.sleResponsable.Name = "sleResponsable";
            this.deFecha.Name = "deFecha";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Text = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 0);
            this.lciResponsable.Size = new System.Drawing.Size(440, 30);
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.Text = "Medicamento";
            this.lciMedicamento.Location = new System.Drawing.Point(0, 30);
            this.lciMedicamento.Size = new System.Drawing.Size(440, 30);
            this.lciLoteo.Control = this.sleLote;
            this.lciLoteo.Name = "lciLoteo";
            this.lciLoteo.Text = "Loteo";
            this.lciLoteo.Location = new System.Drawing.Point(0, 60);
            this.lciLoteo.Size = new System.Drawing.Size(440, 30);
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Text = "Accion";
            this.lciAccion.Location = new System.Drawing.Point(0, 90);
            this.lciAccion.Size = new System.Drawing.Size(440, 30);
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Text = "Rechazo";
            this.lciRechazo.Location = new System.Drawing.Point(0, 120);
            this.lciRechazo.Size = new System.Drawing.Size(440, 30);
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Text = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 150);
            this.lciNotas.Size = new System.Drawing.Size(440, 60);
            this.lciDiagnostico.Control = this.sleDiagnosticos;
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.Text = "Diagnostico";
            this.lciDiagnostico.Location = new System.Drawing.Point(0, 210);
            this.lciDiagnostico.Size = new System.Drawing.Size(440, 30);
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.Name = "lciCC";
            this.lciCC.Text = "C C";
            this.lciCC.Location = new System.Drawing.Point(0, 240);
            this.lciCC.Size = new System.Drawing.Size(440, 30);
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.Text = "Fecha";
            this.lciFecha.Location = new System.Drawing.Point(0, 270);
            this.lciFecha.Size = new System.Drawing.Size(440, 30);
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.Text = "Peso";
            this.lciPeso.Location = new System.Drawing.Point(0, 300);
            this.lciPeso.Size = new System.Drawing.Size(440, 30);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Location = new System.Drawing.Point(0, 330);
            this.sliActualizacion.Size = new System.Drawing.Size(440, 20);
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciResponsable,
            this.lciMedicamento,
            this.lciLoteo,
            this.lciAccion,
            this.lciRechazo,
            this.lciNotas,
            this.lciDiagnostico,
            this.lciCC,
            this.lciFecha,
            this.lciPeso,
            this.sliActualizacion});
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(450, 360);
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupÚnico,
            this.lciPesada});
            this.Root.Name = "Root";
            this.dataLayoutControl1.Root = this.Root;
            this.panelControl2.Controls.Add(this.dataLayoutControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.dxErrorProvider.ContainerControl = this;
            this.errorProvider.ContainerControl = this;
            this.deFecha.EditValueChanged += this.deFecha_EditValueChanged;
            this.deFecha.TextChanged += this.deFecha_TextChanged;
            this.lciAccion.DoubleClick += this.lciAccion_DoubleClick;
            this.lciCC.DoubleClick += this.lciCC_DoubleClick;
            this.lciDiagnostico.DoubleClick += this.lciDiagnostico_DoubleClick;
            this.lciFecha.DoubleClick += this.lciFecha_DoubleClick;
            this.lciLoteo.DoubleClick += this.lciLoteo_DoubleClick;
            this.lciMedicamento.DoubleClick += this.lciMedicamento_DoubleClick;
            this.lciNotas.DoubleClick += this.lciNotas_DoubleClick;
            this.lciPeso.DoubleClick += this.lciPeso_DoubleClick;
            this.lciRechazo.DoubleClick += this.lciRechazo_DoubleClick;
            this.lciResponsable.DoubleClick += this.lciResponsable_DoubleClick;
            this.sleAccion.KeyUp += this.sleAccion_KeyUp;
            this.sleAccion.Properties.ButtonClick += this.sleAccion_Properties_ButtonClick;
            this.sleDiagnosticos.KeyUp += this.sleDiagnosticos_KeyUp;
            this.sleLote.KeyUp += this.sleLote_KeyUp;
            this.sleLote.Properties.ButtonClick += this.sleLote_Properties_ButtonClick;
            this.sleMedicamento.KeyUp += this.sleMedicamento_KeyUp;
            this.sleMedicamento.Properties.ButtonClick += this.sleMedicamento_Properties_ButtonClick;
            this.sleRechazo.KeyUp += this.sleRechazo_KeyUp;
            this.sleRechazo.Properties.ButtonClick += this.sleRechazo_Properties_ButtonClick;
            this.sleResponsable.KeyUp += this.sleResponsable_KeyUp;
            this.sleResponsable.Properties.ButtonClick += this.sleResponsable_Properties_ButtonClick;
            // 
            // UCCargaEventoSanitario
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCCargaEventoSanitario";
            this.Size = new System.Drawing.Size(467, 377);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
