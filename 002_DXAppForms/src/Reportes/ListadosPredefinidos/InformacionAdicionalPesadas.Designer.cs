namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    #region Using Directives

    using DevExpress.Drawing;
    using DevExpress.Data;
    using DevExpress.Drawing.Printing;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    #endregion

    public class InformacionAdicionalPesadas : DevExpress.XtraReports.UI.XtraReport
    {
        public InformacionAdicionalPesadas()
        {
            InitializeComponent();
            xrPageInfo1.Font = new Font("roboto", 9, FontStyle.Regular);
            xrPageInfo1.ForeColor = Color.DimGray;
            xrPageInfo1.Format = "Página {0} de {1}"
                                         + "  •  Fecha: " + String.Format("{0:dd/MM/yyyy}", DateTime.Now)
                                         + "  •  Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login;
            xrPageInfo1.PageInfo = PageInfo.NumberOfTotal;

            string strParam = null;
            if (Negocio.Clases.RepositorioParametros.EstablecimientoActual.Propietario != null)
                strParam = Negocio.Clases.RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            establecimiento.Text = Negocio.Clases.RepositorioParametros.EstablecimientoActual.Nombre.ToUpper() + " ("
                                   + (strParam != null ? strParam.ToUpper() : "") + ")";
        }

        #region Designer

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
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xlFiltro = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSubtitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.establecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlEncontrados = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMaximo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPromedio = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPromedio1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcl = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMediana = new DevExpress.XtraReports.UI.XRLabel();
            this.lcDudosoRetenidoTítulo = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMinimo = new DevExpress.XtraReports.UI.XRLabel();
            this.grafico = new DevExpress.XtraReports.UI.XRChart();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xlFiltro,
            this.xlSubtitulo,
            this.establecimiento,
            this.xrLabel2});
            this.TopMargin.HeightF = 122.5783F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(global::DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed, true);
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(8.062919F, 22.23636F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(45.41666F, 42.59691F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xlFiltro
            // 
            this.xlFiltro.BackColor = System.Drawing.Color.Empty;
            this.xlFiltro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlFiltro.BorderWidth = 0F;
            this.xlFiltro.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xlFiltro.ForeColor = System.Drawing.Color.DimGray;
            this.xlFiltro.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 96.83329F);
            this.xlFiltro.Multiline = true;
            this.xlFiltro.Name = "xlFiltro";
            this.xlFiltro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlFiltro.SizeF = new System.Drawing.SizeF(1130F, 22.23638F);
            this.xlFiltro.StylePriority.UseBackColor = false;
            this.xlFiltro.StylePriority.UseBorders = false;
            this.xlFiltro.StylePriority.UseBorderWidth = false;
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
            this.xlSubtitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(32)))));
            this.xlSubtitulo.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 64.83327F);
            this.xlSubtitulo.Multiline = true;
            this.xlSubtitulo.Name = "xlSubtitulo";
            this.xlSubtitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xlSubtitulo.SizeF = new System.Drawing.SizeF(1140F, 32.00001F);
            this.xlSubtitulo.StylePriority.UseBackColor = false;
            this.xlSubtitulo.StylePriority.UseBorderColor = false;
            this.xlSubtitulo.StylePriority.UseBorderWidth = false;
            this.xlSubtitulo.StylePriority.UseFont = false;
            this.xlSubtitulo.StylePriority.UseForeColor = false;
            this.xlSubtitulo.StylePriority.UsePadding = false;
            this.xlSubtitulo.StylePriority.UseTextAlignment = false;
            this.xlSubtitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // establecimiento
            // 
            this.establecimiento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.establecimiento.Font = new DevExpress.Drawing.DXFont("Roboto", 8F);
            this.establecimiento.ForeColor = System.Drawing.Color.Gray;
            this.establecimiento.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.establecimiento.Multiline = true;
            this.establecimiento.Name = "establecimiento";
            this.establecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.establecimiento.SizeF = new System.Drawing.SizeF(1140F, 22.23636F);
            this.establecimiento.StylePriority.UseBackColor = false;
            this.establecimiento.StylePriority.UseFont = false;
            this.establecimiento.StylePriority.UseForeColor = false;
            this.establecimiento.StylePriority.UseTextAlignment = false;
            this.establecimiento.Text = "Cria-R (Sistema de Gestión de Rodeos de Crías)";
            this.establecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.Empty;
            this.xrLabel2.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel2.BorderWidth = 0F;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(32)))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 22.23636F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1140F, 42.59691F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "LISTADO PESADAS (TOTALES)";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 55.29982F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.Empty;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xrLabel11.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 23.00002F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(1130F, 22.23636F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Documento generado automáticamente por Cria-R Gestión de Rodeos";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(514.3751F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(615.6249F, 23.00001F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlEncontrados,
            this.lcMaximo,
            this.xrLabel5,
            this.lcPromedio,
            this.lcPromedio1,
            this.lcl,
            this.lcMediana,
            this.lcDudosoRetenidoTítulo,
            this.lcMinimo,
            this.grafico});
            this.Detail.HeightF = 684.6867F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // xlEncontrados
            // 
            this.xlEncontrados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(108)))), ((int)(((byte)(130)))), ((int)(((byte)(138)))));
            this.xlEncontrados.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            this.xlEncontrados.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 0F);
            this.xlEncontrados.Multiline = true;
            this.xlEncontrados.Name = "xlEncontrados";
            this.xlEncontrados.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlEncontrados.SizeF = new System.Drawing.SizeF(1120F, 37.58334F);
            this.xlEncontrados.StylePriority.UseBackColor = false;
            this.xlEncontrados.StylePriority.UseFont = false;
            this.xlEncontrados.Text = "xlEncontrados";
            // 
            // lcMaximo
            // 
            this.lcMaximo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(209)))), ((int)(((byte)(158)))), ((int)(((byte)(124)))));
            this.lcMaximo.BorderColor = System.Drawing.Color.White;
            this.lcMaximo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMaximo.BorderWidth = 0F;
            this.lcMaximo.Font = new DevExpress.Drawing.DXFont("ROBOTO", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcMaximo.ForeColor = System.Drawing.Color.Black;
            this.lcMaximo.LocationFloat = new DevExpress.Utils.PointFloat(138.1317F, 596.8434F);
            this.lcMaximo.Multiline = true;
            this.lcMaximo.Name = "lcMaximo";
            this.lcMaximo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMaximo.SizeF = new System.Drawing.SizeF(125.21F, 46.24518F);
            this.lcMaximo.StylePriority.UseBackColor = false;
            this.lcMaximo.StylePriority.UseBorderColor = false;
            this.lcMaximo.StylePriority.UseBorders = false;
            this.lcMaximo.StylePriority.UseBorderWidth = false;
            this.lcMaximo.StylePriority.UseFont = false;
            this.lcMaximo.StylePriority.UseForeColor = false;
            this.lcMaximo.StylePriority.UseTextAlignment = false;
            this.lcMaximo.Text = "0";
            this.lcMaximo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(209)))), ((int)(((byte)(158)))), ((int)(((byte)(124)))));
            this.xrLabel5.BorderColor = System.Drawing.Color.White;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel5.BorderWidth = 0F;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("ROBOTO", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(11.03673F, 596.8434F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(127.09F, 46.25507F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseBorderWidth = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "MAXIMO";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lcPromedio
            // 
            this.lcPromedio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcPromedio.BorderColor = System.Drawing.Color.White;
            this.lcPromedio.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPromedio.BorderWidth = 0F;
            this.lcPromedio.Font = new DevExpress.Drawing.DXFont("ROBOTO", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcPromedio.ForeColor = System.Drawing.Color.Black;
            this.lcPromedio.LocationFloat = new DevExpress.Utils.PointFloat(390.4317F, 596.8434F);
            this.lcPromedio.Multiline = true;
            this.lcPromedio.Name = "lcPromedio";
            this.lcPromedio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPromedio.SizeF = new System.Drawing.SizeF(125.21F, 46.255F);
            this.lcPromedio.StylePriority.UseBackColor = false;
            this.lcPromedio.StylePriority.UseBorderColor = false;
            this.lcPromedio.StylePriority.UseBorders = false;
            this.lcPromedio.StylePriority.UseBorderWidth = false;
            this.lcPromedio.StylePriority.UseFont = false;
            this.lcPromedio.StylePriority.UseForeColor = false;
            this.lcPromedio.StylePriority.UseTextAlignment = false;
            this.lcPromedio.Text = "0";
            this.lcPromedio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcPromedio1
            // 
            this.lcPromedio1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcPromedio1.BorderColor = System.Drawing.Color.White;
            this.lcPromedio1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPromedio1.BorderWidth = 0F;
            this.lcPromedio1.Font = new DevExpress.Drawing.DXFont("ROBOTO", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcPromedio1.ForeColor = System.Drawing.Color.Black;
            this.lcPromedio1.LocationFloat = new DevExpress.Utils.PointFloat(263.3416F, 596.8434F);
            this.lcPromedio1.Multiline = true;
            this.lcPromedio1.Name = "lcPromedio1";
            this.lcPromedio1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPromedio1.SizeF = new System.Drawing.SizeF(127.09F, 46.25507F);
            this.lcPromedio1.StylePriority.UseBackColor = false;
            this.lcPromedio1.StylePriority.UseBorderColor = false;
            this.lcPromedio1.StylePriority.UseBorders = false;
            this.lcPromedio1.StylePriority.UseBorderWidth = false;
            this.lcPromedio1.StylePriority.UseFont = false;
            this.lcPromedio1.StylePriority.UseForeColor = false;
            this.lcPromedio1.StylePriority.UseTextAlignment = false;
            this.lcPromedio1.Text = "PROMEDIO";
            this.lcPromedio1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lcl
            // 
            this.lcl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcl.BorderColor = System.Drawing.Color.Empty;
            this.lcl.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcl.BorderWidth = 0F;
            this.lcl.Font = new DevExpress.Drawing.DXFont("ROBOTO", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcl.ForeColor = System.Drawing.Color.Black;
            this.lcl.LocationFloat = new DevExpress.Utils.PointFloat(263.3416F, 550.5834F);
            this.lcl.Multiline = true;
            this.lcl.Name = "lcl";
            this.lcl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcl.SizeF = new System.Drawing.SizeF(127.09F, 46.26F);
            this.lcl.StylePriority.UseBackColor = false;
            this.lcl.StylePriority.UseBorderColor = false;
            this.lcl.StylePriority.UseBorders = false;
            this.lcl.StylePriority.UseBorderWidth = false;
            this.lcl.StylePriority.UseFont = false;
            this.lcl.StylePriority.UseForeColor = false;
            this.lcl.StylePriority.UseTextAlignment = false;
            this.lcl.Text = "MEDIANA";
            this.lcl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lcMediana
            // 
            this.lcMediana.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcMediana.BorderColor = System.Drawing.Color.Empty;
            this.lcMediana.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMediana.BorderWidth = 0F;
            this.lcMediana.Font = new DevExpress.Drawing.DXFont("ROBOTO", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcMediana.ForeColor = System.Drawing.Color.Black;
            this.lcMediana.LocationFloat = new DevExpress.Utils.PointFloat(390.4317F, 550.5834F);
            this.lcMediana.Multiline = true;
            this.lcMediana.Name = "lcMediana";
            this.lcMediana.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMediana.SizeF = new System.Drawing.SizeF(125.21F, 46.25F);
            this.lcMediana.StylePriority.UseBackColor = false;
            this.lcMediana.StylePriority.UseBorderColor = false;
            this.lcMediana.StylePriority.UseBorders = false;
            this.lcMediana.StylePriority.UseBorderWidth = false;
            this.lcMediana.StylePriority.UseFont = false;
            this.lcMediana.StylePriority.UseForeColor = false;
            this.lcMediana.StylePriority.UseTextAlignment = false;
            this.lcMediana.Text = "0";
            this.lcMediana.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lcDudosoRetenidoTítulo
            // 
            this.lcDudosoRetenidoTítulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(209)))), ((int)(((byte)(158)))), ((int)(((byte)(124)))));
            this.lcDudosoRetenidoTítulo.BorderColor = System.Drawing.Color.White;
            this.lcDudosoRetenidoTítulo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcDudosoRetenidoTítulo.BorderWidth = 0F;
            this.lcDudosoRetenidoTítulo.Font = new DevExpress.Drawing.DXFont("ROBOTO", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcDudosoRetenidoTítulo.ForeColor = System.Drawing.Color.Black;
            this.lcDudosoRetenidoTítulo.LocationFloat = new DevExpress.Utils.PointFloat(11.04169F, 550.5834F);
            this.lcDudosoRetenidoTítulo.Multiline = true;
            this.lcDudosoRetenidoTítulo.Name = "lcDudosoRetenidoTítulo";
            this.lcDudosoRetenidoTítulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcDudosoRetenidoTítulo.SizeF = new System.Drawing.SizeF(127.09F, 46.26F);
            this.lcDudosoRetenidoTítulo.StylePriority.UseBackColor = false;
            this.lcDudosoRetenidoTítulo.StylePriority.UseBorderColor = false;
            this.lcDudosoRetenidoTítulo.StylePriority.UseBorders = false;
            this.lcDudosoRetenidoTítulo.StylePriority.UseBorderWidth = false;
            this.lcDudosoRetenidoTítulo.StylePriority.UseFont = false;
            this.lcDudosoRetenidoTítulo.StylePriority.UseForeColor = false;
            this.lcDudosoRetenidoTítulo.StylePriority.UseTextAlignment = false;
            this.lcDudosoRetenidoTítulo.Text = "MINIMO";
            this.lcDudosoRetenidoTítulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lcMinimo
            // 
            this.lcMinimo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(209)))), ((int)(((byte)(158)))), ((int)(((byte)(124)))));
            this.lcMinimo.BorderColor = System.Drawing.Color.White;
            this.lcMinimo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMinimo.BorderWidth = 0F;
            this.lcMinimo.Font = new DevExpress.Drawing.DXFont("ROBOTO", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lcMinimo.ForeColor = System.Drawing.Color.Black;
            this.lcMinimo.LocationFloat = new DevExpress.Utils.PointFloat(138.1317F, 550.5834F);
            this.lcMinimo.Multiline = true;
            this.lcMinimo.Name = "lcMinimo";
            this.lcMinimo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMinimo.SizeF = new System.Drawing.SizeF(125.21F, 46.25F);
            this.lcMinimo.StylePriority.UseBackColor = false;
            this.lcMinimo.StylePriority.UseBorderColor = false;
            this.lcMinimo.StylePriority.UseBorders = false;
            this.lcMinimo.StylePriority.UseBorderWidth = false;
            this.lcMinimo.StylePriority.UseFont = false;
            this.lcMinimo.StylePriority.UseForeColor = false;
            this.lcMinimo.StylePriority.UseTextAlignment = false;
            this.lcMinimo.Text = "0";
            this.lcMinimo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // grafico
            // 
            this.grafico.AppearanceNameSerializable = "Terracotta Pie";
            this.grafico.BorderColor = System.Drawing.Color.Black;
            this.grafico.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.grafico.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.grafico.Legend.TextVisible = false;
            this.grafico.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.grafico.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 37.58332F);
            this.grafico.Name = "grafico";
            this.grafico.PaletteName = "Terracotta Pie";
            this.grafico.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.grafico.SizeF = new System.Drawing.SizeF(1120F, 497.3751F);
            // 
            // InformacionAdicionalPesadas
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.BorderWidth = 0F;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(21, 8, 122.5783F, 55.29982F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "24.1";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel lcPromedio1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel lcPromedio;
        public DevExpress.XtraReports.UI.XRLabel lcMaximo;
        private DevExpress.XtraReports.UI.XRLabel lcDudosoRetenidoTítulo;
        public DevExpress.XtraReports.UI.XRLabel lcMediana;
        public DevExpress.XtraReports.UI.XRChart grafico;
        private DevExpress.XtraReports.UI.XRLabel lcl;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xlSubtitulo;
        public DevExpress.XtraReports.UI.XRLabel lcMinimo;
        public DevExpress.XtraReports.UI.XRLabel xlEncontrados;
        public DevExpress.XtraReports.UI.XRLabel xlFiltro;
        #region Windows Designer Support

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRLabel establecimiento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;


        #endregion
    }
}
