// Stand-in for DevExpress XtraReports (not served by any registry): a renderer, so a report keeps its bands, controls,
// settings and data and draws nothing; ExportToPdf writes a blank one-page PDF at the path given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum RightToLeft { Inherit, No, Yes }

    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember;
        }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
    }

    public class ExpressionBinding
    {
        /// <summary>
        /// The event name is dropped in this stub, unlike DevExpress, whose expression binding
        /// keeps it as EventName.
        /// </summary>
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            PropertyName = propertyName; Expression = expression;
        }
        public string PropertyName { get; private set; }
        public string Expression { get; set; }
    }

    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    /// <summary>A report element: its place, looks, text and data bindings.</summary>
    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public float Dpi { get; set; } = 100F;
        public List<XRControl> Controls { get; } = new List<XRControl>();
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public DevExpress.Utils.PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public RectangleF BoundsF
        {
            get { return new RectangleF(LocationFloat.X, LocationFloat.Y, SizeF.Width, SizeF.Height); }
            set { LocationFloat = new DevExpress.Utils.PointFloat(value.X, value.Y); SizeF = value.Size; }
        }
        public Point Location
        {
            get { return new Point((int)LocationFloat.X, (int)LocationFloat.Y); }
            set { LocationFloat = new DevExpress.Utils.PointFloat(value.X, value.Y); }
        }
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public XRControlStyles Styles { get; } = new XRControlStyles();
        public DevExpress.Drawing.DXFont Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool KeepTogether { get; set; }
        public string StyleName { get; set; }
        public string OddStyleName { get; set; }
        public string EvenStyleName { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        /// <summary>
        /// Nothing in this stub ever raises this event, since nothing prints; DevExpress raises it
        /// before a control is printed.
        /// </summary>
        public event BeforePrintEventHandler BeforePrint;
    }

    public class XRLabel : XRControl
    {
        public bool AutoWidth { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRPageBreak : XRControl { }

    public class XRPictureBox : XRControl
    {
        public DevExpress.XtraPrinting.Drawing.ImageSource ImageSource { get; set; }
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    public class XRTableRow : XRControl
    {
        public List<XRTableCell> Cells { get; } = new List<XRTableCell>();
        public double Weight { get; set; } = 1;
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public List<XRTableRow> Rows { get; } = new List<XRTableRow>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public DevExpress.Drawing.DXFont Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyles
    {
        public XRControlStyle Style { get; private set; }
        public void SetStyle(XRControlStyle style) { Style = style; }
    }

    public class XRWatermark : DevExpress.XtraPrinting.Drawing.Watermark { }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public string Condition { get; set; }
    }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        public int Level { get; set; }
        public bool Expanded { get; set; } = true;
        public List<Band> SubBands { get; } = new List<Band>();
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class SubBand : Band { }

    public class GroupHeaderBand : Band
    {
        public GroupUnion GroupUnion { get; set; }
    }

    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public int ColumnCount { get; set; }
    }

    public class HierarchyPrintOptions
    {
        public float Indent { get; set; }
    }

    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
    }

    /// <summary>A report: bands of controls over a data source; nothing lays it out or draws it.</summary>
    public class XtraReport : Band, ISupportInitialize
    {
        public List<Band> Bands { get; } = new List<Band>();
        public object DataSource { get; set; }
        public DevExpress.Drawing.DXMargins Margins { get; set; } = new DevExpress.Drawing.DXMargins(100, 100, 100, 100);
        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; } = DevExpress.Drawing.Printing.DXPaperKind.Letter;
        public bool Landscape { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public string Version { get; set; }
        public string ScriptsSource { get; set; }
        public float SnapGridSize { get; set; }
        public List<XRControlStyle> StyleSheet { get; } = new List<XRControlStyle>();
        public List<DevExpress.XtraPrinting.Drawing.Watermark> Watermarks { get; } = new List<DevExpress.XtraPrinting.Drawing.Watermark>();
        public List<FormattingRule> FormattingRuleSheet { get; } = new List<FormattingRule>();
        public List<object> ComponentStorage { get; } = new List<object>();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public void ExportToPdf(string path) { PdfFile.WriteBlank(path); }
    }

    /// <summary>Shows a report's preview; the stand-in shows nothing.</summary>
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;
        private readonly bool disposeReport;
        public ReportPrintTool(XtraReport report, bool disposeReport = false)
        {
            this.report = report; this.disposeReport = disposeReport;
        }
        public DevExpress.XtraPrinting.Preview.PrintPreviewFormEx PreviewForm { get; } = new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx();
        /// <summary>
        /// Returns at once and shows nothing in this stub, unlike DevExpress, where it shows a
        /// modal preview until the user closes it.
        /// </summary>
        public void ShowPreviewDialog() { }
        public void Dispose()
        {
            PreviewForm.Dispose();
            if (disposeReport) report.Dispose();
        }
    }
}

namespace DevExpress.XtraReports.UI.Parameters
{
    public class Parameter : Component { }
}
