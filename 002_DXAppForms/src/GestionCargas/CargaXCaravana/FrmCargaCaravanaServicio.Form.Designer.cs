namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaServicio
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Controles dispuestos en forma simple: los campos en una tabla, la grilla debajo y los botones al pie.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleAtributo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleTipoSemen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAtributo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipoSemen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sbToroWEB = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bsFichaReducida = new DevExpress.XtraEditors.LabelControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlpCampos = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpCampos.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCampos
            // 
            this.tlpCampos.AutoSize = true;
            this.tlpCampos.ColumnCount = 2;
            this.tlpCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpCampos.Name = "tlpCampos";
            this.tlpCampos.RowCount = 14;
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Caravana", AutoSize = true }, 0, 0);
            this.tlpCampos.Controls.Add(this.teRP, 1, 0);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Notas", AutoSize = true }, 0, 1);
            this.tlpCampos.Controls.Add(this.meNotas, 1, 1);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Medicamento", AutoSize = true }, 0, 2);
            this.tlpCampos.Controls.Add(this.sleMedicamento, 1, 2);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Accion", AutoSize = true }, 0, 3);
            this.tlpCampos.Controls.Add(this.sleAccion, 1, 3);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Rechazo", AutoSize = true }, 0, 4);
            this.tlpCampos.Controls.Add(this.sleRechazo, 1, 4);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Toro", AutoSize = true }, 0, 5);
            this.tlpCampos.Controls.Add(this.sleToro, 1, 5);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Responsable", AutoSize = true }, 0, 6);
            this.tlpCampos.Controls.Add(this.sleResponsable, 1, 6);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Fecha", AutoSize = true }, 0, 7);
            this.tlpCampos.Controls.Add(this.deFecha, 1, 7);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Atributo", AutoSize = true }, 0, 8);
            this.tlpCampos.Controls.Add(this.sleAtributo, 1, 8);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Condicion corporal", AutoSize = true }, 0, 9);
            this.tlpCampos.Controls.Add(this.seCondicionCorporal, 1, 9);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Tipo semen", AutoSize = true }, 0, 10);
            this.tlpCampos.Controls.Add(this.sleTipoSemen, 1, 10);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Tipo", AutoSize = true }, 0, 11);
            this.tlpCampos.Controls.Add(this.sleTipo, 1, 11);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Criterio", AutoSize = true }, 0, 12);
            this.tlpCampos.Controls.Add(this.sleCriterio, 1, 12);
            this.tlpCampos.Controls.Add(this.bsFichaReducida, 1, 13);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // sbAgregar
            // 
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.Text = "Agregar";
            this.pnlBotones.Controls.Add(this.sbAgregar);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Name = "layoutControl1";
            // 
            // teRP
            // 
            this.teRP.Name = "teRP";
            this.teRP.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            // 
            // lciRP
            // 
            this.lciRP.Name = "lciRP";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Name = "barDockControlLeft";
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Name = "barDockControlRight";
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Name = "barDockControlBottom";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Name = "barDockControlTop";
            // 
            // panelControl1
            // 
            this.panelControl1.Name = "panelControl1";
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            // 
            // meNotas
            // 
            this.meNotas.Name = "meNotas";
            this.meNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            // 
            // sleAccion
            // 
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // sleRechazo
            // 
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // sleToro
            // 
            this.sleToro.Name = "sleToro";
            this.sleToro.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // searchLookUpEdit1View2
            // 
            this.searchLookUpEdit1View2.Name = "searchLookUpEdit1View2";
            // 
            // sleResponsable
            // 
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // deFecha
            // 
            this.deFecha.Name = "deFecha";
            this.deFecha.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sleAtributo
            // 
            this.sleAtributo.Name = "sleAtributo";
            this.sleAtributo.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // seCondicionCorporal
            // 
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.seCondicionCorporal.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sleTipoSemen
            // 
            this.sleTipoSemen.Name = "sleTipoSemen";
            this.sleTipoSemen.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // searchLookUpEdit1View1
            // 
            this.searchLookUpEdit1View1.Name = "searchLookUpEdit1View1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            // 
            // lciPesada
            // 
            this.lciPesada.Name = "lciPesada";
            // 
            // lciTipo
            // 
            this.lciTipo.Name = "lciTipo";
            // 
            // lciFecha
            // 
            this.lciFecha.Name = "lciFecha";
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            // 
            // lciResponsable
            // 
            this.lciResponsable.Name = "lciResponsable";
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.Name = "lciMedicamento";
            // 
            // lciAccion
            // 
            this.lciAccion.Name = "lciAccion";
            // 
            // lciRechazo
            // 
            this.lciRechazo.Name = "lciRechazo";
            // 
            // lciAtributo
            // 
            this.lciAtributo.Name = "lciAtributo";
            // 
            // lciNotas
            // 
            this.lciNotas.Name = "lciNotas";
            // 
            // lciCC
            // 
            this.lciCC.Name = "lciCC";
            // 
            // lciTipoSemen
            // 
            this.lciTipoSemen.Name = "lciTipoSemen";
            // 
            // lciToro
            // 
            this.lciToro.Name = "lciToro";
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            // 
            // sbToroWEB
            // 
            this.sbToroWEB.Name = "sbToroWEB";
            this.sbToroWEB.Text = "Toro web";
            this.pnlBotones.Controls.Add(this.sbToroWEB);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // sleTipo
            // 
            this.sleTipo.Name = "sleTipo";
            this.sleTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            // 
            // sleCriterio
            // 
            this.sleCriterio.Name = "sleCriterio";
            this.sleCriterio.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView12
            // 
            this.gridView12.Name = "gridView12";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Name = "layoutControlItem3";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Name = "tabFormControl1";
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.Name = "tabFormPage1";
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Buttons.Add(this.bbiFichaAnimal);
            this.tileNavPane1.Buttons.Add(this.bbiNuevoSalir);
            // 
            // bbiFichaAnimal
            // 
            this.bbiFichaAnimal.Name = "bbiFichaAnimal";
            this.bbiFichaAnimal.Caption = "Ficha";
            this.bbiFichaAnimal.ElementClick += this.bbiFicha_ElementClick;
            // 
            // navButton1
            // 
            this.navButton1.Name = "navButton1";
            // 
            // bbiNuevoSalir
            // 
            this.bbiNuevoSalir.Name = "bbiNuevoSalir";
            this.bbiNuevoSalir.Caption = "Nuevo salir";
            this.bbiNuevoSalir.ElementClick += this.sbNuevoSalir_ElementClick;
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Name = "tileNavCategory3";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Name = "tileNavItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Name = "tileNavItem2";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Name = "tileNavItem3";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Name = "tileNavItem4";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Name = "tileNavItem5";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            // 
            // bsFichaReducida
            // 
            this.bsFichaReducida.Name = "bsFichaReducida";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // pnlBotones
            // 
            this.pnlBotones.AutoSize = true;
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.teRP.KeyUp += this.teRP_KeyUp;
            this.Activated += this.FrmCargaCaravanaServicio_Activated;
            this.sbAgregar.Click += this.sbAgregar_Click;
            this.meNotas.KeyDown += this.meNotas_KeyDown;
            this.teRP.Leave += this.teRP_Leave;
            this.teRP.KeyDown += this.teRP_KeyDown;
            this.sbToroWEB.Click += this.sbToroWEB_Click;
            this.sleToro.KeyDown += this.sleToro_KeyDown;
            this.sleResponsable.KeyUp += this.sleResponsable_KeyUp;
            this.sleMedicamento.KeyUp += this.sleMedicamento_KeyUp;
            this.sleTipoSemen.KeyUp += this.sleTipoSemen_KeyUp;
            this.sleAtributo.KeyUp += this.sleAtributo_KeyUp;
            this.sleAccion.KeyUp += this.sleAccion_KeyUp;
            this.sleTipo.KeyUp += this.sleTipo_KeyUp;
            this.sleRechazo.KeyUp += this.sleRechazo_KeyUp;
            this.sleToro.KeyUp += this.sleToro_KeyUp;
            this.sleToro.Properties.ButtonClick += this.sleToro_Properties_ButtonClick;
            this.sleRechazo.Properties.ButtonClick += this.sleRechazo_Properties_ButtonClick;
            this.sleAccion.Properties.ButtonClick += this.sleAccion_Properties_ButtonClick;
            this.sleResponsable.Properties.ButtonClick += this.sleResponsable_Properties_ButtonClick;
            this.sleMedicamento.Properties.ButtonClick += this.sleMedicamento_Properties_ButtonClick;
            this.deFecha.EditValueChanged += this.deFecha_EditValueChanged;
            this.teRP.EditValueChanged += this.teRP_EditValueChanged;
            this.lciRechazo.DoubleClick += this.lciRechazo_DoubleClick;
            this.lciTipo.DoubleClick += this.lciTipo_DoubleClick;
            this.lciToro.DoubleClick += this.lciToro_DoubleClick;
            this.lciResponsable.DoubleClick += this.lciResponsable_DoubleClick;
            this.lciMedicamento.DoubleClick += this.lciMedicamento_DoubleClick;
            this.lciAtributo.DoubleClick += this.lciAtributo_DoubleClick;
            this.lciTipoSemen.DoubleClick += this.lciTipoSemen_DoubleClick;
            this.lciCC.DoubleClick += this.lciCC_DoubleClick;
            this.lciAccion.DoubleClick += this.lciAccion_DoubleClick;
            this.lciNotas.DoubleClick += this.lciNotas_DoubleClick;
            this.lciFecha.DoubleClick += this.lciFecha_DoubleClick;
            this.teRP.KeyPress += this.teRP_KeyPress;
            // 
            // FrmCargaCaravanaServicio
            // 
            this.ClientSize = new System.Drawing.Size(480, 380);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.tlpCampos);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "FrmCargaCaravanaServicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Carga por caravana - Servicio";
            this.tileNavPane1.EndInit();
            this.tlpCampos.ResumeLayout(false);
            this.tlpCampos.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpCampos;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
    }
}
