namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    partial class TotalesPartos1Periodo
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

        #region Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.establecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSubtitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xlFiltro = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lcPartos = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMachos = new DevExpress.XtraReports.UI.XRLabel();
            this.lcHembras = new DevExpress.XtraReports.UI.XRLabel();
            this.lcVivo = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMuerto = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorMuerto = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorVivo = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorHembras = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorMachos = new DevExpress.XtraReports.UI.XRLabel();
            this.lcDestino = new DevExpress.XtraReports.UI.XRLabel();
            this.lcNormal = new DevExpress.XtraReports.UI.XRLabel();
            this.lcAsistido = new DevExpress.XtraReports.UI.XRLabel();
            this.lcCesarea = new DevExpress.XtraReports.UI.XRLabel();
            this.lcSinInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorSinInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorCesarea = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorAsistido = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorNormal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcDGPROM = new DevExpress.XtraReports.UI.XRLabel();
            this.lcDGMED = new DevExpress.XtraReports.UI.XRLabel();
            this.lcDGMAX = new DevExpress.XtraReports.UI.XRLabel();
            this.lcDGMIN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lServicios23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorMultiples = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMultiples = new DevExpress.XtraReports.UI.XRLabel();
            this.lcCriaSinInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorCriaSinInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.establecimiento,
            this.xrPictureBox5,
            this.xrLabel1,
            this.xlSubtitulo,
            this.xlFiltro});
            this.TopMargin.HeightF = 161.0697F;
            this.TopMargin.Name = "TopMargin";
            // 
            // establecimiento
            // 
            this.establecimiento.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            this.establecimiento.Font = new DevExpress.Drawing.DXFont("Roboto", 8F);
            this.establecimiento.ForeColor = System.Drawing.Color.DimGray;
            this.establecimiento.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.06979F);
            this.establecimiento.Multiline = true;
            this.establecimiento.Name = "establecimiento";
            this.establecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.establecimiento.SizeF = new System.Drawing.SizeF(803F, 22.23636F);
            this.establecimiento.StylePriority.UseBackColor = false;
            this.establecimiento.StylePriority.UseFont = false;
            this.establecimiento.StylePriority.UseForeColor = false;
            this.establecimiento.StylePriority.UseTextAlignment = false;
            this.establecimiento.Text = "Cria-R (Sistema de Gestión de Rodeos de Crías)";
            this.establecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox5.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(global::DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed, true);
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.30617F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(51.67F, 46.76F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.30615F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(802.868F, 46.76002F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "LISTADO DE PARTOS (TABLERO)";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xlSubtitulo
            // 
            this.xlSubtitulo.BackColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderWidth = 0F;
            this.xlSubtitulo.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xlSubtitulo.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            this.xlSubtitulo.LocationFloat = new DevExpress.Utils.PointFloat(0.3020922F, 82.06617F);
            this.xlSubtitulo.Multiline = true;
            this.xlSubtitulo.Name = "xlSubtitulo";
            this.xlSubtitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xlSubtitulo.SizeF = new System.Drawing.SizeF(802.6979F, 33.52715F);
            this.xlSubtitulo.StylePriority.UseBackColor = false;
            this.xlSubtitulo.StylePriority.UseBorderColor = false;
            this.xlSubtitulo.StylePriority.UseBorderWidth = false;
            this.xlSubtitulo.StylePriority.UseFont = false;
            this.xlSubtitulo.StylePriority.UseForeColor = false;
            this.xlSubtitulo.StylePriority.UsePadding = false;
            this.xlSubtitulo.StylePriority.UseTextAlignment = false;
            this.xlSubtitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlFiltro
            // 
            this.xlFiltro.BackColor = System.Drawing.Color.Empty;
            this.xlFiltro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlFiltro.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xlFiltro.ForeColor = System.Drawing.Color.DimGray;
            this.xlFiltro.LocationFloat = new DevExpress.Utils.PointFloat(0.1701037F, 115.5933F);
            this.xlFiltro.Multiline = true;
            this.xlFiltro.Name = "xlFiltro";
            this.xlFiltro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlFiltro.SizeF = new System.Drawing.SizeF(802.6979F, 22.23637F);
            this.xlFiltro.StylePriority.UseBackColor = false;
            this.xlFiltro.StylePriority.UseBorders = false;
            this.xlFiltro.StylePriority.UseFont = false;
            this.xlFiltro.StylePriority.UseForeColor = false;
            this.xlFiltro.StylePriority.UseTextAlignment = false;
            this.xlFiltro.Text = "FILTROS APLICADOS: ";
            this.xlFiltro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14,
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 95.91667F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLabel14
            // 
            this.xrLabel14.BackColor = System.Drawing.Color.Empty;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xrLabel14.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.95277F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(789.9372F, 22.23636F);
            this.xrLabel14.StylePriority.UseBackColor = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseForeColor = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Documento generado automáticamente por Cria-R Gestión de Rodeos";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(289.9371F, 4.952812F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(500F, 23.00001F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lcPartos,
            this.lcMachos,
            this.lcHembras,
            this.lcVivo,
            this.lcMuerto,
            this.lcPorMuerto,
            this.xrLabel26,
            this.xrLabel25,
            this.lcPorVivo,
            this.lcPorHembras,
            this.xrLabel18,
            this.xrLabel17,
            this.lcPorMachos,
            this.lcDestino,
            this.lcNormal,
            this.lcAsistido,
            this.lcCesarea,
            this.lcSinInfo,
            this.lcPorSinInfo,
            this.xrLabel21,
            this.xrLabel20,
            this.lcPorCesarea,
            this.lcPorAsistido,
            this.xrLabel16,
            this.xrLabel15,
            this.lcPorNormal,
            this.xrLabel11,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel6,
            this.lcDGPROM,
            this.lcDGMED,
            this.lcDGMAX,
            this.lcDGMIN,
            this.xrLabel3,
            this.lServicios23,
            this.xrLabel7,
            this.lcPorMultiples,
            this.lcMultiples,
            this.lcCriaSinInfo,
            this.lcPorCriaSinInfo,
            this.xrLabel10,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel2});
            this.Detail.HeightF = 742.1087F;
            this.Detail.Name = "Detail";
            // 
            // lcPartos
            // 
            this.lcPartos.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcPartos.Font = new DevExpress.Drawing.DXFont("ROBOTO", 12F);
            this.lcPartos.ForeColor = System.Drawing.Color.Black;
            this.lcPartos.LocationFloat = new DevExpress.Utils.PointFloat(36.37613F, 299.5863F);
            this.lcPartos.Multiline = true;
            this.lcPartos.Name = "lcPartos";
            this.lcPartos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPartos.SizeF = new System.Drawing.SizeF(487.485F, 26.46F);
            this.lcPartos.StylePriority.UseBackColor = false;
            this.lcPartos.StylePriority.UseFont = false;
            this.lcPartos.StylePriority.UseForeColor = false;
            this.lcPartos.StylePriority.UseTextAlignment = false;
            this.lcPartos.Text = "SEXO Y ESTADO DE LAS CRIAS";
            this.lcPartos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lcMachos
            // 
            this.lcMachos.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcMachos.BorderColor = System.Drawing.Color.White;
            this.lcMachos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMachos.BorderWidth = 0F;
            this.lcMachos.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcMachos.ForeColor = System.Drawing.Color.Black;
            this.lcMachos.LocationFloat = new DevExpress.Utils.PointFloat(35.32966F, 338.5463F);
            this.lcMachos.Multiline = true;
            this.lcMachos.Name = "lcMachos";
            this.lcMachos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMachos.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcMachos.StylePriority.UseBackColor = false;
            this.lcMachos.StylePriority.UseBorderColor = false;
            this.lcMachos.StylePriority.UseBorders = false;
            this.lcMachos.StylePriority.UseBorderWidth = false;
            this.lcMachos.StylePriority.UseFont = false;
            this.lcMachos.StylePriority.UseForeColor = false;
            this.lcMachos.StylePriority.UseTextAlignment = false;
            this.lcMachos.Text = "0";
            this.lcMachos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcHembras
            // 
            this.lcHembras.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.lcHembras.BorderColor = System.Drawing.Color.White;
            this.lcHembras.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcHembras.BorderWidth = 0F;
            this.lcHembras.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcHembras.ForeColor = System.Drawing.Color.Black;
            this.lcHembras.LocationFloat = new DevExpress.Utils.PointFloat(157.2046F, 338.5463F);
            this.lcHembras.Multiline = true;
            this.lcHembras.Name = "lcHembras";
            this.lcHembras.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcHembras.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcHembras.StylePriority.UseBackColor = false;
            this.lcHembras.StylePriority.UseBorderColor = false;
            this.lcHembras.StylePriority.UseBorders = false;
            this.lcHembras.StylePriority.UseBorderWidth = false;
            this.lcHembras.StylePriority.UseFont = false;
            this.lcHembras.StylePriority.UseForeColor = false;
            this.lcHembras.StylePriority.UseTextAlignment = false;
            this.lcHembras.Text = "0";
            this.lcHembras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcVivo
            // 
            this.lcVivo.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.lcVivo.BorderColor = System.Drawing.Color.White;
            this.lcVivo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcVivo.BorderWidth = 0F;
            this.lcVivo.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcVivo.ForeColor = System.Drawing.Color.Black;
            this.lcVivo.LocationFloat = new DevExpress.Utils.PointFloat(279.0695F, 338.5463F);
            this.lcVivo.Multiline = true;
            this.lcVivo.Name = "lcVivo";
            this.lcVivo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcVivo.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcVivo.StylePriority.UseBackColor = false;
            this.lcVivo.StylePriority.UseBorderColor = false;
            this.lcVivo.StylePriority.UseBorders = false;
            this.lcVivo.StylePriority.UseBorderWidth = false;
            this.lcVivo.StylePriority.UseFont = false;
            this.lcVivo.StylePriority.UseForeColor = false;
            this.lcVivo.StylePriority.UseTextAlignment = false;
            this.lcVivo.Text = "0";
            this.lcVivo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcMuerto
            // 
            this.lcMuerto.BackColor = System.Drawing.Color.FromArgb(50, 1, 69, 84);
            this.lcMuerto.BorderColor = System.Drawing.Color.White;
            this.lcMuerto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMuerto.BorderWidth = 0F;
            this.lcMuerto.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcMuerto.ForeColor = System.Drawing.Color.Black;
            this.lcMuerto.LocationFloat = new DevExpress.Utils.PointFloat(400.9447F, 338.5463F);
            this.lcMuerto.Multiline = true;
            this.lcMuerto.Name = "lcMuerto";
            this.lcMuerto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMuerto.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcMuerto.StylePriority.UseBackColor = false;
            this.lcMuerto.StylePriority.UseBorderColor = false;
            this.lcMuerto.StylePriority.UseBorders = false;
            this.lcMuerto.StylePriority.UseBorderWidth = false;
            this.lcMuerto.StylePriority.UseFont = false;
            this.lcMuerto.StylePriority.UseForeColor = false;
            this.lcMuerto.StylePriority.UseTextAlignment = false;
            this.lcMuerto.Text = "0";
            this.lcMuerto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorMuerto
            // 
            this.lcPorMuerto.BackColor = System.Drawing.Color.FromArgb(50, 1, 69, 84);
            this.lcPorMuerto.BorderColor = System.Drawing.Color.White;
            this.lcPorMuerto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorMuerto.BorderWidth = 0F;
            this.lcPorMuerto.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorMuerto.ForeColor = System.Drawing.Color.Black;
            this.lcPorMuerto.LocationFloat = new DevExpress.Utils.PointFloat(400.9447F, 375.4263F);
            this.lcPorMuerto.Multiline = true;
            this.lcPorMuerto.Name = "lcPorMuerto";
            this.lcPorMuerto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorMuerto.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcPorMuerto.StylePriority.UseBackColor = false;
            this.lcPorMuerto.StylePriority.UseBorderColor = false;
            this.lcPorMuerto.StylePriority.UseBorders = false;
            this.lcPorMuerto.StylePriority.UseBorderWidth = false;
            this.lcPorMuerto.StylePriority.UseFont = false;
            this.lcPorMuerto.StylePriority.UseForeColor = false;
            this.lcPorMuerto.StylePriority.UseTextAlignment = false;
            this.lcPorMuerto.Text = "0%";
            this.lcPorMuerto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.BackColor = System.Drawing.Color.FromArgb(50, 1, 69, 84);
            this.xrLabel26.BorderColor = System.Drawing.Color.White;
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel26.BorderWidth = 0F;
            this.xrLabel26.Font = new DevExpress.Drawing.DXFont("rOBOTO", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel26.ForeColor = System.Drawing.Color.Black;
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(400.9447F, 412.3063F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(121.87F, 43.12003F);
            this.xrLabel26.StylePriority.UseBackColor = false;
            this.xrLabel26.StylePriority.UseBorderColor = false;
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseBorderWidth = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseForeColor = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "MUERTOS";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel25
            // 
            this.xrLabel25.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.xrLabel25.BorderColor = System.Drawing.Color.White;
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel25.BorderWidth = 0F;
            this.xrLabel25.Font = new DevExpress.Drawing.DXFont("rOBOTO", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel25.ForeColor = System.Drawing.Color.Black;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(279.0748F, 412.3063F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(121.87F, 43.12003F);
            this.xrLabel25.StylePriority.UseBackColor = false;
            this.xrLabel25.StylePriority.UseBorderColor = false;
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseBorderWidth = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseForeColor = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "VIVOS";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorVivo
            // 
            this.lcPorVivo.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.lcPorVivo.BorderColor = System.Drawing.Color.White;
            this.lcPorVivo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorVivo.BorderWidth = 0F;
            this.lcPorVivo.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorVivo.ForeColor = System.Drawing.Color.Black;
            this.lcPorVivo.LocationFloat = new DevExpress.Utils.PointFloat(279.0748F, 375.4263F);
            this.lcPorVivo.Multiline = true;
            this.lcPorVivo.Name = "lcPorVivo";
            this.lcPorVivo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorVivo.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcPorVivo.StylePriority.UseBackColor = false;
            this.lcPorVivo.StylePriority.UseBorderColor = false;
            this.lcPorVivo.StylePriority.UseBorders = false;
            this.lcPorVivo.StylePriority.UseBorderWidth = false;
            this.lcPorVivo.StylePriority.UseFont = false;
            this.lcPorVivo.StylePriority.UseForeColor = false;
            this.lcPorVivo.StylePriority.UseTextAlignment = false;
            this.lcPorVivo.Text = "0%";
            this.lcPorVivo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorHembras
            // 
            this.lcPorHembras.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.lcPorHembras.BorderColor = System.Drawing.Color.White;
            this.lcPorHembras.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorHembras.BorderWidth = 0F;
            this.lcPorHembras.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorHembras.ForeColor = System.Drawing.Color.Black;
            this.lcPorHembras.LocationFloat = new DevExpress.Utils.PointFloat(157.1996F, 375.4263F);
            this.lcPorHembras.Multiline = true;
            this.lcPorHembras.Name = "lcPorHembras";
            this.lcPorHembras.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorHembras.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcPorHembras.StylePriority.UseBackColor = false;
            this.lcPorHembras.StylePriority.UseBorderColor = false;
            this.lcPorHembras.StylePriority.UseBorders = false;
            this.lcPorHembras.StylePriority.UseBorderWidth = false;
            this.lcPorHembras.StylePriority.UseFont = false;
            this.lcPorHembras.StylePriority.UseForeColor = false;
            this.lcPorHembras.StylePriority.UseTextAlignment = false;
            this.lcPorHembras.Text = "0%";
            this.lcPorHembras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel18
            // 
            this.xrLabel18.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel18.BorderColor = System.Drawing.Color.White;
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel18.BorderWidth = 0F;
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("rOBOTO", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel18.ForeColor = System.Drawing.Color.Black;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(157.1996F, 412.3063F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(121.87F, 43.12003F);
            this.xrLabel18.StylePriority.UseBackColor = false;
            this.xrLabel18.StylePriority.UseBorderColor = false;
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseBorderWidth = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseForeColor = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "HEMBRAS";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel17
            // 
            this.xrLabel17.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel17.BorderColor = System.Drawing.Color.White;
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel17.BorderWidth = 0F;
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel17.ForeColor = System.Drawing.Color.Black;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(35.32966F, 412.3063F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(121.87F, 43.12003F);
            this.xrLabel17.StylePriority.UseBackColor = false;
            this.xrLabel17.StylePriority.UseBorderColor = false;
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseBorderWidth = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseForeColor = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "MACHOS";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorMachos
            // 
            this.lcPorMachos.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcPorMachos.BorderColor = System.Drawing.Color.White;
            this.lcPorMachos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorMachos.BorderWidth = 0F;
            this.lcPorMachos.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorMachos.ForeColor = System.Drawing.Color.Black;
            this.lcPorMachos.LocationFloat = new DevExpress.Utils.PointFloat(35.33467F, 375.4263F);
            this.lcPorMachos.Multiline = true;
            this.lcPorMachos.Name = "lcPorMachos";
            this.lcPorMachos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorMachos.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcPorMachos.StylePriority.UseBackColor = false;
            this.lcPorMachos.StylePriority.UseBorderColor = false;
            this.lcPorMachos.StylePriority.UseBorders = false;
            this.lcPorMachos.StylePriority.UseBorderWidth = false;
            this.lcPorMachos.StylePriority.UseFont = false;
            this.lcPorMachos.StylePriority.UseForeColor = false;
            this.lcPorMachos.StylePriority.UseTextAlignment = false;
            this.lcPorMachos.Text = "0%";
            this.lcPorMachos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcDestino
            // 
            this.lcDestino.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcDestino.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.lcDestino.ForeColor = System.Drawing.Color.Black;
            this.lcDestino.LocationFloat = new DevExpress.Utils.PointFloat(36.37611F, 139.9999F);
            this.lcDestino.Multiline = true;
            this.lcDestino.Name = "lcDestino";
            this.lcDestino.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcDestino.SizeF = new System.Drawing.SizeF(487.485F, 26.45839F);
            this.lcDestino.StylePriority.UseBackColor = false;
            this.lcDestino.StylePriority.UseFont = false;
            this.lcDestino.StylePriority.UseForeColor = false;
            this.lcDestino.StylePriority.UseTextAlignment = false;
            this.lcDestino.Text = "TIPO DE PARTO";
            this.lcDestino.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lcNormal
            // 
            this.lcNormal.BackColor = System.Drawing.Color.FromArgb(125, 1, 69, 84);
            this.lcNormal.BorderColor = System.Drawing.Color.White;
            this.lcNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcNormal.BorderWidth = 0F;
            this.lcNormal.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcNormal.ForeColor = System.Drawing.Color.Black;
            this.lcNormal.LocationFloat = new DevExpress.Utils.PointFloat(35.32937F, 176.8798F);
            this.lcNormal.Multiline = true;
            this.lcNormal.Name = "lcNormal";
            this.lcNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcNormal.SizeF = new System.Drawing.SizeF(121.875F, 36.875F);
            this.lcNormal.StylePriority.UseBackColor = false;
            this.lcNormal.StylePriority.UseBorderColor = false;
            this.lcNormal.StylePriority.UseBorders = false;
            this.lcNormal.StylePriority.UseBorderWidth = false;
            this.lcNormal.StylePriority.UseFont = false;
            this.lcNormal.StylePriority.UseForeColor = false;
            this.lcNormal.StylePriority.UseTextAlignment = false;
            this.lcNormal.Text = "0";
            this.lcNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcAsistido
            // 
            this.lcAsistido.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcAsistido.BorderColor = System.Drawing.Color.White;
            this.lcAsistido.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcAsistido.BorderWidth = 0F;
            this.lcAsistido.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcAsistido.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcAsistido.LocationFloat = new DevExpress.Utils.PointFloat(157.2044F, 176.8749F);
            this.lcAsistido.Multiline = true;
            this.lcAsistido.Name = "lcAsistido";
            this.lcAsistido.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcAsistido.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcAsistido.StylePriority.UseBackColor = false;
            this.lcAsistido.StylePriority.UseBorderColor = false;
            this.lcAsistido.StylePriority.UseBorders = false;
            this.lcAsistido.StylePriority.UseBorderWidth = false;
            this.lcAsistido.StylePriority.UseFont = false;
            this.lcAsistido.StylePriority.UseForeColor = false;
            this.lcAsistido.StylePriority.UseTextAlignment = false;
            this.lcAsistido.Text = "0";
            this.lcAsistido.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcCesarea
            // 
            this.lcCesarea.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcCesarea.BorderColor = System.Drawing.Color.White;
            this.lcCesarea.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcCesarea.BorderWidth = 0F;
            this.lcCesarea.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcCesarea.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcCesarea.LocationFloat = new DevExpress.Utils.PointFloat(279.0744F, 176.8749F);
            this.lcCesarea.Multiline = true;
            this.lcCesarea.Name = "lcCesarea";
            this.lcCesarea.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcCesarea.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcCesarea.StylePriority.UseBackColor = false;
            this.lcCesarea.StylePriority.UseBorderColor = false;
            this.lcCesarea.StylePriority.UseBorders = false;
            this.lcCesarea.StylePriority.UseBorderWidth = false;
            this.lcCesarea.StylePriority.UseFont = false;
            this.lcCesarea.StylePriority.UseForeColor = false;
            this.lcCesarea.StylePriority.UseTextAlignment = false;
            this.lcCesarea.Text = "0";
            this.lcCesarea.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcSinInfo
            // 
            this.lcSinInfo.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.lcSinInfo.BorderColor = System.Drawing.Color.White;
            this.lcSinInfo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcSinInfo.BorderWidth = 0F;
            this.lcSinInfo.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcSinInfo.ForeColor = System.Drawing.Color.Black;
            this.lcSinInfo.LocationFloat = new DevExpress.Utils.PointFloat(400.9443F, 176.8749F);
            this.lcSinInfo.Multiline = true;
            this.lcSinInfo.Name = "lcSinInfo";
            this.lcSinInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcSinInfo.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcSinInfo.StylePriority.UseBackColor = false;
            this.lcSinInfo.StylePriority.UseBorderColor = false;
            this.lcSinInfo.StylePriority.UseBorders = false;
            this.lcSinInfo.StylePriority.UseBorderWidth = false;
            this.lcSinInfo.StylePriority.UseFont = false;
            this.lcSinInfo.StylePriority.UseForeColor = false;
            this.lcSinInfo.StylePriority.UseTextAlignment = false;
            this.lcSinInfo.Text = "0";
            this.lcSinInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorSinInfo
            // 
            this.lcPorSinInfo.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.lcPorSinInfo.BorderColor = System.Drawing.Color.White;
            this.lcPorSinInfo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorSinInfo.BorderWidth = 0F;
            this.lcPorSinInfo.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorSinInfo.ForeColor = System.Drawing.Color.Black;
            this.lcPorSinInfo.LocationFloat = new DevExpress.Utils.PointFloat(400.9443F, 213.7549F);
            this.lcPorSinInfo.Multiline = true;
            this.lcPorSinInfo.Name = "lcPorSinInfo";
            this.lcPorSinInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorSinInfo.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcPorSinInfo.StylePriority.UseBackColor = false;
            this.lcPorSinInfo.StylePriority.UseBorderColor = false;
            this.lcPorSinInfo.StylePriority.UseBorders = false;
            this.lcPorSinInfo.StylePriority.UseBorderWidth = false;
            this.lcPorSinInfo.StylePriority.UseFont = false;
            this.lcPorSinInfo.StylePriority.UseForeColor = false;
            this.lcPorSinInfo.StylePriority.UseTextAlignment = false;
            this.lcPorSinInfo.Text = "0%";
            this.lcPorSinInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel21
            // 
            this.xrLabel21.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.xrLabel21.BorderColor = System.Drawing.Color.White;
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel21.BorderWidth = 0F;
            this.xrLabel21.Font = new DevExpress.Drawing.DXFont("ROBOTO", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel21.ForeColor = System.Drawing.Color.Black;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(400.9443F, 250.635F);
            this.xrLabel21.Multiline = true;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.xrLabel21.StylePriority.UseBackColor = false;
            this.xrLabel21.StylePriority.UseBorderColor = false;
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseBorderWidth = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseForeColor = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "S/INFO";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel20
            // 
            this.xrLabel20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel20.BorderColor = System.Drawing.Color.White;
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel20.BorderWidth = 0F;
            this.xrLabel20.Font = new DevExpress.Drawing.DXFont("ROBOTO", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel20.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(279.0744F, 250.635F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.xrLabel20.StylePriority.UseBackColor = false;
            this.xrLabel20.StylePriority.UseBorderColor = false;
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseBorderWidth = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseForeColor = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "CESAREA";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorCesarea
            // 
            this.lcPorCesarea.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcPorCesarea.BorderColor = System.Drawing.Color.White;
            this.lcPorCesarea.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorCesarea.BorderWidth = 0F;
            this.lcPorCesarea.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorCesarea.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcPorCesarea.LocationFloat = new DevExpress.Utils.PointFloat(279.0693F, 213.7549F);
            this.lcPorCesarea.Multiline = true;
            this.lcPorCesarea.Name = "lcPorCesarea";
            this.lcPorCesarea.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorCesarea.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcPorCesarea.StylePriority.UseBackColor = false;
            this.lcPorCesarea.StylePriority.UseBorderColor = false;
            this.lcPorCesarea.StylePriority.UseBorders = false;
            this.lcPorCesarea.StylePriority.UseBorderWidth = false;
            this.lcPorCesarea.StylePriority.UseFont = false;
            this.lcPorCesarea.StylePriority.UseForeColor = false;
            this.lcPorCesarea.StylePriority.UseTextAlignment = false;
            this.lcPorCesarea.Text = "0%";
            this.lcPorCesarea.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorAsistido
            // 
            this.lcPorAsistido.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcPorAsistido.BorderColor = System.Drawing.Color.White;
            this.lcPorAsistido.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorAsistido.BorderWidth = 0F;
            this.lcPorAsistido.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorAsistido.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcPorAsistido.LocationFloat = new DevExpress.Utils.PointFloat(157.1994F, 213.7549F);
            this.lcPorAsistido.Multiline = true;
            this.lcPorAsistido.Name = "lcPorAsistido";
            this.lcPorAsistido.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorAsistido.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcPorAsistido.StylePriority.UseBackColor = false;
            this.lcPorAsistido.StylePriority.UseBorderColor = false;
            this.lcPorAsistido.StylePriority.UseBorders = false;
            this.lcPorAsistido.StylePriority.UseBorderWidth = false;
            this.lcPorAsistido.StylePriority.UseFont = false;
            this.lcPorAsistido.StylePriority.UseForeColor = false;
            this.lcPorAsistido.StylePriority.UseTextAlignment = false;
            this.lcPorAsistido.Text = "0%";
            this.lcPorAsistido.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel16.BorderColor = System.Drawing.Color.White;
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel16.BorderWidth = 0F;
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("ROBOTO", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel16.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(157.2044F, 250.635F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.xrLabel16.StylePriority.UseBackColor = false;
            this.xrLabel16.StylePriority.UseBorderColor = false;
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseBorderWidth = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseForeColor = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "ASISTIDO";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.FromArgb(125, 1, 69, 84);
            this.xrLabel15.BorderColor = System.Drawing.Color.White;
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel15.BorderWidth = 0F;
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("ROBOTO", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel15.ForeColor = System.Drawing.Color.Black;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(35.32937F, 250.635F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.StylePriority.UseBorderColor = false;
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseBorderWidth = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseForeColor = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "NORMAL";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorNormal
            // 
            this.lcPorNormal.BackColor = System.Drawing.Color.FromArgb(125, 1, 69, 84);
            this.lcPorNormal.BorderColor = System.Drawing.Color.White;
            this.lcPorNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorNormal.BorderWidth = 0F;
            this.lcPorNormal.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorNormal.ForeColor = System.Drawing.Color.Black;
            this.lcPorNormal.LocationFloat = new DevExpress.Utils.PointFloat(35.32937F, 213.7549F);
            this.lcPorNormal.Multiline = true;
            this.lcPorNormal.Name = "lcPorNormal";
            this.lcPorNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorNormal.SizeF = new System.Drawing.SizeF(121.87F, 36.88F);
            this.lcPorNormal.StylePriority.UseBackColor = false;
            this.lcPorNormal.StylePriority.UseBorderColor = false;
            this.lcPorNormal.StylePriority.UseBorders = false;
            this.lcPorNormal.StylePriority.UseBorderWidth = false;
            this.lcPorNormal.StylePriority.UseFont = false;
            this.lcPorNormal.StylePriority.UseForeColor = false;
            this.lcPorNormal.StylePriority.UseTextAlignment = false;
            this.lcPorNormal.Text = "0%";
            this.lcPorNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel11.BorderColor = System.Drawing.Color.White;
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel11.BorderWidth = 0F;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.xrLabel11.ForeColor = System.Drawing.Color.White;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(540.5228F, 11.45865F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(102.0881F, 42.28294F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseBorderWidth = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel8.BorderColor = System.Drawing.Color.White;
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel8.BorderWidth = 0F;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("lato", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.ForeColor = System.Drawing.Color.Black;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(540.5228F, 53.74161F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(102.0883F, 101.6847F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseBorderWidth = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Prom.";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel9.BorderColor = System.Drawing.Color.White;
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel9.BorderWidth = 0F;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("lato", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(540.4252F, 155.4263F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(102.1856F, 100F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseBorderColor = false;
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseBorderWidth = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Med.";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel12.BorderColor = System.Drawing.Color.White;
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel12.BorderWidth = 0F;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("lato", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel12.ForeColor = System.Drawing.Color.Black;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(540.4252F, 255.4263F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(102.1857F, 100F);
            this.xrLabel12.StylePriority.UseBackColor = false;
            this.xrLabel12.StylePriority.UseBorderColor = false;
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseBorderWidth = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseForeColor = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Max.";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel13.BorderColor = System.Drawing.Color.White;
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel13.BorderWidth = 0F;
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("lato", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel13.ForeColor = System.Drawing.Color.Black;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(540.5226F, 355.4263F);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(102.0883F, 100F);
            this.xrLabel13.StylePriority.UseBackColor = false;
            this.xrLabel13.StylePriority.UseBorderColor = false;
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseBorderWidth = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseForeColor = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Min.";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel6.BorderColor = System.Drawing.Color.White;
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel6.BorderWidth = 0F;
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("lato", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.ForeColor = System.Drawing.Color.Black;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(642.6108F, 11.45868F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(136.4432F, 43.28262F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseBorderWidth = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "DG";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcDGPROM
            // 
            this.lcDGPROM.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcDGPROM.BorderColor = System.Drawing.Color.White;
            this.lcDGPROM.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcDGPROM.BorderWidth = 0F;
            this.lcDGPROM.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcDGPROM.ForeColor = System.Drawing.Color.Black;
            this.lcDGPROM.LocationFloat = new DevExpress.Utils.PointFloat(642.7084F, 54.7413F);
            this.lcDGPROM.Multiline = true;
            this.lcDGPROM.Name = "lcDGPROM";
            this.lcDGPROM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcDGPROM.SizeF = new System.Drawing.SizeF(136.3456F, 100F);
            this.lcDGPROM.StylePriority.UseBackColor = false;
            this.lcDGPROM.StylePriority.UseBorderColor = false;
            this.lcDGPROM.StylePriority.UseBorders = false;
            this.lcDGPROM.StylePriority.UseBorderWidth = false;
            this.lcDGPROM.StylePriority.UseFont = false;
            this.lcDGPROM.StylePriority.UseForeColor = false;
            this.lcDGPROM.StylePriority.UseTextAlignment = false;
            this.lcDGPROM.Text = "0";
            this.lcDGPROM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcDGMED
            // 
            this.lcDGMED.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcDGMED.BorderColor = System.Drawing.Color.White;
            this.lcDGMED.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcDGMED.BorderWidth = 0F;
            this.lcDGMED.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcDGMED.ForeColor = System.Drawing.Color.Black;
            this.lcDGMED.LocationFloat = new DevExpress.Utils.PointFloat(642.6111F, 154.7413F);
            this.lcDGMED.Multiline = true;
            this.lcDGMED.Name = "lcDGMED";
            this.lcDGMED.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcDGMED.SizeF = new System.Drawing.SizeF(136.4401F, 100.685F);
            this.lcDGMED.StylePriority.UseBackColor = false;
            this.lcDGMED.StylePriority.UseBorderColor = false;
            this.lcDGMED.StylePriority.UseBorders = false;
            this.lcDGMED.StylePriority.UseBorderWidth = false;
            this.lcDGMED.StylePriority.UseFont = false;
            this.lcDGMED.StylePriority.UseForeColor = false;
            this.lcDGMED.StylePriority.UseTextAlignment = false;
            this.lcDGMED.Text = "0";
            this.lcDGMED.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcDGMAX
            // 
            this.lcDGMAX.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcDGMAX.BorderColor = System.Drawing.Color.White;
            this.lcDGMAX.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcDGMAX.BorderWidth = 0F;
            this.lcDGMAX.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcDGMAX.ForeColor = System.Drawing.Color.Black;
            this.lcDGMAX.LocationFloat = new DevExpress.Utils.PointFloat(642.6107F, 255.4263F);
            this.lcDGMAX.Multiline = true;
            this.lcDGMAX.Name = "lcDGMAX";
            this.lcDGMAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcDGMAX.SizeF = new System.Drawing.SizeF(136.44F, 100F);
            this.lcDGMAX.StylePriority.UseBackColor = false;
            this.lcDGMAX.StylePriority.UseBorderColor = false;
            this.lcDGMAX.StylePriority.UseBorders = false;
            this.lcDGMAX.StylePriority.UseBorderWidth = false;
            this.lcDGMAX.StylePriority.UseFont = false;
            this.lcDGMAX.StylePriority.UseForeColor = false;
            this.lcDGMAX.StylePriority.UseTextAlignment = false;
            this.lcDGMAX.Text = "0";
            this.lcDGMAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcDGMIN
            // 
            this.lcDGMIN.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcDGMIN.BorderColor = System.Drawing.Color.White;
            this.lcDGMIN.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcDGMIN.BorderWidth = 0F;
            this.lcDGMIN.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcDGMIN.ForeColor = System.Drawing.Color.Black;
            this.lcDGMIN.LocationFloat = new DevExpress.Utils.PointFloat(642.6108F, 355.4263F);
            this.lcDGMIN.Multiline = true;
            this.lcDGMIN.Name = "lcDGMIN";
            this.lcDGMIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcDGMIN.SizeF = new System.Drawing.SizeF(136.4432F, 100F);
            this.lcDGMIN.StylePriority.UseBackColor = false;
            this.lcDGMIN.StylePriority.UseBorderColor = false;
            this.lcDGMIN.StylePriority.UseBorders = false;
            this.lcDGMIN.StylePriority.UseBorderWidth = false;
            this.lcDGMIN.StylePriority.UseFont = false;
            this.lcDGMIN.StylePriority.UseForeColor = false;
            this.lcDGMIN.StylePriority.UseTextAlignment = false;
            this.lcDGMIN.Text = "0";
            this.lcDGMIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BackColor = System.Drawing.Color.FromArgb(155, 242, 196, 162);
            this.xrLabel3.BorderColor = System.Drawing.Color.White;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel3.BorderWidth = 0F;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.Color.Black;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(36.37609F, 89.99999F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(170.8333F, 40F);
            this.xrLabel3.StylePriority.UseBackColor = false;
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseBorderWidth = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "PARTOS";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lServicios23
            // 
            this.lServicios23.BackColor = System.Drawing.Color.FromArgb(155, 242, 196, 162);
            this.lServicios23.BorderColor = System.Drawing.Color.White;
            this.lServicios23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lServicios23.BorderWidth = 0F;
            this.lServicios23.Font = new DevExpress.Drawing.DXFont("lato", 14F);
            this.lServicios23.ForeColor = System.Drawing.Color.Black;
            this.lServicios23.LocationFloat = new DevExpress.Utils.PointFloat(36.37609F, 10.00001F);
            this.lServicios23.Multiline = true;
            this.lServicios23.Name = "lServicios23";
            this.lServicios23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lServicios23.SizeF = new System.Drawing.SizeF(170.8333F, 80F);
            this.lServicios23.StylePriority.UseBackColor = false;
            this.lServicios23.StylePriority.UseBorderColor = false;
            this.lServicios23.StylePriority.UseBorders = false;
            this.lServicios23.StylePriority.UseBorderWidth = false;
            this.lServicios23.StylePriority.UseFont = false;
            this.lServicios23.StylePriority.UseForeColor = false;
            this.lServicios23.StylePriority.UseTextAlignment = false;
            this.lServicios23.Text = "0";
            this.lServicios23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
            this.xrLabel7.BorderColor = System.Drawing.Color.White;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel7.BorderWidth = 0F;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel7.ForeColor = System.Drawing.Color.Black;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(207.2093F, 89.99996F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(167.7084F, 40F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseBorderWidth = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "MULTIPLES";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorMultiples
            // 
            this.lcPorMultiples.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
            this.lcPorMultiples.BorderColor = System.Drawing.Color.White;
            this.lcPorMultiples.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorMultiples.BorderWidth = 0F;
            this.lcPorMultiples.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorMultiples.ForeColor = System.Drawing.Color.Black;
            this.lcPorMultiples.LocationFloat = new DevExpress.Utils.PointFloat(207.2093F, 50.00003F);
            this.lcPorMultiples.Multiline = true;
            this.lcPorMultiples.Name = "lcPorMultiples";
            this.lcPorMultiples.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorMultiples.SizeF = new System.Drawing.SizeF(167.7084F, 40F);
            this.lcPorMultiples.StylePriority.UseBackColor = false;
            this.lcPorMultiples.StylePriority.UseBorderColor = false;
            this.lcPorMultiples.StylePriority.UseBorders = false;
            this.lcPorMultiples.StylePriority.UseBorderWidth = false;
            this.lcPorMultiples.StylePriority.UseFont = false;
            this.lcPorMultiples.StylePriority.UseForeColor = false;
            this.lcPorMultiples.StylePriority.UseTextAlignment = false;
            this.lcPorMultiples.Text = "0%";
            this.lcPorMultiples.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcMultiples
            // 
            this.lcMultiples.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
            this.lcMultiples.BorderColor = System.Drawing.Color.White;
            this.lcMultiples.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMultiples.BorderWidth = 0F;
            this.lcMultiples.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcMultiples.ForeColor = System.Drawing.Color.Black;
            this.lcMultiples.LocationFloat = new DevExpress.Utils.PointFloat(207.2093F, 10.00001F);
            this.lcMultiples.Multiline = true;
            this.lcMultiples.Name = "lcMultiples";
            this.lcMultiples.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMultiples.SizeF = new System.Drawing.SizeF(167.7084F, 40F);
            this.lcMultiples.StylePriority.UseBackColor = false;
            this.lcMultiples.StylePriority.UseBorderColor = false;
            this.lcMultiples.StylePriority.UseBorders = false;
            this.lcMultiples.StylePriority.UseBorderWidth = false;
            this.lcMultiples.StylePriority.UseFont = false;
            this.lcMultiples.StylePriority.UseForeColor = false;
            this.lcMultiples.StylePriority.UseTextAlignment = false;
            this.lcMultiples.Text = "0";
            this.lcMultiples.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcCriaSinInfo
            // 
            this.lcCriaSinInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.lcCriaSinInfo.BorderColor = System.Drawing.Color.White;
            this.lcCriaSinInfo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcCriaSinInfo.BorderWidth = 0F;
            this.lcCriaSinInfo.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcCriaSinInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcCriaSinInfo.LocationFloat = new DevExpress.Utils.PointFloat(374.9178F, 10.00007F);
            this.lcCriaSinInfo.Multiline = true;
            this.lcCriaSinInfo.Name = "lcCriaSinInfo";
            this.lcCriaSinInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcCriaSinInfo.SizeF = new System.Drawing.SizeF(148.9432F, 40F);
            this.lcCriaSinInfo.StylePriority.UseBackColor = false;
            this.lcCriaSinInfo.StylePriority.UseBorderColor = false;
            this.lcCriaSinInfo.StylePriority.UseBorders = false;
            this.lcCriaSinInfo.StylePriority.UseBorderWidth = false;
            this.lcCriaSinInfo.StylePriority.UseFont = false;
            this.lcCriaSinInfo.StylePriority.UseForeColor = false;
            this.lcCriaSinInfo.StylePriority.UseTextAlignment = false;
            this.lcCriaSinInfo.Text = "0";
            this.lcCriaSinInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPorCriaSinInfo
            // 
            this.lcPorCriaSinInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.lcPorCriaSinInfo.BorderColor = System.Drawing.Color.White;
            this.lcPorCriaSinInfo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorCriaSinInfo.BorderWidth = 0F;
            this.lcPorCriaSinInfo.Font = new DevExpress.Drawing.DXFont("lato", 12F);
            this.lcPorCriaSinInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcPorCriaSinInfo.LocationFloat = new DevExpress.Utils.PointFloat(374.9178F, 50.00003F);
            this.lcPorCriaSinInfo.Multiline = true;
            this.lcPorCriaSinInfo.Name = "lcPorCriaSinInfo";
            this.lcPorCriaSinInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorCriaSinInfo.SizeF = new System.Drawing.SizeF(148.9432F, 40F);
            this.lcPorCriaSinInfo.StylePriority.UseBackColor = false;
            this.lcPorCriaSinInfo.StylePriority.UseBorderColor = false;
            this.lcPorCriaSinInfo.StylePriority.UseBorders = false;
            this.lcPorCriaSinInfo.StylePriority.UseBorderWidth = false;
            this.lcPorCriaSinInfo.StylePriority.UseFont = false;
            this.lcPorCriaSinInfo.StylePriority.UseForeColor = false;
            this.lcPorCriaSinInfo.StylePriority.UseTextAlignment = false;
            this.lcPorCriaSinInfo.Text = "0%";
            this.lcPorCriaSinInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel10.BorderColor = System.Drawing.Color.White;
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel10.BorderWidth = 0F;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Roboto", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(374.9178F, 89.99999F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(148.9432F, 40F);
            this.xrLabel10.StylePriority.UseBackColor = false;
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseBorderWidth = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "CRIAS S/INFO";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(88.45441F, 139.9999F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(435.4067F, 26.45836F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(88.45441F, 301.6714F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(435.4069F, 24.37488F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(533.861F, 28.125F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(259.139F, 384.1813F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TotalesPartos1Periodo
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(17F, 30F, 161.0697F, 95.91667F);
            this.Version = "24.1";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel lServicios23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel lcPorMultiples;
        public DevExpress.XtraReports.UI.XRLabel lcMultiples;
        public DevExpress.XtraReports.UI.XRLabel lcCriaSinInfo;
        public DevExpress.XtraReports.UI.XRLabel lcPorCriaSinInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel lcDGPROM;
        public DevExpress.XtraReports.UI.XRLabel lcDGMED;
        public DevExpress.XtraReports.UI.XRLabel lcDGMAX;
        public DevExpress.XtraReports.UI.XRLabel lcDGMIN;
        public DevExpress.XtraReports.UI.XRLabel lcDestino;
        public DevExpress.XtraReports.UI.XRLabel lcNormal;
        public DevExpress.XtraReports.UI.XRLabel lcAsistido;
        public DevExpress.XtraReports.UI.XRLabel lcCesarea;
        public DevExpress.XtraReports.UI.XRLabel lcSinInfo;
        public DevExpress.XtraReports.UI.XRLabel lcPorSinInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        public DevExpress.XtraReports.UI.XRLabel lcPorCesarea;
        public DevExpress.XtraReports.UI.XRLabel lcPorAsistido;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        public DevExpress.XtraReports.UI.XRLabel lcPorNormal;
        public DevExpress.XtraReports.UI.XRLabel lcPartos;
        public DevExpress.XtraReports.UI.XRLabel lcMachos;
        public DevExpress.XtraReports.UI.XRLabel lcHembras;
        public DevExpress.XtraReports.UI.XRLabel lcVivo;
        public DevExpress.XtraReports.UI.XRLabel lcMuerto;
        public DevExpress.XtraReports.UI.XRLabel lcPorMuerto;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        public DevExpress.XtraReports.UI.XRLabel lcPorVivo;
        public DevExpress.XtraReports.UI.XRLabel lcPorHembras;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        public DevExpress.XtraReports.UI.XRLabel lcPorMachos;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel establecimiento;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xlSubtitulo;
        public DevExpress.XtraReports.UI.XRLabel xlFiltro;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
    }
}
