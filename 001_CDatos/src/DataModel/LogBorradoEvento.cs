using CDatos.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Log of an event deleted from an animal, with the load and event bodies kept as text.
    /// </summary>
    [Table("Br_LogBorradoEventos", Schema = "dbo")]
    public class LogBorradoEvento : ILogBorrado
    {
        [Key, Index(IsUnique = true)]
        public int LogBorradoEventoId { get; set; }

        [Required]
        public DateTime FechaBorrado { get; set; }

        public string NombreEvento { get; set; }
        public string CuerpoCarga { get; set; }
        public string CuerpoEvento { get; set; }
        public string Usuario { get; set; }

        [Index]
        public int? AnimalId { get; set; }
    }
}
