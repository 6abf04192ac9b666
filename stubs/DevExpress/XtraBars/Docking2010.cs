// Stand-in for DevExpress XtraBars Docking2010 (not served by any registry): button panels and the tabbed document manager over MDI children, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }

    public class ButtonEventArgs : BaseButtonEventArgs
    {
        public ButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) : base(button) { }
    }

    public class WindowsUIButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    public class WindowsUIButton : DevExpress.XtraEditors.ButtonPanel.BaseButton
    {
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int groupIndex, bool enabled, DevExpress.Utils.SuperToolTip superTip, bool useImage, bool isLeft, bool visible, object tag, int imageIndex, bool isSeparator)
        {
            // Of all the arguments only caption, enabled, visible and tag are kept; the image
            // options, style, tooltip, group index, super tip, useCaption and the rest are
            // dropped, unlike DevExpress, which sets them on the button.
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            Tag = tag;
        }
    }

    public class WindowsUIButtonCollection : List<DevExpress.XtraEditors.ButtonPanel.IBaseButton>
    {
        private readonly WindowsUIButtonPanel owner;
        public WindowsUIButtonCollection(WindowsUIButtonPanel owner) { this.owner = owner; }
        /// <summary>
        /// Only AddRange rebuilds the shown buttons; buttons added with the inherited Add or Insert
        /// stay unshown until the next AddRange, unlike DevExpress, whose collection shows any
        /// button added to it.
        /// </summary>
        public void AddRange(DevExpress.XtraEditors.ButtonPanel.IBaseButton[] buttons) { base.AddRange(buttons); owner.MostrarBotones(); }
    }

    /// <summary>Shows its buttons as Windows Forms buttons that follow the buttons' Caption (else Tag), Visible and Enabled; a click raises ButtonClick with the button, then the panel's Click.</summary>
    public class WindowsUIButtonPanel : FlowLayoutPanel
    {
        public WindowsUIButtonPanel() { Buttons = new WindowsUIButtonCollection(this); }
        public WindowsUIButtonCollection Buttons { get; }
        public ContentAlignment ContentAlignment { get; set; }
        public event ButtonEventHandler ButtonClick;

        /// <summary>Raises ButtonClick for a button of the panel, then the panel's Click, as a click on it does.</summary>
        public void PerformClick(DevExpress.XtraEditors.ButtonPanel.IBaseButton button)
        {
            ButtonClick?.Invoke(this, new ButtonEventArgs(button));
            OnClick(EventArgs.Empty);
        }

        internal void MostrarBotones()
        {
            Controls.Clear();
            foreach (var button in Buttons)
            {
                var b = button;
                var boton = new Button { AutoSize = true, Tag = b };
                boton.Click += (s, e) => PerformClick(b);
                Controls.Add(boton);
            }
            Sincronizar(this, EventArgs.Empty);
        }

        private void Sincronizar(object sender, EventArgs e)
        {
            foreach (Control boton in Controls)
            {
                var b = (DevExpress.XtraEditors.ButtonPanel.IBaseButton)boton.Tag;
                var p = b.Properties;
                var texto = string.IsNullOrEmpty(p.Caption) ? Convert.ToString(b.Tag) : p.Caption;
                if (boton.Text != texto) boton.Text = texto;
                if (boton.Visible != p.Visible) boton.Visible = p.Visible;
                if (boton.Enabled != p.Enabled) boton.Enabled = p.Enabled;
            }
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Application.Idle += Sincronizar; }
        protected override void OnHandleDestroyed(EventArgs e) { Application.Idle -= Sincronizar; base.OnHandleDestroyed(e); }
    }

    public class DocumentManager : Component, ISupportInitialize
    {
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        private Views.BaseView view;
        public Form MdiParent { get; set; }
        public object MenuManager { get; set; }
        public Views.BaseView View
        {
            get { return view; }
            set { view = value; if (value != null) value.Manager = this; }
        }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentProperties
    {
        public DevExpress.Utils.DefaultBoolean AllowDock { get; set; }
        public bool AllowTabReordering { get; set; } = true;
    }

    /// <summary>A document of the view: one MDI child form of the manager's parent.</summary>
    public class BaseDocument
    {
        internal BaseDocument(Form form) { Form = form; }
        public Form Form { get; }
        public Control Control { get { return Form; } }
        public string Caption { get { return Form.Text; } }
        public DocumentProperties Properties { get; } = new DocumentProperties();
    }

    public class BaseViewController
    {
        public void Activate(BaseDocument document) { document.Form.Activate(); }
    }

    /// <summary>The documents of the view are the MDI children of the manager's parent form.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private readonly Dictionary<Form, BaseDocument> documentos = new Dictionary<Form, BaseDocument>();
        public DocumentManager Manager { get; internal set; }
        public BaseViewController Controller { get; } = new BaseViewController();
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();

        public IEnumerable<BaseDocument> Documents
        {
            get
            {
                var hijos = Manager?.MdiParent?.MdiChildren ?? new Form[0];
                foreach (var cerrado in documentos.Keys.Except(hijos).ToList()) documentos.Remove(cerrado);
                return hijos.Select(Documento).ToList();
            }
        }

        public BaseDocument ActiveDocument
        {
            get { var activo = Manager?.MdiParent?.ActiveMdiChild; return activo == null ? null : Documento(activo); }
        }

        private BaseDocument Documento(Form form)
        {
            if (!documentos.TryGetValue(form, out var documento)) documentos[form] = documento = new BaseDocument(form);
            return documento;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) { container?.Add(this); }
        public DevExpress.Utils.DefaultBoolean EnableFreeLayoutMode { get; set; }
    }
}
