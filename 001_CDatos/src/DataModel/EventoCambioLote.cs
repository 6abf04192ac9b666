/*
 * Entity Framework entity for dbo.Br_CambioLotes: one event moving an animal from an origin lot to
 * a destination lot. It records the load it came from, its sequence number, establishment,
 * veterinarian, loading user, weight, height, body condition, medicine, lactation and entry
 * origin. It also carries a validation code and error text, plus optional links to a follow-up
 * action and a rejection record. Because it implements the IEvento family of interfaces, it can be
 * handled through any of them alongside other event types. EventoTacto refers to rows of this
 * table through its CambioLote link.
 */
using CDatos.Auxiliares;
using CDatos.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_CambioLotes", Schema = "dbo")]
    public class EventoCambioLote : IEvento, IEventoConMedicamento, IEventoConCondicionCorporal, IEventoConAccionASeguir, IEventoConRechazo
    {
        /// <summary>
        /// The Key attribute is needed because CambioLoteId matches neither Id nor the class name
        /// plus Id, so Entity Framework would not find the key by convention.
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int CambioLoteId { get; set; }

        public DateTime Fecha { get; set; }

        /// <summary>
        /// Both lot links point to Lote, so each ForeignKey attribute names its own navigation to
        /// keep origin and destination as separate relationships. The string must be updated if
        /// either navigation property is renamed.
        /// </summary>
        [ForeignKey("LoteOrigen")]
        public Nullable<int> LoteOrigenId { get; set; }
        public virtual Lote LoteOrigen { get; set; }

        [ForeignKey("LoteDestino")]
        public Nullable<int> LoteDestinoId { get; set; }
        public virtual Lote LoteDestino { get; set; }

        #region Validacion

        public Nullable<int> CodigoValidacion { get; set; }
        public string ErrorValidacion { get; set; }

        #endregion Validacion

        [ForeignKey("Carga")]
        public Nullable<int> CargaId { get; set; }
        public virtual Carga Carga { get; set; }

        public Nullable<int> NroSecuencia { get; set; }

        [ForeignKey("Establecimiento")]
        public Nullable<int> EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }

        [ForeignKey("Responsable")]
        public Nullable<int> ResponsableId { get; set; }
        // ES EL Profesional veterinario qeu realzio el evento
        public virtual Responsable Responsable { get; set; }

        [MaxLength(150)]
        public string Observaciones { get; set; }

        [ForeignKey("Usuario")]
        public Nullable<int> UsuarioId { get; set; }
        // Es el usuario que cargo el evento

        public virtual Usuario Usuario { get; set; }

        public DateTime FechaActualizacion { get; set; }

        public Nullable<double> Peso { get; set; }

        public Nullable<double> Talla { get; set; }

        #region Lactancia

        /// <summary>
        /// A plain Index creates a non-unique index for looking up events by lactation; AnimalId
        /// below gets the same kind of index.
        /// </summary>
        [ForeignKey("Lactancia")]
        [Index]
        public Nullable<int> LactanciaId { get; set; }
        public virtual Lactancia Lactancia { get; set; }

        #endregion Lactancia

        #region Origen entrada

        [ForeignKey("OrigenEntradaEvento")]
        public Nullable<int> OrigenEntradaEventoId { get; set; }
        public virtual OrigenEntradaEvento OrigenEntradaEvento { get; set; }

        #endregion Origen entrada

        #region Animal

        [ForeignKey("Animal")]
        [Index]
        public Nullable<int> AnimalId { get; set; }
        public virtual Animal Animal { get; set; }

        #endregion Animal

        #region CondicionCorporal
        public Nullable<double> CondicionCorporal { get; set; }
        #endregion CondicionCorporal

        #region Medicamento

        [ForeignKey("Medicamento")]
        public Nullable<int> MedicamentoId { get; set; }
        public virtual Medicamento Medicamento { get; set; }

        #endregion Medicamento

        #region Accion a seguir

        [ForeignKey("AccionASeguir"), CascadeDelete]
        public Nullable<int> AccionASeguirId { get; set; }
        public virtual EventoAccionASeguir AccionASeguir { get; set; }

        #endregion Accion a seguir

        #region Rechazo

        [ForeignKey("AccionRechazo"), CascadeDelete]
        public Nullable<int> AccionRechazoId { get; set; }
        public virtual EventoAccionRechazo AccionRechazo { get; set; }

        #endregion Rechazo

		public int? EsAlNacimiento { get; set; }

		public int? OrdenCarga { get; set; }
	}
}
