/*
 * Maps the move of one animal between farms. The row has two extra Establecimiento references,
 * origin and destination, next to the common EstablecimientoId that every event carries. A
 * weighing, a follow-up action and a rejection record can be linked, each through a nullable id
 * and a virtual navigation property. The two action links carry the CascadeDelete marker, and
 * validation and load-order fields sit beside them.
 */
using CDatos.Auxiliares;
using CDatos.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Move of an animal from one farm to another; stored in dbo.Br_CambioEstablecimientos.
    /// </summary>
    [Table("Br_CambioEstablecimientos", Schema = "dbo")]
    public class EventoCambioEstablecimiento : IEvento, IEventoConAccionASeguir, IEventoConRechazo
    {
        [Key, Index(IsUnique = true)]
        public int CambioEstablecimientoId { get; set; }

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

        /// <summary>
        /// Origin and destination both point at the Establecimiento table. Each ForeignKey
        /// attribute ties its id to its own navigation property, and either may be null.
        /// </summary>
        [ForeignKey("EstablecimientoOrigen")]
        public int? EstablecimientoOrigenId { get; set; }
        public virtual Establecimiento EstablecimientoOrigen { get; set; }
        [ForeignKey("EstablecimientoDestino")]
        public int? EstablecimientoDestinoId { get; set; }
        public virtual Establecimiento EstablecimientoDestino { get; set; }
        /// <summary>
        /// New RP given to the animal on arrival, when it changes.
        /// </summary>
        public string RPNuevo { get; set; }
        /// <summary>
        /// Optional link to a separate EventoPesada row, kept apart from the plain Peso value in
        /// the common block.
        /// </summary>
        [ForeignKey("Pesada")]
        public int? PesadaId { get; set; }
        public virtual EventoPesada Pesada { get; set; }

        #region Acciones
        /// <summary>
        /// Both action ids carry the CascadeDelete marker from CDatos.Auxiliares. They stay
        /// nullable, so a move needs neither a follow-up action nor a rejection.
        /// </summary>
        [ForeignKey("AccionASeguir")]
        [CascadeDelete]
        public int? AccionASeguirId { get; set; }
        public virtual EventoAccionASeguir AccionASeguir { get; set; }
        [ForeignKey("AccionRechazo")]
        [CascadeDelete]
        public int? AccionRechazoId { get; set; }
        public virtual EventoAccionRechazo AccionRechazo { get; set; }
        #endregion

        /// <summary>
        /// CodigoValidacion is nullable. ErrorValidacion has no MaxLength, unlike the 150-character
        /// Observaciones, so its length is not capped here.
        /// </summary>
        public int? CodigoValidacion { get; set; }
        public string ErrorValidacion { get; set; }

        /// <summary>
        /// OrdenCarga is a nullable int, held apart from the NroSecuencia of the common block.
        /// </summary>
        public int? OrdenCarga { get; set; }
    }
}
