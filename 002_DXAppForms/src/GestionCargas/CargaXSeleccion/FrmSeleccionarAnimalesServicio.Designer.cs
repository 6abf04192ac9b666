namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    partial class FrmSeleccionarAnimalesServicio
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
            this.xtcEventos = new DevExpress.XtraTab.XtraTabControl();
            this.xpAbortos = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.sbToroWEB = new DevExpress.XtraEditors.SimpleButton();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleAtributo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.lciTipoSemen = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.bbiColumnas = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiReclutar = new DevExpress.XtraBars.Navigation.NavButton();
            this.barButtonItem3 = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarConfiguracion = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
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
            this.tlpCampos.RowCount = 10;
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Notas", AutoSize = true }, 0, 0);
            this.tlpCampos.Controls.Add(this.meNotas, 1, 0);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Medicamento", AutoSize = true }, 0, 1);
            this.tlpCampos.Controls.Add(this.sleMedicamento, 1, 1);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Accion", AutoSize = true }, 0, 2);
            this.tlpCampos.Controls.Add(this.sleAccion, 1, 2);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Rechazo", AutoSize = true }, 0, 3);
            this.tlpCampos.Controls.Add(this.sleRechazo, 1, 3);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Toro", AutoSize = true }, 0, 4);
            this.tlpCampos.Controls.Add(this.sleToro, 1, 4);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Responsable", AutoSize = true }, 0, 5);
            this.tlpCampos.Controls.Add(this.sleResponsable, 1, 5);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Fecha", AutoSize = true }, 0, 6);
            this.tlpCampos.Controls.Add(this.deFecha, 1, 6);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Atributo", AutoSize = true }, 0, 7);
            this.tlpCampos.Controls.Add(this.sleAtributo, 1, 7);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Tipo semen", AutoSize = true }, 0, 8);
            this.tlpCampos.Controls.Add(this.sleTipoSemen, 1, 8);
            this.tlpCampos.Controls.Add(new System.Windows.Forms.Label { Text = "Tipo", AutoSize = true }, 0, 9);
            this.tlpCampos.Controls.Add(this.sleTipo, 1, 9);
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
            // xtcEventos
            // 
            this.xtcEventos.Name = "xtcEventos";
            // 
            // xpAbortos
            // 
            this.xpAbortos.Name = "xpAbortos";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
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
            // sbToroWEB
            // 
            this.sbToroWEB.Name = "sbToroWEB";
            this.sbToroWEB.Text = "Toro web";
            this.pnlBotones.Controls.Add(this.sbToroWEB);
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
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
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
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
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
            // lciTipoSemen
            // 
            this.lciTipoSemen.Name = "lciTipoSemen";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // lciToro
            // 
            this.lciToro.Name = "lciToro";
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            // 
            // sleTipo
            // 
            this.sleTipo.Name = "sleTipo";
            this.sleTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            // 
            // gridControl
            // 
            this.gridControl.Name = "gridControl";
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // cvResultadosDeBusqueda
            // 
            this.cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            // 
            // gridView7
            // 
            this.gridView7.Name = "gridView7";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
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
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            // 
            // bbiColumnas
            // 
            this.bbiColumnas.Name = "bbiColumnas";
            this.bbiColumnas.Dock = System.Windows.Forms.DockStyle.Top;
            this.bbiColumnas.Buttons.Add(this.bbiReclutar);
            this.bbiColumnas.Buttons.Add(this.barButtonItem3);
            this.bbiColumnas.Buttons.Add(this.navButton2);
            this.bbiColumnas.Buttons.Add(this.bbiGuardarConfiguracion);
            this.bbiColumnas.Buttons.Add(this.bbiNuevoSalir);
            // 
            // bbiReclutar
            // 
            this.bbiReclutar.Name = "bbiReclutar";
            this.bbiReclutar.Caption = "Reclutar";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Caption = "Cargar identificacion";
            this.barButtonItem3.ElementClick += this.bbiCargarIdentificacion_ElementClick;
            // 
            // navButton2
            // 
            this.navButton2.Name = "navButton2";
            this.navButton2.Caption = "Columnas";
            this.navButton2.ElementClick += this.bbiColumnas_ElementClick;
            // 
            // bbiGuardarConfiguracion
            // 
            this.bbiGuardarConfiguracion.Name = "bbiGuardarConfiguracion";
            this.bbiGuardarConfiguracion.Caption = "Guardar configuracion";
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
            // pnlBotones
            // 
            this.pnlBotones.AutoSize = true;
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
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
            this.deFecha.Leave += this.deFecha_Leave;
            this.lciRechazo.DoubleClick += this.lciRechazo_DoubleClick;
            this.lciTipo.DoubleClick += this.lciTipo_DoubleClick;
            this.lciToro.DoubleClick += this.lciToro_DoubleClick;
            this.lciResponsable.DoubleClick += this.lciResponsable_DoubleClick;
            this.lciMedicamento.DoubleClick += this.lciMedicamento_DoubleClick;
            this.lciAtributo.DoubleClick += this.lciAtributo_DoubleClick;
            this.lciTipoSemen.DoubleClick += this.lciTipoSemen_DoubleClick;
            this.lciAccion.DoubleClick += this.lciAccion_DoubleClick;
            this.lciNotas.DoubleClick += this.lciNotas_DoubleClick;
            this.lciFecha.DoubleClick += this.lciFecha_DoubleClick;
            this.sbAgregar.Click += this.sbAgregar_Click;
            this.meNotas.KeyDown += this.meNotas_KeyDown;
            this.gridControl.DoubleClick += this.gridControl_DoubleClick;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.gridView1.CustomColumnSort += this.gridView1_CustomColumnSort;
            this.gridView1.EndSorting += this.gridView1_EndSorting;
            this.bbiReclutar.ElementClick += this.bbiReclutar_ElementClick;
            this.bbiGuardarConfiguracion.ElementClick += this.bbiGuardarConfiguracion_ElementClick;
            this.gridView1.RowStyle += this.gridView1_RowStyle;
            this.sleToro.KeyDown += this.sleToro_KeyDown;
            // 
            // FrmSeleccionarAnimalesServicio
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.tlpCampos);
            this.Controls.Add(this.bbiColumnas);
            this.Name = "FrmSeleccionarAnimalesServicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de animales - Servicio";
            this.bbiColumnas.EndInit();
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
