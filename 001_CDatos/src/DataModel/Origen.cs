/*
 * Catalog for Br_Origen with a unique key, a required description of up to 50 characters and an
 * optional abbreviation of up to 10.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Origen", Schema = "dbo")]
    public class Origen
    {
        [Key]
        [Index(IsUnique = true)]
        public int OrigenId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        [MaxLength(10)]
        public string Abreviatura { get; set; }
    }
}
