// Stand-in for DevExpress XtraBars Navigation (not served by any registry): tile nav pane, nav buttons, accordion and tab panes, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavButtonAlignment { Default, Left, Right, Near, Far }
    public enum ElementStyle { Group, Item }
    public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOnly, InCaptionMenu }
    public enum ScrollBarMode { Default, Auto, Hidden, Fluent, Touch }
    public enum NavigationPaneState { Default, Expanded, Collapsed, Full }
    public enum AccordionControlState { Normal, Minimized }
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum AccordionControlRootDisplayMode { Default, Footer }

    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    /// <summary>
    /// Carries no element in this stub, unlike DevExpress, whose args name the clicked element;
    /// handlers here must use the sender.
    /// </summary>
    public class NavElementEventArgs : EventArgs
    {
    }

    public class NavElementImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    /// <summary>An element of a navigation pane; a click on it raises ElementClick.</summary>
    public class NavElement : Component
    {
        private string caption;
        private bool enabled = true, visible = true;
        internal Button boton;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; if (boton != null) boton.Text = Texto; } }

        /// <summary>The text of the SuperTip, else the Name: the element's tooltip.</summary>
        internal string Ayuda
        {
            get
            {
                var texto = SuperTip == null ? "" : string.Join(" ", SuperTip.Items.Select(i => (i.Text ?? "").Trim()).Where(t => t != ""));
                return texto != "" ? texto : Name;
            }
        }

        /// <summary>What the element's button reads: its Caption, else its tooltip.</summary>
        internal string Texto { get { return string.IsNullOrEmpty(caption) ? Ayuda : caption; } }
        public bool Enabled { get { return enabled; } set { enabled = value; if (boton != null) boton.Enabled = value; } }
        public bool Visible { get { return visible; } set { visible = value; if (boton != null) boton.Visible = value; } }
        public object Tag { get; set; }
        public NavButtonAlignment Alignment { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
        public event NavElementClickEventHandler ElementClick;

        /// <summary>Raises ElementClick, as a click on the element does; a disabled element does nothing.</summary>
        public void PerformClick()
        {
            if (Enabled) ElementClick?.Invoke(this, new NavElementEventArgs());
        }
    }

    public class NavButton : NavElement
    {
    }

    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBarItem : DevExpress.XtraEditors.TileItem
    {
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
    }

    public class TileBarGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<TileBarItem> Items { get; } = new List<TileBarItem>();
    }

    public class TileNavElement : NavElement
    {
        public TileBarItem Tile { get; } = new TileBarItem();
    }

    public class TileNavItem : TileNavElement
    {
    }

    public class TileNavCategory : TileNavElement
    {
        public List<TileNavItem> Items { get; } = new List<TileNavItem>();
    }

    /// <summary>
    /// Shows its buttons as Windows Forms buttons with the elements' text and tooltip, in one row of the pane's height:
    /// NavButtonAlignment.Right (or Far) ones at the right, the others from the left; a click raises the element's ElementClick.
    /// </summary>
    public class TileNavPane : Panel, ISupportInitialize
    {
        private const int Margen = 3, Relleno = 12;
        private readonly ToolTip ayuda = new ToolTip();
        public List<NavElement> Buttons { get; } = new List<NavElement>();
        /// <summary>
        /// Nothing in this pane reads Categories, DefaultCategory, Appearance or ButtonPadding, so
        /// categories and their items are never shown, unlike DevExpress's tile nav pane.
        /// </summary>
        public List<TileNavCategory> Categories { get; } = new List<TileNavCategory>();
        public TileNavCategory DefaultCategory { get; } = new TileNavCategory();
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Padding ButtonPadding { get; set; }

        private void MostrarBotones()
        {
            Controls.Clear();
            foreach (var element in Buttons)
            {
                var elemento = element;
                elemento.boton = new Button { Text = elemento.Texto, Enabled = elemento.Enabled, Visible = elemento.Visible };
                elemento.boton.Click += (s, e) => elemento.PerformClick();
                ayuda.SetToolTip(elemento.boton, elemento.Ayuda);
                Controls.Add(elemento.boton);
            }
        }

        /// <summary>Each button is as wide as its text on one line; where the row wouldn't fit, on two lines.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var visibles = Buttons.Where(b => b.boton != null && b.Visible).ToList();
            var anchos = visibles.Select(b => AnchoDeTexto(b.Texto, false)).ToList();
            if (anchos.Sum() + Margen * (visibles.Count + 1) > ClientSize.Width)
                anchos = visibles.Select(b => AnchoDeTexto(b.Texto, true)).ToList();
            int alto = ClientSize.Height - 2 * Margen;
            int izquierda = Margen;
            int derecha = ClientSize.Width - Enumerable.Range(0, visibles.Count).Where(i => ALaDerecha(visibles[i])).Sum(i => anchos[i] + Margen);
            for (int i = 0; i < visibles.Count; i++)
            {
                if (ALaDerecha(visibles[i]))
                {
                    visibles[i].boton.SetBounds(derecha, Margen, anchos[i], alto);
                    derecha += anchos[i] + Margen;
                }
                else
                {
                    visibles[i].boton.SetBounds(izquierda, Margen, anchos[i], alto);
                    izquierda += anchos[i] + Margen;
                }
            }
        }

        private static bool ALaDerecha(NavElement elemento)
        {
            return elemento.Alignment == NavButtonAlignment.Right || elemento.Alignment == NavButtonAlignment.Far;
        }

        /// <summary>The width a button needs for its text on one line, or on two lines split at the space that leaves them narrowest.</summary>
        private int AnchoDeTexto(string texto, bool dosLineas)
        {
            int ancho = TextRenderer.MeasureText(texto, Font).Width;
            if (dosLineas)
                for (int i = texto.IndexOf(' '); i >= 0; i = texto.IndexOf(' ', i + 1))
                    ancho = Math.Min(ancho, Math.Max(TextRenderer.MeasureText(texto.Substring(0, i), Font).Width, TextRenderer.MeasureText(texto.Substring(i + 1), Font).Width));
            return ancho + Relleno;
        }

        public void BeginInit() { }
        /// <summary>
        /// The buttons are built only here, from Buttons as they stand: elements added later don't
        /// show until EndInit runs again, and no image is ever drawn, unlike DevExpress, which
        /// shows elements and their images as they are added.
        /// </summary>
        public void EndInit() { MostrarBotones(); }
    }

    public class AccordionContextButton : DevExpress.Utils.ContextButton
    {
    }

    public class AccordionElementAppearances
    {
        public DevExpress.Utils.AppearanceObject Default { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Hovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Pressed { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>A group or item of the accordion; a click on an item raises Click and the accordion's ElementClick.</summary>
    public class AccordionControlElement : Component
    {
        public AccordionControlElement() { }
        public AccordionControlElement(ElementStyle style) { Style = style; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Expanded { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int Height { get; set; }
        public ElementStyle Style { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
        public AccordionElementAppearances Appearance { get; } = new AccordionElementAppearances();
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public List<DevExpress.Utils.ContextItem> ContextButtons { get; } = new List<DevExpress.Utils.ContextItem>();
        internal AccordionControl accordion;
        public event EventHandler Click;

        public void PerformClick()
        {
            if (!Enabled) return;
            Click?.Invoke(this, EventArgs.Empty);
            accordion?.RaiseElementClick();
        }
    }

    public class AccordionControlSeparator : AccordionControlElement
    {
    }

    public class AccordionOptionsMinimizing
    {
        public AccordionControlState State { get; set; }
    }

    public class AccordionControlAppearances
    {
        public DevExpress.Utils.AppearanceObject AccordionControl { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    /// <summary>
    /// Carries no element in this stub, unlike DevExpress, whose args give the clicked element.
    /// </summary>
    public class ElementClickEventArgs : EventArgs
    {
    }

    /// <summary>Lists its elements as a tree; a click on a node raises the element's Click, on a context button ContextButtonClick.</summary>
    public class AccordionControl : TreeView, ISupportInitialize
    {
        public List<AccordionControlElement> Elements { get; } = new List<AccordionControlElement>();
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        public int DistanceBetweenRootGroups { get; set; }
        public AccordionControlRootDisplayMode RootDisplayMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public AccordionControlViewType ViewType { get; set; }
        public event ElementClickEventHandler ElementClick;
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;

        internal void RaiseElementClick() { ElementClick?.Invoke(this, new ElementClickEventArgs()); }


        private void Agregar(TreeNodeCollection nodos, IEnumerable<AccordionControlElement> elementos)
        {
            foreach (var elemento in elementos.Where(x => x.Visible && !(x is AccordionControlSeparator)))
            {
                elemento.accordion = this;
                var nodo = nodos.Add(elemento.Text ?? elemento.Name);
                nodo.Tag = elemento;
                Agregar(nodo.Nodes, elemento.Elements);
                if (elemento.Expanded) nodo.Expand();
            }
        }

        /// <summary>
        /// A left click runs the element; a right click lists the element's shown context buttons,
        /// and picking one raises ContextButtonClick for it.
        /// </summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            var elemento = e.Node.Tag as AccordionControlElement;
            if (elemento == null) return;
            if (e.Button != MouseButtons.Right) { elemento.PerformClick(); return; }
            // Context buttons show up in a right-click menu here rather than on the element itself
            // as in DevExpress; an item is labelled with the button's Name, else its Tag.
            var menu = new ContextMenuStrip();
            foreach (var boton in elemento.ContextButtons.Where(b => b.Visibility != DevExpress.Utils.ContextItemVisibility.Hidden))
            {
                var item = boton;
                menu.Items.Add(item.Name ?? item.Tag?.ToString(), null, (o, a) => ContextButtonClick?.Invoke(this, new DevExpress.Utils.ContextItemClickEventArgs(item)));
            }
            if (menu.Items.Count > 0) menu.Show(this, e.Location);
        }

        public void BeginInit() { }
        /// <summary>
        /// The tree is built once from Elements as they stand, leaving out hidden elements and
        /// separators; later changes to Elements, Text, Visible or Expanded don't show until
        /// EndInit runs again, unlike DevExpress's accordion, which follows them.
        /// </summary>
        public void EndInit() { Nodes.Clear(); Agregar(Nodes, Elements); }
    }

    public class NavigationPageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowCollapseButton { get; set; } = true;
        public bool AllowHtmlDraw { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>A page of a tab or navigation pane: a panel shown while it is the selected page.</summary>
    public class NavigationPageBase : Panel
    {
        private string caption;
        private bool pageVisible = true;
        public string Caption { get { return caption; } set { caption = value; (Parent as NavigationPagesControl)?.MostrarPagina(); } }
        public bool PageVisible { get { return pageVisible; } set { pageVisible = value; (Parent as NavigationPagesControl)?.MostrarPagina(); } }
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
    }

    public class TabNavigationPage : NavigationPageBase
    {
        public ItemShowMode ItemShowMode { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    /// <summary>
    /// Carries no pages in this stub, unlike DevExpress, whose args give the newly selected page
    /// and the old one.
    /// </summary>
    public class SelectedPageChangedEventArgs : EventArgs
    {
    }

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        private readonly NavigationPagesControl owner;
        public NavigationPageCollection(NavigationPagesControl owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        public new void Add(NavigationPageBase page)
        {
            base.Add(page);
            page.Dock = DockStyle.Fill;
            if (!owner.Controls.Contains(page)) owner.Controls.Add(page);
            page.BringToFront();
            owner.MostrarPagina();
        }
    }

    /// <summary>Holds pages and shows only the selected one, with a header button per visible page; selecting a page raises SelectedPageChanged.</summary>
    public class NavigationPagesControl : Panel, ISupportInitialize
    {
        private NavigationPageBase selectedPage;
        private readonly FlowLayoutPanel cabecera = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        public NavigationPagesControl() { Pages = new NavigationPageCollection(this); Controls.Add(cabecera); }
        public NavigationPageCollection Pages { get; }
        public NavigationPageProperties PageProperties { get; } = new NavigationPageProperties();
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                MostrarPagina();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs());
            }
        }

        public int SelectedPageIndex
        {
            get { return Pages.IndexOf(selectedPage); }
            set { SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        }

        public event SelectedPageChangedEventHandler SelectedPageChanged;

        internal void MostrarPagina()
        {
            if (selectedPage == null && Pages.Count > 0) selectedPage = Pages[0];
            cabecera.Controls.Clear();
            foreach (var p in Pages)
            {
                var pagina = p;
                pagina.Visible = pagina == selectedPage;
                if (!pagina.PageVisible) continue;
                var boton = new Button { Text = pagina.Caption, AutoSize = true };
                boton.Click += (s, e) => SelectedPage = pagina;
                cabecera.Controls.Add(boton);
            }
        }

        public void BeginInit() { }
        public void EndInit() { MostrarPagina(); }
    }

    public class TabPane : NavigationPagesControl
    {
        public DevExpress.XtraBars.BarItemAppearances AppearanceButton { get; } = new DevExpress.XtraBars.BarItemAppearances();
    }

    public class NavigationPane : NavigationPagesControl
    {
        public NavigationPaneState State { get; set; }
        public Orientation ItemOrientation { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowToolTips { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowHeaderFocus { get; set; }
    }

    public class OfficeNavigationBar : FlowLayoutPanel, ISupportInitialize
    {
        /// <summary>
        /// Nothing here reads NavigationClient, so the bar stays empty, unlike DevExpress, which
        /// shows the client's pages as items.
        /// </summary>
        public NavigationPane NavigationClient { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
