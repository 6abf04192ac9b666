namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaUbre
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Controles dispuestos en forma simple: los campos en una tabla, la grilla debajo y los botones al pie.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleDiagnosticos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            this.tlpCampos.RowCount = 11;
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Notas", AutoSize = true }, 0, 0);
            this.tlpCampos.Controls.Add(this.meNotas, 1, 0);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Condicion corporal", AutoSize = true }, 0, 1);
            this.tlpCampos.Controls.Add(this.seCondicionCorporal, 1, 1);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Medicamento", AutoSize = true }, 0, 2);
            this.tlpCampos.Controls.Add(this.sleMedicamento, 1, 2);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Accion", AutoSize = true }, 0, 3);
            this.tlpCampos.Controls.Add(this.sleAccion, 1, 3);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Rechazo", AutoSize = true }, 0, 4);
            this.tlpCampos.Controls.Add(this.sleRechazo, 1, 4);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Diagnosticos", AutoSize = true }, 0, 5);
            this.tlpCampos.Controls.Add(this.sleDiagnosticos, 1, 5);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Responsable", AutoSize = true }, 0, 6);
            this.tlpCampos.Controls.Add(this.sleResponsable, 1, 6);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Fecha", AutoSize = true }, 0, 7);
            this.tlpCampos.Controls.Add(this.deFecha, 1, 7);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Caravana", AutoSize = true }, 0, 8);
            this.tlpCampos.Controls.Add(this.teRP, 1, 8);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Criterio", AutoSize = true }, 0, 9);
            this.tlpCampos.Controls.Add(this.sleCriterio, 1, 9);
            this.tlpCampos.Controls.Add(this.bsFichaReducida, 1, 10);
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelControl1
            // 
            this.panelControl1.Name = "panelControl1";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            // 
            // meNotas
            // 
            this.meNotas.Name = "meNotas";
            this.meNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // seCondicionCorporal
            // 
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.seCondicionCorporal.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // sleDiagnosticos
            // 
            this.sleDiagnosticos.Name = "sleDiagnosticos";
            this.sleDiagnosticos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // sleResponsable
            // 
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            // 
            // deFecha
            // 
            this.deFecha.Name = "deFecha";
            this.deFecha.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Root
            // 
            this.Root.Name = "Root";
            // 
            // lciPesada
            // 
            this.lciPesada.Name = "lciPesada";
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            // 
            // lciDiagnostico
            // 
            this.lciDiagnostico.Name = "lciDiagnostico";
            // 
            // lciResponsable
            // 
            this.lciResponsable.Name = "lciResponsable";
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.Name = "lciMedicamento";
            // 
            // lciCC
            // 
            this.lciCC.Name = "lciCC";
            // 
            // lciAccion
            // 
            this.lciAccion.Name = "lciAccion";
            // 
            // lciRechazo
            // 
            this.lciRechazo.Name = "lciRechazo";
            // 
            // lciNotas
            // 
            this.lciNotas.Name = "lciNotas";
            // 
            // lciFecha
            // 
            this.lciFecha.Name = "lciFecha";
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
            // barDockControl1
            // 
            this.barDockControl1.Name = "barDockControl1";
            // 
            // barDockControl2
            // 
            this.barDockControl2.Name = "barDockControl2";
            // 
            // barDockControl3
            // 
            this.barDockControl3.Name = "barDockControl3";
            // 
            // barDockControl4
            // 
            this.barDockControl4.Name = "barDockControl4";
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
            // layoutControlItem1
            // 
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // barDockControl5
            // 
            this.barDockControl5.Name = "barDockControl5";
            // 
            // barDockControl6
            // 
            this.barDockControl6.Name = "barDockControl6";
            // 
            // barDockControl7
            // 
            this.barDockControl7.Name = "barDockControl7";
            // 
            // barDockControl8
            // 
            this.barDockControl8.Name = "barDockControl8";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Name = "layoutControlItem2";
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
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // pnlBotones
            // 
            this.pnlBotones.AutoSize = true;
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.sleResponsable.KeyUp += this.sleResponsable_KeyUp;
            this.sleDiagnosticos.KeyUp += this.sleDiagnosticos_KeyUp;
            this.sleMedicamento.KeyUp += this.sleMedicamento_KeyUp;
            this.sleAccion.KeyUp += this.sleAccion_KeyUp;
            this.sleRechazo.KeyUp += this.sleRechazo_KeyUp;
            this.sleRechazo.Properties.ButtonClick += this.sleRechazo_Properties_ButtonClick;
            this.sleAccion.Properties.ButtonClick += this.sleAccion_Properties_ButtonClick;
            this.sleResponsable.Properties.ButtonClick += this.sleResponsable_Properties_ButtonClick;
            this.sleMedicamento.Properties.ButtonClick += this.sleMedicamento_Properties_ButtonClick;
            this.deFecha.EditValueChanged += this.deFecha_EditValueChanged;
            this.deFecha.Leave += this.deFecha_Leave;
            this.teRP.EditValueChanged += this.teRP_EditValueChanged;
            this.lciRechazo.DoubleClick += this.lciRechazo_DoubleClick;
            this.lciDiagnostico.DoubleClick += this.lciDiagnostico_DoubleClick;
            this.lciResponsable.DoubleClick += this.lciResponsable_DoubleClick;
            this.lciMedicamento.DoubleClick += this.lciMedicamento_DoubleClick;
            this.lciCC.DoubleClick += this.lciCC_DoubleClick;
            this.lciAccion.DoubleClick += this.lciAccion_DoubleClick;
            this.lciNotas.DoubleClick += this.lciNotas_DoubleClick;
            this.lciFecha.DoubleClick += this.lciFecha_DoubleClick;
            this.teRP.KeyPress += this.teRP_KeyPress;
            this.teRP.KeyUp += this.teRP_KeyUp;
            this.Activated += this.FrmCargaCaravanaUbre_Activated;
            this.sbAgregar.Click += this.sbAgregar_Click;
            this.meNotas.KeyDown += this.meNotas_KeyDown;
            this.teRP.Leave += this.teRP_Leave;
            this.teRP.KeyDown += this.teRP_KeyDown;
            this.deFecha.KeyDown += this.deFecha_KeyDown;
            // 
            // FrmCargaCaravanaUbre
            // 
            this.ClientSize = new System.Drawing.Size(480, 380);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.tlpCampos);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "FrmCargaCaravanaUbre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Carga por caravana - Ubre";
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
