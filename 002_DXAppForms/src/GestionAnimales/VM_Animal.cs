/*
 * Flat row model with only auto-properties, so every derived figure (gains, day counts, ages)
 * arrives already computed by whoever fills the row. Nothing here recalculates or cross-checks
 * them. Most event fields are nullable, so an animal that never had that event shows a blank cell
 * instead of a default date or a zero.
 */
using System;
using System.Drawing;

namespace DXApp.Forms.GestionAnimales
{
    /// <summary>
    /// Row of an animal in the animal lists and selections, filled from the entity or from the
    /// CargarVMAnimal procedure: identifiers, state, last events and their derived figures (days,
    /// gains, ages). EntidadOrigen holds the Animal.
    /// </summary>
    public class VM_Animal
    {
        public int AnimalId { get; set; }
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IdentificadorElectronico { get; set; }
        public string Sexo { get; set; }
        /// <summary>
        /// FechaNacimiento is the only non-nullable date, so an unfilled row carries
        /// DateTime.MinValue here and not null.
        /// </summary>
        public DateTime FechaNacimiento { get; set; }
        public string Madre { get; set; }
        public string Padre { get; set; }
        public double? Peso { get; set; }
        public double? GDNacimiento { get; set; }
        public string EstadoReproductivo { get; set; }
        public double? PesoDestete { get; set; }
        public int? DPartoDestete { get; set; }
        public double? GDPartoDestete { get; set; }
        public DateTime? FechaDestete { get; set; }
        public double? GDDestete { get; set; }
        public string EstadoAnimal { get; set; }
        public string Origen { get; set; }
        public string TipoAnimal { get; set; }
        public string OrigenBiologico { get; set; }
        public string Raza1 { get; set; }
        public string Propietario { get; set; }
        public string Establecimiento { get; set; }
        public string EstadoReproductivoC { get; set; }
        public string CondicionNN { get; set; }
        public DateTime? UServicio { get; set; }
        public string ToroUServicio { get; set; }
        public int? NroServicios { get; set; }
        public DateTime? UParto { get; set; }
        public string TipoUParto { get; set; }
        public DateTime? FechaPP { get; set; }
        public string LoteActual { get; set; }
        public double? PesoAjustado205 { get; set; }
        public DateTime? UTacto { get; set; }
        public string ResultadoUTacto { get; set; }
        public string DienteUTacto { get; set; }
        public int? DG { get; set; }
        public string CUT { get; set; }
        public string ScorePesonUTacto { get; set; }
        public string ScoreUbreUTacto { get; set; }
        public double? KgUTacto { get; set; }
        public string AbueloMaterno { get; set; }
        public string BisabueloMaterno { get; set; }
        public string AbueloPaterno { get; set; }
        /// <summary>
        /// Edad and EdadMeses are strings, so sorting on them orders by text: "10" comes before
        /// "9".
        /// </summary>
        public string Edad { get; set; }
        public string EdadMeses { get; set; }
        /// <summary>
        /// Weighings come as three triples: UPesada, KgUPesada and DUPesada, then the _1 and _2
        /// sets. Each triple is a date, a weight and a day count, all nullable, so any one part may
        /// be missing on its own.
        /// </summary>
        public DateTime? UPesada { get; set; }
        public double? KgUPesada { get; set; }
        public int? DUPesada { get; set; }
        public DateTime? Pesada_1 { get; set; }
        public double? KgPesada_1 { get; set; }
        public int? DPesada_1 { get; set; }
        public DateTime? Pesada_2 { get; set; }
        public double? KgPesada_2 { get; set; }
        public int? DPesada_2 { get; set; }
        /// <summary>
        /// Same triple layout as the weighings: CCF, UCC and DUCC, then CCF_1/CC_1/DCC_1 and
        /// CCF_2/CC_2/DCC_2, each a nullable date, value and day count.
        /// </summary>
        public DateTime? CCF { get; set; }
        public double? UCC { get; set; }
        public int? DUCC { get; set; }
        public DateTime? CCF_1 { get; set; }
        public double? CC_1 { get; set; }
        public int? DCC_1 { get; set; }
        public DateTime? CCF_2 { get; set; }
        public double? CC_2 { get; set; }
        public int? DCC_2 { get; set; }
        public DateTime? FechaDescarte { get; set; }
        public string TipoDescarte { get; set; }
        public string MotivoDescarte { get; set; }
        public int? EstadoAnimalId { get; set; }
        /// <summary>
        /// FechaNacimientoId is a string, unlike the other members ending in Id, so comparing it
        /// with an int needs a conversion first.
        /// </summary>
        public string FechaNacimientoId { get; set; }
        /// <summary>
        /// Icono is a System.Drawing.Image, which implements IDisposable. This class never disposes
        /// it.
        /// </summary>
        public Image Icono { get; set; }
        public int? TipoAnimalId { get; set; }
        /// <summary>
        /// Typed object, so code that needs the Animal has to cast it.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
