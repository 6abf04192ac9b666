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

        /// <summary>What the item's shortcut does: the same as a click.</summary>
        internal virtual void EjecutarAtajo() { PerformClick(); }

        /// <summary>The control that shows the item on a ribbon or status bar: a button that raises ItemClick.</summary>
        internal virtual Control CrearVista()
        {
            var boton = new Button { AutoSize = true };
            boton.Click += (s, e) => PerformClick();
            return Vincular(boton);
        }

        /// <summary>The view shows the item's Caption and follows its Enabled and Visibility.</summary>
        internal Control Vincular(Control vista)
        {
            vista.Text = Caption;
            vista.Enabled = Enabled;
            vista.Visible = Visibility != BarItemVisibility.Never;
            vistas.Add(vista);
            return vista;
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
        /// <summary>A static item shows its Caption as a label; a click on it raises ItemClick.</summary>
        internal override Control CrearVista()
        {
            var etiqueta = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            etiqueta.Click += (s, e) => PerformClick();
            return Vincular(etiqueta);
        }
    }

    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    /// <summary>
    /// An item that hosts the editor its Edit describes, beside its Caption: the editor shows EditValue, and a value
    /// chosen in a list, or typed and confirmed with Enter or by leaving the editor, becomes EditValue.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private readonly List<DevExpress.XtraEditors.BaseEdit> editores = new List<DevExpress.XtraEditors.BaseEdit>();
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public DevExpress.Utils.HorzAlignment CaptionAlignment { get; set; }
        public bool VisibleWhenVertical { get; set; }
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                editores.ForEach(e => e.EditValue = value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;

        /// <summary>The shortcut of an edit item puts the focus in its editor.</summary>
        internal override void EjecutarAtajo() { editores.FirstOrDefault(e => e.Visible)?.Focus(); }

        internal override Control CrearVista()
        {
            var editor = EditorDeAjustes.Crear(Edit);
            if (editor == null) return base.CrearVista();
            editor.Width = EditWidth > 0 ? EditWidth : 120;
            editor.EditValue = editValue;
            editores.Add(editor);
            if (editor is DevExpress.XtraEditors.LookUpEditBase) editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) EditValue = editor.EditValue; };
            editor.Leave += (s, e) => EditValue = editor.EditValue;
            var vista = new VistaDeEditor();
            vista.Controls.Add(editor);
            return Vincular(vista);
        }

        /// <summary>The item's caption followed by its editor.</summary>
        private sealed class VistaDeEditor : FlowLayoutPanel
        {
            private readonly Label titulo = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            public VistaDeEditor() { AutoSize = true; WrapContents = false; Controls.Add(titulo); }
            public override string Text { get { return titulo.Text; } set { titulo.Text = value; } }
        }
    }

    /// <summary>
    /// Editors built on given settings (a repository item) rather than on new ones, so that what the program later
    /// sets on those settings (a lookup's data source and members, key handlers) reaches the editor shown.
    /// </summary>
    internal static class EditorDeAjustes
    {
        [ThreadStatic] private static DevExpress.XtraEditors.Repository.RepositoryItem ajustes;

        private sealed class Lista : DevExpress.XtraEditors.LookUpEdit
        {
            protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() { return ajustes; }
        }

        private sealed class Texto : DevExpress.XtraEditors.TextEdit
        {
            protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() { return ajustes; }
        }

        /// <summary>A lookup for lookup settings, a text editor for other text settings; null for anything else.</summary>
        internal static DevExpress.XtraEditors.BaseEdit Crear(DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            ajustes = edit;
            try
            {
                if (edit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit) return new Lista();
                if (edit is DevExpress.XtraEditors.Repository.RepositoryItemTextEdit) return new Texto();
                return null;
            }
            finally { ajustes = null; }
        }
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

        /// <summary>Runs the shown item whose ItemShortcut is these keys; false when there is none.</summary>
        internal bool EjecutarAtajo(Keys teclas)
        {
            var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == teclas && i.Visibility != BarItemVisibility.Never);
            item?.EjecutarAtajo();
            return item != null;
        }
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
