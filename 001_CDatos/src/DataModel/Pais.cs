/*
 * Maps country rows of table dbo.Br_Paices for Entity Framework.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
    [Table("Br_Paices", Schema = "dbo")]
    public class Pais
    {
       
        [Key]
        [Index(IsUnique = true)]
        public int PaisId { get; set; }

        /// <summary>
        /// Required and capped at 50 characters, so a null or longer description fails validation.
        /// </summary>
        [Required, MaxLength(50)]
        public string Descripcion { get; set; }
    }
}
