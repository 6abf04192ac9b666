using System;

namespace DXApp.Forms.GestionAnimalesToros
{
    /// <summary>
    /// Row of a bull read from the mobile registration file, with its identifiers, parents, breed and
    /// owner, and the outcome of validation (CodigoValidacion 1 error). Estado 1 marks a row already
    /// saved.
    /// </summary>
    public class VM_CargasToro
    {
        public string ErrorValidacion { get; set; }
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IdentificadorElectronico { get; set; }
        public string Apodo { get; set; }
        public string Capitalizacion { get; set; }
        public int? CapitalizacionId { get; set; }
        public DateTime FechaIngreso { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string HBA { get; set; }
        public string Herrbook { get; set; }
        public int? LoteId { get; set; }
        public string Madre { get; set; }
        public int? MadreId { get; set; }
        public string Nombre { get; set; }
        public int? OrigenBiologicoId { get; set; }
        public int? OrigenId { get; set; }
        public string Padre { get; set; }
        public int? PadreId { get; set; }
        public string Propietario { get; set; }
        public string Raza1 { get; set; }
        public int? Raza1Id { get; set; }
        public string Validacion { get; set; }
        public int CodigoValidacion { get; set; }
        public int? OrigenCargaId { get; set; }
        public int? Estado { get; set; }
        public object EntidadOrigen { get; set; }
    }
}
