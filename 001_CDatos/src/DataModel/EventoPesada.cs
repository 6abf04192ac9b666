#region --- Directivas ---
using CDatos.Auxiliares;
using CDatos.Interfaces;
using System;
using System.Collections.Generic;   //Para haber usado el SystemCollectionIenumerable
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#endregion

namespace CDatos.DataModel
{
	/// <summary>
	/// Entity mapped to dbo.Br_Pesadas. One row records a weighing, with weight gains computed from
	/// birth, from weaning and from the previous weighing.
	/// </summary>
	[Table("Br_Pesadas", Schema = "dbo")]
	public class EventoPesada : IEvento, IEventoConCondicionCorporal, IEventoConAccionASeguir, IEventoConLoteo, IEventoConMedicamento, IEventoConRechazo
	{
		#region --- Campos heredados en la V6 (no se modifican) ---
		[Description("Identificacion (Caravana / Trazabilidad / ID Electrónico")]
		public string RP { get; set; }

		[MaxLength(30)]
		[Index]
		[Description("Identificador electrónico")]
		public string IdentificadorElectronico { get; set; }

		[MaxLength(30)]
		[Description("Trazabilidad")]
		public string Trazabilidad { get; set; }

		[Required]
		[Description("Fecha de la pesada")]
		public DateTime Fecha { get; set; }

		[Description("Sexo del animal")]
		public string Sexo { get; set; }

		[Description("Fecha nacimiento del animal")]
		public DateTime? FechaNacimiento { get; set; }

		[Description("Identificación madre")]
		public string Madre { get; set; }

		[Description("Identificación padre")]
		public string Padre { get; set; }

		/// <summary>
		/// Unlike most inherited columns, the weights and gains here are non-nullable doubles. A
		/// missing value is therefore stored as 0, so code computing averages must not treat 0 as a
		/// real weight.
		/// </summary>
		[Description("Peso al nacer del animal")]
		public double PesoAlNacer { get; set; }

		[Description("Ganancia de peso al nacimiento")]
		public double GananciaNacimiento { get; set; }

		[Description("Fecha de destete")]
		public DateTime? FechaDestete { get; set; }

		[Description("Peso al destete")]
		public double PesoDestete { get; set; }

		[Description("Ganancia de peso desde el destete")]
		public double GananciaDestete { get; set; }

		[Description("Días del nacimiento al destete")]
		public int DPartoDestete { get; set; }

		[Description("Ganancia de peso del nacimiento al destete")]
		public double GDPartoDestete { get; set; }

		/// <summary>
		/// This is the weight standardised to an age of 205 days. It is stored as it was received
		/// and is not computed on this entity.
		/// </summary>
		[Description("Peso ajustado a 205 días")]
		public double PesoAjustado205 { get; set; }

		[Description("Tipo de animal")]
		public string TipoAnimal { get; set; }

		[Description("Fecha ultima pesada del animal")]
		public DateTime? FechaUPesada { get; set; }

		[Description("Peso ultima pesada del animal")]
		public double PesoUPesada { get; set; }

		[Description("Fecha pesada  anterior a la que estamos analizando")]
		public DateTime? FechaPAnterior { get; set; }

		[Description("Peso pesada  anterior a la que estamos analizando")]
		public double PesoPAnterior { get; set; }

		/// <summary>
		/// Ganancia is the daily gain measured against the previous weighing, whose date and weight
		/// are in FechaPAnterior and PesoPAnterior. For example, going from 180 kg to 210 kg over
		/// 30 days gives 1.0.
		/// </summary>
		[Description("Ganancia Diaria")]
		public double Ganancia { get; set; }

		[Description("Días Pesada Anterior")]
		public int? DiasPA { get; set; }

		[Description("Lote Actual")]
		public string Lote { get; set; }

		[Description("Edad Actual")]
		public string Edad { get; set; }

		[Description("Edad Pesada")]
		public string EdadPesada { get; set; }
		#endregion
		#region --- Campos para la VNET ---

		#region --- Propiedades Carga de eventos ---

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("Carga")]
		[Index]
		public int? CargaId { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public virtual Carga Carga { get; set; }

		/// <summary>
		/// Es el nro de la secuencia en que está la carga de donde viene el evento.
		/// </summary>
		public int? NroSecuencia { get; set; }
		#endregion

		#region --- Propiedades V7 Implementadas en la interfase ---

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("Establecimiento")]
		[Index]
		public int? EstablecimientoId { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public virtual Establecimiento Establecimiento { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("Responsable")]
		public int? ResponsableId { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public virtual Responsable Responsable { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		[MaxLength(150)]
		public string Observaciones { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("Usuario")]
		public int? UsuarioId { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public virtual Usuario Usuario { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public System.DateTime FechaActualizacion { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("Lactancia")]
		public int? LactanciaId { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public virtual Lactancia Lactancia { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("OrigenEntradaEvento")]
		public int? OrigenEntradaEventoId { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public virtual OrigenEntradaEvento OrigenEntradaEvento { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("Animal")]
		[Index]
		public int? AnimalId { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public virtual Animal Animal { get; set; }
		#endregion

		#region --- Propiedades específicas de la V7 ---

		/// <summary>
		/// The ForeignKey attribute here names Animal but sits on a double, while AnimalId already
		/// carries the same relationship.
		/// </summary>
		[ForeignKey("Animal")]
		[Description("Condición corporal a la pesada")]
		public double? CondicionCorporal { get; set; } // Corporal Condition

		[ForeignKey("Medicamento")]
		public int? MedicamentoId { get; set; }

		public virtual Medicamento Medicamento { get; set; }

		/// <summary>
		/// With CascadeDelete, removing the follow-up action or rejection record also deletes this
		/// weighing when the convention is applied.
		/// </summary>
		[ForeignKey("AccionASeguir")]
		[CascadeDelete]
		public int? AccionASeguirId { get; set; }

		public virtual EventoAccionASeguir AccionASeguir { get; set; }

		[ForeignKey("AccionRechazo")]
		[CascadeDelete]
		public int? AccionRechazoId { get; set; }

		public virtual EventoAccionRechazo AccionRechazo { get; set; }

		/// <summary>
		/// Links to the lot change that was made at this weighing, if there was one.
		/// </summary>
		[ForeignKey("CambioLote")]
		public int? CambioLoteId { get; set; }

		public virtual EventoCambioLote CambioLote { get; set; }

		/// <summary>
		/// Este campo es AUTONUMERAL en la versión VNET
		/// </summary>
		[Key]
		[Index(IsUnique = true)]
		public int PesadaId { get; set; }
		#endregion
		#endregion
		#region --- Campos no utilizados en la V7 ---

		#region --- Cosas que no tiene implementada la BDD de la V7 ---

		/// <summary>
		/// Peso holds the recorded weight. It is nullable, unlike the other weights on this entity.
		/// </summary>
		[Description("Peso registrado")]
		public double? Peso { get; set; }

		public double? Talla { get; set; }
		#endregion

		/// <summary>
		/// Campo para almacenar el código de error de la validación.
		/// </summary>
		public int? CodigoValidacion { get; set; }

		public string ErrorValidacion { get; set; }
		#endregion
		#region Prop.V7 ordenamiento por carga, para visualización y reporte
		/// <summary>
		/// Campo para identificar si la pesada de la que se hace el cálculo de ganancia de peso es al momento del nacimiento.
		/// Este campo se calcula durante la validación de los eventos. Puede tener tres valores:
		/// Null - El cálculo de ganancia se hace respecto a una pesada que NO es de nacimiento o no hay cálculo.
		/// 0 - La pesada OPF de la que se hace el cálculo está en la misma fecha de nac. de la ficha asociada al evento pesada
		/// 1 - La pesada OPF de la que se hace el cálculo es la pesada al nacimiento que está cargada en la tabla auxiliar del OPF.
		/// NO ES UN CAMPO DE LA BDD.
		/// </summary>
		public int? EsAlNacimiento { get; set; }

		/// <summary>
		/// Este campo sirve para que se pueda ordenar la carga según el orden exacto en que está en el OPF.
		/// NO ES UN CAMPO DE LA BDD, es útil para ordenar la carga que se visualiza.
		/// </summary>
		public int? OrdenCarga { get; set; }
		#endregion

		public EventoPesada() { }
	}
}
