/*
 * Pregnancy-type catalog for Br_TiposPreñez with a unique key, a required description of at most
 * 50 characters and a nullable integer code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TiposPreñez", Schema = "dbo")]
    public class TipoPreñez
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoPreñezId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }
    }
}
