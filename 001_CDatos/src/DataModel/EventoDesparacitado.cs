/*
 * Entity Framework entity for dbo.Br_Desparacitados: a dated record for an animal with the shared
 * event context, weight, height, body condition and an optional medicine. Beyond the common event
 * data, it can point to three other event rows: an EventoAccionASeguir, an EventoCambioLote and an
 * EventoAccionRechazo. Each link is a nullable foreign key held on this row, so those rows are
 * reached from here and not the reverse. A validation code and message and the OrdenCarga save
 * order complete the row.
 */
namespace CDatos.DataModel
{
    using CDatos;
    using CDatos.Auxiliares;
    using CDatos.DataModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Registro del tipo de desparasitación realizada a un animal, con un medicamento dado
    /// </summary>
    [Table("Br_Desparacitados", Schema = "dbo")]
    public class EventoDesparacitado : Interfaces.IEvento, Interfaces.IEventoConCondicionCorporal, Interfaces.IEventoConAccionASeguir, Interfaces.IEventoConMedicamento, Interfaces.IEventoConLoteo, Interfaces.IEventoConRechazo
    {
        [Required]
        public DateTime Fecha { get; set; }

        #region Related Entities
        /// <summary>
        /// The Ids in this first block have no ForeignKey attribute and rely on naming convention,
        /// while from Lactancia onward the navigation properties are named explicitly.
        /// </summary>
        public int? CargaId { get; set; }
        public virtual Carga Carga { get; set; }
        public int? NroSecuencia { get; set; }
        public int? EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        public int? ResponsableId { get; set; }
        public virtual Responsable Responsable { get; set; }
        [MaxLength(150)]
        public string Observaciones { get; set; }
        public int? UsuarioId { get; set; }
        public virtual Usuario Usuario { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public double? Peso { get; set; }
        public double? Talla { get; set; }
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

        #region Related attributes
        public double? CondicionCorporal { get; set; }
        public int? MedicamentoId { get; set; }
        public virtual Medicamento Medicamento { get; set; }
        /// <summary>
        /// The CascadeDelete attribute from CDatos.Auxiliares marks this link and AccionRechazoId,
        /// but not CambioLoteId.
        /// </summary>
        [ForeignKey("AccionASeguir")]
        [CascadeDelete]
        public int? AccionASeguirId { get; set; }
        public virtual EventoAccionASeguir AccionASeguir { get; set; }
        /// <summary>
        /// The lote-change link is optional and carries no CascadeDelete marker.
        /// </summary>
        [ForeignKey("CambioLote")]
        public int? CambioLoteId { get; set; }
        public virtual EventoCambioLote CambioLote { get; set; }
		[ForeignKey("AccionRechazo")]
		[CascadeDelete]
		public int? AccionRechazoId { get; set; }
		public virtual EventoAccionRechazo AccionRechazo { get; set; }
		#endregion

		/// <summary>
		/// The key is also declared as a unique index, as in the other entities here.
		/// </summary>
		[Key]
        [Index(IsUnique = true)]
        public int DesparacitadoId { get; set; }

        #region Validación simple (SET)
        public int? CodigoValidacion { get; set; }
        public string ErrorValidacion { get; set; }
        #endregion

        /// <summary>
        /// Indica el orden con el que se guardaron los resultados (útil para llevar el orden de las condiciones cuando fueron cargadas en un dispositivo movil)
        /// </summary>
        public int? OrdenCarga { get; set; }
    }
}
