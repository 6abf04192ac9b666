// Stand-in for DevExpress Utils image and format helpers (not served by any registry): built on System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    /// <summary>Image settings shared by buttons, bar items and navigation elements.</summary>
    public class ImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    /// <summary>The images an ImageCollection was saved with; the stand-in keeps none.</summary>
    [Serializable]
    public class ImageCollectionStreamer { }

    /// <summary>Images by index and key name; an index named but not loaded holds a blank image.</summary>
    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<string, int> keys = new Dictionary<string, int>();
        public Image this[string key] { get { int index; return keys.TryGetValue(key, out index) && index < Count ? this[index] : null; } }
        public void SetKeyName(int index, string name)
        {
            while (Count <= index) Add(new Bitmap(1, 1));
            keys[name] = index;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public ImageCollectionStreamer ImageStream { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly Dictionary<string, DevExpress.Utils.Svg.SvgImage> images = new Dictionary<string, DevExpress.Utils.Svg.SvgImage>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public DevExpress.Utils.Svg.SvgImage this[string name]
        {
            get { DevExpress.Utils.Svg.SvgImage image; return images.TryGetValue(name, out image) ? image : null; }
        }
        public void Add(string name, DevExpress.Utils.Svg.SvgImage image) { images[name] = image; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AppearanceObjectEx : AppearanceObject { }

    /// <summary>How a value is shown: FormatString applied as a composite format ("{0:N2}") or a plain one ("N2").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (FormatString.Contains("{")) return string.Format(CultureInfo.CurrentCulture, FormatString, value);
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
        }
    }
}
