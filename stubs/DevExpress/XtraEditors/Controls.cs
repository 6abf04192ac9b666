// Stand-in for DevExpress XtraEditors.Controls (not served by any registry): editor buttons, lookup columns and editor settings, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Holds editor buttons, lookup columns and combo-box items as plain data. The collections
    /// raise their internal Changed event only on Add and AddRange, plus Clear for combo items, and
    /// not on Remove or Insert, unlike DevExpress, whose collections report every change. The long
    /// EditorButton constructors drop isLeft, shortcut, the four appearance objects and
    /// toolTipAnchor, which DevExpress keeps, for instance in IsLeft and Shortcut. So every button
    /// here has the default appearance and no shortcut.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum PaintStyles { Default, Light }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public enum CheckBoxStyle { Default, Custom, SvgCheckBox1, SvgToggle1, SvgStar1, SvgHeart1, SvgFlag1, SvgThumb1, SvgLock1 }

    public enum StyleIndeterminate { Grayed, Unchecked, Inactive }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public enum PictureStoreMode { Default, Image, ByteArray }

    public enum SearchMode { Default, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch, AutoSuggest }

    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, OK, Plus, Minus, Redo, Undo, Delete,
        Separator, DropDown, Search, Clear, Zoom, ZoomIn, ZoomOut, Help, PlusFull, MinusFull, ClearFilter
    }

    /// <summary>Image settings of an editor button; kept, shown by nothing.</summary>
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    /// <summary>A button of a ButtonEdit; pressing it raises the editor's ButtonClick.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Caption = "";
            Width = -1;
            Enabled = true;
            Visible = true;
            ImageOptions = new EditorButtonImageOptions();
            Appearance = new DevExpress.Utils.SerializableAppearanceObject();
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, DevExpress.Utils.KeyShortcut shortcut,
            DevExpress.Utils.AppearanceObject appearance, DevExpress.Utils.AppearanceObject appearanceHovered,
            DevExpress.Utils.AppearanceObject appearancePressed, DevExpress.Utils.AppearanceObject appearanceDisabled,
            string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip, DevExpress.Utils.ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            DevExpress.XtraEditors.ImageLocation imageLocation, DevExpress.Utils.KeyShortcut shortcut,
            DevExpress.Utils.AppearanceObject appearance, DevExpress.Utils.AppearanceObject appearanceHovered,
            DevExpress.Utils.AppearanceObject appearancePressed, DevExpress.Utils.AppearanceObject appearanceDisabled,
            string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip, DevExpress.Utils.ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, new EditorButtonImageOptions { Location = imageLocation }, shortcut,
                  appearance, appearanceHovered, appearancePressed, appearanceDisabled, toolTip, tag, superTip, toolTipAnchor)
        {
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; }
        public DevExpress.Utils.SerializableAppearanceObject Appearance { get; private set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;

        public new void Add(EditorButton button)
        {
            base.Add(button);
            OnChanged();
        }

        public void AddRange(EditorButton[] buttons)
        {
            base.AddRange(buttons);
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    /// <summary>A column shown in a lookup's drop-down.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, width, fieldName) { }

        public LookUpColumnInfo(string fieldName, int width, string title)
        {
            FieldName = fieldName;
            Width = width;
            Caption = title;
            Visible = true;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public DevExpress.Utils.HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    /// <summary>The items of a ComboBoxEdit.</summary>
    public class ComboBoxItemCollection : List<object>
    {
        internal event EventHandler Changed;

        public new void Add(object item)
        {
            base.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void AddRange(object[] items)
        {
            base.AddRange(items);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public new void Clear()
        {
            base.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
