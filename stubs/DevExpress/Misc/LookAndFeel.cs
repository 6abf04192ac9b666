// Stand-in for DevExpress LookAndFeel, Skins and BonusSkins (not served by any registry): skins are settings that change
// only looks, so they are kept and nothing is painted; Windows Forms draws the controls.
using System;
using System.Drawing;
using System.Reflection;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>The look settings a control carries; StyleChanged is raised when Style changes.</summary>
    public class UserLookAndFeel
    {
        private LookAndFeelStyle style = LookAndFeelStyle.Skin;
        public UserLookAndFeel(object owner) { }
        public event EventHandler StyleChanged;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style
        {
            get { return style; }
            set { if (style == value) return; style = value; StyleChanged?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>Colours of the active skin's palette.</summary>
    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Primary { get { return SystemColors.Highlight; } }
            public static Color Success { get { return Color.SeaGreen; } }
            public static Color Warning { get { return Color.Orange; } }
        }
        public static class ForeColors
        {
            public static Color Information { get { return Color.SteelBlue; } }
            public static Color ControlText { get { return SystemColors.ControlText; } }
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Takes the assemblies that hold skins; skins change only looks, so nothing is loaded from them.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public void RegisterAssembly(Assembly assembly) { }
    }

    public class SkinColors
    {
        /// <summary>A named palette colour; the skin stand-in maps "Primary" to the palette's primary fill.</summary>
        public Color GetColor(string name)
        {
            return name == "Primary" ? DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary : Color.Empty;
        }
    }

    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }

    public static class CommonSkins
    {
        private static readonly Skin skin = new Skin();
        public static Skin GetSkin(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { return skin; }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the bonus skins; the stand-in has no skins to add.</summary>
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>Where the controls look up their localized strings.</summary>
    public static class XtraLocalizer
    {
        public static System.Resources.ResourceManager UserResourceManager { get; set; }
    }
}
