/*
 * Holds two separate catalogs of identical shape: TipoAnimalCRIAR maps to Br_TiposAnimalCRIAR and
 * TipoAnimal maps to Br_TiposAnimalHembra, each with a unique key and a required 50-character
 * description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TiposAnimalCRIAR", Schema = "dbo")]
    public class TipoAnimalCRIAR
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoAnimalCRIARId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }
    }

    [Table("Br_TiposAnimalHembra", Schema = "dbo")]
    public class TipoAnimal
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoAnimalId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }
    }
}
