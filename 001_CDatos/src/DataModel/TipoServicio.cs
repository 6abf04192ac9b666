/*
 * Service-type catalog for Br_TiposServicio with a unique integer key, a required 50-character
 * description and a code that may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TiposServicio", Schema = "dbo")]
    public class TipoServicio
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoServicioId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }
    }
}
