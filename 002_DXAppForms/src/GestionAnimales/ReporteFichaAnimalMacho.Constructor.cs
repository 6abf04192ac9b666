/*
 * Builds the header and footer text of this report: after the designer controls exist, it fills
 * the establishment caption and page footer from the current establishment and user in the
 * parameters repository.
 */
namespace DXApp.Forms.GestionAnimales {
    public partial class ReporteFichaAnimalMacho : DevExpress.XtraReports.UI.XtraReport {
        CDatos.DataModel.Animal bovino = null;
        System.Collections.Generic.List<CDatos.DataModel.VMEventoReporte> list = null;
        int dias = 0;
        private System.ComponentModel.IContainer components = null;

        public ReporteFichaAnimalMacho() {
            InitializeComponent();

            string establecimiento_propietario = null;
            if(Negocio.Clases.RepositorioParametros.EstablecimientoActual.Propietario != null) {
                establecimiento_propietario = Negocio.Clases.RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            }

            // With no owner, the parentheses stay empty, as in "NAME ()", because concatenating a
            // null string adds nothing.
            establecimiento.Text = Negocio.Clases.RepositorioParametros.EstablecimientoActual.Nombre.ToUpper() + " (" + establecimiento_propietario?.ToUpper() + ")";
            xrPageInfo1.ForeColor = System.Drawing.Color.DimGray;
            // The doubled braces come out of string.Format as {0} and {1}, which NumberOfTotal
            // fills with the page number and page count; the date and login are fixed when the
            // report is built.
            xrPageInfo1.Format = string.Format("Página {{0}} de {{1}}  •  Fecha: {0:dd/MM/yyyy}  •  Usuario: {1}", System.DateTime.Now, Negocio.Clases.RepositorioParametros.UsuarioActual.Login);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
        }
    }
}
