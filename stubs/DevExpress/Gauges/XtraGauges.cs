// Stand-in for DevExpress XtraGauges (not served by any registry): a renderer, so gauges keep their scales, values, labels
// and colours and draw nothing; GaugeControl is a plain Windows Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGauges.Core.Base
{
    [Flags]
    public enum TargetElement { None = 0, Background = 1, FirstLevelElements = 2, SecondLevelElements = 4 }

    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public struct Thickness
    {
        public Thickness(int all) { All = all; }
        public int All { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum TickmarkShapeType { Default, Type1, Type2, Type3, Type4 }
    public enum LabelOrientation { Default, Perpendicular, Tangent }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>A brush described as text ("Color:White", "Color:#484E5A").</summary>
    public class SolidBrushObject
    {
        public SolidBrushObject(string description) { Description = description; }
        public string Description { get; private set; }
    }

    public class OpacityShader
    {
        public OpacityShader(string description) { Description = description; }
        public string Description { get; private set; }
    }
}

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge { }
}

namespace DevExpress.XtraGauges.Win.Base
{
    using DevExpress.XtraGauges.Core.Base;

    public class GaugeComponent : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public int ZOrder { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextAppearance
    {
        public DevExpress.Drawing.DXFont DXFont { get; set; }
        public DevExpress.XtraGauges.Core.Drawing.SolidBrushObject TextBrush { get; set; }
    }

    public class LabelComponent : GaugeComponent
    {
        public string Text { get; set; }
        public PointF2D Position { get; set; }
        public SizeF Size { get; set; }
        public DevExpress.XtraGauges.Core.Drawing.OpacityShader Shader { get; set; }
        public TextAppearance AppearanceText { get; } = new TextAppearance();
    }

    public class ImageIndicatorComponent : GaugeComponent
    {
        public Image Image { get; set; }
        public PointF2D Position { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    using DevExpress.XtraGauges.Core.Base;
    using DevExpress.XtraGauges.Core.Model;
    using DevExpress.XtraGauges.Win.Base;

    public class Tickmark
    {
        public string FormatString { get; set; }
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public LabelOrientation TextOrientation { get; set; }
    }

    public class TickmarkAppearance
    {
        public DevExpress.XtraGauges.Core.Drawing.SolidBrushObject BorderBrush { get; set; }
        public DevExpress.XtraGauges.Core.Drawing.SolidBrushObject ContentBrush { get; set; }
    }

    /// <summary>An arc scale: its range, angles, ticks and current value.</summary>
    public class ArcScaleComponent : GaugeComponent
    {
        public float Value { get; set; }
        public float MaxValue { get; set; } = 100F;
        public float StartAngle { get; set; }
        public float EndAngle { get; set; }
        public PointF2D Center { get; set; }
        public int MajorTickCount { get; set; }
        public int MinorTickCount { get; set; }
        public Tickmark MajorTickmark { get; } = new Tickmark();
        public Tickmark MinorTickmark { get; } = new Tickmark();
        public TickmarkAppearance AppearanceMajorTickmark { get; } = new TickmarkAppearance();
        public TickmarkAppearance AppearanceMinorTickmark { get; } = new TickmarkAppearance();
        public TextAppearance AppearanceTickmarkText { get; } = new TextAppearance();
    }

    public class ArcScaleRangeBarComponent : GaugeComponent
    {
        public ArcScaleComponent ArcScale { get; set; }
        public float? Value { get; set; }
        public float StartOffset { get; set; }
        public bool RoundedCaps { get; set; }
        public bool ShowBackground { get; set; }
    }

    public class CircularGauge : Component, DevExpress.XtraGauges.Base.IGauge, ISupportInitialize
    {
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public DevExpress.Utils.DefaultBoolean AutoSize { get; set; }
        public List<ArcScaleComponent> Scales { get; } = new List<ArcScaleComponent>();
        public List<ArcScaleRangeBarComponent> RangeBars { get; } = new List<ArcScaleRangeBarComponent>();
        public List<LabelComponent> Labels { get; } = new List<LabelComponent>();
        public List<ImageIndicatorComponent> Images { get; } = new List<ImageIndicatorComponent>();
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In DevExpress they hold back the gauge's
        /// layout and redraw until initialization ends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    public class LinearScaleStateIndicatorComponent : DevExpress.XtraGauges.Win.Base.GaugeComponent { }
}

namespace DevExpress.XtraGauges.Win
{
    public class ColorScheme
    {
        public Color Color { get; set; }
        public DevExpress.XtraGauges.Core.Base.TargetElement TargetElements { get; set; }
    }

    /// <summary>Holds gauges on a form; Windows Forms paints only its background.</summary>
    public class GaugeControl : Control
    {
        public List<DevExpress.XtraGauges.Base.IGauge> Gauges { get; } = new List<DevExpress.XtraGauges.Base.IGauge>();
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        /// <summary>
        /// In this stub AutoLayout, LayoutInterval and LayoutPadding are only stored, and nothing
        /// arranges the gauges. The DevExpress control lays its gauges out by these settings.
        /// </summary>
        public bool AutoLayout { get; set; } = true;
        public int LayoutInterval { get; set; }
        public DevExpress.XtraGauges.Core.Base.Thickness LayoutPadding { get; set; }
    }
}
