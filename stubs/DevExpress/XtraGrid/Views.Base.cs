// Stand-in for DevExpress XtraGrid base views (not served by any registry): the view keeps the rows of the grid's
// data source (sorted by its columns), the focused row and the selection; the GridControl's DataGridView shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Keeps the rows that a grid view shows, and the focus and selection over them, for a
    /// GridControl that displays them. EnsureRows rebuilds the rows only when they are marked
    /// invalid: source holds the records of the grid's data list, or of DetailSource for a detail
    /// view. order lists the positions in source that are kept, filtered by the find text and
    /// sorted by group columns, then sort columns, then original position, so a row handle is an
    /// index into order. InvalidateRows marks the rows invalid and rebuilds them. Unless the data
    /// source changed, it restores the selection and the focused row by record reference, so a sort
    /// or refresh keeps them on the same records. When this view is the grid's main view, focus and
    /// selection changes are pushed to the grid. The focusFromGrid flag stops a focus change that
    /// came from the grid from being pushed back to it.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                value?.RegisterView(this);
                InvalidateRows(true);
                RefreshGridIfMain();
            }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        internal bool IsFocusedView { get { return gridControl != null && gridControl.MainView == this; } }

        // A detail view belongs to its grid without being one of its views.
        internal void AttachAsDetail(GridControl grid) { gridControl = grid; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public void BeginUpdate() { gridControl?.BeginUpdate(); }
        public void EndUpdate() { gridControl?.EndUpdate(); }
        public virtual void RefreshData() { InvalidateRows(false); RefreshGridIfMain(); }

        internal abstract void InvalidateRows(bool dataSourceChanged);
        public abstract object GetRow(int rowHandle);
        public abstract string GetRowCellDisplayText(int rowHandle, GridColumn column);
        public abstract string GetRowCellDisplayText(int rowHandle, string fieldName);

        internal void RefreshGridIfMain()
        {
            if (IsFocusedView) gridControl.RefreshGrid();
        }

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
    }

    public class ColumnView : BaseView
    {
        private object sourceList;
        private List<object> source = new List<object>();
        private List<int> order = new List<int>();
        private bool rowsValid;
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private object focusedRow;
        private readonly List<int> selected = new List<int>();
        private GridColumn focusedColumn;
        private int initCount;
        private bool focusFromGrid;
        private string findFilterText = "";

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            GroupSummary = new GridGroupSummaryItemCollection(this);
            FormatRules = new GridFormatRuleCollection();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public GridFormatRuleCollection FormatRules { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public string PaintStyleName { get; set; }
        /// <summary>
        /// In this stub the criteria are only stored and the rows are filtered by the find text
        /// alone. In DevExpress, setting ActiveFilterCriteria filters the view's rows.
        /// </summary>
        public DevExpress.Data.Filtering.CriteriaOperator ActiveFilterCriteria { get; set; }

        public List<GridColumn> VisibleColumns { get { return GetVisibleColumns(); } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler ColumnPositionChanged;
        public event EventHandler ColumnChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler EndSorting;
        public event CancelEventHandler ShowingEditor;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        internal bool RowsBuilt { get { return rowsValid; } }

        // A detail view shows the rows of its master row's relation instead of the grid's data source.
        internal bool IsDetail { get; set; }
        internal object DetailSource { get; set; }

        private object SourceList() { return IsDetail ? DetailSource : GridControl?.GetDataList(); }

        // While the designer initializes the view, changes to its columns raise no events.
        public override void BeginInit() { initCount++; }
        public override void EndInit() { if (initCount > 0) initCount--; }

        // The find panel's text: the rows kept are those whose shown cells contain it.
        internal string FindFilterText
        {
            get { return findFilterText; }
            set
            {
                value = value ?? "";
                if (value == findFilterText) return;
                findFilterText = value;
                InvalidateRows(false);
                RefreshGridIfMain();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        internal virtual bool IsMultiSelect { get { return false; } }

        internal List<GridColumn> GetVisibleColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        internal bool IsColumnEditable(GridColumn c)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        }

        internal void OnColumnsChanged()
        {
            if (rowsValid) RefreshGridIfMain();
        }

        // Column events carry the column as sender, as the handlers read it; ColumnWidthChanged carries it in its arguments.
        internal void OnColumnPositionChanged(GridColumn column)
        {
            OnColumnsChanged();
            if (initCount == 0) ColumnPositionChanged?.Invoke(column, EventArgs.Empty);
        }

        internal void OnColumnWidthChanged(GridColumn column)
        {
            if (GridControl == null || !GridControl.ResizingColumn) OnColumnsChanged();
            if (initCount == 0) ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(column));
        }

        internal void OnColumnChanged(GridColumn column)
        {
            OnColumnsChanged();
            if (initCount == 0) ColumnChanged?.Invoke(column, EventArgs.Empty);
        }

        internal override void InvalidateRows(bool dataSourceChanged)
        {
            // The selected records stay selected when the rows are sorted, filtered or refreshed.
            var selectedRows = dataSourceChanged || !rowsValid ? new HashSet<object>() : new HashSet<object>(selected.Where(IsDataRow).Select(GetRow));
            rowsValid = false;
            if (dataSourceChanged)
            {
                sourceList = SourceList();
                if (Columns.Count == 0 && sourceList != null) PopulateColumns();
            }
            EnsureRows();
            selected.Clear();
            for (int h = 0; h < order.Count && selectedRows.Count > 0; h++)
                if (selectedRows.Contains(source[order[h]])) selected.Add(h);
            // The focused row stays on the same record when the rows are sorted or refreshed.
            int kept = dataSourceChanged || focusedRow == null ? -1 : order.FindIndex(i => ReferenceEquals(source[i], focusedRow));
            int newHandle = order.Count == 0 ? GridControl.InvalidRowHandle
                : kept >= 0 ? kept : (focusedRowHandle >= 0 && focusedRowHandle < order.Count && !dataSourceChanged ? focusedRowHandle : 0);
            // A row that gets the focus as the rows come (none was focused before) is selected too.
            if ((dataSourceChanged || !IsDataRow(focusedRowHandle)) && IsMultiSelect && !KeepsSelectionOnFocus && IsDataRow(newHandle) && !selected.Contains(newHandle)) selected.Add(newHandle);
            SetFocus(newHandle, true);
        }

        private void EnsureRows()
        {
            if (rowsValid) return;
            rowsValid = true;
            if (GridControl == null) { source = new List<object>(); order = new List<int>(); return; }
            if (sourceList == null) sourceList = SourceList();
            source = DataHelper.GetRows(sourceList);
            order = Enumerable.Range(0, source.Count).ToList();
            if (findFilterText.Length > 0)
            {
                var shown = GetVisibleColumns();
                order = order.Where(i => shown.Any(c => FormatCell(c, DataHelper.GetValue(source[i], c.FieldName))
                    .IndexOf(findFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
            }
            var sortColumns = Columns.Cast<GridColumn>()
                .Where(c => c.SortOrder != DevExpress.Data.ColumnSortOrder.None || c.GroupIndex >= 0)
                .OrderBy(c => c.GroupIndex >= 0 ? c.GroupIndex : int.MaxValue).ThenBy(c => c.SortIndex).ToList();
            if (sortColumns.Count > 0)
            {
                order.Sort((a, b) =>
                {
                    foreach (var c in sortColumns)
                    {
                        int r = CompareRows(c, a, b);
                        if (r != 0) return c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
            }
        }

        private int CompareRows(GridColumn c, int a, int b)
        {
            object v1 = DataHelper.GetValue(source[a], c.FieldName), v2 = DataHelper.GetValue(source[b], c.FieldName);
            if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var e = new CustomColumnSortEventArgs(c, v1, v2, c.SortOrder);
                CustomColumnSort(this, e);
                if (e.Handled) return e.Result;
            }
            if (v1 == null || v1 == DBNull.Value) return v2 == null || v2 == DBNull.Value ? 0 : -1;
            if (v2 == null || v2 == DBNull.Value) return 1;
            return Comparer.Default.Compare(v1, v2);
        }

        private void SetFocus(int handle, bool force)
        {
            int prev = focusedRowHandle;
            object prevRow = focusedRow;
            focusedRowHandle = handle;
            focusedRow = IsDataRow(handle) ? GetRow(handle) : null;
            if (IsFocusedView && !focusFromGrid) GridControl.SyncFocusToGrid();
            if (prev != handle || (force && !ReferenceEquals(prevRow, focusedRow)))
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(handle));
        }

        internal virtual bool KeepsSelectionOnFocus { get { return false; } }

        private bool IsDataRow(int handle)
        {
            EnsureRows();
            return handle >= 0 && handle < order.Count;
        }

        public int RowCount { get { EnsureRows(); return order.Count; } }
        /// <summary>
        /// Equal to RowCount here because this stub makes no group rows. In DevExpress, RowCount
        /// also counts group rows while DataRowCount counts data rows only.
        /// </summary>
        public int DataRowCount { get { return RowCount; } }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                EnsureRows();
                if (value != GridControl.InvalidRowHandle && order.Count > 0)
                    value = Math.Max(0, Math.Min(value, order.Count - 1));
                else if (order.Count == 0) value = GridControl.InvalidRowHandle;
                // Focus moved by code selects the focused row alone; a click's selection is read from the grid.
                if (IsMultiSelect && !KeepsSelectionOnFocus && !focusFromGrid && value != focusedRowHandle && IsDataRow(value))
                {
                    selected.Clear();
                    selected.Add(value);
                }
                SetFocus(value, false);
            }
        }

        internal void FocusFromGrid(int handle)
        {
            focusFromGrid = true;
            try { FocusedRowHandle = handle; }
            finally { focusFromGrid = false; }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { focusedColumn = value; }
        }

        public int GetVisibleRowHandle(int rowVisibleIndex) { return IsDataRow(rowVisibleIndex) ? rowVisibleIndex : GridControl.InvalidRowHandle; }

        public override object GetRow(int rowHandle)
        {
            return IsDataRow(rowHandle) ? source[order[rowHandle]] : null;
        }

        public object GetFocusedRow() { return GetRow(focusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return DataHelper.GetValue(GetRow(rowHandle), fieldName);
        }

        public override string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : FormatCell(column, GetRowCellValue(rowHandle, column));
        }

        // A check box's text is "Checked" or "Unchecked".
        private string FormatCell(GridColumn column, object value)
        {
            string text = value == null || value == DBNull.Value ? ""
                : value is bool b && (column.ColumnEdit == null || column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) ? (b ? "Checked" : "Unchecked")
                : column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public override string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            DataHelper.SetValue(row, column.FieldName, value);
            GridControl?.UpdateCell(rowHandle, column);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        public int[] GetSelectedRows()
        {
            if (!IsMultiSelect) return IsDataRow(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return selected.Where(IsDataRow).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public bool IsRowSelected(int rowHandle)
        {
            return IsMultiSelect ? selected.Contains(rowHandle) : rowHandle == focusedRowHandle && IsDataRow(rowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle) || selected.Contains(rowHandle)) return;
            selected.Add(rowHandle);
            RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        internal void UnselectRow(int rowHandle)
        {
            if (selected.Remove(rowHandle)) RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        public void SelectAll()
        {
            selected.Clear();
            selected.AddRange(Enumerable.Range(0, RowCount));
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            selected.Clear();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        internal void SetSelection(IEnumerable<int> handles)
        {
            selected.Clear();
            selected.AddRange(handles.OrderBy(h => h));
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        private void RaiseSelectionChanged(CollectionChangeAction action, int row)
        {
            if (IsFocusedView) GridControl.SyncFocusToGrid();
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(action, row));
        }

        public void PopulateColumns()
        {
            var props = DataHelper.GetItemProperties(sourceList ?? SourceList(), source.Count > 0 ? source : DataHelper.GetRows(sourceList ?? SourceList()));
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in props)
            {
                if (!pd.IsBrowsable) continue;
                // Placed before it joins the view: populating raises no column events.
                Columns.Add(new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
            }
        }

        /// <summary>
        /// In this stub, UpdateCurrentRow only redraws the grid. In DevExpress it validates the
        /// focused row and saves its values to the data source.
        /// </summary>
        public void UpdateCurrentRow() { RefreshGridIfMain(); }
        /// <summary>
        /// In this stub, PostEditor posts nothing and always returns true. In DevExpress it saves
        /// the active editor's value to its cell and returns false when that value is not accepted.
        /// </summary>
        public bool PostEditor() { return true; }

        // False when a ShowingEditor handler cancels the edit.
        internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        // A click on a column header sorts by that column alone, ascending first.
        internal void ToggleSort(GridColumn column)
        {
            if (column == null || !column.OptionsColumn.AllowSort) return;
            var order = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(column, order) });
            RefreshGridIfMain();
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        // Summary values are computed from the rows of the view.
        internal object CalcSummary(GridSummaryItem item)
        {
            EnsureRows();
            var handles = Enumerable.Range(0, order.Count);
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Count:
                    return order.Count;
                case DevExpress.Data.SummaryItemType.Custom:
                    return CalcCustomSummary(item);
                case DevExpress.Data.SummaryItemType.None:
                    return null;
            }
            var values = handles.Select(h => GetRowCellValue(h, item.FieldName)).Where(v => v != null && v != DBNull.Value).ToList();
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Sum:
                    return values.Sum(v => Convert.ToDecimal(v));
                case DevExpress.Data.SummaryItemType.Average:
                    return values.Count == 0 ? (object)null : values.Average(v => Convert.ToDecimal(v));
                case DevExpress.Data.SummaryItemType.Min:
                    return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b))).First();
                case DevExpress.Data.SummaryItemType.Max:
                    return values.Count == 0 ? null : values.OrderByDescending(v => v, Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b))).First();
            }
            return null;
        }

        internal virtual object CalcCustomSummary(GridSummaryItem item) { return null; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column;
            Value1 = value1;
            Value2 = value2;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public object Value1 { get; private set; }
        public object Value2 { get; private set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public bool FieldAutoHeight { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowPixelScrolling { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public enum ScrollVisibility { Never, Always, Auto }
}
