using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DXApp.Forms.Reportes
{
    public partial class ReporteFichaEstablecimiento : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteFichaEstablecimiento));
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            vacas = new DevExpress.XtraReports.UI.XRLabel();
            porVacas = new DevExpress.XtraReports.UI.XRLabel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox11 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            lternero = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            lNovillo = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox10 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            lMej = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            lToro = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            lTernera = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox7 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            lVq = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            lcVQP = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            lpVQP = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox8 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            l1parto = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            lcV1P = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            lpV1P = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox9 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            l2parto = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            lcV2P = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            lpV2P = new DevExpress.XtraReports.UI.XRLabel();
            lpPreñadas = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            xrHijos = new DevExpress.XtraReports.UI.XRChart();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            lMachos = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            lHembras = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            lcPreñadas = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            nombre = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            lRenspa = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            lCuit = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            lPropietario = new DevExpress.XtraReports.UI.XRLabel();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            cp = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            ciudad = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            provincia = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            numero = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            bindingSourceAnimalesPorLote = new System.Windows.Forms.BindingSource(components);
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrSinLote = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrTEventos = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            SubBand2 = new DevExpress.XtraReports.UI.SubBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrHijos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceAnimalesPorLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            // 
            // xrLabel2
            // 
            xrLabel2.BackColor = System.Drawing.Color.Empty;
            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            xrLabel2.ForeColor = System.Drawing.Color.Gray;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.01005F, 58.42004F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(2021.99F, 56.48036F);
            xrLabel2.StylePriority.UseBackColor = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Documento generado automáticamente por Cria-R Gestión de Rodeos";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Dpi = 254F;
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(894.8649F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(1127.125F, 58.42002F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel37, xrPanel3, xrLabel5, xrLabel3, xrLabel12, vacas, porVacas, xrLabel17, xrTable2, lpPreñadas, xrLabel6, lcPreñadas, xrLabel4, xrLabel1, xrLabel9, xrTable1 });
            Detail.Dpi = 254F;
            Detail.HeightF = 2035.374F;
            Detail.HierarchyPrintOptions.Indent = 50.8F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] { SubBand2 });
            // 
            // xrLabel37
            // 
            xrLabel37.BackColor = System.Drawing.Color.Empty;
            xrLabel37.BorderColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel37.BorderWidth = 1F;
            xrLabel37.Dpi = 254F;
            xrLabel37.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel37.ForeColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(1633.481F, 27.21265F);
            xrLabel37.Multiline = true;
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel37.SizeF = new System.Drawing.SizeF(338.6166F, 153.9878F);
            xrLabel37.StylePriority.UseBackColor = false;
            xrLabel37.StylePriority.UseBorderColor = false;
            xrLabel37.StylePriority.UseBorders = false;
            xrLabel37.StylePriority.UseBorderWidth = false;
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.StylePriority.UseForeColor = false;
            xrLabel37.StylePriority.UsePadding = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.BackColor = System.Drawing.Color.Empty;
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Roboto", 15F);
            xrLabel12.ForeColor = System.Drawing.Color.FromArgb(255, 30, 83, 95);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1281.753F, 1178.97F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(702.6005F, 153.9878F);
            xrLabel12.StylePriority.UseBackColor = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseForeColor = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "TOTAL VACAS";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // vacas
            // 
            vacas.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            vacas.BorderColor = System.Drawing.SystemColors.ButtonFace;
            vacas.Borders = DevExpress.XtraPrinting.BorderSide.All;
            vacas.BorderWidth = 1F;
            vacas.Dpi = 254F;
            vacas.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            vacas.ForeColor = System.Drawing.Color.Black;
            vacas.LocationFloat = new DevExpress.Utils.PointFloat(1281.753F, 1344.599F);
            vacas.Multiline = true;
            vacas.Name = "vacas";
            vacas.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            vacas.SizeF = new System.Drawing.SizeF(356.8138F, 150.1245F);
            vacas.StylePriority.UseBackColor = false;
            vacas.StylePriority.UseBorderColor = false;
            vacas.StylePriority.UseBorders = false;
            vacas.StylePriority.UseBorderWidth = false;
            vacas.StylePriority.UseFont = false;
            vacas.StylePriority.UseForeColor = false;
            vacas.StylePriority.UsePadding = false;
            vacas.StylePriority.UseTextAlignment = false;
            vacas.Text = "0";
            vacas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // porVacas
            // 
            porVacas.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            porVacas.BorderColor = System.Drawing.SystemColors.ButtonFace;
            porVacas.Borders = DevExpress.XtraPrinting.BorderSide.All;
            porVacas.BorderWidth = 1F;
            porVacas.Dpi = 254F;
            porVacas.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            porVacas.ForeColor = System.Drawing.Color.Black;
            porVacas.LocationFloat = new DevExpress.Utils.PointFloat(1638.567F, 1344.599F);
            porVacas.Multiline = true;
            porVacas.Name = "porVacas";
            porVacas.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            porVacas.SizeF = new System.Drawing.SizeF(345.7867F, 150.1245F);
            porVacas.StylePriority.UseBackColor = false;
            porVacas.StylePriority.UseBorderColor = false;
            porVacas.StylePriority.UseBorders = false;
            porVacas.StylePriority.UseBorderWidth = false;
            porVacas.StylePriority.UseFont = false;
            porVacas.StylePriority.UseForeColor = false;
            porVacas.StylePriority.UsePadding = false;
            porVacas.StylePriority.UseTextAlignment = false;
            porVacas.Text = "0%";
            porVacas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            xrTable1.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
            xrTable1.BorderColor = System.Drawing.Color.White;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.BorderWidth = 2F;
            xrTable1.Dpi = 254F;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(24.40177F, 1733.676F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow10, xrTableRow11 });
            xrTable1.SizeF = new System.Drawing.SizeF(1959.952F, 275.1138F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseBorderColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseBorderWidth = false;
            xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell27, xrTableCell28, xrTableCell41, xrTableCell50 });
            xrTableRow10.Dpi = 254F;
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 0.92970138286077666D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BackColor = System.Drawing.Color.White;
            xrTableCell27.BorderColor = System.Drawing.Color.White;
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell27.BorderWidth = 2F;
            xrTableCell27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox11 });
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell27.ForeColor = System.Drawing.Color.White;
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBackColor = false;
            xrTableCell27.StylePriority.UseBorderColor = false;
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.StylePriority.UseBorderWidth = false;
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UseForeColor = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell27.Weight = 1.8761622198910395D;
            // 
            // xrPictureBox11
            // 
            xrPictureBox11.BackColor = System.Drawing.Color.Transparent;
            xrPictureBox11.BorderColor = System.Drawing.SystemColors.ButtonFace;
            xrPictureBox11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureBox11.BorderWidth = 1F;
            xrPictureBox11.Dpi = 254F;
            xrPictureBox11.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox11.ImageSource"));
            xrPictureBox11.LocationFloat = new DevExpress.Utils.PointFloat(1.046368F, 0F);
            xrPictureBox11.Name = "xrPictureBox11";
            xrPictureBox11.SizeF = new System.Drawing.SizeF(143.3179F, 137.5569F);
            xrPictureBox11.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureBox11.StylePriority.UseBackColor = false;
            xrPictureBox11.StylePriority.UseBorderColor = false;
            xrPictureBox11.StylePriority.UseBorders = false;
            xrPictureBox11.StylePriority.UseBorderWidth = false;
            xrPictureBox11.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrPictureBox11_BeforePrint);
            // 
            // xrTableCell28
            // 
            xrTableCell28.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrTableCell28.BorderColor = System.Drawing.Color.White;
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell28.BorderWidth = 2F;
            xrTableCell28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lternero });
            xrTableCell28.Dpi = 254F;
            xrTableCell28.Font = new DevExpress.Drawing.DXFont("Lato", 12F);
            xrTableCell28.ForeColor = System.Drawing.Color.White;
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBackColor = false;
            xrTableCell28.StylePriority.UseBorderColor = false;
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.StylePriority.UseBorderWidth = false;
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UseForeColor = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell28.Weight = 11.350066993700043D;
            // 
            // lternero
            // 
            lternero.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lternero.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lternero.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lternero.BorderWidth = 1F;
            lternero.Dpi = 254F;
            lternero.Font = new DevExpress.Drawing.DXFont("Roboto", 10F);
            lternero.ForeColor = System.Drawing.Color.Black;
            lternero.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lternero.Multiline = true;
            lternero.Name = "lternero";
            lternero.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lternero.SizeF = new System.Drawing.SizeF(813.2422F, 137.5569F);
            lternero.StylePriority.UseBackColor = false;
            lternero.StylePriority.UseBorderColor = false;
            lternero.StylePriority.UseBorders = false;
            lternero.StylePriority.UseBorderWidth = false;
            lternero.StylePriority.UseFont = false;
            lternero.StylePriority.UseForeColor = false;
            lternero.StylePriority.UsePadding = false;
            lternero.StylePriority.UseTextAlignment = false;
            lternero.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell41
            // 
            xrTableCell41.BackColor = System.Drawing.Color.White;
            xrTableCell41.BorderColor = System.Drawing.Color.White;
            xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell41.BorderWidth = 2F;
            xrTableCell41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox1 });
            xrTableCell41.Dpi = 254F;
            xrTableCell41.Font = new DevExpress.Drawing.DXFont("Lato", 12F);
            xrTableCell41.ForeColor = System.Drawing.Color.White;
            xrTableCell41.Multiline = true;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseBackColor = false;
            xrTableCell41.StylePriority.UseBorderColor = false;
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UseBorderWidth = false;
            xrTableCell41.StylePriority.UseFont = false;
            xrTableCell41.StylePriority.UseForeColor = false;
            xrTableCell41.StylePriority.UseTextAlignment = false;
            xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell41.Weight = 2.0862224581704463D;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.BackColor = System.Drawing.Color.Transparent;
            xrPictureBox1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureBox1.BorderWidth = 1F;
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.0007324219F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(155.8147F, 137.5562F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureBox1.StylePriority.UseBackColor = false;
            xrPictureBox1.StylePriority.UseBorderColor = false;
            xrPictureBox1.StylePriority.UseBorders = false;
            xrPictureBox1.StylePriority.UseBorderWidth = false;
            // 
            // xrTableCell50
            // 
            xrTableCell50.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrTableCell50.BorderColor = System.Drawing.Color.White;
            xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell50.BorderWidth = 2F;
            xrTableCell50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lNovillo });
            xrTableCell50.Dpi = 254F;
            xrTableCell50.Font = new DevExpress.Drawing.DXFont("Lato", 12F);
            xrTableCell50.ForeColor = System.Drawing.Color.White;
            xrTableCell50.Multiline = true;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StylePriority.UseBackColor = false;
            xrTableCell50.StylePriority.UseBorderColor = false;
            xrTableCell50.StylePriority.UseBorders = false;
            xrTableCell50.StylePriority.UseBorderWidth = false;
            xrTableCell50.StylePriority.UseFont = false;
            xrTableCell50.StylePriority.UseForeColor = false;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell50.Weight = 10.590836801242132D;
            // 
            // lNovillo
            // 
            lNovillo.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lNovillo.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lNovillo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lNovillo.BorderWidth = 1F;
            lNovillo.Dpi = 254F;
            lNovillo.Font = new DevExpress.Drawing.DXFont("Roboto", 10F);
            lNovillo.ForeColor = System.Drawing.Color.Black;
            lNovillo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.0008544922F);
            lNovillo.Multiline = true;
            lNovillo.Name = "lNovillo";
            lNovillo.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lNovillo.SizeF = new System.Drawing.SizeF(759.6121F, 137.5562F);
            lNovillo.StylePriority.UseBackColor = false;
            lNovillo.StylePriority.UseBorderColor = false;
            lNovillo.StylePriority.UseBorders = false;
            lNovillo.StylePriority.UseBorderWidth = false;
            lNovillo.StylePriority.UseFont = false;
            lNovillo.StylePriority.UseForeColor = false;
            lNovillo.StylePriority.UsePadding = false;
            lNovillo.StylePriority.UseTextAlignment = false;
            lNovillo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell29, xrTableCell30, xrTableCell42, xrTableCell51 });
            xrTableRow11.Dpi = 254F;
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 0.92970138286077666D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.BackColor = System.Drawing.Color.White;
            xrTableCell29.BorderColor = System.Drawing.Color.White;
            xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell29.BorderWidth = 2F;
            xrTableCell29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox10 });
            xrTableCell29.Dpi = 254F;
            xrTableCell29.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell29.ForeColor = System.Drawing.Color.White;
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseBackColor = false;
            xrTableCell29.StylePriority.UseBorderColor = false;
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.StylePriority.UseBorderWidth = false;
            xrTableCell29.StylePriority.UseFont = false;
            xrTableCell29.StylePriority.UseForeColor = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.Text = "xrTableCell15";
            xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell29.Weight = 1.8761622198910395D;
            // 
            // xrPictureBox10
            // 
            xrPictureBox10.BackColor = System.Drawing.Color.Transparent;
            xrPictureBox10.BorderColor = System.Drawing.SystemColors.ButtonFace;
            xrPictureBox10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureBox10.BorderWidth = 1F;
            xrPictureBox10.Dpi = 254F;
            xrPictureBox10.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox10.ImageSource"));
            xrPictureBox10.LocationFloat = new DevExpress.Utils.PointFloat(1.046368F, 0F);
            xrPictureBox10.Name = "xrPictureBox10";
            xrPictureBox10.SizeF = new System.Drawing.SizeF(140.912F, 137.5569F);
            xrPictureBox10.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureBox10.StylePriority.UseBackColor = false;
            xrPictureBox10.StylePriority.UseBorderColor = false;
            xrPictureBox10.StylePriority.UseBorders = false;
            xrPictureBox10.StylePriority.UseBorderWidth = false;
            // 
            // xrTableCell30
            // 
            xrTableCell30.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrTableCell30.BorderColor = System.Drawing.Color.White;
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell30.BorderWidth = 2F;
            xrTableCell30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lMej });
            xrTableCell30.Dpi = 254F;
            xrTableCell30.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell30.ForeColor = System.Drawing.Color.White;
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBackColor = false;
            xrTableCell30.StylePriority.UseBorderColor = false;
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.StylePriority.UseBorderWidth = false;
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.StylePriority.UseForeColor = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell30.Weight = 11.350066993700043D;
            // 
            // lMej
            // 
            lMej.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lMej.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lMej.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lMej.BorderWidth = 1F;
            lMej.Dpi = 254F;
            lMej.Font = new DevExpress.Drawing.DXFont("Roboto", 10F);
            lMej.ForeColor = System.Drawing.Color.Black;
            lMej.LocationFloat = new DevExpress.Utils.PointFloat(2.40596F, 0F);
            lMej.Multiline = true;
            lMej.Name = "lMej";
            lMej.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lMej.SizeF = new System.Drawing.SizeF(813.2422F, 137.5569F);
            lMej.StylePriority.UseBackColor = false;
            lMej.StylePriority.UseBorderColor = false;
            lMej.StylePriority.UseBorders = false;
            lMej.StylePriority.UseBorderWidth = false;
            lMej.StylePriority.UseFont = false;
            lMej.StylePriority.UseForeColor = false;
            lMej.StylePriority.UsePadding = false;
            lMej.StylePriority.UseTextAlignment = false;
            lMej.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell42
            // 
            xrTableCell42.BackColor = System.Drawing.Color.White;
            xrTableCell42.BorderColor = System.Drawing.Color.White;
            xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell42.BorderWidth = 2F;
            xrTableCell42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox3 });
            xrTableCell42.Dpi = 254F;
            xrTableCell42.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell42.ForeColor = System.Drawing.Color.White;
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.StylePriority.UseBackColor = false;
            xrTableCell42.StylePriority.UseBorderColor = false;
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UseBorderWidth = false;
            xrTableCell42.StylePriority.UseFont = false;
            xrTableCell42.StylePriority.UseForeColor = false;
            xrTableCell42.StylePriority.UseTextAlignment = false;
            xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell42.Weight = 2.0862224581704463D;
            // 
            // xrPictureBox3
            // 
            xrPictureBox3.BackColor = System.Drawing.Color.Transparent;
            xrPictureBox3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            xrPictureBox3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureBox3.BorderWidth = 1F;
            xrPictureBox3.Dpi = 254F;
            xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(0.5710449F, 0F);
            xrPictureBox3.Name = "xrPictureBox3";
            xrPictureBox3.SizeF = new System.Drawing.SizeF(155.2438F, 137.5569F);
            xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureBox3.StylePriority.UseBackColor = false;
            xrPictureBox3.StylePriority.UseBorderColor = false;
            xrPictureBox3.StylePriority.UseBorders = false;
            xrPictureBox3.StylePriority.UseBorderWidth = false;
            // 
            // xrTableCell51
            // 
            xrTableCell51.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrTableCell51.BorderColor = System.Drawing.Color.White;
            xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell51.BorderWidth = 2F;
            xrTableCell51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lToro });
            xrTableCell51.Dpi = 254F;
            xrTableCell51.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell51.ForeColor = System.Drawing.Color.White;
            xrTableCell51.Multiline = true;
            xrTableCell51.Name = "xrTableCell51";
            xrTableCell51.StylePriority.UseBackColor = false;
            xrTableCell51.StylePriority.UseBorderColor = false;
            xrTableCell51.StylePriority.UseBorders = false;
            xrTableCell51.StylePriority.UseBorderWidth = false;
            xrTableCell51.StylePriority.UseFont = false;
            xrTableCell51.StylePriority.UseForeColor = false;
            xrTableCell51.StylePriority.UseTextAlignment = false;
            xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell51.Weight = 10.590836801242132D;
            // 
            // lToro
            // 
            lToro.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lToro.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lToro.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lToro.BorderWidth = 1F;
            lToro.Dpi = 254F;
            lToro.Font = new DevExpress.Drawing.DXFont("Roboto", 10F);
            lToro.ForeColor = System.Drawing.Color.Black;
            lToro.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lToro.Multiline = true;
            lToro.Name = "lToro";
            lToro.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lToro.SizeF = new System.Drawing.SizeF(759.6121F, 137.5569F);
            lToro.StylePriority.UseBackColor = false;
            lToro.StylePriority.UseBorderColor = false;
            lToro.StylePriority.UseBorders = false;
            lToro.StylePriority.UseBorderWidth = false;
            lToro.StylePriority.UseFont = false;
            lToro.StylePriority.UseForeColor = false;
            lToro.StylePriority.UsePadding = false;
            lToro.StylePriority.UseTextAlignment = false;
            lToro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            xrLabel9.BackColor = System.Drawing.Color.Empty;
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel9.ForeColor = System.Drawing.Color.FromArgb(255, 30, 83, 95);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(34.40179F, 1553.701F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new System.Drawing.SizeF(1949.952F, 153.9878F);
            xrLabel9.StylePriority.UseBackColor = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseForeColor = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "MACHOS POR CATEGORIA";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            xrLabel1.BackColor = System.Drawing.Color.Empty;
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel1.ForeColor = System.Drawing.Color.FromArgb(255, 30, 83, 95);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(32.33178F, 813.5546F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(1206.74F, 153.9877F);
            xrLabel1.StylePriority.UseBackColor = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "HEMBRAS POR CATEGORIA";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
            xrTable2.BorderColor = System.Drawing.Color.White;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.BorderWidth = 2F;
            xrTable2.Dpi = 254F;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(32.33186F, 979.1838F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow17, xrTableRow7, xrTableRow8, xrTableRow9 });
            xrTable2.SizeF = new System.Drawing.SizeF(1206.74F, 550.2278F);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseBorderColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseBorderWidth = false;
            xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow17
            // 
            xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell39, xrTableCell40 });
            xrTableRow17.Dpi = 254F;
            xrTableRow17.Name = "xrTableRow17";
            xrTableRow17.Weight = 0.92970138286077666D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.BackColor = System.Drawing.Color.White;
            xrTableCell39.BorderColor = System.Drawing.Color.White;
            xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell39.BorderWidth = 2F;
            xrTableCell39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox6 });
            xrTableCell39.Dpi = 254F;
            xrTableCell39.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell39.ForeColor = System.Drawing.Color.White;
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseBackColor = false;
            xrTableCell39.StylePriority.UseBorderColor = false;
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.StylePriority.UseBorderWidth = false;
            xrTableCell39.StylePriority.UseFont = false;
            xrTableCell39.StylePriority.UseForeColor = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell39.Weight = 1.5188725234274103D;
            // 
            // xrPictureBox6
            // 
            xrPictureBox6.BackColor = System.Drawing.Color.Transparent;
            xrPictureBox6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            xrPictureBox6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureBox6.BorderWidth = 1F;
            xrPictureBox6.Dpi = 254F;
            xrPictureBox6.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox6.ImageSource"));
            xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPictureBox6.Name = "xrPictureBox6";
            xrPictureBox6.SizeF = new System.Drawing.SizeF(131.2902F, 137.5569F);
            xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureBox6.StylePriority.UseBackColor = false;
            xrPictureBox6.StylePriority.UseBorderColor = false;
            xrPictureBox6.StylePriority.UseBorders = false;
            xrPictureBox6.StylePriority.UseBorderWidth = false;
            // 
            // xrTableCell40
            // 
            xrTableCell40.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrTableCell40.BorderColor = System.Drawing.Color.White;
            xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell40.BorderWidth = 2F;
            xrTableCell40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel14, lTernera });
            xrTableCell40.Dpi = 254F;
            xrTableCell40.Font = new DevExpress.Drawing.DXFont("Lato", 12F);
            xrTableCell40.ForeColor = System.Drawing.Color.White;
            xrTableCell40.Multiline = true;
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.StylePriority.UseBackColor = false;
            xrTableCell40.StylePriority.UseBorderColor = false;
            xrTableCell40.StylePriority.UseBorders = false;
            xrTableCell40.StylePriority.UseBorderWidth = false;
            xrTableCell40.StylePriority.UseFont = false;
            xrTableCell40.StylePriority.UseForeColor = false;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell40.Weight = 12.441686499005648D;
            // 
            // xrLabel14
            // 
            xrLabel14.BorderColor = System.Drawing.Color.FromArgb(145, 160, 113);
            xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel14.BorderWidth = 0F;
            xrLabel14.Dpi = 254F;
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel14.ForeColor = System.Drawing.Color.FromArgb(255, 1, 69, 84);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(294.6768F, 0F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new System.Drawing.SizeF(732.6379F, 137.5572F);
            xrLabel14.StylePriority.UseBorderColor = false;
            xrLabel14.StylePriority.UseBorders = false;
            xrLabel14.StylePriority.UseBorderWidth = false;
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseForeColor = false;
            xrLabel14.Text = "PREÑADAS";
            // 
            // lTernera
            // 
            lTernera.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            lTernera.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lTernera.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lTernera.BorderWidth = 1F;
            lTernera.Dpi = 254F;
            lTernera.Font = new DevExpress.Drawing.DXFont("Lato", 11F);
            lTernera.ForeColor = System.Drawing.Color.Black;
            lTernera.LocationFloat = new DevExpress.Utils.PointFloat(7.629395E-05F, 0F);
            lTernera.Multiline = true;
            lTernera.Name = "lTernera";
            lTernera.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lTernera.SizeF = new System.Drawing.SizeF(294.6759F, 137.5571F);
            lTernera.StylePriority.UseBackColor = false;
            lTernera.StylePriority.UseBorderColor = false;
            lTernera.StylePriority.UseBorders = false;
            lTernera.StylePriority.UseBorderWidth = false;
            lTernera.StylePriority.UseFont = false;
            lTernera.StylePriority.UseForeColor = false;
            lTernera.StylePriority.UsePadding = false;
            lTernera.StylePriority.UseTextAlignment = false;
            lTernera.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell15, xrTableCell16, xrTableCell18, xrTableCell20 });
            xrTableRow7.Dpi = 254F;
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 0.92970138286077666D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.BackColor = System.Drawing.Color.White;
            xrTableCell15.BorderColor = System.Drawing.Color.White;
            xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell15.BorderWidth = 2F;
            xrTableCell15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox7 });
            xrTableCell15.Dpi = 254F;
            xrTableCell15.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell15.ForeColor = System.Drawing.Color.White;
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBackColor = false;
            xrTableCell15.StylePriority.UseBorderColor = false;
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.StylePriority.UseBorderWidth = false;
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.StylePriority.UseForeColor = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell15.Weight = 1.5188725234274103D;
            // 
            // xrPictureBox7
            // 
            xrPictureBox7.BackColor = System.Drawing.Color.Transparent;
            xrPictureBox7.BorderColor = System.Drawing.SystemColors.ButtonFace;
            xrPictureBox7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureBox7.BorderWidth = 1F;
            xrPictureBox7.Dpi = 254F;
            xrPictureBox7.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox7.ImageSource"));
            xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPictureBox7.Name = "xrPictureBox7";
            xrPictureBox7.SizeF = new System.Drawing.SizeF(131.2902F, 137.5575F);
            xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureBox7.StylePriority.UseBackColor = false;
            xrPictureBox7.StylePriority.UseBorderColor = false;
            xrPictureBox7.StylePriority.UseBorders = false;
            xrPictureBox7.StylePriority.UseBorderWidth = false;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell16.BorderColor = System.Drawing.Color.White;
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell16.BorderWidth = 2F;
            xrTableCell16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lVq });
            xrTableCell16.Dpi = 254F;
            xrTableCell16.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell16.ForeColor = System.Drawing.Color.White;
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBackColor = false;
            xrTableCell16.StylePriority.UseBorderColor = false;
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.StylePriority.UseBorderWidth = false;
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.StylePriority.UseForeColor = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell16.Weight = 3.4090533758126879D;
            // 
            // lVq
            // 
            lVq.BackColor = System.Drawing.Color.WhiteSmoke;
            lVq.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lVq.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lVq.BorderWidth = 1F;
            lVq.Dpi = 254F;
            lVq.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lVq.ForeColor = System.Drawing.Color.Black;
            lVq.LocationFloat = new DevExpress.Utils.PointFloat(4.577637E-05F, 0F);
            lVq.Multiline = true;
            lVq.Name = "lVq";
            lVq.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lVq.SizeF = new System.Drawing.SizeF(294.6758F, 137.5571F);
            lVq.StylePriority.UseBackColor = false;
            lVq.StylePriority.UseBorderColor = false;
            lVq.StylePriority.UseBorders = false;
            lVq.StylePriority.UseBorderWidth = false;
            lVq.StylePriority.UseFont = false;
            lVq.StylePriority.UseForeColor = false;
            lVq.StylePriority.UsePadding = false;
            lVq.StylePriority.UseTextAlignment = false;
            lVq.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell18
            // 
            xrTableCell18.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell18.BorderColor = System.Drawing.Color.White;
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell18.BorderWidth = 2F;
            xrTableCell18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lcVQP });
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell18.ForeColor = System.Drawing.Color.White;
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBackColor = false;
            xrTableCell18.StylePriority.UseBorderColor = false;
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseBorderWidth = false;
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UseForeColor = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 4.304038092385467D;
            // 
            // lcVQP
            // 
            lcVQP.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            lcVQP.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lcVQP.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lcVQP.BorderWidth = 1F;
            lcVQP.Dpi = 254F;
            lcVQP.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lcVQP.ForeColor = System.Drawing.Color.Black;
            lcVQP.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 0.0002441406F);
            lcVQP.Multiline = true;
            lcVQP.Name = "lcVQP";
            lcVQP.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lcVQP.SizeF = new System.Drawing.SizeF(372.0374F, 137.5568F);
            lcVQP.StylePriority.UseBackColor = false;
            lcVQP.StylePriority.UseBorderColor = false;
            lcVQP.StylePriority.UseBorders = false;
            lcVQP.StylePriority.UseBorderWidth = false;
            lcVQP.StylePriority.UseFont = false;
            lcVQP.StylePriority.UseForeColor = false;
            lcVQP.StylePriority.UsePadding = false;
            lcVQP.StylePriority.UseTextAlignment = false;
            lcVQP.Text = "0";
            lcVQP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell20
            // 
            xrTableCell20.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrTableCell20.BorderColor = System.Drawing.Color.White;
            xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell20.BorderWidth = 2F;
            xrTableCell20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lpVQP });
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell20.ForeColor = System.Drawing.Color.White;
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBackColor = false;
            xrTableCell20.StylePriority.UseBorderColor = false;
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseBorderWidth = false;
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.StylePriority.UseForeColor = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell20.Weight = 4.728595030807494D;
            // 
            // lpVQP
            // 
            lpVQP.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            lpVQP.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lpVQP.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lpVQP.BorderWidth = 1F;
            lpVQP.Dpi = 254F;
            lpVQP.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lpVQP.ForeColor = System.Drawing.Color.Black;
            lpVQP.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 0F);
            lpVQP.Multiline = true;
            lpVQP.Name = "lpVQP";
            lpVQP.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lpVQP.SizeF = new System.Drawing.SizeF(360.6008F, 137.5573F);
            lpVQP.StylePriority.UseBackColor = false;
            lpVQP.StylePriority.UseBorderColor = false;
            lpVQP.StylePriority.UseBorders = false;
            lpVQP.StylePriority.UseBorderWidth = false;
            lpVQP.StylePriority.UseFont = false;
            lpVQP.StylePriority.UseForeColor = false;
            lpVQP.StylePriority.UsePadding = false;
            lpVQP.StylePriority.UseTextAlignment = false;
            lpVQP.Text = "0%";
            lpVQP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell17, xrTableCell19, xrTableCell21, xrTableCell22 });
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 0.92970138286077666D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BackColor = System.Drawing.Color.White;
            xrTableCell17.BorderColor = System.Drawing.Color.White;
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell17.BorderWidth = 2F;
            xrTableCell17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox8 });
            xrTableCell17.Dpi = 254F;
            xrTableCell17.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell17.ForeColor = System.Drawing.Color.White;
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBackColor = false;
            xrTableCell17.StylePriority.UseBorderColor = false;
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseBorderWidth = false;
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UseForeColor = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.Text = "xrTableCell17";
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell17.Weight = 1.5188725234274103D;
            // 
            // xrPictureBox8
            // 
            xrPictureBox8.BackColor = System.Drawing.Color.Transparent;
            xrPictureBox8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            xrPictureBox8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureBox8.BorderWidth = 1F;
            xrPictureBox8.Dpi = 254F;
            xrPictureBox8.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox8.ImageSource"));
            xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(1.046322F, 0.0002441406F);
            xrPictureBox8.Name = "xrPictureBox8";
            xrPictureBox8.SizeF = new System.Drawing.SizeF(130.2439F, 137.5566F);
            xrPictureBox8.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureBox8.StylePriority.UseBackColor = false;
            xrPictureBox8.StylePriority.UseBorderColor = false;
            xrPictureBox8.StylePriority.UseBorders = false;
            xrPictureBox8.StylePriority.UseBorderWidth = false;
            // 
            // xrTableCell19
            // 
            xrTableCell19.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell19.BorderColor = System.Drawing.Color.White;
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell19.BorderWidth = 2F;
            xrTableCell19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { l1parto });
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell19.ForeColor = System.Drawing.Color.White;
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBackColor = false;
            xrTableCell19.StylePriority.UseBorderColor = false;
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseBorderWidth = false;
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UseForeColor = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell19.Weight = 3.4090533758126879D;
            // 
            // l1parto
            // 
            l1parto.BackColor = System.Drawing.Color.WhiteSmoke;
            l1parto.BorderColor = System.Drawing.SystemColors.ButtonFace;
            l1parto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            l1parto.BorderWidth = 1F;
            l1parto.Dpi = 254F;
            l1parto.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            l1parto.ForeColor = System.Drawing.Color.Black;
            l1parto.LocationFloat = new DevExpress.Utils.PointFloat(4.577637E-05F, 0.0002441406F);
            l1parto.Multiline = true;
            l1parto.Name = "l1parto";
            l1parto.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            l1parto.SizeF = new System.Drawing.SizeF(294.6758F, 137.5571F);
            l1parto.StylePriority.UseBackColor = false;
            l1parto.StylePriority.UseBorderColor = false;
            l1parto.StylePriority.UseBorders = false;
            l1parto.StylePriority.UseBorderWidth = false;
            l1parto.StylePriority.UseFont = false;
            l1parto.StylePriority.UseForeColor = false;
            l1parto.StylePriority.UsePadding = false;
            l1parto.StylePriority.UseTextAlignment = false;
            l1parto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell21
            // 
            xrTableCell21.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell21.BorderColor = System.Drawing.Color.White;
            xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell21.BorderWidth = 2F;
            xrTableCell21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lcV1P });
            xrTableCell21.Dpi = 254F;
            xrTableCell21.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell21.ForeColor = System.Drawing.Color.White;
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseBackColor = false;
            xrTableCell21.StylePriority.UseBorderColor = false;
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseBorderWidth = false;
            xrTableCell21.StylePriority.UseFont = false;
            xrTableCell21.StylePriority.UseForeColor = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell21.Weight = 4.304038092385467D;
            // 
            // lcV1P
            // 
            lcV1P.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            lcV1P.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lcV1P.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lcV1P.BorderWidth = 1F;
            lcV1P.Dpi = 254F;
            lcV1P.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lcV1P.ForeColor = System.Drawing.Color.Black;
            lcV1P.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.0001220703F);
            lcV1P.Multiline = true;
            lcV1P.Name = "lcV1P";
            lcV1P.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lcV1P.SizeF = new System.Drawing.SizeF(372.0374F, 137.5566F);
            lcV1P.StylePriority.UseBackColor = false;
            lcV1P.StylePriority.UseBorderColor = false;
            lcV1P.StylePriority.UseBorders = false;
            lcV1P.StylePriority.UseBorderWidth = false;
            lcV1P.StylePriority.UseFont = false;
            lcV1P.StylePriority.UseForeColor = false;
            lcV1P.StylePriority.UsePadding = false;
            lcV1P.StylePriority.UseTextAlignment = false;
            lcV1P.Text = "0";
            lcV1P.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell22
            // 
            xrTableCell22.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrTableCell22.BorderColor = System.Drawing.Color.White;
            xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell22.BorderWidth = 2F;
            xrTableCell22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lpV1P });
            xrTableCell22.Dpi = 254F;
            xrTableCell22.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell22.ForeColor = System.Drawing.Color.White;
            xrTableCell22.Multiline = true;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBackColor = false;
            xrTableCell22.StylePriority.UseBorderColor = false;
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseBorderWidth = false;
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UseForeColor = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell22.Weight = 4.728595030807494D;
            // 
            // lpV1P
            // 
            lpV1P.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            lpV1P.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lpV1P.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lpV1P.BorderWidth = 1F;
            lpV1P.Dpi = 254F;
            lpV1P.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lpV1P.ForeColor = System.Drawing.Color.Black;
            lpV1P.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 0.0003662109F);
            lpV1P.Multiline = true;
            lpV1P.Name = "lpV1P";
            lpV1P.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lpV1P.SizeF = new System.Drawing.SizeF(360.6004F, 137.5564F);
            lpV1P.StylePriority.UseBackColor = false;
            lpV1P.StylePriority.UseBorderColor = false;
            lpV1P.StylePriority.UseBorders = false;
            lpV1P.StylePriority.UseBorderWidth = false;
            lpV1P.StylePriority.UseFont = false;
            lpV1P.StylePriority.UseForeColor = false;
            lpV1P.StylePriority.UsePadding = false;
            lpV1P.StylePriority.UseTextAlignment = false;
            lpV1P.Text = "0%";
            lpV1P.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell23, xrTableCell24, xrTableCell25, xrTableCell26 });
            xrTableRow9.Dpi = 254F;
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 0.92970138286077666D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.BackColor = System.Drawing.Color.White;
            xrTableCell23.BorderColor = System.Drawing.Color.White;
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell23.BorderWidth = 2F;
            xrTableCell23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox9 });
            xrTableCell23.Dpi = 254F;
            xrTableCell23.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell23.ForeColor = System.Drawing.Color.White;
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBackColor = false;
            xrTableCell23.StylePriority.UseBorderColor = false;
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.StylePriority.UseBorderWidth = false;
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UseForeColor = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = "xrTableCell23";
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell23.Weight = 1.5188725234274103D;
            // 
            // xrPictureBox9
            // 
            xrPictureBox9.BackColor = System.Drawing.Color.Transparent;
            xrPictureBox9.BorderColor = System.Drawing.SystemColors.ButtonFace;
            xrPictureBox9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureBox9.BorderWidth = 1F;
            xrPictureBox9.Dpi = 254F;
            xrPictureBox9.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox9.ImageSource"));
            xrPictureBox9.LocationFloat = new DevExpress.Utils.PointFloat(1.046322F, 0.0002441406F);
            xrPictureBox9.Name = "xrPictureBox9";
            xrPictureBox9.SizeF = new System.Drawing.SizeF(130.2439F, 137.5565F);
            xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureBox9.StylePriority.UseBackColor = false;
            xrPictureBox9.StylePriority.UseBorderColor = false;
            xrPictureBox9.StylePriority.UseBorders = false;
            xrPictureBox9.StylePriority.UseBorderWidth = false;
            // 
            // xrTableCell24
            // 
            xrTableCell24.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell24.BorderColor = System.Drawing.Color.White;
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell24.BorderWidth = 2F;
            xrTableCell24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { l2parto });
            xrTableCell24.Dpi = 254F;
            xrTableCell24.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell24.ForeColor = System.Drawing.Color.White;
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBackColor = false;
            xrTableCell24.StylePriority.UseBorderColor = false;
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseBorderWidth = false;
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UseForeColor = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell24.Weight = 3.4090533758126879D;
            // 
            // l2parto
            // 
            l2parto.BackColor = System.Drawing.Color.WhiteSmoke;
            l2parto.BorderColor = System.Drawing.SystemColors.ButtonFace;
            l2parto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            l2parto.BorderWidth = 1F;
            l2parto.Dpi = 254F;
            l2parto.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            l2parto.ForeColor = System.Drawing.Color.Black;
            l2parto.LocationFloat = new DevExpress.Utils.PointFloat(2.405731F, 0.0002441406F);
            l2parto.Multiline = true;
            l2parto.Name = "l2parto";
            l2parto.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            l2parto.SizeF = new System.Drawing.SizeF(292.2703F, 137.5565F);
            l2parto.StylePriority.UseBackColor = false;
            l2parto.StylePriority.UseBorderColor = false;
            l2parto.StylePriority.UseBorders = false;
            l2parto.StylePriority.UseBorderWidth = false;
            l2parto.StylePriority.UseFont = false;
            l2parto.StylePriority.UseForeColor = false;
            l2parto.StylePriority.UsePadding = false;
            l2parto.StylePriority.UseTextAlignment = false;
            l2parto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell25.BorderColor = System.Drawing.Color.White;
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell25.BorderWidth = 2F;
            xrTableCell25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lcV2P });
            xrTableCell25.Dpi = 254F;
            xrTableCell25.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell25.ForeColor = System.Drawing.Color.White;
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseBackColor = false;
            xrTableCell25.StylePriority.UseBorderColor = false;
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UseBorderWidth = false;
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UseForeColor = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell25.Weight = 4.304038092385467D;
            // 
            // lcV2P
            // 
            lcV2P.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            lcV2P.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lcV2P.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lcV2P.BorderWidth = 1F;
            lcV2P.Dpi = 254F;
            lcV2P.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lcV2P.ForeColor = System.Drawing.Color.Black;
            lcV2P.LocationFloat = new DevExpress.Utils.PointFloat(0.000579834F, 0.0003662109F);
            lcV2P.Multiline = true;
            lcV2P.Name = "lcV2P";
            lcV2P.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lcV2P.SizeF = new System.Drawing.SizeF(372.0374F, 137.5564F);
            lcV2P.StylePriority.UseBackColor = false;
            lcV2P.StylePriority.UseBorderColor = false;
            lcV2P.StylePriority.UseBorders = false;
            lcV2P.StylePriority.UseBorderWidth = false;
            lcV2P.StylePriority.UseFont = false;
            lcV2P.StylePriority.UseForeColor = false;
            lcV2P.StylePriority.UsePadding = false;
            lcV2P.StylePriority.UseTextAlignment = false;
            lcV2P.Text = "0";
            lcV2P.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell26
            // 
            xrTableCell26.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrTableCell26.BorderColor = System.Drawing.Color.White;
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell26.BorderWidth = 2F;
            xrTableCell26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lpV2P });
            xrTableCell26.Dpi = 254F;
            xrTableCell26.Font = new DevExpress.Drawing.DXFont("Lato", 9F);
            xrTableCell26.ForeColor = System.Drawing.Color.White;
            xrTableCell26.Multiline = true;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseBackColor = false;
            xrTableCell26.StylePriority.UseBorderColor = false;
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UseBorderWidth = false;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UseForeColor = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 4.728595030807494D;
            // 
            // lpV2P
            // 
            lpV2P.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            lpV2P.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lpV2P.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lpV2P.BorderWidth = 1F;
            lpV2P.Dpi = 254F;
            lpV2P.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lpV2P.ForeColor = System.Drawing.Color.Black;
            lpV2P.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 0.0003662109F);
            lpV2P.Multiline = true;
            lpV2P.Name = "lpV2P";
            lpV2P.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lpV2P.SizeF = new System.Drawing.SizeF(360.6004F, 137.5564F);
            lpV2P.StylePriority.UseBackColor = false;
            lpV2P.StylePriority.UseBorderColor = false;
            lpV2P.StylePriority.UseBorders = false;
            lpV2P.StylePriority.UseBorderWidth = false;
            lpV2P.StylePriority.UseFont = false;
            lpV2P.StylePriority.UseForeColor = false;
            lpV2P.StylePriority.UsePadding = false;
            lpV2P.StylePriority.UseTextAlignment = false;
            lpV2P.Text = "0%";
            lpV2P.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lpPreñadas
            // 
            lpPreñadas.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lpPreñadas.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lpPreñadas.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lpPreñadas.BorderWidth = 1F;
            lpPreñadas.Dpi = 254F;
            lpPreñadas.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lpPreñadas.ForeColor = System.Drawing.Color.Black;
            lpPreñadas.LocationFloat = new DevExpress.Utils.PointFloat(1622.341F, 979.1838F);
            lpPreñadas.Multiline = true;
            lpPreñadas.Name = "lpPreñadas";
            lpPreñadas.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lpPreñadas.SizeF = new System.Drawing.SizeF(345.7867F, 150.1245F);
            lpPreñadas.StylePriority.UseBackColor = false;
            lpPreñadas.StylePriority.UseBorderColor = false;
            lpPreñadas.StylePriority.UseBorders = false;
            lpPreñadas.StylePriority.UseBorderWidth = false;
            lpPreñadas.StylePriority.UseFont = false;
            lpPreñadas.StylePriority.UseForeColor = false;
            lpPreñadas.StylePriority.UsePadding = false;
            lpPreñadas.StylePriority.UseTextAlignment = false;
            lpPreñadas.Text = "0%";
            lpPreñadas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            xrLabel6.BackColor = System.Drawing.Color.Empty;
            xrLabel6.Dpi = 254F;
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Roboto", 15F);
            xrLabel6.ForeColor = System.Drawing.Color.FromArgb(255, 30, 83, 95);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1265.527F, 813.5546F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(702.6005F, 153.9878F);
            xrLabel6.StylePriority.UseBackColor = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseForeColor = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "TOTAL PREÑADAS";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = System.Drawing.Color.Empty;
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel3.ForeColor = System.Drawing.Color.FromArgb(255, 30, 83, 95);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(53.88102F, 27.21265F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(1568.46F, 153.9878F);
            xrLabel3.StylePriority.UseBackColor = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "TOTAL ANIMALES ACTIVOS";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            xrLabel5.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel5.Dpi = 254F;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1676.799F, 57.03108F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(312.8776F, 138.5934F);
            xrLabel5.StylePriority.UseBackColor = false;
            // 
            // xrPanel3
            // 
            xrPanel3.BackColor = System.Drawing.Color.Empty;
            xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrHijos, xrLabel38, lMachos, xrLabel40, lHembras, xrLabel42, xrLabel43 });
            xrPanel3.Dpi = 254F;
            xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(53.88009F, 195.6245F);
            xrPanel3.Name = "xrPanel3";
            xrPanel3.SizeF = new System.Drawing.SizeF(1935.796F, 592.3232F);
            xrPanel3.StylePriority.UseBackColor = false;
            // 
            // xrHijos
            // 
            xrHijos.BackColor = System.Drawing.Color.Transparent;
            xrHijos.BorderColor = System.Drawing.Color.FromArgb(255, 1, 69, 84);
            xrHijos.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrHijos.Dpi = 254F;
            xrHijos.IndicatorsPaletteName = "Green";
            xrHijos.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            xrHijos.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
            xrHijos.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xrHijos.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xrHijos.LocationFloat = new DevExpress.Utils.PointFloat(471.6916F, 46.6015F);
            xrHijos.Name = "xrHijos";
            xrHijos.PaletteName = "Blue Green";
            xrHijos.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            xrHijos.SizeF = new System.Drawing.SizeF(1422.37F, 520.7217F);
            xrHijos.StylePriority.UseBackColor = false;
            xrHijos.StylePriority.UseBorderColor = false;
            // 
            // xrLabel38
            // 
            xrLabel38.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel38.BorderColor = System.Drawing.Color.White;
            xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel38.BorderWidth = 2F;
            xrLabel38.Dpi = 254F;
            xrLabel38.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel38.ForeColor = System.Drawing.Color.Black;
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(17.32288F, 38.65842F);
            xrLabel38.Multiline = true;
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel38.SizeF = new System.Drawing.SizeF(211.89F, 164.38F);
            xrLabel38.StylePriority.UseBackColor = false;
            xrLabel38.StylePriority.UseBorderColor = false;
            xrLabel38.StylePriority.UseBorders = false;
            xrLabel38.StylePriority.UseBorderWidth = false;
            xrLabel38.StylePriority.UseFont = false;
            xrLabel38.StylePriority.UseForeColor = false;
            xrLabel38.StylePriority.UsePadding = false;
            xrLabel38.StylePriority.UseTextAlignment = false;
            xrLabel38.Text = "Machos:";
            xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lMachos
            // 
            lMachos.BackColor = System.Drawing.Color.Empty;
            lMachos.BorderColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            lMachos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lMachos.BorderWidth = 1F;
            lMachos.Dpi = 254F;
            lMachos.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            lMachos.ForeColor = System.Drawing.Color.Black;
            lMachos.LocationFloat = new DevExpress.Utils.PointFloat(248.2043F, 38.65839F);
            lMachos.Multiline = true;
            lMachos.Name = "lMachos";
            lMachos.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lMachos.SizeF = new System.Drawing.SizeF(192.9027F, 164.38F);
            lMachos.StylePriority.UseBackColor = false;
            lMachos.StylePriority.UseBorderColor = false;
            lMachos.StylePriority.UseBorders = false;
            lMachos.StylePriority.UseBorderWidth = false;
            lMachos.StylePriority.UseFont = false;
            lMachos.StylePriority.UseForeColor = false;
            lMachos.StylePriority.UsePadding = false;
            lMachos.StylePriority.UseTextAlignment = false;
            lMachos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel40
            // 
            xrLabel40.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel40.BorderColor = System.Drawing.Color.White;
            xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel40.BorderWidth = 2F;
            xrLabel40.Dpi = 254F;
            xrLabel40.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel40.ForeColor = System.Drawing.Color.Black;
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(16.22054F, 215F);
            xrLabel40.Multiline = true;
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel40.SizeF = new System.Drawing.SizeF(211.89F, 164.38F);
            xrLabel40.StylePriority.UseBackColor = false;
            xrLabel40.StylePriority.UseBorderColor = false;
            xrLabel40.StylePriority.UseBorders = false;
            xrLabel40.StylePriority.UseBorderWidth = false;
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.StylePriority.UseForeColor = false;
            xrLabel40.StylePriority.UsePadding = false;
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.Text = "Hembras:";
            xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lHembras
            // 
            lHembras.BackColor = System.Drawing.Color.Empty;
            lHembras.BorderColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            lHembras.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lHembras.BorderWidth = 1F;
            lHembras.Dpi = 254F;
            lHembras.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            lHembras.ForeColor = System.Drawing.Color.Black;
            lHembras.LocationFloat = new DevExpress.Utils.PointFloat(248.2043F, 215F);
            lHembras.Multiline = true;
            lHembras.Name = "lHembras";
            lHembras.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lHembras.SizeF = new System.Drawing.SizeF(192.9F, 164.38F);
            lHembras.StylePriority.UseBackColor = false;
            lHembras.StylePriority.UseBorderColor = false;
            lHembras.StylePriority.UseBorders = false;
            lHembras.StylePriority.UseBorderWidth = false;
            lHembras.StylePriority.UseFont = false;
            lHembras.StylePriority.UseForeColor = false;
            lHembras.StylePriority.UsePadding = false;
            lHembras.StylePriority.UseTextAlignment = false;
            lHembras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel42
            // 
            xrLabel42.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel42.BorderColor = System.Drawing.Color.White;
            xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel42.BorderWidth = 2F;
            xrLabel42.Dpi = 254F;
            xrLabel42.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel42.ForeColor = System.Drawing.Color.Black;
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(16.22054F, 395F);
            xrLabel42.Multiline = true;
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel42.SizeF = new System.Drawing.SizeF(211.8901F, 164.3779F);
            xrLabel42.StylePriority.UseBackColor = false;
            xrLabel42.StylePriority.UseBorderColor = false;
            xrLabel42.StylePriority.UseBorders = false;
            xrLabel42.StylePriority.UseBorderWidth = false;
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.StylePriority.UseForeColor = false;
            xrLabel42.StylePriority.UsePadding = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = "Toros:";
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel43
            // 
            xrLabel43.BackColor = System.Drawing.Color.Empty;
            xrLabel43.BorderColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel43.BorderWidth = 1F;
            xrLabel43.Dpi = 254F;
            xrLabel43.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel43.ForeColor = System.Drawing.Color.FromArgb(255, 64, 64, 64);
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(248.2043F, 395F);
            xrLabel43.Multiline = true;
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel43.SizeF = new System.Drawing.SizeF(192.9F, 164.38F);
            xrLabel43.StylePriority.UseBackColor = false;
            xrLabel43.StylePriority.UseBorderColor = false;
            xrLabel43.StylePriority.UseBorders = false;
            xrLabel43.StylePriority.UseBorderWidth = false;
            xrLabel43.StylePriority.UseFont = false;
            xrLabel43.StylePriority.UseForeColor = false;
            xrLabel43.StylePriority.UsePadding = false;
            xrLabel43.StylePriority.UseTextAlignment = false;
            xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPreñadas
            // 
            lcPreñadas.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lcPreñadas.BorderColor = System.Drawing.SystemColors.ButtonFace;
            lcPreñadas.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lcPreñadas.BorderWidth = 1F;
            lcPreñadas.Dpi = 254F;
            lcPreñadas.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            lcPreñadas.ForeColor = System.Drawing.Color.Black;
            lcPreñadas.LocationFloat = new DevExpress.Utils.PointFloat(1265.527F, 979.1838F);
            lcPreñadas.Multiline = true;
            lcPreñadas.Name = "lcPreñadas";
            lcPreñadas.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lcPreñadas.SizeF = new System.Drawing.SizeF(356.8138F, 150.1245F);
            lcPreñadas.StylePriority.UseBackColor = false;
            lcPreñadas.StylePriority.UseBorderColor = false;
            lcPreñadas.StylePriority.UseBorders = false;
            lcPreñadas.StylePriority.UseBorderWidth = false;
            lcPreñadas.StylePriority.UseFont = false;
            lcPreñadas.StylePriority.UseForeColor = false;
            lcPreñadas.StylePriority.UsePadding = false;
            lcPreñadas.StylePriority.UseTextAlignment = false;
            lcPreñadas.Text = "0";
            lcPreñadas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            xrLabel4.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel4.Dpi = 254F;
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1302.139F, 888.8828F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel4.SizeF = new System.Drawing.SizeF(692.7051F, 275.1616F);
            xrLabel4.StylePriority.UseBackColor = false;
            // 
            // xrLabel17
            // 
            xrLabel17.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel17.Dpi = 254F;
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1318.365F, 1254.298F);
            xrLabel17.Multiline = true;
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new System.Drawing.SizeF(692.7051F, 275.1616F);
            xrLabel17.StylePriority.UseBackColor = false;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            imageCollection1.Images.SetKeyName(0, "bovino hembra.png");
            imageCollection1.Images.SetKeyName(1, "bovino hembra descartado.png");
            imageCollection1.Images.SetKeyName(2, "bovino macho.png");
            imageCollection1.Images.SetKeyName(3, "bovino macho descartado.png");
            imageCollection1.Images.SetKeyName(4, "bovino macho inseminación.png");
            imageCollection1.Images.SetKeyName(5, "bovino sin sexo.png");
            imageCollection1.Images.SetKeyName(6, "bovino sin sexo descartado.png");
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { numero, xrPictureBox2, nombre, xrLabel11, lRenspa, xrLabel13, lCuit, xrLabel16, lPropietario, xrTable3, xrLabel76, xrLabel8, xrLabel10 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 668.5394F;
            PageHeader.Name = "PageHeader";
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.Dpi = 254F;
            xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource((System.Drawing.Bitmap)(resources.GetObject("xrPictureBox2.ImageSource")), true);
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(21.48787F, 11.77084F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new System.Drawing.SizeF(120F, 120F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // nombre
            // 
            nombre.BackColor = System.Drawing.Color.FromArgb(162, 169, 167);
            nombre.BorderColor = System.Drawing.Color.White;
            nombre.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            nombre.BorderWidth = 2F;
            nombre.Dpi = 254F;
            nombre.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            nombre.ForeColor = System.Drawing.Color.White;
            nombre.LocationFloat = new DevExpress.Utils.PointFloat(12.01005F, 135.5724F);
            nombre.Multiline = true;
            nombre.Name = "nombre";
            nombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            nombre.SizeF = new System.Drawing.SizeF(1686.621F, 126.3121F);
            nombre.StylePriority.UseBackColor = false;
            nombre.StylePriority.UseBorderColor = false;
            nombre.StylePriority.UseBorders = false;
            nombre.StylePriority.UseBorderWidth = false;
            nombre.StylePriority.UseFont = false;
            nombre.StylePriority.UseForeColor = false;
            nombre.StylePriority.UsePadding = false;
            nombre.StylePriority.UseTextAlignment = false;
            nombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            xrLabel11.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel11.BorderColor = System.Drawing.Color.White;
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel11.BorderWidth = 2F;
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel11.ForeColor = System.Drawing.Color.Black;
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(21.80091F, 329.5879F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel11.SizeF = new System.Drawing.SizeF(272.8914F, 94.43445F);
            xrLabel11.StylePriority.UseBackColor = false;
            xrLabel11.StylePriority.UseBorderColor = false;
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseBorderWidth = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseForeColor = false;
            xrLabel11.StylePriority.UsePadding = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "RENSPA";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lRenspa
            // 
            lRenspa.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lRenspa.BorderColor = System.Drawing.Color.White;
            lRenspa.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lRenspa.BorderWidth = 2F;
            lRenspa.Dpi = 254F;
            lRenspa.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lRenspa.ForeColor = System.Drawing.Color.Black;
            lRenspa.LocationFloat = new DevExpress.Utils.PointFloat(294.6923F, 329.5879F);
            lRenspa.Multiline = true;
            lRenspa.Name = "lRenspa";
            lRenspa.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lRenspa.SizeF = new System.Drawing.SizeF(607.9696F, 94.43445F);
            lRenspa.StylePriority.UseBackColor = false;
            lRenspa.StylePriority.UseBorderColor = false;
            lRenspa.StylePriority.UseBorders = false;
            lRenspa.StylePriority.UseBorderWidth = false;
            lRenspa.StylePriority.UseFont = false;
            lRenspa.StylePriority.UseForeColor = false;
            lRenspa.StylePriority.UsePadding = false;
            lRenspa.StylePriority.UseTextAlignment = false;
            lRenspa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel13.BorderColor = System.Drawing.Color.White;
            xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel13.BorderWidth = 2F;
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel13.ForeColor = System.Drawing.Color.Black;
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(21.80091F, 426.6682F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel13.SizeF = new System.Drawing.SizeF(272.8914F, 94.43445F);
            xrLabel13.StylePriority.UseBackColor = false;
            xrLabel13.StylePriority.UseBorderColor = false;
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseBorderWidth = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseForeColor = false;
            xrLabel13.StylePriority.UsePadding = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "CUIT / CUIL";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lCuit
            // 
            lCuit.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lCuit.BorderColor = System.Drawing.Color.White;
            lCuit.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            lCuit.BorderWidth = 2F;
            lCuit.Dpi = 254F;
            lCuit.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lCuit.ForeColor = System.Drawing.Color.Black;
            lCuit.LocationFloat = new DevExpress.Utils.PointFloat(294.6923F, 426.6682F);
            lCuit.Multiline = true;
            lCuit.Name = "lCuit";
            lCuit.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lCuit.SizeF = new System.Drawing.SizeF(607.9696F, 94.43445F);
            lCuit.StylePriority.UseBackColor = false;
            lCuit.StylePriority.UseBorderColor = false;
            lCuit.StylePriority.UseBorders = false;
            lCuit.StylePriority.UseBorderWidth = false;
            lCuit.StylePriority.UseFont = false;
            lCuit.StylePriority.UseForeColor = false;
            lCuit.StylePriority.UsePadding = false;
            lCuit.StylePriority.UseTextAlignment = false;
            lCuit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            xrLabel16.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel16.BorderColor = System.Drawing.Color.White;
            xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel16.BorderWidth = 2F;
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel16.ForeColor = System.Drawing.Color.Black;
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(21.80091F, 523.7485F);
            xrLabel16.Multiline = true;
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel16.SizeF = new System.Drawing.SizeF(272.8914F, 94.43445F);
            xrLabel16.StylePriority.UseBackColor = false;
            xrLabel16.StylePriority.UseBorderColor = false;
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseBorderWidth = false;
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseForeColor = false;
            xrLabel16.StylePriority.UsePadding = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "Propietario";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lPropietario
            // 
            lPropietario.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            lPropietario.BorderColor = System.Drawing.Color.White;
            lPropietario.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            lPropietario.BorderWidth = 2F;
            lPropietario.Dpi = 254F;
            lPropietario.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lPropietario.ForeColor = System.Drawing.Color.Black;
            lPropietario.LocationFloat = new DevExpress.Utils.PointFloat(294.6923F, 523.7485F);
            lPropietario.Multiline = true;
            lPropietario.Name = "lPropietario";
            lPropietario.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            lPropietario.SizeF = new System.Drawing.SizeF(607.9696F, 94.43445F);
            lPropietario.StylePriority.UseBackColor = false;
            lPropietario.StylePriority.UseBorderColor = false;
            lPropietario.StylePriority.UseBorders = false;
            lPropietario.StylePriority.UseBorderWidth = false;
            lPropietario.StylePriority.UseFont = false;
            lPropietario.StylePriority.UseForeColor = false;
            lPropietario.StylePriority.UsePadding = false;
            lPropietario.StylePriority.UseTextAlignment = false;
            lPropietario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable3
            // 
            xrTable3.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
            xrTable3.BorderColor = System.Drawing.Color.White;
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable3.BorderWidth = 2F;
            xrTable3.Dpi = 254F;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(934.9402F, 329.5879F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4, xrTableRow5, xrTableRow2 });
            xrTable3.SizeF = new System.Drawing.SizeF(1075.899F, 288.5951F);
            xrTable3.StylePriority.UseBackColor = false;
            xrTable3.StylePriority.UseBorderColor = false;
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseBorderWidth = false;
            xrTable3.StylePriority.UsePadding = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell10, xrTableCell11, cp });
            xrTableRow4.Dpi = 254F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 0.43055450439453125D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell10.BorderColor = System.Drawing.Color.White;
            xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell10.BorderWidth = 2F;
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell10.ForeColor = System.Drawing.Color.Black;
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.RowSpan = 4;
            xrTableCell10.StylePriority.UseBackColor = false;
            xrTableCell10.StylePriority.UseBorderColor = false;
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseBorderWidth = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UseForeColor = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Localización";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 1.244743809228277D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell11.BorderColor = System.Drawing.Color.White;
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell11.BorderWidth = 2F;
            xrTableCell11.Dpi = 254F;
            xrTableCell11.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            xrTableCell11.ForeColor = System.Drawing.Color.Black;
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBackColor = false;
            xrTableCell11.StylePriority.UseBorderColor = false;
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseBorderWidth = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UseForeColor = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "CP";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 0.95565754040711313D;
            // 
            // cp
            // 
            cp.BackColor = System.Drawing.Color.Empty;
            cp.BorderColor = System.Drawing.Color.White;
            cp.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            cp.BorderWidth = 2F;
            cp.Dpi = 254F;
            cp.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            cp.ForeColor = System.Drawing.Color.Black;
            cp.Multiline = true;
            cp.Name = "cp";
            cp.StylePriority.UseBackColor = false;
            cp.StylePriority.UseBorderColor = false;
            cp.StylePriority.UseBorders = false;
            cp.StylePriority.UseBorderWidth = false;
            cp.StylePriority.UseFont = false;
            cp.StylePriority.UseForeColor = false;
            cp.StylePriority.UseTextAlignment = false;
            cp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cp.Weight = 2.4855301133781038D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell6, xrTableCell7, ciudad });
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 0.43055450439453125D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BackColor = System.Drawing.Color.FromArgb(125, 1, 69, 84);
            xrTableCell6.BorderColor = System.Drawing.Color.White;
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell6.BorderWidth = 2F;
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell6.ForeColor = System.Drawing.Color.WhiteSmoke;
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBackColor = false;
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseBorderWidth = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UseForeColor = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 1.244743809228277D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell7.BorderColor = System.Drawing.Color.White;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell7.BorderWidth = 2F;
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            xrTableCell7.ForeColor = System.Drawing.Color.Black;
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBackColor = false;
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseBorderWidth = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UseForeColor = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Ciudad";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 0.95565754040711313D;
            // 
            // ciudad
            // 
            ciudad.BackColor = System.Drawing.Color.Empty;
            ciudad.BorderColor = System.Drawing.Color.White;
            ciudad.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ciudad.BorderWidth = 2F;
            ciudad.Dpi = 254F;
            ciudad.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            ciudad.ForeColor = System.Drawing.Color.Black;
            ciudad.Multiline = true;
            ciudad.Name = "ciudad";
            ciudad.StylePriority.UseBackColor = false;
            ciudad.StylePriority.UseBorderColor = false;
            ciudad.StylePriority.UseBorders = false;
            ciudad.StylePriority.UseBorderWidth = false;
            ciudad.StylePriority.UseFont = false;
            ciudad.StylePriority.UseForeColor = false;
            ciudad.StylePriority.UseTextAlignment = false;
            ciudad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            ciudad.Weight = 2.485530113378104D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell2, provincia });
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.43055450439453125D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = System.Drawing.Color.FromArgb(125, 1, 69, 84);
            xrTableCell1.BorderColor = System.Drawing.Color.White;
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell1.BorderWidth = 2F;
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell1.ForeColor = System.Drawing.Color.WhiteSmoke;
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseBorderWidth = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 1.244743809228277D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell2.BorderColor = System.Drawing.Color.White;
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell2.BorderWidth = 2F;
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            xrTableCell2.ForeColor = System.Drawing.Color.Black;
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBackColor = false;
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseBorderWidth = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseForeColor = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Provincia";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 0.95565754040711324D;
            // 
            // provincia
            // 
            provincia.BackColor = System.Drawing.Color.Empty;
            provincia.BorderColor = System.Drawing.Color.White;
            provincia.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            provincia.BorderWidth = 2F;
            provincia.Dpi = 254F;
            provincia.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            provincia.ForeColor = System.Drawing.Color.Black;
            provincia.Multiline = true;
            provincia.Name = "provincia";
            provincia.StylePriority.UseBackColor = false;
            provincia.StylePriority.UseBorderColor = false;
            provincia.StylePriority.UseBorders = false;
            provincia.StylePriority.UseBorderWidth = false;
            provincia.StylePriority.UseFont = false;
            provincia.StylePriority.UseForeColor = false;
            provincia.StylePriority.UseTextAlignment = false;
            provincia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            provincia.Weight = 2.4855301133781038D;
            // 
            // xrLabel76
            // 
            xrLabel76.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel76.Dpi = 254F;
            xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(46.48796F, 160.5724F);
            xrLabel76.Multiline = true;
            xrLabel76.Name = "xrLabel76";
            xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel76.SizeF = new System.Drawing.SizeF(1984.512F, 120.2031F);
            xrLabel76.StylePriority.UseBackColor = false;
            // 
            // numero
            // 
            numero.BackColor = System.Drawing.Color.FromArgb(162, 169, 167);
            numero.BorderColor = System.Drawing.Color.White;
            numero.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            numero.BorderWidth = 2F;
            numero.Dpi = 254F;
            numero.Font = new DevExpress.Drawing.DXFont("Lato", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            numero.ForeColor = System.Drawing.Color.White;
            numero.LocationFloat = new DevExpress.Utils.PointFloat(1708.109F, 135.5724F);
            numero.Multiline = true;
            numero.Name = "numero";
            numero.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            numero.SizeF = new System.Drawing.SizeF(302.7302F, 126.3121F);
            numero.StylePriority.UseBackColor = false;
            numero.StylePriority.UseBorderColor = false;
            numero.StylePriority.UseBorders = false;
            numero.StylePriority.UseBorderWidth = false;
            numero.StylePriority.UseFont = false;
            numero.StylePriority.UseForeColor = false;
            numero.StylePriority.UsePadding = false;
            numero.StylePriority.UseTextAlignment = false;
            numero.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            xrLabel8.BackColor = System.Drawing.Color.Empty;
            xrLabel8.BorderColor = System.Drawing.Color.Empty;
            xrLabel8.BorderWidth = 0F;
            xrLabel8.Dpi = 254F;
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel8.ForeColor = System.Drawing.Color.FromArgb(255, 0, 10, 32);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(12.01005F, 0F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 13, 13, 13, 254F);
            xrLabel8.SizeF = new System.Drawing.SizeF(2021.99F, 120.65F);
            xrLabel8.StylePriority.UseBackColor = false;
            xrLabel8.StylePriority.UseBorderColor = false;
            xrLabel8.StylePriority.UseBorderWidth = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseForeColor = false;
            xrLabel8.StylePriority.UsePadding = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "FICHA ESTABLECIMIENTO";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            xrLabel10.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel10.Dpi = 254F;
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(74.51602F, 368.6269F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new System.Drawing.SizeF(1402.82F, 275.1616F);
            xrLabel10.StylePriority.UseBackColor = false;
            // 
            // xrLabel7
            // 
            xrLabel7.BorderColor = System.Drawing.Color.FromArgb(145, 160, 113);
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel7.BorderWidth = 0F;
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel7.ForeColor = System.Drawing.Color.FromArgb(255, 1, 69, 84);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 24.99993F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(644.9398F, 78.18981F);
            xrLabel7.StylePriority.UseBorderColor = false;
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseBorderWidth = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.Text = "Animales por Lote";
            // 
            // xrSinLote
            // 
            xrSinLote.AutoWidth = true;
            xrSinLote.BackColor = System.Drawing.Color.Transparent;
            xrSinLote.BorderColor = System.Drawing.Color.White;
            xrSinLote.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrSinLote.BorderWidth = 2F;
            xrSinLote.CanGrow = false;
            xrSinLote.Dpi = 254F;
            xrSinLote.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrSinLote.ForeColor = System.Drawing.Color.Black;
            xrSinLote.LocationFloat = new DevExpress.Utils.PointFloat(749.0881F, 181.2005F);
            xrSinLote.Name = "xrSinLote";
            xrSinLote.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrSinLote.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
            xrSinLote.SizeF = new System.Drawing.SizeF(275.2784F, 64.18066F);
            xrSinLote.StylePriority.UseBackColor = false;
            xrSinLote.StylePriority.UseBorderColor = false;
            xrSinLote.StylePriority.UseBorders = false;
            xrSinLote.StylePriority.UseBorderWidth = false;
            xrSinLote.StylePriority.UseFont = false;
            xrSinLote.StylePriority.UseForeColor = false;
            xrSinLote.StylePriority.UsePadding = false;
            xrSinLote.StylePriority.UseTextAlignment = false;
            xrSinLote.Text = "0";
            xrSinLote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrSinLote.WordWrap = false;
            // 
            // xrLabel15
            // 
            xrLabel15.BackColor = System.Drawing.Color.FromArgb(162, 169, 167);
            xrLabel15.BorderColor = System.Drawing.Color.White;
            xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel15.BorderWidth = 2F;
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Roboto", 10F);
            xrLabel15.ForeColor = System.Drawing.Color.Black;
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(125.4126F, 181.2005F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(623.6755F, 64.18094F);
            xrLabel15.StylePriority.UseBackColor = false;
            xrLabel15.StylePriority.UseBorderColor = false;
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseBorderWidth = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseForeColor = false;
            xrLabel15.StylePriority.UsePadding = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "TOTAL LOTEADOS:";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTEventos
            // 
            xrTEventos.Dpi = 254F;
            xrTEventos.LocationFloat = new DevExpress.Utils.PointFloat(125.4125F, 117.7005F);
            xrTEventos.Name = "xrTEventos";
            xrTEventos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTEventos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3 });
            xrTEventos.SizeF = new System.Drawing.SizeF(1871.027F, 63.50002F);
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell4, xrTableCell49, xrTableCell5 });
            xrTableRow3.Dpi = 254F;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 0.5D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            xrTableCell4.BorderColor = System.Drawing.Color.White;
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell4.ForeColor = System.Drawing.Color.Black;
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBackColor = false;
            xrTableCell4.StylePriority.UseBorderColor = false;
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseForeColor = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Lote";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 2.8853985223068714D;
            // 
            // xrTableCell49
            // 
            xrTableCell49.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            xrTableCell49.BorderColor = System.Drawing.Color.White;
            xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell49.Dpi = 254F;
            xrTableCell49.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell49.ForeColor = System.Drawing.Color.Black;
            xrTableCell49.Multiline = true;
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.StylePriority.UseBackColor = false;
            xrTableCell49.StylePriority.UseBorderColor = false;
            xrTableCell49.StylePriority.UseBorders = false;
            xrTableCell49.StylePriority.UseFont = false;
            xrTableCell49.StylePriority.UseForeColor = false;
            xrTableCell49.StylePriority.UseTextAlignment = false;
            xrTableCell49.Text = "Cant. Animales";
            xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell49.Weight = 2.8853985223068714D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            xrTableCell5.BorderColor = System.Drawing.Color.White;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell5.ForeColor = System.Drawing.Color.Black;
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBackColor = false;
            xrTableCell5.StylePriority.UseBorderColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UseForeColor = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Peso Promedio";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 2.8853985223068714D;
            // 
            // SubBand2
            // 
            SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrSinLote, xrLabel15, xrTEventos, xrLabel7 });
            SubBand2.Dpi = 254F;
            SubBand2.HeightF = 254F;
            SubBand2.KeepTogether = true;
            SubBand2.Name = "SubBand2";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo1, xrLabel2 });
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 114.9004F;
            PageFooter.Name = "PageFooter";
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(CDatos.DataModel.VMEstablecimiento);
            // 
            // ReporteFichaEstablecimiento
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail, PageHeader, PageFooter });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { bindingSource, bindingSourceAnimalesPorLote });
            DataSource = bindingSource;
            Dpi = 254F;
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(40F, 24F, 0F, 0F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "24.1";
            xrWatermark1.Id = "Watermark1";
            Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] { xrWatermark1 });
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrHijos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceAnimalesPorLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
