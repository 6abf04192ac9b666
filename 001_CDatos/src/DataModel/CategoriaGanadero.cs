/*
 * Lookup entity mapped to dbo.Br_CategoriaGanadero, which AnimalSinSexo.CategoriaGanaderoId points
 * to; each row holds a uniquely indexed integer key and a required description of at most 50
 * characters.
 */
namespace CDatos.DataModel
{
    using CDatos;
    using CDatos.DataModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <summary>
    /// Standard attribute of an animal inside a Farm
    /// </summary>
    [Table("Br_CategoriaGanadero", Schema = "dbo")]
    public class CategoriaGanadero
    {
        [Key]
        [Index(IsUnique = true)]
        public int CategoriaGanaderoId { get; set; }
        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }
    }
}
