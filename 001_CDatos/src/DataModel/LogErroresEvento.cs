using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Log of an event that could not be saved along with its main event (for example the lot
    /// change of a suplemento). EventoPrincipalId and NombreEventoPrincipal name the main event;
    /// CargaId is a plain value (-1 when the event was not part of a load).
    /// </summary>
    [Table("Br_LogErroresEventos", Schema = "dbo")]
    public class LogErroresEvento
    {
        [Key, Index(IsUnique = true)]
        public int LogErroresEventoId { get; set; }

        public DateTime Fecha { get; set; }

        public string NombreEvento { get; set; }
        public string CuerpoEvento { get; set; }
        public string error { get; set; }
        public int NivelError { get; set; }

        public int? EventoPrincipalId { get; set; }
        public string NombreEventoPrincipal { get; set; }

        public int? CargaId { get; set; }

        [Index]
        public int? AnimalId { get; set; }
    }
}
