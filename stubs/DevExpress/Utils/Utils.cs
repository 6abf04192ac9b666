// Stand-in for DevExpress Utils (not served by any registry): plain settings types built on Windows Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum ToolTipAnchor { Default, BottomCenter, Cursor, Object }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupStyle { Inherited, Group, Title, Light, Card, LightOutlined, UltraFlat }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum SvgImageColorizationMode { Default, None, Full, CommonPalette, Colorful }
    public enum ContextItemVisibility { Auto, Visible, Hidden }
    public enum ContextItemPosition { Center, Near, Far }
    public enum ContextItemPanel { Center }

    /// <summary>Text layout settings of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    /// <summary>Which appearance settings are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Colours, font and text layout of an element; kept, drawn by the Windows Forms control that carries it.</summary>
    public class AppearanceObject
    {
        private Font font;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; } }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font GetFont() { return Font; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    /// <summary>A tooltip made of items.</summary>
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class ContextItemAlignmentOptions
    {
        public ContextItemPosition Position { get; set; }
        public ContextItemPanel Panel { get; set; }
    }

    public class ContextItemImageOptionsCollection
    {
        public ImageOptions ItemNormal { get; } = new ImageOptions();
    }

    /// <summary>A button shown on an element (for instance a pin on an accordion item).</summary>
    public class ContextItem
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
        public object Tag { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
        public AppearanceObject AppearanceNormal { get; } = new AppearanceObject();
    }

    public class ContextButton : ContextItem { }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item) { Item = item; }
        public ContextItem Item { get; private set; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG picture kept as its bytes (read from a resource or stream); nothing draws it.</summary>
    [Serializable, TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage(System.IO.Stream stream)
        {
            var buffer = new System.IO.MemoryStream();
            // Only the bytes are kept, read from the stream's current position to its end; nothing
            // here parses them, so any data is accepted, unlike DevExpress, whose SvgImage reads
            // the SVG into elements it can render.
            stream.CopyTo(buffer);
            Data = buffer.ToArray();
        }
        public SvgImage(byte[] data) { Data = data; }
        public byte[] Data { get; private set; }
    }

    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var bytes = value as byte[];
            return bytes != null ? new SvgImage(bytes) : base.ConvertFrom(context, culture, value);
        }
    }
}
