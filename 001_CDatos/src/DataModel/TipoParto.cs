/*
 * Birth-type catalog for Br_TiposParto with a unique key, a required 50-character description, a
 * nullable code and optional Alternativo text of up to 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TiposParto", Schema = "dbo")]
    public class TipoParto
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoPartoId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }

        [MaxLength(50)]
        public string Alternativo { get; set; }
    }
}
