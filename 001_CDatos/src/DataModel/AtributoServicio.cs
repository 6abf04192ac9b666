/*
 * Entity Framework entity for dbo.Br_AtributosServicio: a service attribute with a required
 * description of up to 50 characters, an optional code and an active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_AtributosServicio", Schema = "dbo")]
    public class AtributoServicio
    {
        [Key, Index(IsUnique = true)]
        public int AtributoId { get; set; }

        [MaxLength(50), Required]
        public string Descripcion { get; set; }

        public Nullable<int> Codigo { get; set; }

        public bool Activo { get; set; }
    }
}
