/*
 * Semen-type catalog for Br_TiposSemen with a unique key, a required description limited to 50
 * characters and an optional integer code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TiposSemen", Schema = "dbo")]
    public class TipoSemen
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoSemenId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }
    }
}
