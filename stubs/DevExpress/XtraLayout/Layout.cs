// Stand-in for DevExpress XtraLayout (not served by any registry): built on Windows Forms. The LayoutControl is a panel
// that holds and shows its controls; each item places its control in the item's bounds and hides it when the item is hidden.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        private LayoutControlGroup root;

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (value != null) value.SetOwner(this);
                PerformLayout();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        public LayoutControlOptionsItemText OptionsItemText { get; } = new LayoutControlOptionsItemText();
        public bool AllowCustomizationMenu { get; set; } = true;
        public BaseItemCollection HiddenItems { get; } = new BaseItemCollection(null);

        /// <summary>
        /// BeginInit does nothing here, so each property set while loading lays the control out at
        /// once; DevExpress's LayoutControl holds layout back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        // Places every item's control in the bounds of its item: item locations are relative to their group.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            root?.ArrangeItems(Point.Empty);
            Invalidate();
        }

        // Draws the captions of the shown items and the headers of tabbed groups.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            foreach (var item in root.AllItems())
            {
                if (item.IsHidden || item.Shown.IsEmpty) continue;
                if (item is TabbedGroup tabs)
                {
                    foreach (var h in tabs.Headers())
                    {
                        e.Graphics.DrawRectangle(SystemPens.ControlDark, h.Value);
                        TextRenderer.DrawText(e.Graphics, h.Key.Text ?? h.Key.Name, h.Key == tabs.SelectedTabPage ? new Font(Font, FontStyle.Bold) : Font, h.Value, ForeColor);
                    }
                }
                else if (item is LayoutControlItem controlItem && !controlItem.CaptionBounds().IsEmpty)
                {
                    TextRenderer.DrawText(e.Graphics, item.Text, item.AppearanceItemCaption.Font, controlItem.CaptionBounds(), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }
        }

        // A click on a tab header selects its page; a click on an item outside its control (its caption) raises the item's Click.
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (root == null) return;
            foreach (var tabs in root.AllItems().OfType<TabbedGroup>().Where(t => !t.IsHidden))
                foreach (var h in tabs.Headers())
                    if (h.Value.Contains(e.Location)) { tabs.SelectedTabPage = h.Key; PerformLayout(); return; }
            ItemAt(e.Location)?.PerformClick();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ItemAt(e.Location)?.PerformDoubleClick();
        }

        private LayoutControlItem ItemAt(Point point)
        {
            return root?.AllItems().OfType<LayoutControlItem>().FirstOrDefault(i => !i.IsHidden && i.Shown.Contains(point));
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControlOptionsView
    {
        public bool RightToLeftMirroringApplied { get; set; }
    }

    public class LayoutControlOptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsPrintBase
    {
        public DevExpress.Utils.AppearanceObject AppearanceItem { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceItemControl { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceItemText { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceGroupCaption { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
    }

    public class OptionsTableLayoutGroup
    {
        public List<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();
        public List<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
    }

    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; }
        public double Width { get; set; }
    }

    public class RowDefinition
    {
        public SizeType SizeType { get; set; }
        public double Height { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private bool enabled = true;
        private Point location;
        private Size size;

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public Point Location { get { return location; } set { location = value; Owner?.PerformLayout(); } }
        public Size Size { get { return size; } set { size = value; Owner?.PerformLayout(); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public Rectangle Bounds { get { return new Rectangle(location, size); } }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are only stored and never limit Size in this
        /// stub, while DevExpress applies them when the constraints type is Custom.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        /// <summary>
        /// Only stored: captions are always drawn here as plain text, whereas DevExpress renders
        /// HTML tags in them when this is true.
        /// </summary>
        public bool AllowHtmlStringInCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool StartNewLine { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceItemCaptionDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public OptionsPrintBase OptionsPrint { get; } = new OptionsPrintBase();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        internal LayoutGroup Parent { get; set; }
        public LayoutControl Owner { get; internal set; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                visibility = value;
                // A tab page shown or hidden can change which page of its group is shown.
                if (this is LayoutGroup g && g.TabOwner != null) g.TabOwner.OnShownChanged(); else OnShownChanged();
                Owner?.PerformLayout();
            }
        }

        // Hidden when it or one of its groups is hidden.
        internal bool IsHidden
        {
            get
            {
                return visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization || (Parent != null && Parent.IsHidden)
                    || (this is LayoutGroup g && g.TabOwner != null && !g.TabOwner.IsPageShown(g));
            }
        }

        public bool Visible { get { return !IsHidden; } }

        public bool Enabled
        {
            get { return enabled; }
            // Setting Enabled back to true leaves an already disabled control disabled in this
            // stub, unlike DevExpress, which enables the item's control again.
            set { enabled = value; OnShownChanged(); }
        }

        internal virtual void OnShownChanged() { }
        internal virtual void SetOwner(LayoutControl owner) { Owner = owner; }
        // Where the item stands in its LayoutControl once placed; empty while hidden.
        internal Rectangle Shown { get; private set; }

        internal virtual void Arrange(Point origin)
        {
            Shown = IsHidden ? Rectangle.Empty : new Rectangle(origin.X + Location.X, origin.Y + Location.Y, Size.Width, Size.Height);
        }

        // The caption takes TextSize, or the size of its text when TextSize is not set.
        internal Size CaptionSize()
        {
            if (!TextVisible || string.IsNullOrEmpty(Text)) return Size.Empty;
            var measured = TextRenderer.MeasureText(Text, AppearanceItemCaption.Font);
            return new Size(TextSize.Width > 0 ? TextSize.Width : measured.Width, TextSize.Height > 0 ? TextSize.Height : measured.Height);
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal void PerformDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        // Moves the item next to the controller's target item in its group: the items of the group keep their
        // collection order and are placed again, one after the other, along the controller's layout direction.
        public bool Move(DevExpress.XtraLayout.Customization.LayoutItemDragController controller)
        {
            var target = controller.Item;
            // MoveType is ignored and the item only moves among the items of its own group, beside
            // the target; DevExpress can also move an item into or out of another group.
            if (Parent == null || target == null || target.Parent != Parent || target == this) return false;
            bool vertical = controller.LayoutType == LayoutType.Vertical;
            var placed = Parent.Items.Cast<BaseLayoutItem>().Where(i => i != this)
                .OrderBy(i => vertical ? i.Location.Y : i.Location.X).ThenBy(i => vertical ? i.Location.X : i.Location.Y).ToList();
            int at = placed.IndexOf(target) + (controller.InsertLocation == InsertLocation.After ? 1 : 0);
            placed.Insert(at, this);
            int offset = placed.Min(i => vertical ? i.Location.Y : i.Location.X);
            foreach (var i in placed)
            {
                i.Location = vertical ? new Point(i.Location.X, offset) : new Point(offset, i.Location.Y);
                offset += vertical ? i.Size.Height : i.Size.Width;
            }
            return true;
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (value != null && Owner != null && value.Parent == null) Owner.Controls.Add(value);
                OnShownChanged();
            }
        }

        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;

        // Where the caption is drawn: the whole item for a label item, else the caption's size at the item's left (or top).
        internal Rectangle CaptionBounds()
        {
            var size = this is SimpleLabelItem ? Shown.Size : CaptionSize();
            if (size.IsEmpty || !TextVisible || string.IsNullOrEmpty(Text)) return Rectangle.Empty;
            return new Rectangle(Shown.Location, new Size(size.Width, TextLocation == DevExpress.Utils.Locations.Top ? size.Height : Shown.Height));
        }

        internal override void SetOwner(LayoutControl owner)
        {
            base.SetOwner(owner);
            if (control != null && owner != null && control.Parent == null) owner.Controls.Add(control);
            OnShownChanged();
        }

        internal override void OnShownChanged()
        {
            if (control == null) return;
            control.Visible = !IsHidden;
            if (!Enabled) control.Enabled = false;
        }

        internal override void Arrange(Point origin)
        {
            base.Arrange(origin);
            if (control == null || IsHidden || Size.IsEmpty || Owner == null || control.Parent != Owner) return;
            var bounds = Shown;
            var caption = CaptionSize();
            // Only Top is handled apart: any other TextLocation puts the caption at the item's
            // left, unlike DevExpress, which can also place it at the bottom or right.
            if (TextLocation == DevExpress.Utils.Locations.Top) bounds = new Rectangle(bounds.X, bounds.Y + caption.Height, bounds.Width, Math.Max(0, bounds.Height - caption.Height));
            else if (caption.Width > 0) bounds = new Rectangle(bounds.X + caption.Width + TextToControlDistance, bounds.Y, Math.Max(0, bounds.Width - caption.Width - TextToControlDistance), bounds.Height);
            // The control is inset by a fixed 2 pixels on each side, and Padding and Spacing are
            // ignored, whereas DevExpress uses them for this inset.
            bounds.Inflate(-2, -2);
            if (control.Dock == DockStyle.None && bounds.Width > 0 && bounds.Height > 0) control.Bounds = bounds;
        }
    }

    public class EmptySpaceItem : LayoutControlItem
    {
    }

    public class SimpleLabelItem : LayoutControlItem
    {
    }

    public class SplitterItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class LayoutItemContainer : BaseLayoutItem
    {
        public DevExpress.Utils.AppearanceObject AppearanceGroup { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraTab.PageAppearance AppearanceTabPage { get; } = new DevExpress.XtraTab.PageAppearance();
    }

    public class LayoutGroup : LayoutItemContainer
    {
        public LayoutGroup() { Items = new BaseItemCollection(this); }

        public BaseItemCollection Items { get; private set; }
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Group borders and captions are never drawn in this stub, whatever this holds; DevExpress
        /// draws them while it is true.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.GroupStyle GroupStyle { get; set; }
        public DevExpress.Utils.GroupElementLocation ExpandButtonLocation { get; set; }
        public DevExpress.Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        /// <summary>
        /// Flow and Table modes are only stored: items are always placed at their own Location, and
        /// OptionsTableLayoutGroup and StartNewLine are unused, unlike DevExpress, which arranges
        /// such groups itself.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public LayoutControlOptionsItemText OptionsItemText { get; } = new LayoutControlOptionsItemText();
        public bool ExpandOnDoubleClick { get; set; }
        public DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection();
        internal TabbedGroup TabOwner { get; set; }

        internal List<BaseLayoutItem> AllItems()
        {
            var all = new List<BaseLayoutItem>();
            foreach (BaseLayoutItem i in Items)
            {
                all.Add(i);
                if (i is LayoutGroup g) all.AddRange(g.AllItems());
                if (i is TabbedGroup t)
                    foreach (LayoutGroup p in t.TabPages) { all.Add(p); all.AddRange(p.AllItems()); }
            }
            return all;
        }

        internal override void SetOwner(LayoutControl owner)
        {
            base.SetOwner(owner);
            foreach (BaseLayoutItem i in Items) i.SetOwner(owner);
        }

        internal override void OnShownChanged()
        {
            foreach (BaseLayoutItem i in Items) i.OnShownChanged();
        }

        internal void ArrangeItems(Point origin)
        {
            foreach (BaseLayoutItem i in Items) i.Arrange(origin);
        }

        internal override void Arrange(Point origin)
        {
            base.Arrange(origin);
            if (!IsHidden) ArrangeItems(new Point(origin.X + Location.X, origin.Y + Location.Y));
        }
    }

    // Shows one button per visible header button at the group's top right, as GroupControl does; pressing one raises CustomButtonClick.
    public class LayoutControlGroup : LayoutGroup
    {
        private List<Button> headerButtons = new List<Button>();
        private int headerButtonsShown;

        public LayoutControlGroup() { CustomHeaderButtons.Changed += (s, e) => Owner?.PerformLayout(); }

        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;

        internal override void Arrange(Point origin)
        {
            base.Arrange(origin);
            if (Owner == null) return;
            if (headerButtonsShown != CustomHeaderButtons.Count)
            {
                headerButtonsShown = CustomHeaderButtons.Count;
                headerButtons.ForEach(b => b.Dispose());
                headerButtons = DevExpress.XtraEditors.GroupControl.HeaderButtons(CustomHeaderButtons, b => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(b)));
                foreach (var b in headerButtons) { b.Anchor = AnchorStyles.None; Owner.Controls.Add(b); b.BringToFront(); }
            }
            int right = Shown.Right;
            foreach (var b in headerButtons)
            {
                right -= b.Width;
                b.Location = new Point(right, Shown.Y);
                b.Visible = !IsHidden;
            }
        }
    }

    public class TabbedGroup : LayoutItemContainer
    {
        private LayoutGroup selectedTabPage;

        public TabbedGroup() { TabPages = new TabbedGroupPageCollection(this); }

        public TabbedGroupPageCollection TabPages { get; private set; }
        public DevExpress.Utils.DefaultBoolean HeaderAutoFill { get; set; }
        /// <summary>
        /// Only stored: tab headers are always drawn and clickable here, while DevExpress hides
        /// them when this is False.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        public string SelectedTabPageName { get { return SelectedTabPage?.Name; } }
        public DevExpress.XtraTab.TabOrientation HeaderOrientation { get; set; }

        /// <summary>
        /// Never raised in this stub, which shows no custom header buttons on tab headers;
        /// DevExpress raises it when such a button is clicked.
        /// </summary>
        public event DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        // Only the selected page's controls are shown; while the selected page is hidden, the first shown page is.
        public LayoutGroup SelectedTabPage
        {
            get { return selectedTabPage != null && selectedTabPage.Visibility == LayoutVisibility.Always ? selectedTabPage : TabPages.Cast<LayoutGroup>().FirstOrDefault(p => p.Visibility == LayoutVisibility.Always); }
            set
            {
                selectedTabPage = value;
                OnShownChanged();
                Owner?.PerformLayout();
            }
        }

        internal bool IsPageShown(LayoutGroup page) { return !IsHidden && page == SelectedTabPage; }

        internal override void SetOwner(LayoutControl owner)
        {
            base.SetOwner(owner);
            foreach (LayoutGroup p in TabPages) p.SetOwner(owner);
        }

        internal override void OnShownChanged()
        {
            foreach (LayoutGroup p in TabPages) p.OnShownChanged();
        }

        /// <summary>
        /// Headers are a fixed 24 pixels high here, whatever the font, and the pages start that far
        /// below the group's top.
        /// </summary>
        internal const int HeaderHeight = 24;

        internal override void Arrange(Point origin)
        {
            base.Arrange(origin);
            foreach (LayoutGroup p in TabPages) p.Arrange(new Point(origin.X + Location.X, origin.Y + Location.Y + HeaderHeight));
        }

        // The tab headers, side by side above the pages: a click on one selects its page.
        internal List<KeyValuePair<LayoutGroup, Rectangle>> Headers()
        {
            var headers = new List<KeyValuePair<LayoutGroup, Rectangle>>();
            int x = Shown.X;
            foreach (LayoutGroup p in TabPages)
            {
                if (p.Visibility != LayoutVisibility.Always) continue;
                int w = TextRenderer.MeasureText(p.Text ?? p.Name ?? "", AppearanceGroup.Font).Width + 16;
                headers.Add(new KeyValuePair<LayoutGroup, Rectangle>(p, new Rectangle(x, Shown.Y, w, HeaderHeight)));
                x += w;
            }
            return headers;
        }
    }

    public class TabbedControlGroup : TabbedGroup
    {
        public new LayoutControlGroup SelectedTabPage
        {
            get { return base.SelectedTabPage as LayoutControlGroup; }
            set { base.SelectedTabPage = value; }
        }
    }

    public class TabbedGroupPageCollection : BaseItemCollection
    {
        private readonly TabbedGroup owner;
        internal TabbedGroupPageCollection(TabbedGroup owner) : base(null) { this.owner = owner; }

        public new LayoutGroup this[int index] { get { return (LayoutGroup)List[index]; } }

        protected override void OnInsertComplete(int index, object value)
        {
            var page = (LayoutGroup)value;
            page.TabOwner = owner;
            if (owner.Owner != null) page.SetOwner(owner.Owner);
            page.OnShownChanged();
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization }
    public enum LayoutMode { Regular, Flow, Table }
    public enum MoveType { Inside, Outside }
    public enum InsertLocation { Before, After }
    public enum LayoutType { Horizontal, Vertical }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left == Right && Right == Top && Top == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public static readonly Padding Empty = new Padding(0);
    }

    public class BaseItemCollection : CollectionBase, IEnumerable<BaseLayoutItem>
    {
        private readonly LayoutGroup owner;
        internal BaseItemCollection(LayoutGroup owner) { this.owner = owner; }

        public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }
        public int Add(BaseLayoutItem item) { return List.Add(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BaseLayoutItem item) { List.Remove(item); }
        public bool Contains(BaseLayoutItem item) { return List.Contains(item); }
        public int IndexOf(BaseLayoutItem item) { return List.IndexOf(item); }
        public BaseLayoutItem FindByName(string name) { return this.FirstOrDefault(i => i.Name == name); }
        public List<BaseLayoutItem> ConvertToTypedList() { return this.ToList(); }

        protected override void OnInsertComplete(int index, object value)
        {
            if (owner == null) return;
            var item = (BaseLayoutItem)value;
            item.Parent = owner;
            if (owner.Owner != null) item.SetOwner(owner.Owner);
            item.OnShownChanged();
        }

        IEnumerator<BaseLayoutItem> IEnumerable<BaseLayoutItem>.GetEnumerator() { foreach (BaseLayoutItem i in List) yield return i; }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    // Says where an item is to be moved: next to Item, before or after it, along LayoutType.
    public class LayoutItemDragController
    {
        /// <summary>
        /// dragItem is ignored: the item moved is the one whose Move is called, whereas DevExpress
        /// keeps it as the controller's DragItem.
        /// </summary>
        public LayoutItemDragController(BaseLayoutItem dragItem, BaseLayoutItem item, MoveType moveType, InsertLocation insertLocation, LayoutType layoutType)
        {
            Item = item;
            MoveType = moveType;
            InsertLocation = insertLocation;
            LayoutType = layoutType;
        }

        public BaseLayoutItem Item { get; private set; }
        public MoveType MoveType { get; private set; }
        public InsertLocation InsertLocation { get; private set; }
        public LayoutType LayoutType { get; private set; }
    }
}
