// Stand-in for DevExpress XtraBars Ribbon (not served by any registry): ribbon form, pages, groups and status bar, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Builds the ribbon and status bar as flat rows of item views, doing less than DevExpress.
    /// RibbonControl draws no page tabs. The real ribbon shows only the selected page, but this one
    /// lays out the item links of every visible page's visible groups side by side, then the
    /// page-header links. That row is built only in EndInit, so links added afterwards are not
    /// shown.
    /// </summary>
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019, Office365, OfficeUniversal, TabletOffice }
    public enum RibbonMdiMergeStyle { Default, Never, OnlyWhenMaximized, Always }
    public enum RibbonPageGroupAlignment { Default, Near, Center, Far }
    public enum ShowPageKeyTipsMode { Default, Show, Hide }
    public enum CommandLayout { Classic, Simplified }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public Control NavigationControl { get; set; }

        /// <summary>A key that is the ItemShortcut of one of the ribbon's items runs that item.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return (Ribbon != null && Ribbon.Manager.EjecutarAtajo(keyData)) || base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public RibbonPageGroupAlignment Alignment { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public int MergeOrder { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonToolbarOptions
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonOptionsExpandCollapseMenu
    {
        public DevExpress.Utils.DefaultBoolean EnableExpandCollapseMenu { get; set; }
    }

    public class RibbonOptionsTouch
    {
        public bool ShowTouchUISelectorInSearchMenu { get; set; } = true;
    }

    /// <summary>The ribbon: shows the item links of its visible pages' groups, then its page-header item links, each as its item's view.</summary>
    public class RibbonControl : FlowLayoutPanel, ISupportInitialize
    {
        public RibbonControl() { Dock = DockStyle.Top; AutoSize = true; Manager = new BarManager { Form = this }; }
        public BarManager Manager { get; }
        public BarItems Items { get { return Manager.Items; } }
        public CommandLayout CommandLayout { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public int MaxItemId { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public DevExpress.Utils.DefaultBoolean ShowApplicationButton { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageKeyTipsMode ShowPageKeyTipsMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonToolbarOptions Toolbar { get; } = new RibbonToolbarOptions();
        public bool AllowMinimizeRibbon { get; set; } = true;
        public RibbonOptionsExpandCollapseMenu OptionsExpandCollapseMenu { get; } = new RibbonOptionsExpandCollapseMenu();
        public RibbonOptionsTouch OptionsTouch { get; } = new RibbonOptionsTouch();

        private void MostrarItems()
        {
            Controls.Clear();
            var links = Pages.Where(p => p.Visible).SelectMany(p => p.Groups.Where(g => g.Visible)).SelectMany(g => g.ItemLinks);
            foreach (var link in links.Concat(PageHeaderItemLinks))
                Controls.Add(link.Item.CrearVista());
        }

        public void BeginInit() { }
        public void EndInit() { MostrarItems(); }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container) { }
    }

    /// <summary>Shows its item links, each as its item's view, once it is shown.</summary>
    public class RibbonStatusBar : FlowLayoutPanel
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        /// <summary>
        /// The views are built once, when the handle is created, so item links added later stay
        /// unshown until the handle is recreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Controls.Clear();
            foreach (var link in ItemLinks)
                Controls.Add(link.Item.CrearVista());
        }
    }
}
