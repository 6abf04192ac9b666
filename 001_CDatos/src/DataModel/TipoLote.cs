/*
 * Lot-type catalog for Br_TiposLote; Lote rows point here through their required TipoLoteId, and
 * Codigo may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TiposLote", Schema = "dbo")]
    public class TipoLote
    {
        [Key]
        [Index(IsUnique = true)]
        public int TipoLoteId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public int? Codigo { get; set; }
    }
}
