namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        private void InitializeComponentPart2()
        {
			((DevExpress.XtraGrid.Views.Base.ColumnView)gvResultadosDeBusqueda_Castracion).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Castracion_CustomColumnDisplayText);
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView16)).GridControl = this.gcResultadosDeBusqueda_Castracion;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView16)).Name = "cardView16";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView16.OptionsBehavior)).Editable = false;
			this.cardView16.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView16)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView20)).GridControl = this.gcResultadosDeBusqueda_Castracion;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView20)).Name = "gridView20";
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView22)).GridControl = this.gcResultadosDeBusqueda_Castracion;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView22)).Name = "gridView22";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Suplemento)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Suplemento.MainView = this.gvResultadosDeBusqueda_Suplemento;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Suplemento)).Name = "gcResultadosDeBusqueda_Suplemento";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Suplemento)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Suplemento)).TabIndex = 87;
			this.gcResultadosDeBusqueda_Suplemento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Suplemento,
			this.cardView15,
			this.gridView18});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Suplemento)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_Suplemento_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Suplemento)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Suplemento_DoubleClick);
			this.gvResultadosDeBusqueda_Suplemento.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Suplemento)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn15});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Suplemento)).GridControl = this.gcResultadosDeBusqueda_Suplemento;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Suplemento)).Name = "gvResultadosDeBusqueda_Suplemento";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Suplemento.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Suplemento.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Suplemento.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Suplemento.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Suplemento.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Suplemento.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Suplemento.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Suplemento.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Suplemento.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Suplemento.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Suplemento)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn15, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Suplemento.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Suplemento_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Suplemento)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Suplemento_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Suplemento)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Suplemento_CustomColumnDisplayText);
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView15)).GridControl = this.gcResultadosDeBusqueda_Suplemento;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView15)).Name = "cardView15";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView15.OptionsBehavior)).Editable = false;
			this.cardView15.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView15)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView18)).GridControl = this.gcResultadosDeBusqueda_Suplemento;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView18)).Name = "gridView18";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Desparacitado)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Desparacitado.MainView = this.gvResultadosDeBusqueda_Desparacitado;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Desparacitado)).Name = "gcResultadosDeBusqueda_Desparacitado";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Desparacitado)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Desparacitado)).TabIndex = 86;
			this.gcResultadosDeBusqueda_Desparacitado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Desparacitado,
			this.cardView14,
			this.gridView14,
			this.gridView19});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Desparacitado)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_Desparacitado_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Desparacitado)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Desparacitado_DoubleClick);
			this.gvResultadosDeBusqueda_Desparacitado.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Desparacitado)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn14});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Desparacitado)).GridControl = this.gcResultadosDeBusqueda_Desparacitado;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Desparacitado)).Name = "gvResultadosDeBusqueda_Desparacitado";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Desparacitado.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Desparacitado.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Desparacitado.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Desparacitado.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Desparacitado.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Desparacitado.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Desparacitado.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Desparacitado.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Desparacitado.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Desparacitado.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Desparacitado)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn14, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Desparacitado.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Desparacitado_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Desparacitado)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Desparacitado_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Desparacitado)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Desparacitado_CustomColumnDisplayText);
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView14)).GridControl = this.gcResultadosDeBusqueda_Desparacitado;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView14)).Name = "cardView14";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView14.OptionsBehavior)).Editable = false;
			this.cardView14.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView14)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView14)).GridControl = this.gcResultadosDeBusqueda_Desparacitado;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView14)).Name = "gridView14";
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView19)).GridControl = this.gcResultadosDeBusqueda_Desparacitado;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView19)).Name = "gridView19";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Profilaxis)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Profilaxis.MainView = this.gvResultadosDeBusqueda_Profilaxis;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Profilaxis)).Name = "gcResultadosDeBusqueda_Profilaxis";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Profilaxis)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Profilaxis)).TabIndex = 85;
			this.gcResultadosDeBusqueda_Profilaxis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Profilaxis,
			this.cardView13,
			this.gridView6});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Profilaxis)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_Profilaxis_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Profilaxis)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Profilaxis_DoubleClick);
			this.gvResultadosDeBusqueda_Profilaxis.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Profilaxis)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn13});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Profilaxis)).GridControl = this.gcResultadosDeBusqueda_Profilaxis;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Profilaxis)).Name = "gvResultadosDeBusqueda_Profilaxis";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Profilaxis.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Profilaxis.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Profilaxis.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Profilaxis.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Profilaxis.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Profilaxis.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Profilaxis)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn13, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Profilaxis.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Profilaxis_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Profilaxis)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Profilaxis_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Profilaxis)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Profilaxis_CustomColumnDisplayText);
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView13)).GridControl = this.gcResultadosDeBusqueda_Profilaxis;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView13)).Name = "cardView13";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView13.OptionsBehavior)).Editable = false;
			this.cardView13.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView13)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView6)).GridControl = this.gcResultadosDeBusqueda_Profilaxis;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView6)).Name = "gridView6";
			((System.Windows.Forms.Control)(this.gcResultadoDeBusqueda_Resumen)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadoDeBusqueda_Resumen.MainView = this.gvResultadoDeBusqueda_Resumen;
			((System.Windows.Forms.Control)(this.gcResultadoDeBusqueda_Resumen)).Name = "gcResultadoDeBusqueda_Resumen";
			((System.Windows.Forms.Control)(this.gcResultadoDeBusqueda_Resumen)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadoDeBusqueda_Resumen)).TabIndex = 81;
			this.gcResultadoDeBusqueda_Resumen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadoDeBusqueda_Resumen,
			this.cardView12,
			this.gridView3,
			this.gridView16});
			this.gvResultadoDeBusqueda_Resumen.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadoDeBusqueda_Resumen)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn4,
			this.gridColumn12,
			this.gridColumn18,
			this.gridColumn19,
			this.gridColumn20,
			this.gridColumn21});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadoDeBusqueda_Resumen)).GridControl = this.gcResultadoDeBusqueda_Resumen;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadoDeBusqueda_Resumen)).Name = "gvResultadoDeBusqueda_Resumen";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadoDeBusqueda_Resumen.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadoDeBusqueda_Resumen.OptionsFind)).AlwaysVisible = true;
			this.gvResultadoDeBusqueda_Resumen.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadoDeBusqueda_Resumen.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadoDeBusqueda_Resumen.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadoDeBusqueda_Resumen.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadoDeBusqueda_Resumen.OptionsView.RowAutoHeight = true;
			this.gvResultadoDeBusqueda_Resumen.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadoDeBusqueda_Resumen.OptionsView.ShowFooter = true;
			this.gvResultadoDeBusqueda_Resumen.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gvResultadoDeBusqueda_Resumen.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadoDeBusqueda_Resumen)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn12, DevExpress.Data.ColumnSortOrder.Ascending)});
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadoDeBusqueda_Resumen)).EndSorting += new System.EventHandler(this.gvResultadoDeBusqueda_Resumen_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadoDeBusqueda_Resumen)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadoDeBusqueda_Resumen_CustomColumnDisplayText);
			this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Roboto", 11F);
			this.gridColumn4.AppearanceCell.Options.UseFont = true;
			this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
			this.gridColumn4.AppearanceHeader.Options.UseFont = true;
			this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn4.Caption = "Cantidad";
			this.gridColumn4.FieldName = "Cant";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cant", "Cant: {0:0.##}")});
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 1;
			this.gridColumn4.Width = 87;
			this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("Roboto", 11F);
			this.gridColumn12.AppearanceCell.Options.UseFont = true;
			this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
			this.gridColumn12.AppearanceHeader.Options.UseFont = true;
			this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn12.Caption = "Novedad";
			this.gridColumn12.FieldName = "Novedad";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 0;
			this.gridColumn12.Width = 286;
			this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("Roboto", 11F);
			this.gridColumn18.AppearanceCell.Options.UseFont = true;
			this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
			this.gridColumn18.AppearanceHeader.Options.UseFont = true;
			this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn18.Caption = "Correctos";
			this.gridColumn18.FieldName = "Correctos";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Correctos", "{0:0.##}")});
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 2;
			this.gridColumn18.Width = 78;
			this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("Roboto", 11F);
			this.gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Red;
			this.gridColumn19.AppearanceCell.Options.UseFont = true;
			this.gridColumn19.AppearanceCell.Options.UseForeColor = true;
			this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
			this.gridColumn19.AppearanceHeader.Options.UseFont = true;
			this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn19.Caption = " Error";
			this.gridColumn19.FieldName = "Error";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Error", "{0:0.##}")});
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 3;
			this.gridColumn20.AppearanceCell.Font = new System.Drawing.Font("Roboto", 11F);
			this.gridColumn20.AppearanceCell.Options.UseFont = true;
			this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
			this.gridColumn20.AppearanceHeader.Options.UseFont = true;
			this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn20.Caption = "Advertencia";
			this.gridColumn20.FieldName = "Advertencia";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Advertencia", "{0:0.##}")});
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 4;
			this.gridColumn20.Width = 91;
			this.gridColumn21.AppearanceCell.Font = new System.Drawing.Font("Roboto", 11F);
			this.gridColumn21.AppearanceCell.Options.UseFont = true;
			this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
			this.gridColumn21.AppearanceHeader.Options.UseFont = true;
			this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn21.Caption = "Ser No Encontrado";
			this.gridColumn21.FieldName = "ServicioNoEncontrado";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ServicioNoEncontrado", "{0:0.##}")});
			this.gridColumn21.Visible = true;
			this.gridColumn21.VisibleIndex = 5;
			this.gridColumn21.Width = 105;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView12)).GridControl = this.gcResultadoDeBusqueda_Resumen;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView12)).Name = "cardView12";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView12.OptionsBehavior)).Editable = false;
			this.cardView12.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView12)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView3)).GridControl = this.gcResultadoDeBusqueda_Resumen;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView3)).Name = "gridView3";
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView16)).GridControl = this.gcResultadoDeBusqueda_Resumen;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView16)).Name = "gridView16";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Pesada)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Pesada.MainView = this.gvResultadosDeBusqueda_Pesada;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Pesada)).Name = "gcResultadosDeBusqueda_Pesada";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Pesada)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Pesada)).TabIndex = 79;
			this.gcResultadosDeBusqueda_Pesada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Pesada,
			this.cardView11,
			this.gridView17});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Pesada)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_Pesada_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Pesada)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Pesada_DoubleClick);
			this.gvResultadosDeBusqueda_Pesada.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Pesada)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn11});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Pesada)).GridControl = this.gcResultadosDeBusqueda_Pesada;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Pesada)).Name = "gvResultadosDeBusqueda_Pesada";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Pesada.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Pesada.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Pesada.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Pesada.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Pesada.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Pesada.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Pesada.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Pesada.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Pesada.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Pesada.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Pesada)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn11, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Pesada.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Pesada_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Pesada)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Pesada_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Pesada)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Pesada_CustomColumnDisplayText);
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView11)).GridControl = this.gcResultadosDeBusqueda_Pesada;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView11)).Name = "cardView11";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView11.OptionsBehavior)).Editable = false;
			this.cardView11.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView11)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView17)).GridControl = this.gcResultadosDeBusqueda_Pesada;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView17)).Name = "gridView17";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_CambioLote)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_CambioLote.MainView = this.gvResultadosDeBusqueda_CambioLote;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_CambioLote)).Name = "gcResultadosDeBusqueda_CambioLote";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_CambioLote)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_CambioLote)).TabIndex = 78;
			this.gcResultadosDeBusqueda_CambioLote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_CambioLote,
			this.cardView9,
			this.gridView15});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_CambioLote)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_CambioLote_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_CambioLote)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_CambioLote_DoubleClick);
			this.gvResultadosDeBusqueda_CambioLote.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_CambioLote)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn10});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_CambioLote)).GridControl = this.gcResultadosDeBusqueda_CambioLote;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_CambioLote)).Name = "gvResultadosDeBusqueda_CambioLote";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_CambioLote.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_CambioLote.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_CambioLote.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_CambioLote.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_CambioLote.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_CambioLote.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_CambioLote.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_CambioLote.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_CambioLote.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_CambioLote.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_CambioLote)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn10, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_CambioLote.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_CambioLote_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_CambioLote)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_CambioLote_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_CambioLote)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_CambioLote_CustomColumnDisplayText);
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView9)).GridControl = this.gcResultadosDeBusqueda_CambioLote;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView9)).Name = "cardView9";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView9.OptionsBehavior)).Editable = false;
			this.cardView9.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView9)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView15)).GridControl = this.gcResultadosDeBusqueda_CambioLote;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView15)).Name = "gridView15";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Ubre)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Ubre.MainView = this.gvResultadosDeBusqueda_Ubre;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Ubre)).Name = "gcResultadosDeBusqueda_Ubre";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Ubre)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Ubre)).TabIndex = 77;
			this.gcResultadosDeBusqueda_Ubre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Ubre,
			this.cardView8,
			this.gridView13});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Ubre)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_Ubre_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Ubre)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Ubre_DoubleClick);
			this.gvResultadosDeBusqueda_Ubre.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Ubre)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn9});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Ubre)).GridControl = this.gcResultadosDeBusqueda_Ubre;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Ubre)).Name = "gvResultadosDeBusqueda_Ubre";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Ubre.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Ubre.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Ubre.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Ubre.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Ubre.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Ubre.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Ubre.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Ubre.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Ubre.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Ubre.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Ubre)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn9, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Ubre.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Ubre_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Ubre)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Ubre_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Ubre)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Ubre_CustomColumnDisplayText);
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView8)).GridControl = this.gcResultadosDeBusqueda_Ubre;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView8)).Name = "cardView8";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView8.OptionsBehavior)).Editable = false;
			this.cardView8.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView8)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView13)).GridControl = this.gcResultadosDeBusqueda_Ubre;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView13)).Name = "gridView13";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Identificadores)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Identificadores.MainView = this.gvResultadosDeBusqueda_Identificadores;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Identificadores)).Name = "gcResultadosDeBusqueda_Identificadores";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Identificadores)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Identificadores)).TabIndex = 76;
			this.gcResultadosDeBusqueda_Identificadores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Identificadores,
			this.cardView5,
			this.gridView7});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Identificadores)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Identificadores_DoubleClick);
			this.gvResultadosDeBusqueda_Identificadores.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Identificadores)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn8});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Identificadores)).GridControl = this.gcResultadosDeBusqueda_Identificadores;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Identificadores)).Name = "gvResultadosDeBusqueda_Identificadores";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Identificadores.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Identificadores.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Identificadores.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Identificadores.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Identificadores.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Identificadores.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Identificadores.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Identificadores.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Identificadores.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Identificadores.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Identificadores)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Identificadores.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Identificadores_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Identificadores)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Identificadores_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Identificadores)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Identificadores_CustomColumnDisplayText);
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView5)).GridControl = this.gcResultadosDeBusqueda_Identificadores;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView5)).Name = "cardView5";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView5.OptionsBehavior)).Editable = false;
			this.cardView5.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView5)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView7)).GridControl = this.gcResultadosDeBusqueda_Identificadores;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView7)).Name = "gridView7";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Parto)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Parto.MainView = this.gvResultadosDeBusqueda_Parto;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Parto)).Name = "gcResultadosDeBusqueda_Parto";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Parto)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Parto)).TabIndex = 75;
			this.gcResultadosDeBusqueda_Parto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Parto,
			this.cardView3,
			this.gridView5});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Parto)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_Parto_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Parto)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Parto_DoubleClick);
			this.gvResultadosDeBusqueda_Parto.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Parto)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn6});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Parto)).GridControl = this.gcResultadosDeBusqueda_Parto;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Parto)).Name = "gvResultadosDeBusqueda_Parto";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Parto.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Parto.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Parto.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Parto.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Parto.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Parto.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Parto.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Parto.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Parto.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Parto.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Parto)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn6, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Parto.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Parto_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Parto)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Parto_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Parto)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Parto_CustomColumnDisplayText);
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView3)).GridControl = this.gcResultadosDeBusqueda_Parto;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView3)).Name = "cardView3";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView3.OptionsBehavior)).Editable = false;
			this.cardView3.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView3)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView5)).GridControl = this.gcResultadosDeBusqueda_Parto;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView5)).Name = "gridView5";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Podal)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Podal.MainView = this.gvResultadosDeBusqueda_Podal;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Podal)).Name = "gcResultadosDeBusqueda_Podal";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Podal)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Podal)).TabIndex = 74;
			this.gcResultadosDeBusqueda_Podal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Podal,
			this.cardView1,
			this.gridView2});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Podal)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_Podal_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Podal)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Podal_DoubleClick);
			this.gvResultadosDeBusqueda_Podal.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Podal)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Podal)).GridControl = this.gcResultadosDeBusqueda_Podal;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Podal)).Name = "gvResultadosDeBusqueda_Podal";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Podal.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Podal.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Podal.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Podal.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Podal.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Podal.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Podal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Podal.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Podal.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Podal.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Podal)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Podal.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Podal_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Podal)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Podal_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Podal)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Podal_CustomColumnDisplayText);
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView1)).GridControl = this.gcResultadosDeBusqueda_Podal;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView1)).Name = "cardView1";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView1.OptionsBehavior)).Editable = false;
			this.cardView1.OptionsBehavior.FieldAutoHeight = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.cardView1)).OptionsFind.AlwaysVisible = true;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView2)).GridControl = this.gcResultadosDeBusqueda_Podal;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView2)).Name = "gridView2";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Servicio)).Location = new System.Drawing.Point(3, 29);
			this.gcResultadosDeBusqueda_Servicio.MainView = this.gvResultadosDeBusqueda_Servicio;
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Servicio)).Name = "gcResultadosDeBusqueda_Servicio";
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Servicio)).Size = new System.Drawing.Size(1098, 445);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Servicio)).TabIndex = 73;
			this.gcResultadosDeBusqueda_Servicio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvResultadosDeBusqueda_Servicio,
			this.cardView2,
			this.gridView4});
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Servicio)).Click += new System.EventHandler(this.gcResultadosDeBusqueda_Servicio_Click);
			((System.Windows.Forms.Control)(this.gcResultadosDeBusqueda_Servicio)).DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_Servicio_DoubleClick);
			this.gvResultadosDeBusqueda_Servicio.Appearance.Empty.Options.UseTextOptions = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Servicio)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn7});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Servicio)).GridControl = this.gcResultadosDeBusqueda_Servicio;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gvResultadosDeBusqueda_Servicio)).Name = "gvResultadosDeBusqueda_Servicio";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gvResultadosDeBusqueda_Servicio.OptionsBehavior)).Editable = false;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)(this.gvResultadosDeBusqueda_Servicio.OptionsFind)).AlwaysVisible = true;
			this.gvResultadosDeBusqueda_Servicio.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gvResultadosDeBusqueda_Servicio.OptionsPrint.AllowMultilineHeaders = true;
			this.gvResultadosDeBusqueda_Servicio.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvResultadosDeBusqueda_Servicio.OptionsView.ColumnAutoWidth = false;
			this.gvResultadosDeBusqueda_Servicio.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gvResultadosDeBusqueda_Servicio.OptionsView.RowAutoHeight = true;
			this.gvResultadosDeBusqueda_Servicio.OptionsView.ShowAutoFilterRow = true;
			this.gvResultadosDeBusqueda_Servicio.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Servicio)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn7, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvResultadosDeBusqueda_Servicio.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_Servicio_RowStyle);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Servicio)).EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_Servicio_EndSorting);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gvResultadosDeBusqueda_Servicio)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_Servicio_CustomColumnDisplayText);
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView2)).GridControl = this.gcResultadosDeBusqueda_Servicio;
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.cardView2)).Name = "cardView2";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.cardView2.OptionsBehavior)).Editable = false;
			this.cardView2.OptionsBehavior.FieldAutoHeight = true;
        }
    }
}
