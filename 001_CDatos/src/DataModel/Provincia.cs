/*
 * Maps province rows of dbo.Br_Provincias, each of which can point to a Pais through a nullable
 * foreign key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
    [Table("Br_Provincias", Schema = "dbo")]
    public class Provincia
    {
        [Key]
        [Index(IsUnique = true)]
        public int ProvinciaId { get; set; }


        [Required, MaxLength(50)]
        public string Descripcion { get; set; }


        /// <summary>
        /// Coordinates are stored as text with no length or format rule.
        /// </summary>
        public string Latitud { get; set; }
        public string Longitud { get; set; }

        /// <summary>
        /// Nullable, so a province can exist without a country.
        /// </summary>
        [ForeignKey(nameof(Pais))]
        public int? PaisId { get; set; }
        public virtual Pais Pais { get; set; }
    }
}
