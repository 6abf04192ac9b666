/*
 * Maps one row of dbo.Br_AccionesASeguir. The move, clinical and supplement events in this
 * document reach it through their nullable AccionASeguirId and AccionASeguir reference. It carries
 * the same block of common event fields as they do.
 */
using CDatos.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// An action to follow recorded for an animal, stored in dbo.Br_AccionesASeguir; AccionId names
    /// the action in Br_Acciones.
    /// </summary>
    [Table("Br_AccionesASeguir", Schema = "dbo")]
    public class EventoAccionASeguir : IEvento
    {
        /// <summary>
        /// Unique key; the other events store this value in their AccionASeguirId column to point
        /// at this row.
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int AccionASeguirId { get; set; }

        /// <summary>
        /// Fecha is required, so a row cannot be saved without a date. Every link below is nullable
        /// and may be left empty.
        /// </summary>
        [Required]
        public DateTime Fecha { get; set; }

        #region Related Entities
        [ForeignKey("Carga")]
        public int? CargaId { get; set; }
        public virtual Carga Carga { get; set; }
        public int? NroSecuencia { get; set; }
        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        [ForeignKey("Responsable")]
        public int? ResponsableId { get; set; }
        public virtual Responsable Responsable { get; set; }
        [MaxLength(150)]
        public string Observaciones { get; set; }
        [ForeignKey("Usuario")]
        public int? UsuarioId { get; set; }
        public virtual Usuario Usuario { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public double? Peso { get; set; }
        public double? Talla { get; set; }
        [ForeignKey("Lactancia")]
        [Index]
        public int? LactanciaId { get; set; }
        public virtual Lactancia Lactancia { get; set; }
        [ForeignKey("OrigenEntradaEvento")]
        public int? OrigenEntradaEventoId { get; set; }
        public virtual OrigenEntradaEvento OrigenEntradaEvento { get; set; }
        [ForeignKey("Animal")]
        [Index]
        public int? AnimalId { get; set; }
        public virtual Animal Animal { get; set; }
        #endregion

        public DateTime? FechaRealizacion { get; set; }
        /// <summary>
        /// AccionId is nullable, so a row may be stored without naming an action in Br_Acciones.
        /// </summary>
        [ForeignKey("Accion")]
        public int? AccionId { get; set; }
        public virtual Accion Accion { get; set; }
        public int? Estado { get; set; }
    }
}
