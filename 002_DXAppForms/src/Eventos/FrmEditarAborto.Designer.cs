namespace DXApp.Forms.Eventos
{
    partial class FrmEditarAborto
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
            this.seDG = new DevExpress.XtraEditors.SpinEdit();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleServicio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDG = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLoteo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciServicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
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
            this.sleToro.Name = "sleToro";
            this.sleServicio.Name = "sleServicio";
            this.sleResponsable.Name = "sleResponsable";
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleLote.Name = "sleLote";
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.sleAccion.Name = "sleAccion";
            this.sleRechazo.Name = "sleRechazo";
            this.meNotas.Name = "meNotas";
            this.sleTipo.Name = "sleTipo";
            this.deFecha.Name = "deFecha";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.lciDG.Control = this.seDG;
            this.lciDG.Name = "lciDG";
            this.lciDG.Text = "D G";
            this.lciDG.Location = new System.Drawing.Point(0, 0);
            this.lciDG.Size = new System.Drawing.Size(440, 30);
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.Text = "Fecha";
            this.lciFecha.Location = new System.Drawing.Point(0, 30);
            this.lciFecha.Size = new System.Drawing.Size(440, 30);
            this.lciToro.Control = this.sleToro;
            this.lciToro.Name = "lciToro";
            this.lciToro.Text = "Toro";
            this.lciToro.Location = new System.Drawing.Point(0, 60);
            this.lciToro.Size = new System.Drawing.Size(440, 30);
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.Text = "Tipo";
            this.lciTipo.Location = new System.Drawing.Point(0, 90);
            this.lciTipo.Size = new System.Drawing.Size(440, 30);
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Text = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 120);
            this.lciResponsable.Size = new System.Drawing.Size(440, 30);
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.Text = "Medicamento";
            this.lciMedicamento.Location = new System.Drawing.Point(0, 150);
            this.lciMedicamento.Size = new System.Drawing.Size(440, 30);
            this.lciLoteo.Control = this.sleLote;
            this.lciLoteo.Name = "lciLoteo";
            this.lciLoteo.Text = "Loteo";
            this.lciLoteo.Location = new System.Drawing.Point(0, 180);
            this.lciLoteo.Size = new System.Drawing.Size(440, 30);
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.Name = "lciCC";
            this.lciCC.Text = "C C";
            this.lciCC.Location = new System.Drawing.Point(0, 210);
            this.lciCC.Size = new System.Drawing.Size(440, 30);
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Text = "Accion";
            this.lciAccion.Location = new System.Drawing.Point(0, 240);
            this.lciAccion.Size = new System.Drawing.Size(440, 30);
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Text = "Rechazo";
            this.lciRechazo.Location = new System.Drawing.Point(0, 270);
            this.lciRechazo.Size = new System.Drawing.Size(440, 30);
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Text = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 300);
            this.lciNotas.Size = new System.Drawing.Size(440, 60);
            this.lciServicio.Control = this.sleServicio;
            this.lciServicio.Name = "lciServicio";
            this.lciServicio.Text = "Servicio";
            this.lciServicio.Location = new System.Drawing.Point(0, 360);
            this.lciServicio.Size = new System.Drawing.Size(440, 30);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 390);
            this.simpleLabelItem1.Size = new System.Drawing.Size(440, 20);
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDG,
            this.lciFecha,
            this.lciToro,
            this.lciTipo,
            this.lciResponsable,
            this.lciMedicamento,
            this.lciLoteo,
            this.lciCC,
            this.lciAccion,
            this.lciRechazo,
            this.lciNotas,
            this.lciServicio,
            this.simpleLabelItem1});
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(450, 420);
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
            this.sbNuevoSalir.ElementClick += this.sbNuevoSalir_ElementClick;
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
            this.sleServicio.EditValueChanged += this.sleServicio_EditValueChanged;
            this.sleServicio.KeyUp += this.sleServicio_KeyUp;
            this.sleServicio.Properties.ButtonClick += this.sleServicio_Properties_ButtonClick;
            this.sleTipo.KeyUp += this.sleTipo_KeyUp;
            this.sleTipo.Properties.ButtonClick += this.sleTipo_Properties_ButtonClick;
            this.sleToro.KeyUp += this.sleToro_KeyUp;
            this.sleToro.Properties.ButtonClick += this.sleToro_Properties_ButtonClick;
            this.sbAbrirModificar.ElementClick += this.sbValidar_ElementClick;
            // 
            // FrmEditarAborto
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
            this.Name = "FrmEditarAborto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
