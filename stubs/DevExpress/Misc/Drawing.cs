// Stand-in for DevExpress Drawing (not served by any registry): font and page settings kept as plain values.
using System;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }
    public enum DXGraphicsUnit { World, Display, Pixel, Point, Inch, Document, Millimeter }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    /// <summary>A report or chart font: its family, size and style.</summary>
    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) : this(name, size, style, DXGraphicsUnit.Point) { }
        /// <summary>
        /// Keeps only the name, size and style, dropping the unit and the additional properties, so
        /// every size reads as points; DevExpress's DXFont keeps its unit.
        /// </summary>
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, params DXFontAdditionalProperty[] properties)
        {
            Name = name; Size = size; Style = style;
        }
        public static implicit operator DXFont(System.Drawing.Font font)
        {
            return font == null ? null : new DXFont(font.Name, font.SizeInPoints, (DXFontStyle)(int)font.Style);
        }
        public string Name { get; private set; }
        public float Size { get; private set; }
        public DXFontStyle Style { get; private set; }
        public bool Bold { get { return (Style & DXFontStyle.Bold) != 0; } }
        public bool Italic { get { return (Style & DXFontStyle.Italic) != 0; } }
    }

    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, Legal = 5, A4 = 9 }
}
