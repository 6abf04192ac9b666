namespace DXApp.Forms.Plantillas {
    partial class FrmPlantillaColumnas {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPlantillaColumnas));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.bgcVisible = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlLocal = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewLocal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gbGeneral = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcNombre = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcVisibleIndex = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcDescripcion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbHeader = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcHeaderBackColor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.bgcHeaderForeColor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcHeaderFontSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.bgcHeaderFontBold = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcHeaderFontItalic = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcHeaderFontUnderline = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbCell = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcCellBackColor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCellBackColor2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCellForeColor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCellFontSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCellFontBold = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCellFontItalic = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCellFontUnderline = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcNombreParaMostrar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbBajar = new DevExpress.XtraEditors.SimpleButton();
            this.sbSubir = new DevExpress.XtraEditors.SimpleButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSpinEdit)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bgcVisible
            // 
            this.bgcVisible.Caption = "Visible";
            this.bgcVisible.ColumnEdit = this.riCheckEdit;
            this.bgcVisible.FieldName = "Visible";
            this.bgcVisible.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcVisible.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcVisible.ImageOptions.SvgImage")));
            this.bgcVisible.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcVisible.MinWidth = 42;
            this.bgcVisible.Name = "bgcVisible";
            this.bgcVisible.OptionsColumn.FixedWidth = true;
            this.bgcVisible.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.bgcVisible.OptionsColumn.ShowCaption = false;
            this.bgcVisible.Visible = true;
            this.bgcVisible.Width = 42;
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.Name = "riCheckEdit";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gridControlLocal, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 86);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(738, 351);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.sbCancelar);
            this.flowLayoutPanel1.Controls.Add(this.sbAceptar);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 294);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(732, 34);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbCancelar.Appearance.Options.UseBackColor = true;
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Location = new System.Drawing.Point(669, 3);
            this.sbCancelar.MinimumSize = new System.Drawing.Size(60, 27);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(60, 27);
            this.sbCancelar.TabIndex = 1;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.sbAceptar.Appearance.Options.UseBackColor = true;
            this.sbAceptar.Appearance.Options.UseBorderColor = true;
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Location = new System.Drawing.Point(603, 3);
            this.sbAceptar.MinimumSize = new System.Drawing.Size(60, 27);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(60, 27);
            this.sbAceptar.TabIndex = 0;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.sbAceptar_Click);
            // 
            // gridControlLocal
            // 
            this.gridControlLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLocal.Location = new System.Drawing.Point(42, 38);
            this.gridControlLocal.MainView = this.bandedGridViewLocal;
            this.gridControlLocal.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlLocal.Name = "gridControlLocal";
            this.gridControlLocal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCheckEdit,
            this.riColorPickEdit,
            this.riSpinEdit});
            this.gridControlLocal.Size = new System.Drawing.Size(696, 253);
            this.gridControlLocal.TabIndex = 14;
            this.gridControlLocal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewLocal});
            // 
            // bandedGridViewLocal
            // 
            this.bandedGridViewLocal.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbGeneral,
            this.gbHeader,
            this.gbCell});
            this.bandedGridViewLocal.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bgcNombre,
            this.bgcNombreParaMostrar,
            this.gcDescripcion,
            this.bgcVisible,
            this.bgcVisibleIndex,
            this.bgcHeaderBackColor,
            this.bgcHeaderForeColor,
            this.bgcHeaderFontSize,
            this.bgcHeaderFontBold,
            this.bgcHeaderFontItalic,
            this.bgcHeaderFontUnderline,
            this.bgcCellBackColor,
            this.bgcCellBackColor2,
            this.bgcCellForeColor,
            this.bgcCellFontSize,
            this.bgcCellFontBold,
            this.bgcCellFontItalic,
            this.bgcCellFontUnderline});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.bgcVisible;
            gridFormatRule1.Description = null;
            gridFormatRule1.Name = "PintarFilaDeColumnasNoVisibles";
            formatConditionRuleValue1.AllowAnimation = DevExpress.Utils.DefaultBoolean.False;
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.bandedGridViewLocal.FormatRules.Add(gridFormatRule1);
            this.bandedGridViewLocal.GridControl = this.gridControlLocal;
            this.bandedGridViewLocal.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.bandedGridViewLocal.Name = "bandedGridViewLocal";
            this.bandedGridViewLocal.OptionsCustomization.AllowBandMoving = false;
            this.bandedGridViewLocal.OptionsCustomization.AllowColumnMoving = false;
            this.bandedGridViewLocal.OptionsCustomization.AllowFilter = false;
            this.bandedGridViewLocal.OptionsCustomization.AllowGroup = false;
            this.bandedGridViewLocal.OptionsCustomization.AllowSort = false;
            this.bandedGridViewLocal.OptionsFind.AlwaysVisible = true;
            this.bandedGridViewLocal.OptionsMenu.EnableColumnMenu = false;
            this.bandedGridViewLocal.OptionsMenu.ShowAutoFilterRowItem = false;
            this.bandedGridViewLocal.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.bandedGridViewLocal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewLocal.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.bandedGridViewLocal.OptionsView.ColumnAutoWidth = false;
            this.bandedGridViewLocal.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewLocal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bgcVisible, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bgcVisibleIndex, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bgcNombreParaMostrar, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bgcNombre, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.bandedGridViewLocal.EndSorting += new System.EventHandler(this.bandedGridViewLocal_EndSorting);
            // 
            // gbGeneral
            // 
            this.gbGeneral.Columns.Add(this.bgcNombre);
            this.gbGeneral.Columns.Add(this.bgcVisibleIndex);
            this.gbGeneral.Columns.Add(this.bgcVisible);
            this.gbGeneral.Columns.Add(this.gcDescripcion);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.VisibleIndex = 0;
            this.gbGeneral.Width = 342;
            // 
            // bgcNombre
            // 
            this.bgcNombre.Caption = "Nombre";
            this.bgcNombre.FieldName = "Caption";
            this.bgcNombre.Name = "bgcNombre";
            this.bgcNombre.OptionsColumn.AllowEdit = false;
            this.bgcNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bgcNombre.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.bgcNombre.Visible = true;
            this.bgcNombre.Width = 100;
            // 
            // bgcVisibleIndex
            // 
            this.bgcVisibleIndex.Caption = "VI";
            this.bgcVisibleIndex.FieldName = "VisibleIndex";
            this.bgcVisibleIndex.MinWidth = 42;
            this.bgcVisibleIndex.Name = "bgcVisibleIndex";
            this.bgcVisibleIndex.OptionsColumn.FixedWidth = true;
            this.bgcVisibleIndex.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.bgcVisibleIndex.Width = 42;
            // 
            // gcDescripcion
            // 
            this.gcDescripcion.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gcDescripcion.AppearanceCell.Options.UseFont = true;
            this.gcDescripcion.Caption = "Descripción";
            this.gcDescripcion.FieldName = "Descripcion";
            this.gcDescripcion.Name = "gcDescripcion";
            this.gcDescripcion.OptionsColumn.AllowEdit = false;
            this.gcDescripcion.Visible = true;
            this.gcDescripcion.Width = 200;
            // 
            // gbHeader
            // 
            this.gbHeader.AppearanceHeader.Options.UseTextOptions = true;
            this.gbHeader.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbHeader.Caption = "Cabecera";
            this.gbHeader.Columns.Add(this.bgcHeaderBackColor);
            this.gbHeader.Columns.Add(this.bgcHeaderForeColor);
            this.gbHeader.Columns.Add(this.bgcHeaderFontSize);
            this.gbHeader.Columns.Add(this.bgcHeaderFontBold);
            this.gbHeader.Columns.Add(this.bgcHeaderFontItalic);
            this.gbHeader.Columns.Add(this.bgcHeaderFontUnderline);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.VisibleIndex = 1;
            this.gbHeader.Width = 265;
            // 
            // bgcHeaderBackColor
            // 
            this.bgcHeaderBackColor.Caption = "Color de fondo";
            this.bgcHeaderBackColor.ColumnEdit = this.riColorPickEdit;
            this.bgcHeaderBackColor.FieldName = "HeaderBackColor";
            this.bgcHeaderBackColor.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcHeaderBackColor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcHeaderBackColor.ImageOptions.SvgImage")));
            this.bgcHeaderBackColor.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcHeaderBackColor.MinWidth = 42;
            this.bgcHeaderBackColor.Name = "bgcHeaderBackColor";
            this.bgcHeaderBackColor.OptionsColumn.FixedWidth = true;
            this.bgcHeaderBackColor.OptionsColumn.ShowCaption = false;
            this.bgcHeaderBackColor.Visible = true;
            this.bgcHeaderBackColor.Width = 42;
            // 
            // riColorPickEdit
            // 
            this.riColorPickEdit.AutoHeight = false;
            this.riColorPickEdit.AutomaticColor = System.Drawing.Color.Black;
            this.riColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riColorPickEdit.Name = "riColorPickEdit";
            // 
            // bgcHeaderForeColor
            // 
            this.bgcHeaderForeColor.Caption = "Color de texto";
            this.bgcHeaderForeColor.ColumnEdit = this.riColorPickEdit;
            this.bgcHeaderForeColor.FieldName = "HeaderForeColor";
            this.bgcHeaderForeColor.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcHeaderForeColor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcHeaderForeColor.ImageOptions.SvgImage")));
            this.bgcHeaderForeColor.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcHeaderForeColor.MinWidth = 42;
            this.bgcHeaderForeColor.Name = "bgcHeaderForeColor";
            this.bgcHeaderForeColor.OptionsColumn.FixedWidth = true;
            this.bgcHeaderForeColor.OptionsColumn.ShowCaption = false;
            this.bgcHeaderForeColor.Visible = true;
            this.bgcHeaderForeColor.Width = 42;
            // 
            // bgcHeaderFontSize
            // 
            this.bgcHeaderFontSize.Caption = "Tamaño";
            this.bgcHeaderFontSize.ColumnEdit = this.riSpinEdit;
            this.bgcHeaderFontSize.FieldName = "HeaderFontSize";
            this.bgcHeaderFontSize.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcHeaderFontSize.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcHeaderFontSize.ImageOptions.SvgImage")));
            this.bgcHeaderFontSize.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcHeaderFontSize.MinWidth = 55;
            this.bgcHeaderFontSize.Name = "bgcHeaderFontSize";
            this.bgcHeaderFontSize.OptionsColumn.FixedWidth = true;
            this.bgcHeaderFontSize.OptionsColumn.ShowCaption = false;
            this.bgcHeaderFontSize.Visible = true;
            this.bgcHeaderFontSize.Width = 55;
            // 
            // riSpinEdit
            // 
            this.riSpinEdit.Appearance.Options.UseTextOptions = true;
            this.riSpinEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.riSpinEdit.AutoHeight = false;
            this.riSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riSpinEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.riSpinEdit.MaskSettings.Set("mask", "F2");
            this.riSpinEdit.Name = "riSpinEdit";
            // 
            // bgcHeaderFontBold
            // 
            this.bgcHeaderFontBold.Caption = "Negrita";
            this.bgcHeaderFontBold.ColumnEdit = this.riCheckEdit;
            this.bgcHeaderFontBold.FieldName = "HeaderFontBold";
            this.bgcHeaderFontBold.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcHeaderFontBold.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcHeaderFontBold.ImageOptions.SvgImage")));
            this.bgcHeaderFontBold.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcHeaderFontBold.MinWidth = 42;
            this.bgcHeaderFontBold.Name = "bgcHeaderFontBold";
            this.bgcHeaderFontBold.OptionsColumn.FixedWidth = true;
            this.bgcHeaderFontBold.OptionsColumn.ShowCaption = false;
            this.bgcHeaderFontBold.Visible = true;
            this.bgcHeaderFontBold.Width = 42;
            // 
            // bgcHeaderFontItalic
            // 
            this.bgcHeaderFontItalic.Caption = "Cursiva";
            this.bgcHeaderFontItalic.ColumnEdit = this.riCheckEdit;
            this.bgcHeaderFontItalic.FieldName = "HeaderFontItalic";
            this.bgcHeaderFontItalic.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcHeaderFontItalic.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcHeaderFontItalic.ImageOptions.SvgImage")));
            this.bgcHeaderFontItalic.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcHeaderFontItalic.MinWidth = 42;
            this.bgcHeaderFontItalic.Name = "bgcHeaderFontItalic";
            this.bgcHeaderFontItalic.OptionsColumn.FixedWidth = true;
            this.bgcHeaderFontItalic.OptionsColumn.ShowCaption = false;
            this.bgcHeaderFontItalic.Visible = true;
            this.bgcHeaderFontItalic.Width = 42;
            // 
            // bgcHeaderFontUnderline
            // 
            this.bgcHeaderFontUnderline.Caption = "Subrayado";
            this.bgcHeaderFontUnderline.ColumnEdit = this.riCheckEdit;
            this.bgcHeaderFontUnderline.FieldName = "HeaderFontUnderline";
            this.bgcHeaderFontUnderline.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcHeaderFontUnderline.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcHeaderFontUnderline.ImageOptions.SvgImage")));
            this.bgcHeaderFontUnderline.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcHeaderFontUnderline.MinWidth = 42;
            this.bgcHeaderFontUnderline.Name = "bgcHeaderFontUnderline";
            this.bgcHeaderFontUnderline.OptionsColumn.FixedWidth = true;
            this.bgcHeaderFontUnderline.OptionsColumn.ShowCaption = false;
            this.bgcHeaderFontUnderline.Visible = true;
            this.bgcHeaderFontUnderline.Width = 42;
            // 
            // gbCell
            // 
            this.gbCell.AppearanceHeader.Options.UseTextOptions = true;
            this.gbCell.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbCell.Caption = "Celda";
            this.gbCell.Columns.Add(this.bgcCellBackColor);
            this.gbCell.Columns.Add(this.bgcCellBackColor2);
            this.gbCell.Columns.Add(this.bgcCellForeColor);
            this.gbCell.Columns.Add(this.bgcCellFontSize);
            this.gbCell.Columns.Add(this.bgcCellFontBold);
            this.gbCell.Columns.Add(this.bgcCellFontItalic);
            this.gbCell.Columns.Add(this.bgcCellFontUnderline);
            this.gbCell.Name = "gbCell";
            this.gbCell.VisibleIndex = 2;
            this.gbCell.Width = 307;
            // 
            // bgcCellBackColor
            // 
            this.bgcCellBackColor.Caption = "Color de fondo";
            this.bgcCellBackColor.ColumnEdit = this.riColorPickEdit;
            this.bgcCellBackColor.FieldName = "CellBackColor";
            this.bgcCellBackColor.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcCellBackColor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcCellBackColor.ImageOptions.SvgImage")));
            this.bgcCellBackColor.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcCellBackColor.MinWidth = 42;
            this.bgcCellBackColor.Name = "bgcCellBackColor";
            this.bgcCellBackColor.OptionsColumn.FixedWidth = true;
            this.bgcCellBackColor.OptionsColumn.ShowCaption = false;
            this.bgcCellBackColor.Visible = true;
            this.bgcCellBackColor.Width = 42;
            // 
            // bgcCellBackColor2
            // 
            this.bgcCellBackColor2.Caption = "Color de fondo 2";
            this.bgcCellBackColor2.ColumnEdit = this.riColorPickEdit;
            this.bgcCellBackColor2.FieldName = "CellBackColor2";
            this.bgcCellBackColor2.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcCellBackColor2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcCellBackColor2.ImageOptions.SvgImage")));
            this.bgcCellBackColor2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcCellBackColor2.MinWidth = 42;
            this.bgcCellBackColor2.Name = "bgcCellBackColor2";
            this.bgcCellBackColor2.OptionsColumn.FixedWidth = true;
            this.bgcCellBackColor2.OptionsColumn.ShowCaption = false;
            this.bgcCellBackColor2.Visible = true;
            this.bgcCellBackColor2.Width = 42;
            // 
            // bgcCellForeColor
            // 
            this.bgcCellForeColor.Caption = "Color de texto";
            this.bgcCellForeColor.ColumnEdit = this.riColorPickEdit;
            this.bgcCellForeColor.FieldName = "CellForeColor";
            this.bgcCellForeColor.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcCellForeColor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcCellForeColor.ImageOptions.SvgImage")));
            this.bgcCellForeColor.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcCellForeColor.MinWidth = 42;
            this.bgcCellForeColor.Name = "bgcCellForeColor";
            this.bgcCellForeColor.OptionsColumn.FixedWidth = true;
            this.bgcCellForeColor.OptionsColumn.ShowCaption = false;
            this.bgcCellForeColor.Visible = true;
            this.bgcCellForeColor.Width = 42;
            // 
            // bgcCellFontSize
            // 
            this.bgcCellFontSize.Caption = "Tamaño";
            this.bgcCellFontSize.ColumnEdit = this.riSpinEdit;
            this.bgcCellFontSize.FieldName = "CellFontSize";
            this.bgcCellFontSize.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcCellFontSize.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcCellFontSize.ImageOptions.SvgImage")));
            this.bgcCellFontSize.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcCellFontSize.MinWidth = 55;
            this.bgcCellFontSize.Name = "bgcCellFontSize";
            this.bgcCellFontSize.OptionsColumn.FixedWidth = true;
            this.bgcCellFontSize.OptionsColumn.ShowCaption = false;
            this.bgcCellFontSize.Visible = true;
            this.bgcCellFontSize.Width = 55;
            // 
            // bgcCellFontBold
            // 
            this.bgcCellFontBold.Caption = "Negrita";
            this.bgcCellFontBold.ColumnEdit = this.riCheckEdit;
            this.bgcCellFontBold.FieldName = "CellFontBold";
            this.bgcCellFontBold.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcCellFontBold.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcCellFontBold.ImageOptions.SvgImage")));
            this.bgcCellFontBold.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcCellFontBold.MinWidth = 42;
            this.bgcCellFontBold.Name = "bgcCellFontBold";
            this.bgcCellFontBold.OptionsColumn.FixedWidth = true;
            this.bgcCellFontBold.OptionsColumn.ShowCaption = false;
            this.bgcCellFontBold.Visible = true;
            this.bgcCellFontBold.Width = 42;
            // 
            // bgcCellFontItalic
            // 
            this.bgcCellFontItalic.Caption = "Cursiva";
            this.bgcCellFontItalic.ColumnEdit = this.riCheckEdit;
            this.bgcCellFontItalic.FieldName = "CellFontItalic";
            this.bgcCellFontItalic.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcCellFontItalic.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcCellFontItalic.ImageOptions.SvgImage")));
            this.bgcCellFontItalic.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcCellFontItalic.MinWidth = 42;
            this.bgcCellFontItalic.Name = "bgcCellFontItalic";
            this.bgcCellFontItalic.OptionsColumn.FixedWidth = true;
            this.bgcCellFontItalic.OptionsColumn.ShowCaption = false;
            this.bgcCellFontItalic.Visible = true;
            this.bgcCellFontItalic.Width = 42;
            // 
            // bgcCellFontUnderline
            // 
            this.bgcCellFontUnderline.Caption = "Subrayado";
            this.bgcCellFontUnderline.ColumnEdit = this.riCheckEdit;
            this.bgcCellFontUnderline.FieldName = "CellFontUnderline";
            this.bgcCellFontUnderline.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.bgcCellFontUnderline.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bgcCellFontUnderline.ImageOptions.SvgImage")));
            this.bgcCellFontUnderline.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bgcCellFontUnderline.MinWidth = 42;
            this.bgcCellFontUnderline.Name = "bgcCellFontUnderline";
            this.bgcCellFontUnderline.OptionsColumn.FixedWidth = true;
            this.bgcCellFontUnderline.OptionsColumn.ShowCaption = false;
            this.bgcCellFontUnderline.Visible = true;
            this.bgcCellFontUnderline.Width = 42;
            // 
            // bgcNombreParaMostrar
            // 
            this.bgcNombreParaMostrar.Caption = "Nombre de  Campo";
            this.bgcNombreParaMostrar.FieldName = "NombreParaMostrar";
            this.bgcNombreParaMostrar.Name = "bgcNombreParaMostrar";
            this.bgcNombreParaMostrar.OptionsColumn.AllowEdit = false;
            this.bgcNombreParaMostrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bgcNombreParaMostrar.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.bgcNombreParaMostrar.Visible = true;
            this.bgcNombreParaMostrar.Width = 300;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel2.Controls.Add(this.sbBajar);
            this.flowLayoutPanel2.Controls.Add(this.sbSubir);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 38);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(42, 253);
            this.flowLayoutPanel2.TabIndex = 13;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 31);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(33, 219);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // sbBajar
            // 
            this.sbBajar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbBajar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbBajar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronDownSmall;
            this.sbBajar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbBajar.Location = new System.Drawing.Point(42, 227);
            this.sbBajar.Name = "sbBajar";
            this.sbBajar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbBajar.Size = new System.Drawing.Size(0, 23);
            this.sbBajar.TabIndex = 4;
            this.sbBajar.Click += new System.EventHandler(this.sbBajar_Click);
            // 
            // sbSubir
            // 
            this.sbSubir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbSubir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbSubir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ChevronUpSmall;
            this.sbSubir.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbSubir.Location = new System.Drawing.Point(42, 196);
            this.sbSubir.Name = "sbSubir";
            this.sbSubir.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbSubir.Size = new System.Drawing.Size(0, 25);
            this.sbSubir.TabIndex = 1;
            this.sbSubir.Click += new System.EventHandler(this.sbSubir_Click);
            // 
            // statusStrip1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.statusStrip1, 2);
            this.statusStrip1.Location = new System.Drawing.Point(0, 331);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(738, 20);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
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
            this.tabFormControl1.Size = new System.Drawing.Size(738, 71);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 1;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 86);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(738, 351);
            this.tabFormContentContainer1.TabIndex = 2;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Page 0";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 87.5862F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.41379F));
            this.tableLayoutPanel2.Controls.Add(this.tileNavPane1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureEdit1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(734, 38);
            this.tableLayoutPanel2.TabIndex = 94;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.ButtonPadding = new System.Windows.Forms.Padding(12, 12, 0, 12);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(647, 3);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(87, 34);
            this.tileNavPane1.TabIndex = 47;
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem1.Text = "Cerrar ";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbNuevoSalir.SuperTip = superToolTip1;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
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
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(41, 3);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(606, 34);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "Configurar Columnas";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(24, 24);
            this.pictureEdit1.Size = new System.Drawing.Size(36, 40);
            this.pictureEdit1.TabIndex = 46;
            // 
            // FrmPlantillaColumnas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 442);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmPlantillaColumnas.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPlantillaColumnas";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Configurar Columnas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPlantillaColumnas_FormClosing);
            this.Load += new System.EventHandler(this.FrmPlantillaColumnas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSpinEdit)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcVisible;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraGrid.GridControl gridControlLocal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewLocal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcNombre;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcVisibleIndex;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcHeaderBackColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit riColorPickEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcHeaderForeColor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcHeaderFontSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riSpinEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcHeaderFontBold;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcHeaderFontItalic;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcHeaderFontUnderline;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCellBackColor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCellBackColor2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCellForeColor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCellFontSize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCellFontBold;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCellFontItalic;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCellFontUnderline;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcNombreParaMostrar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton sbSubir;
        private DevExpress.XtraEditors.SimpleButton sbBajar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcDescripcion;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGeneral;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbHeader;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbCell;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
