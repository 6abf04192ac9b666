/*
 * Maps TipoCarga rows of dbo.Br_TiposCarga, with a required description and an optional reference
 * number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
    [Table("Br_TiposCarga", Schema = "dbo")]
    public class TipoCarga
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoCargaId { get; set; }

        [Required, MaxLength(50)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable, so a row can have no reference value at all.
        /// </summary>
        public Nullable<int> ValorReferencia { get; set; }
    }
}
