/*
 * Plain data holder with only auto-properties and no logic, so every check on these values happens
 * in the code that fills or reads a row.
 */
using System;

namespace DXApp.Forms.GestionAnimales
{
    /// <summary>
    /// Row of a bulk animal registration: identifiers, birth and entry dates, parents, breeds with
    /// their proportions, lot, origin and owner, and the outcome of validation (CodigoValidacion 1
    /// error). Estado 1 marks a row already saved.
    /// </summary>
    public class VM_AltaMasiva
    {
        public int AnimalId { get; set; }
        public string ErrorValidacion { get; set; }
        public int Orden { get; set; }
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IdentificadorElectronico { get; set; }
        public bool Aproximada { get; set; }
        public string Capitalizacion { get; set; }
        /// <summary>
        /// Most references come in pairs such as Capitalizacion and CapitalizacionId: a text
        /// property beside a nullable id, where null means no id is set. Nothing here keeps the two
        /// in step, so the text can change while the id stays the same.
        /// </summary>
        public int? CapitalizacionId { get; set; }
        public int? EstadoReproductivoId { get; set; }
        /// <summary>
        /// FechaIngreso and FechaNacimiento are plain DateTime, so a row that never sets them holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaIngreso { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string Lote { get; set; }
        public int? LoteId { get; set; }
        public string Madre { get; set; }
        public int? MadreId { get; set; }
        public string Origen { get; set; }
        public int? OrigenId { get; set; }
        public string OrigenBiologico { get; set; }
        public int? OrigenBiologicoId { get; set; }
        public string PRaza1 { get; set; }
        public int? PRaza1Id { get; set; }
        public string PRaza2 { get; set; }
        public int? PRaza2Id { get; set; }
        public string PRaza3 { get; set; }
        public int? PRaza3Id { get; set; }
        public string Padre { get; set; }
        public int? PadreId { get; set; }
        public int? PartosHistoricos { get; set; }
        public double? Peso { get; set; }
        public string Raza1 { get; set; }
        public int? Raza1Id { get; set; }
        public string Raza2 { get; set; }
        public int? Raza2Id { get; set; }
        public string Raza3 { get; set; }
        public int? Raza3Id { get; set; }
        public string Sexo { get; set; }
        public int? TipoAnimalId { get; set; }
        public string Observaciones { get; set; }
        public string Validacion { get; set; }
        /// <summary>
        /// CodigoValidacion is a plain int that starts at 0, so a new row does not count as an
        /// error until something sets it to 1.
        /// </summary>
        public int CodigoValidacion { get; set; }
        public int? OrigenCargaId { get; set; }
        public int? Estado { get; set; }
        /// <summary>
        /// Typed as object, so readers must cast it; the class puts no limit on what it holds.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
