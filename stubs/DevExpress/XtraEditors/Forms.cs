// Stand-in for DevExpress XtraEditors (not served by any registry): forms, user controls, panels, buttons and labels built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Icon settings of a form; the image shown is handed to the form's Icon where it is one.</summary>
    public class FormIconOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Icon Icon { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
            Appearance = new DevExpress.Utils.AppearanceObject();
        }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public DevExpress.Utils.DefaultBoolean AllowFormGlass { get; set; }

        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormIconOptions IconOptions { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
            Appearance = new DevExpress.Utils.AppearanceObject();
        }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new DevExpress.Utils.AppearanceObject();
        }

        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// FireScrollEventOnMouseWheel is only stored in this stub and changes nothing, unlike
        /// DevExpress, where setting it raises the Scroll event when the mouse wheel scrolls the
        /// control.
        /// </summary>
        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    /// <summary>Base of the editors: a Windows Forms control that hosts the control doing the editing.</summary>
    public class BaseControl : Control
    {
        public BaseControl()
        {
            SetStyle(ControlStyles.ContainerControl, true);
        }

        public object StyleController { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// ToolTip and SuperTip are only stored in this stub and never shown on hover, unlike
        /// DevExpress editors, which show them through their tooltip controller.
        /// </summary>
        public string ToolTip { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public PanelControl()
        {
            Appearance = new DevExpress.Utils.AppearanceObject();
        }

        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public bool ShowCaption { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public GroupControl()
        {
            Appearance = new DevExpress.Utils.AppearanceObject();
            AppearanceCaption = new DevExpress.Utils.AppearanceObject();
            CustomHeaderButtons = new DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection();
        }

        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; private set; }
        public bool ShowCaption { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.Utils.GroupStyle GroupStyle { get; set; }
        public DevExpress.Utils.Locations CaptionLocation { get; set; }
        public DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection CustomHeaderButtons { get; private set; }
        public DevExpress.Utils.GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public bool AllowHtmlText { get; set; }
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;

        /// <summary>Shows the header buttons at the top right; pressing one raises CustomButtonClick.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            int right = Width - 4;
            // Header buttons are built once, when the handle is created, and placed right to left
            // from four pixels inside the right edge; buttons added to CustomHeaderButtons or made
            // visible later are not shown in this stub, unlike DevExpress, which updates the
            // header when the collection changes.
            foreach (var shown in HeaderButtons(CustomHeaderButtons, b => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(b))))
            {
                Controls.Add(shown);
                shown.BringToFront();
                right -= shown.Width;
                shown.Location = new Point(right, 0);
            }
        }

        /// <summary>One button per visible header button, reading its caption (else its tag); pressing one hands its header button to press.</summary>
        internal static System.Collections.Generic.List<Button> HeaderButtons(DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection buttons, Action<DevExpress.XtraEditors.ButtonPanel.IBaseButton> press)
        {
            var shownButtons = new System.Collections.Generic.List<Button>();
            foreach (DevExpress.XtraEditors.ButtonPanel.IBaseButton button in buttons)
            {
                if (!button.Properties.Visible)
                    continue;
                var shown = new Button
                {
                    Text = string.IsNullOrEmpty(button.Properties.Caption) ? Convert.ToString(button.Tag) : button.Properties.Caption,
                    AutoSize = true,
                    Anchor = AnchorStyles.Top | AnchorStyles.Right,
                    Enabled = button.Properties.Enabled,
                    TabStop = false
                };
                shown.Size = shown.PreferredSize;
                shown.Click += (s, a) => press(button);
                shownButtons.Add(shown);
            }
            return shownButtons;
        }
    }

    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Image settings of a button: the image is shown by the Windows Forms button.</summary>
    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new DevExpress.Utils.AppearanceObject();
            AppearanceHovered = new DevExpress.Utils.AppearanceObject();
            AppearanceDisabled = new DevExpress.Utils.AppearanceObject();
            ImageOptions = new SimpleButtonImageOptions();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
        }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }

        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public DevExpress.Utils.AppearanceObject AppearanceHovered { get; private set; }
        public DevExpress.Utils.AppearanceObject AppearanceDisabled { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public DevExpress.XtraEditors.Controls.PaintStyles PaintStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object StyleController { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// AllowFocus is only stored in this stub, so the button still takes focus when false,
        /// unlike DevExpress, where false keeps the button from being focused.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public enum LineLocation { Default, Top, Bottom, Center, Left, Right }

    /// <summary>A label: a BaseControl showing its text in a hosted Windows Forms Label.</summary>
    public class LabelControl : BaseControl
    {
        private readonly Label label;

        public LabelControl()
        {
            Appearance = new DevExpress.Utils.AppearanceObject();
            ImageOptions = new DevExpress.Utils.ImageOptions();
            label = new Label { Dock = DockStyle.Fill, AutoSize = false };
            label.Click += (s, e) => OnClick(e);
            label.DoubleClick += (s, e) => OnDoubleClick(e);
            label.MouseDown += (s, e) => OnMouseDown(e);
            label.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(label);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; private set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }

        public bool AutoEllipsis
        {
            get { return label.AutoEllipsis; }
            set { label.AutoEllipsis = value; }
        }

        public override string Text
        {
            get { return label.Text; }
            set
            {
                label.Text = value;
                // Every AutoSizeMode but None is handled alike in this stub: width and height only
                // grow to fit the text and never shrink, unlike DevExpress, where Horizontal and
                // Vertical size the label differently and Vertical wraps text within the width.
                if (AutoSizeMode != LabelAutoSizeMode.None && Dock == DockStyle.None)
                {
                    Width = Math.Max(Width, label.PreferredWidth + Padding.Horizontal);
                    Height = Math.Max(Height, label.PreferredHeight + Padding.Vertical);
                }
                OnTextChanged(EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Message boxes shown by the Windows Forms MessageBox.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// SmartTextWrap is only stored in this stub, and no Show overload reads it, unlike
        /// DevExpress, where it changes how long message text wraps.
        /// </summary>
        public static bool SmartTextWrap { get; set; }

        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// allowHtmlText is ignored in this stub, so any markup in the text is shown as typed,
        /// unlike DevExpress, which can format HTML tags in the message when it is allowed.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DevExpress.Utils.DefaultBoolean allowHtmlText)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>The category a property is listed under in a designer.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DXCategoryAttribute : CategoryAttribute
    {
        public DXCategoryAttribute(string category) : base(category) { }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A box showing an SVG picture; the picture is kept, drawn by nothing.</summary>
    public class SvgImageBox : Control
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
}
