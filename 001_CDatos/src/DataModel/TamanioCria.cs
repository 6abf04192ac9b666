/*
 * Lookup entity for Br_TamanioCria holding only a unique integer key and a required description of
 * at most 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TamanioCria", Schema = "dbo")]
    public class TamanioCria
    {
        [Key]
        [Index(IsUnique = true)]
        public int TamanioCriaId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }
    }
}
