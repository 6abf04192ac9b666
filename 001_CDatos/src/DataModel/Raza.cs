/*
 * Maps breed rows of dbo.Br_Razas: a key, a required description, an optional code of at most two
 * characters and an Activo value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
    [Table("Br_Razas", Schema = "dbo")]
    public class Raza
    {
        [Key]
        [Index(IsUnique = true)]
        public int RazaId { get; set; }

        [Required, MaxLength(50)]
        public string Descripcion { get; set; }

        [MaxLength(2)]
        public string Codigo { get; set; }
        /// <summary>
        /// Activo is a plain int, and the model puts no range on it.
        /// </summary>
        public int Activo { get; set; }
    }
}
