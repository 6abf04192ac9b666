// Stand-in for DevExpress XtraBars TabForm (not served by any registry): an XtraForm (a Windows Forms Form) whose tab control shows one content container per page, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Keeps tab pages and shows one page's content container at a time. Unlike DevExpress,
    /// TabFormControl paints no tabs, so pages change only through SelectedPage. With no page
    /// selected, the first page's container is shown. Each Add repeats that choice, so the
    /// containers of pages added while another is selected start hidden.
    /// </summary>
    public class TabForm : DevExpress.XtraEditors.XtraForm
    {
        private TabFormControl tabFormControl;
        public TabFormControl TabFormControl
        {
            get { return tabFormControl; }
            set { tabFormControl = value; if (value != null) value.TabForm = this; }
        }
    }

    public class TabFormPageCollection : List<TabFormPage>
    {
        private readonly TabFormControl owner;
        public TabFormPageCollection(TabFormControl owner) { this.owner = owner; }
        public new void Add(TabFormPage page) { base.Add(page); owner.MostrarPagina(); }
        public void AddRange(TabFormPage[] pages) { foreach (var p in pages) Add(p); }
    }

    public class TabFormAppearances
    {
        public DevExpress.Utils.AppearanceObject TabFormControl { get; } = new DevExpress.Utils.AppearanceObject();
        public TabFormPageAppearances Page { get; } = new TabFormPageAppearances();
    }

    public class TabFormPageAppearances
    {
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Hovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Pressed { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>The strip of page tabs; selecting a page shows its content container and hides the others.</summary>
    public class TabFormControl : Control, ISupportInitialize
    {
        private TabFormPage selectedPage;
        public TabFormControl() { Pages = new TabFormPageCollection(this); }
        public TabFormPageCollection Pages { get; }
        public TabForm TabForm { get; set; }
        public bool ShowAddPageButton { get; set; } = true;
        public bool ShowTabCloseButtons { get; set; } = true;
        public ShowTabsInTitleBar ShowTabsInTitleBar { get; set; }
        public int MaxTabWidth { get; set; }
        public bool AllowMoveTabs { get; set; } = true;
        public bool AllowMoveTabsToOuterForm { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowMoreTabsButton { get; set; }
        public TabFormAppearances Appearance { get; } = new TabFormAppearances();
        public BarManager Manager { get; set; }
        public BarItems Items { get; } = new BarItems(null);

        public TabFormPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                MostrarPagina();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedPageChanged;

        internal void MostrarPagina()
        {
            foreach (var p in Pages)
                if (p.ContentContainer != null) p.ContentContainer.Visible = p == selectedPage || selectedPage == null && p == Pages[0];
        }

        public void BeginInit() { }
        public void EndInit() { MostrarPagina(); }
    }

    public class TabFormPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowCloseButton { get; set; }
        public TabFormContentContainer ContentContainer { get; set; }
        public object Tag { get; set; }
    }

    public class TabFormContentContainer : Panel
    {
    }
}
