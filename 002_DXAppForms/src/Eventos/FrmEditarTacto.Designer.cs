namespace DXApp.Forms.Eventos
{
    partial class FrmEditarTacto
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.rbVacia = new System.Windows.Forms.RadioButton();
            this.rbPreniada = new System.Windows.Forms.RadioButton();
            this.seDG = new DevExpress.XtraEditors.SpinEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleDiagnosticos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView41 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleServicio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View22 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboUbre = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPeson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.cboDiente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLoteo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciScoreUbre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiente = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciScorePeson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDG = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciServicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.sbAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.SuspendLayout();
            this.seDG.Name = "seDG";
            this.seDG.Properties.IsFloatValue = false;
            this.sleResponsable.Name = "sleResponsable";
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleLote.Name = "sleLote";
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.sleAccion.Name = "sleAccion";
            this.sleRechazo.Name = "sleRechazo";
            this.meNotas.Name = "meNotas";
            this.sleDiagnosticos.Name = "sleDiagnosticos";
            this.deFecha.Name = "deFecha";
            this.sleServicio.Name = "sleServicio";
            this.sleToro.Name = "sleToro";
            this.cboUbre.Name = "cboUbre";
            this.cboPeson.Name = "cboPeson";
            this.sePeso.Name = "sePeso";
            this.cboDiente.Name = "cboDiente";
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
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.Name = "lciCC";
            this.lciCC.Text = "C C";
            this.lciCC.Location = new System.Drawing.Point(0, 90);
            this.lciCC.Size = new System.Drawing.Size(440, 30);
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Text = "Accion";
            this.lciAccion.Location = new System.Drawing.Point(0, 120);
            this.lciAccion.Size = new System.Drawing.Size(440, 30);
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Text = "Rechazo";
            this.lciRechazo.Location = new System.Drawing.Point(0, 150);
            this.lciRechazo.Size = new System.Drawing.Size(440, 30);
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Text = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 180);
            this.lciNotas.Size = new System.Drawing.Size(440, 60);
            this.lciDiagnostico.Control = this.sleDiagnosticos;
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.Text = "Diagnostico";
            this.lciDiagnostico.Location = new System.Drawing.Point(0, 240);
            this.lciDiagnostico.Size = new System.Drawing.Size(440, 30);
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.Text = "Peso";
            this.lciPeso.Location = new System.Drawing.Point(0, 270);
            this.lciPeso.Size = new System.Drawing.Size(440, 30);
            this.lciScoreUbre.Control = this.cboUbre;
            this.lciScoreUbre.Name = "lciScoreUbre";
            this.lciScoreUbre.Text = "Score Ubre";
            this.lciScoreUbre.Location = new System.Drawing.Point(0, 300);
            this.lciScoreUbre.Size = new System.Drawing.Size(440, 30);
            this.lciDiente.Control = this.cboDiente;
            this.lciDiente.Name = "lciDiente";
            this.lciDiente.Text = "Diente";
            this.lciDiente.Location = new System.Drawing.Point(0, 330);
            this.lciDiente.Size = new System.Drawing.Size(440, 30);
            this.lciScorePeson.Control = this.cboPeson;
            this.lciScorePeson.Name = "lciScorePeson";
            this.lciScorePeson.Text = "Score Peson";
            this.lciScorePeson.Location = new System.Drawing.Point(0, 360);
            this.lciScorePeson.Size = new System.Drawing.Size(440, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem1.Size = new System.Drawing.Size(440, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 420);
            this.layoutControlItem2.Size = new System.Drawing.Size(440, 30);
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.Text = "Fecha";
            this.lciFecha.Location = new System.Drawing.Point(0, 450);
            this.lciFecha.Size = new System.Drawing.Size(440, 30);
            this.lciDG.Control = this.seDG;
            this.lciDG.Name = "lciDG";
            this.lciDG.Text = "D G";
            this.lciDG.Location = new System.Drawing.Point(0, 480);
            this.lciDG.Size = new System.Drawing.Size(440, 30);
            this.lciServicio.Control = this.sleServicio;
            this.lciServicio.Name = "lciServicio";
            this.lciServicio.Text = "Servicio";
            this.lciServicio.Location = new System.Drawing.Point(0, 510);
            this.lciServicio.Size = new System.Drawing.Size(440, 30);
            this.lciToro.Control = this.sleToro;
            this.lciToro.Name = "lciToro";
            this.lciToro.Text = "Toro";
            this.lciToro.Location = new System.Drawing.Point(0, 540);
            this.lciToro.Size = new System.Drawing.Size(440, 30);
            this.rbVacia.Location = new System.Drawing.Point(5, 575);
            this.rbVacia.Text = "Vacía";
            this.dataLayoutControl1.Controls.Add(this.rbVacia);
            this.rbPreniada.Location = new System.Drawing.Point(155, 575);
            this.rbPreniada.Text = "Preñada";
            this.dataLayoutControl1.Controls.Add(this.rbPreniada);
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciResponsable,
            this.lciMedicamento,
            this.lciLoteo,
            this.lciCC,
            this.lciAccion,
            this.lciRechazo,
            this.lciNotas,
            this.lciDiagnostico,
            this.lciPeso,
            this.lciScoreUbre,
            this.lciDiente,
            this.lciScorePeson,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lciFecha,
            this.lciDG,
            this.lciServicio,
            this.lciToro});
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(450, 610);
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
            this.deFecha.Leave += this.deFecha_Leave;
            this.rbPreniada.Click += this.rbPreniada_Click;
            this.rbVacia.Click += this.rbVacia_Click;
            this.seDG.EditValueChanged += this.seDG_EditValueChanged;
            this.seDG.KeyDown += this.seDG_KeyDown;
            this.sleAccion.KeyUp += this.sleAccion_KeyUp;
            this.sleAccion.Properties.ButtonClick += this.sleAccion_Properties_ButtonClick;
            this.sleLote.KeyUp += this.sleLote_KeyUp;
            this.sleLote.Properties.ButtonClick += this.sleLote_Properties_ButtonClick;
            this.sleMedicamento.KeyUp += this.sleMedicamento_KeyUp;
            this.sleMedicamento.Properties.ButtonClick += this.sleMedicamento_Properties_ButtonClick;
            this.sleRechazo.KeyUp += this.sleRechazo_KeyUp;
            this.sleRechazo.Properties.ButtonClick += this.sleRechazo_Properties_ButtonClick;
            this.sleResponsable.KeyUp += this.sleResponsable_KeyUp;
            this.sleResponsable.Properties.ButtonClick += this.sleResponsable_Properties_ButtonClick;
            this.sleServicio.KeyUp += this.sleServicio_KeyUp;
            this.sleToro.KeyUp += this.sleToro_KeyUp;
            this.sleToro.Properties.ButtonClick += this.sleToro_Properties_ButtonClick;
            this.sbAbrirModificar.ElementClick += this.sbValidar_ElementClick;
            this.sbNuevoSalir.ElementClick += this.bbiNuevoSalir_ElementClick;
            // 
            // FrmEditarTacto
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcTitulo.Name = "lcTitulo";
            this.sbAbrirModificar.Caption = "Validar";
            this.sbNuevoSalir.Caption = "Salir";
            this.tileNavPane1.Buttons.AddRange(new DevExpress.XtraBars.Navigation.NavElement[] {this.sbAbrirModificar, this.sbNuevoSalir});
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Name = "tileNavPane1";
            this.ClientSize = new System.Drawing.Size(480, 560);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tileNavPane1);
            this.Controls.Add(this.lcTitulo);
            this.Name = "FrmEditarTacto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
