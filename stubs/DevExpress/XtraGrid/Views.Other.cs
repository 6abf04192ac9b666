// Stand-in for DevExpress XtraGrid card, banded and tile views (not served by any registry): column views over the same
// rows as the grid view; the GridControl's DataGridView shows their visible columns.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public CardView() { }
        public CardView(GridControl gridControl) { GridControl = gridControl; }

        public int CardWidth { get; set; } = 200;
        public int DetailHeight { get; set; } = 350;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(); }
        public BandedGridView(GridControl gridControl) : this() { GridControl = gridControl; }

        public GridBandCollection Bands { get; private set; }
        public new BandedGridOptionsCustomization OptionsCustomization { get; } = new BandedGridOptionsCustomization();
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl gridControl) : base(gridControl) { }
    }

    public class BandedGridOptionsCustomization : GridOptionsCustomization
    {
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
    }

    public class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
    }

    public class GridBand : System.ComponentModel.Component
    {
        public GridBand() { Columns = new BandedGridColumnCollection(); Children = new GridBandCollection(); }

        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public DevExpress.Utils.AppearanceObjectEx AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObjectEx();
        public BandedGridColumnCollection Columns { get; private set; }
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public GridBandCollection Children { get; private set; }
    }

    public class GridBandOptions
    {
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridBandCollection : CollectionBase
    {
        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public int Add(GridBand band) { return List.Add(band); }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class BandedGridColumnCollection : CollectionBase, IEnumerable<BandedGridColumn>
    {
        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        /// <summary>
        /// Add only stores the column in this stub, whereas DevExpress also sets the added column's
        /// OwnerBand to the band.
        /// </summary>
        public int Add(BandedGridColumn column) { return List.Add(column); }
        IEnumerator<BandedGridColumn> IEnumerable<BandedGridColumn>.GetEnumerator() { foreach (BandedGridColumn c in List) yield return c; }
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileView : ColumnView
    {
        public TileView() { }
        public TileView(GridControl gridControl) { GridControl = gridControl; }
    }
}
