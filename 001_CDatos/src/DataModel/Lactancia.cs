/*
 * Entity for Br_Lactancias tying an optional animal to start, close and end dates and two service
 * counts. Every one of these is nullable, so a row can be saved partly filled.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Lactancias", Schema = "dbo")]
    public class Lactancia : CDatos.Interfaces.IEventodeHembrayMacho
    {
        /// <summary>
        /// Nullable, so a lactation row can exist with no animal set.
        /// </summary>
        public int? AnimalId { get; set; }

        public virtual Animal Animal { get; set; }

        [Key]
        [Index(IsUnique = true)]
        public int LactanciaId { get; set; }
        
        public DateTime? FechaInicio { get; set; }

        public DateTime? FechaCierre { get; set; }
        public DateTime? FechaFin { get; set; }
        public int? CantidadServicios { get; set; }
        public int? ServiciosEfectivos { get; set; }
    }
}
