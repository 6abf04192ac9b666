/*
 * Defines an A4 DevExpress report that lays out a fixed grid of labels for service totals, service
 * indicators, the destination of effective services and births. The value cells start as "0" or
 * "0%", and the public label fields let code outside the class set their text before printing. The
 * constructor builds every control through InitializeComponent and then writes the footer page
 * line and the header establishment name from RepositorioParametros.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;

using DXApp.Properties;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public class TotalesServicios1Periodo : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        /// <summary>
        /// Public value labels are filled from outside; the private ones hold fixed captions.
        /// </summary>
        public XRLabel lcPorEfectivos;
        public XRLabel lcEfectivos;
        public XRLabel lcNEfectivos;
        public XRLabel lcPorNEfectivos;
        public XRLabel lcNE;
        public XRLabel lcPorNE;
        public XRLabel xrLabel8;
        private XRLabel xrLabel11;
        private XRLabel xrLabel6;
        public XRLabel xrLabel1;
        public XRLabel xrLabel13;
        public XRLabel xrLabel12;
        public XRLabel xrLabel9;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        public XRLabel lcIPPAPROM;
        public XRLabel lcIPPAMED;
        public XRLabel lcIPPAMAX;
        public XRLabel lcIPPAMIN;
        public XRLabel lcIPCPROM;
        public XRLabel lcIPCMED;
        public XRLabel lcIPCMAX;
        public XRLabel lcIPCMIN;
        public XRLabel lcIPPSPROM;
        public XRLabel lcIPPSMED;
        public XRLabel lcIPPSMAX;
        public XRLabel lcIPPSMIN;
        public XRLabel lServicios23;
        public XRLabel lcPorPerdida;
        public XRLabel lcPorGestando;
        public XRLabel lcDestino;
        public XRLabel lcGestando;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        public XRLabel lcPerdida;
        public XRLabel lcDescarte;
        public XRLabel lcPorDescarte;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        public XRLabel lcPorParida;
        public XRLabel lcParida;
        public XRLabel lcPartos;
        public XRLabel lcPorMachos;
        public XRLabel lcMachos;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        public XRLabel lcPorHembras;
        public XRLabel lcHembras;
        public XRLabel lcMuerto;
        public XRLabel lcPorMuerto;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        public XRLabel lcPorMultiple;
        public XRLabel lcMultiple;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel19;
        public XRLabel xrLabel24;
        public XRLabel xrLabel27;
        public XRLabel xrLabel28;
        public XRLabel xlFiltro;
        public XRLabel xlSubtitulo;
        private XRPictureBox xrPictureBox5;
        private XRLabel establecimiento;
        public XRLabel xrLabel22;
        private XRLabel xrLabel14;
        private System.ComponentModel.IContainer components = null;

        public TotalesServicios1Periodo()
        {
            // Must run first: xrPageInfo1 and establecimiento are created here, and the lines
            // below would throw a NullReferenceException without them.
            InitializeComponent();

            // ── Formato del detalle/footer ─────────────────────────────────────────
            xrPageInfo1.Font = new DXFont("roboto", 9, DXFontStyle.Regular);
            xrPageInfo1.ForeColor = Color.DimGray;
            // In the interpolated string, {{0}} and {{1}} become {0} and {1}, which NumberOfTotal
            // fills per page, giving e.g. "Página 2 de 5". The date and login are read once, when
            // the report is constructed.
            xrPageInfo1.Format = $"Página {{0}} de {{1}}  •  Fecha: {DateTime.Now:dd/MM/yyyy}  •  Usuario: {Negocio.Clases.RepositorioParametros.UsuarioActual.Login}";
            xrPageInfo1.PageInfo = PageInfo.NumberOfTotal;

            // Stays null when the establishment has no owner, so the owner suffix is left out
            // below.
            string propietario = null;
            if (Negocio.Clases.RepositorioParametros.EstablecimientoActual.Propietario != null)
                propietario = Negocio.Clases.RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            // Nombre must be non-null because ToUpper is called on it directly; with an owner the
            // header reads "NAME (OWNER)".
            establecimiento.Text = Negocio.Clases.RepositorioParametros.EstablecimientoActual.Nombre.ToUpper() +
                                   (propietario != null ? " (" + propietario.ToUpper() + ")" : "");
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was assigned, and base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The TopMargin and BottomMargin band heights match the top and bottom values in Margins,
        /// so the header and footer controls sit inside the page margins. Detail cells use columns
        /// at x = 189.5, 289.5, 389.5 and 506.17, with widths 100, 100, 116.67 and 100. Together
        /// they span 416.67, which matches the width of the full-row section titles.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xlFiltro = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSubtitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.establecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lcPorMachos = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMachos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorHembras = new DevExpress.XtraReports.UI.XRLabel();
            this.lcHembras = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMuerto = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorMuerto = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorMultiple = new DevExpress.XtraReports.UI.XRLabel();
            this.lcMultiple = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPartos = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorPerdida = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorGestando = new DevExpress.XtraReports.UI.XRLabel();
            this.lcDestino = new DevExpress.XtraReports.UI.XRLabel();
            this.lcGestando = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPerdida = new DevExpress.XtraReports.UI.XRLabel();
            this.lcDescarte = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorDescarte = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorParida = new DevExpress.XtraReports.UI.XRLabel();
            this.lcParida = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPPAPROM = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPPAMED = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPPAMAX = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPPAMIN = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPCPROM = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPCMED = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPCMAX = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPCMIN = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPPSPROM = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPPSMED = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPPSMAX = new DevExpress.XtraReports.UI.XRLabel();
            this.lcIPPSMIN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcNEfectivos = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorNEfectivos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcNE = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorNE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lcPorEfectivos = new DevExpress.XtraReports.UI.XRLabel();
            this.lcEfectivos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lServicios23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // TopMargin
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlFiltro, this.xlSubtitulo, this.xrPictureBox5, this.establecimiento, this.xrLabel22});
            this.TopMargin.HeightF = 141.0007F;
            this.TopMargin.Name = "TopMargin";

            // xlFiltro
            this.xlFiltro.BackColor = System.Drawing.Color.Empty;
            this.xlFiltro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlFiltro.Font = new DXFont("Roboto", 9F);
            this.xlFiltro.ForeColor = System.Drawing.Color.DimGray;
            this.xlFiltro.LocationFloat = new DevExpress.Utils.PointFloat(1.472012F, 113.9818F);
            this.xlFiltro.Multiline = true;
            this.xlFiltro.Name = "xlFiltro";
            this.xlFiltro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlFiltro.SizeF = new System.Drawing.SizeF(796.83F, 22.23637F);
            this.xlFiltro.StylePriority.UseBackColor = false;
            this.xlFiltro.StylePriority.UseBorders = false;
            this.xlFiltro.StylePriority.UseFont = false;
            this.xlFiltro.StylePriority.UseForeColor = false;
            this.xlFiltro.StylePriority.UseTextAlignment = false;
            this.xlFiltro.Text = "FILTROS APLICADOS: ";
            this.xlFiltro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xlSubtitulo
            this.xlSubtitulo.BackColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderWidth = 0F;
            this.xlSubtitulo.Font = new DXFont("Roboto", 10F, DXFontStyle.Bold);
            this.xlSubtitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(32)))));
            this.xlSubtitulo.LocationFloat = new DevExpress.Utils.PointFloat(1.472012F, 80.4547F);
            this.xlSubtitulo.Multiline = true;
            this.xlSubtitulo.Name = "xlSubtitulo";
            this.xlSubtitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xlSubtitulo.SizeF = new System.Drawing.SizeF(796.83F, 33.52715F);
            this.xlSubtitulo.StylePriority.UseBackColor = false;
            this.xlSubtitulo.StylePriority.UseBorderColor = false;
            this.xlSubtitulo.StylePriority.UseBorderWidth = false;
            this.xlSubtitulo.StylePriority.UseFont = false;
            this.xlSubtitulo.StylePriority.UseForeColor = false;
            this.xlSubtitulo.StylePriority.UsePadding = false;
            this.xlSubtitulo.StylePriority.UseTextAlignment = false;
            this.xlSubtitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrPictureBox5
            this.xrPictureBox5.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox5.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(global::DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed, true);
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(1.169984F, 33.69469F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(51.67F, 46.76F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            // establecimiento
            this.establecimiento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.establecimiento.Font = new DXFont("Roboto", 8F);
            this.establecimiento.ForeColor = System.Drawing.Color.DimGray;
            this.establecimiento.LocationFloat = new DevExpress.Utils.PointFloat(1.169984F, 11.45833F);
            this.establecimiento.Multiline = true;
            this.establecimiento.Name = "establecimiento";
            this.establecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.establecimiento.SizeF = new System.Drawing.SizeF(797.132F, 22.23636F);
            this.establecimiento.StylePriority.UseBackColor = false;
            this.establecimiento.StylePriority.UseFont = false;
            this.establecimiento.StylePriority.UseForeColor = false;
            this.establecimiento.StylePriority.UseTextAlignment = false;
            this.establecimiento.Text = "Cria-R (Sistema de Gestión de Rodeos de Crías)";
            this.establecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel22
            this.xrLabel22.BackColor = System.Drawing.Color.Empty;
            this.xrLabel22.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel22.BorderWidth = 0F;
            this.xrLabel22.Font = new DXFont("Roboto", 15F, DXFontStyle.Bold);
            this.xrLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(10)))), ((int)(((byte)(32)))));
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1.169984F, 33.69469F);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(797F, 46.76F);
            this.xrLabel22.StylePriority.UseBackColor = false;
            this.xrLabel22.StylePriority.UseBorderColor = false;
            this.xrLabel22.StylePriority.UseBorderWidth = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseForeColor = false;
            this.xrLabel22.StylePriority.UsePadding = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "LISTADO DE SERVICIOS (TOTALES)";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // BottomMargin
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14, this.xrPageInfo1});
            this.BottomMargin.HeightF = 63.24749F;
            this.BottomMargin.Name = "BottomMargin";

            // xrLabel14
            this.xrLabel14.BackColor = System.Drawing.Color.Empty;
            this.xrLabel14.Font = new DXFont("Roboto", 9F);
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

            // xrPageInfo1
            this.xrPageInfo1.Font = new DXFont("Roboto", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty("GdiCharSet", (byte)0)});
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(310.7704F, 4.952812F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(479.1666F, 23.00001F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // Detail
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lcPorMachos, this.lcMachos, this.xrLabel17, this.xrLabel18, this.lcPorHembras, this.lcHembras, this.lcMuerto, this.lcPorMuerto, this.xrLabel25, this.xrLabel26, this.lcPorMultiple, this.lcMultiple, this.lcPartos, this.lcPorPerdida, this.lcPorGestando, this.lcDestino, this.lcGestando, this.xrLabel15, this.xrLabel16, this.lcPerdida, this.lcDescarte, this.lcPorDescarte, this.xrLabel20, this.xrLabel21, this.lcPorParida, this.lcParida, this.lcIPPAPROM, this.lcIPPAMED, this.lcIPPAMAX, this.lcIPPAMIN, this.lcIPCPROM, this.lcIPCMED, this.lcIPCMAX, this.lcIPCMIN, this.lcIPPSPROM, this.lcIPPSMED, this.lcIPPSMAX, this.lcIPPSMIN, this.xrLabel5, this.xrLabel4, this.xrLabel13, this.xrLabel12, this.xrLabel9, this.xrLabel8, this.xrLabel11, this.xrLabel6, this.xrLabel1, this.lcNEfectivos, this.lcPorNEfectivos, this.xrLabel10, this.lcNE, this.lcPorNE, this.xrLabel7, this.lcPorEfectivos, this.lcEfectivos, this.xrLabel2, this.xrLabel3, this.lServicios23, this.xrLabel19, this.xrLabel24, this.xrLabel27, this.xrLabel28});
            this.Detail.HeightF = 848.6256F;
            this.Detail.Name = "Detail";

            // lcPorMachos
            this.lcPorMachos.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcPorMachos.BorderColor = System.Drawing.Color.White;
            this.lcPorMachos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorMachos.BorderWidth = 0F;
            this.lcPorMachos.Font = new DXFont("lato", 12);
            this.lcPorMachos.ForeColor = System.Drawing.Color.Black;
            this.lcPorMachos.LocationFloat = new DevExpress.Utils.PointFloat(189.5012F, 748.0839F);
            this.lcPorMachos.Multiline = true;
            this.lcPorMachos.Name = "lcPorMachos";
            this.lcPorMachos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorMachos.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPorMachos.StylePriority.UseBackColor = false;
            this.lcPorMachos.StylePriority.UseBorderColor = false;
            this.lcPorMachos.StylePriority.UseBorders = false;
            this.lcPorMachos.StylePriority.UseBorderWidth = false;
            this.lcPorMachos.StylePriority.UseFont = false;
            this.lcPorMachos.StylePriority.UseForeColor = false;
            this.lcPorMachos.StylePriority.UseTextAlignment = false;
            this.lcPorMachos.Text = "0%";
            this.lcPorMachos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcMachos
            this.lcMachos.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcMachos.BorderColor = System.Drawing.Color.White;
            this.lcMachos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMachos.BorderWidth = 0F;
            this.lcMachos.Font = new DXFont("lato", 12F);
            this.lcMachos.ForeColor = System.Drawing.Color.Black;
            this.lcMachos.LocationFloat = new DevExpress.Utils.PointFloat(189.5012F, 708.0839F);
            this.lcMachos.Multiline = true;
            this.lcMachos.Name = "lcMachos";
            this.lcMachos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMachos.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcMachos.StylePriority.UseBackColor = false;
            this.lcMachos.StylePriority.UseBorderColor = false;
            this.lcMachos.StylePriority.UseBorders = false;
            this.lcMachos.StylePriority.UseBorderWidth = false;
            this.lcMachos.StylePriority.UseFont = false;
            this.lcMachos.StylePriority.UseForeColor = false;
            this.lcMachos.StylePriority.UseTextAlignment = false;
            this.lcMachos.Text = "0";
            this.lcMachos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel17
            this.xrLabel17.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel17.BorderColor = System.Drawing.Color.White;
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel17.BorderWidth = 0F;
            this.xrLabel17.Font = new DXFont("Roboto", 11F);
            this.xrLabel17.ForeColor = System.Drawing.Color.Black;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(189.5013F, 788.0839F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel17.StylePriority.UseBackColor = false;
            this.xrLabel17.StylePriority.UseBorderColor = false;
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseBorderWidth = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseForeColor = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "MACHOS";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel18
            this.xrLabel18.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.xrLabel18.BorderColor = System.Drawing.Color.White;
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel18.BorderWidth = 0F;
            this.xrLabel18.Font = new DXFont("Roboto", 11F);
            this.xrLabel18.ForeColor = System.Drawing.Color.Black;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 788.0839F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel18.StylePriority.UseBackColor = false;
            this.xrLabel18.StylePriority.UseBorderColor = false;
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseBorderWidth = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseForeColor = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "HEMBRAS";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorHembras
            this.lcPorHembras.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.lcPorHembras.BorderColor = System.Drawing.Color.White;
            this.lcPorHembras.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorHembras.BorderWidth = 0F;
            this.lcPorHembras.Font = new DXFont("lato", 12F);
            this.lcPorHembras.ForeColor = System.Drawing.Color.Black;
            this.lcPorHembras.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 748.0838F);
            this.lcPorHembras.Multiline = true;
            this.lcPorHembras.Name = "lcPorHembras";
            this.lcPorHembras.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorHembras.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPorHembras.StylePriority.UseBackColor = false;
            this.lcPorHembras.StylePriority.UseBorderColor = false;
            this.lcPorHembras.StylePriority.UseBorders = false;
            this.lcPorHembras.StylePriority.UseBorderWidth = false;
            this.lcPorHembras.StylePriority.UseFont = false;
            this.lcPorHembras.StylePriority.UseForeColor = false;
            this.lcPorHembras.StylePriority.UseTextAlignment = false;
            this.lcPorHembras.Text = "0%";
            this.lcPorHembras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcHembras
            this.lcHembras.BackColor = System.Drawing.Color.FromArgb(125, 163, 181, 177);
            this.lcHembras.BorderColor = System.Drawing.Color.White;
            this.lcHembras.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcHembras.BorderWidth = 0F;
            this.lcHembras.Font = new DXFont("lato", 12F);
            this.lcHembras.ForeColor = System.Drawing.Color.Black;
            this.lcHembras.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 708.0838F);
            this.lcHembras.Multiline = true;
            this.lcHembras.Name = "lcHembras";
            this.lcHembras.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcHembras.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcHembras.StylePriority.UseBackColor = false;
            this.lcHembras.StylePriority.UseBorderColor = false;
            this.lcHembras.StylePriority.UseBorders = false;
            this.lcHembras.StylePriority.UseBorderWidth = false;
            this.lcHembras.StylePriority.UseFont = false;
            this.lcHembras.StylePriority.UseForeColor = false;
            this.lcHembras.StylePriority.UseTextAlignment = false;
            this.lcHembras.Text = "0";
            this.lcHembras.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcMuerto
            this.lcMuerto.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.lcMuerto.BorderColor = System.Drawing.Color.White;
            this.lcMuerto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMuerto.BorderWidth = 0F;
            this.lcMuerto.Font = new DXFont("lato", 12F);
            this.lcMuerto.ForeColor = System.Drawing.Color.Black;
            this.lcMuerto.LocationFloat = new DevExpress.Utils.PointFloat(389.5012F, 708.0838F);
            this.lcMuerto.Multiline = true;
            this.lcMuerto.Name = "lcMuerto";
            this.lcMuerto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMuerto.SizeF = new System.Drawing.SizeF(116.6665F, 40F);
            this.lcMuerto.StylePriority.UseBackColor = false;
            this.lcMuerto.StylePriority.UseBorderColor = false;
            this.lcMuerto.StylePriority.UseBorders = false;
            this.lcMuerto.StylePriority.UseBorderWidth = false;
            this.lcMuerto.StylePriority.UseFont = false;
            this.lcMuerto.StylePriority.UseForeColor = false;
            this.lcMuerto.StylePriority.UseTextAlignment = false;
            this.lcMuerto.Text = "0";
            this.lcMuerto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorMuerto
            this.lcPorMuerto.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.lcPorMuerto.BorderColor = System.Drawing.Color.White;
            this.lcPorMuerto.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorMuerto.BorderWidth = 0F;
            this.lcPorMuerto.Font = new DXFont("lato", 12F);
            this.lcPorMuerto.ForeColor = System.Drawing.Color.Black;
            this.lcPorMuerto.LocationFloat = new DevExpress.Utils.PointFloat(389.5013F, 748.0838F);
            this.lcPorMuerto.Multiline = true;
            this.lcPorMuerto.Name = "lcPorMuerto";
            this.lcPorMuerto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorMuerto.SizeF = new System.Drawing.SizeF(116.6665F, 40F);
            this.lcPorMuerto.StylePriority.UseBackColor = false;
            this.lcPorMuerto.StylePriority.UseBorderColor = false;
            this.lcPorMuerto.StylePriority.UseBorders = false;
            this.lcPorMuerto.StylePriority.UseBorderWidth = false;
            this.lcPorMuerto.StylePriority.UseFont = false;
            this.lcPorMuerto.StylePriority.UseForeColor = false;
            this.lcPorMuerto.StylePriority.UseTextAlignment = false;
            this.lcPorMuerto.Text = "0%";
            this.lcPorMuerto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel25
            this.xrLabel25.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.xrLabel25.BorderColor = System.Drawing.Color.White;
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel25.BorderWidth = 0F;
            this.xrLabel25.Font = new DXFont("Roboto", 11F);
            this.xrLabel25.ForeColor = System.Drawing.Color.Black;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(389.5012F, 788.0839F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(116.6665F, 40F);
            this.xrLabel25.StylePriority.UseBackColor = false;
            this.xrLabel25.StylePriority.UseBorderColor = false;
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseBorderWidth = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseForeColor = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "MUERTOS";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel26
            this.xrLabel26.BackColor = System.Drawing.Color.FromArgb(50, 1, 69, 84);
            this.xrLabel26.BorderColor = System.Drawing.Color.White;
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel26.BorderWidth = 0F;
            this.xrLabel26.Font = new DXFont("Roboto", 11F);
            this.xrLabel26.ForeColor = System.Drawing.Color.Black;
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(506.168F, 788.0838F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(99.99994F, 40F);
            this.xrLabel26.StylePriority.UseBackColor = false;
            this.xrLabel26.StylePriority.UseBorderColor = false;
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseBorderWidth = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseForeColor = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "MULTIPLES";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorMultiple
            this.lcPorMultiple.BackColor = System.Drawing.Color.FromArgb(50, 1, 69, 84);
            this.lcPorMultiple.BorderColor = System.Drawing.Color.White;
            this.lcPorMultiple.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorMultiple.BorderWidth = 0F;
            this.lcPorMultiple.Font = new DXFont("lato", 12F);
            this.lcPorMultiple.ForeColor = System.Drawing.Color.Black;
            this.lcPorMultiple.LocationFloat = new DevExpress.Utils.PointFloat(506.168F, 748.0839F);
            this.lcPorMultiple.Multiline = true;
            this.lcPorMultiple.Name = "lcPorMultiple";
            this.lcPorMultiple.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorMultiple.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPorMultiple.StylePriority.UseBackColor = false;
            this.lcPorMultiple.StylePriority.UseBorderColor = false;
            this.lcPorMultiple.StylePriority.UseBorders = false;
            this.lcPorMultiple.StylePriority.UseBorderWidth = false;
            this.lcPorMultiple.StylePriority.UseFont = false;
            this.lcPorMultiple.StylePriority.UseForeColor = false;
            this.lcPorMultiple.StylePriority.UseTextAlignment = false;
            this.lcPorMultiple.Text = "0%";
            this.lcPorMultiple.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcMultiple
            this.lcMultiple.BackColor = System.Drawing.Color.FromArgb(50, 1, 69, 84);
            this.lcMultiple.BorderColor = System.Drawing.Color.White;
            this.lcMultiple.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcMultiple.BorderWidth = 0F;
            this.lcMultiple.Font = new DXFont("lato", 12F);
            this.lcMultiple.ForeColor = System.Drawing.Color.Black;
            this.lcMultiple.LocationFloat = new DevExpress.Utils.PointFloat(506.1679F, 708.0839F);
            this.lcMultiple.Multiline = true;
            this.lcMultiple.Name = "lcMultiple";
            this.lcMultiple.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcMultiple.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcMultiple.StylePriority.UseBackColor = false;
            this.lcMultiple.StylePriority.UseBorderColor = false;
            this.lcMultiple.StylePriority.UseBorders = false;
            this.lcMultiple.StylePriority.UseBorderWidth = false;
            this.lcMultiple.StylePriority.UseFont = false;
            this.lcMultiple.StylePriority.UseForeColor = false;
            this.lcMultiple.StylePriority.UseTextAlignment = false;
            this.lcMultiple.Text = "0";
            this.lcMultiple.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPartos
            this.lcPartos.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcPartos.Font = new DXFont("ROBOTO", 12F);
            this.lcPartos.ForeColor = System.Drawing.Color.DimGray;
            this.lcPartos.LocationFloat = new DevExpress.Utils.PointFloat(189.5012F, 639.959F);
            this.lcPartos.Multiline = true;
            this.lcPartos.Name = "lcPartos";
            this.lcPartos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPartos.SizeF = new System.Drawing.SizeF(416.6667F, 39.99994F);
            this.lcPartos.StylePriority.UseBackColor = false;
            this.lcPartos.StylePriority.UseFont = false;
            this.lcPartos.StylePriority.UseForeColor = false;
            this.lcPartos.StylePriority.UseTextAlignment = false;
            this.lcPartos.Text = "PARTOS";
            this.lcPartos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // lcPorPerdida
            this.lcPorPerdida.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcPorPerdida.BorderColor = System.Drawing.Color.White;
            this.lcPorPerdida.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorPerdida.BorderWidth = 0F;
            this.lcPorPerdida.Font = new DXFont("lato", 12F);
            this.lcPorPerdida.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcPorPerdida.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 546.4172F);
            this.lcPorPerdida.Multiline = true;
            this.lcPorPerdida.Name = "lcPorPerdida";
            this.lcPorPerdida.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorPerdida.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPorPerdida.StylePriority.UseBackColor = false;
            this.lcPorPerdida.StylePriority.UseBorderColor = false;
            this.lcPorPerdida.StylePriority.UseBorders = false;
            this.lcPorPerdida.StylePriority.UseBorderWidth = false;
            this.lcPorPerdida.StylePriority.UseFont = false;
            this.lcPorPerdida.StylePriority.UseForeColor = false;
            this.lcPorPerdida.StylePriority.UseTextAlignment = false;
            this.lcPorPerdida.Text = "0%";
            this.lcPorPerdida.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorGestando
            this.lcPorGestando.BackColor = System.Drawing.Color.FromArgb(125, 1, 69, 84);
            this.lcPorGestando.BorderColor = System.Drawing.Color.White;
            this.lcPorGestando.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorGestando.BorderWidth = 0F;
            this.lcPorGestando.Font = new DXFont("lato", 12F);
            this.lcPorGestando.ForeColor = System.Drawing.Color.Black;
            this.lcPorGestando.LocationFloat = new DevExpress.Utils.PointFloat(189.5012F, 546.4172F);
            this.lcPorGestando.Multiline = true;
            this.lcPorGestando.Name = "lcPorGestando";
            this.lcPorGestando.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorGestando.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPorGestando.StylePriority.UseBackColor = false;
            this.lcPorGestando.StylePriority.UseBorderColor = false;
            this.lcPorGestando.StylePriority.UseBorders = false;
            this.lcPorGestando.StylePriority.UseBorderWidth = false;
            this.lcPorGestando.StylePriority.UseFont = false;
            this.lcPorGestando.StylePriority.UseForeColor = false;
            this.lcPorGestando.StylePriority.UseTextAlignment = false;
            this.lcPorGestando.Text = "0%";
            this.lcPorGestando.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcDestino
            this.lcDestino.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.lcDestino.Font = new DXFont("ROBOTO", 12F);
            this.lcDestino.ForeColor = System.Drawing.Color.DimGray;
            this.lcDestino.LocationFloat = new DevExpress.Utils.PointFloat(189.5011F, 443.5005F);
            this.lcDestino.Multiline = true;
            this.lcDestino.Name = "lcDestino";
            this.lcDestino.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcDestino.SizeF = new System.Drawing.SizeF(416.6669F, 40F);
            this.lcDestino.StylePriority.UseBackColor = false;
            this.lcDestino.StylePriority.UseFont = false;
            this.lcDestino.StylePriority.UseForeColor = false;
            this.lcDestino.StylePriority.UseTextAlignment = false;
            this.lcDestino.Text = "DESTINO SERVICIO EFECTIVO";
            this.lcDestino.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // lcGestando
            this.lcGestando.BackColor = System.Drawing.Color.FromArgb(125, 1, 69, 84);
            this.lcGestando.BorderColor = System.Drawing.Color.White;
            this.lcGestando.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcGestando.BorderWidth = 0F;
            this.lcGestando.Font = new DXFont("lato", 12F);
            this.lcGestando.ForeColor = System.Drawing.Color.Black;
            this.lcGestando.LocationFloat = new DevExpress.Utils.PointFloat(189.5012F, 506.4171F);
            this.lcGestando.Multiline = true;
            this.lcGestando.Name = "lcGestando";
            this.lcGestando.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcGestando.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcGestando.StylePriority.UseBackColor = false;
            this.lcGestando.StylePriority.UseBorderColor = false;
            this.lcGestando.StylePriority.UseBorders = false;
            this.lcGestando.StylePriority.UseBorderWidth = false;
            this.lcGestando.StylePriority.UseFont = false;
            this.lcGestando.StylePriority.UseForeColor = false;
            this.lcGestando.StylePriority.UseTextAlignment = false;
            this.lcGestando.Text = "0";
            this.lcGestando.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel15
            this.xrLabel15.BackColor = System.Drawing.Color.FromArgb(125, 1, 69, 84);
            this.xrLabel15.BorderColor = System.Drawing.Color.White;
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel15.BorderWidth = 0F;
            this.xrLabel15.Font = new DXFont("Roboto", 11F);
            this.xrLabel15.ForeColor = System.Drawing.Color.Black;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(189.5011F, 586.4171F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.StylePriority.UseBorderColor = false;
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseBorderWidth = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseForeColor = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "GESTANDO";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel16
            this.xrLabel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel16.BorderColor = System.Drawing.Color.White;
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel16.BorderWidth = 0F;
            this.xrLabel16.Font = new DXFont("Roboto", 11F);
            this.xrLabel16.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(289.5011F, 586.4171F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel16.StylePriority.UseBackColor = false;
            this.xrLabel16.StylePriority.UseBorderColor = false;
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseBorderWidth = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseForeColor = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "PERDIDAS";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPerdida
            this.lcPerdida.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcPerdida.BorderColor = System.Drawing.Color.White;
            this.lcPerdida.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPerdida.BorderWidth = 0F;
            this.lcPerdida.Font = new DXFont("lato", 12F);
            this.lcPerdida.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcPerdida.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 506.4171F);
            this.lcPerdida.Multiline = true;
            this.lcPerdida.Name = "lcPerdida";
            this.lcPerdida.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPerdida.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPerdida.StylePriority.UseBackColor = false;
            this.lcPerdida.StylePriority.UseBorderColor = false;
            this.lcPerdida.StylePriority.UseBorders = false;
            this.lcPerdida.StylePriority.UseBorderWidth = false;
            this.lcPerdida.StylePriority.UseFont = false;
            this.lcPerdida.StylePriority.UseForeColor = false;
            this.lcPerdida.StylePriority.UseTextAlignment = false;
            this.lcPerdida.Text = "0";
            this.lcPerdida.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcDescarte
            this.lcDescarte.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcDescarte.BorderColor = System.Drawing.Color.White;
            this.lcDescarte.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcDescarte.BorderWidth = 0F;
            this.lcDescarte.Font = new DXFont("lato", 12F);
            this.lcDescarte.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcDescarte.LocationFloat = new DevExpress.Utils.PointFloat(389.5012F, 506.4171F);
            this.lcDescarte.Multiline = true;
            this.lcDescarte.Name = "lcDescarte";
            this.lcDescarte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcDescarte.SizeF = new System.Drawing.SizeF(116.6667F, 39.99997F);
            this.lcDescarte.StylePriority.UseBackColor = false;
            this.lcDescarte.StylePriority.UseBorderColor = false;
            this.lcDescarte.StylePriority.UseBorders = false;
            this.lcDescarte.StylePriority.UseBorderWidth = false;
            this.lcDescarte.StylePriority.UseFont = false;
            this.lcDescarte.StylePriority.UseForeColor = false;
            this.lcDescarte.StylePriority.UseTextAlignment = false;
            this.lcDescarte.Text = "0";
            this.lcDescarte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorDescarte
            this.lcPorDescarte.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcPorDescarte.BorderColor = System.Drawing.Color.White;
            this.lcPorDescarte.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorDescarte.BorderWidth = 0F;
            this.lcPorDescarte.Font = new DXFont("lato", 12F);
            this.lcPorDescarte.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcPorDescarte.LocationFloat = new DevExpress.Utils.PointFloat(389.5012F, 546.4172F);
            this.lcPorDescarte.Multiline = true;
            this.lcPorDescarte.Name = "lcPorDescarte";
            this.lcPorDescarte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorDescarte.SizeF = new System.Drawing.SizeF(116.6667F, 40F);
            this.lcPorDescarte.StylePriority.UseBackColor = false;
            this.lcPorDescarte.StylePriority.UseBorderColor = false;
            this.lcPorDescarte.StylePriority.UseBorders = false;
            this.lcPorDescarte.StylePriority.UseBorderWidth = false;
            this.lcPorDescarte.StylePriority.UseFont = false;
            this.lcPorDescarte.StylePriority.UseForeColor = false;
            this.lcPorDescarte.StylePriority.UseTextAlignment = false;
            this.lcPorDescarte.Text = "0%";
            this.lcPorDescarte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel20
            this.xrLabel20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel20.BorderColor = System.Drawing.Color.White;
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel20.BorderWidth = 0F;
            this.xrLabel20.Font = new DXFont("Roboto", 11F);
            this.xrLabel20.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(389.5011F, 586.4171F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(116.6667F, 40F);
            this.xrLabel20.StylePriority.UseBackColor = false;
            this.xrLabel20.StylePriority.UseBorderColor = false;
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseBorderWidth = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseForeColor = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "DESCARTES";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel21
            this.xrLabel21.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.xrLabel21.BorderColor = System.Drawing.Color.White;
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel21.BorderWidth = 0F;
            this.xrLabel21.Font = new DXFont("Roboto", 11F);
            this.xrLabel21.ForeColor = System.Drawing.Color.Black;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(506.1678F, 586.4171F);
            this.xrLabel21.Multiline = true;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel21.StylePriority.UseBackColor = false;
            this.xrLabel21.StylePriority.UseBorderColor = false;
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseBorderWidth = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseForeColor = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "PARIDAS";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorParida
            this.lcPorParida.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.lcPorParida.BorderColor = System.Drawing.Color.White;
            this.lcPorParida.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorParida.BorderWidth = 0F;
            this.lcPorParida.Font = new DXFont("lato", 12F);
            this.lcPorParida.ForeColor = System.Drawing.Color.Black;
            this.lcPorParida.LocationFloat = new DevExpress.Utils.PointFloat(506.1679F, 546.4171F);
            this.lcPorParida.Multiline = true;
            this.lcPorParida.Name = "lcPorParida";
            this.lcPorParida.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorParida.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPorParida.StylePriority.UseBackColor = false;
            this.lcPorParida.StylePriority.UseBorderColor = false;
            this.lcPorParida.StylePriority.UseBorders = false;
            this.lcPorParida.StylePriority.UseBorderWidth = false;
            this.lcPorParida.StylePriority.UseFont = false;
            this.lcPorParida.StylePriority.UseForeColor = false;
            this.lcPorParida.StylePriority.UseTextAlignment = false;
            this.lcPorParida.Text = "0%";
            this.lcPorParida.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcParida
            this.lcParida.BackColor = System.Drawing.Color.FromArgb(25, 1, 69, 84);
            this.lcParida.BorderColor = System.Drawing.Color.White;
            this.lcParida.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcParida.BorderWidth = 0F;
            this.lcParida.Font = new DXFont("lato", 12F);
            this.lcParida.ForeColor = System.Drawing.Color.Black;
            this.lcParida.LocationFloat = new DevExpress.Utils.PointFloat(506.1679F, 506.4171F);
            this.lcParida.Multiline = true;
            this.lcParida.Name = "lcParida";
            this.lcParida.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcParida.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcParida.StylePriority.UseBackColor = false;
            this.lcParida.StylePriority.UseBorderColor = false;
            this.lcParida.StylePriority.UseBorders = false;
            this.lcParida.StylePriority.UseBorderWidth = false;
            this.lcParida.StylePriority.UseFont = false;
            this.lcParida.StylePriority.UseForeColor = false;
            this.lcParida.StylePriority.UseTextAlignment = false;
            this.lcParida.Text = "0";
            this.lcParida.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPPAPROM
            this.lcIPPAPROM.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPPAPROM.BorderColor = System.Drawing.Color.White;
            this.lcIPPAPROM.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPPAPROM.BorderWidth = 0F;
            this.lcIPPAPROM.Font = new DXFont("lato", 12F);
            this.lcIPPAPROM.ForeColor = System.Drawing.Color.Black;
            this.lcIPPAPROM.LocationFloat = new DevExpress.Utils.PointFloat(506.1678F, 269.9589F);
            this.lcIPPAPROM.Multiline = true;
            this.lcIPPAPROM.Name = "lcIPPAPROM";
            this.lcIPPAPROM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPPAPROM.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcIPPAPROM.StylePriority.UseBackColor = false;
            this.lcIPPAPROM.StylePriority.UseBorderColor = false;
            this.lcIPPAPROM.StylePriority.UseBorders = false;
            this.lcIPPAPROM.StylePriority.UseBorderWidth = false;
            this.lcIPPAPROM.StylePriority.UseFont = false;
            this.lcIPPAPROM.StylePriority.UseForeColor = false;
            this.lcIPPAPROM.StylePriority.UseTextAlignment = false;
            this.lcIPPAPROM.Text = "0";
            this.lcIPPAPROM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPPAMED
            this.lcIPPAMED.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPPAMED.BorderColor = System.Drawing.Color.White;
            this.lcIPPAMED.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPPAMED.BorderWidth = 0F;
            this.lcIPPAMED.Font = new DXFont("lato", 12F);
            this.lcIPPAMED.ForeColor = System.Drawing.Color.Black;
            this.lcIPPAMED.LocationFloat = new DevExpress.Utils.PointFloat(506.1679F, 309.9589F);
            this.lcIPPAMED.Multiline = true;
            this.lcIPPAMED.Name = "lcIPPAMED";
            this.lcIPPAMED.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPPAMED.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcIPPAMED.StylePriority.UseBackColor = false;
            this.lcIPPAMED.StylePriority.UseBorderColor = false;
            this.lcIPPAMED.StylePriority.UseBorders = false;
            this.lcIPPAMED.StylePriority.UseBorderWidth = false;
            this.lcIPPAMED.StylePriority.UseFont = false;
            this.lcIPPAMED.StylePriority.UseForeColor = false;
            this.lcIPPAMED.StylePriority.UseTextAlignment = false;
            this.lcIPPAMED.Text = "0";
            this.lcIPPAMED.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPPAMAX
            this.lcIPPAMAX.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPPAMAX.BorderColor = System.Drawing.Color.White;
            this.lcIPPAMAX.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPPAMAX.BorderWidth = 0F;
            this.lcIPPAMAX.Font = new DXFont("lato", 12F);
            this.lcIPPAMAX.ForeColor = System.Drawing.Color.Black;
            this.lcIPPAMAX.LocationFloat = new DevExpress.Utils.PointFloat(506.1679F, 349.959F);
            this.lcIPPAMAX.Multiline = true;
            this.lcIPPAMAX.Name = "lcIPPAMAX";
            this.lcIPPAMAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPPAMAX.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcIPPAMAX.StylePriority.UseBackColor = false;
            this.lcIPPAMAX.StylePriority.UseBorderColor = false;
            this.lcIPPAMAX.StylePriority.UseBorders = false;
            this.lcIPPAMAX.StylePriority.UseBorderWidth = false;
            this.lcIPPAMAX.StylePriority.UseFont = false;
            this.lcIPPAMAX.StylePriority.UseForeColor = false;
            this.lcIPPAMAX.StylePriority.UseTextAlignment = false;
            this.lcIPPAMAX.Text = "0";
            this.lcIPPAMAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPPAMIN
            this.lcIPPAMIN.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPPAMIN.BorderColor = System.Drawing.Color.White;
            this.lcIPPAMIN.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPPAMIN.BorderWidth = 0F;
            this.lcIPPAMIN.Font = new DXFont("lato", 12F);
            this.lcIPPAMIN.ForeColor = System.Drawing.Color.Black;
            this.lcIPPAMIN.LocationFloat = new DevExpress.Utils.PointFloat(506.1679F, 389.959F);
            this.lcIPPAMIN.Multiline = true;
            this.lcIPPAMIN.Name = "lcIPPAMIN";
            this.lcIPPAMIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPPAMIN.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcIPPAMIN.StylePriority.UseBackColor = false;
            this.lcIPPAMIN.StylePriority.UseBorderColor = false;
            this.lcIPPAMIN.StylePriority.UseBorders = false;
            this.lcIPPAMIN.StylePriority.UseBorderWidth = false;
            this.lcIPPAMIN.StylePriority.UseFont = false;
            this.lcIPPAMIN.StylePriority.UseForeColor = false;
            this.lcIPPAMIN.StylePriority.UseTextAlignment = false;
            this.lcIPPAMIN.Text = "0";
            this.lcIPPAMIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPCPROM
            this.lcIPCPROM.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPCPROM.BorderColor = System.Drawing.Color.White;
            this.lcIPCPROM.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPCPROM.BorderWidth = 0F;
            this.lcIPCPROM.Font = new DXFont("lato", 12F);
            this.lcIPCPROM.ForeColor = System.Drawing.Color.Black;
            this.lcIPCPROM.LocationFloat = new DevExpress.Utils.PointFloat(389.5011F, 269.9586F);
            this.lcIPCPROM.Multiline = true;
            this.lcIPCPROM.Name = "lcIPCPROM";
            this.lcIPCPROM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPCPROM.SizeF = new System.Drawing.SizeF(116.6667F, 40F);
            this.lcIPCPROM.StylePriority.UseBackColor = false;
            this.lcIPCPROM.StylePriority.UseBorderColor = false;
            this.lcIPCPROM.StylePriority.UseBorders = false;
            this.lcIPCPROM.StylePriority.UseBorderWidth = false;
            this.lcIPCPROM.StylePriority.UseFont = false;
            this.lcIPCPROM.StylePriority.UseForeColor = false;
            this.lcIPCPROM.StylePriority.UseTextAlignment = false;
            this.lcIPCPROM.Text = "0";
            this.lcIPCPROM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPCMED
            this.lcIPCMED.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPCMED.BorderColor = System.Drawing.Color.White;
            this.lcIPCMED.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPCMED.BorderWidth = 0F;
            this.lcIPCMED.Font = new DXFont("lato", 12F);
            this.lcIPCMED.ForeColor = System.Drawing.Color.Black;
            this.lcIPCMED.LocationFloat = new DevExpress.Utils.PointFloat(389.5012F, 309.9587F);
            this.lcIPCMED.Multiline = true;
            this.lcIPCMED.Name = "lcIPCMED";
            this.lcIPCMED.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPCMED.SizeF = new System.Drawing.SizeF(116.6667F, 40F);
            this.lcIPCMED.StylePriority.UseBackColor = false;
            this.lcIPCMED.StylePriority.UseBorderColor = false;
            this.lcIPCMED.StylePriority.UseBorders = false;
            this.lcIPCMED.StylePriority.UseBorderWidth = false;
            this.lcIPCMED.StylePriority.UseFont = false;
            this.lcIPCMED.StylePriority.UseForeColor = false;
            this.lcIPCMED.StylePriority.UseTextAlignment = false;
            this.lcIPCMED.Text = "0";
            this.lcIPCMED.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPCMAX
            this.lcIPCMAX.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPCMAX.BorderColor = System.Drawing.Color.White;
            this.lcIPCMAX.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPCMAX.BorderWidth = 0F;
            this.lcIPCMAX.Font = new DXFont("lato", 12F);
            this.lcIPCMAX.ForeColor = System.Drawing.Color.Black;
            this.lcIPCMAX.LocationFloat = new DevExpress.Utils.PointFloat(389.5012F, 349.9587F);
            this.lcIPCMAX.Multiline = true;
            this.lcIPCMAX.Name = "lcIPCMAX";
            this.lcIPCMAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPCMAX.SizeF = new System.Drawing.SizeF(116.6667F, 40F);
            this.lcIPCMAX.StylePriority.UseBackColor = false;
            this.lcIPCMAX.StylePriority.UseBorderColor = false;
            this.lcIPCMAX.StylePriority.UseBorders = false;
            this.lcIPCMAX.StylePriority.UseBorderWidth = false;
            this.lcIPCMAX.StylePriority.UseFont = false;
            this.lcIPCMAX.StylePriority.UseForeColor = false;
            this.lcIPCMAX.StylePriority.UseTextAlignment = false;
            this.lcIPCMAX.Text = "0";
            this.lcIPCMAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPCMIN
            this.lcIPCMIN.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPCMIN.BorderColor = System.Drawing.Color.White;
            this.lcIPCMIN.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPCMIN.BorderWidth = 0F;
            this.lcIPCMIN.Font = new DXFont("lato", 12F);
            this.lcIPCMIN.ForeColor = System.Drawing.Color.Black;
            this.lcIPCMIN.LocationFloat = new DevExpress.Utils.PointFloat(389.5012F, 389.9588F);
            this.lcIPCMIN.Multiline = true;
            this.lcIPCMIN.Name = "lcIPCMIN";
            this.lcIPCMIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPCMIN.SizeF = new System.Drawing.SizeF(116.6667F, 40F);
            this.lcIPCMIN.StylePriority.UseBackColor = false;
            this.lcIPCMIN.StylePriority.UseBorderColor = false;
            this.lcIPCMIN.StylePriority.UseBorders = false;
            this.lcIPCMIN.StylePriority.UseBorderWidth = false;
            this.lcIPCMIN.StylePriority.UseFont = false;
            this.lcIPCMIN.StylePriority.UseForeColor = false;
            this.lcIPCMIN.StylePriority.UseTextAlignment = false;
            this.lcIPCMIN.Text = "0";
            this.lcIPCMIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPPSPROM
            this.lcIPPSPROM.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPPSPROM.BorderColor = System.Drawing.Color.White;
            this.lcIPPSPROM.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPPSPROM.BorderWidth = 0F;
            this.lcIPPSPROM.Font = new DXFont("lato", 12F);
            this.lcIPPSPROM.ForeColor = System.Drawing.Color.Black;
            this.lcIPPSPROM.LocationFloat = new DevExpress.Utils.PointFloat(289.5011F, 269.9587F);
            this.lcIPPSPROM.Multiline = true;
            this.lcIPPSPROM.Name = "lcIPPSPROM";
            this.lcIPPSPROM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPPSPROM.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcIPPSPROM.StylePriority.UseBackColor = false;
            this.lcIPPSPROM.StylePriority.UseBorderColor = false;
            this.lcIPPSPROM.StylePriority.UseBorders = false;
            this.lcIPPSPROM.StylePriority.UseBorderWidth = false;
            this.lcIPPSPROM.StylePriority.UseFont = false;
            this.lcIPPSPROM.StylePriority.UseForeColor = false;
            this.lcIPPSPROM.StylePriority.UseTextAlignment = false;
            this.lcIPPSPROM.Text = "0";
            this.lcIPPSPROM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPPSMED
            this.lcIPPSMED.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPPSMED.BorderColor = System.Drawing.Color.White;
            this.lcIPPSMED.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPPSMED.BorderWidth = 0F;
            this.lcIPPSMED.Font = new DXFont("lato", 12F);
            this.lcIPPSMED.ForeColor = System.Drawing.Color.Black;
            this.lcIPPSMED.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 309.9587F);
            this.lcIPPSMED.Multiline = true;
            this.lcIPPSMED.Name = "lcIPPSMED";
            this.lcIPPSMED.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPPSMED.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcIPPSMED.StylePriority.UseBackColor = false;
            this.lcIPPSMED.StylePriority.UseBorderColor = false;
            this.lcIPPSMED.StylePriority.UseBorders = false;
            this.lcIPPSMED.StylePriority.UseBorderWidth = false;
            this.lcIPPSMED.StylePriority.UseFont = false;
            this.lcIPPSMED.StylePriority.UseForeColor = false;
            this.lcIPPSMED.StylePriority.UseTextAlignment = false;
            this.lcIPPSMED.Text = "0";
            this.lcIPPSMED.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPPSMAX
            this.lcIPPSMAX.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPPSMAX.BorderColor = System.Drawing.Color.White;
            this.lcIPPSMAX.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPPSMAX.BorderWidth = 0F;
            this.lcIPPSMAX.Font = new DXFont("lato", 12F);
            this.lcIPPSMAX.ForeColor = System.Drawing.Color.Black;
            this.lcIPPSMAX.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 349.9588F);
            this.lcIPPSMAX.Multiline = true;
            this.lcIPPSMAX.Name = "lcIPPSMAX";
            this.lcIPPSMAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPPSMAX.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcIPPSMAX.StylePriority.UseBackColor = false;
            this.lcIPPSMAX.StylePriority.UseBorderColor = false;
            this.lcIPPSMAX.StylePriority.UseBorders = false;
            this.lcIPPSMAX.StylePriority.UseBorderWidth = false;
            this.lcIPPSMAX.StylePriority.UseFont = false;
            this.lcIPPSMAX.StylePriority.UseForeColor = false;
            this.lcIPPSMAX.StylePriority.UseTextAlignment = false;
            this.lcIPPSMAX.Text = "0";
            this.lcIPPSMAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcIPPSMIN
            this.lcIPPSMIN.BackColor = System.Drawing.Color.Gainsboro;
            this.lcIPPSMIN.BorderColor = System.Drawing.Color.White;
            this.lcIPPSMIN.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcIPPSMIN.BorderWidth = 0F;
            this.lcIPPSMIN.Font = new DXFont("lato", 12F);
            this.lcIPPSMIN.ForeColor = System.Drawing.Color.Black;
            this.lcIPPSMIN.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 389.9588F);
            this.lcIPPSMIN.Multiline = true;
            this.lcIPPSMIN.Name = "lcIPPSMIN";
            this.lcIPPSMIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcIPPSMIN.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcIPPSMIN.StylePriority.UseBackColor = false;
            this.lcIPPSMIN.StylePriority.UseBorderColor = false;
            this.lcIPPSMIN.StylePriority.UseBorders = false;
            this.lcIPPSMIN.StylePriority.UseBorderWidth = false;
            this.lcIPPSMIN.StylePriority.UseFont = false;
            this.lcIPPSMIN.StylePriority.UseForeColor = false;
            this.lcIPPSMIN.StylePriority.UseTextAlignment = false;
            this.lcIPPSMIN.Text = "0";
            this.lcIPPSMIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel5
            this.xrLabel5.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel5.BorderColor = System.Drawing.Color.White;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel5.BorderWidth = 0F;
            this.xrLabel5.Font = new DXFont("lato", 12F, DXFontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(506.1678F, 229.9587F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseBorderWidth = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "IPPA";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel4
            this.xrLabel4.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel4.BorderColor = System.Drawing.Color.White;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel4.BorderWidth = 0F;
            this.xrLabel4.Font = new DXFont("lato", 12F, DXFontStyle.Bold);
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(389.5011F, 229.9587F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(116.6667F, 40F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseBorderColor = false;
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseBorderWidth = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "ICP";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel13
            this.xrLabel13.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel13.BorderColor = System.Drawing.Color.White;
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel13.BorderWidth = 0F;
            this.xrLabel13.Font = new DXFont("lato", 12F, DXFontStyle.Bold);
            this.xrLabel13.ForeColor = System.Drawing.Color.Black;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(189.5012F, 389.9588F);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel13.StylePriority.UseBackColor = false;
            this.xrLabel13.StylePriority.UseBorderColor = false;
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseBorderWidth = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseForeColor = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Min.";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel12
            this.xrLabel12.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel12.BorderColor = System.Drawing.Color.White;
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel12.BorderWidth = 0F;
            this.xrLabel12.Font = new DXFont("lato", 12F, DXFontStyle.Bold);
            this.xrLabel12.ForeColor = System.Drawing.Color.Black;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(189.5012F, 349.9588F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel12.StylePriority.UseBackColor = false;
            this.xrLabel12.StylePriority.UseBorderColor = false;
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseBorderWidth = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseForeColor = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Max.";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel9
            this.xrLabel9.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel9.BorderColor = System.Drawing.Color.White;
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel9.BorderWidth = 0F;
            this.xrLabel9.Font = new DXFont("lato", 12F, DXFontStyle.Bold);
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(189.5012F, 309.9588F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseBorderColor = false;
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseBorderWidth = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Med.";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel8
            this.xrLabel8.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel8.BorderColor = System.Drawing.Color.White;
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel8.BorderWidth = 0F;
            this.xrLabel8.Font = new DXFont("lato", 12F, DXFontStyle.Bold);
            this.xrLabel8.ForeColor = System.Drawing.Color.Black;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(189.5011F, 269.9587F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseBorderWidth = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Prom.";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // xrLabel11
            this.xrLabel11.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel11.BorderColor = System.Drawing.Color.White;
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel11.BorderWidth = 0F;
            this.xrLabel11.Font = new DXFont("lato", 12F);
            this.xrLabel11.ForeColor = System.Drawing.Color.Black;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(189.5011F, 229.9585F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseBorderWidth = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel6
            this.xrLabel6.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel6.BorderColor = System.Drawing.Color.White;
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel6.BorderWidth = 0F;
            this.xrLabel6.Font = new DXFont("lato", 12F, DXFontStyle.Bold);
            this.xrLabel6.ForeColor = System.Drawing.Color.Black;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(289.5012F, 229.9585F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseBorderWidth = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "IPPS";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel1
            this.xrLabel1.BackColor = System.Drawing.Color.FromArgb(25, 30, 83, 95);
            this.xrLabel1.Font = new DXFont("ROBOTO", 12F);
            this.xrLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(189.5011F, 167.0418F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(416.6669F, 40F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "INDICADORES SERVICIOS";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // lcNEfectivos
            this.lcNEfectivos.BackColor = System.Drawing.Color.Gainsboro;
            this.lcNEfectivos.BorderColor = System.Drawing.Color.White;
            this.lcNEfectivos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcNEfectivos.BorderWidth = 0F;
            this.lcNEfectivos.Font = new DXFont("lato", 12F);
            this.lcNEfectivos.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcNEfectivos.LocationFloat = new DevExpress.Utils.PointFloat(506.168F, 16.8335F);
            this.lcNEfectivos.Multiline = true;
            this.lcNEfectivos.Name = "lcNEfectivos";
            this.lcNEfectivos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcNEfectivos.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcNEfectivos.StylePriority.UseBackColor = false;
            this.lcNEfectivos.StylePriority.UseBorderColor = false;
            this.lcNEfectivos.StylePriority.UseBorders = false;
            this.lcNEfectivos.StylePriority.UseBorderWidth = false;
            this.lcNEfectivos.StylePriority.UseFont = false;
            this.lcNEfectivos.StylePriority.UseForeColor = false;
            this.lcNEfectivos.StylePriority.UseTextAlignment = false;
            this.lcNEfectivos.Text = "0";
            this.lcNEfectivos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorNEfectivos
            this.lcPorNEfectivos.BackColor = System.Drawing.Color.Gainsboro;
            this.lcPorNEfectivos.BorderColor = System.Drawing.Color.White;
            this.lcPorNEfectivos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorNEfectivos.BorderWidth = 0F;
            this.lcPorNEfectivos.Font = new DXFont("lato", 12F);
            this.lcPorNEfectivos.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lcPorNEfectivos.LocationFloat = new DevExpress.Utils.PointFloat(506.168F, 56.83352F);
            this.lcPorNEfectivos.Multiline = true;
            this.lcPorNEfectivos.Name = "lcPorNEfectivos";
            this.lcPorNEfectivos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorNEfectivos.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPorNEfectivos.StylePriority.UseBackColor = false;
            this.lcPorNEfectivos.StylePriority.UseBorderColor = false;
            this.lcPorNEfectivos.StylePriority.UseBorders = false;
            this.lcPorNEfectivos.StylePriority.UseBorderWidth = false;
            this.lcPorNEfectivos.StylePriority.UseFont = false;
            this.lcPorNEfectivos.StylePriority.UseForeColor = false;
            this.lcPorNEfectivos.StylePriority.UseTextAlignment = false;
            this.lcPorNEfectivos.Text = "0%";
            this.lcPorNEfectivos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel10
            this.xrLabel10.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel10.BorderColor = System.Drawing.Color.White;
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel10.BorderWidth = 0F;
            this.xrLabel10.Font = new DXFont("Roboto", 11F, DXFontStyle.Bold);
            this.xrLabel10.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(506.168F, 96.83348F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel10.StylePriority.UseBackColor = false;
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseBorderWidth = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "NO EFEC.";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcNE
            this.lcNE.BackColor = System.Drawing.Color.FromArgb(75, 163, 181, 177);
            this.lcNE.BorderColor = System.Drawing.Color.White;
            this.lcNE.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcNE.BorderWidth = 0F;
            this.lcNE.Font = new DXFont("lato", 12F);
            this.lcNE.ForeColor = System.Drawing.Color.DimGray;
            this.lcNE.LocationFloat = new DevExpress.Utils.PointFloat(389.5011F, 16.8335F);
            this.lcNE.Multiline = true;
            this.lcNE.Name = "lcNE";
            this.lcNE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcNE.SizeF = new System.Drawing.SizeF(116.6666F, 40F);
            this.lcNE.StylePriority.UseBackColor = false;
            this.lcNE.StylePriority.UseBorderColor = false;
            this.lcNE.StylePriority.UseBorders = false;
            this.lcNE.StylePriority.UseBorderWidth = false;
            this.lcNE.StylePriority.UseFont = false;
            this.lcNE.StylePriority.UseForeColor = false;
            this.lcNE.StylePriority.UseTextAlignment = false;
            this.lcNE.Text = "0";
            this.lcNE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorNE
            this.lcPorNE.BackColor = System.Drawing.Color.FromArgb(75, 163, 181, 177);
            this.lcPorNE.BorderColor = System.Drawing.Color.White;
            this.lcPorNE.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorNE.BorderWidth = 0F;
            this.lcPorNE.Font = new DXFont("lato", 12F);
            this.lcPorNE.ForeColor = System.Drawing.Color.DimGray;
            this.lcPorNE.LocationFloat = new DevExpress.Utils.PointFloat(389.5011F, 56.83352F);
            this.lcPorNE.Multiline = true;
            this.lcPorNE.Name = "lcPorNE";
            this.lcPorNE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorNE.SizeF = new System.Drawing.SizeF(116.6666F, 39.99999F);
            this.lcPorNE.StylePriority.UseBackColor = false;
            this.lcPorNE.StylePriority.UseBorderColor = false;
            this.lcPorNE.StylePriority.UseBorders = false;
            this.lcPorNE.StylePriority.UseBorderWidth = false;
            this.lcPorNE.StylePriority.UseFont = false;
            this.lcPorNE.StylePriority.UseForeColor = false;
            this.lcPorNE.StylePriority.UseTextAlignment = false;
            this.lcPorNE.Text = "0%";
            this.lcPorNE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel7
            this.xrLabel7.BackColor = System.Drawing.Color.FromArgb(75, 163, 181, 177);
            this.xrLabel7.BorderColor = System.Drawing.Color.White;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel7.BorderWidth = 0F;
            this.xrLabel7.Font = new DXFont("Roboto", 11F, DXFontStyle.Bold);
            this.xrLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(389.5011F, 96.83348F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(116.6666F, 40F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseBorderWidth = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "NO EVAL.";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcPorEfectivos
            this.lcPorEfectivos.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
            this.lcPorEfectivos.BorderColor = System.Drawing.Color.White;
            this.lcPorEfectivos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcPorEfectivos.BorderWidth = 0F;
            this.lcPorEfectivos.Font = new DXFont("lato", 12F);
            this.lcPorEfectivos.ForeColor = System.Drawing.Color.Black;
            this.lcPorEfectivos.LocationFloat = new DevExpress.Utils.PointFloat(289.5011F, 56.83352F);
            this.lcPorEfectivos.Multiline = true;
            this.lcPorEfectivos.Name = "lcPorEfectivos";
            this.lcPorEfectivos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcPorEfectivos.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcPorEfectivos.StylePriority.UseBackColor = false;
            this.lcPorEfectivos.StylePriority.UseBorderColor = false;
            this.lcPorEfectivos.StylePriority.UseBorders = false;
            this.lcPorEfectivos.StylePriority.UseBorderWidth = false;
            this.lcPorEfectivos.StylePriority.UseFont = false;
            this.lcPorEfectivos.StylePriority.UseForeColor = false;
            this.lcPorEfectivos.StylePriority.UseTextAlignment = false;
            this.lcPorEfectivos.Text = "0%";
            this.lcPorEfectivos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lcEfectivos
            this.lcEfectivos.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
            this.lcEfectivos.BorderColor = System.Drawing.Color.White;
            this.lcEfectivos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lcEfectivos.BorderWidth = 0F;
            this.lcEfectivos.Font = new DXFont("lato", 12F);
            this.lcEfectivos.ForeColor = System.Drawing.Color.Black;
            this.lcEfectivos.LocationFloat = new DevExpress.Utils.PointFloat(289.5011F, 16.83353F);
            this.lcEfectivos.Multiline = true;
            this.lcEfectivos.Name = "lcEfectivos";
            this.lcEfectivos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcEfectivos.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.lcEfectivos.StylePriority.UseBackColor = false;
            this.lcEfectivos.StylePriority.UseBorderColor = false;
            this.lcEfectivos.StylePriority.UseBorders = false;
            this.lcEfectivos.StylePriority.UseBorderWidth = false;
            this.lcEfectivos.StylePriority.UseFont = false;
            this.lcEfectivos.StylePriority.UseForeColor = false;
            this.lcEfectivos.StylePriority.UseTextAlignment = false;
            this.lcEfectivos.Text = "0";
            this.lcEfectivos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel2
            this.xrLabel2.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
            this.xrLabel2.BorderColor = System.Drawing.Color.White;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel2.BorderWidth = 0F;
            this.xrLabel2.Font = new DXFont("Roboto", 11F, DXFontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(289.5011F, 96.83351F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "EFECTIVOS";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel3
            this.xrLabel3.BackColor = System.Drawing.Color.FromArgb(155, 242, 196, 162);
            this.xrLabel3.BorderColor = System.Drawing.Color.White;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel3.BorderWidth = 0F;
            this.xrLabel3.Font = new DXFont("Roboto", 11F, DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(189.5011F, 96.83351F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.xrLabel3.StylePriority.UseBackColor = false;
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseBorderWidth = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "SERVICIOS";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lServicios23
            this.lServicios23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lServicios23.BorderColor = System.Drawing.Color.White;
            this.lServicios23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lServicios23.BorderWidth = 0F;
            this.lServicios23.Font = new DXFont("lato", 14);
            this.lServicios23.ForeColor = System.Drawing.Color.DimGray;
            this.lServicios23.LocationFloat = new DevExpress.Utils.PointFloat(189.5011F, 16.83351F);
            this.lServicios23.Multiline = true;
            this.lServicios23.Name = "lServicios23";
            this.lServicios23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lServicios23.SizeF = new System.Drawing.SizeF(100F, 80F);
            this.lServicios23.StylePriority.UseBackColor = false;
            this.lServicios23.StylePriority.UseBorderColor = false;
            this.lServicios23.StylePriority.UseBorders = false;
            this.lServicios23.StylePriority.UseBorderWidth = false;
            this.lServicios23.StylePriority.UseFont = false;
            this.lServicios23.StylePriority.UseForeColor = false;
            this.lServicios23.StylePriority.UseTextAlignment = false;
            this.lServicios23.Text = "0";
            this.lServicios23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel19
            this.xrLabel19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(202.6107F, 33.91685F);
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(447.9169F, 84.45835F);
            this.xrLabel19.StylePriority.UseBackColor = false;

            // xrLabel24
            this.xrLabel24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel24.Font = new DXFont("Roboto", 12F);
            this.xrLabel24.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(202.6107F, 177.9169F);
            this.xrLabel24.Multiline = true;
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(447.9169F, 41.04167F);
            this.xrLabel24.StylePriority.UseBackColor = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseForeColor = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel27
            this.xrLabel27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel27.Font = new DXFont("Roboto", 12F);
            this.xrLabel27.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(202.6107F, 454.5836F);
            this.xrLabel27.Multiline = true;
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(447.9169F, 38.95831F);
            this.xrLabel27.StylePriority.UseBackColor = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseForeColor = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel28
            this.xrLabel28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel28.Font = new DXFont("Roboto", 12F);
            this.xrLabel28.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(202.6107F, 650.3755F);
            this.xrLabel28.Multiline = true;
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(447.9169F, 40F);
            this.xrLabel28.StylePriority.UseBackColor = false;
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseForeColor = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // Watermark
            xrWatermark1.Id = "Watermark1";

            // Report
            this.Version = "24.1";
            ((DevExpress.XtraReports.UI.XRControl)(this)).Font = new DXFont("Arial", 9.75F);
            this.Margins = new DXMargins(21, 8, 141.0007F, 63.24749F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DXPaperKind.A4;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin, this.BottomMargin, this.Detail});
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
