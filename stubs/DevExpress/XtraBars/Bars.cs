// Stand-in for DevExpress XtraBars, XtraBars.ToastNotifications and XtraTabbedMdi (not served by any registry): bar manager, bar items and popup menus built on Windows Forms; toast and tabbed-MDI managers only keep their settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }
    public enum ShowTabsInTitleBar { Default, True, False, Show, Hide }

    /// <summary>Look settings of a bar item in its states; they keep their values.</summary>
    public class BarItemAppearances
    {
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Hovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Pressed { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Disabled { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal readonly List<Control> vistas = new List<Control>();
        public string Caption { get { return caption; } set { caption = value; vistas.ForEach(v => v.Text = value); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; vistas.ForEach(v => v.Enabled = value); } }
        public string Description { get; set; }
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; vistas.ForEach(v => v.Visible = value != BarItemVisibility.Never); }
        }
        public BarManager Manager { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Image Glyph { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick, as a click on the item does; a disabled item does nothing.</summary>
        public virtual void PerformClick()
        {
            if (!Enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            Manager?.RaiseItemClick(this);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool Down { get; set; }
        public bool ActAsDropDown { get; set; }

        /// <summary>A drop-down button that acts as a drop-down opens its menu at the pointer instead of raising ItemClick.</summary>
        public override void PerformClick()
        {
            if (ActAsDropDown && DropDownControl != null && Enabled) DropDownControl.ShowPopup(Control.MousePosition);
            else base.PerformClick();
        }
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class BarEditItem : BarItem
    {
        private object editValue;
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public DevExpress.Utils.HorzAlignment CaptionAlignment { get; set; }
        public bool VisibleWhenVertical { get; set; }
        public object EditValue
        {
            get { return editValue; }
            set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler EditValueChanged;
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class Bar
    {
        public bool Visible { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); base.Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
    }

    /// <summary>The items of a manager; an item added gets the manager.</summary>
    public class BarItems : List<BarItem>
    {
        private readonly BarManager manager;
        public BarItems(BarManager manager) { this.manager = manager; }
        public new void Add(BarItem item) { base.Add(item); if (manager != null) item.Manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var item in items) Add(item); }
    }

    public class BarManagerOptionsLayout
    {
        public bool AllowAddNewItems { get; set; } = true;
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public BarItems Items { get { return items ?? (items = new BarItems(this)); } }
        private BarItems items;
        public int MaxItemId { get; set; }
        public bool ShowFullMenus { get; set; }
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item) { ItemClick?.Invoke(this, new ItemClickEventArgs(item)); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowNavigationHeader { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the links as a context menu; a click on an entry raises the item's ItemClick.</summary>
        public void ShowPopup(Point p)
        {
            var menu = new ContextMenuStrip();
            var links = ItemLinks.Select(l => new LinkPersistInfo(l.Item, l.BeginGroup)).Concat(LinksPersistInfo);
            foreach (var link in links)
            {
                var item = link.Item;
                if (link.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                var entry = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Visible = item.Visibility != BarItemVisibility.Never };
                entry.Click += (s, e) => item.PerformClick();
                menu.Items.Add(entry);
            }
            menu.Show(p);
        }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }

    public class BarDockingMenuItem : BarItem
    {
    }

    /// <summary>Skin choosers: skins are not drawn by this stand-in, so the items only keep their settings.</summary>
    public class SkinDropDownButtonItem : BarItem
    {
    }

    public class SkinPaletteDropDownButtonItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    /// <summary>Windows toast notifications: not shown by this stand-in; the manager keeps its settings.</summary>
    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        public ToastNotificationsManager(IContainer container) { container?.Add(this); }
        public string ApplicationId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public System.Windows.Forms.Form MdiParent { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
