/*
 * Holds one animal's row for a mobile record book: its ids and identifiers, age, reproductive
 * history with first and last calving, last service, palpation and event, photo file, lot, and the
 * names of parents and grandparents. Counts such as CantPartos, CantAbortos and NroServicios are
 * kept as strings, while DiasPrimerParto and NroHembras are ints.
 */
using CDatos;
using System;

namespace Negocio.Clases
{
    /// <summary>
    /// Internal, so only code in this assembly can create or read these records.
    /// </summary>
    internal class VM_AnimalLibretaMovil
    {
        public int AnimalId { get; set; }
        public int idMovilEstab { get; set; }
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IdentificadorElectronico { get; set; }
        public string TipoAnimal { get; set; }
        public string Edad { get; set; }
        public string CantPartos { get; set; }
        public string CantAbortos { get; set; }
        /// <summary>
        /// The event dates are nullable, so each one can be left unset.
        /// </summary>
        public DateTime? FechaUParto { get; set; }
        public string EstadoReproductivo { get; set; }
        public DateTime? FechaPParto { get; set; }
        public string TipoUParto { get; set; }
        public int DiasPrimerParto { get; set; }
        public DateTime? FechaUServicio { get; set; }
        public string ToroUServicio { get; set; }
        public string NroServicios { get; set; }
        public int NroHembras { get; set; }
        public DateTime? FechaUTacto { get; set; }
        public string DiagUTacto { get; set; }
        public string ArchivoFoto { get; set; }
        public string Lote { get; set; }
        public string MedUTacto { get; set; }
        public DateTime? FechaUEvento { get; set; }
        public string UltEvento { get; set; }
        public DateTime? FechaUAborto { get; set; }
        public string Madre { get; set; }
        public string AbuelaMaterna { get; set; }
        public string AbueloMaterno { get; set; }
        public string Padre { get; set; }
        public string AbuelaPaterna { get; set; }
        public string AbueloPaterno { get; set; }
    }
}
