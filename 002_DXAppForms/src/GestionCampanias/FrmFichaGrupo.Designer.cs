namespace DXApp.Forms.GestionCampanias
{
    partial class FrmFichaGrupo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFichaGrupo));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiGuardarCambios = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbrirModificar = new DevExpress.XtraBars.BarButtonItem();
            this.bbNuevoSalir = new DevExpress.XtraBars.BarButtonItem();
            this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNuevoGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiModificarGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminarGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProcesarGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.rpInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.deFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.cboMesInicio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkLiberadas = new DevExpress.XtraEditors.CheckEdit();
            this.txtDias = new DevExpress.XtraEditors.SpinEdit();
            this.txtObjetivo = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFechaDesde = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFechaHasta = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMes = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAnio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciObjetivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboAnioInicio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMesInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiberadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjetivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciObjetivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnioInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiGuardarCambios,
            this.bbiAbrirModificar,
            this.bbNuevoSalir,
            this.barDockingMenuItem1,
            this.barButtonItem1,
            this.bbiNuevoGrupo,
            this.bbiModificarGrupo,
            this.bbiEliminarGrupo,
            this.bbiProcesarGrupo,
            this.bbiEliminar});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 15;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpInicio});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbon.Size = new System.Drawing.Size(798, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Caption = "Guardar cambios";
            this.bbiGuardarCambios.Id = 3;
            this.bbiGuardarCambios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambios.ImageOptions.SvgImage")));
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            this.bbiGuardarCambios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarCambios_ItemClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Caption = "Modificar";
            this.bbiAbrirModificar.Id = 6;
            this.bbiAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAbrirModificar.ImageOptions.SvgImage")));
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            this.bbiAbrirModificar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirModificar_ItemClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Caption = "Salir";
            this.bbNuevoSalir.Id = 7;
            this.bbNuevoSalir.ImageOptions.Image = global::DXApp.Properties.Resources.walking_16x16;
            this.bbNuevoSalir.ImageOptions.LargeImage = global::DXApp.Properties.Resources.walking_32x32;
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            this.bbNuevoSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbNuevoSalir_ItemClick);
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barDockingMenuItem1.Caption = "barDockingMenuItem1";
            this.barDockingMenuItem1.Id = 8;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "bbiGrupo";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bbiNuevoGrupo
            // 
            this.bbiNuevoGrupo.Caption = "Nuevo Grupo";
            this.bbiNuevoGrupo.Id = 10;
            this.bbiNuevoGrupo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiNuevoGrupo.ImageOptions.SvgImage")));
            this.bbiNuevoGrupo.Name = "bbiNuevoGrupo";
            this.bbiNuevoGrupo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bbiModificarGrupo
            // 
            this.bbiModificarGrupo.Caption = "Modificar Grupo";
            this.bbiModificarGrupo.Id = 11;
            this.bbiModificarGrupo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiModificarGrupo.ImageOptions.SvgImage")));
            this.bbiModificarGrupo.Name = "bbiModificarGrupo";
            // 
            // bbiEliminarGrupo
            // 
            this.bbiEliminarGrupo.Caption = "Eliminar Grupo";
            this.bbiEliminarGrupo.Id = 12;
            this.bbiEliminarGrupo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiEliminarGrupo.ImageOptions.SvgImage")));
            this.bbiEliminarGrupo.Name = "bbiEliminarGrupo";
            // 
            // bbiProcesarGrupo
            // 
            this.bbiProcesarGrupo.Caption = "Procesar Selección";
            this.bbiProcesarGrupo.Id = 13;
            this.bbiProcesarGrupo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiProcesarGrupo.ImageOptions.SvgImage")));
            this.bbiProcesarGrupo.Name = "bbiProcesarGrupo";
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Eliminar";
            this.bbiEliminar.Id = 14;
            this.bbiEliminar.ImageOptions.Image = global::DXApp.Properties.Resources.delete_16x161;
            this.bbiEliminar.ImageOptions.LargeImage = global::DXApp.Properties.Resources.delete_32x321;
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // rpInicio
            // 
            this.rpInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio,
            this.rgpSalir});
            this.rpInicio.MergeOrder = 0;
            this.rpInicio.Name = "rpInicio";
            this.rpInicio.Text = "Inicio";
            // 
            // rpgInicio
            // 
            this.rpgInicio.ItemLinks.Add(this.bbiAbrirModificar);
            this.rpgInicio.ItemLinks.Add(this.bbiGuardarCambios);
            this.rpgInicio.ItemLinks.Add(this.bbiEliminar);
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Inicio";
            // 
            // rgpSalir
            // 
            this.rgpSalir.ItemLinks.Add(this.bbNuevoSalir);
            this.rgpSalir.Name = "rgpSalir";
            this.rgpSalir.Text = "Cerrar";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 341);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(798, 24);
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Lato", 20F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.Location = new System.Drawing.Point(12, 12);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(164, 33);
            this.lcTitulo.StyleController = this.lcUnico;
            this.lcTitulo.TabIndex = 51;
            this.lcTitulo.Text = "Diagnosticos";
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.lcTitulo);
            this.lcUnico.Controls.Add(this.searchLookUpEdit1);
            this.lcUnico.Controls.Add(this.deFechaDesde);
            this.lcUnico.Controls.Add(this.deFechaHasta);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Controls.Add(this.cboMesInicio);
            this.lcUnico.Controls.Add(this.chkLiberadas);
            this.lcUnico.Controls.Add(this.txtDias);
            this.lcUnico.Controls.Add(this.txtObjetivo);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(0, 158);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(798, 183);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // searchLookUpEdit1
            // 
            this.searchLookUpEdit1.EnterMoveNextControl = true;
            this.searchLookUpEdit1.Location = new System.Drawing.Point(540, 75);
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.searchLookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.searchLookUpEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.searchLookUpEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEdit1.Properties.NullText = "";
            this.searchLookUpEdit1.Properties.PopupView = this.gridView1;
            this.searchLookUpEdit1.Size = new System.Drawing.Size(246, 22);
            this.searchLookUpEdit1.StyleController = this.lcUnico;
            this.searchLookUpEdit1.TabIndex = 7;
            this.searchLookUpEdit1.Enter += new System.EventHandler(this.cboAnioInicio_Enter);
            this.searchLookUpEdit1.Leave += new System.EventHandler(this.cboAnioInicio_Leave);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // deFechaDesde
            // 
            this.deFechaDesde.EditValue = "";
            this.deFechaDesde.EnterMoveNextControl = true;
            this.deFechaDesde.Location = new System.Drawing.Point(163, 49);
            this.deFechaDesde.MenuManager = this.ribbon;
            this.deFechaDesde.Name = "deFechaDesde";
            this.deFechaDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deFechaDesde.Properties.Appearance.Options.UseFont = true;
            this.deFechaDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deFechaDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaDesde.Properties.DisplayFormat.FormatString = "";
            this.deFechaDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFechaDesde.Properties.EditFormat.FormatString = "";
            this.deFechaDesde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFechaDesde.Properties.MaskSettings.Set("mask", "d");
            this.deFechaDesde.Properties.UseMaskAsDisplayFormat = true;
            this.deFechaDesde.Properties.UseReadOnlyAppearance = false;
            this.deFechaDesde.Size = new System.Drawing.Size(215, 22);
            this.deFechaDesde.StyleController = this.lcUnico;
            this.deFechaDesde.TabIndex = 1;
            this.deFechaDesde.EditValueChanged += new System.EventHandler(this.deFechaDesde_EditValueChanged);
            this.deFechaDesde.Enter += new System.EventHandler(this.deFechaDesde_Enter);
            this.deFechaDesde.Leave += new System.EventHandler(this.deFechaDesde_Leave);
            // 
            // deFechaHasta
            // 
            this.deFechaHasta.EditValue = null;
            this.deFechaHasta.EnterMoveNextControl = true;
            this.deFechaHasta.Location = new System.Drawing.Point(533, 49);
            this.deFechaHasta.Name = "deFechaHasta";
            this.deFechaHasta.Properties.AllowMouseWheel = false;
            this.deFechaHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deFechaHasta.Properties.Appearance.Options.UseFont = true;
            this.deFechaHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deFechaHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaHasta.Properties.DisplayFormat.FormatString = "";
            this.deFechaHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFechaHasta.Properties.EditFormat.FormatString = "";
            this.deFechaHasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFechaHasta.Properties.MaskSettings.Set("mask", "d");
            this.deFechaHasta.Properties.UseMaskAsDisplayFormat = true;
            this.deFechaHasta.Size = new System.Drawing.Size(253, 22);
            this.deFechaHasta.StyleController = this.lcUnico;
            this.deFechaHasta.TabIndex = 3;
            this.deFechaHasta.Enter += new System.EventHandler(this.deFechaHasta_Enter);
            this.deFechaHasta.Leave += new System.EventHandler(this.deFechaHasta_Leave);
            // 
            // meNotas
            // 
            this.meNotas.EditValue = "";
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(163, 127);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meNotas.Size = new System.Drawing.Size(623, 44);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 6;
            this.meNotas.Enter += new System.EventHandler(this.meNotas_Enter);
            this.meNotas.Leave += new System.EventHandler(this.meNotas_Leave);
            // 
            // cboMesInicio
            // 
            this.cboMesInicio.EnterMoveNextControl = true;
            this.cboMesInicio.Location = new System.Drawing.Point(310, 75);
            this.cboMesInicio.Name = "cboMesInicio";
            this.cboMesInicio.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cboMesInicio.Properties.Appearance.Options.UseFont = true;
            this.cboMesInicio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.cboMesInicio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cboMesInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMesInicio.Properties.NullText = "";
            this.cboMesInicio.Properties.PopupView = this.gridView11;
            this.cboMesInicio.Size = new System.Drawing.Size(226, 22);
            this.cboMesInicio.StyleController = this.lcUnico;
            this.cboMesInicio.TabIndex = 4;
            this.cboMesInicio.Enter += new System.EventHandler(this.cboMesInicio_Enter);
            this.cboMesInicio.Leave += new System.EventHandler(this.cboMesInicio_Leave);
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // chkLiberadas
            // 
            this.chkLiberadas.Location = new System.Drawing.Point(12, 75);
            this.chkLiberadas.MenuManager = this.ribbon;
            this.chkLiberadas.Name = "chkLiberadas";
            this.chkLiberadas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.chkLiberadas.Properties.Appearance.Options.UseFont = true;
            this.chkLiberadas.Properties.Caption = "Iniciar con las Vacas Liberadas al Primer día de:";
            this.chkLiberadas.Size = new System.Drawing.Size(294, 20);
            this.chkLiberadas.StyleController = this.lcUnico;
            this.chkLiberadas.TabIndex = 8;
            this.chkLiberadas.Enter += new System.EventHandler(this.chkLiberadas_Enter);
            this.chkLiberadas.Leave += new System.EventHandler(this.chkLiberadas_Leave);
            // 
            // txtDias
            // 
            this.txtDias.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDias.Location = new System.Drawing.Point(163, 101);
            this.txtDias.Name = "txtDias";
            this.txtDias.Properties.AllowMouseWheel = false;
            this.txtDias.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.txtDias.Properties.Appearance.Options.UseFont = true;
            this.txtDias.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDias.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDias.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtDias.Properties.IsFloatValue = false;
            this.txtDias.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDias.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtDias.Properties.MaskSettings.Set("mask", "d");
            this.txtDias.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.txtDias.Size = new System.Drawing.Size(143, 22);
            this.txtDias.StyleController = this.lcUnico;
            this.txtDias.TabIndex = 5;
            this.txtDias.Enter += new System.EventHandler(this.txtDias_Enter);
            this.txtDias.Leave += new System.EventHandler(this.txtDias_Leave);
            // 
            // txtObjetivo
            // 
            this.txtObjetivo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtObjetivo.Location = new System.Drawing.Point(502, 101);
            this.txtObjetivo.Name = "txtObjetivo";
            this.txtObjetivo.Properties.AllowMouseWheel = false;
            this.txtObjetivo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.txtObjetivo.Properties.Appearance.Options.UseFont = true;
            this.txtObjetivo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txtObjetivo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtObjetivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtObjetivo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtObjetivo.Properties.IsFloatValue = false;
            this.txtObjetivo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtObjetivo.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtObjetivo.Properties.MaskSettings.Set("mask", "d");
            this.txtObjetivo.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.txtObjetivo.Size = new System.Drawing.Size(284, 22);
            this.txtObjetivo.StyleController = this.lcUnico;
            this.txtObjetivo.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.AppearanceGroup.Options.UseBorderColor = true;
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFechaDesde,
            this.lciFechaHasta,
            this.lciMes,
            this.lciAnio,
            this.lciCheck,
            this.lciToro,
            this.lciNotas,
            this.lciObjetivo,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(798, 183);
            this.Root.TextVisible = false;
            // 
            // lciFechaDesde
            // 
            this.lciFechaDesde.AllowHtmlStringInCaption = true;
            this.lciFechaDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciFechaDesde.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciFechaDesde.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaDesde.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaDesde.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaDesde.Control = this.deFechaDesde;
            this.lciFechaDesde.Location = new System.Drawing.Point(0, 37);
            this.lciFechaDesde.MinSize = new System.Drawing.Size(50, 25);
            this.lciFechaDesde.Name = "lciFechaDesde";
            this.lciFechaDesde.Size = new System.Drawing.Size(370, 26);
            this.lciFechaDesde.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaDesde.Text = "Fecha Desde *:";
            this.lciFechaDesde.TextSize = new System.Drawing.Size(139, 16);
            // 
            // lciFechaHasta
            // 
            this.lciFechaHasta.AllowHtmlStringInCaption = true;
            this.lciFechaHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciFechaHasta.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciFechaHasta.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lciFechaHasta.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaHasta.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciFechaHasta.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaHasta.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.AppearanceItemCaptionDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.lciFechaHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFechaHasta.AppearanceItemCaptionDisabled.Options.UseForeColor = true;
            this.lciFechaHasta.Control = this.deFechaHasta;
            this.lciFechaHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFechaHasta.CustomizationFormText = "Tipo <color=226,54,66>*</color>";
            this.lciFechaHasta.Location = new System.Drawing.Point(370, 37);
            this.lciFechaHasta.Name = "lciFechaHasta";
            this.lciFechaHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFechaHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFechaHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFechaHasta.Size = new System.Drawing.Size(408, 26);
            this.lciFechaHasta.StartNewLine = true;
            this.lciFechaHasta.Text = "Fecha Hasta *:";
            this.lciFechaHasta.TextSize = new System.Drawing.Size(139, 16);
            // 
            // lciMes
            // 
            this.lciMes.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMes.AppearanceItemCaption.Options.UseFont = true;
            this.lciMes.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMes.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMes.Control = this.cboMesInicio;
            this.lciMes.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMes.CustomizationFormText = "Inicio";
            this.lciMes.Location = new System.Drawing.Point(298, 63);
            this.lciMes.Name = "lciMes";
            this.lciMes.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMes.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMes.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMes.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMes.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMes.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMes.Size = new System.Drawing.Size(230, 26);
            this.lciMes.Text = "Inicio";
            this.lciMes.TextSize = new System.Drawing.Size(0, 0);
            this.lciMes.TextVisible = false;
            this.lciMes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciAnio
            // 
            this.lciAnio.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAnio.AppearanceItemCaption.Options.UseFont = true;
            this.lciAnio.Control = this.searchLookUpEdit1;
            this.lciAnio.Location = new System.Drawing.Point(528, 63);
            this.lciAnio.Name = "lciAnio";
            this.lciAnio.Size = new System.Drawing.Size(250, 26);
            this.lciAnio.TextSize = new System.Drawing.Size(0, 0);
            this.lciAnio.TextVisible = false;
            this.lciAnio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCheck
            // 
            this.lciCheck.Control = this.chkLiberadas;
            this.lciCheck.Location = new System.Drawing.Point(0, 63);
            this.lciCheck.Name = "lciCheck";
            this.lciCheck.Size = new System.Drawing.Size(298, 26);
            this.lciCheck.TextSize = new System.Drawing.Size(0, 0);
            this.lciCheck.TextVisible = false;
            this.lciCheck.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciToro
            // 
            this.lciToro.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciToro.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciToro.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciToro.AppearanceItemCaption.Options.UseFont = true;
            this.lciToro.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciToro.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciToro.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciToro.Control = this.txtDias;
            this.lciToro.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciToro.CustomizationFormText = "Responsable";
            this.lciToro.Location = new System.Drawing.Point(0, 89);
            this.lciToro.Name = "lciToro";
            this.lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro.Size = new System.Drawing.Size(298, 26);
            this.lciToro.Text = "Días de Ingreso de Toro:";
            this.lciToro.TextSize = new System.Drawing.Size(139, 16);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 115);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(778, 48);
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextSize = new System.Drawing.Size(139, 16);
            // 
            // lciObjetivo
            // 
            this.lciObjetivo.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciObjetivo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciObjetivo.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciObjetivo.AppearanceItemCaption.Options.UseFont = true;
            this.lciObjetivo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciObjetivo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciObjetivo.Control = this.txtObjetivo;
            this.lciObjetivo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciObjetivo.CustomizationFormText = "Responsable";
            this.lciObjetivo.Location = new System.Drawing.Point(298, 89);
            this.lciObjetivo.Name = "lciObjetivo";
            this.lciObjetivo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciObjetivo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciObjetivo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciObjetivo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciObjetivo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciObjetivo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciObjetivo.Size = new System.Drawing.Size(480, 26);
            this.lciObjetivo.Text = "Objetivo (% de preñez a 3 ciclos):";
            this.lciObjetivo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciObjetivo.TextSize = new System.Drawing.Size(187, 16);
            this.lciObjetivo.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcTitulo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(778, 37);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // cboAnioInicio
            // 
            this.cboAnioInicio.Location = new System.Drawing.Point(347, 12);
            this.cboAnioInicio.Name = "cboAnioInicio";
            this.cboAnioInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAnioInicio.Properties.Appearance.Options.UseFont = true;
            this.cboAnioInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAnioInicio.Properties.NullText = "";
            this.cboAnioInicio.Properties.PopupView = this.gridView12;
            this.cboAnioInicio.Size = new System.Drawing.Size(129, 28);
            this.cboAnioInicio.TabIndex = 4;
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // FrmFichaGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 365);
            this.Controls.Add(this.lcUnico);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__campañas;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFichaGrupo";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Load += new System.EventHandler(this.FrmFichaGrupo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMesInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiberadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjetivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciObjetivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnioInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarCambios;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirModificar;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem bbiNuevoGrupo;
        private DevExpress.XtraBars.BarButtonItem bbiModificarGrupo;
        private DevExpress.XtraBars.BarButtonItem bbiEliminarGrupo;
        private DevExpress.XtraBars.BarButtonItem bbiProcesarGrupo;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.DateEdit deFechaDesde;
        private DevExpress.XtraEditors.DateEdit deFechaHasta;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaDesde;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaHasta;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.SearchLookUpEdit cboMesInicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraLayout.LayoutControlItem lciMes;
        private DevExpress.XtraEditors.SearchLookUpEdit cboAnioInicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        public DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckEdit chkLiberadas;
        private DevExpress.XtraLayout.LayoutControlItem lciAnio;
        private DevExpress.XtraLayout.LayoutControlItem lciCheck;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.SpinEdit txtDias;
        private DevExpress.XtraEditors.SpinEdit txtObjetivo;
        private DevExpress.XtraLayout.LayoutControlItem lciObjetivo;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
