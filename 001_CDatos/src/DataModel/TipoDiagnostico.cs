/*
 * Maps rows of dbo.Br_TiposDiagnostico to an integer key and a required description of at most 50
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
    [Table("Br_TiposDiagnostico",Schema ="dbo")]
    public class TipoDiagnostico
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoDiagnosticoId { get; set; }

        [Required, MaxLength(50)]
        public string Descripcion { get; set; }
    }
}
