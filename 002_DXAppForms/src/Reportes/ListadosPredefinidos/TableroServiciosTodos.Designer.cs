namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    partial class TableroServiciosTodos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableroServiciosTodos));
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.graficoVQ = new DevExpress.XtraReports.UI.XRChart();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.graficoEficiencia = new DevExpress.XtraReports.UI.XRChart();
            this.graficoEstado = new DevExpress.XtraReports.UI.XRChart();
            this.graficoDestino = new DevExpress.XtraReports.UI.XRChart();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lcPartos0 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcAnimales0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPartos1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcAnimales2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPartos2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lcAnimales1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xl1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPartosT = new DevExpress.XtraReports.UI.XRLabel();
            this.lcAnimalesT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xlFiltro = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSubtitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.establecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.graficoVQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEficiencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 21.875F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12,
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 88.14291F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLabel12
            // 
            this.xrLabel12.BackColor = System.Drawing.Color.Empty;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xrLabel12.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.95277F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(789.9372F, 22.23636F);
            this.xrLabel12.StylePriority.UseBackColor = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseForeColor = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Documento generado automáticamente por Cria-R Gestión de Rodeos";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(339.9371F, 4.952749F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(450F, 23.00001F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.graficoVQ,
            this.xrLabel2,
            this.xrLabel7,
            this.graficoEficiencia,
            this.graficoEstado,
            this.graficoDestino,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrPictureBox2,
            this.lcPartos0,
            this.lcAnimales0,
            this.xrLabel4,
            this.lcPartos1,
            this.xrLabel3,
            this.lcAnimales2,
            this.lcPartos2,
            this.xrPictureBox1,
            this.xrPictureBox3,
            this.lcAnimales1,
            this.xrLabel5,
            this.xrLabel6,
            this.xl1,
            this.lcPartosT,
            this.lcAnimalesT,
            this.xrLabel8,
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel16});
            this.Detail.HeightF = 821.5847F;
            this.Detail.Name = "Detail";
            // 
            // graficoVQ
            // 
            this.graficoVQ.BackColor = System.Drawing.Color.Transparent;
            this.graficoVQ.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            this.graficoVQ.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.graficoVQ.IndicatorsPaletteName = "Green";
            this.graficoVQ.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.graficoVQ.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoVQ.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.graficoVQ.LocationFloat = new DevExpress.Utils.PointFloat(409.3786F, 583.7079F);
            this.graficoVQ.Name = "graficoVQ";
            this.graficoVQ.PaletteName = "Blue Green";
            this.graficoVQ.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.graficoVQ.SizeF = new System.Drawing.SizeF(377.6212F, 221.21F);
            this.graficoVQ.StylePriority.UseBackColor = false;
            this.graficoVQ.StylePriority.UseBorderColor = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Roboto", 11F);
            this.xrLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(409.3788F, 522.5644F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(361.9962F, 36.875F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "PRIMERO SERVICIOS EN VAQUILLONAS";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(427.0694F, 530F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(359.9305F, 38.21943F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // graficoEficiencia
            // 
            this.graficoEficiencia.BackColor = System.Drawing.Color.Transparent;
            this.graficoEficiencia.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            this.graficoEficiencia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.graficoEficiencia.IndicatorsPaletteName = "Green";
            this.graficoEficiencia.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.graficoEficiencia.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoEficiencia.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.graficoEficiencia.LocationFloat = new DevExpress.Utils.PointFloat(10.00135F, 583.7079F);
            this.graficoEficiencia.Name = "graficoEficiencia";
            this.graficoEficiencia.PaletteName = "Blue Green";
            this.graficoEficiencia.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.graficoEficiencia.SizeF = new System.Drawing.SizeF(377.62F, 221.21F);
            this.graficoEficiencia.StylePriority.UseBackColor = false;
            this.graficoEficiencia.StylePriority.UseBorderColor = false;
            // 
            // graficoEstado
            // 
            this.graficoEstado.BackColor = System.Drawing.Color.Transparent;
            this.graficoEstado.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            this.graficoEstado.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.graficoEstado.IndicatorsPaletteName = "Green";
            this.graficoEstado.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.graficoEstado.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoEstado.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.graficoEstado.LocationFloat = new DevExpress.Utils.PointFloat(10.00135F, 255.5531F);
            this.graficoEstado.Name = "graficoEstado";
            this.graficoEstado.PaletteName = "Blue Green";
            this.graficoEstado.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.graficoEstado.SizeF = new System.Drawing.SizeF(377.62F, 221.21F);
            this.graficoEstado.StylePriority.UseBackColor = false;
            this.graficoEstado.StylePriority.UseBorderColor = false;
            // 
            // graficoDestino
            // 
            this.graficoDestino.BackColor = System.Drawing.Color.Transparent;
            this.graficoDestino.BorderColor = System.Drawing.Color.FromArgb(1, 69, 84);
            this.graficoDestino.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.graficoDestino.IndicatorsPaletteName = "Green";
            this.graficoDestino.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.graficoDestino.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.graficoDestino.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.graficoDestino.LocationFloat = new DevExpress.Utils.PointFloat(409.3788F, 255.5531F);
            this.graficoDestino.Name = "graficoDestino";
            this.graficoDestino.PaletteName = "Blue Green";
            this.graficoDestino.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.graficoDestino.SizeF = new System.Drawing.SizeF(377.6212F, 221.21F);
            this.graficoDestino.StylePriority.UseBackColor = false;
            this.graficoDestino.StylePriority.UseBorderColor = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Roboto", 11F);
            this.xrLabel9.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(409.3788F, 199.835F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(361.9962F, 36.875F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "DESTINO DE LOS SERVICIOS";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Roboto", 11F);
            this.xrLabel10.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(10.00135F, 199.835F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(362F, 36.88F);
            this.xrLabel10.StylePriority.UseBackColor = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "ESTADO DE LOS SERVICIOS";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Roboto", 11F);
            this.xrLabel11.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10.00132F, 522.5643F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(362F, 36.88F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "EFICIENCIA SEGUN EL NUMERO DE SERVICIO";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.BackColor = System.Drawing.Color.Empty;
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(10.00131F, 50.00003F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(33.25F, 40F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox2.StylePriority.UseBackColor = false;
            // 
            // lcPartos0
            // 
            this.lcPartos0.BackColor = System.Drawing.Color.FromArgb(75, 163, 181, 177);
            this.lcPartos0.BorderColor = System.Drawing.Color.White;
            this.lcPartos0.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPartos0.BorderWidth = 2F;
            this.lcPartos0.Font = new DevExpress.Drawing.DXFont("roboto", 12F);
            this.lcPartos0.ForeColor = System.Drawing.Color.Black;
            this.lcPartos0.LocationFloat = new DevExpress.Utils.PointFloat(43.25129F, 50F);
            this.lcPartos0.Multiline = true;
            this.lcPartos0.Name = "lcPartos0";
            this.lcPartos0.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPartos0.SizeF = new System.Drawing.SizeF(194.8737F, 40F);
            this.lcPartos0.StylePriority.UseBackColor = false;
            this.lcPartos0.StylePriority.UseBorderColor = false;
            this.lcPartos0.StylePriority.UseBorders = false;
            this.lcPartos0.StylePriority.UseBorderWidth = false;
            this.lcPartos0.StylePriority.UseFont = false;
            this.lcPartos0.StylePriority.UseForeColor = false;
            this.lcPartos0.StylePriority.UseTextAlignment = false;
            this.lcPartos0.Text = "0";
            this.lcPartos0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcAnimales0
            // 
            this.lcAnimales0.BackColor = System.Drawing.Color.FromArgb(75, 163, 181, 177);
            this.lcAnimales0.BorderColor = System.Drawing.Color.White;
            this.lcAnimales0.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcAnimales0.BorderWidth = 2F;
            this.lcAnimales0.Font = new DevExpress.Drawing.DXFont("roboto", 12F);
            this.lcAnimales0.ForeColor = System.Drawing.Color.Black;
            this.lcAnimales0.LocationFloat = new DevExpress.Utils.PointFloat(238.1251F, 50.00003F);
            this.lcAnimales0.Multiline = true;
            this.lcAnimales0.Name = "lcAnimales0";
            this.lcAnimales0.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcAnimales0.SizeF = new System.Drawing.SizeF(234.3751F, 39.99999F);
            this.lcAnimales0.StylePriority.UseBackColor = false;
            this.lcAnimales0.StylePriority.UseBorderColor = false;
            this.lcAnimales0.StylePriority.UseBorders = false;
            this.lcAnimales0.StylePriority.UseBorderWidth = false;
            this.lcAnimales0.StylePriority.UseFont = false;
            this.lcAnimales0.StylePriority.UseForeColor = false;
            this.lcAnimales0.StylePriority.UseTextAlignment = false;
            this.lcAnimales0.Text = "0%";
            this.lcAnimales0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel4.BorderColor = System.Drawing.Color.White;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel4.BorderWidth = 2F;
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 9.999996F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(228.125F, 40F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseBorderColor = false;
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseBorderWidth = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "SERVICIOS";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPartos1
            // 
            this.lcPartos1.BackColor = System.Drawing.Color.FromArgb(55, 242, 196, 162);
            this.lcPartos1.BorderColor = System.Drawing.Color.White;
            this.lcPartos1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPartos1.BorderWidth = 2F;
            this.lcPartos1.Font = new DevExpress.Drawing.DXFont("roboto", 12F);
            this.lcPartos1.ForeColor = System.Drawing.Color.Black;
            this.lcPartos1.LocationFloat = new DevExpress.Utils.PointFloat(43.2513F, 89.99996F);
            this.lcPartos1.Multiline = true;
            this.lcPartos1.Name = "lcPartos1";
            this.lcPartos1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPartos1.SizeF = new System.Drawing.SizeF(194.8737F, 39.99998F);
            this.lcPartos1.StylePriority.UseBackColor = false;
            this.lcPartos1.StylePriority.UseBorderColor = false;
            this.lcPartos1.StylePriority.UseBorders = false;
            this.lcPartos1.StylePriority.UseBorderWidth = false;
            this.lcPartos1.StylePriority.UseFont = false;
            this.lcPartos1.StylePriority.UseForeColor = false;
            this.lcPartos1.StylePriority.UseTextAlignment = false;
            this.lcPartos1.Text = "0";
            this.lcPartos1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel3.BorderColor = System.Drawing.Color.White;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel3.BorderWidth = 2F;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.Color.Black;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(238.125F, 9.999996F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(234.3751F, 40F);
            this.xrLabel3.StylePriority.UseBackColor = false;
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseBorderWidth = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "ANIMALES";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcAnimales2
            // 
            this.lcAnimales2.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.lcAnimales2.BorderColor = System.Drawing.Color.White;
            this.lcAnimales2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcAnimales2.BorderWidth = 2F;
            this.lcAnimales2.Font = new DevExpress.Drawing.DXFont("roboto", 12F);
            this.lcAnimales2.ForeColor = System.Drawing.Color.Black;
            this.lcAnimales2.LocationFloat = new DevExpress.Utils.PointFloat(238.1251F, 130F);
            this.lcAnimales2.Multiline = true;
            this.lcAnimales2.Name = "lcAnimales2";
            this.lcAnimales2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcAnimales2.SizeF = new System.Drawing.SizeF(234.3751F, 39.99999F);
            this.lcAnimales2.StylePriority.UseBackColor = false;
            this.lcAnimales2.StylePriority.UseBorderColor = false;
            this.lcAnimales2.StylePriority.UseBorders = false;
            this.lcAnimales2.StylePriority.UseBorderWidth = false;
            this.lcAnimales2.StylePriority.UseFont = false;
            this.lcAnimales2.StylePriority.UseForeColor = false;
            this.lcAnimales2.StylePriority.UseTextAlignment = false;
            this.lcAnimales2.Text = "0%";
            this.lcAnimales2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPartos2
            // 
            this.lcPartos2.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.lcPartos2.BorderColor = System.Drawing.Color.White;
            this.lcPartos2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPartos2.BorderWidth = 2F;
            this.lcPartos2.Font = new DevExpress.Drawing.DXFont("roboto", 12F);
            this.lcPartos2.ForeColor = System.Drawing.Color.Black;
            this.lcPartos2.LocationFloat = new DevExpress.Utils.PointFloat(43.2513F, 129.9999F);
            this.lcPartos2.Multiline = true;
            this.lcPartos2.Name = "lcPartos2";
            this.lcPartos2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPartos2.SizeF = new System.Drawing.SizeF(194.8737F, 40F);
            this.lcPartos2.StylePriority.UseBackColor = false;
            this.lcPartos2.StylePriority.UseBorderColor = false;
            this.lcPartos2.StylePriority.UseBorders = false;
            this.lcPartos2.StylePriority.UseBorderWidth = false;
            this.lcPartos2.StylePriority.UseFont = false;
            this.lcPartos2.StylePriority.UseForeColor = false;
            this.lcPartos2.StylePriority.UseTextAlignment = false;
            this.lcPartos2.Text = "0";
            this.lcPartos2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.BackColor = System.Drawing.Color.FromArgb(55, 242, 196, 162);
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(10.00009F, 89.99996F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(33.25123F, 39.99998F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox1.StylePriority.UseBackColor = false;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.BackColor = System.Drawing.Color.FromArgb(25, 108, 130, 138);
            this.xrPictureBox3.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(10.00132F, 130F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(33.25F, 40F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox3.StylePriority.UseBackColor = false;
            // 
            // lcAnimales1
            // 
            this.lcAnimales1.BackColor = System.Drawing.Color.FromArgb(55, 242, 196, 162);
            this.lcAnimales1.BorderColor = System.Drawing.Color.White;
            this.lcAnimales1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcAnimales1.BorderWidth = 2F;
            this.lcAnimales1.Font = new DevExpress.Drawing.DXFont("roboto", 12F);
            this.lcAnimales1.ForeColor = System.Drawing.Color.Black;
            this.lcAnimales1.LocationFloat = new DevExpress.Utils.PointFloat(238.1251F, 89.99996F);
            this.lcAnimales1.Multiline = true;
            this.lcAnimales1.Name = "lcAnimales1";
            this.lcAnimales1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcAnimales1.SizeF = new System.Drawing.SizeF(234.3751F, 39.99998F);
            this.lcAnimales1.StylePriority.UseBackColor = false;
            this.lcAnimales1.StylePriority.UseBorderColor = false;
            this.lcAnimales1.StylePriority.UseBorders = false;
            this.lcAnimales1.StylePriority.UseBorderWidth = false;
            this.lcAnimales1.StylePriority.UseFont = false;
            this.lcAnimales1.StylePriority.UseForeColor = false;
            this.lcAnimales1.StylePriority.UseTextAlignment = false;
            this.lcAnimales1.Text = "0";
            this.lcAnimales1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel5.BorderColor = System.Drawing.Color.White;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel5.BorderWidth = 2F;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(472.5001F, 9.999974F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(317.437F, 79.99996F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseBorderWidth = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTALES";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel6.BorderColor = System.Drawing.Color.White;
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel6.BorderWidth = 2F;
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.ForeColor = System.Drawing.Color.Black;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(472.5002F, 89.99993F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(179.7062F, 40.00001F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseBorderWidth = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "SERVICIOS";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xl1
            // 
            this.xl1.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xl1.BorderColor = System.Drawing.Color.White;
            this.xl1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xl1.BorderWidth = 2F;
            this.xl1.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xl1.ForeColor = System.Drawing.Color.Black;
            this.xl1.LocationFloat = new DevExpress.Utils.PointFloat(472.5002F, 129.9999F);
            this.xl1.Multiline = true;
            this.xl1.Name = "xl1";
            this.xl1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xl1.SizeF = new System.Drawing.SizeF(179.7062F, 40.00001F);
            this.xl1.StylePriority.UseBackColor = false;
            this.xl1.StylePriority.UseBorderColor = false;
            this.xl1.StylePriority.UseBorders = false;
            this.xl1.StylePriority.UseBorderWidth = false;
            this.xl1.StylePriority.UseFont = false;
            this.xl1.StylePriority.UseForeColor = false;
            this.xl1.StylePriority.UseTextAlignment = false;
            this.xl1.Text = "ANIMALES";
            this.xl1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPartosT
            // 
            this.lcPartosT.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.lcPartosT.BorderColor = System.Drawing.Color.White;
            this.lcPartosT.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPartosT.BorderWidth = 2F;
            this.lcPartosT.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcPartosT.ForeColor = System.Drawing.Color.Black;
            this.lcPartosT.LocationFloat = new DevExpress.Utils.PointFloat(652.2064F, 89.99993F);
            this.lcPartosT.Multiline = true;
            this.lcPartosT.Name = "lcPartosT";
            this.lcPartosT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPartosT.SizeF = new System.Drawing.SizeF(137.7308F, 40F);
            this.lcPartosT.StylePriority.UseBackColor = false;
            this.lcPartosT.StylePriority.UseBorderColor = false;
            this.lcPartosT.StylePriority.UseBorders = false;
            this.lcPartosT.StylePriority.UseBorderWidth = false;
            this.lcPartosT.StylePriority.UseFont = false;
            this.lcPartosT.StylePriority.UseForeColor = false;
            this.lcPartosT.StylePriority.UseTextAlignment = false;
            this.lcPartosT.Text = "0";
            this.lcPartosT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcAnimalesT
            // 
            this.lcAnimalesT.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.lcAnimalesT.BorderColor = System.Drawing.Color.White;
            this.lcAnimalesT.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcAnimalesT.BorderWidth = 2F;
            this.lcAnimalesT.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcAnimalesT.ForeColor = System.Drawing.Color.Black;
            this.lcAnimalesT.LocationFloat = new DevExpress.Utils.PointFloat(652.2064F, 129.9999F);
            this.lcAnimalesT.Multiline = true;
            this.lcAnimalesT.Name = "lcAnimalesT";
            this.lcAnimalesT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcAnimalesT.SizeF = new System.Drawing.SizeF(137.7308F, 40.00001F);
            this.lcAnimalesT.StylePriority.UseBackColor = false;
            this.lcAnimalesT.StylePriority.UseBorderColor = false;
            this.lcAnimalesT.StylePriority.UseBorders = false;
            this.lcAnimalesT.StylePriority.UseBorderWidth = false;
            this.lcAnimalesT.StylePriority.UseFont = false;
            this.lcAnimalesT.StylePriority.UseForeColor = false;
            this.lcAnimalesT.StylePriority.UseTextAlignment = false;
            this.lcAnimalesT.Text = "0";
            this.lcAnimalesT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(10.00131F, 29.37501F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(787.0001F, 155.9682F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            // 
            // xrLabel14
            // 
            this.xrLabel14.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel14.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(430.0066F, 205.8753F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(359.9305F, 38.21943F);
            this.xrLabel14.StylePriority.UseBackColor = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseForeColor = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel15.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(27.69134F, 205.8747F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(359.93F, 38.22F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseForeColor = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel16.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(27.69134F, 530F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(359.93F, 38.22F);
            this.xrLabel16.StylePriority.UseBackColor = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseForeColor = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlFiltro,
            this.xlSubtitulo,
            this.xrPictureBox5,
            this.establecimiento,
            this.xrLabel1});
            this.PageHeader.HeightF = 137.9999F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.PageHeader.StylePriority.UsePadding = false;
            // 
            // xlFiltro
            // 
            this.xlFiltro.BackColor = System.Drawing.Color.Empty;
            this.xlFiltro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlFiltro.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xlFiltro.ForeColor = System.Drawing.Color.DimGray;
            this.xlFiltro.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102.5236F);
            this.xlFiltro.Multiline = true;
            this.xlFiltro.Name = "xlFiltro";
            this.xlFiltro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlFiltro.SizeF = new System.Drawing.SizeF(807.6979F, 22.23637F);
            this.xlFiltro.StylePriority.UseBackColor = false;
            this.xlFiltro.StylePriority.UseBorders = false;
            this.xlFiltro.StylePriority.UseFont = false;
            this.xlFiltro.StylePriority.UseForeColor = false;
            this.xlFiltro.StylePriority.UseTextAlignment = false;
            this.xlFiltro.Text = "FILTROS APLICADOS: ";
            this.xlFiltro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlSubtitulo
            // 
            this.xlSubtitulo.BackColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderWidth = 0F;
            this.xlSubtitulo.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xlSubtitulo.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            this.xlSubtitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.99638F);
            this.xlSubtitulo.Multiline = true;
            this.xlSubtitulo.Name = "xlSubtitulo";
            this.xlSubtitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xlSubtitulo.SizeF = new System.Drawing.SizeF(807.6979F, 33.52715F);
            this.xlSubtitulo.StylePriority.UseBackColor = false;
            this.xlSubtitulo.StylePriority.UseBorderColor = false;
            this.xlSubtitulo.StylePriority.UseBorderWidth = false;
            this.xlSubtitulo.StylePriority.UseFont = false;
            this.xlSubtitulo.StylePriority.UseForeColor = false;
            this.xlSubtitulo.StylePriority.UsePadding = false;
            this.xlSubtitulo.StylePriority.UseTextAlignment = false;
            this.xlSubtitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox5.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed, true);
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.23638F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(51.67F, 46.76F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // establecimiento
            // 
            this.establecimiento.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            this.establecimiento.Font = new DevExpress.Drawing.DXFont("Roboto", 8F);
            this.establecimiento.ForeColor = System.Drawing.Color.DimGray;
            this.establecimiento.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.establecimiento.Multiline = true;
            this.establecimiento.Name = "establecimiento";
            this.establecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.establecimiento.SizeF = new System.Drawing.SizeF(808F, 22.23636F);
            this.establecimiento.StylePriority.UseBackColor = false;
            this.establecimiento.StylePriority.UseFont = false;
            this.establecimiento.StylePriority.UseForeColor = false;
            this.establecimiento.StylePriority.UseTextAlignment = false;
            this.establecimiento.Text = "Cria-R (Sistema de Gestión de Rodeos de Crías)";
            this.establecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.23636F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(807.8679F, 46.76F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "LISTADO DE SERVICIOS (TABLERO)";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TableroServiciosTodos
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.PageHeader});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(11F, 8F, 21.875F, 88.14291F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "24.1";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            ((System.ComponentModel.ISupportInitialize)(this.graficoVQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEficiencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graficoDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel lcPartos1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel lcAnimales2;
        public DevExpress.XtraReports.UI.XRLabel lcPartos2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        public DevExpress.XtraReports.UI.XRLabel lcAnimales1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xl1;
        private DevExpress.XtraReports.UI.XRLabel lcPartosT;
        private DevExpress.XtraReports.UI.XRLabel lcAnimalesT;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        public DevExpress.XtraReports.UI.XRLabel lcPartos0;
        public DevExpress.XtraReports.UI.XRLabel lcAnimales0;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRChart graficoEficiencia;
        private DevExpress.XtraReports.UI.XRChart graficoEstado;
        private DevExpress.XtraReports.UI.XRChart graficoDestino;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRChart graficoVQ;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xlFiltro;
        private DevExpress.XtraReports.UI.XRLabel xlSubtitulo;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRLabel establecimiento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
    }
}
