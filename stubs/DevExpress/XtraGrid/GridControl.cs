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

        internal readonly DataGridView grid;
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private int updateCount;
        private bool syncing;
        private bool painted;
        private bool refreshPending;
        private IBindingList boundList;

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
            Controls.Add(grid);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
            LevelTree = new GridLevelNode { Grid = this };
            grid.CurrentCellChanged += (s, e) => SyncFocusFromGrid();
            // Until the grid is first drawn its current cell is its own default: the view's focused row is shown then.
            grid.Paint += (s, e) => { if (!painted) { painted = true; BeginInvoke((Action)SyncFocusToGrid); } };
            grid.SelectionChanged += (s, e) => SyncSelectionFromGrid();
            grid.CellEndEdit += Grid_CellEndEdit;
            grid.ColumnHeaderMouseClick += (s, e) => (mainView as ColumnView)?.ToggleSort(grid.Columns[e.ColumnIndex].Tag as GridColumn);
            // A check box's value is written as soon as it is ticked.
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.CellValueChanged += (s, e) => { if (!syncing && e.RowIndex >= 0 && grid.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewCheckBoxCell) Grid_CellEndEdit(s, e); };
            grid.Click += (s, e) => { OnClick(e); (mainView as ColumnView)?.RaiseClick(e); };
            grid.DoubleClick += (s, e) => { OnDoubleClick(e); (mainView as ColumnView)?.RaiseDoubleClick(e); };
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += (s, e) =>
            {
                OnMouseUp(e);
                if (e.Button == MouseButtons.Right) (mainView as Views.Grid.GridView)?.RaisePopupMenuShowing(e.Location);
            };
            grid.CellBeginEdit += (s, e) => { if (mainView is ColumnView cv && !cv.RaiseShowingEditor()) e.Cancel = true; };
            grid.KeyDown += (s, e) => { OnKeyDown(e); (mainView as ColumnView)?.RaiseKeyDown(e); };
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

        public BaseView FocusedView { get { return mainView; } set { MainView = value; } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        public DevExpress.Utils.DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public Control EmbeddedNavigator { get; } = new Control();
        public bool IsPrintingAvailable { get { return true; } }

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

        // Shows the rows of the main view in the DataGridView, with the view's visible columns.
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
                if (cv == null) return;
                var columns = cv.GetVisibleColumns();
                var first = cv.GetRow(0);
                var isCheck = columns.Select(c => DataHelper.GetFieldType(first, c.FieldName) == typeof(bool)).ToArray();
                foreach (var c in columns)
                {
                    DataGridViewColumn gc = isCheck[grid.Columns.Count] ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    gc.HeaderText = c.GetCaption();
                    gc.Tag = c;
                    gc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    gc.ReadOnly = !cv.IsColumnEditable(c);
                    if (c.Width > 0) gc.Width = c.Width;
                    grid.Columns.Add(gc);
                }
                grid.ReadOnly = !cv.OptionsBehavior.Editable || cv.OptionsBehavior.ReadOnly;
                grid.MultiSelect = cv.IsMultiSelect;
                if (columns.Count == 0) return;
                int count = cv.RowCount;
                for (int r = 0; r < count; r++)
                {
                    var values = new object[columns.Count];
                    for (int i = 0; i < columns.Count; i++)
                        values[i] = isCheck[i] ? (cv.GetRowCellValue(r, columns[i]) ?? false) : cv.GetRowCellDisplayText(r, columns[i]);
                    int index = grid.Rows.Add(values);
                    (cv as Views.Grid.GridView)?.ApplyRowStyle(grid.Rows[index]);
                }
                SyncFocusToGrid();
            }
            finally { syncing = false; }
        }

        internal void SyncFocusToGrid()
        {
            var cv = mainView as ColumnView;
            if (cv == null || grid.Columns.Count == 0) return;
            bool old = syncing;
            syncing = true;
            try
            {
                int h = cv.FocusedRowHandle;
                if (h >= 0 && h < grid.Rows.Count)
                {
                    if (IsHandleCreated && grid.IsHandleCreated)
                    {
                        int col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
                        grid.CurrentCell = grid.Rows[h].Cells[col];
                    }
                }
                grid.ClearSelection();
                foreach (int r in cv.GetSelectedRows())
                    if (r < grid.Rows.Count) grid.Rows[r].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { syncing = old; }
        }

        private void SyncFocusFromGrid()
        {
            if (syncing || !painted || grid.CurrentCell == null) return;
            var cv = mainView as ColumnView;
            if (cv == null) return;
            syncing = true;
            try
            {
                var col = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                if (col != null) cv.FocusedColumn = col;
                cv.FocusedRowHandle = grid.CurrentCell.RowIndex;
            }
            finally { syncing = false; }
        }

        private void SyncSelectionFromGrid()
        {
            if (syncing) return;
            var cv = mainView as ColumnView;
            if (cv == null || !cv.IsMultiSelect) return;
            cv.SetSelection(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var cv = mainView as ColumnView;
            var col = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (cv == null || col == null) return;
            cv.SetRowCellValue(e.RowIndex, col, grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        internal void UpdateCell(int rowHandle, GridColumn column)
        {
            var cv = mainView as ColumnView;
            if (cv == null || syncing) return;
            foreach (DataGridViewColumn gc in grid.Columns)
                if (gc.Tag == column && rowHandle >= 0 && rowHandle < grid.Rows.Count)
                {
                    syncing = true;
                    try
                    {
                        var cell = grid.Rows[rowHandle].Cells[gc.Index];
                        cell.Value = cell is DataGridViewCheckBoxCell ? (cv.GetRowCellValue(rowHandle, column) ?? false) : cv.GetRowCellDisplayText(rowHandle, column);
                    }
                    finally { syncing = false; }
                }
        }

        internal DataGridView.HitTestInfo HitTest(Point p)
        {
            return grid.HitTest(p.X, p.Y);
        }

        // Text exports write the shown rows; the other formats, printing and previews are renderers that draw nothing.
        public void ExportToText(string filePath) { ExportRows(filePath, "\t"); }
        public void ExportToCsv(string filePath) { ExportRows(filePath, ","); }
        public void ExportToXlsx(string filePath) { }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { }
        public void ExportToXls(string filePath) { }
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) { }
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
