namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaTacto
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView41 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.eventoServicioBindingSource = new System.Windows.Forms.BindingSource();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciDG = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLoteo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.rbPreniada = new System.Windows.Forms.RadioButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.rbVacia = new System.Windows.Forms.RadioButton();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchLookUpEdit1View21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lciServicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchLookUpEdit1View22 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleDiagnosticos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.seDG = new DevExpress.XtraEditors.SpinEdit();
            this.sleServicio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lciScoreUbre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciScorePeson = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiente = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboUbre = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPeson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDiente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.SuspendLayout();
            this.deFecha.Name = "deFecha";
            this.sleResponsable.Name = "sleResponsable";
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleLote.Name = "sleLote";
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.sleAccion.Name = "sleAccion";
            this.sleRechazo.Name = "sleRechazo";
            this.meNotas.Name = "meNotas";
            this.sleDiagnosticos.Name = "sleDiagnosticos";
            this.seDG.Name = "seDG";
            // Days of gestation are whole days: int.Parse(seDG.Text) reads them on Enter.
            this.seDG.Properties.IsFloatValue = false;
            this.sleServicio.Name = "sleServicio";
            this.sleToro.Name = "sleToro";
            this.cboUbre.Name = "cboUbre";
            this.cboPeson.Name = "cboPeson";
            this.cboDiente.Name = "cboDiente";
            this.sePeso.Name = "sePeso";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(440, 30);
            this.lciDG.Control = this.seDG;
            this.lciDG.Name = "lciDG";
            this.lciDG.Text = "D G";
            this.lciDG.Location = new System.Drawing.Point(0, 30);
            this.lciDG.Size = new System.Drawing.Size(440, 30);
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Text = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 60);
            this.lciResponsable.Size = new System.Drawing.Size(440, 30);
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.Text = "Medicamento";
            this.lciMedicamento.Location = new System.Drawing.Point(0, 90);
            this.lciMedicamento.Size = new System.Drawing.Size(440, 30);
            this.lciLoteo.Control = this.sleLote;
            this.lciLoteo.Name = "lciLoteo";
            this.lciLoteo.Text = "Loteo";
            this.lciLoteo.Location = new System.Drawing.Point(0, 120);
            this.lciLoteo.Size = new System.Drawing.Size(440, 30);
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.Name = "lciCC";
            this.lciCC.Text = "C C";
            this.lciCC.Location = new System.Drawing.Point(0, 150);
            this.lciCC.Size = new System.Drawing.Size(440, 30);
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Text = "Accion";
            this.lciAccion.Location = new System.Drawing.Point(0, 180);
            this.lciAccion.Size = new System.Drawing.Size(440, 30);
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Text = "Rechazo";
            this.lciRechazo.Location = new System.Drawing.Point(0, 210);
            this.lciRechazo.Size = new System.Drawing.Size(440, 30);
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Text = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 240);
            this.lciNotas.Size = new System.Drawing.Size(440, 60);
            this.lciDiagnostico.Control = this.sleDiagnosticos;
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.Text = "Diagnostico";
            this.lciDiagnostico.Location = new System.Drawing.Point(0, 300);
            this.lciDiagnostico.Size = new System.Drawing.Size(440, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItem2.Size = new System.Drawing.Size(440, 30);
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.Text = "Fecha";
            this.lciFecha.Location = new System.Drawing.Point(0, 360);
            this.lciFecha.Size = new System.Drawing.Size(440, 30);
            this.lciServicio.Control = this.sleServicio;
            this.lciServicio.Name = "lciServicio";
            this.lciServicio.Text = "Servicio";
            this.lciServicio.Location = new System.Drawing.Point(0, 390);
            this.lciServicio.Size = new System.Drawing.Size(440, 30);
            this.lciToro.Control = this.sleToro;
            this.lciToro.Name = "lciToro";
            this.lciToro.Text = "Toro";
            this.lciToro.Location = new System.Drawing.Point(0, 420);
            this.lciToro.Size = new System.Drawing.Size(440, 30);
            this.lciScoreUbre.Control = this.cboUbre;
            this.lciScoreUbre.Name = "lciScoreUbre";
            this.lciScoreUbre.Text = "Score Ubre";
            this.lciScoreUbre.Location = new System.Drawing.Point(0, 450);
            this.lciScoreUbre.Size = new System.Drawing.Size(440, 30);
            this.lciScorePeson.Control = this.cboPeson;
            this.lciScorePeson.Name = "lciScorePeson";
            this.lciScorePeson.Text = "Score Peson";
            this.lciScorePeson.Location = new System.Drawing.Point(0, 480);
            this.lciScorePeson.Size = new System.Drawing.Size(440, 30);
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.Text = "Peso";
            this.lciPeso.Location = new System.Drawing.Point(0, 510);
            this.lciPeso.Size = new System.Drawing.Size(440, 30);
            this.lciDiente.Control = this.cboDiente;
            this.lciDiente.Name = "lciDiente";
            this.lciDiente.Text = "Diente";
            this.lciDiente.Location = new System.Drawing.Point(0, 540);
            this.lciDiente.Size = new System.Drawing.Size(440, 30);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Location = new System.Drawing.Point(0, 570);
            this.sliActualizacion.Size = new System.Drawing.Size(440, 20);
            this.rbPreniada.Location = new System.Drawing.Point(5, 595);
            this.rbPreniada.Text = "Preñada";
            this.dataLayoutControl1.Controls.Add(this.rbPreniada);
            this.rbVacia.Location = new System.Drawing.Point(155, 595);
            this.rbVacia.Text = "Vacía";
            this.dataLayoutControl1.Controls.Add(this.rbVacia);
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciDG,
            this.lciResponsable,
            this.lciMedicamento,
            this.lciLoteo,
            this.lciCC,
            this.lciAccion,
            this.lciRechazo,
            this.lciNotas,
            this.lciDiagnostico,
            this.layoutControlItem2,
            this.lciFecha,
            this.lciServicio,
            this.lciToro,
            this.lciScoreUbre,
            this.lciScorePeson,
            this.lciPeso,
            this.lciDiente,
            this.sliActualizacion});
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(450, 630);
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
            this.errorProvider.ContainerControl = this;
            this.dxErrorProvider.ContainerControl = this;
            this.deFecha.EditValueChanged += this.deFecha_EditValueChanged;
            this.deFecha.KeyDown += this.deFecha_KeyDown;
            this.deFecha.Leave += this.deFecha_Leave;
            this.deFecha.TextChanged += this.deFecha_TextChanged;
            this.lciAccion.DoubleClick += this.lciAccion_DoubleClick;
            this.lciCC.DoubleClick += this.lciCC_DoubleClick;
            this.lciDG.DoubleClick += this.lciDG_DoubleClick;
            this.lciDiagnostico.DoubleClick += this.lciDiagnostico_DoubleClick;
            this.lciDiente.DoubleClick += this.lciDiente_DoubleClick;
            this.lciFecha.DoubleClick += this.lciFecha_DoubleClick;
            this.lciLoteo.DoubleClick += this.lciLoteo_DoubleClick;
            this.lciMedicamento.DoubleClick += this.lciMedicamento_DoubleClick;
            this.lciNotas.DoubleClick += this.lciNotas_DoubleClick;
            this.lciPeso.DoubleClick += this.lciPeso_DoubleClick;
            this.lciRechazo.DoubleClick += this.lciRechazo_DoubleClick;
            this.lciResponsable.DoubleClick += this.lciResponsable_DoubleClick;
            this.lciScorePeson.DoubleClick += this.lciScorePeson_DoubleClick;
            this.lciScoreUbre.DoubleClick += this.lciScoreUbre_DoubleClick;
            this.lciToro.DoubleClick += this.lciToro_DoubleClick;
            this.rbPreniada.Click += this.rbPreniada_Click;
            this.seDG.EditValueChanged += this.seDG_EditValueChanged;
            this.seDG.KeyDown += this.seDG_KeyDown;
            this.sleAccion.KeyUp += this.sleAccion_KeyUp;
            this.sleDiagnosticos.KeyUp += this.sleDiagnosticos_KeyUp;
            this.sleLote.KeyUp += this.sleLote_KeyUp;
            this.sleMedicamento.KeyUp += this.sleMedicamento_KeyUp;
            this.sleRechazo.KeyUp += this.sleRechazo_KeyUp;
            this.sleResponsable.KeyUp += this.sleResponsable_KeyUp;
            this.sleServicio.EditValueChanged += this.sleServicio_EditValueChanged;
            this.sleServicio.KeyUp += this.sleServicio_KeyUp;
            this.sleToro.KeyUp += this.sleToro_KeyUp;
            // 
            // UCCargaTacto
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCCargaTacto";
            this.Size = new System.Drawing.Size(467, 377);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
