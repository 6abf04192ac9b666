/*
 * Catalog for Br_OrigenBiologico with the same shape as Origen: a unique key, a required
 * 50-character description and an optional 10-character abbreviation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_OrigenBiologico", Schema = "dbo")]
    public class OrigenBiologico
    {
        [Key]
        [Index(IsUnique = true)]
        public int OrigenBiologicoId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        [MaxLength(10)]
        public string Abreviatura { get; set; }
    }
}
