/*
 * Maps Br_GruposMovilEstablecimiento, which pairs a grupo number with a required Establecimiento
 * through its foreign key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_GruposMovilEstablecimiento", Schema = "dbo")]
    public   class GrupoMovilEstablecimiento 
    {
        [Key, Index(IsUnique = true)]
        public int grupoMovilEstablecimientoId { get; set; }

        /// <summary>
        /// grupo is a bare int with no relation attached, unlike EstablecimientoId.
        /// </summary>
        public int grupo { get; set; }

        [ForeignKey("Establecimiento")]
        public int EstablecimientoId { get; set; }

        // virtuals
        public virtual Establecimiento Establecimiento { get; set; }        
    }
}
