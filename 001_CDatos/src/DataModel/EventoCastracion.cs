/*
 * Entity Framework entity for dbo.Br_Castraciones holding a dated event for an animal. It keeps
 * the shared event context, weight, height, a body-condition value, an optional Medicamento, a
 * validation code and message, and the OrdenCarga save order.
 */
namespace CDatos.DataModel
{
    using CDatos;
    using CDatos.DataModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Br_Castraciones", Schema = "dbo")]
    public class EventoCastracion : Interfaces.IEvento, Interfaces.IEventoConCondicionCorporal, Interfaces.IEventoConMedicamento
    {
        [Required]
        public DateTime Fecha { get; set; }

        #region Related Entities
        /// <summary>
        /// These Ids carry no ForeignKey attribute, so Entity Framework must match them to their
        /// navigation properties by naming convention, which depends on the key names of the
        /// related classes.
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
        [Index]
        public int? AnimalId { get; set; }
        public virtual Animal Animal { get; set; }
        #endregion

        #region Related attributes
        /// <summary>
        /// Stored as a double?, so a fractional value fits and null means nothing was recorded.
        /// </summary>
        public double? CondicionCorporal { get; set; }
        /// <summary>
        /// MedicamentoId is also nullable with no ForeignKey attribute, so a row can be stored
        /// without a medicine.
        /// </summary>
        public int? MedicamentoId { get; set; }
        public virtual Medicamento Medicamento { get; set; }
        #endregion

        [Key]
        [Index(IsUnique = true)]
        public int CastracionId { get; set; }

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
