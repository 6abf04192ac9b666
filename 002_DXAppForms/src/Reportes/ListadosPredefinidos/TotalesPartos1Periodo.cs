/*
 * Customizes the report after the designer builds it: the page footer shows page X of Y, today's
 * date and the current user's login, and the header shows the current establishment name in upper
 * case, plus the owner's name in parentheses when one exists.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DXApp.Properties;
using Negocio.Clases;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class TotalesPartos1Periodo : DevExpress.XtraReports.UI.XtraReport
    {
        public TotalesPartos1Periodo()
        {
            // Must run first, since it creates xrPageInfo1 and establecimiento.
            InitializeComponent();
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.DimGray;
            // Doubled braces survive string.Format as {0} and {1}, which NumberOfTotal fills with
            // page number and page count.
            this.xrPageInfo1.Format = string.Format("Página {{0}} de {{1}}  •  Fecha: {0:dd/MM/yyyy}  •  Usuario: {1}", DateTime.Now, RepositorioParametros.UsuarioActual.Login);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            
            string propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            // When there is no owner, the empty suffix leaves just the establishment name.
            this.establecimiento.Text = RepositorioParametros.EstablecimientoActual.Nombre.ToUpper() + (propietario != null ? " (" + propietario.ToUpper() + ")" : "");
        }
    }
}
