using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

#nullable disable
namespace DXApp.Forms.GestionAnimales;

public partial class ReporteFichaAnimalHembra : XtraReport
{
    private void InitializeComponentPart4()
    {
        var watermark1 = new DevExpress.XtraReports.UI.XRWatermark();

        // 
        // xrTableCell36
        // 
        this.xrTableCell36.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell36.BorderColor = System.Drawing.Color.White;
        this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell36.BorderWidth = 0F;
        this.xrTableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "IDElectronico")
        });
        this.xrTableCell36.Dpi = 254F;
        this.xrTableCell36.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell36.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell36.Multiline = true;
        this.xrTableCell36.Name = "xrTableCell36";
        this.xrTableCell36.StylePriority.UseBackColor = false;
        this.xrTableCell36.StylePriority.UseBorderColor = false;
        this.xrTableCell36.StylePriority.UseBorders = false;
        this.xrTableCell36.StylePriority.UseBorderWidth = false;
        this.xrTableCell36.StylePriority.UseFont = false;
        this.xrTableCell36.StylePriority.UseForeColor = false;
        this.xrTableCell36.StylePriority.UseTextAlignment = false;
        this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell36.Weight = 3.046657425588764;
        // 
        // xrTableRow23
        // 
        this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell37,
            this.xrTableCell38
        });
        this.xrTableRow23.Dpi = 254F;
        this.xrTableRow23.Name = "xrTableRow23";
        this.xrTableRow23.Weight = 0.4305545043945313;
        // 
        // xrTableCell37
        // 
        this.xrTableCell37.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell37.BorderColor = System.Drawing.Color.White;
        this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell37.BorderWidth = 0F;
        this.xrTableCell37.Dpi = 254F;
        this.xrTableCell37.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell37.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell37.Multiline = true;
        this.xrTableCell37.Name = "xrTableCell37";
        this.xrTableCell37.StylePriority.UseBackColor = false;
        this.xrTableCell37.StylePriority.UseBorderColor = false;
        this.xrTableCell37.StylePriority.UseBorders = false;
        this.xrTableCell37.StylePriority.UseBorderWidth = false;
        this.xrTableCell37.StylePriority.UseFont = false;
        this.xrTableCell37.StylePriority.UseForeColor = false;
        this.xrTableCell37.StylePriority.UseTextAlignment = false;
        this.xrTableCell37.Text = "Tipo Animal";
        this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell37.Weight = 1.881268473651334;
        // 
        // xrTableCell38
        // 
        this.xrTableCell38.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell38.BorderColor = System.Drawing.Color.White;
        this.xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell38.BorderWidth = 0F;
        this.xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoAnimal")
        });
        this.xrTableCell38.Dpi = 254F;
        this.xrTableCell38.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell38.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell38.Multiline = true;
        this.xrTableCell38.Name = "xrTableCell38";
        this.xrTableCell38.StylePriority.UseBackColor = false;
        this.xrTableCell38.StylePriority.UseBorderColor = false;
        this.xrTableCell38.StylePriority.UseBorders = false;
        this.xrTableCell38.StylePriority.UseBorderWidth = false;
        this.xrTableCell38.StylePriority.UseFont = false;
        this.xrTableCell38.StylePriority.UseForeColor = false;
        this.xrTableCell38.StylePriority.UseTextAlignment = false;
        this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell38.Weight = 3.046657425588764;
        // 
        // xrTableRow24
        // 
        this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell41,
            this.xrTableCell43
        });
        this.xrTableRow24.Dpi = 254F;
        this.xrTableRow24.Name = "xrTableRow24";
        this.xrTableRow24.Weight = 0.4305545043945313;
        // 
        // xrTableCell41
        // 
        this.xrTableCell41.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell41.BorderColor = System.Drawing.Color.White;
        this.xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell41.BorderWidth = 0F;
        this.xrTableCell41.Dpi = 254F;
        this.xrTableCell41.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell41.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell41.Multiline = true;
        this.xrTableCell41.Name = "xrTableCell41";
        this.xrTableCell41.StylePriority.UseBackColor = false;
        this.xrTableCell41.StylePriority.UseBorderColor = false;
        this.xrTableCell41.StylePriority.UseBorders = false;
        this.xrTableCell41.StylePriority.UseBorderWidth = false;
        this.xrTableCell41.StylePriority.UseFont = false;
        this.xrTableCell41.StylePriority.UseForeColor = false;
        this.xrTableCell41.StylePriority.UseTextAlignment = false;
        this.xrTableCell41.Text = "F. Nacimiento";
        this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell41.Weight = 1.881268473651334;
        // 
        // xrTableCell43
        // 
        this.xrTableCell43.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell43.BorderColor = System.Drawing.Color.White;
        this.xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell43.BorderWidth = 0F;
        this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FechaNacimiento")
        });
        this.xrTableCell43.Dpi = 254F;
        this.xrTableCell43.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell43.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell43.Multiline = true;
        this.xrTableCell43.Name = "xrTableCell43";
        this.xrTableCell43.StylePriority.UseBackColor = false;
        this.xrTableCell43.StylePriority.UseBorderColor = false;
        this.xrTableCell43.StylePriority.UseBorders = false;
        this.xrTableCell43.StylePriority.UseBorderWidth = false;
        this.xrTableCell43.StylePriority.UseFont = false;
        this.xrTableCell43.StylePriority.UseForeColor = false;
        this.xrTableCell43.StylePriority.UseTextAlignment = false;
        this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell43.Weight = 3.046657425588764;
        // 
        // xrTableRow25
        // 
        this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell44,
            this.xrTableCell45
        });
        this.xrTableRow25.Dpi = 254F;
        this.xrTableRow25.Name = "xrTableRow25";
        this.xrTableRow25.Weight = 0.4305545043945313;
        // 
        // xrTableCell44
        // 
        this.xrTableCell44.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell44.BorderColor = System.Drawing.Color.White;
        this.xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell44.BorderWidth = 0F;
        this.xrTableCell44.Dpi = 254F;
        this.xrTableCell44.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell44.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell44.Multiline = true;
        this.xrTableCell44.Name = "xrTableCell44";
        this.xrTableCell44.StylePriority.UseBackColor = false;
        this.xrTableCell44.StylePriority.UseBorderColor = false;
        this.xrTableCell44.StylePriority.UseBorders = false;
        this.xrTableCell44.StylePriority.UseBorderWidth = false;
        this.xrTableCell44.StylePriority.UseFont = false;
        this.xrTableCell44.StylePriority.UseForeColor = false;
        this.xrTableCell44.StylePriority.UseTextAlignment = false;
        this.xrTableCell44.Text = "Edad";
        this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell44.Weight = 1.881268473651334;
        // 
        // xrTableCell45
        // 
        this.xrTableCell45.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell45.BorderColor = System.Drawing.Color.White;
        this.xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell45.BorderWidth = 0F;
        this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Edad")
        });
        this.xrTableCell45.Dpi = 254F;
        this.xrTableCell45.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell45.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell45.Multiline = true;
        this.xrTableCell45.Name = "xrTableCell45";
        this.xrTableCell45.StylePriority.UseBackColor = false;
        this.xrTableCell45.StylePriority.UseBorderColor = false;
        this.xrTableCell45.StylePriority.UseBorders = false;
        this.xrTableCell45.StylePriority.UseBorderWidth = false;
        this.xrTableCell45.StylePriority.UseFont = false;
        this.xrTableCell45.StylePriority.UseForeColor = false;
        this.xrTableCell45.StylePriority.UseTextAlignment = false;
        this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell45.Weight = 3.046657425588764;
        // 
        // xrTableRow26
        // 
        this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell55,
            this.xrTableCell56
        });
        this.xrTableRow26.Dpi = 254F;
        this.xrTableRow26.Name = "xrTableRow26";
        this.xrTableRow26.Weight = 0.4305545043945313;
        // 
        // xrTableCell55
        // 
        this.xrTableCell55.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell55.BorderColor = System.Drawing.Color.White;
        this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell55.BorderWidth = 0F;
        this.xrTableCell55.Dpi = 254F;
        this.xrTableCell55.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell55.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell55.Multiline = true;
        this.xrTableCell55.Name = "xrTableCell55";
        this.xrTableCell55.StylePriority.UseBackColor = false;
        this.xrTableCell55.StylePriority.UseBorderColor = false;
        this.xrTableCell55.StylePriority.UseBorders = false;
        this.xrTableCell55.StylePriority.UseBorderWidth = false;
        this.xrTableCell55.StylePriority.UseFont = false;
        this.xrTableCell55.StylePriority.UseForeColor = false;
        this.xrTableCell55.StylePriority.UseTextAlignment = false;
        this.xrTableCell55.Text = "Raza";
        this.xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell55.Weight = 1.881268473651334;
        // 
        // xrTableCell56
        // 
        this.xrTableCell56.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell56.BorderColor = System.Drawing.Color.White;
        this.xrTableCell56.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell56.BorderWidth = 0F;
        this.xrTableCell56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RazaPredominante")
        });
        this.xrTableCell56.Dpi = 254F;
        this.xrTableCell56.Font =
            new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrTableCell56.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.xrTableCell56.Multiline = true;
        this.xrTableCell56.Name = "xrTableCell56";
        this.xrTableCell56.StylePriority.UseBackColor = false;
        this.xrTableCell56.StylePriority.UseBorderColor = false;
        this.xrTableCell56.StylePriority.UseBorders = false;
        this.xrTableCell56.StylePriority.UseBorderWidth = false;
        this.xrTableCell56.StylePriority.UseFont = false;
        this.xrTableCell56.StylePriority.UseForeColor = false;
        this.xrTableCell56.StylePriority.UseTextAlignment = false;
        this.xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell56.Weight = 3.046657425588764;
        // 
        // xrTable4
        // 
        this.xrTable4.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
        this.xrTable4.BorderColor = System.Drawing.Color.Gainsboro;
        this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrTable4.BorderWidth = 0F;
        this.xrTable4.Dpi = 254F;
        this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(873.539F, 520F);
        this.xrTable4.Name = "xrTable4";
        this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
        this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow15,
            this.xrTableRow16
        });
        this.xrTable4.SizeF = new System.Drawing.SizeF(1127.083F, 141.4991F);
        this.xrTable4.StylePriority.UseBackColor = false;
        this.xrTable4.StylePriority.UseBorderColor = false;
        this.xrTable4.StylePriority.UseBorders = false;
        this.xrTable4.StylePriority.UseBorderWidth = false;
        this.xrTable4.StylePriority.UsePadding = false;
        // 
        // xrTableRow15
        // 
        this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28
        });
        this.xrTableRow15.Dpi = 254F;
        this.xrTableRow15.Name = "xrTableRow15";
        this.xrTableRow15.Weight = 0.4305545043945313;
        // 
        // xrTableCell26
        // 
        this.xrTableCell26.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell26.BorderColor = System.Drawing.Color.White;
        this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell26.BorderWidth = 0F;
        this.xrTableCell26.Dpi = 254F;
        this.xrTableCell26.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell26.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell26.Multiline = true;
        this.xrTableCell26.Name = "xrTableCell26";
        this.xrTableCell26.StylePriority.UseBackColor = false;
        this.xrTableCell26.StylePriority.UseBorderColor = false;
        this.xrTableCell26.StylePriority.UseBorders = false;
        this.xrTableCell26.StylePriority.UseBorderWidth = false;
        this.xrTableCell26.StylePriority.UseFont = false;
        this.xrTableCell26.StylePriority.UseForeColor = false;
        this.xrTableCell26.StylePriority.UseTextAlignment = false;
        this.xrTableCell26.Text = "Estado Reproductivo";
        this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell26.Weight = 1.8812684152249233;
        // 
        // xrTableCell27
        // 
        this.xrTableCell27.BackColor = System.Drawing.Color.Empty;
        this.xrTableCell27.BorderColor = System.Drawing.Color.White;
        this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell27.BorderWidth = 0F;
        this.xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoReproductivo")
        });
        this.xrTableCell27.Dpi = 254F;
        this.xrTableCell27.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell27.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell27.Multiline = true;
        this.xrTableCell27.Name = "xrTableCell27";
        this.xrTableCell27.StylePriority.UseBackColor = false;
        this.xrTableCell27.StylePriority.UseBorderColor = false;
        this.xrTableCell27.StylePriority.UseBorders = false;
        this.xrTableCell27.StylePriority.UseBorderWidth = false;
        this.xrTableCell27.StylePriority.UseFont = false;
        this.xrTableCell27.StylePriority.UseForeColor = false;
        this.xrTableCell27.StylePriority.UseTextAlignment = false;
        this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell27.Weight = 1.3101594928648077;
        // 
        // xrTableCell28
        // 
        this.xrTableCell28.BackColor = System.Drawing.Color.Empty;
        this.xrTableCell28.BorderColor = System.Drawing.Color.White;
        this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell28.BorderWidth = 0F;
        this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoReproductivoC")
        });
        this.xrTableCell28.Dpi = 254F;
        this.xrTableCell28.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell28.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell28.Multiline = true;
        this.xrTableCell28.Name = "xrTableCell28";
        this.xrTableCell28.StylePriority.UseBackColor = false;
        this.xrTableCell28.StylePriority.UseBorderColor = false;
        this.xrTableCell28.StylePriority.UseBorders = false;
        this.xrTableCell28.StylePriority.UseBorderWidth = false;
        this.xrTableCell28.StylePriority.UseFont = false;
        this.xrTableCell28.StylePriority.UseForeColor = false;
        this.xrTableCell28.StylePriority.UseTextAlignment = false;
        this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrTableCell28.Weight = 1.7364979911503666;
        // 
        // xrTableRow16
        // 
        this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell29,
            this.xrTableCell30
        });
        this.xrTableRow16.Dpi = 254F;
        this.xrTableRow16.Name = "xrTableRow16";
        this.xrTableRow16.Weight = 0.4305545043945313;
        // 
        // xrTableCell29
        // 
        this.xrTableCell29.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell29.BorderColor = System.Drawing.Color.White;
        this.xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell29.BorderWidth = 0F;
        this.xrTableCell29.Dpi = 254F;
        this.xrTableCell29.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell29.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell29.Multiline = true;
        this.xrTableCell29.Name = "xrTableCell29";
        this.xrTableCell29.StylePriority.UseBackColor = false;
        this.xrTableCell29.StylePriority.UseBorderColor = false;
        this.xrTableCell29.StylePriority.UseBorders = false;
        this.xrTableCell29.StylePriority.UseBorderWidth = false;
        this.xrTableCell29.StylePriority.UseFont = false;
        this.xrTableCell29.StylePriority.UseForeColor = false;
        this.xrTableCell29.StylePriority.UseTextAlignment = false;
        this.xrTableCell29.Text = "Condición NN";
        this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell29.Weight = 1.881268473651334;
        // 
        // xrTableCell30
        // 
        this.xrTableCell30.BackColor = System.Drawing.Color.Empty;
        this.xrTableCell30.BorderColor = System.Drawing.Color.White;
        this.xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell30.BorderWidth = 0F;
        this.xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CondicionNN")
        });
        this.xrTableCell30.Dpi = 254F;
        this.xrTableCell30.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell30.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell30.Multiline = true;
        this.xrTableCell30.Name = "xrTableCell30";
        this.xrTableCell30.StylePriority.UseBackColor = false;
        this.xrTableCell30.StylePriority.UseBorderColor = false;
        this.xrTableCell30.StylePriority.UseBorders = false;
        this.xrTableCell30.StylePriority.UseBorderWidth = false;
        this.xrTableCell30.StylePriority.UseFont = false;
        this.xrTableCell30.StylePriority.UseForeColor = false;
        this.xrTableCell30.StylePriority.UseTextAlignment = false;
        this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell30.Weight = 3.046657425588764;
        // 
        // xrTable3
        // 
        this.xrTable3.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
        this.xrTable3.BorderColor = System.Drawing.Color.Gainsboro;
        this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrTable3.BorderWidth = 0F;
        this.xrTable3.Dpi = 254F;
        this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(873.539F, 370.0991F);
        this.xrTable3.Name = "xrTable3";
        this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
        this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow3,
            this.xrTableRow5
        });
        this.xrTable3.SizeF = new System.Drawing.SizeF(1127.083F, 145.6204F);
        this.xrTable3.StylePriority.UseBackColor = false;
        this.xrTable3.StylePriority.UseBorderColor = false;
        this.xrTable3.StylePriority.UseBorders = false;
        this.xrTable3.StylePriority.UseBorderWidth = false;
        this.xrTable3.StylePriority.UsePadding = false;
        // 
        // xrTableRow3
        // 
        this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell6
        });
        this.xrTableRow3.Dpi = 254F;
        this.xrTableRow3.Name = "xrTableRow3";
        this.xrTableRow3.Weight = 0.4305545043945313;
        // 
        // xrTableCell3
        // 
        this.xrTableCell3.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell3.BorderColor = System.Drawing.Color.White;
        this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell3.BorderWidth = 0F;
        this.xrTableCell3.Dpi = 254F;
        this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell3.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell3.Multiline = true;
        this.xrTableCell3.Name = "xrTableCell3";
        this.xrTableCell3.StylePriority.UseBackColor = false;
        this.xrTableCell3.StylePriority.UseBorderColor = false;
        this.xrTableCell3.StylePriority.UseBorders = false;
        this.xrTableCell3.StylePriority.UseBorderWidth = false;
        this.xrTableCell3.StylePriority.UseFont = false;
        this.xrTableCell3.StylePriority.UseForeColor = false;
        this.xrTableCell3.StylePriority.UseTextAlignment = false;
        this.xrTableCell3.Text = "Origen";
        this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell3.Weight = 1.8812684152249233;
        // 
        // xrTableCell4
        // 
        this.xrTableCell4.BackColor = System.Drawing.Color.Empty;
        this.xrTableCell4.BorderColor = System.Drawing.Color.White;
        this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                    DevExpress.XtraPrinting.BorderSide.Top |
                                    DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell4.BorderWidth = 0F;
        this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Origen")
        });
        this.xrTableCell4.Dpi = 254F;
        this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell4.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell4.Multiline = true;
        this.xrTableCell4.Name = "xrTableCell4";
        this.xrTableCell4.StylePriority.UseBackColor = false;
        this.xrTableCell4.StylePriority.UseBorderColor = false;
        this.xrTableCell4.StylePriority.UseBorders = false;
        this.xrTableCell4.StylePriority.UseBorderWidth = false;
        this.xrTableCell4.StylePriority.UseFont = false;
        this.xrTableCell4.StylePriority.UseForeColor = false;
        this.xrTableCell4.StylePriority.UseTextAlignment = false;
        this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell4.Weight = 1.3101595027081068;
        // 
        // xrTableCell6
        // 
        this.xrTableCell6.BackColor = System.Drawing.Color.Empty;
        this.xrTableCell6.BorderColor = System.Drawing.Color.White;
        this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Top |
                                    DevExpress.XtraPrinting.BorderSide.Right |
                                    DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell6.BorderWidth = 0F;
        this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrigenBiologico")
        });
        this.xrTableCell6.Dpi = 254F;
        this.xrTableCell6.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell6.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell6.Multiline = true;
        this.xrTableCell6.Name = "xrTableCell6";
        this.xrTableCell6.StylePriority.UseBackColor = false;
        this.xrTableCell6.StylePriority.UseBorderColor = false;
        this.xrTableCell6.StylePriority.UseBorders = false;
        this.xrTableCell6.StylePriority.UseBorderWidth = false;
        this.xrTableCell6.StylePriority.UseFont = false;
        this.xrTableCell6.StylePriority.UseForeColor = false;
        this.xrTableCell6.StylePriority.UseTextAlignment = false;
        this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrTableCell6.Weight = 1.7364979813070676;
        // 
        // xrTableRow5
        // 
        this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell11,
            this.xrTableCell12
        });
        this.xrTableRow5.Dpi = 254F;
        this.xrTableRow5.Name = "xrTableRow5";
        this.xrTableRow5.Weight = 0.4305545043945313;
        // 
        // xrTableCell11
        // 
        this.xrTableCell11.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
        this.xrTableCell11.BorderColor = System.Drawing.Color.White;
        this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell11.BorderWidth = 0F;
        this.xrTableCell11.Dpi = 254F;
        this.xrTableCell11.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell11.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell11.Multiline = true;
        this.xrTableCell11.Name = "xrTableCell11";
        this.xrTableCell11.StylePriority.UseBackColor = false;
        this.xrTableCell11.StylePriority.UseBorderColor = false;
        this.xrTableCell11.StylePriority.UseBorders = false;
        this.xrTableCell11.StylePriority.UseBorderWidth = false;
        this.xrTableCell11.StylePriority.UseFont = false;
        this.xrTableCell11.StylePriority.UseForeColor = false;
        this.xrTableCell11.StylePriority.UseTextAlignment = false;
        this.xrTableCell11.Text = "Destete";
        this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell11.Weight = 1.881268473651334;
        // 
        // xrTableCell12
        // 
        this.xrTableCell12.BackColor = System.Drawing.Color.Empty;
        this.xrTableCell12.BorderColor = System.Drawing.Color.White;
        this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                     DevExpress.XtraPrinting.BorderSide.Right |
                                     DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell12.BorderWidth = 0F;
        this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destete")
        });
        this.xrTableCell12.Dpi = 254F;
        this.xrTableCell12.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
        this.xrTableCell12.ForeColor = System.Drawing.Color.Black;
        this.xrTableCell12.Multiline = true;
        this.xrTableCell12.Name = "xrTableCell12";
        this.xrTableCell12.StylePriority.UseBackColor = false;
        this.xrTableCell12.StylePriority.UseBorderColor = false;
        this.xrTableCell12.StylePriority.UseBorders = false;
        this.xrTableCell12.StylePriority.UseBorderWidth = false;
        this.xrTableCell12.StylePriority.UseFont = false;
        this.xrTableCell12.StylePriority.UseForeColor = false;
        this.xrTableCell12.StylePriority.UseTextAlignment = false;
        this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell12.Weight = 3.046657425588764;
        // 
        // xrLabel5
        // 
        this.xrLabel5.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
        this.xrLabel5.Dpi = 254F;
        this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 206.3752F);
        this.xrLabel5.Multiline = true;
        this.xrLabel5.Name = "xrLabel5";
        this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel5.SizeF = new System.Drawing.SizeF(2006.44F, 104.6458F);
        this.xrLabel5.StylePriority.UseBackColor = false;
        // 
        // xrLabel6
        // 
        this.xrLabel6.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
        this.xrLabel6.Dpi = 254F;
        this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(88.4082F, 395.0991F);
        this.xrLabel6.Multiline = true;
        this.xrLabel6.Name = "xrLabel6";
        this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel6.SizeF = new System.Drawing.SizeF(1272.669F, 435.2076F);
        this.xrLabel6.StylePriority.UseBackColor = false;
        // 
        // formattingRule1
        // 
        this.formattingRule1.Name = "formattingRule1";
        // 
        // xrLabel4
        // 
        this.xrLabel4.BackColor = System.Drawing.Color.Empty;
        this.xrLabel4.Dpi = 254F;
        this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Roboto", 10F);
        this.xrLabel4.ForeColor = System.Drawing.Color.FromArgb(30, 83, 95);
        this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(6.820805F, 877.1982F);
        this.xrLabel4.Multiline = true;
        this.xrLabel4.Name = "xrLabel4";
        this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel4.SizeF = new System.Drawing.SizeF(566.5346F, 72.83661F);
        this.xrLabel4.StylePriority.UseBackColor = false;
        this.xrLabel4.StylePriority.UseFont = false;
        this.xrLabel4.StylePriority.UseForeColor = false;
        this.xrLabel4.StylePriority.UseTextAlignment = false;
        this.xrLabel4.Text = "ULT. PESADA";
        this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // bindingSourcePesada
        // 
        this.bindingSourcePesada.DataSource = typeof(CDatos.DataModel.VMPesada);
        // 
        // bindingSource
        // 
        this.bindingSource.DataSource = typeof(CDatos.DataModel.VMAnimalHembra);
        // 
        // bindingSourceEventos
        // 
        this.bindingSourceEventos.DataSource = typeof(CDatos.DataModel.VMEventoReporte);
        // 
        // tlcBovino
        // 
        this.tlcBovino.Caption = "Bovino";
        this.tlcBovino.FieldName = "Bovino";
        this.tlcBovino.MinWidth = 17;
        this.tlcBovino.Name = "tlcBovino";
        this.tlcBovino.Visible = true;
        this.tlcBovino.VisibleIndex = 0;
        this.tlcBovino.Width = 170;
        // 
        // tlcMásInformación
        // 
        this.tlcMásInformación.Caption = "Mas información";
        this.tlcMásInformación.FieldName = "MásInformación";
        this.tlcMásInformación.MinWidth = 17;
        this.tlcMásInformación.Name = "tlcMásInformación";
        this.tlcMásInformación.Visible = true;
        this.tlcMásInformación.VisibleIndex = 1;
        this.tlcMásInformación.Width = 258;
        // 
        // tlcCategoríaÍcono
        // 
        this.tlcCategoríaÍcono.FieldName = "CategoríaÍcono";
        this.tlcCategoríaÍcono.MinWidth = 17;
        this.tlcCategoríaÍcono.Name = "tlcCategoríaÍcono";
        this.tlcCategoríaÍcono.Width = 64;
        // 
        // treeListColumn1
        // 
        this.treeListColumn1.Caption = "Bovino";
        this.treeListColumn1.FieldName = "Bovino";
        this.treeListColumn1.MinWidth = 17;
        this.treeListColumn1.Name = "treeListColumn1";
        this.treeListColumn1.Visible = true;
        this.treeListColumn1.VisibleIndex = 0;
        this.treeListColumn1.Width = 170;
        // 
        // treeListColumn2
        // 
        this.treeListColumn2.Caption = "Mas información";
        this.treeListColumn2.FieldName = "MásInformación";
        this.treeListColumn2.MinWidth = 17;
        this.treeListColumn2.Name = "treeListColumn2";
        this.treeListColumn2.Visible = true;
        this.treeListColumn2.VisibleIndex = 1;
        this.treeListColumn2.Width = 258;
        // 
        // treeListColumn3
        // 
        this.treeListColumn3.FieldName = "CategoríaÍcono";
        this.treeListColumn3.MinWidth = 17;
        this.treeListColumn3.Name = "treeListColumn3";
        this.treeListColumn3.Width = 64;
        // 
        // treeListColumn4
        // 
        this.treeListColumn4.Caption = "Bovino";
        this.treeListColumn4.FieldName = "Bovino";
        this.treeListColumn4.MinWidth = 17;
        this.treeListColumn4.Name = "treeListColumn4";
        this.treeListColumn4.Visible = true;
        this.treeListColumn4.VisibleIndex = 0;
        this.treeListColumn4.Width = 170;
        // 
        // treeListColumn5
        // 
        this.treeListColumn5.Caption = "Mas información";
        this.treeListColumn5.FieldName = "MásInformación";
        this.treeListColumn5.MinWidth = 17;
        this.treeListColumn5.Name = "treeListColumn5";
        this.treeListColumn5.Visible = true;
        this.treeListColumn5.VisibleIndex = 1;
        this.treeListColumn5.Width = 258;
        // 
        // treeListColumn6
        // 
        this.treeListColumn6.FieldName = "CategoríaÍcono";
        this.treeListColumn6.MinWidth = 17;
        this.treeListColumn6.Name = "treeListColumn6";
        this.treeListColumn6.Width = 64;
        // 
        // ReporteFichaAnimalHembra
        // 
        this.BackColor = System.Drawing.Color.Empty;
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
        {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupHeader4,
            this.GroupHeader5,
            this.PageHeader
        });
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[]
        {
            this.bindingSource,
            this.bindingSourceEventos,
            this.bindingSourcePesada,
            this.oDataInstantFeedbackSource1
        });
        this.DataSource = this.bindingSource;
        this.Dpi = 254F;
        this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
        this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[]
        {
            this.formattingRule1
        });
        this.Margins = new DevExpress.Drawing.DXMargins(48F, 19F, 0F, 145.9904F);
        this.PageHeight = 2970;
        this.PageWidth = 2100;
        this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
        this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        this.ScriptsSource =
            "\r\nprivate void rp_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e) {\r\n    \r\n}\r\n";
        this.SnapGridSize = 25F;
        this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[]
        {
            this.baseControlStyle
        });
        this.Version = "24.1";
        watermark1.Id = "Watermark1";
        this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[]
        {
            watermark1
        });
        ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrHijos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTEventos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrChartPesada)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePesada)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEventos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
