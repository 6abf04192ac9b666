/*
 * Prepares a female animal's record report: it holds the animal, event and ancestor fields, and at
 * construction fills the header and footer from the current establishment and user.
 */
using CDatos.DataModel;
using DevExpress.XtraReports.UI;
using Negocio.Clases;
using System.Collections.Generic;

namespace DXApp.Forms.GestionAnimales
{
    public partial class ReporteFichaAnimalHembra : XtraReport
    {
        /// <summary>
        /// All of these fields start null, and this constructor sets none of them.
        /// </summary>
        private Animal bovino = null;
        private List<VMEventoReporte> list = null;
        private Negocios.Clases.VMFichaReducidaAnimal vmAnimal = null;
        private Animal madre = null;
        private Animal padre = null;
        private Animal AbuelaPorMadre = null;
        private Animal AbueloPorMadre = null;
        private Animal AbuelaPorPadre = null;
        private Animal AbueloPorPadre = null;
        private Animal BisAbuelaPorPadre = null;
        private Animal BisAbueloPorPadre = null;
        private Animal BisAbuelaPorMadre = null;
        private Animal BisAbueloPorMadre = null;
        public ReporteFichaAnimalHembra()
        {
            // Runs first because it creates the establecimiento and xrPageInfo1 controls used
            // below.
            InitializeComponent();

            // Falls back to "-" when the owner or its name is null, so ToUpper has a string.
            var nombreProp = "-";
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombreProp = RepositorioParametros.EstablecimientoActual.Propietario.Nombre ?? "-";
            establecimiento.Text = $"{RepositorioParametros.EstablecimientoActual.Nombre.ToUpper()} ({nombreProp.ToUpper()})";

            xrPageInfo1.ForeColor = System.Drawing.Color.DimGray;
            // Doubled braces keep {0} and {1} as placeholders for the page number and total; the
            // date and login are fixed when the report is built.
            xrPageInfo1.Format = $"Página {{0}} de {{1}}  •  Fecha: {System.DateTime.Now:dd/MM/yyyy}  •  Usuario: {RepositorioParametros.UsuarioActual.Login}";
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
        }
    }
}
