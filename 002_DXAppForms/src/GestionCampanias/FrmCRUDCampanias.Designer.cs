namespace DXApp.Forms.GestionCampanias
{
    partial class FrmCRUDCampanias
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbrirModificar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardarCambios = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNuevoGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiModificarGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProcesarGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.bbNuevoSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpggrupoLiberadas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.cboAnio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.TextEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkSeleccionMultiple = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAnio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.slInicioFin = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlGrupo = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNroSecuencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiasIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPreniez = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbContraer = new DevExpress.XtraEditors.SimpleButton();
            this.sbExpandir = new DevExpress.XtraEditors.SimpleButton();
            this.xtControl = new DevExpress.XtraTab.XtraTabControl();
            this.xTPReporte = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spb1 = new DevExpress.XtraEditors.StepProgressBar();
            this.spbi1 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi2 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi3 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi4 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi5 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi6 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi7 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi8 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi9 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi10 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi11 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi12 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi13 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi14 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi15 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi16 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi17 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi18 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi19 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbi20 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.spbToro = new DevExpress.XtraEditors.StepProgressBar();
            this.stepProgressBarItem1 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem2 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem3 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem4 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem5 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem6 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem7 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem8 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem9 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem10 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem11 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem12 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.sbMasAnimal = new DevExpress.XtraEditors.SimpleButton();
            this.sbMenosAnimal = new DevExpress.XtraEditors.SimpleButton();
            this.chkDescartes = new DevExpress.XtraEditors.CheckEdit();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtGrafico = new DevExpress.XtraTab.XtraTabPage();
            this.ucServiciosCampanias = new DXApp.Forms.UserControl.UCServiciosCampanias();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiAbrirNuevo,
            this.bbiAbrirModificar,
            this.bbiGuardarNuevo,
            this.bbiGuardarCambios,
            this.bbiEliminar,
            this.bbiNuevoGrupo,
            this.bbiModificarGrupo,
            this.bbiProcesarGrupo,
            this.bbNuevoSalir});
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Caption = "Nuevo";
            this.bbiAbrirNuevo.Id = 1;
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            this.bbiAbrirNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirNuevo_ItemClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Caption = "Modificar";
            this.bbiAbrirModificar.Id = 2;
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            this.bbiAbrirModificar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirModificar_ItemClick);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Caption = "Guardar";
            this.bbiGuardarNuevo.Id = 3;
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            this.bbiGuardarNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarNuevo_ItemClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Caption = "Guardar cambios";
            this.bbiGuardarCambios.Id = 4;
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            this.bbiGuardarCambios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarCambios_ItemClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Eliminar";
            this.bbiEliminar.Id = 5;
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // bbiNuevoGrupo
            // 
            this.bbiNuevoGrupo.Caption = "Nuevo grupo";
            this.bbiNuevoGrupo.Id = 6;
            this.bbiNuevoGrupo.Name = "bbiNuevoGrupo";
            this.bbiNuevoGrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNuevoGrupo_ItemClick);
            // 
            // bbiModificarGrupo
            // 
            this.bbiModificarGrupo.Caption = "Modificar grupo";
            this.bbiModificarGrupo.Id = 7;
            this.bbiModificarGrupo.Name = "bbiModificarGrupo";
            this.bbiModificarGrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiModificarGrupo_ItemClick);
            // 
            // bbiProcesarGrupo
            // 
            this.bbiProcesarGrupo.Caption = "Procesar selección";
            this.bbiProcesarGrupo.Id = 8;
            this.bbiProcesarGrupo.Name = "bbiProcesarGrupo";
            this.bbiProcesarGrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProcesarGrupo_ItemClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Caption = "Salir";
            this.bbNuevoSalir.Id = 9;
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            this.bbNuevoSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbNuevoSalir_ItemClick);
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio,
            this.rbpggrupoLiberadas,
            this.rgpSalir});
            this.rpInicio.Name = "rpInicio";
            this.rpInicio.Text = "Inicio";
            // 
            // rpgInicio
            // 
            this.rpgInicio.ItemLinks.Add(this.bbiAbrirNuevo);
            this.rpgInicio.ItemLinks.Add(this.bbiAbrirModificar);
            this.rpgInicio.ItemLinks.Add(this.bbiGuardarNuevo);
            this.rpgInicio.ItemLinks.Add(this.bbiGuardarCambios);
            this.rpgInicio.ItemLinks.Add(this.bbiEliminar);
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Campaña";
            // 
            // rbpggrupoLiberadas
            // 
            this.rbpggrupoLiberadas.ItemLinks.Add(this.bbiNuevoGrupo);
            this.rbpggrupoLiberadas.ItemLinks.Add(this.bbiModificarGrupo);
            this.rbpggrupoLiberadas.ItemLinks.Add(this.bbiProcesarGrupo);
            this.rbpggrupoLiberadas.Name = "rbpggrupoLiberadas";
            this.rbpggrupoLiberadas.Text = "Grupos";
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbNuevoSalir);
            this.rgpSalir.Name = "rgpSalir";
            this.rgpSalir.Text = "Salir";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Text = "Campaña de servicio";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lcUnico, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.gridControlGrupo, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.teNombre);
            this.lcUnico.Controls.Add(this.cboAnio);
            this.lcUnico.Controls.Add(this.sleResponsable);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Controls.Add(this.cheActivo);
            this.lcUnico.Controls.Add(this.labelControl1);
            this.lcUnico.Controls.Add(this.chkSeleccionMultiple);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.Root = this.Root;
            // 
            // teNombre
            // 
            this.teNombre.Name = "teNombre";
            // 
            // cboAnio
            // 
            this.cboAnio.Name = "cboAnio";
            this.cboAnio.Properties.PopupView = this.searchLookUpEdit1View;
            // 
            // sleResponsable
            // 
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) { Tag = "MAS" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { Tag = "DELETE" }});
            this.sleResponsable.Properties.PopupView = this.gridView21;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            this.sleResponsable.Leave += new System.EventHandler(this.sleResponsable_Leave);
            // 
            // meNotas
            // 
            this.meNotas.Name = "meNotas";
            this.meNotas.Enter += new System.EventHandler(this.meNotas_Enter);
            this.meNotas.Leave += new System.EventHandler(this.meNotas_Leave);
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Enter += new System.EventHandler(this.cheActivo_Enter);
            this.cheActivo.Leave += new System.EventHandler(this.cheActivo_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Grupos de la campaña";
            // 
            // chkSeleccionMultiple
            // 
            this.chkSeleccionMultiple.Name = "chkSeleccionMultiple";
            this.chkSeleccionMultiple.Properties.Caption = "Selección múltiple";
            this.chkSeleccionMultiple.CheckedChanged += new System.EventHandler(this.chkSeleccionMultiple_CheckedChanged);
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNombre,
            this.lciAnio,
            this.lciResponsable,
            this.lciNotas,
            this.lciActivo,
            this.slInicioFin,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.Location = new System.Drawing.Point(0, 0);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(300, 24);
            this.lciNombre.Text = "Nombre*:";
            // 
            // lciAnio
            // 
            this.lciAnio.Control = this.cboAnio;
            this.lciAnio.Location = new System.Drawing.Point(0, 26);
            this.lciAnio.Name = "lciAnio";
            this.lciAnio.Size = new System.Drawing.Size(300, 24);
            this.lciAnio.Text = "Año*:";
            // 
            // lciResponsable
            // 
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 52);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(300, 24);
            this.lciResponsable.Text = "Responsable:";
            // 
            // lciNotas
            // 
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 78);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(300, 24);
            this.lciNotas.Text = "Notas:";
            // 
            // lciActivo
            // 
            this.lciActivo.Control = this.cheActivo;
            this.lciActivo.Location = new System.Drawing.Point(0, 104);
            this.lciActivo.Name = "lciActivo";
            this.lciActivo.Size = new System.Drawing.Size(300, 24);
            this.lciActivo.TextVisible = false;
            // 
            // slInicioFin
            // 
            this.slInicioFin.Location = new System.Drawing.Point(0, 130);
            this.slInicioFin.Name = "slInicioFin";
            this.slInicioFin.Size = new System.Drawing.Size(300, 24);
            this.slInicioFin.Text = "Duración: ";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkSeleccionMultiple;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // gridControlGrupo
            // 
            this.gridControlGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGrupo.MainView = this.gridViewGrupo;
            this.gridControlGrupo.Name = "gridControlGrupo";
            this.gridControlGrupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrupo});
            this.gridControlGrupo.Click += new System.EventHandler(this.gridControlGrupo_Click);
            this.gridControlGrupo.DoubleClick += new System.EventHandler(this.gridControlGrupo_DoubleClick);
            // 
            // gridViewGrupo
            // 
            this.gridViewGrupo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNroSecuencia,
            this.colFechaInicio,
            this.colDiasIT,
            this.colPPreniez,
            this.colFechaFin,
            this.colV,
            this.colP,
            this.colTotal});
            this.gridViewGrupo.GridControl = this.gridControlGrupo;
            this.gridViewGrupo.Name = "gridViewGrupo";
            this.gridViewGrupo.OptionsBehavior.Editable = false;
            // 
            // colNroSecuencia
            // 
            this.colNroSecuencia.Caption = "Nro";
            this.colNroSecuencia.FieldName = "NroSecuencia";
            this.colNroSecuencia.Name = "colNroSecuencia";
            this.colNroSecuencia.Visible = true;
            this.colNroSecuencia.VisibleIndex = 0;
            // 
            // colFechaInicio
            // 
            this.colFechaInicio.Caption = "Inicio";
            this.colFechaInicio.FieldName = "FechaInicio";
            this.colFechaInicio.Name = "colFechaInicio";
            this.colFechaInicio.Visible = true;
            this.colFechaInicio.VisibleIndex = 1;
            // 
            // colDiasIT
            // 
            this.colDiasIT.Caption = "Días IT";
            this.colDiasIT.FieldName = "DiasIT";
            this.colDiasIT.Name = "colDiasIT";
            this.colDiasIT.Visible = true;
            this.colDiasIT.VisibleIndex = 2;
            // 
            // colPPreniez
            // 
            this.colPPreniez.Caption = "% Preñez";
            this.colPPreniez.FieldName = "PPreniez";
            this.colPPreniez.Name = "colPPreniez";
            this.colPPreniez.Visible = true;
            this.colPPreniez.VisibleIndex = 3;
            // 
            // colFechaFin
            // 
            this.colFechaFin.Caption = "Fin";
            this.colFechaFin.FieldName = "FechaFin";
            this.colFechaFin.Name = "colFechaFin";
            this.colFechaFin.Visible = true;
            this.colFechaFin.VisibleIndex = 4;
            // 
            // colV
            // 
            this.colV.Caption = "V";
            this.colV.FieldName = "Vacias";
            this.colV.Name = "colV";
            this.colV.Visible = true;
            this.colV.VisibleIndex = 5;
            // 
            // colP
            // 
            this.colP.Caption = "P";
            this.colP.FieldName = "Preniadas";
            this.colP.Name = "colP";
            this.colP.Visible = true;
            this.colP.VisibleIndex = 6;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 7;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.xtControl, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbContraer);
            this.flowLayoutPanel1.Controls.Add(this.sbExpandir);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // sbContraer
            // 
            this.sbContraer.Name = "sbContraer";
            this.sbContraer.Text = "Ocultar datos";
            this.sbContraer.Click += new System.EventHandler(this.sbContraer_Click);
            // 
            // sbExpandir
            // 
            this.sbExpandir.Name = "sbExpandir";
            this.sbExpandir.Text = "Mostrar datos";
            this.sbExpandir.Click += new System.EventHandler(this.sbExpandir_Click);
            // 
            // xtControl
            // 
            this.xtControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtControl.Name = "xtControl";
            this.xtControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTPReporte,
            this.xtGrafico});
            // 
            // xTPReporte
            // 
            this.xTPReporte.Controls.Add(this.tableLayoutPanel6);
            this.xTPReporte.Name = "xTPReporte";
            this.xTPReporte.Text = "Animales";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.labelControl7, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.spb1, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.spbToro, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.flowLayoutPanel2, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.gcResultadosDeBusqueda, 0, 4);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Name = "labelControl7";
            // 
            // spb1
            // 
            this.spb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spb1.Items.AddRange(new DevExpress.XtraEditors.StepProgressBarItem[] {
            this.spbi1,
            this.spbi2,
            this.spbi3,
            this.spbi4,
            this.spbi5,
            this.spbi6,
            this.spbi7,
            this.spbi8,
            this.spbi9,
            this.spbi10,
            this.spbi11,
            this.spbi12,
            this.spbi13,
            this.spbi14,
            this.spbi15,
            this.spbi16,
            this.spbi17,
            this.spbi18,
            this.spbi19,
            this.spbi20});
            this.spb1.Name = "spb1";
            this.spb1.Visible = false;
            // 
            // spbi1
            // 
            this.spbi1.Name = "spbi1";
            // 
            // spbi2
            // 
            this.spbi2.Name = "spbi2";
            // 
            // spbi3
            // 
            this.spbi3.Name = "spbi3";
            // 
            // spbi4
            // 
            this.spbi4.Name = "spbi4";
            // 
            // spbi5
            // 
            this.spbi5.Name = "spbi5";
            // 
            // spbi6
            // 
            this.spbi6.Name = "spbi6";
            // 
            // spbi7
            // 
            this.spbi7.Name = "spbi7";
            // 
            // spbi8
            // 
            this.spbi8.Name = "spbi8";
            // 
            // spbi9
            // 
            this.spbi9.Name = "spbi9";
            // 
            // spbi10
            // 
            this.spbi10.Name = "spbi10";
            // 
            // spbi11
            // 
            this.spbi11.Name = "spbi11";
            // 
            // spbi12
            // 
            this.spbi12.Name = "spbi12";
            // 
            // spbi13
            // 
            this.spbi13.Name = "spbi13";
            // 
            // spbi14
            // 
            this.spbi14.Name = "spbi14";
            // 
            // spbi15
            // 
            this.spbi15.Name = "spbi15";
            // 
            // spbi16
            // 
            this.spbi16.Name = "spbi16";
            // 
            // spbi17
            // 
            this.spbi17.Name = "spbi17";
            // 
            // spbi18
            // 
            this.spbi18.Name = "spbi18";
            // 
            // spbi19
            // 
            this.spbi19.Name = "spbi19";
            // 
            // spbi20
            // 
            this.spbi20.Name = "spbi20";
            // 
            // spbToro
            // 
            this.spbToro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spbToro.Items.AddRange(new DevExpress.XtraEditors.StepProgressBarItem[] {
            this.stepProgressBarItem1,
            this.stepProgressBarItem2,
            this.stepProgressBarItem3,
            this.stepProgressBarItem4,
            this.stepProgressBarItem5,
            this.stepProgressBarItem6,
            this.stepProgressBarItem7,
            this.stepProgressBarItem8,
            this.stepProgressBarItem9,
            this.stepProgressBarItem10,
            this.stepProgressBarItem11,
            this.stepProgressBarItem12});
            this.spbToro.Name = "spbToro";
            this.spbToro.Visible = false;
            // 
            // stepProgressBarItem1
            // 
            this.stepProgressBarItem1.Name = "stepProgressBarItem1";
            // 
            // stepProgressBarItem2
            // 
            this.stepProgressBarItem2.Name = "stepProgressBarItem2";
            // 
            // stepProgressBarItem3
            // 
            this.stepProgressBarItem3.Name = "stepProgressBarItem3";
            // 
            // stepProgressBarItem4
            // 
            this.stepProgressBarItem4.Name = "stepProgressBarItem4";
            // 
            // stepProgressBarItem5
            // 
            this.stepProgressBarItem5.Name = "stepProgressBarItem5";
            // 
            // stepProgressBarItem6
            // 
            this.stepProgressBarItem6.Name = "stepProgressBarItem6";
            // 
            // stepProgressBarItem7
            // 
            this.stepProgressBarItem7.Name = "stepProgressBarItem7";
            // 
            // stepProgressBarItem8
            // 
            this.stepProgressBarItem8.Name = "stepProgressBarItem8";
            // 
            // stepProgressBarItem9
            // 
            this.stepProgressBarItem9.Name = "stepProgressBarItem9";
            // 
            // stepProgressBarItem10
            // 
            this.stepProgressBarItem10.Name = "stepProgressBarItem10";
            // 
            // stepProgressBarItem11
            // 
            this.stepProgressBarItem11.Name = "stepProgressBarItem11";
            // 
            // stepProgressBarItem12
            // 
            this.stepProgressBarItem12.Name = "stepProgressBarItem12";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.sbAgregar);
            this.flowLayoutPanel2.Controls.Add(this.sbMasAnimal);
            this.flowLayoutPanel2.Controls.Add(this.sbMenosAnimal);
            this.flowLayoutPanel2.Controls.Add(this.chkDescartes);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // sbAgregar
            // 
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.Text = "Buscar animales";
            this.sbAgregar.Click += new System.EventHandler(this.sbAgregar_Click);
            // 
            // sbMasAnimal
            // 
            this.sbMasAnimal.Name = "sbMasAnimal";
            this.sbMasAnimal.Text = "Agregar animal";
            this.sbMasAnimal.Click += new System.EventHandler(this.sbMasAnimal_Click);
            // 
            // sbMenosAnimal
            // 
            this.sbMenosAnimal.Name = "sbMenosAnimal";
            this.sbMenosAnimal.Text = "Quitar animales";
            this.sbMenosAnimal.Click += new System.EventHandler(this.sbMenosAnimal_Click);
            // 
            // chkDescartes
            // 
            this.chkDescartes.Name = "chkDescartes";
            this.chkDescartes.Properties.Caption = "Mostrar descartes";
            this.chkDescartes.CheckedChanged += new System.EventHandler(this.chkDescartes_CheckedChanged);
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsSelection.MultiSelect = true;
            this.gvResultadosDeBusqueda.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvResultadosDeBusqueda_RowCellStyle);
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            this.gvResultadosDeBusqueda.ColumnPositionChanged += new System.EventHandler(this.gvResultadosDeBusqueda_ColumnPositionChanged);
            // 
            // xtGrafico
            // 
            this.xtGrafico.Controls.Add(this.ucServiciosCampanias);
            this.xtGrafico.Name = "xtGrafico";
            this.xtGrafico.Text = "Servicios";
            // 
            // ucServiciosCampanias
            // 
            this.ucServiciosCampanias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucServiciosCampanias.Name = "ucServiciosCampanias";
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // FrmCRUDCampanias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbon);
            this.Name = "FrmCRUDCampanias";
            this.Ribbon = this.ribbon;
            this.Text = "Campaña de servicio";
            this.Activated += new System.EventHandler(this.FrmCRUDCampanias_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCRUDCampanias_FormClosing);
            this.Load += new System.EventHandler(this.FrmCRUDCampanias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colNroSecuencia;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colDiasIT;
        private DevExpress.XtraGrid.Columns.GridColumn colPPreniez;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colV;
        private DevExpress.XtraGrid.Columns.GridColumn colP;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    }
}
