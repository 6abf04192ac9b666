/*
 * Entity for Br_Lotes: each lot carries required links to one establishment and one lot type, plus
 * optional notes and an Activo flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Lotes", Schema = "dbo")]
    public class Lote
    {
        [Key]
        [Index(IsUnique = true)]
        public int LoteId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int Numero { get; set; }

        /// <summary>
        /// Non-nullable, so every lot references an establishment; the attribute ties this column
        /// to the Establecimiento navigation property below.
        /// </summary>
        [ForeignKey("Establecimiento")]
        public int EstablecimientoId { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        [MaxLength(250)]
        public string Notas { get; set; }

        [ForeignKey("TipoLote")]
        public int TipoLoteId { get; set; }

        public virtual TipoLote TipoLote { get; set; }

        public bool Activo { get; set; }
    }
}
