// Stand-in for DevExpress XtraTab (not served by any registry): a tab control and its pages built on Windows Forms TabControl, with the header button event types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates XtraTab on a Windows Forms TabControl. XtraTabControl.TabPages holds every page.
    /// Sincronizar rebuilds the base control's tab list from the pages whose PageVisible is set, in
    /// TabPages order. It keeps the selection where that page stays visible and raises
    /// SelectedPageChanged when the selection moves.
    /// </summary>
    public enum TabButtons { None, Prev, Next, Close, Default }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// Carries no page here, while the DevExpress class gives the new and previous page through
    /// Page and PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
    }

    public class PageAppearance
    {
        public DevExpress.Utils.AppearanceObject Header { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderHotTracked { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject PageClient { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>A page; a page that is not PageVisible has no tab in its control.</summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; (Parent as XtraTabControl ?? owner)?.Sincronizar(); }
        }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public PageAppearance Appearance { get; } = new PageAppearance();
        internal XtraTabControl owner;
    }

    public class XtraTabPageCollection : List<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        public XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public new void Add(XtraTabPage page) { if (!Contains(page)) base.Add(page); page.owner = owner; owner.Sincronizar(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool sincronizando;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public new DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        public DevExpress.Utils.DefaultBoolean HeaderAutoFill { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowHeaderFocus { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        /// <summary>
        /// These header and border settings are only stored; nothing in this stub reads them, so
        /// unlike DevExpress they don't change how or where the tabs are drawn.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!sincronizando && e.Control is XtraTabPage page && !TabPages.Contains(page)) { TabPages.Add(page); }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (sincronizando) return;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }

        /// <summary>Gives a tab to each visible page, in the order of TabPages.</summary>
        internal void Sincronizar()
        {
            if (sincronizando) return;
            sincronizando = true;
            var seleccionada = SelectedTab;
            var visibles = TabPages.Where(p => p.PageVisible).ToList();
            if (!base.TabPages.Cast<TabPage>().SequenceEqual(visibles))
            {
                base.TabPages.Clear();
                foreach (var p in visibles) base.TabPages.Add(p);
                if (seleccionada != null && visibles.Contains(seleccionada)) SelectedTab = seleccionada;
            }
            sincronizando = false;
            if (SelectedTab != seleccionada) OnSelectedIndexChanged(EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { Sincronizar(); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);

    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(DevExpress.XtraTab.Buttons.CustomHeaderButton button) { Button = button; }
        public DevExpress.XtraTab.Buttons.CustomHeaderButton Button { get; }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : DevExpress.XtraEditors.Controls.EditorButton
    {
    }
}
