/*
 * Lookup entity for dbo.Br_CuartosAnimal; the key column takes the name CuartoAnialId and
 * Descripcion is required with no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace CDatos.DataModel
{
    [Table("Br_CuartosAnimal", Schema = "dbo")]
    public class CuartoAnimal
    {
        [Key]
        [Index(IsUnique = true)]
        public int CuartoAnialId { get; set; }

        [Required]
        public string Descripcion { get; set; }
    }
}
