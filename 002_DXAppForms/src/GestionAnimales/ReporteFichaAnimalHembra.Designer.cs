namespace DXApp.Forms.GestionAnimales
{
    partial class ReporteFichaAnimalHembra
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            baseControlStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            sliBisAbueloPadre = new DevExpress.XtraReports.UI.XRLabel();
            sliAbueloPorPadre = new DevExpress.XtraReports.UI.XRLabel();
            sliBisAbuelaPadre = new DevExpress.XtraReports.UI.XRLabel();
            sliAbuelaPorPadre = new DevExpress.XtraReports.UI.XRLabel();
            sliBisAbueloMadre = new DevExpress.XtraReports.UI.XRLabel();
            sliAbueloPorMadre = new DevExpress.XtraReports.UI.XRLabel();
            sliBisAbuelaMadre = new DevExpress.XtraReports.UI.XRLabel();
            sliAbuelaPorMadre = new DevExpress.XtraReports.UI.XRLabel();
            sliPadre = new DevExpress.XtraReports.UI.XRLabel();
            sliMadre = new DevExpress.XtraReports.UI.XRLabel();
            sliPrincipal = new DevExpress.XtraReports.UI.XRLabel();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            xrHijos = new DevExpress.XtraReports.UI.XRChart();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            labelEventos = new DevExpress.XtraReports.UI.XRLabel();
            xrTEventos = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrChartPesada = new DevExpress.XtraReports.UI.XRChart();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            oDataInstantFeedbackSource1 = new DevExpress.Data.ODataLinq.ODataInstantFeedbackSource();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            establecimiento = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            bindingSourcePesada = new System.Windows.Forms.BindingSource(components);
            bindingSource = new System.Windows.Forms.BindingSource(components);
            bindingSourceEventos = new System.Windows.Forms.BindingSource(components);
            tlcBovino = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            tlcMásInformación = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            tlcCategoríaÍcono = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrHijos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTEventos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrChartPesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourcePesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceEventos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Dpi = 254F;
            Detail.Expanded = false;
            Detail.HeightF = 1431.622F;
            Detail.HierarchyPrintOptions.Indent = 50.8F;
            Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.StyleName = "baseControlStyle";
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 13, 13, 254F);
            TopMargin.StylePriority.UseBackColor = false;
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel7, xrPageInfo1 });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 145.9904F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel7
            // 
            xrLabel7.BackColor = System.Drawing.Color.Empty;
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            xrLabel7.ForeColor = System.Drawing.Color.Gray;
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.0002F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(2021.99F, 56.48036F);
            xrLabel7.StylePriority.UseBackColor = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "Documento generado automáticamente por Cria-R Gestión de Rodeos";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Dpi = 254F;
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(792.9794F, 25.58016F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(1225.021F, 58.42002F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // baseControlStyle
            // 
            baseControlStyle.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.75F);
            baseControlStyle.Name = "baseControlStyle";
            baseControlStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanel1
            // 
            xrPanel1.BackColor = System.Drawing.Color.Empty;
            xrPanel1.BorderWidth = 2F;
            xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel47, xrLabel46, xrLabel45, xrLabel33, xrLabel31, xrLabel30, xrLabel29, xrLabel28, xrLabel21, xrLabel3 });
            xrPanel1.Dpi = 254F;
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(10.52162F, 128.7244F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new System.Drawing.SizeF(845.7601F, 769.9407F);
            xrPanel1.StylePriority.UseBackColor = false;
            xrPanel1.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel47
            // 
            xrLabel47.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel47.BorderColor = System.Drawing.Color.White;
            xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel47.BorderWidth = 0F;
            xrLabel47.Dpi = 254F;
            xrLabel47.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel47.ForeColor = System.Drawing.Color.Black;
            xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(18.64962F, 330F);
            xrLabel47.Multiline = true;
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel47.SizeF = new System.Drawing.SizeF(572.2F, 105.54F);
            xrLabel47.StylePriority.UseBackColor = false;
            xrLabel47.StylePriority.UseBorderColor = false;
            xrLabel47.StylePriority.UseBorders = false;
            xrLabel47.StylePriority.UseBorderWidth = false;
            xrLabel47.StylePriority.UseFont = false;
            xrLabel47.StylePriority.UseForeColor = false;
            xrLabel47.StylePriority.UseTextAlignment = false;
            xrLabel47.Text = "PARTOS / ULT. PARTO";
            xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel46
            // 
            xrLabel46.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel46.BorderColor = System.Drawing.Color.White;
            xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel46.BorderWidth = 0F;
            xrLabel46.Dpi = 254F;
            xrLabel46.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel46.ForeColor = System.Drawing.Color.Black;
            xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(14.47838F, 210F);
            xrLabel46.Multiline = true;
            xrLabel46.Name = "xrLabel46";
            xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel46.SizeF = new System.Drawing.SizeF(572.2042F, 105.5417F);
            xrLabel46.StylePriority.UseBackColor = false;
            xrLabel46.StylePriority.UseBorderColor = false;
            xrLabel46.StylePriority.UseBorders = false;
            xrLabel46.StylePriority.UseBorderWidth = false;
            xrLabel46.StylePriority.UseFont = false;
            xrLabel46.StylePriority.UseForeColor = false;
            xrLabel46.StylePriority.UseTextAlignment = false;
            xrLabel46.Text = "ABORTOS";
            xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel45
            // 
            xrLabel45.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel45.BorderColor = System.Drawing.Color.White;
            xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel45.BorderWidth = 0F;
            xrLabel45.Dpi = 254F;
            xrLabel45.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel45.ForeColor = System.Drawing.Color.Black;
            xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(18.64962F, 10.57622F);
            xrLabel45.Multiline = true;
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel45.SizeF = new System.Drawing.SizeF(572.2F, 105.54F);
            xrLabel45.StylePriority.UseBackColor = false;
            xrLabel45.StylePriority.UseBorderColor = false;
            xrLabel45.StylePriority.UseBorders = false;
            xrLabel45.StylePriority.UseBorderWidth = false;
            xrLabel45.StylePriority.UseFont = false;
            xrLabel45.StylePriority.UseForeColor = false;
            xrLabel45.StylePriority.UseTextAlignment = false;
            xrLabel45.Text = "SERVICIOS / ULT. SERVICIO";
            xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel33
            // 
            xrLabel33.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel33.BorderColor = System.Drawing.Color.White;
            xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel33.BorderWidth = 0F;
            xrLabel33.Dpi = 254F;
            xrLabel33.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel33.ForeColor = System.Drawing.Color.Black;
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(18.64962F, 540F);
            xrLabel33.Multiline = true;
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel33.SizeF = new System.Drawing.SizeF(572.2F, 105.54F);
            xrLabel33.StylePriority.UseBackColor = false;
            xrLabel33.StylePriority.UseBorderColor = false;
            xrLabel33.StylePriority.UseBorders = false;
            xrLabel33.StylePriority.UseBorderWidth = false;
            xrLabel33.StylePriority.UseFont = false;
            xrLabel33.StylePriority.UseForeColor = false;
            xrLabel33.StylePriority.UseTextAlignment = false;
            xrLabel33.Text = "FACILIDAD";
            xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel31
            // 
            xrLabel31.BackColor = System.Drawing.Color.Transparent;
            xrLabel31.BorderColor = System.Drawing.Color.White;
            xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel31.BorderWidth = 0F;
            xrLabel31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "FacilidadParto") });
            xrLabel31.Dpi = 254F;
            xrLabel31.Font = new DevExpress.Drawing.DXFont("roboto", 12F);
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(622F, 540F);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel31.SizeF = new System.Drawing.SizeF(198.44F, 105.54F);
            xrLabel31.StylePriority.UseBackColor = false;
            xrLabel31.StylePriority.UseBorderColor = false;
            xrLabel31.StylePriority.UseBorders = false;
            xrLabel31.StylePriority.UseBorderWidth = false;
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UsePadding = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel30
            // 
            xrLabel30.BackColor = System.Drawing.Color.Transparent;
            xrLabel30.BorderColor = System.Drawing.Color.White;
            xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel30.BorderWidth = 0F;
            xrLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UltParto") });
            xrLabel30.Dpi = 254F;
            xrLabel30.Font = new DevExpress.Drawing.DXFont("roboto", 8F);
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(18.64962F, 435.54F);
            xrLabel30.Multiline = true;
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel30.SizeF = new System.Drawing.SizeF(802.3918F, 93F);
            xrLabel30.StylePriority.UseBackColor = false;
            xrLabel30.StylePriority.UseBorderColor = false;
            xrLabel30.StylePriority.UseBorders = false;
            xrLabel30.StylePriority.UseBorderWidth = false;
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.StylePriority.UsePadding = false;
            xrLabel30.StylePriority.UseTextAlignment = false;
            xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel29
            // 
            xrLabel29.BackColor = System.Drawing.Color.Transparent;
            xrLabel29.BorderColor = System.Drawing.Color.White;
            xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel29.BorderWidth = 0F;
            xrLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CantPartos") });
            xrLabel29.Dpi = 254F;
            xrLabel29.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(622F, 330F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel29.SizeF = new System.Drawing.SizeF(198.44F, 105.54F);
            xrLabel29.StylePriority.UseBackColor = false;
            xrLabel29.StylePriority.UseBorderColor = false;
            xrLabel29.StylePriority.UseBorders = false;
            xrLabel29.StylePriority.UseBorderWidth = false;
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UsePadding = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel28
            // 
            xrLabel28.BackColor = System.Drawing.Color.Transparent;
            xrLabel28.BorderColor = System.Drawing.Color.White;
            xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel28.BorderWidth = 0F;
            xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CantAbortos") });
            xrLabel28.Dpi = 254F;
            xrLabel28.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(622F, 210F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel28.SizeF = new System.Drawing.SizeF(198.44F, 105.54F);
            xrLabel28.StylePriority.UseBackColor = false;
            xrLabel28.StylePriority.UseBorderColor = false;
            xrLabel28.StylePriority.UseBorders = false;
            xrLabel28.StylePriority.UseBorderWidth = false;
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UsePadding = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel21
            // 
            xrLabel21.BackColor = System.Drawing.Color.Transparent;
            xrLabel21.BorderColor = System.Drawing.Color.White;
            xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel21.BorderWidth = 0F;
            xrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UltServicio") });
            xrLabel21.Dpi = 254F;
            xrLabel21.Font = new DevExpress.Drawing.DXFont("roboto", 8F);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(14.47838F, 116.1163F);
            xrLabel21.Multiline = true;
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel21.SizeF = new System.Drawing.SizeF(805.9616F, 93F);
            xrLabel21.StylePriority.UseBackColor = false;
            xrLabel21.StylePriority.UseBorderColor = false;
            xrLabel21.StylePriority.UseBorders = false;
            xrLabel21.StylePriority.UseBorderWidth = false;
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UsePadding = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = System.Drawing.Color.Transparent;
            xrLabel3.BorderColor = System.Drawing.Color.White;
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel3.BorderWidth = 0F;
            xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NroServicios") });
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(622F, 10.57622F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(198.44F, 105.54F);
            xrLabel3.StylePriority.UseBackColor = false;
            xrLabel3.StylePriority.UseBorderColor = false;
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseBorderWidth = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UsePadding = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel48
            // 
            xrLabel48.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel48.BorderColor = System.Drawing.Color.White;
            xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel48.BorderWidth = 0F;
            xrLabel48.Dpi = 254F;
            xrLabel48.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            xrLabel48.ForeColor = System.Drawing.Color.Black;
            xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(8.42F, 640F);
            xrLabel48.Multiline = true;
            xrLabel48.Name = "xrLabel48";
            xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel48.SizeF = new System.Drawing.SizeF(219.8273F, 116.4583F);
            xrLabel48.StylePriority.UseBackColor = false;
            xrLabel48.StylePriority.UseBorderColor = false;
            xrLabel48.StylePriority.UseBorders = false;
            xrLabel48.StylePriority.UseBorderWidth = false;
            xrLabel48.StylePriority.UseFont = false;
            xrLabel48.StylePriority.UseForeColor = false;
            xrLabel48.StylePriority.UseTextAlignment = false;
            xrLabel48.Text = "ULT. CLINICA";
            xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            xrLabel32.BackColor = System.Drawing.Color.Transparent;
            xrLabel32.BorderColor = System.Drawing.Color.White;
            xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel32.BorderWidth = 0F;
            xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UltClinica") });
            xrLabel32.Dpi = 254F;
            xrLabel32.Font = new DevExpress.Drawing.DXFont("roboto", 8F);
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(228.25F, 640F);
            xrLabel32.Multiline = true;
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel32.SizeF = new System.Drawing.SizeF(890.6788F, 116.4583F);
            xrLabel32.StylePriority.UseBackColor = false;
            xrLabel32.StylePriority.UseBorderColor = false;
            xrLabel32.StylePriority.UseBorders = false;
            xrLabel32.StylePriority.UseBorderWidth = false;
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.StylePriority.UsePadding = false;
            xrLabel32.StylePriority.UseTextAlignment = false;
            xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
            xrTable2.BorderColor = System.Drawing.Color.Gainsboro;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable2.BorderWidth = 0F;
            xrTable2.Dpi = 254F;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(873.539F, 665F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow17, xrTableRow7 });
            xrTable2.SizeF = new System.Drawing.SizeF(1127.083F, 141.4993F);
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
            xrTableRow17.Weight = 0.43055450439453126D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell39.BorderColor = System.Drawing.Color.White;
            xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell39.BorderWidth = 0F;
            xrTableCell39.Dpi = 254F;
            xrTableCell39.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell39.ForeColor = System.Drawing.Color.Black;
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseBackColor = false;
            xrTableCell39.StylePriority.UseBorderColor = false;
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.StylePriority.UseBorderWidth = false;
            xrTableCell39.StylePriority.UseFont = false;
            xrTableCell39.StylePriority.UseForeColor = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = "Establecimiento";
            xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell39.Weight = 1.8812684152249233D;
            xrTableCell39.BeforePrint += xrTableCell39_BeforePrint;
            // 
            // xrTableCell40
            // 
            xrTableCell40.BackColor = System.Drawing.Color.Empty;
            xrTableCell40.BorderColor = System.Drawing.Color.White;
            xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell40.BorderWidth = 0F;
            xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstablecimientoActual") });
            xrTableCell40.Dpi = 254F;
            xrTableCell40.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell40.ForeColor = System.Drawing.Color.Black;
            xrTableCell40.Multiline = true;
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.StylePriority.UseBackColor = false;
            xrTableCell40.StylePriority.UseBorderColor = false;
            xrTableCell40.StylePriority.UseBorders = false;
            xrTableCell40.StylePriority.UseBorderWidth = false;
            xrTableCell40.StylePriority.UseFont = false;
            xrTableCell40.StylePriority.UseForeColor = false;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell40.Weight = 3.0466574840151743D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell18, xrTableCell20 });
            xrTableRow7.Dpi = 254F;
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 0.43055450439453126D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell18.BorderColor = System.Drawing.Color.White;
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell18.BorderWidth = 0F;
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell18.ForeColor = System.Drawing.Color.Black;
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBackColor = false;
            xrTableCell18.StylePriority.UseBorderColor = false;
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseBorderWidth = false;
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UseForeColor = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "Lote";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 1.881268473651334D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.BackColor = System.Drawing.Color.Empty;
            xrTableCell20.BorderColor = System.Drawing.Color.White;
            xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell20.BorderWidth = 2F;
            xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LoteActual") });
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            xrTableCell20.ForeColor = System.Drawing.Color.Black;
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
            xrTableCell20.Weight = 3.046657425588764D;
            // 
            // xrPanel2
            // 
            xrPanel2.BackColor = System.Drawing.Color.White;
            xrPanel2.BorderColor = System.Drawing.Color.White;
            xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrPanel2.BorderWidth = 2F;
            xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { sliBisAbueloPadre, sliAbueloPorPadre, sliBisAbuelaPadre, sliAbuelaPorPadre, sliBisAbueloMadre, sliAbueloPorMadre, sliBisAbuelaMadre, sliAbuelaPorMadre, sliPadre, sliMadre, sliPrincipal });
            xrPanel2.Dpi = 254F;
            xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(8.587775F, 1086.299F);
            xrPanel2.Name = "xrPanel2";
            xrPanel2.SizeF = new System.Drawing.SizeF(1994.673F, 526.6142F);
            xrPanel2.StylePriority.UseBackColor = false;
            xrPanel2.StylePriority.UseBorderColor = false;
            xrPanel2.StylePriority.UseBorders = false;
            xrPanel2.StylePriority.UseBorderWidth = false;
            // 
            // sliBisAbueloPadre
            // 
            sliBisAbueloPadre.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            sliBisAbueloPadre.BorderColor = System.Drawing.Color.White;
            sliBisAbueloPadre.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            sliBisAbueloPadre.BorderWidth = 2F;
            sliBisAbueloPadre.Dpi = 254F;
            sliBisAbueloPadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            sliBisAbueloPadre.ForeColor = System.Drawing.Color.Black;
            sliBisAbueloPadre.LocationFloat = new DevExpress.Utils.PointFloat(7.422997F, 76.8222F);
            sliBisAbueloPadre.Multiline = true;
            sliBisAbueloPadre.Name = "sliBisAbueloPadre";
            sliBisAbueloPadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliBisAbueloPadre.SizeF = new System.Drawing.SizeF(435.3788F, 105F);
            sliBisAbueloPadre.StylePriority.UseBackColor = false;
            sliBisAbueloPadre.StylePriority.UseBorderColor = false;
            sliBisAbueloPadre.StylePriority.UseBorders = false;
            sliBisAbueloPadre.StylePriority.UseBorderWidth = false;
            sliBisAbueloPadre.StylePriority.UseFont = false;
            sliBisAbueloPadre.StylePriority.UseForeColor = false;
            sliBisAbueloPadre.StylePriority.UseTextAlignment = false;
            sliBisAbueloPadre.Text = "BISABUELOPORPADRE";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRControlStyle baseControlStyle;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel sliBisAbueloPadre;
        private DevExpress.XtraReports.UI.XRLabel sliAbueloPorPadre;
        private DevExpress.XtraReports.UI.XRLabel sliBisAbuelaPadre;
        private DevExpress.XtraReports.UI.XRLabel sliAbuelaPorPadre;
        private DevExpress.XtraReports.UI.XRLabel sliBisAbueloMadre;
        private DevExpress.XtraReports.UI.XRLabel sliAbueloPorMadre;
        private DevExpress.XtraReports.UI.XRLabel sliBisAbuelaMadre;
        private DevExpress.XtraReports.UI.XRLabel sliAbuelaPorMadre;
        private DevExpress.XtraReports.UI.XRLabel sliPadre;
        private DevExpress.XtraReports.UI.XRLabel sliMadre;
        private DevExpress.XtraReports.UI.XRLabel sliPrincipal;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.Parameters.Parameter nombre;
        public DevExpress.XtraReports.UI.XRPanel xrPanel3;
        public DevExpress.XtraReports.UI.XRChart xrHijos;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.Utils.ImageCollection imageCollection1;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        public DevExpress.XtraReports.UI.XRTable xrTEventos;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        public DevExpress.XtraReports.UI.XRLabel labelEventos;
        public DevExpress.XtraReports.UI.XRLabel labelTituloGenea;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        public DevExpress.XtraReports.UI.XRChart xrChartPesada;
        public DevExpress.XtraReports.UI.XRTable xrTable8;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.Data.ODataLinq.ODataInstantFeedbackSource oDataInstantFeedbackSource1;
        public DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        public DevExpress.XtraReports.UI.XRLabel establecimiento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public System.Windows.Forms.BindingSource bindingSourcePesada;
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraTreeList.Columns.TreeListColumn tlcBovino;
        public DevExpress.XtraTreeList.Columns.TreeListColumn tlcMásInformación;
        public DevExpress.XtraTreeList.Columns.TreeListColumn tlcCategoríaÍcono;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        public DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        public System.Windows.Forms.BindingSource bindingSourceEventos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
    }
}
