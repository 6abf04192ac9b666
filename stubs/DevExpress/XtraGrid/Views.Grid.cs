// Stand-in for DevExpress XtraGrid GridView (not served by any registry): a ColumnView shown by the GridControl's
// DataGridView. Options and appearances only change looks: they keep their value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Adds to the column view its grid options, multi-selection, master-detail rows, row colours,
    /// footer text, the popup menu hook and custom summaries. Selection is multiple only when
    /// OptionsSelection.MultiSelect is set, and the CheckBoxRowSelect mode keeps the selection when
    /// the focus moves. Open detail views are held per master record, so they follow their record
    /// through sorting, and they are all dropped when the data source changes. Expanding a row
    /// builds a detail GridView over the row's first non-empty list property. It copies the columns
    /// of the level template named after that relation, or generates columns from the relation's
    /// fields. Custom summaries call the CustomSummaryCalculate handlers with Start, then Calculate
    /// for each row until TotalValueReady, then Finalize.
    /// </summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl gridControl) { GridControl = gridControl; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int RowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int TopRowIndex { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public int GroupCount { get { return Columns.Cast<GridColumn>().Count(c => c.GroupIndex >= 0); } }

        public event RowStyleEventHandler RowStyle;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowCellStyleEventHandler RowCellStyle;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler EndGrouping;
        public event CustomMasterRowEventHandler MasterRowExpanded;

        internal override bool IsMultiSelect { get { return OptionsSelection.MultiSelect; } }
        internal override bool KeepsSelectionOnFocus { get { return OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }

        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle; }
        /// <summary>
        /// ExpandAllGroups does nothing in this stub. In DevExpress it expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void ExportToXlsx(string filePath) { ExcelExport.Write(this, filePath); }
        /// <summary>
        /// The export options are ignored here. In DevExpress the export applies them.
        /// </summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { ExcelExport.Write(this, filePath); }
        /// <summary>
        /// ExportToPdf writes no file in this stub. In DevExpress it exports the view to a PDF file
        /// at the given path.
        /// </summary>
        public void ExportToPdf(string filePath) { }

        // Master-detail: a row's relation is a list property of the row; its detail view is made from the template of
        // the level named after the relation (or from the relation's fields) when the user expands the row.
        private readonly Dictionary<object, GridView> details = new Dictionary<object, GridView>();
        private GridView pattern;
        private GridLevelNode level;
        private int relationIndex;

        public bool GetMasterRowExpanded(int rowHandle) { return ExpandedDetail(rowHandle) != null; }

        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            var detail = ExpandedDetail(rowHandle);
            return detail != null && detail.relationIndex == relationIndex ? detail : null;
        }

        internal GridView ExpandedDetail(int rowHandle)
        {
            var row = GetRow(rowHandle);
            GridView detail;
            return row != null && details.TryGetValue(row, out detail) ? detail : null;
        }

        internal bool HasDetail(int rowHandle)
        {
            var row = GetRow(rowHandle);
            return row != null && DataHelper.GetRelations(row).Any(r => (r.GetValue(row) as IList)?.Count > 0);
        }

        internal override void InvalidateRows(bool dataSourceChanged)
        {
            if (dataSourceChanged) details.Clear();
            base.InvalidateRows(dataSourceChanged);
        }

        // The user's expand action: opens the first relation of the row that has rows, or closes the open one.
        internal void ToggleMasterRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (details.Remove(row)) { GridControl.RefreshGrid(); return; }
            var relations = DataHelper.GetRelations(row);
            int index = relations.FindIndex(r => (r.GetValue(row) as IList)?.Count > 0);
            if (index < 0) return;
            var node = (level ?? GridControl.LevelTree).Nodes.FirstOrDefault(n => n.RelationName == relations[index].Name);
            var template = node?.LevelTemplate as GridView;
            var detail = new GridView { IsDetail = true, DetailSource = relations[index].GetValue(row), pattern = template, level = node ?? new GridLevelNode(), relationIndex = index };
            detail.AttachAsDetail(GridControl);
            if (template == null) detail.PopulateColumns();
            else
                foreach (GridColumn c in template.Columns)
                {
                    var copy = new GridColumn { Name = c.Name, FieldName = c.FieldName, Caption = c.Caption, Width = c.Width, VisibleIndex = c.VisibleIndex };
                    copy.DisplayFormat.FormatType = c.DisplayFormat.FormatType;
                    copy.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                    detail.Columns.Add(copy);
                }
            detail.InvalidateRows(true);
            details[row] = detail;
            GridControl.RefreshGrid();
            // A detail view raises the handlers given to its level's template.
            (pattern ?? this).MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, index));
        }

        // Groups are not drawn by the stand-in: a group row has no summaries of its own.
        // The colours the RowStyle handlers give a row are shown on its DataGridView row.
        internal void ApplyRowStyle(DataGridViewRow row, int rowHandle)
        {
            if (RowStyle == null) return;
            var e = new RowStyleEventArgs(rowHandle, new DevExpress.Utils.AppearanceObject());
            RowStyle(this, e);
            if (!e.Appearance.BackColor.IsEmpty) row.DefaultCellStyle.BackColor = e.Appearance.BackColor;
            if (!e.Appearance.ForeColor.IsEmpty) row.DefaultCellStyle.ForeColor = e.Appearance.ForeColor;
        }

        /// <summary>
        /// Always returns an empty table in this stub. In DevExpress it holds the group row's
        /// summary values, keyed by summary item.
        /// </summary>
        public Hashtable GetGroupSummaryValues(int rowHandle) { return new Hashtable(); }

        // The footer cell of a column: its summaries in their DisplayFormat, whose HTML tags format and are not shown;
        // the CustomDrawFooterCell handlers give its alignment.
        internal string FooterText(GridColumn column, out DevExpress.Utils.HorzAlignment alignment)
        {
            var e = new FooterCellCustomDrawEventArgs { Column = column };
            CustomDrawFooterCell?.Invoke(this, e);
            alignment = e.Appearance.TextOptions.HAlignment;
            var texts = from i in column.Summary.Cast<GridColumnSummaryItem>()
                        let value = i.SummaryValue
                        select value == null ? "" : string.IsNullOrEmpty(i.DisplayFormat) ? value.ToString() : string.Format(i.DisplayFormat, value);
            return System.Text.RegularExpressions.Regex.Replace(string.Join(" ", texts), "<[^>]*>", "");
        }

        // A right click on the grid asks the handlers for its menu; the hit tells whether a row was clicked.
        internal void RaisePopupMenuShowing(Point point)
        {
            var hit = GridControl.HitTest(point);
            var info = new GridHitInfo { InRow = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 };
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(info));
        }

        // Custom summaries are computed by the handlers of CustomSummaryCalculate: Start, Calculate for each row, Finalize.
        internal override object CalcCustomSummary(GridSummaryItem item)
        {
            if (CustomSummaryCalculate == null) return null;
            var e = new DevExpress.Data.CustomSummaryEventArgs
            {
                Item = item,
                IsTotalSummary = !(item is GridGroupSummaryItem),
                IsGroupSummary = item is GridGroupSummaryItem,
                SummaryProcess = DevExpress.Data.CustomSummaryProcess.Start
            };
            CustomSummaryCalculate(this, e);
            for (int h = 0; h < RowCount && !e.TotalValueReady; h++)
            {
                e.SummaryProcess = DevExpress.Data.CustomSummaryProcess.Calculate;
                e.RowHandle = h;
                e.Row = GetRow(h);
                e.FieldValue = GetRowCellValue(h, item.FieldName);
                CustomSummaryCalculate(this, e);
            }
            e.SummaryProcess = DevExpress.Data.CustomSummaryProcess.Finalize;
            CustomSummaryCalculate(this, e);
            return e.TotalValue;
        }
    }

    public class GridViewAppearances
    {
        public DevExpress.Utils.AppearanceObject Empty { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject EvenRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Row { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FooterPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject SelectedRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject GroupRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject GroupFooter { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject GroupPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ViewCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject BandPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ColumnFilterButton { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ColumnFilterButtonActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DetailTip { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FilterCloseButton { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FilterPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FixedLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject GroupButton { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HideSelectionRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HorzLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Preview { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject RowSeparator { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TopNewRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject VertLine { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowPreviewRowLines { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean EnableAppearanceHotTrackedRow { get; set; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool ShowConditionalFormattingItem { get; set; }
        public bool EnableColumnMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AllowMultilineHeaders { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintSelectedRowsOnly { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; }
        public bool UseOfficePageNavigation { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public DetailMode DetailMode { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowEmbeddedDetailIndent { get; set; }
        public bool SmartDetailExpand { get; set; } = true;
        public bool SmartDetailHeight { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowCustomFunctions { get; set; }
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }
    public enum DetailMode { Default, Classic, Embedded }
    public enum GroupFooterShowMode { Hidden, VisibleAlways }
    public enum GridBestFitMode { Default, Fast, Full }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, DevExpress.Utils.AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public bool HighPriority { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, DevExpress.Utils.AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public bool Handled { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        public ColumnHeaderInfo Info { get; } = new ColumnHeaderInfo();
    }

    public class ColumnHeaderInfo
    {
        public string Caption { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo) { HitInfo = hitInfo; }
        public GridHitInfo HitInfo { get; private set; }
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
    }
}
