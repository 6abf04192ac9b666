/*
 * Catalog for Br_OficinaElladex with a unique integer key, a required description of up to 50
 * characters and an optional numeric code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_OficinaElladex", Schema = "dbo")]
    public class OficinaElladex
    {
        [Key]
        [Index(IsUnique = true)]
        public int OficinaElladexId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }
    }
}
