namespace DXApp.Forms.GestionAnimales
{
    public partial class ReporteFichaAnimalToro : DevExpress.XtraReports.UI.XtraReport
    {
        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteFichaAnimalToro));
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            baseControlStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            xrPictureImagen = new DevExpress.XtraReports.UI.XRPictureBox();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            xrHijos = new DevExpress.XtraReports.UI.XRChart();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            sliAbueloPorMadreRegistro = new DevExpress.XtraReports.UI.XRLabel();
            sliAbuelaPorMadreRegistro = new DevExpress.XtraReports.UI.XRLabel();
            sliPadreRegistro = new DevExpress.XtraReports.UI.XRLabel();
            sliMadreNombre = new DevExpress.XtraReports.UI.XRLabel();
            sliPrincipalApodo = new DevExpress.XtraReports.UI.XRLabel();
            sliPrincipalRegistro = new DevExpress.XtraReports.UI.XRLabel();
            sliAbueloPorMadreNombre = new DevExpress.XtraReports.UI.XRLabel();
            sliAbuelaPorMadreNombre = new DevExpress.XtraReports.UI.XRLabel();
            sliPadreNombre = new DevExpress.XtraReports.UI.XRLabel();
            sliMadreRegistro = new DevExpress.XtraReports.UI.XRLabel();
            sliPrincipalNombre = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTEventos = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            labelEventos = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrChartPesada = new DevExpress.XtraReports.UI.XRChart();
            oDataInstantFeedbackSource1 = new DevExpress.Data.ODataLinq.ODataInstantFeedbackSource();
            GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrChartServicios = new DevExpress.XtraReports.UI.XRChart();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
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
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            bindingSourceEventos = new System.Windows.Forms.BindingSource(components);
            bindingSourcePesada = new System.Windows.Forms.BindingSource(components);
            tlcBovino = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            tlcMásInformación = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            tlcCategoríaÍcono = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrHijos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTEventos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrChartPesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrChartServicios).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceEventos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourcePesada).BeginInit();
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
            BottomMargin.HeightF = 144.7376F;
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
            xrLabel7.Text = "Documento generado automáticamente por MileRel Gestión de Rodeos";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Dpi = 254F;
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(803.5627F, 25.57983F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(1214.437F, 58.42002F);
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
            // xrPictureImagen
            // 
            xrPictureImagen.BorderColor = System.Drawing.Color.DimGray;
            xrPictureImagen.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPictureImagen.Dpi = 254F;
            xrPictureImagen.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrPictureImagen.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureImagen.ImageSource"));
            xrPictureImagen.LocationFloat = new DevExpress.Utils.PointFloat(1178.26F, 305.7756F);
            xrPictureImagen.Name = "xrPictureImagen";
            xrPictureImagen.SizeF = new System.Drawing.SizeF(829.0586F, 580.618F);
            xrPictureImagen.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrPictureImagen.StylePriority.UseBorderColor = false;
            xrPictureImagen.StylePriority.UseBorders = false;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "bovino hembra.png");
            imageCollection1.Images.SetKeyName(1, "bovino hembra descartado.png");
            imageCollection1.Images.SetKeyName(2, "bovino macho.png");
            imageCollection1.Images.SetKeyName(3, "bovino macho descartado.png");
            imageCollection1.Images.SetKeyName(4, "bovino macho inseminación.png");
            imageCollection1.Images.SetKeyName(5, "bovino sin sexo.png");
            imageCollection1.Images.SetKeyName(6, "bovino sin sexo descartado.png");
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel11, xrLabel78, xrLabel82, xrLabel8, xrLabel37, xrLabel9, xrPanel3, xrPanel2, xrLabel1 });
            GroupHeader1.Dpi = 254F;
            GroupHeader1.HeightF = 1608.209F;
            GroupHeader1.Level = 3;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel11
            // 
            xrLabel11.BackColor = System.Drawing.Color.Empty;
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel11.ForeColor = System.Drawing.Color.FromArgb(30, 83, 95);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(32.02388F, 760.012F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new System.Drawing.SizeF(1962.604F, 153.9879F);
            xrLabel11.StylePriority.UseBackColor = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseForeColor = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "GENEALOGIA";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel78
            // 
            xrLabel78.BackColor = System.Drawing.Color.Empty;
            xrLabel78.BorderColor = System.Drawing.Color.Black;
            xrLabel78.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel78.BorderWidth = 1F;
            xrLabel78.Dpi = 254F;
            xrLabel78.Font = new DevExpress.Drawing.DXFont("Roboto", 15F);
            xrLabel78.ForeColor = System.Drawing.Color.FromArgb(30, 83, 95);
            xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(1405.259F, 0F);
            xrLabel78.Multiline = true;
            xrLabel78.Name = "xrLabel78";
            xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel78.SizeF = new System.Drawing.SizeF(600.7415F, 128.9877F);
            xrLabel78.StylePriority.UseBackColor = false;
            xrLabel78.StylePriority.UseBorderColor = false;
            xrLabel78.StylePriority.UseBorders = false;
            xrLabel78.StylePriority.UseBorderWidth = false;
            xrLabel78.StylePriority.UseFont = false;
            xrLabel78.StylePriority.UseForeColor = false;
            xrLabel78.StylePriority.UsePadding = false;
            xrLabel78.StylePriority.UseTextAlignment = false;
            xrLabel78.Text = "FACILIDAD PARTO";
            xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel82
            // 
            xrLabel82.BackColor = System.Drawing.Color.Empty;
            xrLabel82.BorderColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            xrLabel82.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel82.BorderWidth = 1F;
            xrLabel82.Dpi = 254F;
            xrLabel82.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacilidadParto]") });
            xrLabel82.Font = new DevExpress.Drawing.DXFont("Lato", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel82.ForeColor = System.Drawing.Color.Black;
            xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(1499.575F, 128.9878F);
            xrLabel82.Multiline = true;
            xrLabel82.Name = "xrLabel82";
            xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel82.SizeF = new System.Drawing.SizeF(410.2416F, 256.3024F);
            xrLabel82.StylePriority.UseBackColor = false;
            xrLabel82.StylePriority.UseBorderColor = false;
            xrLabel82.StylePriority.UseBorders = false;
            xrLabel82.StylePriority.UseBorderWidth = false;
            xrLabel82.StylePriority.UseFont = false;
            xrLabel82.StylePriority.UseForeColor = false;
            xrLabel82.StylePriority.UsePadding = false;
            xrLabel82.StylePriority.UseTextAlignment = false;
            xrLabel82.Text = "xrTableCell60";
            xrLabel82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            xrLabel8.BackColor = System.Drawing.Color.Empty;
            xrLabel8.Dpi = 254F;
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel8.ForeColor = System.Drawing.Color.FromArgb(30, 83, 95);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(43.49195F, 0F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel8.SizeF = new System.Drawing.SizeF(1076.336F, 128.9877F);
            xrLabel8.StylePriority.UseBackColor = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseForeColor = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "HIJOS";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel37
            // 
            xrLabel37.BackColor = System.Drawing.Color.Empty;
            xrLabel37.BorderColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel37.BorderWidth = 1F;
            xrLabel37.Dpi = 254F;
            xrLabel37.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantHijos]") });
            xrLabel37.Font = new DevExpress.Drawing.DXFont("Roboto", 20F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel37.ForeColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(1141.933F, 0F);
            xrLabel37.Multiline = true;
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel37.SizeF = new System.Drawing.SizeF(206.3252F, 128.9878F);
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
            // xrLabel9
            // 
            xrLabel9.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel9.Dpi = 254F;
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1179.082F, 24.99993F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new System.Drawing.SizeF(183.2317F, 126.3809F);
            xrLabel9.StylePriority.UseBackColor = false;
            // 
            // xrPanel3
            // 
            xrPanel3.BackColor = System.Drawing.Color.Empty;
            xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrHijos, xrLabel38, xrLabel39, xrLabel40, xrLabel5, xrLabel42, xrLabel43 });
            xrPanel3.Dpi = 254F;
            xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(39.25594F, 151.3809F);
            xrPanel3.Name = "xrPanel3";
            xrPanel3.SizeF = new System.Drawing.SizeF(1315.825F, 592.3232F);
            xrPanel3.StylePriority.UseBackColor = false;
            // 
            // xrHijos
            // 
            xrHijos.BackColor = System.Drawing.Color.Transparent;
            xrHijos.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            xrHijos.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrHijos.Dpi = 254F;
            xrHijos.IndicatorsPaletteName = "Green";
            xrHijos.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            xrHijos.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
            xrHijos.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xrHijos.Legend.TextVisible = false;
            xrHijos.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xrHijos.LocationFloat = new DevExpress.Utils.PointFloat(450.2699F, 38.65849F);
            xrHijos.Name = "xrHijos";
            xrHijos.PaletteName = "Blue Green";
            xrHijos.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            xrHijos.SizeF = new System.Drawing.SizeF(858.7323F, 527.7195F);
            xrHijos.StylePriority.UseBackColor = false;
            xrHijos.StylePriority.UseBorderColor = false;
            // 
            // xrLabel38
            // 
            xrLabel38.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel38.BorderColor = System.Drawing.Color.White;
            xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel38.BorderWidth = 0F;
            xrLabel38.Dpi = 254F;
            xrLabel38.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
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
            // xrLabel39
            // 
            xrLabel39.BackColor = System.Drawing.Color.Empty;
            xrLabel39.BorderColor = System.Drawing.Color.White;
            xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel39.BorderWidth = 0F;
            xrLabel39.Dpi = 254F;
            xrLabel39.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantMachos]") });
            xrLabel39.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel39.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(242F, 38.65842F);
            xrLabel39.Multiline = true;
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel39.SizeF = new System.Drawing.SizeF(198.6609F, 164.38F);
            xrLabel39.StylePriority.UseBackColor = false;
            xrLabel39.StylePriority.UseBorderColor = false;
            xrLabel39.StylePriority.UseBorders = false;
            xrLabel39.StylePriority.UseBorderWidth = false;
            xrLabel39.StylePriority.UseFont = false;
            xrLabel39.StylePriority.UseForeColor = false;
            xrLabel39.StylePriority.UsePadding = false;
            xrLabel39.StylePriority.UseTextAlignment = false;
            xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel40
            // 
            xrLabel40.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel40.BorderColor = System.Drawing.Color.White;
            xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel40.BorderWidth = 0F;
            xrLabel40.Dpi = 254F;
            xrLabel40.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel40.ForeColor = System.Drawing.Color.Black;
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(17.32204F, 217F);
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
            // xrLabel5
            // 
            xrLabel5.BackColor = System.Drawing.Color.Empty;
            xrLabel5.BorderColor = System.Drawing.Color.White;
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel5.BorderWidth = 0F;
            xrLabel5.Dpi = 254F;
            xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantHembras]") });
            xrLabel5.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(242.4462F, 217F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(198.66F, 164.38F);
            xrLabel5.StylePriority.UseBackColor = false;
            xrLabel5.StylePriority.UseBorderColor = false;
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseBorderWidth = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UsePadding = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel42
            // 
            xrLabel42.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrLabel42.BorderColor = System.Drawing.Color.White;
            xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel42.BorderWidth = 0F;
            xrLabel42.Dpi = 254F;
            xrLabel42.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel42.ForeColor = System.Drawing.Color.Black;
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(17.32204F, 402F);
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
            xrLabel42.Text = "Sin Sexo:";
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel43
            // 
            xrLabel43.BackColor = System.Drawing.Color.Empty;
            xrLabel43.BorderColor = System.Drawing.Color.White;
            xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel43.BorderWidth = 0F;
            xrLabel43.Dpi = 254F;
            xrLabel43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantSinSexo]") });
            xrLabel43.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel43.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(242F, 402F);
            xrLabel43.Multiline = true;
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel43.SizeF = new System.Drawing.SizeF(198.66F, 164.38F);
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
            // xrPanel2
            // 
            xrPanel2.BackColor = System.Drawing.Color.Transparent;
            xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { sliAbueloPorMadreRegistro, sliAbuelaPorMadreRegistro, sliPadreRegistro, sliMadreNombre, sliPrincipalApodo, sliPrincipalRegistro, sliAbueloPorMadreNombre, sliAbuelaPorMadreNombre, sliPadreNombre, sliMadreRegistro, sliPrincipalNombre });
            xrPanel2.Dpi = 254F;
            xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(35.82202F, 966.9166F);
            xrPanel2.Name = "xrPanel2";
            xrPanel2.SizeF = new System.Drawing.SizeF(1966.038F, 616.3294F);
            xrPanel2.StylePriority.UseBackColor = false;
            // 
            // sliAbueloPorMadreRegistro
            // 
            sliAbueloPorMadreRegistro.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            sliAbueloPorMadreRegistro.BorderColor = System.Drawing.Color.FromArgb(183, 113, 66);
            sliAbueloPorMadreRegistro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliAbueloPorMadreRegistro.BorderWidth = 2F;
            sliAbueloPorMadreRegistro.Dpi = 254F;
            sliAbueloPorMadreRegistro.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F, DevExpress.Drawing.DXFontStyle.Regular);
            sliAbueloPorMadreRegistro.ForeColor = System.Drawing.Color.DimGray;
            sliAbueloPorMadreRegistro.LocationFloat = new DevExpress.Utils.PointFloat(948.5698F, 11.50958F);
            sliAbueloPorMadreRegistro.Multiline = true;
            sliAbueloPorMadreRegistro.Name = "sliAbueloPorMadreRegistro";
            sliAbueloPorMadreRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliAbueloPorMadreRegistro.SizeF = new System.Drawing.SizeF(486.0605F, 73.24988F);
            sliAbueloPorMadreRegistro.StylePriority.UseBackColor = false;
            sliAbueloPorMadreRegistro.StylePriority.UseBorderColor = false;
            sliAbueloPorMadreRegistro.StylePriority.UseBorders = false;
            sliAbueloPorMadreRegistro.StylePriority.UseBorderWidth = false;
            sliAbueloPorMadreRegistro.StylePriority.UseFont = false;
            sliAbueloPorMadreRegistro.StylePriority.UseForeColor = false;
            sliAbueloPorMadreRegistro.StylePriority.UseTextAlignment = false;
            sliAbueloPorMadreRegistro.Text = "ABUELOPORMADRE";
            sliAbueloPorMadreRegistro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliAbuelaPorMadreRegistro
            // 
            sliAbuelaPorMadreRegistro.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            sliAbuelaPorMadreRegistro.BorderColor = System.Drawing.Color.FromArgb(183, 113, 66);
            sliAbuelaPorMadreRegistro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliAbuelaPorMadreRegistro.BorderWidth = 2F;
            sliAbuelaPorMadreRegistro.Dpi = 254F;
            sliAbuelaPorMadreRegistro.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F, DevExpress.Drawing.DXFontStyle.Regular);
            sliAbuelaPorMadreRegistro.ForeColor = System.Drawing.Color.DimGray;
            sliAbuelaPorMadreRegistro.LocationFloat = new DevExpress.Utils.PointFloat(1434.63F, 11.50958F);
            sliAbuelaPorMadreRegistro.Multiline = true;
            sliAbuelaPorMadreRegistro.Name = "sliAbuelaPorMadreRegistro";
            sliAbuelaPorMadreRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliAbuelaPorMadreRegistro.SizeF = new System.Drawing.SizeF(491.1815F, 73.25F);
            sliAbuelaPorMadreRegistro.StylePriority.UseBackColor = false;
            sliAbuelaPorMadreRegistro.StylePriority.UseBorderColor = false;
            sliAbuelaPorMadreRegistro.StylePriority.UseBorders = false;
            sliAbuelaPorMadreRegistro.StylePriority.UseBorderWidth = false;
            sliAbuelaPorMadreRegistro.StylePriority.UseFont = false;
            sliAbuelaPorMadreRegistro.StylePriority.UseForeColor = false;
            sliAbuelaPorMadreRegistro.StylePriority.UseTextAlignment = false;
            sliAbuelaPorMadreRegistro.Text = "ABUELAPORMADRE";
            sliAbuelaPorMadreRegistro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliPadreRegistro
            // 
            sliPadreRegistro.BackColor = System.Drawing.Color.FromArgb(75, 30, 83, 95);
            sliPadreRegistro.BorderColor = System.Drawing.Color.FromArgb(63, 140, 127);
            sliPadreRegistro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliPadreRegistro.BorderWidth = 0F;
            sliPadreRegistro.Dpi = 254F;
            sliPadreRegistro.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            sliPadreRegistro.ForeColor = System.Drawing.Color.Black;
            sliPadreRegistro.LocationFloat = new DevExpress.Utils.PointFloat(37.21551F, 160.6555F);
            sliPadreRegistro.Multiline = true;
            sliPadreRegistro.Name = "sliPadreRegistro";
            sliPadreRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliPadreRegistro.SizeF = new System.Drawing.SizeF(644.64F, 73.25F);
            sliPadreRegistro.StylePriority.UseBackColor = false;
            sliPadreRegistro.StylePriority.UseBorderColor = false;
            sliPadreRegistro.StylePriority.UseBorders = false;
            sliPadreRegistro.StylePriority.UseBorderWidth = false;
            sliPadreRegistro.StylePriority.UseFont = false;
            sliPadreRegistro.StylePriority.UseForeColor = false;
            sliPadreRegistro.StylePriority.UseTextAlignment = false;
            sliPadreRegistro.Text = "Padre";
            sliPadreRegistro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliMadreNombre
            // 
            sliMadreNombre.BackColor = System.Drawing.Color.FromArgb(125, 175, 193, 180);
            sliMadreNombre.BorderColor = System.Drawing.Color.Empty;
            sliMadreNombre.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            sliMadreNombre.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliMadreNombre.BorderWidth = 0F;
            sliMadreNombre.Dpi = 254F;
            sliMadreNombre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            sliMadreNombre.ForeColor = System.Drawing.Color.DimGray;
            sliMadreNombre.LocationFloat = new DevExpress.Utils.PointFloat(681.8556F, 233.9056F);
            sliMadreNombre.Multiline = true;
            sliMadreNombre.Name = "sliMadreNombre";
            sliMadreNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliMadreNombre.SizeF = new System.Drawing.SizeF(644.6357F, 73.25F);
            sliMadreNombre.StylePriority.UseBackColor = false;
            sliMadreNombre.StylePriority.UseBorderColor = false;
            sliMadreNombre.StylePriority.UseBorderDashStyle = false;
            sliMadreNombre.StylePriority.UseBorders = false;
            sliMadreNombre.StylePriority.UseBorderWidth = false;
            sliMadreNombre.StylePriority.UseFont = false;
            sliMadreNombre.StylePriority.UseForeColor = false;
            sliMadreNombre.StylePriority.UseTextAlignment = false;
            sliMadreNombre.Text = "Madre";
            sliMadreNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliPrincipalApodo
            // 
            sliPrincipalApodo.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            sliPrincipalApodo.BorderColor = System.Drawing.Color.Green;
            sliPrincipalApodo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliPrincipalApodo.BorderWidth = 0F;
            sliPrincipalApodo.Dpi = 254F;
            sliPrincipalApodo.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            sliPrincipalApodo.ForeColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            sliPrincipalApodo.LocationFloat = new DevExpress.Utils.PointFloat(443.0735F, 480.1137F);
            sliPrincipalApodo.Multiline = true;
            sliPrincipalApodo.Name = "sliPrincipalApodo";
            sliPrincipalApodo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliPrincipalApodo.SizeF = new System.Drawing.SizeF(439.9999F, 86.47925F);
            sliPrincipalApodo.StylePriority.UseBackColor = false;
            sliPrincipalApodo.StylePriority.UseBorderColor = false;
            sliPrincipalApodo.StylePriority.UseBorders = false;
            sliPrincipalApodo.StylePriority.UseBorderWidth = false;
            sliPrincipalApodo.StylePriority.UseFont = false;
            sliPrincipalApodo.StylePriority.UseForeColor = false;
            sliPrincipalApodo.StylePriority.UseTextAlignment = false;
            sliPrincipalApodo.Text = "Animal";
            sliPrincipalApodo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliPrincipalRegistro
            // 
            sliPrincipalRegistro.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            sliPrincipalRegistro.BorderColor = System.Drawing.Color.Green;
            sliPrincipalRegistro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliPrincipalRegistro.BorderWidth = 0F;
            sliPrincipalRegistro.Dpi = 254F;
            sliPrincipalRegistro.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            sliPrincipalRegistro.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            sliPrincipalRegistro.LocationFloat = new DevExpress.Utils.PointFloat(443.0735F, 393.6348F);
            sliPrincipalRegistro.Multiline = true;
            sliPrincipalRegistro.Name = "sliPrincipalRegistro";
            sliPrincipalRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliPrincipalRegistro.SizeF = new System.Drawing.SizeF(439.9999F, 86.47913F);
            sliPrincipalRegistro.StylePriority.UseBackColor = false;
            sliPrincipalRegistro.StylePriority.UseBorderColor = false;
            sliPrincipalRegistro.StylePriority.UseBorders = false;
            sliPrincipalRegistro.StylePriority.UseBorderWidth = false;
            sliPrincipalRegistro.StylePriority.UseFont = false;
            sliPrincipalRegistro.StylePriority.UseForeColor = false;
            sliPrincipalRegistro.StylePriority.UseTextAlignment = false;
            sliPrincipalRegistro.Text = "Animal";
            sliPrincipalRegistro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliAbueloPorMadreNombre
            // 
            sliAbueloPorMadreNombre.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            sliAbueloPorMadreNombre.BorderColor = System.Drawing.Color.FromArgb(183, 113, 66);
            sliAbueloPorMadreNombre.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliAbueloPorMadreNombre.BorderWidth = 2F;
            sliAbueloPorMadreNombre.Dpi = 254F;
            sliAbueloPorMadreNombre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            sliAbueloPorMadreNombre.ForeColor = System.Drawing.Color.DimGray;
            sliAbueloPorMadreNombre.LocationFloat = new DevExpress.Utils.PointFloat(943.4503F, 84.75946F);
            sliAbueloPorMadreNombre.Multiline = true;
            sliAbueloPorMadreNombre.Name = "sliAbueloPorMadreNombre";
            sliAbueloPorMadreNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliAbueloPorMadreNombre.SizeF = new System.Drawing.SizeF(491.18F, 73.25F);
            sliAbueloPorMadreNombre.StylePriority.UseBackColor = false;
            sliAbueloPorMadreNombre.StylePriority.UseBorderColor = false;
            sliAbueloPorMadreNombre.StylePriority.UseBorders = false;
            sliAbueloPorMadreNombre.StylePriority.UseBorderWidth = false;
            sliAbueloPorMadreNombre.StylePriority.UseFont = false;
            sliAbueloPorMadreNombre.StylePriority.UseForeColor = false;
            sliAbueloPorMadreNombre.StylePriority.UseTextAlignment = false;
            sliAbueloPorMadreNombre.Text = "ABUELOPORMADRE";
            sliAbueloPorMadreNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliAbuelaPorMadreNombre
            // 
            sliAbuelaPorMadreNombre.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
            sliAbuelaPorMadreNombre.BorderColor = System.Drawing.Color.FromArgb(183, 113, 66);
            sliAbuelaPorMadreNombre.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliAbuelaPorMadreNombre.BorderWidth = 2F;
            sliAbuelaPorMadreNombre.Dpi = 254F;
            sliAbuelaPorMadreNombre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            sliAbuelaPorMadreNombre.ForeColor = System.Drawing.Color.DimGray;
            sliAbuelaPorMadreNombre.LocationFloat = new DevExpress.Utils.PointFloat(1434.649F, 84.75964F);
            sliAbuelaPorMadreNombre.Multiline = true;
            sliAbuelaPorMadreNombre.Name = "sliAbuelaPorMadreNombre";
            sliAbuelaPorMadreNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliAbuelaPorMadreNombre.SizeF = new System.Drawing.SizeF(491.1815F, 73.25F);
            sliAbuelaPorMadreNombre.StylePriority.UseBackColor = false;
            sliAbuelaPorMadreNombre.StylePriority.UseBorderColor = false;
            sliAbuelaPorMadreNombre.StylePriority.UseBorders = false;
            sliAbuelaPorMadreNombre.StylePriority.UseBorderWidth = false;
            sliAbuelaPorMadreNombre.StylePriority.UseFont = false;
            sliAbuelaPorMadreNombre.StylePriority.UseForeColor = false;
            sliAbuelaPorMadreNombre.StylePriority.UseTextAlignment = false;
            sliAbuelaPorMadreNombre.Text = "ABUELAPORMADRE";
            sliAbuelaPorMadreNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliPadreNombre
            // 
            sliPadreNombre.BackColor = System.Drawing.Color.FromArgb(75, 30, 83, 95);
            sliPadreNombre.BorderColor = System.Drawing.Color.FromArgb(63, 140, 127);
            sliPadreNombre.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliPadreNombre.BorderWidth = 0F;
            sliPadreNombre.Dpi = 254F;
            sliPadreNombre.Font = new DevExpress.Drawing.DXFont("Lato", 10F);
            sliPadreNombre.ForeColor = System.Drawing.Color.Black;
            sliPadreNombre.LocationFloat = new DevExpress.Utils.PointFloat(37.21567F, 233.9056F);
            sliPadreNombre.Multiline = true;
            sliPadreNombre.Name = "sliPadreNombre";
            sliPadreNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliPadreNombre.SizeF = new System.Drawing.SizeF(644.64F, 73.25F);
            sliPadreNombre.StylePriority.UseBackColor = false;
            sliPadreNombre.StylePriority.UseBorderColor = false;
            sliPadreNombre.StylePriority.UseBorders = false;
            sliPadreNombre.StylePriority.UseBorderWidth = false;
            sliPadreNombre.StylePriority.UseFont = false;
            sliPadreNombre.StylePriority.UseForeColor = false;
            sliPadreNombre.StylePriority.UseTextAlignment = false;
            sliPadreNombre.Text = "Padre";
            sliPadreNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliMadreRegistro
            // 
            sliMadreRegistro.BackColor = System.Drawing.Color.FromArgb(125, 175, 193, 180);
            sliMadreRegistro.BorderColor = System.Drawing.Color.Empty;
            sliMadreRegistro.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            sliMadreRegistro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliMadreRegistro.BorderWidth = 0F;
            sliMadreRegistro.Dpi = 254F;
            sliMadreRegistro.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            sliMadreRegistro.ForeColor = System.Drawing.Color.DimGray;
            sliMadreRegistro.LocationFloat = new DevExpress.Utils.PointFloat(681.8557F, 160.6555F);
            sliMadreRegistro.Multiline = true;
            sliMadreRegistro.Name = "sliMadreRegistro";
            sliMadreRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliMadreRegistro.SizeF = new System.Drawing.SizeF(644.6356F, 73.25F);
            sliMadreRegistro.StylePriority.UseBackColor = false;
            sliMadreRegistro.StylePriority.UseBorderColor = false;
            sliMadreRegistro.StylePriority.UseBorderDashStyle = false;
            sliMadreRegistro.StylePriority.UseBorders = false;
            sliMadreRegistro.StylePriority.UseBorderWidth = false;
            sliMadreRegistro.StylePriority.UseFont = false;
            sliMadreRegistro.StylePriority.UseForeColor = false;
            sliMadreRegistro.StylePriority.UseTextAlignment = false;
            sliMadreRegistro.Text = "Madre";
            sliMadreRegistro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliPrincipalNombre
            // 
            sliPrincipalNombre.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            sliPrincipalNombre.BorderColor = System.Drawing.Color.Green;
            sliPrincipalNombre.Borders = DevExpress.XtraPrinting.BorderSide.None;
            sliPrincipalNombre.BorderWidth = 0F;
            sliPrincipalNombre.Dpi = 254F;
            sliPrincipalNombre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            sliPrincipalNombre.ForeColor = System.Drawing.Color.DimGray;
            sliPrincipalNombre.LocationFloat = new DevExpress.Utils.PointFloat(443.0733F, 307.1556F);
            sliPrincipalNombre.Multiline = true;
            sliPrincipalNombre.Name = "sliPrincipalNombre";
            sliPrincipalNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            sliPrincipalNombre.SizeF = new System.Drawing.SizeF(440.0001F, 86.47913F);
            sliPrincipalNombre.StylePriority.UseBackColor = false;
            sliPrincipalNombre.StylePriority.UseBorderColor = false;
            sliPrincipalNombre.StylePriority.UseBorders = false;
            sliPrincipalNombre.StylePriority.UseBorderWidth = false;
            sliPrincipalNombre.StylePriority.UseFont = false;
            sliPrincipalNombre.StylePriority.UseForeColor = false;
            sliPrincipalNombre.StylePriority.UseTextAlignment = false;
            sliPrincipalNombre.Text = "Animal";
            sliPrincipalNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            xrLabel1.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel1.Dpi = 254F;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1556.378F, 190.0394F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(368.7528F, 233.1718F);
            xrLabel1.StylePriority.UseBackColor = false;
            // 
            // GroupHeader4
            // 
            GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTEventos, labelEventos });
            GroupHeader4.Dpi = 254F;
            GroupHeader4.HeightF = 161.9286F;
            GroupHeader4.KeepTogether = true;
            GroupHeader4.Name = "GroupHeader4";
            GroupHeader4.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrTEventos
            // 
            xrTEventos.Dpi = 254F;
            xrTEventos.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            xrTEventos.ForeColor = System.Drawing.Color.Black;
            xrTEventos.LocationFloat = new DevExpress.Utils.PointFloat(11.55994F, 80.45043F);
            xrTEventos.Name = "xrTEventos";
            xrTEventos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTEventos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow8 });
            xrTEventos.SizeF = new System.Drawing.SizeF(2006.44F, 63.49998F);
            xrTEventos.StylePriority.UseFont = false;
            xrTEventos.StylePriority.UseForeColor = false;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell24, xrTableCell49, xrTableCell25, xrTableCell42 });
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 0.5D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.BackColor = System.Drawing.Color.FromArgb(118, 134, 152, 172);
            xrTableCell24.BorderColor = System.Drawing.Color.Transparent;
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell24.Dpi = 254F;
            xrTableCell24.EvenStyleName = "baseControlStyle";
            xrTableCell24.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell24.ForeColor = System.Drawing.Color.Black;
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.OddStyleName = "baseControlStyle";
            xrTableCell24.StyleName = "baseControlStyle";
            xrTableCell24.StylePriority.UseBackColor = false;
            xrTableCell24.StylePriority.UseBorderColor = false;
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UseForeColor = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "Fecha";
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell24.Weight = 2.0919606894018632D;
            // 
            // xrTableCell49
            // 
            xrTableCell49.BackColor = System.Drawing.Color.FromArgb(125, 134, 152, 172);
            xrTableCell49.BorderColor = System.Drawing.Color.Transparent;
            xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell49.Dpi = 254F;
            xrTableCell49.EvenStyleName = "baseControlStyle";
            xrTableCell49.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell49.ForeColor = System.Drawing.Color.Black;
            xrTableCell49.Multiline = true;
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.OddStyleName = "baseControlStyle";
            xrTableCell49.StyleName = "baseControlStyle";
            xrTableCell49.StylePriority.UseBackColor = false;
            xrTableCell49.StylePriority.UseBorderColor = false;
            xrTableCell49.StylePriority.UseBorders = false;
            xrTableCell49.StylePriority.UseFont = false;
            xrTableCell49.StylePriority.UseForeColor = false;
            xrTableCell49.StylePriority.UseTextAlignment = false;
            xrTableCell49.Text = "Evento";
            xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell49.Weight = 2.0919606894018632D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BackColor = System.Drawing.Color.FromArgb(170, 134, 152, 172);
            xrTableCell25.BorderColor = System.Drawing.Color.Transparent;
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell25.Dpi = 254F;
            xrTableCell25.EvenStyleName = "baseControlStyle";
            xrTableCell25.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell25.ForeColor = System.Drawing.Color.Black;
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.OddStyleName = "baseControlStyle";
            xrTableCell25.StyleName = "baseControlStyle";
            xrTableCell25.StylePriority.UseBackColor = false;
            xrTableCell25.StylePriority.UseBorderColor = false;
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UseForeColor = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "Valor de Referencia";
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell25.Weight = 2.0919606894018632D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.BackColor = System.Drawing.Color.FromArgb(200, 134, 152, 172);
            xrTableCell42.BorderColor = System.Drawing.Color.Transparent;
            xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell42.Dpi = 254F;
            xrTableCell42.EvenStyleName = "baseControlStyle";
            xrTableCell42.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell42.ForeColor = System.Drawing.Color.Black;
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.OddStyleName = "baseControlStyle";
            xrTableCell42.StyleName = "baseControlStyle";
            xrTableCell42.StylePriority.UseBackColor = false;
            xrTableCell42.StylePriority.UseBorderColor = false;
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UseFont = false;
            xrTableCell42.StylePriority.UseForeColor = false;
            xrTableCell42.StylePriority.UseTextAlignment = false;
            xrTableCell42.Text = "Detalle";
            xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell42.Weight = 2.0919606894018632D;
            // 
            // labelEventos
            // 
            labelEventos.Dpi = 254F;
            labelEventos.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            labelEventos.LocationFloat = new DevExpress.Utils.PointFloat(11.55987F, 11.72989F);
            labelEventos.Multiline = true;
            labelEventos.Name = "labelEventos";
            labelEventos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            labelEventos.SizeF = new System.Drawing.SizeF(1990.932F, 55.55936F);
            labelEventos.StylePriority.UseFont = false;
            // 
            // GroupHeader5
            // 
            GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel10, xrLabel3, xrLabel12, xrChartPesada });
            GroupHeader5.Dpi = 254F;
            GroupHeader5.HeightF = 1078.53F;
            GroupHeader5.KeepTogether = true;
            GroupHeader5.Level = 1;
            GroupHeader5.Name = "GroupHeader5";
            GroupHeader5.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = System.Drawing.Color.Empty;
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel3.ForeColor = System.Drawing.Color.FromArgb(30, 83, 95);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 12.1029F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(681.9988F, 94.28699F);
            xrLabel3.StylePriority.UseBackColor = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "PESADAS";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.BackColor = System.Drawing.Color.Empty;
            xrLabel12.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel12.BorderWidth = 0F;
            xrLabel12.Dpi = 254F;
            xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UltPesaje]") });
            xrLabel12.Font = new DevExpress.Drawing.DXFont("ROBOTO", 10F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(295.2013F, 123.1356F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.SizeF = new System.Drawing.SizeF(1706.659F, 101.9408F);
            xrLabel12.StylePriority.UseBackColor = false;
            xrLabel12.StylePriority.UseBorderColor = false;
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseBorderWidth = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrChartPesada
            // 
            xrChartPesada.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            xrChartPesada.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrChartPesada.Dpi = 254F;
            xrChartPesada.IndicatorsPaletteName = "Green";
            xrChartPesada.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            xrChartPesada.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
            xrChartPesada.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 281.8616F);
            xrChartPesada.Name = "xrChartPesada";
            xrChartPesada.PaletteName = "Blue Green";
            xrChartPesada.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            xrChartPesada.SizeF = new System.Drawing.SizeF(1976.86F, 774.5724F);
            xrChartPesada.StylePriority.UseBackColor = false;
            xrChartPesada.StylePriority.UseBorderColor = false;
            // 
            // GroupHeader6
            // 
            GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable4, xrLabel13, xrTable2, xrLabel30, xrChartServicios, xrLabel2, xrLabel31 });
            GroupHeader6.Dpi = 254F;
            GroupHeader6.ForeColor = System.Drawing.Color.DimGray;
            GroupHeader6.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            GroupHeader6.HeightF = 1293.256F;
            GroupHeader6.KeepTogether = true;
            GroupHeader6.Level = 2;
            GroupHeader6.Name = "GroupHeader6";
            GroupHeader6.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            GroupHeader6.StylePriority.UseForeColor = false;
            // 
            // xrTable4
            // 
            xrTable4.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
            xrTable4.BorderColor = System.Drawing.Color.White;
            xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable4.BorderWidth = 2F;
            xrTable4.Dpi = 254F;
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(39.25596F, 982.6357F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow12, xrTableRow13, xrTableRow14 });
            xrTable4.SizeF = new System.Drawing.SizeF(1952.785F, 283.5859F);
            xrTable4.StylePriority.UseBackColor = false;
            xrTable4.StylePriority.UseBorderColor = false;
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseBorderWidth = false;
            xrTable4.StylePriority.UsePadding = false;
            // 
            // xrTableRow12
            // 
            xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell28, xrTableCell29, xrTableCell30 });
            xrTableRow12.Dpi = 254F;
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 0.43055450439453131D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell28.BorderColor = System.Drawing.Color.White;
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell28.BorderWidth = 1F;
            xrTableCell28.Dpi = 254F;
            xrTableCell28.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell28.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBackColor = false;
            xrTableCell28.StylePriority.UseBorderColor = false;
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.StylePriority.UseBorderWidth = false;
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UseForeColor = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "Partos";
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell28.Weight = 2.2349179660218051D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.BackColor = System.Drawing.Color.Empty;
            xrTableCell29.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell29.BorderWidth = 1F;
            xrTableCell29.Dpi = 254F;
            xrTableCell29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantServiciosParto]") });
            xrTableCell29.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell29.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseBackColor = false;
            xrTableCell29.StylePriority.UseBorderColor = false;
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.StylePriority.UseBorderWidth = false;
            xrTableCell29.StylePriority.UseFont = false;
            xrTableCell29.StylePriority.UseForeColor = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell29.Weight = 2.0525470889146862D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.BackColor = System.Drawing.Color.Empty;
            xrTableCell30.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell30.BorderWidth = 1F;
            xrTableCell30.Dpi = 254F;
            xrTableCell30.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PorServiciosParto]") });
            xrTableCell30.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell30.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBackColor = false;
            xrTableCell30.StylePriority.UseBorderColor = false;
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.StylePriority.UseBorderWidth = false;
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.StylePriority.UseForeColor = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.Text = "xrTableCell7";
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell30.Weight = 2.0610324773841247D;
            // 
            // xrTableRow13
            // 
            xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell39, xrTableCell40, xrTableCell46 });
            xrTableRow13.Dpi = 254F;
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 0.43055450439453131D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell39.BorderColor = System.Drawing.Color.White;
            xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell39.BorderWidth = 1F;
            xrTableCell39.Dpi = 254F;
            xrTableCell39.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell39.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseBackColor = false;
            xrTableCell39.StylePriority.UseBorderColor = false;
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.StylePriority.UseBorderWidth = false;
            xrTableCell39.StylePriority.UseFont = false;
            xrTableCell39.StylePriority.UseForeColor = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = "Abortos";
            xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell39.Weight = 2.2349180218571743D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.BackColor = System.Drawing.Color.Empty;
            xrTableCell40.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell40.BorderWidth = 1F;
            xrTableCell40.Dpi = 254F;
            xrTableCell40.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantServiciosAborto]") });
            xrTableCell40.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell40.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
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
            xrTableCell40.Weight = 2.0525470377717037D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.BackColor = System.Drawing.Color.Empty;
            xrTableCell46.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell46.BorderWidth = 1F;
            xrTableCell46.Dpi = 254F;
            xrTableCell46.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PorServiciosAborto]") });
            xrTableCell46.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell46.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell46.Multiline = true;
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.StylePriority.UseBackColor = false;
            xrTableCell46.StylePriority.UseBorderColor = false;
            xrTableCell46.StylePriority.UseBorders = false;
            xrTableCell46.StylePriority.UseBorderWidth = false;
            xrTableCell46.StylePriority.UseFont = false;
            xrTableCell46.StylePriority.UseForeColor = false;
            xrTableCell46.StylePriority.UseTextAlignment = false;
            xrTableCell46.Text = "xrTableCell8";
            xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell46.Weight = 2.0610324261789725D;
            // 
            // xrTableRow14
            // 
            xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell47, xrTableCell48 });
            xrTableRow14.Dpi = 254F;
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 0.43055450439453131D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell47.BorderColor = System.Drawing.Color.White;
            xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell47.BorderWidth = 1F;
            xrTableCell47.Dpi = 254F;
            xrTableCell47.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell47.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell47.Multiline = true;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.StylePriority.UseBackColor = false;
            xrTableCell47.StylePriority.UseBorderColor = false;
            xrTableCell47.StylePriority.UseBorders = false;
            xrTableCell47.StylePriority.UseBorderWidth = false;
            xrTableCell47.StylePriority.UseFont = false;
            xrTableCell47.StylePriority.UseForeColor = false;
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrTableCell47.Text = "Gestando";
            xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell47.Weight = 2.2349180218571743D;
            // 
            // xrTableCell48
            // 
            xrTableCell48.BackColor = System.Drawing.Color.Empty;
            xrTableCell48.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell48.BorderWidth = 1F;
            xrTableCell48.Dpi = 254F;
            xrTableCell48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantServiciosGestando]") });
            xrTableCell48.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell48.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell48.Multiline = true;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.StylePriority.UseBackColor = false;
            xrTableCell48.StylePriority.UseBorderColor = false;
            xrTableCell48.StylePriority.UseBorders = false;
            xrTableCell48.StylePriority.UseBorderWidth = false;
            xrTableCell48.StylePriority.UseFont = false;
            xrTableCell48.StylePriority.UseForeColor = false;
            xrTableCell48.StylePriority.UseTextAlignment = false;
            xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell48.Weight = 4.113579463950677D;
            // 
            // xrLabel13
            // 
            xrLabel13.BackColor = System.Drawing.Color.Empty;
            xrLabel13.Dpi = 254F;
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Roboto", 15F);
            xrLabel13.ForeColor = System.Drawing.Color.FromArgb(30, 83, 95);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(36.45407F, 869.353F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new System.Drawing.SizeF(1958.174F, 94.28693F);
            xrLabel13.StylePriority.UseBackColor = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseForeColor = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "EFECTIVOS";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
            xrTable2.BorderColor = System.Drawing.Color.White;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.BorderWidth = 2F;
            xrTable2.Dpi = 254F;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(36.45407F, 190.0498F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow5, xrTableRow6, xrTableRow7 });
            xrTable2.SizeF = new System.Drawing.SizeF(934.3705F, 655.71F);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseBorderColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseBorderWidth = false;
            xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell10, xrTableCell11, xrTableCell12 });
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 0.43055450439453131D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell10.BorderColor = System.Drawing.Color.White;
            xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell10.BorderWidth = 1F;
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBackColor = false;
            xrTableCell10.StylePriority.UseBorderColor = false;
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseBorderWidth = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UseForeColor = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Efectivos";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 1.8812684152249233D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BackColor = System.Drawing.Color.Empty;
            xrTableCell11.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell11.BorderWidth = 1F;
            xrTableCell11.Dpi = 254F;
            xrTableCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Efectivos]") });
            xrTableCell11.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBackColor = false;
            xrTableCell11.StylePriority.UseBorderColor = false;
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseBorderWidth = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UseForeColor = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell11.Weight = 1.9009827319294172D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BackColor = System.Drawing.Color.Empty;
            xrTableCell12.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell12.BorderWidth = 1F;
            xrTableCell12.Dpi = 254F;
            xrTableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PorEfectivos]") });
            xrTableCell12.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell12.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBackColor = false;
            xrTableCell12.StylePriority.UseBorderColor = false;
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseBorderWidth = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UseForeColor = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "xrTableCell7";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell12.Weight = 2.5662463851662753D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell13, xrTableCell14, xrTableCell15 });
            xrTableRow6.Dpi = 254F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 0.43055450439453131D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell13.BorderColor = System.Drawing.Color.White;
            xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell13.BorderWidth = 1F;
            xrTableCell13.Dpi = 254F;
            xrTableCell13.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseBackColor = false;
            xrTableCell13.StylePriority.UseBorderColor = false;
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseBorderWidth = false;
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UseForeColor = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "No Efectivos";
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell13.Weight = 1.8812684736513333D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.BackColor = System.Drawing.Color.Empty;
            xrTableCell14.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell14.BorderWidth = 1F;
            xrTableCell14.Dpi = 254F;
            xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NoEfectivos]") });
            xrTableCell14.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell14.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseBackColor = false;
            xrTableCell14.StylePriority.UseBorderColor = false;
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UseBorderWidth = false;
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UseForeColor = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell14.Weight = 1.9009826818968832D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.BackColor = System.Drawing.Color.Empty;
            xrTableCell15.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell15.BorderWidth = 1F;
            xrTableCell15.Dpi = 254F;
            xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PorNoEfectivos]") });
            xrTableCell15.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBackColor = false;
            xrTableCell15.StylePriority.UseBorderColor = false;
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.StylePriority.UseBorderWidth = false;
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.StylePriority.UseForeColor = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "xrTableCell8";
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell15.Weight = 2.5662463302596336D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell16, xrTableCell17, xrTableCell18 });
            xrTableRow7.Dpi = 254F;
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 0.43055450439453131D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell16.BorderColor = System.Drawing.Color.White;
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell16.BorderWidth = 1F;
            xrTableCell16.Dpi = 254F;
            xrTableCell16.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell16.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBackColor = false;
            xrTableCell16.StylePriority.UseBorderColor = false;
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.StylePriority.UseBorderWidth = false;
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.StylePriority.UseForeColor = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "No Evaluados";
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell16.Weight = 1.8812684736513333D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BackColor = System.Drawing.Color.Empty;
            xrTableCell17.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell17.BorderWidth = 1F;
            xrTableCell17.Dpi = 254F;
            xrTableCell17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Dudosos]") });
            xrTableCell17.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell17.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBackColor = false;
            xrTableCell17.StylePriority.UseBorderColor = false;
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseBorderWidth = false;
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UseForeColor = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell17.Weight = 1.9009826818968832D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.BackColor = System.Drawing.Color.Empty;
            xrTableCell18.BorderColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell18.BorderWidth = 1F;
            xrTableCell18.Dpi = 254F;
            xrTableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PorDudosos]") });
            xrTableCell18.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell18.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBackColor = false;
            xrTableCell18.StylePriority.UseBorderColor = false;
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseBorderWidth = false;
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UseForeColor = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "xrTableCell9";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell18.Weight = 2.5662463302596336D;
            // 
            // xrLabel30
            // 
            xrLabel30.BackColor = System.Drawing.Color.Empty;
            xrLabel30.Dpi = 254F;
            xrLabel30.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            xrLabel30.ForeColor = System.Drawing.Color.FromArgb(30, 83, 95);
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(43.49194F, 0F);
            xrLabel30.Multiline = true;
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel30.SizeF = new System.Drawing.SizeF(1459.981F, 153.9878F);
            xrLabel30.StylePriority.UseBackColor = false;
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.StylePriority.UseForeColor = false;
            xrLabel30.StylePriority.UseTextAlignment = false;
            xrLabel30.Text = "SERVICIOS";
            xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrChartServicios
            // 
            xrChartServicios.BorderColor = System.Drawing.Color.DimGray;
            xrChartServicios.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrChartServicios.Dpi = 254F;
            xrChartServicios.IndicatorsPaletteName = "Green";
            xrChartServicios.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            xrChartServicios.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xrChartServicios.Legend.DXFont = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            xrChartServicios.Legend.TextVisible = false;
            xrChartServicios.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xrChartServicios.LocationFloat = new DevExpress.Utils.PointFloat(984.3918F, 190.0498F);
            xrChartServicios.Name = "xrChartServicios";
            xrChartServicios.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrChartServicios.PaletteName = "Blue Green";
            xrChartServicios.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            xrChartServicios.SizeF = new System.Drawing.SizeF(1007.649F, 655.71F);
            xrChartServicios.StylePriority.UseBackColor = false;
            xrChartServicios.StylePriority.UseBorderColor = false;
            xrChartServicios.StylePriority.UseBorders = false;
            xrChartServicios.StylePriority.UsePadding = false;
            // 
            // xrLabel2
            // 
            xrLabel2.BackColor = System.Drawing.Color.Empty;
            xrLabel2.BorderColor = System.Drawing.Color.FromArgb(175, 1, 69, 84);
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel2.BorderWidth = 1F;
            xrLabel2.Dpi = 254F;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantServicios]") });
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Roboto", 15F);
            xrLabel2.ForeColor = System.Drawing.Color.Black;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1526.687F, 0F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(450.8235F, 153.9878F);
            xrLabel2.StylePriority.UseBackColor = false;
            xrLabel2.StylePriority.UseBorderColor = false;
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseBorderWidth = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UsePadding = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel31
            // 
            xrLabel31.BackColor = System.Drawing.Color.WhiteSmoke;
            xrLabel31.Dpi = 254F;
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1640.206F, 38.22732F);
            xrLabel31.Multiline = true;
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel31.SizeF = new System.Drawing.SizeF(351.8347F, 130.6559F);
            xrLabel31.StylePriority.UseBackColor = false;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox1, xrTable6, xrTable5, xrPictureImagen, xrLabel76, xrLabel6, xrLabel4 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 906.3708F;
            PageHeader.Name = "PageHeader";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource((System.Drawing.Image)resources.GetObject("xrPictureBox1.ImageSource"), true);
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(120F, 120F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrTable6
            // 
            xrTable6.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
            xrTable6.BorderColor = System.Drawing.Color.White;
            xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable6.BorderWidth = 2F;
            xrTable6.Dpi = 254F;
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(32.02388F, 305.7756F);
            xrTable6.Name = "xrTable6";
            xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow11, xrTableRow19, xrTableRow22, xrTableRow1, xrTableRow24, xrTableRow25, xrTableRow26 });
            xrTable6.SizeF = new System.Drawing.SizeF(1117.528F, 555.618F);
            xrTable6.StylePriority.UseBackColor = false;
            xrTable6.StylePriority.UseBorderColor = false;
            xrTable6.StylePriority.UseBorders = false;
            xrTable6.StylePriority.UseBorderWidth = false;
            xrTable6.StylePriority.UsePadding = false;
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell27, xrTableCell50 });
            xrTableRow11.Dpi = 254F;
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 0.43055450439453131D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell27.BorderColor = System.Drawing.Color.White;
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell27.BorderWidth = 2F;
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell27.ForeColor = System.Drawing.Color.Black;
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBackColor = false;
            xrTableCell27.StylePriority.UseBorderColor = false;
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.StylePriority.UseBorderWidth = false;
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UseForeColor = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.Text = "Registro Internacional";
            xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell27.Weight = 2.2230282308735293D;
            // 
            // xrTableCell50
            // 
            xrTableCell50.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell50.BorderColor = System.Drawing.Color.White;
            xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell50.BorderWidth = 2F;
            xrTableCell50.Dpi = 254F;
            xrTableCell50.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Tor_NumeroRegistro]") });
            xrTableCell50.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell50.ForeColor = System.Drawing.Color.Black;
            xrTableCell50.Multiline = true;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StylePriority.UseBackColor = false;
            xrTableCell50.StylePriority.UseBorderColor = false;
            xrTableCell50.StylePriority.UseBorders = false;
            xrTableCell50.StylePriority.UseBorderWidth = false;
            xrTableCell50.StylePriority.UseFont = false;
            xrTableCell50.StylePriority.UseForeColor = false;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.Text = "xrTableCell50";
            xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell50.Weight = 2.7048976683665686D;
            // 
            // xrTableRow19
            // 
            xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell33, xrTableCell34 });
            xrTableRow19.Dpi = 254F;
            xrTableRow19.Name = "xrTableRow19";
            xrTableRow19.Weight = 0.43055450439453131D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell33.BorderColor = System.Drawing.Color.White;
            xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell33.BorderWidth = 2F;
            xrTableCell33.Dpi = 254F;
            xrTableCell33.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell33.ForeColor = System.Drawing.Color.Black;
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseBackColor = false;
            xrTableCell33.StylePriority.UseBorderColor = false;
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.StylePriority.UseBorderWidth = false;
            xrTableCell33.StylePriority.UseFont = false;
            xrTableCell33.StylePriority.UseForeColor = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.Text = "NAAB";
            xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell33.Weight = 2.2230282308735293D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell34.BorderColor = System.Drawing.Color.White;
            xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell34.BorderWidth = 2F;
            xrTableCell34.Dpi = 254F;
            xrTableCell34.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAAB]") });
            xrTableCell34.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell34.ForeColor = System.Drawing.Color.Black;
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseBackColor = false;
            xrTableCell34.StylePriority.UseBorderColor = false;
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.StylePriority.UseBorderWidth = false;
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.StylePriority.UseForeColor = false;
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell34.Weight = 2.7048976683665686D;
            // 
            // xrTableRow22
            // 
            xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell35, xrTableCell36 });
            xrTableRow22.Dpi = 254F;
            xrTableRow22.Name = "xrTableRow22";
            xrTableRow22.Weight = 0.43055450439453131D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell35.BorderColor = System.Drawing.Color.White;
            xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell35.BorderWidth = 2F;
            xrTableCell35.Dpi = 254F;
            xrTableCell35.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell35.ForeColor = System.Drawing.Color.Black;
            xrTableCell35.Multiline = true;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StylePriority.UseBackColor = false;
            xrTableCell35.StylePriority.UseBorderColor = false;
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.StylePriority.UseBorderWidth = false;
            xrTableCell35.StylePriority.UseFont = false;
            xrTableCell35.StylePriority.UseForeColor = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.Text = "HBA";
            xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell35.Weight = 2.2230281503290086D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell36.BorderColor = System.Drawing.Color.White;
            xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell36.BorderWidth = 2F;
            xrTableCell36.Dpi = 254F;
            xrTableCell36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[HBA]") });
            xrTableCell36.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell36.ForeColor = System.Drawing.Color.Black;
            xrTableCell36.Multiline = true;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.StylePriority.UseBackColor = false;
            xrTableCell36.StylePriority.UseBorderColor = false;
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UseBorderWidth = false;
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.StylePriority.UseForeColor = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell36.Weight = 2.7048977489110895D;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell37, xrTableCell38 });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 0.43055450439453131D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell37.BorderColor = System.Drawing.Color.White;
            xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell37.BorderWidth = 2F;
            xrTableCell37.Dpi = 254F;
            xrTableCell37.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell37.ForeColor = System.Drawing.Color.Black;
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseBackColor = false;
            xrTableCell37.StylePriority.UseBorderColor = false;
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.StylePriority.UseBorderWidth = false;
            xrTableCell37.StylePriority.UseFont = false;
            xrTableCell37.StylePriority.UseForeColor = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.Text = "Apodo";
            xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell37.Weight = 2.2230281503290086D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell38.BorderColor = System.Drawing.Color.White;
            xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell38.BorderWidth = 2F;
            xrTableCell38.Dpi = 254F;
            xrTableCell38.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Apodo]") });
            xrTableCell38.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell38.ForeColor = System.Drawing.Color.Black;
            xrTableCell38.Multiline = true;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.StylePriority.UseBackColor = false;
            xrTableCell38.StylePriority.UseBorderColor = false;
            xrTableCell38.StylePriority.UseBorders = false;
            xrTableCell38.StylePriority.UseBorderWidth = false;
            xrTableCell38.StylePriority.UseFont = false;
            xrTableCell38.StylePriority.UseForeColor = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell38.Weight = 2.7048977489110895D;
            // 
            // xrTableRow24
            // 
            xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell41, xrTableCell43 });
            xrTableRow24.Dpi = 254F;
            xrTableRow24.Name = "xrTableRow24";
            xrTableRow24.Weight = 0.43055450439453131D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell41.BorderColor = System.Drawing.Color.White;
            xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell41.BorderWidth = 2F;
            xrTableCell41.Dpi = 254F;
            xrTableCell41.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell41.ForeColor = System.Drawing.Color.Black;
            xrTableCell41.Multiline = true;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseBackColor = false;
            xrTableCell41.StylePriority.UseBorderColor = false;
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UseBorderWidth = false;
            xrTableCell41.StylePriority.UseFont = false;
            xrTableCell41.StylePriority.UseForeColor = false;
            xrTableCell41.StylePriority.UseTextAlignment = false;
            xrTableCell41.Text = "Nombre";
            xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell41.Weight = 2.2230281503290086D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell43.BorderColor = System.Drawing.Color.White;
            xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell43.BorderWidth = 2F;
            xrTableCell43.Dpi = 254F;
            xrTableCell43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nombre]") });
            xrTableCell43.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell43.ForeColor = System.Drawing.Color.Black;
            xrTableCell43.Multiline = true;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.StylePriority.UseBackColor = false;
            xrTableCell43.StylePriority.UseBorderColor = false;
            xrTableCell43.StylePriority.UseBorders = false;
            xrTableCell43.StylePriority.UseBorderWidth = false;
            xrTableCell43.StylePriority.UseFont = false;
            xrTableCell43.StylePriority.UseForeColor = false;
            xrTableCell43.StylePriority.UseTextAlignment = false;
            xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell43.Weight = 2.7048977489110895D;
            // 
            // xrTableRow25
            // 
            xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell44, xrTableCell45 });
            xrTableRow25.Dpi = 254F;
            xrTableRow25.Name = "xrTableRow25";
            xrTableRow25.Weight = 0.43055450439453131D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell44.BorderColor = System.Drawing.Color.White;
            xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell44.BorderWidth = 2F;
            xrTableCell44.Dpi = 254F;
            xrTableCell44.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell44.ForeColor = System.Drawing.Color.Black;
            xrTableCell44.Multiline = true;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.StylePriority.UseBackColor = false;
            xrTableCell44.StylePriority.UseBorderColor = false;
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.StylePriority.UseBorderWidth = false;
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UseForeColor = false;
            xrTableCell44.StylePriority.UseTextAlignment = false;
            xrTableCell44.Text = "Edad";
            xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell44.Weight = 2.2230281503290086D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell45.BorderColor = System.Drawing.Color.White;
            xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell45.BorderWidth = 2F;
            xrTableCell45.Dpi = 254F;
            xrTableCell45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Edad]") });
            xrTableCell45.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell45.ForeColor = System.Drawing.Color.Black;
            xrTableCell45.Multiline = true;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.StylePriority.UseBackColor = false;
            xrTableCell45.StylePriority.UseBorderColor = false;
            xrTableCell45.StylePriority.UseBorders = false;
            xrTableCell45.StylePriority.UseBorderWidth = false;
            xrTableCell45.StylePriority.UseFont = false;
            xrTableCell45.StylePriority.UseForeColor = false;
            xrTableCell45.StylePriority.UseTextAlignment = false;
            xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell45.Weight = 2.7048977489110895D;
            // 
            // xrTableRow26
            // 
            xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell55, xrTableCell56 });
            xrTableRow26.Dpi = 254F;
            xrTableRow26.Name = "xrTableRow26";
            xrTableRow26.Weight = 0.43055450439453131D;
            // 
            // xrTableCell55
            // 
            xrTableCell55.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell55.BorderColor = System.Drawing.Color.White;
            xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell55.BorderWidth = 2F;
            xrTableCell55.Dpi = 254F;
            xrTableCell55.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell55.ForeColor = System.Drawing.Color.Black;
            xrTableCell55.Multiline = true;
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.StylePriority.UseBackColor = false;
            xrTableCell55.StylePriority.UseBorderColor = false;
            xrTableCell55.StylePriority.UseBorders = false;
            xrTableCell55.StylePriority.UseBorderWidth = false;
            xrTableCell55.StylePriority.UseFont = false;
            xrTableCell55.StylePriority.UseForeColor = false;
            xrTableCell55.StylePriority.UseTextAlignment = false;
            xrTableCell55.Text = "Raza";
            xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell55.Weight = 2.2230281503290086D;
            // 
            // xrTableCell56
            // 
            xrTableCell56.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            xrTableCell56.BorderColor = System.Drawing.Color.White;
            xrTableCell56.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell56.BorderWidth = 2F;
            xrTableCell56.Dpi = 254F;
            xrTableCell56.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RazaPredominante]") });
            xrTableCell56.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell56.ForeColor = System.Drawing.Color.Black;
            xrTableCell56.Multiline = true;
            xrTableCell56.Name = "xrTableCell56";
            xrTableCell56.StylePriority.UseBackColor = false;
            xrTableCell56.StylePriority.UseBorderColor = false;
            xrTableCell56.StylePriority.UseBorders = false;
            xrTableCell56.StylePriority.UseBorderWidth = false;
            xrTableCell56.StylePriority.UseFont = false;
            xrTableCell56.StylePriority.UseForeColor = false;
            xrTableCell56.StylePriority.UseTextAlignment = false;
            xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell56.Weight = 2.7048977489110895D;
            // 
            // xrTable5
            // 
            xrTable5.BackColor = System.Drawing.Color.FromArgb(215, 244, 239);
            xrTable5.BorderColor = System.Drawing.Color.White;
            xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable5.BorderWidth = 2F;
            xrTable5.Dpi = 254F;
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(14.25585F, 130.2807F);
            xrTable5.Name = "xrTable5";
            xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow18 });
            xrTable5.SizeF = new System.Drawing.SizeF(1989.351F, 102.4996F);
            xrTable5.StylePriority.UseBackColor = false;
            xrTable5.StylePriority.UseBorderColor = false;
            xrTable5.StylePriority.UseBorders = false;
            xrTable5.StylePriority.UseBorderWidth = false;
            xrTable5.StylePriority.UsePadding = false;
            // 
            // xrTableRow18
            // 
            xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell31, xrTableCell32 });
            xrTableRow18.Dpi = 254F;
            xrTableRow18.Name = "xrTableRow18";
            xrTableRow18.Weight = 0.43055450439453131D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BackColor = System.Drawing.Color.FromArgb(162, 169, 167);
            xrTableCell31.BorderColor = System.Drawing.Color.White;
            xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell31.BorderWidth = 2F;
            xrTableCell31.Dpi = 254F;
            xrTableCell31.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Identificación]") });
            xrTableCell31.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell31.ForeColor = System.Drawing.Color.White;
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseBackColor = false;
            xrTableCell31.StylePriority.UseBorderColor = false;
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.StylePriority.UseBorderWidth = false;
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.StylePriority.UseForeColor = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell31.Weight = 2.2431106366058161D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.BackColor = System.Drawing.Color.FromArgb(174, 179, 175);
            xrTableCell32.BorderColor = System.Drawing.Color.White;
            xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell32.BorderWidth = 2F;
            xrTableCell32.Dpi = 254F;
            xrTableCell32.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Estado]") });
            xrTableCell32.Font = new DevExpress.Drawing.DXFont("Lato", 10F);
            xrTableCell32.ForeColor = System.Drawing.Color.White;
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseBackColor = false;
            xrTableCell32.StylePriority.UseBorderColor = false;
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.StylePriority.UseBorderWidth = false;
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UseForeColor = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell32.Weight = 0.94831727148391481D;
            // 
            // xrLabel76
            // 
            xrLabel76.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel76.Dpi = 254F;
            xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(39.25594F, 155.2807F);
            xrLabel76.Multiline = true;
            xrLabel76.Name = "xrLabel76";
            xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel76.SizeF = new System.Drawing.SizeF(1984.512F, 96.39063F);
            xrLabel76.StylePriority.UseBackColor = false;
            // 
            // xrLabel6
            // 
            xrLabel6.BackColor = System.Drawing.Color.FromArgb(125, 226, 222, 214);
            xrLabel6.Dpi = 254F;
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(50.51581F, 341.3571F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(1114.515F, 545.0367F);
            xrLabel6.StylePriority.UseBackColor = false;
            // 
            // xrLabel4
            // 
            xrLabel4.BackColor = System.Drawing.Color.Empty;
            xrLabel4.BorderColor = System.Drawing.Color.Empty;
            xrLabel4.BorderWidth = 0F;
            xrLabel4.Dpi = 254F;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel4.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(14.25585F, 0F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 13, 13, 13, 254F);
            xrLabel4.SizeF = new System.Drawing.SizeF(1993.063F, 120.65F);
            xrLabel4.StylePriority.UseBackColor = false;
            xrLabel4.StylePriority.UseBorderColor = false;
            xrLabel4.StylePriority.UseBorderWidth = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseForeColor = false;
            xrLabel4.StylePriority.UsePadding = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "FICHA TORO REPRODUCTOR";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            xrLabel10.BackColor = System.Drawing.Color.Empty;
            xrLabel10.Dpi = 254F;
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Roboto", 10F);
            xrLabel10.ForeColor = System.Drawing.Color.FromArgb(30, 83, 95);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 123.1356F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new System.Drawing.SizeF(270.2013F, 101.9408F);
            xrLabel10.StylePriority.UseBackColor = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseForeColor = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "ULT. PESADA:";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(CDatos.DataModel.VMAnimalToro);
            // 
            // bindingSourceEventos
            // 
            bindingSourceEventos.DataSource = typeof(CDatos.DataModel.VMEventoReporte);
            // 
            // bindingSourcePesada
            // 
            bindingSourcePesada.DataSource = typeof(CDatos.DataModel.VMPesada);
            // 
            // tlcBovino
            // 
            tlcBovino.Caption = "Bovino";
            tlcBovino.FieldName = "Bovino";
            tlcBovino.MinWidth = 17;
            tlcBovino.Name = "tlcBovino";
            tlcBovino.Visible = true;
            tlcBovino.VisibleIndex = 0;
            tlcBovino.Width = 170;
            // 
            // tlcMásInformación
            // 
            tlcMásInformación.Caption = "Mas información";
            tlcMásInformación.FieldName = "MásInformación";
            tlcMásInformación.MinWidth = 17;
            tlcMásInformación.Name = "tlcMásInformación";
            tlcMásInformación.Visible = true;
            tlcMásInformación.VisibleIndex = 1;
            tlcMásInformación.Width = 258;
            // 
            // tlcCategoríaÍcono
            // 
            tlcCategoríaÍcono.FieldName = "CategoríaÍcono";
            tlcCategoríaÍcono.MinWidth = 17;
            tlcCategoríaÍcono.Name = "tlcCategoríaÍcono";
            tlcCategoríaÍcono.Width = 64;
            // 
            // treeListColumn1
            // 
            treeListColumn1.Caption = "Bovino";
            treeListColumn1.FieldName = "Bovino";
            treeListColumn1.MinWidth = 17;
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.Visible = true;
            treeListColumn1.VisibleIndex = 0;
            treeListColumn1.Width = 170;
            // 
            // treeListColumn2
            // 
            treeListColumn2.Caption = "Mas información";
            treeListColumn2.FieldName = "MásInformación";
            treeListColumn2.MinWidth = 17;
            treeListColumn2.Name = "treeListColumn2";
            treeListColumn2.Visible = true;
            treeListColumn2.VisibleIndex = 1;
            treeListColumn2.Width = 258;
            // 
            // treeListColumn3
            // 
            treeListColumn3.FieldName = "CategoríaÍcono";
            treeListColumn3.MinWidth = 17;
            treeListColumn3.Name = "treeListColumn3";
            treeListColumn3.Width = 64;
            // 
            // treeListColumn4
            // 
            treeListColumn4.Caption = "Bovino";
            treeListColumn4.FieldName = "Bovino";
            treeListColumn4.MinWidth = 17;
            treeListColumn4.Name = "treeListColumn4";
            treeListColumn4.Visible = true;
            treeListColumn4.VisibleIndex = 0;
            treeListColumn4.Width = 170;
            // 
            // treeListColumn5
            // 
            treeListColumn5.Caption = "Mas información";
            treeListColumn5.FieldName = "MásInformación";
            treeListColumn5.MinWidth = 17;
            treeListColumn5.Name = "treeListColumn5";
            treeListColumn5.Visible = true;
            treeListColumn5.VisibleIndex = 1;
            treeListColumn5.Width = 258;
            // 
            // treeListColumn6
            // 
            treeListColumn6.FieldName = "CategoríaÍcono";
            treeListColumn6.MinWidth = 17;
            treeListColumn6.Name = "treeListColumn6";
            treeListColumn6.Width = 64;
            // 
            // ReporteFichaAnimalToro
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, GroupHeader1, GroupHeader4, GroupHeader5, GroupHeader6, PageHeader });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { bindingSource, bindingSourceEventos, bindingSourcePesada, oDataInstantFeedbackSource1 });
            DataSource = bindingSource;
            Dpi = 254F;
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(48F, 21F, 0F, 144.7376F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ScriptsSource = "\r\nprivate void rp_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e) {\r\n    \r\n}\r\n";
            SnapGridSize = 25F;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { baseControlStyle });
            Version = "24.1";
            // 
            // Watermark1
            // 
            xrWatermark1.Id = "Watermark1";
            Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] { xrWatermark1 });
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrHijos).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTEventos).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrChartPesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrChartServicios).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceEventos).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourcePesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle baseControlStyle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRChart xrChartPesada;
        private DevExpress.Data.ODataLinq.ODataInstantFeedbackSource oDataInstantFeedbackSource1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRChart xrChartServicios;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.BindingSource bindingSourceEventos;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureImagen;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private System.Windows.Forms.BindingSource bindingSourcePesada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRChart xrHijos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcBovino;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcMásInformación;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCategoríaÍcono;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraReports.UI.XRTable xrTEventos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRLabel labelEventos;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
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
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRLabel sliPrincipalNombre;
        private DevExpress.XtraReports.UI.XRLabel sliMadreRegistro;
        private DevExpress.XtraReports.UI.XRLabel sliPadreNombre;
        private DevExpress.XtraReports.UI.XRLabel sliAbuelaPorMadreNombre;
        private DevExpress.XtraReports.UI.XRLabel sliAbueloPorMadreNombre;
        private DevExpress.XtraReports.UI.XRLabel sliPrincipalRegistro;
        private DevExpress.XtraReports.UI.XRLabel sliPrincipalApodo;
        private DevExpress.XtraReports.UI.XRLabel sliMadreNombre;
        private DevExpress.XtraReports.UI.XRLabel sliPadreRegistro;
        private DevExpress.XtraReports.UI.XRLabel sliAbuelaPorMadreRegistro;
        private DevExpress.XtraReports.UI.XRLabel sliAbueloPorMadreRegistro;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    }
}
