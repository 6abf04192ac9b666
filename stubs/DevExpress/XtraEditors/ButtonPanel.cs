// Stand-in for DevExpress XtraEditors.ButtonPanel and ButtonsPanelControl (not served by any registry): header buttons of groups, kept as plain objects.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraEditors.ButtonPanel
{
    /// <summary>The settings of a header button.</summary>
    public interface IButtonProperties
    {
        string Caption { get; set; }
        object Tag { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
        bool Checked { get; set; }
    }

    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
        object Tag { get; }
    }

    /// <summary>A header button; its settings are its Properties.</summary>
    public class BaseButton : IBaseButton, IButtonProperties
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }

        public IButtonProperties Properties
        {
            get { return this; }
        }
    }

    public class ButtonCollectionBase<T> : List<T>
    {
        /// <summary>Raised when buttons are added, so that a group already shown shows them.</summary>
        public event EventHandler Changed;

        public void AddRange(T[] buttons)
        {
            base.AddRange(buttons);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class BaseButtonCollection : ButtonCollectionBase<IBaseButton> { }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>A button in a group's header; pressing it raises the group's CustomButtonClick.</summary>
    public class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.BaseButton
    {
        public GroupBoxButton() { }

        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style,
            string toolTip, int width, bool enabled, DevExpress.Utils.SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex)
        {
            Caption = caption;
            ImageOptions = imageOptions;
            Style = style;
            ToolTip = toolTip;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            Checked = isChecked;
            Tag = tag;
            GroupIndex = groupIndex;
        }

        public ButtonImageOptions ImageOptions { get; set; }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; }
        public int GroupIndex { get; set; }
    }
}
