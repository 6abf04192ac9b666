/*
 * Entity Framework entity for dbo.Br_AccionRechazos: a dated row tied to an optional Rechazo plus
 * the shared event context of load batch, establishment, responsible person, user, lactation,
 * entry origin and animal. Every relation uses a nullable foreign key, so a row can be saved with
 * none of them set. EventoDesparacitado points here through its AccionRechazoId, so the link is
 * held on that row, not on this one.
 */
namespace CDatos.DataModel
{
    using CDatos;
    using CDatos.DataModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Br_AccionRechazos", Schema = "dbo")]
    public class EventoAccionRechazo : Interfaces.IEvento
    {
        [Required]
        public DateTime Fecha { get; set; }

        #region Related Entities
        /// <summary>
        /// Each ForeignKey attribute names the navigation property its Id fills; because the Ids
        /// are int?, their columns allow NULL.
        /// </summary>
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


        /// <summary>Datos del animal al momento del evento - Lactancia</summary>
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

        [Key]
        [Index(IsUnique = true)]
        public int AccionRechazoId { get; set; }
        public double? Peso { get; set; }
        public double? Talla { get; set; }

        public DateTime? FechaRealizacion { get; set; }

        /// <summary>
        /// RechazoId is optional, so a row can exist with no Rechazo attached.
        /// </summary>
        [ForeignKey("Rechazo")]
        public int? RechazoId { get; set; }
        public virtual Rechazo Rechazo { get; set; }
        public int? Estado { get; set; }
        /// <summary>
        /// Not virtual, so Entity Framework does not lazy-load it; it is filled only by eager or
        /// explicit loading or by fix-up from tracked entities.
        /// </summary>
        public ICollection<Animal> Animales { get; set; }
        public int? NroOrdenMovil { get; set; }
    }
}
