/*
 * Entity Framework entity for dbo.Br_Actividades, holding an id, a required description of at most
 * 50 characters and an optional numeric code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Actividades", Schema = "dbo")]
    public class Actividad
    {
        [Key, Index(IsUnique = true)]
        public int ActividadId { get; set; }

        [MaxLength(50), Required]
        public string Descripcion { get; set; }

        public Nullable<int> Codigo { get; set; }
    }
}
