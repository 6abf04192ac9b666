// Stand-in for DevExpress XtraGrid columns (not served by any registry): plain column descriptions read by the views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string caption;
        private DevExpress.Data.ColumnSortOrder sortOrder;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption
        {
            get { return caption; }
            set { if (caption == value) return; caption = value; View?.OnColumnChanged(this); }
        }

        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Width
        {
            get { return width; }
            set { if (width == value) return; width = value; View?.OnColumnWidthChanged(this); }
        }

        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public ColumnView View { get; internal set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.AppearanceObjectEx AppearanceCell { get; } = new DevExpress.Utils.AppearanceObjectEx();
        public DevExpress.Utils.AppearanceObjectEx AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; private set; }
        public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; } }
        // Setting the order on a bound view sorts its rows again.
        public DevExpress.Data.ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            // Setting this leaves SortIndex at -1 and does not add the column to the view's
            // SortInfo. In DevExpress, setting a column's SortOrder also puts it in the view's
            // sort list.
            set { if (sortOrder == value) return; sortOrder = value; View?.RefreshData(); }
        }

        public int SortIndex { get; set; } = -1;
        public ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        /// <summary>Groups the view by this column (grouping is kept as a setting; rows are not grouped on screen).</summary>
        public void Group() { GroupIndex = 0; }
        public FixedStyle Fixed { get; set; }
        public string CustomizationSearchCaption { get; set; } = "";
        public int VisibleWidth { get { return Visible ? Width : 0; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c != this && c.Visible);
                if (!value) visibleIndex = -1;
                View?.OnColumnPositionChanged(this);
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                View?.OnColumnPositionChanged(this);
            }
        }

        public string GetCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }

        public override string ToString() { return GetCaption(); }
    }

    public enum FixedStyle { None, Left, Right }

    public class GridColumnImageOptions : DevExpress.Utils.ImageOptions
    {
        public System.Drawing.StringAlignment Alignment { get; set; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowGroup { get; set; }
        public DevExpress.Utils.DefaultBoolean ImmediateUpdateRowPosition { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean FilterBySortField { get; set; }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn Add()
        {
            var c = new GridColumn();
            Add(c);
            return c;
        }

        public int Add(GridColumn column)
        {
            return List.Add(column);
        }

        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = AddField(fieldName);
            c.Caption = caption;
            c.Visible = true;
            return c;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }

        public void Remove(GridColumn column) { List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal));
        }

        public GridColumn ColumnByName(string name)
        {
            return this.FirstOrDefault(c => c.Name == name);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).View = view;
            view?.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            view?.OnColumnsChanged();
        }

        protected override void OnClearComplete() { view?.OnColumnsChanged(); }

        public new IEnumerator<GridColumn> GetEnumerator() { return ((IEnumerable<GridColumn>)this).GetEnumerator(); }

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator()
        {
            foreach (GridColumn c in List) yield return c;
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }

        internal void ClearAndAddRange(GridColumnSortInfo[] sortInfos, int groupCount = 0)
        {
            foreach (GridColumn c in view.Columns) { c.SortOrder = DevExpress.Data.ColumnSortOrder.None; c.SortIndex = -1; c.GroupIndex = -1; }
            InnerList.Clear();
            for (int i = 0; i < sortInfos.Length; i++) Add(sortInfos[i]);
            for (int i = 0; i < groupCount && i < sortInfos.Length; i++) sortInfos[i].Column.GroupIndex = i;
            view.InvalidateRows(false);
        }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (var i in sortInfos) Add(i);
        }

        public void Add(GridColumnSortInfo info)
        {
            info.Column.SortOrder = info.SortOrder;
            info.Column.SortIndex = Count;
            InnerList.Add(info);
            view.InvalidateRows(false);
        }

        public new void Clear()
        {
            foreach (GridColumn c in view.Columns) { c.SortOrder = DevExpress.Data.ColumnSortOrder.None; c.SortIndex = -1; }
            InnerList.Clear();
            view.InvalidateRows(false);
        }
    }
}
