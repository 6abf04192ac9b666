/*
 * Entity Framework entity for dbo.Br_CambiosRP that stores a previous and a current RP string for
 * an animal. It also keeps the shared event context (load batch, establishment, responsible
 * person, user, lactation, entry origin, animal) and the animal's weight and height at that
 * moment. CodigoValidacion and ErrorValidacion hold a validation code and message that nothing in
 * this class sets, and OrdenCarga keeps the order in which rows were saved.
 */
namespace CDatos.DataModel
{
    using CDatos;
    using CDatos.DataModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Br_CambiosRP", Schema = "dbo")]
    public class EventoCambioRP : Interfaces.IEvento
    {
        #region Identificación
        [Key]
        [Index(IsUnique = true)]
        public int CambioRPId { get; set; }
        #endregion

        /// <summary>
        /// Unlike the other events here, Fecha has no Required attribute, but as a non-nullable
        /// DateTime it still maps to a NOT NULL column.
        /// </summary>
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Neither RP string has a MaxLength, so both columns are unbounded, while AnimalSinSexo.RP
        /// is capped at 30 characters.
        /// </summary>
        public string RPAnterior { get; set; }
        public string RPActual { get; set; }

        #region Validación simple (SET)
        public int? CodigoValidacion { get; set; }
        public string ErrorValidacion { get; set; }
        #endregion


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

        /// <summary>Datos del animal al momento del evento - Peso y Talla</summary>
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

        /// <summary>
        /// Indica el orden con el que se guardaron los resultados (útil para llevar el orden de las condiciones cuando fueron cargadas en un dispositivo movil)
        /// </summary>
        public int? OrdenCarga { get; set; }
    }
}
