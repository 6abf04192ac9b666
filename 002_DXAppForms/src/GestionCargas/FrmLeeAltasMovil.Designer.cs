using System;

namespace DXApp.Forms.GestionCargas
{
    partial class FrmLeeAltasMovil
    {
        private void InitializeComponent()
        {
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
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            listView1 = new System.Windows.Forms.ListView();
            gcResultadosDeBusqueda_Toro = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Toro = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView7 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Responsable = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Responsable = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView5 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Diagnostico = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Diagnostico = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Medicamento = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Medicamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView10 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcResultadosDeBusqueda_Animales = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda_Animales = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            cardView6 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            TCG = new DevExpress.XtraLayout.TabbedControlGroup();
            grillaDetalle_Diagnostico = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Animales = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Medicamento = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Responsable = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            grillaDetalle_Toro = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            meNotas = new DevExpress.XtraEditors.TextEdit();
            deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            teFecha = new DevExpress.XtraEditors.TextEdit();
            teEstablecimiento = new DevExpress.XtraEditors.TextEdit();
            teTipoCarga = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            lciFechaCarga = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            fplOPT = new System.Windows.Forms.FlowLayoutPanel();
            rbTodos = new System.Windows.Forms.RadioButton();
            rbCorrectos = new System.Windows.Forms.RadioButton();
            rbConAdvertencia = new System.Windows.Forms.RadioButton();
            rbConError = new System.Windows.Forms.RadioButton();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Toro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Toro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Responsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Responsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Diagnostico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Diagnostico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Medicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Medicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Animales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Animales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TCG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Diagnostico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Animales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Medicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Responsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Toro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teEstablecimiento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTipoCarga.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFechaCarga).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            flpBotones.SuspendLayout();
            fplOPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tileNavPane1, 0, 0);
            tableLayoutPanel1.Controls.Add(layoutControl2, 0, 2);
            tableLayoutPanel1.Controls.Add(layoutControl3, 0, 1);
            tableLayoutPanel1.Controls.Add(flpBotones, 0, 4);
            tableLayoutPanel1.Controls.Add(statusStrip1, 0, 5);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.Size = new System.Drawing.Size(838, 498);
            tableLayoutPanel1.TabIndex = 69;
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(bbiNuevoSalir);
            tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory3 });
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tileNavPane1.Location = new System.Drawing.Point(0, 0);
            tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(838, 45);
            tileNavPane1.TabIndex = 70;
            // 
            // bbiNuevoSalir
            // 
            bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiNuevoSalir.Caption = null;
            bbiNuevoSalir.ImageOptions.SvgImage = Properties.Resources.CalculatorMultiply;
            bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiNuevoSalir.Name = "bbiNuevoSalir";
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem { Text = "Cerrar" };
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            superToolTip1.Items.Add(toolTipItem1);
            bbiNuevoSalir.SuperTip = superToolTip1;
            bbiNuevoSalir.ElementClick += bbiNuevoSalir_ElementClick;
            // 
            // tileNavCategory3
            // 
            tileNavCategory3.Caption = "tileNavCategory3";
            tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] { tileNavItem1, tileNavItem2, tileNavItem3, tileNavItem4, tileNavItem5 });
            tileNavCategory3.Name = "tileNavCategory3";
            tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            var tileItemElement1 = new DevExpress.XtraEditors.TileItemElement { Text = "tileNavCategory3" };
            tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            tileNavItem1.Caption = "tileNavItem1";
            tileNavItem1.Name = "tileNavItem1";
            tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            var tileItemElement2 = new DevExpress.XtraEditors.TileItemElement { Text = "tileNavItem1" };
            tileNavItem1.Tile.Elements.Add(tileItemElement2);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            var tileItemElement3 = new DevExpress.XtraEditors.TileItemElement { Text = "tileNavItem2" };
            tileNavItem2.Tile.Elements.Add(tileItemElement3);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            var tileItemElement4 = new DevExpress.XtraEditors.TileItemElement { Text = "tileNavItem3" };
            tileNavItem3.Tile.Elements.Add(tileItemElement4);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            var tileItemElement5 = new DevExpress.XtraEditors.TileItemElement { Text = "tileNavItem4" };
            tileNavItem4.Tile.Elements.Add(tileItemElement5);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            var tileItemElement6 = new DevExpress.XtraEditors.TileItemElement { Text = "tileNavItem5" };
            tileNavItem5.Tile.Elements.Add(tileItemElement6);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(listView1);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Toro);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Responsable);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Diagnostico);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Medicamento);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda_Animales);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem22 });
            layoutControl2.Location = new System.Drawing.Point(3, 48);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup3;
            layoutControl2.Size = new System.Drawing.Size(832, 386);
            layoutControl2.TabIndex = 64;
            layoutControl2.Text = "layoutControl2";
            // 
            // listView1
            // 
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(114, 351);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(876, 20);
            listView1.TabIndex = 9;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.Visible = false;
            // 
            // gcResultadosDeBusqueda_Toro
            // 
            gcResultadosDeBusqueda_Toro.Location = new System.Drawing.Point(3, 29);
            gcResultadosDeBusqueda_Toro.MainView = gvResultadosDeBusqueda_Toro;
            gcResultadosDeBusqueda_Toro.Name = "gcResultadosDeBusqueda_Toro";
            gcResultadosDeBusqueda_Toro.Size = new System.Drawing.Size(826, 354);
            gcResultadosDeBusqueda_Toro.TabIndex = 90;
            gcResultadosDeBusqueda_Toro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Toro, cardView7, gridView9 });
            // 
            // gvResultadosDeBusqueda_Toro
            // 
            gvResultadosDeBusqueda_Toro.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Toro.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2 });
            gvResultadosDeBusqueda_Toro.GridControl = gcResultadosDeBusqueda_Toro;
            gvResultadosDeBusqueda_Toro.Name = "gvResultadosDeBusqueda_Toro";
            gvResultadosDeBusqueda_Toro.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Toro.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Toro.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Toro.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Toro.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Toro.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Toro.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvResultadosDeBusqueda_Toro.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Toro.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Toro.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Toro.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Toro.RowStyle += gvResultadosDeBusqueda_Toro_RowStyle;
            gvResultadosDeBusqueda_Toro.EndSorting += gvResultadosDeBusqueda_Toro_EndSorting;
            gvResultadosDeBusqueda_Toro.CustomColumnSort += gvResultadosDeBusqueda_Toro_CustomColumnSort;
            gvResultadosDeBusqueda_Toro.CustomColumnDisplayText += gvResultadosDeBusqueda_Toro_CustomColumnDisplayText;
            // 
            // gridColumn2
            // 
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            // 
            // cardView7
            // 
            cardView7.GridControl = gcResultadosDeBusqueda_Toro;
            cardView7.Name = "cardView7";
            cardView7.OptionsBehavior.Editable = false;
            cardView7.OptionsBehavior.FieldAutoHeight = true;
            cardView7.OptionsFind.AlwaysVisible = true;
            // 
            // gridView9
            // 
            gridView9.GridControl = gcResultadosDeBusqueda_Toro;
            gridView9.Name = "gridView9";
            // 
            // gcResultadosDeBusqueda_Responsable
            // 
            gcResultadosDeBusqueda_Responsable.Location = new System.Drawing.Point(3, 29);
            gcResultadosDeBusqueda_Responsable.MainView = gvResultadosDeBusqueda_Responsable;
            gcResultadosDeBusqueda_Responsable.Name = "gcResultadosDeBusqueda_Responsable";
            gcResultadosDeBusqueda_Responsable.Size = new System.Drawing.Size(826, 354);
            gcResultadosDeBusqueda_Responsable.TabIndex = 76;
            gcResultadosDeBusqueda_Responsable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Responsable, cardView5, gridView7 });
            // 
            // gvResultadosDeBusqueda_Responsable
            // 
            gvResultadosDeBusqueda_Responsable.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Responsable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn8 });
            gvResultadosDeBusqueda_Responsable.GridControl = gcResultadosDeBusqueda_Responsable;
            gvResultadosDeBusqueda_Responsable.Name = "gvResultadosDeBusqueda_Responsable";
            gvResultadosDeBusqueda_Responsable.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Responsable.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Responsable.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Responsable.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Responsable.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Responsable.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Responsable.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvResultadosDeBusqueda_Responsable.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Responsable.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Responsable.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Responsable.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Responsable.RowStyle += gvResultadosDeBusqueda_Responsable_RowStyle;
            gvResultadosDeBusqueda_Responsable.EndSorting += gvResultadosDeBusqueda_Responsable_EndSorting;
            gvResultadosDeBusqueda_Responsable.CustomColumnDisplayText += gvResultadosDeBusqueda_Responsable_CustomColumnDisplayText;
            // 
            // gridColumn8
            // 
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            // 
            // cardView5
            // 
            cardView5.GridControl = gcResultadosDeBusqueda_Responsable;
            cardView5.Name = "cardView5";
            cardView5.OptionsBehavior.Editable = false;
            cardView5.OptionsBehavior.FieldAutoHeight = true;
            cardView5.OptionsFind.AlwaysVisible = true;
            // 
            // gridView7
            // 
            gridView7.GridControl = gcResultadosDeBusqueda_Responsable;
            gridView7.Name = "gridView7";
            // 
            // gcResultadosDeBusqueda_Diagnostico
            // 
            gcResultadosDeBusqueda_Diagnostico.Location = new System.Drawing.Point(3, 29);
            gcResultadosDeBusqueda_Diagnostico.MainView = gvResultadosDeBusqueda_Diagnostico;
            gcResultadosDeBusqueda_Diagnostico.Name = "gcResultadosDeBusqueda_Diagnostico";
            gcResultadosDeBusqueda_Diagnostico.Size = new System.Drawing.Size(826, 354);
            gcResultadosDeBusqueda_Diagnostico.TabIndex = 73;
            gcResultadosDeBusqueda_Diagnostico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Diagnostico, cardView2, gridView4 });
            // 
            // gvResultadosDeBusqueda_Diagnostico
            // 
            gvResultadosDeBusqueda_Diagnostico.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Diagnostico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn7 });
            gvResultadosDeBusqueda_Diagnostico.GridControl = gcResultadosDeBusqueda_Diagnostico;
            gvResultadosDeBusqueda_Diagnostico.Name = "gvResultadosDeBusqueda_Diagnostico";
            gvResultadosDeBusqueda_Diagnostico.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Diagnostico.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Diagnostico.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Diagnostico.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Diagnostico.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Diagnostico.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Diagnostico.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvResultadosDeBusqueda_Diagnostico.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Diagnostico.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Diagnostico.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Diagnostico.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn7, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Diagnostico.RowStyle += gvResultadosDeBusqueda_Diagnostico_RowStyle;
            gvResultadosDeBusqueda_Diagnostico.EndSorting += gvResultadosDeBusqueda_Diagnostico_EndSorting;
            gvResultadosDeBusqueda_Diagnostico.CustomColumnDisplayText += gvResultadosDeBusqueda_Diagnostico_CustomColumnDisplayText;
            // 
            // gridColumn7
            // 
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            // 
            // cardView2
            // 
            cardView2.GridControl = gcResultadosDeBusqueda_Diagnostico;
            cardView2.Name = "cardView2";
            cardView2.OptionsBehavior.Editable = false;
            cardView2.OptionsBehavior.FieldAutoHeight = true;
            cardView2.OptionsFind.AlwaysVisible = true;
            // 
            // gridView4
            // 
            gridView4.GridControl = gcResultadosDeBusqueda_Diagnostico;
            gridView4.Name = "gridView4";
            // 
            // gcResultadosDeBusqueda_Medicamento
            // 
            gcResultadosDeBusqueda_Medicamento.Location = new System.Drawing.Point(3, 29);
            gcResultadosDeBusqueda_Medicamento.MainView = gvResultadosDeBusqueda_Medicamento;
            gcResultadosDeBusqueda_Medicamento.Name = "gcResultadosDeBusqueda_Medicamento";
            gcResultadosDeBusqueda_Medicamento.Size = new System.Drawing.Size(826, 354);
            gcResultadosDeBusqueda_Medicamento.TabIndex = 71;
            gcResultadosDeBusqueda_Medicamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Medicamento, cardView10, gridView10 });
            // 
            // gvResultadosDeBusqueda_Medicamento
            // 
            gvResultadosDeBusqueda_Medicamento.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Medicamento.GridControl = gcResultadosDeBusqueda_Medicamento;
            gvResultadosDeBusqueda_Medicamento.Name = "gvResultadosDeBusqueda_Medicamento";
            gvResultadosDeBusqueda_Medicamento.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Medicamento.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Medicamento.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Medicamento.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Medicamento.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Medicamento.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Medicamento.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvResultadosDeBusqueda_Medicamento.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Medicamento.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Medicamento.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Medicamento.RowStyle += gvResultadosDeBusqueda_Medicamento_RowStyle;
            gvResultadosDeBusqueda_Medicamento.EndSorting += gvResultadosDeBusqueda_Medicamento_EndSorting;
            gvResultadosDeBusqueda_Medicamento.CustomColumnDisplayText += gvResultadosDeBusqueda_Medicamento_CustomColumnDisplayText;
            // 
            // cardView10
            // 
            cardView10.GridControl = gcResultadosDeBusqueda_Medicamento;
            cardView10.Name = "cardView10";
            cardView10.OptionsBehavior.Editable = false;
            cardView10.OptionsBehavior.FieldAutoHeight = true;
            cardView10.OptionsFind.AlwaysVisible = true;
            // 
            // gridView10
            // 
            gridView10.GridControl = gcResultadosDeBusqueda_Medicamento;
            gridView10.Name = "gridView10";
            // 
            // gcResultadosDeBusqueda_Animales
            // 
            gcResultadosDeBusqueda_Animales.Location = new System.Drawing.Point(3, 29);
            gcResultadosDeBusqueda_Animales.MainView = gvResultadosDeBusqueda_Animales;
            gcResultadosDeBusqueda_Animales.Name = "gcResultadosDeBusqueda_Animales";
            gcResultadosDeBusqueda_Animales.Size = new System.Drawing.Size(826, 354);
            gcResultadosDeBusqueda_Animales.TabIndex = 69;
            gcResultadosDeBusqueda_Animales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda_Animales, cardView6, gridView12 });
            // 
            // gvResultadosDeBusqueda_Animales
            // 
            gvResultadosDeBusqueda_Animales.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda_Animales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn5 });
            gvResultadosDeBusqueda_Animales.GridControl = gcResultadosDeBusqueda_Animales;
            gvResultadosDeBusqueda_Animales.Name = "gvResultadosDeBusqueda_Animales";
            gvResultadosDeBusqueda_Animales.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda_Animales.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda_Animales.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda_Animales.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda_Animales.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda_Animales.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda_Animales.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvResultadosDeBusqueda_Animales.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda_Animales.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda_Animales.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda_Animales.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvResultadosDeBusqueda_Animales.RowStyle += gvResultadosDeBusqueda_Animales_RowStyle;
            gvResultadosDeBusqueda_Animales.EndSorting += gvResultadosDeBusqueda_Animales_EndSorting;
            gvResultadosDeBusqueda_Animales.CustomColumnSort += gvResultadosDeBusqueda_Animales_CustomColumnSort;
            gvResultadosDeBusqueda_Animales.CustomColumnDisplayText += gvResultadosDeBusqueda_Animales_CustomColumnDisplayText;
            // 
            // gridColumn5
            // 
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}") });
            // 
            // cardView6
            // 
            cardView6.GridControl = gcResultadosDeBusqueda_Animales;
            cardView6.Name = "cardView6";
            cardView6.OptionsBehavior.Editable = false;
            cardView6.OptionsBehavior.FieldAutoHeight = true;
            cardView6.OptionsFind.AlwaysVisible = true;
            // 
            // gridView12
            // 
            gridView12.GridControl = gcResultadosDeBusqueda_Animales;
            gridView12.Name = "gridView12";
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = listView1;
            layoutControlItem22.Location = new System.Drawing.Point(0, 322);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(991, 24);
            layoutControlItem22.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TCG });
            layoutControlGroup3.Name = "Root";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(832, 386);
            layoutControlGroup3.TextVisible = false;
            // 
            // TCG
            // 
            TCG.AppearanceTabPage.Header.Font = new System.Drawing.Font("Lato", 10F);
            TCG.AppearanceTabPage.Header.Options.UseFont = true;
            TCG.Location = new System.Drawing.Point(0, 0);
            TCG.Name = "TCG";
            TCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            TCG.SelectedTabPage = grillaDetalle_Diagnostico;
            TCG.Size = new System.Drawing.Size(832, 386);
            TCG.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            TCG.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { grillaDetalle_Animales, grillaDetalle_Medicamento, grillaDetalle_Diagnostico, grillaDetalle_Responsable, grillaDetalle_Toro });
            TCG.Text = "Cambios Lote";
            // 
            // grillaDetalle_Diagnostico
            // 
            grillaDetalle_Diagnostico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            grillaDetalle_Diagnostico.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Diagnostico.Name = "grillaDetalle_Diagnostico";
            grillaDetalle_Diagnostico.Size = new System.Drawing.Size(830, 358);
            grillaDetalle_Diagnostico.Text = "Diagnósticos";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gcResultadosDeBusqueda_Diagnostico;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(830, 358);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // grillaDetalle_Animales
            // 
            grillaDetalle_Animales.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            grillaDetalle_Animales.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Animales.Name = "grillaDetalle_Animales";
            grillaDetalle_Animales.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            grillaDetalle_Animales.Size = new System.Drawing.Size(830, 358);
            grillaDetalle_Animales.Text = "Animales";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = gcResultadosDeBusqueda_Animales;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(830, 358);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // grillaDetalle_Medicamento
            // 
            grillaDetalle_Medicamento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem18 });
            grillaDetalle_Medicamento.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Medicamento.Name = "grillaDetalle_Medicamento";
            grillaDetalle_Medicamento.Size = new System.Drawing.Size(830, 358);
            grillaDetalle_Medicamento.Text = "Medicamentos";
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = gcResultadosDeBusqueda_Medicamento;
            layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(830, 358);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // grillaDetalle_Responsable
            // 
            grillaDetalle_Responsable.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            grillaDetalle_Responsable.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Responsable.Name = "grillaDetalle_Responsable";
            grillaDetalle_Responsable.Size = new System.Drawing.Size(830, 358);
            grillaDetalle_Responsable.Text = "Responsables";
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gcResultadosDeBusqueda_Responsable;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(830, 358);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // grillaDetalle_Toro
            // 
            grillaDetalle_Toro.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem14 });
            grillaDetalle_Toro.Location = new System.Drawing.Point(0, 0);
            grillaDetalle_Toro.Name = "grillaDetalle_Toro";
            grillaDetalle_Toro.Size = new System.Drawing.Size(830, 358);
            grillaDetalle_Toro.Text = "Toros";
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = gcResultadosDeBusqueda_Toro;
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(830, 358);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(sleResponsable);
            layoutControl3.Controls.Add(meNotas);
            layoutControl3.Controls.Add(deFechaCarga);
            layoutControl3.Controls.Add(teFecha);
            layoutControl3.Controls.Add(teEstablecimiento);
            layoutControl3.Controls.Add(teTipoCarga);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(3, 48);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup1;
            layoutControl3.Size = new System.Drawing.Size(832, 1);
            layoutControl3.TabIndex = 68;
            layoutControl3.Text = "layoutControl3";
            // 
            // sleResponsable
            // 
            sleResponsable.EnterMoveNextControl = true;
            sleResponsable.Location = new System.Drawing.Point(292, 26);
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView21;
            sleResponsable.Properties.ReadOnly = true;
            sleResponsable.Size = new System.Drawing.Size(133, 22);
            sleResponsable.StyleController = layoutControl3;
            sleResponsable.TabIndex = 6;
            // 
            // gridView21
            // 
            gridView21.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView21.Name = "gridView21";
            gridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView21.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            meNotas.Location = new System.Drawing.Point(594, 26);
            meNotas.Margin = new System.Windows.Forms.Padding(0);
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.MaxLength = 150;
            meNotas.Properties.ReadOnly = true;
            meNotas.Size = new System.Drawing.Size(219, 22);
            meNotas.StyleController = layoutControl3;
            meNotas.TabIndex = 4;
            // 
            // deFechaCarga
            // 
            deFechaCarga.EditValue = new DateTime(2023, 3, 2, 0, 0, 0, 0);
            deFechaCarga.EnterMoveNextControl = true;
            deFechaCarga.Location = new System.Drawing.Point(79, 26);
            deFechaCarga.Name = "deFechaCarga";
            deFechaCarga.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deFechaCarga.Properties.Appearance.Options.UseFont = true;
            deFechaCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFechaCarga.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            deFechaCarga.Properties.ReadOnly = true;
            deFechaCarga.Size = new System.Drawing.Size(132, 22);
            deFechaCarga.StyleController = layoutControl3;
            deFechaCarga.TabIndex = 0;
            // 
            // teFecha
            // 
            teFecha.Enabled = false;
            teFecha.Location = new System.Drawing.Point(2, 2);
            teFecha.Name = "teFecha";
            teFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            teFecha.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            teFecha.Properties.Appearance.Options.UseFont = true;
            teFecha.Properties.Appearance.Options.UseForeColor = true;
            teFecha.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teFecha.Properties.ReadOnly = true;
            teFecha.Size = new System.Drawing.Size(169, 20);
            teFecha.StyleController = layoutControl3;
            teFecha.TabIndex = 84;
            // 
            // teEstablecimiento
            // 
            teEstablecimiento.Enabled = false;
            teEstablecimiento.Location = new System.Drawing.Point(175, 2);
            teEstablecimiento.Name = "teEstablecimiento";
            teEstablecimiento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            teEstablecimiento.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            teEstablecimiento.Properties.Appearance.Options.UseFont = true;
            teEstablecimiento.Properties.Appearance.Options.UseForeColor = true;
            teEstablecimiento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teEstablecimiento.Properties.ReadOnly = true;
            teEstablecimiento.Size = new System.Drawing.Size(312, 20);
            teEstablecimiento.StyleController = layoutControl3;
            teEstablecimiento.TabIndex = 82;
            // 
            // teTipoCarga
            // 
            teTipoCarga.Enabled = false;
            teTipoCarga.Location = new System.Drawing.Point(491, 2);
            teTipoCarga.Name = "teTipoCarga";
            teTipoCarga.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            teTipoCarga.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            teTipoCarga.Properties.Appearance.Options.UseFont = true;
            teTipoCarga.Properties.Appearance.Options.UseForeColor = true;
            teTipoCarga.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            teTipoCarga.Properties.ReadOnly = true;
            teTipoCarga.Size = new System.Drawing.Size(322, 20);
            teTipoCarga.StyleController = layoutControl3;
            teTipoCarga.TabIndex = 83;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciResponsable, lciNotas, lciFechaCarga, layoutControlItem13, layoutControlItem9, layoutControlItem11 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(815, 50);
            layoutControlGroup1.TextVisible = false;
            // 
            // lciResponsable
            // 
            lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciResponsable.Control = sleResponsable;
            lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciResponsable.CustomizationFormText = "Responsable";
            lciResponsable.Location = new System.Drawing.Point(213, 24);
            lciResponsable.Name = "lciResponsable";
            lciResponsable.Size = new System.Drawing.Size(214, 26);
            lciResponsable.Text = "Responsable";
            lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciResponsable.TextSize = new System.Drawing.Size(72, 16);
            lciResponsable.TextToControlDistance = 5;
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNotas.Control = meNotas;
            lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciNotas.CustomizationFormText = "Observaciones de la Carga";
            lciNotas.Location = new System.Drawing.Point(427, 24);
            lciNotas.MinSize = new System.Drawing.Size(50, 25);
            lciNotas.Name = "lciNotas";
            lciNotas.Size = new System.Drawing.Size(388, 26);
            lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciNotas.Text = "Observaciones de la Carga";
            lciNotas.TextSize = new System.Drawing.Size(153, 16);
            // 
            // lciFechaCarga
            // 
            lciFechaCarga.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciFechaCarga.AppearanceItemCaption.Options.UseFont = true;
            lciFechaCarga.AppearanceItemCaption.Options.UseTextOptions = true;
            lciFechaCarga.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciFechaCarga.Control = deFechaCarga;
            lciFechaCarga.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciFechaCarga.CustomizationFormText = "Fecha Carga";
            lciFechaCarga.Location = new System.Drawing.Point(0, 24);
            lciFechaCarga.MinSize = new System.Drawing.Size(213, 26);
            lciFechaCarga.Name = "lciFechaCarga";
            lciFechaCarga.Size = new System.Drawing.Size(213, 26);
            lciFechaCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciFechaCarga.Text = "Fecha Carga";
            lciFechaCarga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lciFechaCarga.TextSize = new System.Drawing.Size(72, 16);
            lciFechaCarga.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = teFecha;
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(173, 24);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = teEstablecimiento;
            layoutControlItem9.Location = new System.Drawing.Point(173, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(316, 24);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = teTipoCarga;
            layoutControlItem11.Location = new System.Drawing.Point(489, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(326, 24);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // flpBotones
            // 
            flpBotones.Controls.Add(sbGuardar);
            flpBotones.Controls.Add(sbEliminar);
            flpBotones.Controls.Add(fplOPT);
            flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flpBotones.Location = new System.Drawing.Point(3, 440);
            flpBotones.Name = "flpBotones";
            flpBotones.Size = new System.Drawing.Size(832, 28);
            flpBotones.TabIndex = 69;
            // 
            // sbGuardar
            // 
            sbGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbGuardar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            sbGuardar.Appearance.Options.UseBackColor = true;
            sbGuardar.Appearance.Options.UseFont = true;
            sbGuardar.Enabled = false;
            sbGuardar.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            sbGuardar.Location = new System.Drawing.Point(730, 0);
            sbGuardar.Margin = new System.Windows.Forms.Padding(5, 0, 2, 0);
            sbGuardar.MaximumSize = new System.Drawing.Size(100, 26);
            sbGuardar.MinimumSize = new System.Drawing.Size(100, 26);
            sbGuardar.Name = "sbGuardar";
            sbGuardar.Size = new System.Drawing.Size(100, 26);
            sbGuardar.TabIndex = 4;
            sbGuardar.Text = "Guardar Carga";
            sbGuardar.Click += sbGuardar_Click;
            // 
            // sbEliminar
            // 
            sbEliminar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbEliminar.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            sbEliminar.Appearance.Options.UseBackColor = true;
            sbEliminar.Appearance.Options.UseFont = true;
            sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            sbEliminar.Location = new System.Drawing.Point(625, 0);
            sbEliminar.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            sbEliminar.MaximumSize = new System.Drawing.Size(100, 26);
            sbEliminar.MinimumSize = new System.Drawing.Size(100, 26);
            sbEliminar.Name = "sbEliminar";
            sbEliminar.Size = new System.Drawing.Size(100, 26);
            sbEliminar.TabIndex = 5;
            sbEliminar.Text = "Eliminar Fila";
            sbEliminar.Click += sbEliminar_Click;
            // 
            // fplOPT
            // 
            fplOPT.Controls.Add(rbTodos);
            fplOPT.Controls.Add(rbCorrectos);
            fplOPT.Controls.Add(rbConAdvertencia);
            fplOPT.Controls.Add(rbConError);
            fplOPT.Location = new System.Drawing.Point(205, 26);
            fplOPT.Margin = new System.Windows.Forms.Padding(0);
            fplOPT.Name = "fplOPT";
            fplOPT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fplOPT.Size = new System.Drawing.Size(627, 26);
            fplOPT.TabIndex = 63;
            fplOPT.Visible = false;
            // 
            // rbTodos
            // 
            rbTodos.AutoSize = true;
            rbTodos.Checked = true;
            rbTodos.Font = new System.Drawing.Font("Lato", 8F);
            rbTodos.Location = new System.Drawing.Point(3, 3);
            rbTodos.Name = "rbTodos";
            rbTodos.Size = new System.Drawing.Size(53, 17);
            rbTodos.TabIndex = 59;
            rbTodos.TabStop = true;
            rbTodos.Text = "Todos";
            rbTodos.UseVisualStyleBackColor = true;
            // 
            // rbCorrectos
            // 
            rbCorrectos.AutoSize = true;
            rbCorrectos.Font = new System.Drawing.Font("Lato", 8F);
            rbCorrectos.Location = new System.Drawing.Point(62, 3);
            rbCorrectos.Name = "rbCorrectos";
            rbCorrectos.Size = new System.Drawing.Size(73, 17);
            rbCorrectos.TabIndex = 68;
            rbCorrectos.Text = "Correctos";
            rbCorrectos.UseVisualStyleBackColor = true;
            // 
            // rbConAdvertencia
            // 
            rbConAdvertencia.AutoSize = true;
            rbConAdvertencia.Font = new System.Drawing.Font("Lato", 8F);
            rbConAdvertencia.Location = new System.Drawing.Point(141, 3);
            rbConAdvertencia.Name = "rbConAdvertencia";
            rbConAdvertencia.Size = new System.Drawing.Size(106, 17);
            rbConAdvertencia.TabIndex = 67;
            rbConAdvertencia.Text = "Con Advertencia";
            rbConAdvertencia.UseVisualStyleBackColor = true;
            // 
            // rbConError
            // 
            rbConError.AutoSize = true;
            rbConError.Font = new System.Drawing.Font("Lato", 8F);
            rbConError.Location = new System.Drawing.Point(253, 3);
            rbConError.Name = "rbConError";
            rbConError.Size = new System.Drawing.Size(82, 17);
            rbConError.TabIndex = 61;
            rbConError.Text = "Con Errores";
            rbConError.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            statusStrip1.Location = new System.Drawing.Point(0, 476);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(838, 22);
            statusStrip1.TabIndex = 71;
            statusStrip1.Text = "statusStrip1";
            // 
            // tabFormControl1
            // 
            tabFormControl1.Location = new System.Drawing.Point(5, 15);
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.ShowAddPageButton = false;
            tabFormControl1.ShowTabCloseButtons = false;
            tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Default;
            tabFormControl1.Size = new System.Drawing.Size(838, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 72;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Altas Móvil";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(838, 498);
            tabFormContentContainer1.TabIndex = 73;
            // 
            // FrmLeeAltasMovil
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 549);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmLeeAltasMovil";
            Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TabFormControl = tabFormControl1;
            Text = "FrmAltasMovil";

            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Toro).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Toro).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView9).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Responsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Responsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Diagnostico).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Diagnostico).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Medicamento).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Medicamento).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView10).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView10).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda_Animales).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda_Animales).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)TCG).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Diagnostico).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Animales).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Medicamento).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Responsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)grillaDetalle_Toro).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView21).EndInit();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teFecha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teEstablecimiento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teTipoCarga.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFechaCarga).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            flpBotones.ResumeLayout(false);
            fplOPT.ResumeLayout(false);
            fplOPT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
