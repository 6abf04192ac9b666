/*
 * Abortion-type catalog for Br_TiposAborto with a unique key, a required description of up to 50
 * characters and an integer code that may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TiposAborto", Schema = "dbo")]
    public class TipoAborto
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoAbortoId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }
    }
}
