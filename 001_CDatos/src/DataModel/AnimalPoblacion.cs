/*
 * Join row in dbo.Br_AnimalesPoblacion linking a population, which is required, to an animal,
 * which is nullable, so a row may name no animal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_AnimalesPoblacion", Schema = "dbo")]
    public class AnimalPoblacion
    {
        [Key, Index(IsUnique = true)]
        public int AnimalPoblacionId { get; set; }

        public int PoblacionId { get; set; }
        public virtual Poblacion Poblacion { get; set; }

        public Nullable<int> AnimalId { get; set; }
        public virtual Animal Animal { get; set; }
    }
}
