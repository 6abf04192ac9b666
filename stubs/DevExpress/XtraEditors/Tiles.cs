// Stand-in for DevExpress XtraEditors tiles (not served by any registry): TileControl on a Windows Forms FlowLayoutPanel,
// each tile shown as a label that raises the tile's ItemClick and ItemDoubleClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }

    public enum TileItemSize { Default, Small, Medium, Wide, Large }

    public enum TileItemBorderVisibility { Auto, Always, Never }

    public enum TileItemCheckMode { None, Single, Multiple }

    public enum TileItemContentAnimationType { Default, Fade, SegmentedFade, RandomSegmentedFade, ScrollTop, ScrollLeft, ScrollDown, ScrollRight, None }

    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchVertical, StretchHorizontal, ZoomInside, ZoomOutside, Squeeze }

    public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }

    public enum TileItemElementImageBorderMode { Default, None, Inset, SingleBorder, DoubleBorder }

    /// <summary>Looks of a tile in its states.</summary>
    public class TileItemAppearances
    {
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Hovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Selected { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Pressed { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class TileItemElementImageOptions : DevExpress.Utils.ImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public Size ImageSize { get; set; }
        public Point ImageLocation { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public TileItemElementImageBorderMode ImageBorder { get; set; }
    }

    /// <summary>A piece of a tile's content: its text and image.</summary>
    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public int MaxWidth { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool StretchHorizontal { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }

    public class TileItemElementCollection : List<TileItemElement> { }

    public class TileItemFrame
    {
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileItemContentAnimationType Animation { get; set; }
        public int Interval { get; set; }
    }

    public class TileItemFrameCollection : List<TileItemFrame> { }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; private set; }
    }

    /// <summary>A tile: clicking it raises ItemClick, double-clicking ItemDoubleClick.</summary>
    public class TileItem : Component
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public TileItemSize ItemSize { get; set; }
        public TileItemBorderVisibility BorderVisibility { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
        public int FrameAnimationInterval { get; set; }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileItemFrameCollection Frames { get; } = new TileItemFrameCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;

        /// <summary>The text shown: Text, else the texts of its elements.</summary>
        internal string Caption
        {
            get { return !string.IsNullOrEmpty(Text) ? Text : string.Join(Environment.NewLine, Elements.Select(e => e.Text).Where(t => !string.IsNullOrEmpty(t))); }
        }

        /// <summary>
        /// Only the tile's own events are raised here. This stub TileControl has no control-level
        /// ItemClick, unlike DevExpress, where clicking a tile also raises TileControl.ItemClick.
        /// </summary>
        internal void PerformItemClick()
        {
            if (Enabled)
                ItemClick?.Invoke(this, new TileItemEventArgs(this));
        }

        internal void PerformItemDoubleClick()
        {
            if (Enabled)
                ItemDoubleClick?.Invoke(this, new TileItemEventArgs(this));
        }
    }

    public class TileItemCollection : List<TileItem>
    {
        internal event EventHandler Changed;

        public new void Add(TileItem item)
        {
            base.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TileGroup : Component
    {
        public TileGroup()
        {
            Items = new TileItemCollection();
            Items.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; private set; }

        internal event EventHandler Changed;
    }

    public class TileGroupCollection : List<TileGroup>
    {
        internal event EventHandler Changed;

        public new void Add(TileGroup group)
        {
            base.Add(group);
            group.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Groups of tiles laid out in a flow; each tile is a label raising the tile's clicks.</summary>
    public class TileControl : FlowLayoutPanel
    {
        public TileControl()
        {
            Groups = new TileGroupCollection();
            // The tiles are rebuilt only when Add is called on a group or item collection after
            // the handle exists. Setting Text, Visible or Enabled on a tile that is already shown
            // does not refresh it, and neither does removing or clearing through the List methods.
            // In DevExpress, such changes repaint the control.
            Groups.Changed += (s, e) => { if (IsHandleCreated) ShowTiles(); };
            AutoScroll = true;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowTiles();
        }

        public TileGroupCollection Groups { get; private set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public DevExpress.Utils.AppearanceObject AppearanceGroupText { get; } = new DevExpress.Utils.AppearanceObject();
        public bool AllowDisabledStateIndication { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public bool AllowGroupHighlighting { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
        public bool AllowItemHover { get; set; }
        public bool AllowSelectedItem { get; set; }
        public TileItemBorderVisibility ItemBorderVisibility { get; set; }
        public TileItemCheckMode ItemCheckMode { get; set; }
        public TileItemContentAnimationType ItemContentAnimation { get; set; }
        public int ItemSize { get; set; } = 120;
        public int MaxId { get; set; }
        public Color SelectionColor { get; set; }
        public bool ShowGroupText { get; set; }

        /// <summary>
        /// Each visible tile becomes a plain Label showing its caption. Elements' positions,
        /// images, frames, appearances, hover, check mode and group captions are kept as settings
        /// but not drawn, unlike DevExpress, whose TileControl draws all of these itself.
        /// </summary>
        private void ShowTiles()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (TileGroup group in Groups.Where(g => g.Visible))
            {
                foreach (TileItem item in group.Items.Where(i => i.Visible))
                {
                    // Wide and Large tiles both get double width here and the same height as other
                    // tiles. In DevExpress, a Large tile is also twice as tall.
                    var tile = new Label
                    {
                        Text = item.Caption,
                        Size = new Size(item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large ? ItemSize * 2 : ItemSize, ItemSize),
                        BorderStyle = BorderStyle.FixedSingle,
                        TextAlign = ContentAlignment.MiddleCenter,
                        Enabled = item.Enabled,
                        Tag = item
                    };
                    tile.Click += (s, e) => ((TileItem)((Control)s).Tag).PerformItemClick();
                    tile.DoubleClick += (s, e) => ((TileItem)((Control)s).Tag).PerformItemDoubleClick();
                    Controls.Add(tile);
                }
            }
            ResumeLayout();
        }
    }

    public enum StepProgressBarItemState { Inactive, Active }

    public class StepProgressBarItemContentBlock
    {
        public string Caption { get; set; }
        public string Description { get; set; }
    }

    public class StepProgressBarItemAppearance
    {
        public Color ActiveIndicatorColor { get; set; }
    }

    /// <summary>A step of a StepProgressBar: its caption and whether it is reached.</summary>
    public class StepProgressBarItem : Component
    {
        public string Name { get; set; }
        public StepProgressBarItemState State { get; set; }
        public StepProgressBarItemContentBlock ContentBlock1 { get; } = new StepProgressBarItemContentBlock();
        public StepProgressBarItemAppearance Appearance { get; } = new StepProgressBarItemAppearance();
    }

    /// <summary>A row of steps; kept as data, drawn by nothing.</summary>
    public class StepProgressBar : Control
    {
        public List<StepProgressBarItem> Items { get; } = new List<StepProgressBarItem>();
    }

    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public abstract class FormatConditionRuleBase
    {
        public DevExpress.Utils.DefaultBoolean AllowAnimation { get; set; }
    }

    /// <summary>A format rule comparing a value; the grid applies its Appearance to the rows that fit.</summary>
    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; }
    }
}

namespace DevExpress.Data.ODataLinq
{
    /// <summary>An OData data source; nothing here serves OData, so it holds no rows.</summary>
    public class ODataInstantFeedbackSource : System.ComponentModel.Component
    {
    }
}
