/*
 * Flat view model for an animal's summary card with no logic of its own, so whatever code fills it
 * decides all formatting. Most values are strings ready for display. It also holds a few integer
 * counts, an icon image, nullable dates and the source object.
 */
using CDatos.DataModel;
using System;
using System.Drawing;

namespace Negocios.Clases
{
    public class VMFichaReducidaAnimal
    {

        /// <summary>
        /// Numeric-looking values such as NroServicios or CantPartos are strings, so sorting by
        /// them compares text. For example, "10" sorts before "9".
        /// </summary>
        public string RP { get; set; }

        public string Trazabilidad { get; set; }

        public string IDElectronico { get; set; }

        public string Identificación { get; set; }

        public string EstablecimientoActual { get; set; }

        public string EstablecimientoAnterior { get; set; }

        public string LoteActual { get; set; }

        public string Estado { get; set; }

        public string Sexo { get; set; }

        public string Edad { get; set; }

        public string Destete { get; set; }

        public string TipoAnimal { get; set; }

        public string EstadoReproductivo { get; set; }

        public string EstadoReproductivoC { get; set; }

        public string NroServicios { get; set; }

        public string UltServicio { get; set; }

        public string CondicionNN { get; set; }

        public string CantAbortos { get; set; }

        public string CantPartos { get; set; }

        public string Crias { get; set; }

        public string UltClinica { get; set; }

        public string UltPesaje { get; set; }

        public string Hijos { get; set; }

        public int Machos { get; set; }

        public int Hembras { get; set; }

        public int SSexo { get; set; }

        public string Castracion { get; set; }

        public Image Icono { get; set; }

        /// <summary>
        /// Nullable, so a missing event stays null instead of becoming a default DateTime.
        /// </summary>
        public DateTime? FechaDescarte { get; set; }

        /// <summary>
        /// Typed as Object, so readers must cast it back to whatever type the filling code stored.
        /// </summary>
        public Object EntidadOrigen { get; set; }

        public DateTime? FechaUServicio { get; set; }

        public DateTime? FechaUParto { get; set; }

        public DateTime? FechaUPesada { get; set; }

        public DateTime? FechaDestete { get; set; }

        public DateTime? FechaPParto { get; set; }

        public string ToroUServicio { get; set; }

        public string TipoUParto { get; set; }

        public string KGUPesada { get; set; }

        public string FacilidadParto { get; set; }

    }
}
