/*
 * View model of display values for one animal record, covering identification, location,
 * reproductive, birth, weight and offspring fields. Nearly all of them are strings, and the class
 * carries no Table or Key attribute. Because counts, dates and percentages are held as text,
 * callers format values before assigning them and must parse them back before sorting or doing
 * arithmetic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;

namespace CDatos.DataModel
{
    public class VMAnimalHembra
    {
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
        /// <summary>
        /// The birth date is kept as a string, so whatever format the caller chose is stored as is,
        /// and date comparisons need parsing first.
        /// </summary>
        public string FechaNacimiento { get; set; }
        public string RazaPredominante { get; set; }
        public string UltParto { get; set; }
        public string IR { get; set; }
        /// <summary>
        /// Holds an image rather than raw image data.
        /// </summary>
        public Image Icono { get; set; }
        public string OrigenBiologico { get; set; }
        public string Origen { get; set; }
        /// <summary>
        /// Typed as object, so any entity can be stored here; readers must check its runtime type
        /// before casting.
        /// </summary>
        public object EntidadOrigen { get; set; }
        public string CantHijos { get; set; }
        public string CantHembras { get; set; }
        public string PorMachos { get; set; }
        public string PorHembras { get; set; }
        public string CantMachos { get; set; }
        public string PorSiSexo { get; set; }
        public string CantSinSexo { get; set; }
        public string FacilidadParto { get; set; }
    }
}
