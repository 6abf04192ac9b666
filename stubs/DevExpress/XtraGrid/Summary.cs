// Stand-in for DevExpress XtraGrid summaries and format rules (not served by any registry): summaries are computed from the view's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        private string fieldName;

        public GridSummaryItem() { }

        public GridSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            this.fieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public GridSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : this(summaryType, fieldName, displayFormat)
        {
            Tag = tag;
        }

        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public virtual string FieldName { get { return fieldName; } set { fieldName = value; } }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        internal virtual ColumnView View { get; set; }

        // Computed from the rows of the view on each read.
        public object SummaryValue
        {
            get { return View == null ? null : View.CalcSummary(this); }
        }

    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : base(summaryType, fieldName, displayFormat, tag) { }

        internal GridColumn Column { get; set; }

        internal override ColumnView View
        {
            get { return Column != null && Column.View != null ? Column.View : base.View; }
            set { base.View = value; }
        }

        public override string FieldName
        {
            get { var f = base.FieldName; return string.IsNullOrEmpty(f) && Column != null ? Column.FieldName : f; }
            set { base.FieldName = value; }
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInColumn;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : CollectionBase, IEnumerable<GridColumnSummaryItem>
    {
        private readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public GridColumnSummaryItem this[int index] { get { return (GridColumnSummaryItem)List[index]; } }

        public int Add(GridColumnSummaryItem item) { return List.Add(item); }

        public GridColumnSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items) List.Add(i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat, i.Tag));
        }

        protected override void OnValidate(object value)
        {
            if (!(value is GridColumnSummaryItem)) throw new ArgumentException("GridColumnSummaryItem expected");
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var item = (GridColumnSummaryItem)value;
            item.Column = column;
        }

        IEnumerator<GridColumnSummaryItem> IEnumerable<GridColumnSummaryItem>.GetEnumerator()
        {
            foreach (GridColumnSummaryItem i in List) yield return i;
        }
    }

    public class GridGroupSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        private readonly ColumnView view;
        internal GridGroupSummaryItemCollection(ColumnView view) { this.view = view; }

        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }

        public int Add(GridSummaryItem item) { return List.Add(item); }

        public GridGroupSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            var item = new GridGroupSummaryItem(summaryType, fieldName, showInColumn, displayFormat);
            Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items) Add(i);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridSummaryItem)value).View = view;
        }

        IEnumerator<GridSummaryItem> IEnumerable<GridSummaryItem>.GetEnumerator()
        {
            foreach (GridSummaryItem i in List) yield return i;
        }
    }

    public class GridFormatRule
    {
        public GridColumn Column { get; set; }
        public string Name { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public string Description { get; set; }
        public bool StopIfTrue { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
    }

    public class GridFormatRuleCollection : List<GridFormatRule>
    {
    }
}
