/*
 * Holds one Entity Framework entity and four display classes. IndicadoresToro, mapped to
 * dbo.Br_IndicadoresToro, stores breeding counters for an animal as non-nullable integers, so a
 * new row starts every counter at zero. VMAnimalMacho, VMAnimalToro, VMEstablecimiento and
 * VMEventoReporte carry no Table or Key attributes. Nearly every field in them is a string, so
 * numbers and dates arrive already formatted by the code that fills them and cannot be summed or
 * sorted numerically without parsing. VMAnimalToro combines counters like those in IndicadoresToro
 * with identity fields and two images.
 */
namespace CDatos.DataModel
{
    using CDatos;
    using CDatos.DataModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    [Table("Br_IndicadoresToro", Schema = "dbo")]
    public class IndicadoresToro
    {
        [Key]
        [Index(IsUnique = true)]
        public int IndicadorId { get; set; }

        /// <summary>
        /// Non-nullable, so every row must carry an animal id; the plain, non-unique Index does not
        /// stop several rows from pointing to the same animal.
        /// </summary>
        [Index]
        public int AnimalId { get; set; }
        public virtual Animal Animal { get; set; }
        
        /// <summary>
        /// Counters are not nullable and default to zero, so a zero cannot be told apart from a
        /// count never computed.
        /// </summary>
        public int CantidadDeServiciosBrindados { get; set; }
        public int CantidadDeServiciosEfectivos { get; set; }
        public int CantidadDeServiciosDudososRecientes { get; set; }
        public int CantidadDeServiciosDudososRetenidos { get; set; }
        public int CantidadDeServiciosDudososPendienteDeEvaluación { get; set; }
        public int CantidadDeServiciosNoEfectivosRebasados { get; set; }
        public int CantidadDeServiciosNoEfectivoEvaluado { get; set; }
        /// <summary>
        /// Property names such as CantidaDeServiciosTerminadosEnParto become column names by
        /// convention, so renaming one changes the mapped column.
        /// </summary>
        public int CantidaDeServiciosTerminadosEnParto { get; set; }
        public int CantidadPartosNormales { get; set; }
        public int CantidaDeServiciosTerminadosEnAborto { get; set; }
        public int CantidadDeHijos { get; set; }
        public int CantidadDeHijes { get; set; }
        public int CantidadDeHijas { get; set; }
        /// <summary>
        /// FacilidadParto is free text with no length limit, unlike the integer counters above.
        /// </summary>
        public string FacilidadParto { get; set; }
    }

    /// <summary>
    /// View model whose values are all display strings except Icono and EntidadOrigen, so
    /// FechaNacimiento, Edad and the last clinical and weighing entries arrive already formatted.
    /// </summary>
    public class VMAnimalMacho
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
        public string UltClinica { get; set; }
        public string UltPesaje { get; set; }
        public string FechaNacimiento { get; set; }
        public string RazaPredominante { get; set; }
        public string IR { get; set; }
        /// <summary>
        /// Holds an image rather than raw image data.
        /// </summary>
        public System.Drawing.Image Icono { get; set; }
        public string OrigenBiologico { get; set; }
        public string Origen { get; set; }
        public string Castracion { get; set; }
        /// <summary>
        /// Typed as object, so any source entity fits and consumers must cast it back to the
        /// concrete type they expect.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }

    /// <summary>
    /// View model combining identity fields with service and offspring indicators; every count and
    /// its companion Por value is held as text, ready for display.
    /// </summary>
    public class VMAnimalToro
    {
        public string RP { get; set; }
        public string Nombre { get; set; }
        public string Apodo { get; set; }
        public string NAAB { get; set; }
        public string HBA { get; set; }
        public string Identificación { get; set; }
        public string LoteActual { get; set; }
        public string Estado { get; set; }
        public string Destete { get; set; }
        public string TipoAnimal { get; set; }
        public string UltClinica { get; set; }
        public string UltPesaje { get; set; }
        public string FechaNacimiento { get; set; }
        public string RazaPredominante { get; set; }
        public string IR { get; set; }
        public System.Drawing.Image Icono { get; set; }
        public string OrigenBiologico { get; set; }
        public string Origen { get; set; }
        public object EntidadOrigen { get; set; }
        /// <summary>
        /// This is a second image, separate from Icono, and holds the animal's own picture.
        /// </summary>
        public System.Drawing.Image AnimalImagen { get; set; }

        // INDICADORES DE MENUTORO
        public string CantHijos { get; set; }
        public string CantHembras { get; set; }
        public string PorMachos { get; set; }
        public string PorHembras { get; set; }
        public string CantMachos { get; set; }
        public string Edad { get; set; }
        public string PorSiSexo { get; set; }
        public string CantSinSexo { get; set; }
        public string CantServicios { get; set; }
        public string Efectivos { get; set; }
        public string NoEfectivos { get; set; }
        public string Dudosos { get; set; }
        public string PorEfectivos { get; set; }
        public string PorNoEfectivos { get; set; }
        public string PorDudosos { get; set; }
        public string CantServiciosParto { get; set; }
        public string CantServiciosAborto { get; set; }
        public string CantServiciosGestando { get; set; }
        public string PorServiciosParto { get; set; }
        public string PorServiciosAborto{ get; set; }
        public string PorNoEfectivosEvaluados { get; set; }
        public string PorNoEfectivosNoEvaluados { get; set; }
        public string NoEfectivosEvaluados { get; set; }
        public string NoEfectivosNoEvaluados { get; set; }
        public string DudosoReciente { get; set; }
        public string PorDudosoReciente { get; set; }
        public string DudosoRetenido { get; set; }
        public string PorDudosoRetenido { get; set; }
        public string DudosoNoEvaluado { get; set; }
        public string PorDudosoNoEvaluado { get; set; }
        public string FacilidadParto { get; set; }
        /// <summary>
        /// Shares its name with AnimalSinSexo.Tor_NumeroRegistro, which is also a string.
        /// </summary>
        public string Tor_NumeroRegistro { get; set; }
    }

    /// <summary>
    /// View model for an establishment: identifiers, location and head counts by category and
    /// state, all as strings, so a count like CantidadHembrasActivas cannot be added up without
    /// parsing.
    /// </summary>
    public class VMEstablecimiento
    {
        public string Nombre { get; set; }
        public string Propietario { get; set; }
        public string Numero { get; set; }
        public string Ciudad { get; set; }
        public string Provincia { get; set; }
        public string Coordenadas { get; set; }
        public string CUIT { get; set; }
        public string CUIG { get; set; }
        public string RENSPA { get; set; }
        public string CP { get; set; }
        public string CantidadHembrasActivas { get; set; }
        public string CantidadMachosActivos { get; set; }
        public string CantidadTorosReproductoresActivos { get; set; }
        public string PorTorosActivos { get; set; }
        public string PorHembrasActivas { get; set; }
        public string PorMachosActivos { get; set; }
        public string CantidadTernerasActivas { get; set; }
        public string CantidadVaquillonasActivas { get; set; }
        public string CantidadVacas1PartoActivas { get; set; }
        public string CantidadVacasM1PartoActivas { get; set; }
        public string CantidadPerdonadasActivas { get; set; }
        public string CantidadTernerosActivos { get; set; }
        public string CantidadNovillosActivos { get; set; }
        public string CantidadMEJActivos { get; set; }
        public string CantidadTorosActivos { get; set; }
        /// <summary>
        /// TotAnimmales keeps this exact spelling, and any code that binds by property name must
        /// use it as written.
        /// </summary>
        public string TotAnimmales { get; set; }
        public string CantidadVaciasActivas { get; set; }
        public string CantidadPreniadasActivas { get; set; }
    }

    /// <summary>
    /// A row of an event report; Fecha stays a DateTime, unlike the string dates elsewhere in this
    /// file, so rows can be ordered by date before formatting.
    /// </summary>
    public class VMEventoReporte
    {
        public DateTime Fecha { get; set; }
        public string Evento { get; set; }
        public string ValoresDeReferencia { get; set; }
        public string Detalle { get; set; }
    }
}
