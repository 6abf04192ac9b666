// Stand-in for DevExpress XtraGrid (not served by any registry): built on Windows Forms, a GridControl hosting a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private static readonly object SelectorTag = new object();
        private static readonly object ExpanderTag = new object();

        internal readonly DataGridView grid;
        private readonly Panel footer;
        private readonly Panel findPanel;
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private int updateCount;
        private bool syncing;
        private bool painted;
        private bool refreshPending;
        private IBindingList boundList;
        // What each DataGridView row shows: a row of the main view or of an open detail view; and the DataGridView row of
        // each row handle of the main view.
        private readonly List<GridRow> rows = new List<GridRow>();
        private int[] mainRows = new int[0];

        public GridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            // The footer shows the columns' summaries; the find panel keeps the rows whose shown cells contain its text.
            footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            var findBox = new TextBox { Dock = DockStyle.Fill };
            findPanel = new Panel { Dock = DockStyle.Top, Height = findBox.PreferredHeight + 4, Padding = new Padding(2), Visible = false };
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(new Label { Text = "Buscar:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            findBox.TextChanged += (s, e) => { if (mainView is ColumnView cv) cv.FindFilterText = findBox.Text; };
            Controls.Add(grid);
            Controls.Add(footer);
            Controls.Add(findPanel);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
            LevelTree = new GridLevelNode { Grid = this };
            grid.CurrentCellChanged += (s, e) => SyncFocusFromGrid();
            // Until the grid is first drawn its current cell is its own default: the view's focused row is shown then.
            grid.Paint += (s, e) =>
            {
                if (!painted) { painted = true; BeginInvoke((Action)SyncFocusToGrid); }
                if (footer.Visible != ShowsFooter) UpdateFooter();
            };
            grid.SelectionChanged += (s, e) => SyncSelectionFromGrid();
            grid.CellEndEdit += Grid_CellEndEdit;
            grid.ColumnHeaderMouseClick += (s, e) => (mainView as ColumnView)?.ToggleSort(grid.Columns[e.ColumnIndex].Tag as GridColumn);
            // Check boxes, the selector and the expander act on one click (or the space bar), once.
            grid.CellMouseClick += (s, e) => { if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0) ToggleCell(e.RowIndex, e.ColumnIndex); };
            grid.ColumnWidthChanged += (s, e) =>
            {
                if (!syncing && e.Column.Tag is GridColumn c)
                {
                    ResizingColumn = true;
                    try { c.Width = e.Column.Width; }
                    finally { ResizingColumn = false; }
                }
                LayoutFooter();
            };
            grid.Scroll += (s, e) => LayoutFooter();
            grid.Click += (s, e) => { OnClick(e); (mainView as ColumnView)?.RaiseClick(e); };
            grid.DoubleClick += (s, e) => { OnDoubleClick(e); (mainView as ColumnView)?.RaiseDoubleClick(e); };
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += (s, e) =>
            {
                OnMouseUp(e);
                if (e.Button == MouseButtons.Right) (mainView as Views.Grid.GridView)?.RaisePopupMenuShowing(e.Location);
            };
            grid.CellBeginEdit += (s, e) => { if (mainView is ColumnView cv && !cv.RaiseShowingEditor()) e.Cancel = true; };
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Space && grid.CurrentCell != null && ToggleCell(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex)) e.Handled = true;
                OnKeyDown(e);
                (mainView as ColumnView)?.RaiseKeyDown(e);
            };
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= BoundList_ListChanged;
                dataSource = value;
                boundList = DataHelper.GetList(value, dataMember) as IBindingList;
                if (boundList != null) boundList.ListChanged += BoundList_ListChanged;
                OnDataChanged();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; OnDataChanged(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                OnDataChanged();
            }
        }

        /// <summary>
        /// In this stub the focused view is always the main view, and setting it replaces MainView;
        /// in DevExpress, FocusedView can be an open detail view, and setting it only moves focus
        /// to that view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { MainView = value; } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        public DevExpress.Utils.DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        /// <summary>
        /// In this stub this is a plain empty Control that does nothing, unlike DevExpress, where
        /// the embedded navigator is a working record navigator.
        /// </summary>
        public Control EmbeddedNavigator { get; } = new Control();
        /// <summary>
        /// This stub always returns true, whereas DevExpress reports here whether its printing
        /// library can be loaded.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }

        // True while a user's resize of a DataGridView column is written to its GridColumn.
        internal bool ResizingColumn { get; private set; }

        private bool ShowsFooter { get { return (mainView as Views.Grid.GridView)?.OptionsView.ShowFooter == true; } }

        public void BeginInit() { }
        public void EndInit() { RefreshGrid(); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) RefreshGrid(); }
        public void RefreshDataSource()
        {
            foreach (BaseView v in ViewCollection) v.InvalidateRows(false);
            RefreshGrid();
        }

        internal object GetDataList()
        {
            return DataHelper.GetList(dataSource, dataMember);
        }

        internal void RegisterView(BaseView view)
        {
            if (!ViewCollection.Contains(view)) ViewCollection.Add(view);
            if (mainView == null) mainView = view;
        }

        private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && mainView is ColumnView cv && cv.RowsBuilt)
            {
                RefreshGrid();
                return;
            }
            foreach (BaseView v in ViewCollection) v.InvalidateRows(false);
            RefreshGrid();
        }

        private void OnDataChanged()
        {
            foreach (BaseView v in ViewCollection) v.InvalidateRows(true);
            if (mainView != null && !ViewCollection.Contains(mainView)) mainView.InvalidateRows(true);
            RefreshGrid();
        }

        // The DataGridView is filled again once the changes of the moment are done: at the next message, or when
        // its window is made.
        internal void RefreshGrid()
        {
            if (updateCount > 0 || refreshPending) return;
            refreshPending = true;
            if (IsHandleCreated) BeginInvoke((Action)RebuildGrid);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (refreshPending) BeginInvoke((Action)RebuildGrid);
        }

        private static bool IsCheckSelect(ColumnView cv)
        {
            return cv is Views.Grid.GridView gv && gv.OptionsSelection.MultiSelect && gv.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        }

        // Shows the rows of the main view in the DataGridView, with the view's visible columns; in CheckBoxRowSelect mode a
        // first check column shows the selection, and under a master view an expander column opens the rows' details.
        private void RebuildGrid()
        {
            if (!refreshPending) return;
            refreshPending = false;
            var cv = mainView as ColumnView;
            syncing = true;
            try
            {
                grid.Rows.Clear();
                grid.Columns.Clear();
                rows.Clear();
                mainRows = new int[0];
                findPanel.Visible = cv != null && cv.OptionsFind.AlwaysVisible;
                if (cv == null) return;
                var columns = cv.GetVisibleColumns();
                var first = cv.GetRow(0);
                var isCheck = columns.Select(c => DataHelper.GetFieldType(first, c.FieldName) == typeof(bool)).ToArray();
                if (IsCheckSelect(cv))
                    grid.Columns.Add(new DataGridViewCheckBoxColumn { Tag = SelectorTag, Width = 30, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
                if (LevelTree.Nodes.Count > 0 && cv is Views.Grid.GridView)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { Tag = ExpanderTag, Width = 24, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
                int extra = grid.Columns.Count;
                foreach (var c in columns)
                {
                    bool check = isCheck[grid.Columns.Count - extra];
                    DataGridViewColumn gc = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    gc.HeaderText = c.GetCaption();
                    gc.Tag = c;
                    gc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    // A check box is toggled by the grid itself (ToggleCell), never by the DataGridView.
                    gc.ReadOnly = check || !cv.IsColumnEditable(c);
                    if (c.Width > 0) gc.Width = c.Width;
                    grid.Columns.Add(gc);
                }
                grid.ReadOnly = !cv.OptionsBehavior.Editable || cv.OptionsBehavior.ReadOnly;
                grid.MultiSelect = cv.IsMultiSelect && !IsCheckSelect(cv);
                if (columns.Count == 0) return;
                mainRows = new int[cv.RowCount];
                AddRows(cv, 0, columns, isCheck, extra);
                SyncFocusToGrid();
            }
            finally
            {
                syncing = false;
                UpdateFooter();
            }
        }

        // A detail row shows, under each column of the master view, its own column of the same field, indented.
        private void AddRows(ColumnView view, int level, List<GridColumn> columns, bool[] isCheck, int extra)
        {
            var gv = view as Views.Grid.GridView;
            for (int r = 0; r < view.RowCount; r++)
            {
                var values = new object[grid.Columns.Count];
                if (level == 0 && IsCheckSelect(view)) values[0] = view.IsRowSelected(r);
                if (extra > 0 && grid.Columns[extra - 1].Tag == ExpanderTag)
                    values[extra - 1] = gv != null && gv.HasDetail(r) ? (gv.GetMasterRowExpanded(r) ? "-" : "+") : "";
                for (int i = 0; i < columns.Count; i++)
                {
                    var c = level == 0 ? columns[i] : view.Columns.ColumnByFieldName(columns[i].FieldName);
                    if (c != null && !c.Visible) c = null;
                    values[extra + i] = isCheck[i] ? (c == null ? false : view.GetRowCellValue(r, c) ?? false)
                        : (i == 0 ? new string(' ', 4 * level) : "") + (c == null ? "" : view.GetRowCellDisplayText(r, c));
                }
                int index = grid.Rows.Add(values);
                rows.Add(new GridRow { View = view, Handle = r });
                if (level == 0)
                {
                    mainRows[r] = index;
                    gv?.ApplyRowStyle(grid.Rows[index], r);
                }
                else grid.Rows[index].ReadOnly = true;
                var detail = gv?.ExpandedDetail(r);
                if (detail != null) AddRows(detail, level + 1, columns, isCheck, extra);
            }
        }

        // A click on a check box sets the opposite value once; on the selector it selects or unselects the row; on the
        // expander it opens or closes the row's detail.
        private bool ToggleCell(int rowIndex, int columnIndex)
        {
            var cv = mainView as ColumnView;
            if (cv == null || rowIndex >= rows.Count) return false;
            var at = rows[rowIndex];
            object tag = grid.Columns[columnIndex].Tag;
            if (tag == ExpanderTag)
            {
                (at.View as Views.Grid.GridView)?.ToggleMasterRow(at.Handle);
                return true;
            }
            if (at.View != cv) return false;
            if (tag == SelectorTag)
            {
                if (cv.IsRowSelected(at.Handle)) cv.UnselectRow(at.Handle);
                else cv.SelectRow(at.Handle);
                return true;
            }
            var col = tag as GridColumn;
            if (col == null || !(grid.Rows[rowIndex].Cells[columnIndex] is DataGridViewCheckBoxCell) || !cv.IsColumnEditable(col) || !cv.RaiseShowingEditor())
                return false;
            cv.SetRowCellValue(at.Handle, col, !(cv.GetRowCellValue(at.Handle, col) as bool? ?? false));
            return true;
        }

        internal void SyncFocusToGrid()
        {
            var cv = mainView as ColumnView;
            if (cv == null || grid.Columns.Count == 0 || refreshPending) return;
            bool old = syncing;
            syncing = true;
            try
            {
                int h = cv.FocusedRowHandle;
                if (h >= 0 && h < mainRows.Length && IsHandleCreated && grid.IsHandleCreated)
                {
                    int col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
                    grid.CurrentCell = grid.Rows[mainRows[h]].Cells[col];
                }
                if (IsCheckSelect(cv))
                {
                    for (int r = 0; r < mainRows.Length; r++)
                        grid.Rows[mainRows[r]].Cells[0].Value = cv.IsRowSelected(r);
                    return;
                }
                grid.ClearSelection();
                foreach (int r in cv.GetSelectedRows())
                    if (r < mainRows.Length) grid.Rows[mainRows[r]].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { syncing = old; }
        }

        private void SyncFocusFromGrid()
        {
            if (syncing || !painted || grid.CurrentCell == null || grid.CurrentCell.RowIndex >= rows.Count) return;
            var cv = mainView as ColumnView;
            if (cv == null) return;
            var at = rows[grid.CurrentCell.RowIndex];
            syncing = true;
            try
            {
                if (at.View != cv)
                {
                    at.View.FocusedRowHandle = at.Handle;
                    return;
                }
                var col = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                if (col != null) cv.FocusedColumn = col;
                cv.FocusFromGrid(at.Handle);
            }
            finally { syncing = false; }
        }

        // In RowSelect mode the DataGridView's selection (Ctrl and Shift add to it) is the view's.
        private void SyncSelectionFromGrid()
        {
            if (syncing) return;
            var cv = mainView as ColumnView;
            if (cv == null || !cv.IsMultiSelect || IsCheckSelect(cv)) return;
            cv.SetSelection(grid.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index < rows.Count && rows[r.Index].View == cv).Select(r => rows[r.Index].Handle));
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var cv = mainView as ColumnView;
            var col = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (cv == null || col == null || e.RowIndex >= rows.Count || rows[e.RowIndex].View != cv) return;
            var value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (Equals(value, cv.GetRowCellDisplayText(rows[e.RowIndex].Handle, col))) return;
            cv.SetRowCellValue(rows[e.RowIndex].Handle, col, value);
        }

        internal void UpdateCell(int rowHandle, GridColumn column)
        {
            var cv = mainView as ColumnView;
            if (cv == null || syncing || rowHandle < 0 || rowHandle >= mainRows.Length || refreshPending) return;
            foreach (DataGridViewColumn gc in grid.Columns)
                if (gc.Tag == column)
                {
                    syncing = true;
                    try
                    {
                        var cell = grid.Rows[mainRows[rowHandle]].Cells[gc.Index];
                        cell.Value = cell is DataGridViewCheckBoxCell ? (cv.GetRowCellValue(rowHandle, column) ?? false) : cv.GetRowCellDisplayText(rowHandle, column);
                    }
                    finally { syncing = false; }
                }
            UpdateFooter();
        }

        // One label a column, under the column, with its footer text.
        private void UpdateFooter()
        {
            var gv = mainView as Views.Grid.GridView;
            footer.Visible = ShowsFooter;
            footer.Controls.Clear();
            if (!footer.Visible) return;
            foreach (DataGridViewColumn gc in grid.Columns)
            {
                if (!(gc.Tag is GridColumn c)) continue;
                DevExpress.Utils.HorzAlignment alignment;
                string text = gv.FooterText(c, out alignment);
                footer.Controls.Add(new Label
                {
                    Text = text,
                    Tag = gc,
                    AutoEllipsis = true,
                    TextAlign = alignment == DevExpress.Utils.HorzAlignment.Far ? ContentAlignment.MiddleRight
                        : alignment == DevExpress.Utils.HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft
                });
            }
            LayoutFooter();
        }

        private void LayoutFooter()
        {
            foreach (Label label in footer.Controls)
            {
                var r = grid.GetColumnDisplayRectangle(((DataGridViewColumn)label.Tag).Index, false);
                label.Visible = r.Width > 0;
                label.Bounds = new Rectangle(r.X, 0, r.Width, footer.Height);
            }
        }

        internal DataGridView.HitTestInfo HitTest(Point p)
        {
            return grid.HitTest(p.X, p.Y);
        }

        // Text and Excel exports write the shown rows; the other formats, printing and previews are renderers that draw nothing.
        public void ExportToText(string filePath) { ExportRows(filePath, "\t"); }
        public void ExportToCsv(string filePath) { ExportRows(filePath, ","); }
        public void ExportToXlsx(string filePath) { ExportToXls(filePath); }
        /// <summary>
        /// This stub ignores the options and writes the same file as the overload without them;
        /// DevExpress applies the options to the export.
        /// </summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { ExportToXls(filePath); }
        public void ExportToXls(string filePath) { if (mainView is ColumnView cv) ExcelExport.Write(cv, filePath); }
        /// <summary>
        /// This stub ignores the options, as in the Xlsx overload above, while DevExpress applies
        /// them.
        /// </summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) { ExportToXls(filePath); }
        public void ExportToPdf(string filePath) { }
        public void ExportToDocx(string filePath) { }
        public void ExportToRtf(string filePath) { }
        public void ExportToHtml(string filePath) { }
        public void ExportToMht(string filePath) { }
        public void ShowRibbonPrintPreview() { }
        public void Print() { }

        private void ExportRows(string filePath, string separator)
        {
            var cv = mainView as ColumnView;
            if (cv == null) return;
            var columns = cv.GetVisibleColumns();
            var lines = new List<string> { string.Join(separator, columns.Select(c => c.GetCaption())) };
            for (int r = 0; r < cv.RowCount; r++)
                lines.Add(string.Join(separator, columns.Select(c => cv.GetRowCellDisplayText(r, c))));
            System.IO.File.WriteAllLines(filePath, lines);
        }

        private struct GridRow
        {
            public ColumnView View;
            public int Handle;
        }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void AddRange(BaseView[] views)
        {
            foreach (var v in views)
            {
                if (!Contains(v)) Add(v);
                if (v.GridControl != owner) v.GridControl = owner;
            }
        }
    }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
        internal GridControl Grid { get; set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    // Reads rows and values from the data source by field name.
    internal static class DataHelper
    {
        public static object GetList(object dataSource, string dataMember)
        {
            if (dataSource is IListSource ls)
            {
                var list = ls.GetList();
                if (!string.IsNullOrEmpty(dataMember) && list is ITypedList tl)
                {
                    var pd = tl.GetItemProperties(null).Find(dataMember, true);
                    if (pd != null && list.Count > 0) return pd.GetValue(list[0]);
                }
                if (dataSource is System.Data.DataSet ds && !string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember))
                    return ds.Tables[dataMember].DefaultView;
                return list;
            }
            return dataSource;
        }

        // A row's relations: its list properties (arrays such as images are values).
        public static List<PropertyDescriptor> GetRelations(object row)
        {
            return TypeDescriptor.GetProperties(row).Cast<PropertyDescriptor>()
                .Where(p => typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray).ToList();
        }

        public static List<object> GetRows(object list)
        {
            var rows = new List<object>();
            if (list is IEnumerable e && !(list is string))
                foreach (var o in e) rows.Add(o);
            else if (list != null) rows.Add(list);
            return rows;
        }

        private static PropertyDescriptor Find(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            return TypeDescriptor.GetProperties(row).Find(name, true);
        }

        public static object GetValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var pd = Find(row, fieldName);
            if (pd != null) return pd.GetValue(row);
            int dot = fieldName.IndexOf('.');
            if (dot > 0) return GetValue(GetValue(row, fieldName.Substring(0, dot)), fieldName.Substring(dot + 1));
            return null;
        }

        public static bool HasField(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return false;
            if (Find(row, fieldName) != null) return true;
            int dot = fieldName.IndexOf('.');
            return dot > 0 && HasField(GetValue(row, fieldName.Substring(0, dot)), fieldName.Substring(dot + 1));
        }

        public static void SetValue(object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            var pd = Find(row, fieldName);
            if (pd == null)
            {
                int dot = fieldName.IndexOf('.');
                if (dot > 0) SetValue(GetValue(row, fieldName.Substring(0, dot)), fieldName.Substring(dot + 1), value);
                return;
            }
            if (pd.IsReadOnly) return;
            pd.SetValue(row, ConvertTo(value, pd.PropertyType));
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null && type != typeof(object) ? Activator.CreateInstance(type) : (value == DBNull.Value && type == typeof(object) ? value : null);
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (value is string s && s.Length == 0 && Nullable.GetUnderlyingType(type) != null) return null;
            if (target.IsEnum) return value is string es ? Enum.Parse(target, es) : Enum.ToObject(target, value);
            try { return Convert.ChangeType(value, target); }
            catch (FormatException) { return TypeDescriptor.GetConverter(target).ConvertFrom(value); }
        }

        public static Type GetFieldType(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var pd = Find(row, fieldName);
            if (pd != null) return Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            int dot = fieldName.IndexOf('.');
            return dot > 0 ? GetFieldType(GetValue(row, fieldName.Substring(0, dot)), fieldName.Substring(dot + 1)) : null;
        }

        public static PropertyDescriptorCollection GetItemProperties(object list, List<object> rows)
        {
            if (list is ITypedList tl) return tl.GetItemProperties(null);
            if (rows.Count > 0 && rows[0] != null) return TypeDescriptor.GetProperties(rows[0]);
            var t = list?.GetType();
            if (t != null)
            {
                var it = t.IsArray ? t.GetElementType() : t.GetInterfaces().Concat(new[] { t })
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
                if (it != null) return TypeDescriptor.GetProperties(it);
            }
            return PropertyDescriptorCollection.Empty;
        }
    }
}
