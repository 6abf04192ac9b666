/*
 * Maps Br_FechasGruposEstablecimiento, where each row stores a generation date for a grupo number
 * within one Establecimiento.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 

namespace CDatos.DataModel
{
    [Table("Br_FechasGruposEstablecimiento", Schema = "dbo")]
    public   class FechaGrupoEstablecimiento
    {
        /// <summary>
        /// The lowercase names are mapped exactly as written. grupo is a plain int with no foreign
        /// key.
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int fechaGrupoEstablecimientoId { get; set; }

        public DateTime FechaGeneracion { get; set; }

        [ForeignKey("Establecimiento")]
        public int EstablecimientoId { get; set; }

        // virtuals
        public virtual Establecimiento Establecimiento { get; set; }

        public int grupo { get; set; }
    }
}
