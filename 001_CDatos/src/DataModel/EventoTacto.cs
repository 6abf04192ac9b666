/*
 * Entity Framework entity for dbo.Br_Tactos. It records one Tacto event with its integer Resultado
 * and diagnosis, plus the event fields it shares with EventoCambioLote, such as load,
 * establishment, veterinarian, user, animal, lactation, medicine and body condition. It also
 * stores a block of described text and date columns about the animal and its service, including
 * identifiers, probable calving date, gestation days, bull and service data. Optional links lead
 * to a lot change, a service, a pregnancy loss, a weighing, a follow-up action and a rejection. It
 * implements many event interfaces, so it can be handled through any of them.
 */
using CDatos.Auxiliares;
using CDatos.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Tactos", Schema = "dbo")]
    public class EventoTacto : IEventoVacia, IEventoConDiagnostico, IEventoExamenGenital, IEvento, IEventoConMedicamento, IEventoConCondicionCorporal, IAptoReproductivo, IEventoConAccionASeguir, IEventoConRechazo, IEventoConLoteo, IEventoConServicio
    {
        public EventoTacto()
        {
        }

        /// <summary>
        /// The Description attributes carry readable Spanish labels. RP has no MaxLength, so it
        /// maps to an unbounded text column.
        /// </summary>
        [Description("Identificacion (Caravana / Trazabilidad / ID Electrónico")]
        public string RP { get; set; }

        /// <summary>
        /// MaxLength(30) is what lets the Index work, since SQL Server cannot index an unbounded
        /// nvarchar(max) column. Removing the length would break the index.
        /// </summary>
        [MaxLength(30)]
        [Index]
        [Description("Identificador electrónico")]
        public string IdentificadorElectronico { get; set; }

        [MaxLength(30)]
        [Description("Trazabilidad")]
        public string Trazabilidad { get; set; }

        [Description("Fecha probable de parto")]
        public Nullable<DateTime> FechaProbableParto { get; set; }

        [Description("Lote al parto")]
        public string Lote { get; set; }

        [Description("Raza predominante")]
        public string Raza { get; set; }

        [Description("Tipo de animal")]
        public string TipoAnimal { get; set; }

        [Description("Estado animal")]
        public string EstadoAnimal { get; set; }

        [Description("Fecha nacimiento")]
        public Nullable<DateTime> FechaNacimiento { get; set; }

        [Description("Días de gestación")]
        public Nullable<int> DG { get; set; }

        [Description("Intervalo Parto / Concepción")]
        public Nullable<int> IPC { get; set; }

        [Description("Toro del servicio")]
        public string ToroS { get; set; }

        [Description("Fecha del servicio")]
        public Nullable<DateTime> FechaServicio { get; set; }

        [Description("Lote al servicio")]
        public string LoteServicio { get; set; }

        [Description("Condición corporal al servicio")]
        public Nullable<double> CCServicio { get; set; }

        [Description("Tipo de servicio")]
        public string TipoServicio { get; set; }

        [Description("Tipo Semen")]
        public string TipoSemen { get; set; }

        [Description("Origen dato")]
        public string OrigenDato { get; set; }

        [Description("CUT")]
        public string CUT { get; set; }

        [Description("Número de partos")]
        public Nullable<int> NroPartos { get; set; }

        /// <summary>
        /// Required on a non-nullable DateTime adds nothing to the column, which is already
        /// non-null. An unset value is DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime Fecha { get; set; }

        [ForeignKey("Carga")]
        public Nullable<int> CargaId { get; set; }
        public virtual Carga Carga { get; set; }

        public Nullable<int> NroSecuencia { get; set; }

        [ForeignKey("Establecimiento")]
        public Nullable<int> EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }

        [ForeignKey("Responsable")]
        public Nullable<int> ResponsableId { get; set; }
        // Es el profesional veterinario que realizó el evento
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

        [ForeignKey("Lactancia")]
        [Index]
        public Nullable<int> LactanciaId { get; set; }
        public virtual Lactancia Lactancia { get; set; }

        #endregion Lactancia

        #region Inicio Origen entrada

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

        #region Medicamento

        [ForeignKey("Medicamento")]
        public Nullable<int> MedicamentoId { get; set; }
        public virtual Medicamento Medicamento { get; set; }

        #endregion Medicamento

        #region CondicionCorporal
        public Nullable<double> CondicionCorporal { get; set; }

        #endregion CondicionCorporal

        #region Accion a seguir

        /// <summary>
        /// CascadeDelete comes from CDatos.Auxiliares and is applied to both the follow-up action
        /// link and the rejection link.
        /// </summary>
        [ForeignKey("AccionASeguir"), CascadeDelete]
        public Nullable<int> AccionASeguirId { get; set; }
        public virtual EventoAccionASeguir AccionASeguir { get; set; }
        #endregion Accion a seguir

        #region Diagnostico

        /// <summary>
        /// Unlike the other links, DiagnosticoId has no ForeignKey attribute, so it pairs with
        /// Diagnostico only through the naming convention.
        /// </summary>
        public Nullable<int> DiagnosticoId { get; set; }
        public virtual Diagnostico Diagnostico { get; set; }
        #endregion

        #region Loteos

        /// <summary>
        /// This is an optional link to an EventoCambioLote row, so a lot change tied to this event
        /// lives in Br_CambioLotes.
        /// </summary>
        [ForeignKey("CambioLote")]
        public Nullable<int> CambioLoteId { get; set; }
        public virtual EventoCambioLote CambioLote { get; set; }

        #endregion Loteos

        #region Rechazo

        [ForeignKey("AccionRechazo"), CascadeDelete]
        public Nullable<int> AccionRechazoId { get; set; }
        public virtual EventoAccionRechazo AccionRechazo { get; set; }
        #endregion Rechazo

        #region Servicio

        [ForeignKey("Servicio")]
        public Nullable<int> ServicioId { get; set; }
        public virtual EventoServicio Servicio { get; set; }

        #endregion Servicio

        /// <summary>
        /// The Key attribute is needed because TactoId matches neither Id nor EventoTactoId. Its
        /// position among the properties does not matter.
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int TactoId { get; set; }

        /// <summary>
        /// Resultado is a non-nullable int, so every row has a result, and it is 0 when unset.
        /// </summary>
        public int Resultado { get; set; }

        #region Perdida Preñez

        /// <summary>
        /// The ForeignKey string must match the navigation name exactly, including the ñ in
        /// PerdidaPreñez, or the link will not map. AbortoId thus points to an EventoAborto row.
        /// </summary>
        [ForeignKey("PerdidaPreñez")]
        public Nullable<int> AbortoId { get; set; }
        public virtual EventoAborto PerdidaPreñez { get; set; }

        #endregion Perdida Preñez

        public Nullable<int> CodigoValidacion { get; set; }
        public string ErrorValidacion { get; set; }

        #region CamposSigamoSegunBaseDatosBR
        public String ScoreUbre { get; set; }
        public String ScorePeson { get; set; }
        public String Diente { get; set; }

        #endregion

		/// <summary>
		/// This is an optional link to an EventoPesada row, kept separate from the inline Peso and
		/// Talla columns.
		/// </summary>
		[ForeignKey("Pesada")]
		public Nullable<int> PesadaId { get; set; }
		public virtual EventoPesada Pesada { get; set; }

		/// <summary>
		/// OrdenCarga is nullable, like EventoCambioLote.OrdenCarga, and nothing in this class
		/// assigns it.
		/// </summary>
		public int? OrdenCarga { get; set; }
	}
}
