namespace DXApp.Forms.GestionPoblaciones
{
    partial class FrmCRUDPoblacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDPoblacion));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.deFechaCierre = new DevExpress.XtraEditors.DateEdit();
            this.lcUnico = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiReclultar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiConfiguracionDeColumnas = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambiosEnPlantilla = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavPane2 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiMaximizar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory5 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem6 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem7 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem8 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem9 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem10 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFechaInicio = new DevExpress.XtraEditors.DateEdit();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFechaI = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFechaC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tileNavCategory1 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.miniToolStrip = new System.Windows.Forms.StatusStrip();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCierre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCierre.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Hide;
            this.tabFormControl1.Size = new System.Drawing.Size(843, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 13;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(843, 530);
            this.tabFormContentContainer1.TabIndex = 14;
            // 
            // deFechaCierre
            // 
            this.deFechaCierre.EditValue = "";
            this.deFechaCierre.EnterMoveNextControl = true;
            this.deFechaCierre.Location = new System.Drawing.Point(330, 112);
            this.deFechaCierre.Name = "deFechaCierre";
            this.deFechaCierre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.deFechaCierre.Properties.Appearance.Options.UseFont = true;
            this.deFechaCierre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.deFechaCierre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.deFechaCierre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deFechaCierre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.deFechaCierre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.deFechaCierre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaCierre.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaCierre.Properties.DisplayFormat.FormatString = "";
            this.deFechaCierre.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFechaCierre.Properties.EditFormat.FormatString = "";
            this.deFechaCierre.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFechaCierre.Properties.MaskSettings.Set("mask", "d");
            this.deFechaCierre.Properties.UseMaskAsDisplayFormat = true;
            this.deFechaCierre.Size = new System.Drawing.Size(169, 24);
            this.deFechaCierre.StyleController = this.lcUnico;
            this.deFechaCierre.TabIndex = 3;
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.tableLayoutPanel11);
            this.lcUnico.Controls.Add(this.gridControl);
            this.lcUnico.Controls.Add(this.meNotas);
            this.lcUnico.Controls.Add(this.teNombre);
            this.lcUnico.Controls.Add(this.cheActivo);
            this.lcUnico.Controls.Add(this.sleResponsable);
            this.lcUnico.Controls.Add(this.deFechaInicio);
            this.lcUnico.Controls.Add(this.deFechaCierre);
            this.lcUnico.Controls.Add(this.statusStrip1);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(5, 46);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(396, 323, 650, 400);
            this.lcUnico.Root = this.Root;
            this.lcUnico.Size = new System.Drawing.Size(843, 530);
            this.lcUnico.TabIndex = 10;
            this.lcUnico.Text = "dataLayoutControl1";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(839, 77);
            this.tableLayoutPanel11.TabIndex = 53;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.tableLayoutPanel6.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tileNavPane2, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(839, 45);
            this.tableLayoutPanel6.TabIndex = 45;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiModificar);
            this.tileNavPane1.Buttons.Add(this.bbiReclultar);
            this.tileNavPane1.Buttons.Add(this.bbiEliminar);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambios);
            this.tileNavPane1.Buttons.Add(this.bbiConfiguracionDeColumnas);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambiosEnPlantilla);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory2";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(688, 45);
            this.tileNavPane1.TabIndex = 111;
            // 
            // bbiNuevo
            // 
            this.bbiNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiNuevo.Caption = null;
            this.bbiNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiNuevo.ImageOptions.SvgImage")));
            this.bbiNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiNuevo.Name = "bbiNuevo";
            toolTipItem1.Text = "Nuevo";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiNuevo.SuperTip = superToolTip1;
            this.bbiNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirNuevo_ElementClick);
            // 
            // bbiModificar
            // 
            this.bbiModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiModificar.Caption = null;
            this.bbiModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiModificar.ImageOptions.SvgImage")));
            this.bbiModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiModificar.Name = "bbiModificar";
            toolTipItem2.Text = "Editar";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiModificar.SuperTip = superToolTip2;
            this.bbiModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirModificar_ElementClick);
            // 
            // bbiReclultar
            // 
            this.bbiReclultar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiReclultar.Caption = null;
            this.bbiReclultar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiReclultar.ImageOptions.SvgImage")));
            this.bbiReclultar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiReclultar.Name = "bbiReclultar";
            toolTipItem3.Text = "Incluir Animales  a la Población";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiReclultar.SuperTip = superToolTip3;
            this.bbiReclultar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbBuscar_ElementClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiEliminar.Caption = null;
            this.bbiEliminar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ErrorBadge;
            this.bbiEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiEliminar.Name = "bbiEliminar";
            toolTipItem4.Text = "Eliminar";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiEliminar.SuperTip = superToolTip4;
            this.bbiEliminar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiEliminar_ElementClick);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarNuevo.Caption = null;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarNuevo.ImageOptions.SvgImage")));
            this.bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            toolTipItem5.Text = "Guardar";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiGuardarNuevo.SuperTip = superToolTip5;
            this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo_ElementClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambios.Caption = null;
            this.bbiGuardarCambios.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveAs;
            this.bbiGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            toolTipItem6.Text = "Guardar Cambios";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiGuardarCambios.SuperTip = superToolTip6;
            this.bbiGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambios_ElementClick);
            // 
            // bbiConfiguracionDeColumnas
            // 
            this.bbiConfiguracionDeColumnas.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiConfiguracionDeColumnas.Caption = null;
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiConfiguracionDeColumnas.ImageOptions.SvgImage")));
            this.bbiConfiguracionDeColumnas.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiConfiguracionDeColumnas.Name = "bbiConfiguracionDeColumnas";
            toolTipItem7.Text = "Configurar Columnas\r\n";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiConfiguracionDeColumnas.SuperTip = superToolTip7;
            this.bbiConfiguracionDeColumnas.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiColumnas_ElementClick);
            // 
            // bbiGuardarCambiosEnPlantilla
            // 
            this.bbiGuardarCambiosEnPlantilla.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarCambiosEnPlantilla.Caption = null;
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImage")));
            this.bbiGuardarCambiosEnPlantilla.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarCambiosEnPlantilla.Name = "bbiGuardarCambiosEnPlantilla";
            toolTipItem8.Text = "Guardar Configuración de Columnas\r\n";
            superToolTip8.Items.Add(toolTipItem8);
            this.bbiGuardarCambiosEnPlantilla.SuperTip = superToolTip8;
            this.bbiGuardarCambiosEnPlantilla.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarConfiguracion_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // tileNavPane2
            // 
            this.tileNavPane2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane2.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane2.Appearance.Options.UseBackColor = true;
            this.tileNavPane2.Appearance.Options.UseBorderColor = true;
            this.tileNavPane2.Buttons.Add(this.bbiMaximizar);
            this.tileNavPane2.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane2.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory5});
            this.tileNavPane2.DefaultCategory.Name = "tileNavCategory4";
            this.tileNavPane2.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane2.Location = new System.Drawing.Point(688, 0);
            this.tileNavPane2.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane2.Name = "tileNavPane2";
            this.tileNavPane2.Size = new System.Drawing.Size(151, 45);
            this.tileNavPane2.TabIndex = 37;
            // 
            // bbiMaximizar
            // 
            this.bbiMaximizar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiMaximizar.Caption = null;
            this.bbiMaximizar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChromeMaximize;
            this.bbiMaximizar.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.bbiMaximizar.Name = "bbiMaximizar";
            toolTipItem9.Text = "Maximizar Formulario";
            superToolTip9.Items.Add(toolTipItem9);
            this.bbiMaximizar.SuperTip = superToolTip9;
            this.bbiMaximizar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiMaximizar_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem10.Text = "Cerrar";
            superToolTip10.Items.Add(toolTipItem10);
            this.bbNuevoSalir.SuperTip = superToolTip10;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // tileNavCategory5
            // 
            this.tileNavCategory5.Caption = "tileNavCategory3";
            this.tileNavCategory5.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem6,
            this.tileNavItem7,
            this.tileNavItem8,
            this.tileNavItem9,
            this.tileNavItem10});
            this.tileNavCategory5.Name = "tileNavCategory5";
            this.tileNavCategory5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "tileNavCategory3";
            this.tileNavCategory5.Tile.Elements.Add(tileItemElement7);
            this.tileNavCategory5.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem6
            // 
            this.tileNavItem6.Caption = "tileNavItem1";
            this.tileNavItem6.Name = "tileNavItem6";
            this.tileNavItem6.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Text = "tileNavItem1";
            this.tileNavItem6.Tile.Elements.Add(tileItemElement8);
            this.tileNavItem6.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem7
            // 
            this.tileNavItem7.Caption = "tileNavItem2";
            this.tileNavItem7.Name = "tileNavItem7";
            this.tileNavItem7.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.Text = "tileNavItem2";
            this.tileNavItem7.Tile.Elements.Add(tileItemElement9);
            this.tileNavItem7.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem8
            // 
            this.tileNavItem8.Caption = "tileNavItem3";
            this.tileNavItem8.Name = "tileNavItem8";
            this.tileNavItem8.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.Text = "tileNavItem3";
            this.tileNavItem8.Tile.Elements.Add(tileItemElement10);
            this.tileNavItem8.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem9
            // 
            this.tileNavItem9.Caption = "tileNavItem4";
            this.tileNavItem9.Name = "tileNavItem9";
            this.tileNavItem9.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "tileNavItem4";
            this.tileNavItem9.Tile.Elements.Add(tileItemElement11);
            this.tileNavItem9.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem10
            // 
            this.tileNavItem10.Caption = "tileNavItem5";
            this.tileNavItem10.Name = "tileNavItem10";
            this.tileNavItem10.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement12.Text = "tileNavItem5";
            this.tileNavItem10.Tile.Elements.Add(tileItemElement12);
            this.tileNavItem10.Tile.Name = "tileBarItem6";
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(3, 48);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(833, 26);
            this.lcTitulo.TabIndex = 38;
            this.lcTitulo.Text = "POBLACIONES";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(2, 221);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl.Size = new System.Drawing.Size(839, 283);
            this.gridControl.TabIndex = 11;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cardView1});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.Options.UseTextOptions = true;
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.EndSorting += new System.EventHandler(this.gridView1_EndSorting);
            this.gridView1.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView1_CustomColumnSort);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // cardView1
            // 
            this.cardView1.GridControl = this.gridControl;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsBehavior.FieldAutoHeight = true;
            this.cardView1.OptionsFind.AlwaysVisible = true;
            // 
            // meNotas
            // 
            this.meNotas.EditValue = "";
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(96, 140);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.meNotas.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.meNotas.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meNotas.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meNotas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.meNotas.Properties.UseReadOnlyAppearance = false;
            this.meNotas.Size = new System.Drawing.Size(745, 51);
            this.meNotas.StyleController = this.lcUnico;
            this.meNotas.TabIndex = 9;
            // 
            // teNombre
            // 
            this.teNombre.EditValue = "";
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(96, 83);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teNombre.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.teNombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNombre.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.teNombre.Properties.UseReadOnlyAppearance = false;
            this.teNombre.Size = new System.Drawing.Size(745, 24);
            this.teNombre.StyleController = this.lcUnico;
            this.teNombre.TabIndex = 0;
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.EnterMoveNextControl = true;
            this.cheActivo.Location = new System.Drawing.Point(2, 195);
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.cheActivo.Properties.Appearance.Options.UseFont = true;
            this.cheActivo.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cheActivo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            this.cheActivo.Size = new System.Drawing.Size(839, 21);
            this.cheActivo.StyleController = this.lcUnico;
            this.cheActivo.TabIndex = 12;
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(590, 112);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleResponsable.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.sleResponsable.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleResponsable.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleResponsable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView21;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(251, 24);
            this.sleResponsable.StyleController = this.lcUnico;
            this.sleResponsable.TabIndex = 6;
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView21
            // 
            this.gridView21.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView21.Name = "gridView21";
            this.gridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView21.OptionsView.ShowGroupPanel = false;
            // 
            // deFechaInicio
            // 
            this.deFechaInicio.EditValue = "";
            this.deFechaInicio.EnterMoveNextControl = true;
            this.deFechaInicio.Location = new System.Drawing.Point(96, 112);
            this.deFechaInicio.Name = "deFechaInicio";
            this.deFechaInicio.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
            this.deFechaInicio.Properties.Appearance.Options.UseFont = true;
            this.deFechaInicio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.deFechaInicio.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
            this.deFechaInicio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deFechaInicio.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.deFechaInicio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.deFechaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaInicio.Properties.DisplayFormat.FormatString = "";
            this.deFechaInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFechaInicio.Properties.EditFormat.FormatString = "";
            this.deFechaInicio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFechaInicio.Properties.MaskSettings.Set("mask", "d");
            this.deFechaInicio.Properties.UseMaskAsDisplayFormat = true;
            this.deFechaInicio.Size = new System.Drawing.Size(146, 24);
            this.deFechaInicio.StyleController = this.lcUnico;
            this.deFechaInicio.TabIndex = 2;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Location = new System.Drawing.Point(2, 508);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(839, 20);
            this.statusStrip1.TabIndex = 54;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.Root.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.AppearanceGroup.Options.UseBorderColor = true;
            this.Root.AppearanceItemCaption.BackColor = System.Drawing.Color.White;
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Root.AppearanceItemCaption.Options.UseBackColor = true;
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNombre,
            this.lciFechaI,
            this.lciNotas,
            this.lciFechaC,
            this.lciResponsable,
            this.layoutControlItem2,
            this.lciActivo,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(843, 530);
            this.Root.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AllowHtmlStringInCaption = true;
            this.lciNombre.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciNombre.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciNombre.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.CustomizationFormText = "teNombre";
            this.lciNombre.Location = new System.Drawing.Point(0, 81);
            this.lciNombre.MaxSize = new System.Drawing.Size(0, 30);
            this.lciNombre.MinSize = new System.Drawing.Size(157, 26);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(843, 29);
            this.lciNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNombre.Text = "Descripción *:";
            this.lciNombre.TextSize = new System.Drawing.Size(82, 15);
            // 
            // lciFechaI
            // 
            this.lciFechaI.AllowHtmlStringInCaption = true;
            this.lciFechaI.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciFechaI.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciFechaI.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciFechaI.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciFechaI.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaI.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaI.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaI.Control = this.deFechaInicio;
            this.lciFechaI.Location = new System.Drawing.Point(0, 110);
            this.lciFechaI.MinSize = new System.Drawing.Size(50, 25);
            this.lciFechaI.Name = "lciFechaI";
            this.lciFechaI.Size = new System.Drawing.Size(244, 28);
            this.lciFechaI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaI.Text = "Fecha Inicio *:";
            this.lciFechaI.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciFechaI.TextSize = new System.Drawing.Size(82, 15);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 138);
            this.lciNotas.MinSize = new System.Drawing.Size(118, 46);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(843, 55);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNotas.TextSize = new System.Drawing.Size(82, 15);
            // 
            // lciFechaC
            // 
            this.lciFechaC.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciFechaC.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciFechaC.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciFechaC.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaC.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaC.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciFechaC.Control = this.deFechaCierre;
            this.lciFechaC.Location = new System.Drawing.Point(244, 110);
            this.lciFechaC.MinSize = new System.Drawing.Size(50, 25);
            this.lciFechaC.Name = "lciFechaC";
            this.lciFechaC.Size = new System.Drawing.Size(257, 28);
            this.lciFechaC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaC.Text = "Fecha Cierre:";
            this.lciFechaC.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciFechaC.TextSize = new System.Drawing.Size(74, 15);
            this.lciFechaC.TextToControlDistance = 10;
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciResponsable.CustomizationFormText = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(501, 110);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciResponsable.Size = new System.Drawing.Size(342, 28);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(77, 15);
            this.lciResponsable.TextToControlDistance = 10;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(843, 287);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciActivo
            // 
            this.lciActivo.Control = this.cheActivo;
            this.lciActivo.Location = new System.Drawing.Point(0, 193);
            this.lciActivo.MinSize = new System.Drawing.Size(138, 26);
            this.lciActivo.Name = "lciActivo";
            this.lciActivo.Size = new System.Drawing.Size(843, 26);
            this.lciActivo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciActivo.TextSize = new System.Drawing.Size(0, 0);
            this.lciActivo.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tableLayoutPanel11;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 81);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 81);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(843, 81);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.statusStrip1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 506);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(843, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tileNavCategory1
            // 
            this.tileNavCategory1.Name = "tileNavCategory1";
            this.tileNavCategory1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "Selección de nuevo elemento";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Location = new System.Drawing.Point(0, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(839, 20);
            this.miniToolStrip.TabIndex = 54;
            // 
            // FrmCRUDPoblacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 581);
            this.Controls.Add(this.lcUnico);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.CRIAR__poblacion;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.Name = "FrmCRUDPoblacion";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Población";
            this.Activated += new System.EventHandler(this.FrmCRUDPoblacion_Activated);
            this.Load += new System.EventHandler(this.FrmCRUDPoblacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCierre.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCierre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiEliminar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton bbiConfiguracionDeColumnas;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambiosEnPlantilla;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraEditors.ToggleSwitch cheActivo;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
        private DevExpress.XtraEditors.DateEdit deFechaInicio;
        private DevExpress.XtraEditors.DateEdit deFechaCierre;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaI;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaC;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciActivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory1;
        private System.Windows.Forms.StatusStrip miniToolStrip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane2;
        private DevExpress.XtraBars.Navigation.NavButton bbiMaximizar;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory5;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem6;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem7;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem8;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem9;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem10;
        private DevExpress.XtraBars.Navigation.NavButton bbiReclultar;
    }
}
