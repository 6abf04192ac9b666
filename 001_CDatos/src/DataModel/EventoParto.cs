#region --- Directivas ---
using CDatos.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#endregion

namespace CDatos.DataModel
{
	/// <summary>
	/// Entity mapped to dbo.Br_Partos. One row records a calving for the mother, with slots for up
	/// to three calves in the inherited columns and five in the newer ones. It also holds the
	/// service that led to it, weights and body condition before and after the service, and the
	/// treatments given.
	/// </summary>
	[Table("Br_Partos", Schema = "dbo")]
	public class EventoParto : IEvento, IEventoConMedicamento, IEventoConCondicionCorporal, IEventoConServicio, IEventoConCampania, IEventoConAccionASeguir, IEventoConRechazo
	{
		#region --- Campos heredados en la V6 (no se modifican) ---
		/// <summary>
		/// The inherited columns up to CCF1 keep their names and types because existing rows and
		/// readers depend on them. Add new data in the sections below instead of changing these.
		/// </summary>
		[Description("Identificacion (Caravana / Trazabilidad / ID Electrónico")]
		public string RP { get; set; }

		/// <summary>
		/// Indexed and capped at 30 characters so lookups by electronic tag can use the index.
		/// Longer values fail validation before they reach the database.
		/// </summary>
		[MaxLength(30)]
		[Index]
		[Description("Identificador electrónico")]
		public string IdentificadorElectronico { get; set; }

		[MaxLength(30)]
		[Description("Trazabilidad")]
		public string Trazabilidad { get; set; }

		/// <summary>
		/// Fecha is the only required value among the inherited columns. Every other inherited
		/// value may be null or empty.
		/// </summary>
		[Required]
		[Description("Fecha del parto")]
		public DateTime Fecha { get; set; }

		[Description("Tipo de parto")]
		public string TParto { get; set; }

		[Description("Lote del parto")]
		public string LoteParto { get; set; }

		[Description("Raza predominante")]
		public string Raza { get; set; }

		[Description("Edad del animal")]
		public string Edad { get; set; }

		[Description("Tipo de animal")]
		public string TipoAnimal { get; set; }

		[Description("Estado del animal")]
		public string EstadoAnimal { get; set; }

		[Description("Fecha nacimiento")]
		public DateTime? FechaNacimiento { get; set; }

		/// <summary>
		/// DG and IPPA are stored as whole day counts and are nullable, so a first calving or an
		/// unknown service date can leave them empty.
		/// </summary>
		[Description("Días de gestación del parto")]
		public int? DG { get; set; }

		[Description("Intervalo Parto / Parto anterior")]
		public int? IPPA { get; set; }

		/// <summary>
		/// RPC1 to PCria3 are the older text-based calf fields. They cover three calves only, while
		/// the typed fields RPCria1 to RPCria5 cover five. Both sets can be filled on the same row,
		/// so keep them consistent when writing either one.
		/// </summary>
		[Description("Identificacion (Caravana / Trazabilidad / ID Electrónico cría Nro 1")]
		public string RPC1 { get; set; }

		[Description("Estado cría Nro 1")]
		public string ECria1 { get; set; }

		[Description("Sexo cría Nro 1")]
		public string SCria1 { get; set; }

		[Description("Peso cría Nro 1")]
		public double? PCria1 { get; set; }

		[Description("Identificacion (Caravana / Trazabilidad / ID Electrónico cría Nro 2")]
		public string RPC2 { get; set; }

		[Description("Estado cría Nro 2")]
		public string ECria2 { get; set; }

		[Description("Sexo cría Nro 2")]
		public string SCria2 { get; set; }

		[Description("Peso cría Nro 2")]
		public double? PCria2 { get; set; }

		[Description("Identificacion (Caravana / Trazabilidad / ID Electrónico cría Nro 3")]
		public string RPC3 { get; set; }

		[Description("Estado cría Nro 3")]
		public string ECria3 { get; set; }

		[Description("Sexo cría Nro 3")]
		public string SCria3 { get; set; }

		[Description("Peso cría Nro 3")]
		public double? PCria3 { get; set; }

		[Description("Toro del servicio")]
		public string ToroS { get; set; }

		[Description("Fecha del servicio")]
		public DateTime? FechaServicio { get; set; }

		[Description("Lote del servicio")]
		public string LoteServicio { get; set; }

		/// <summary>
		/// CCServicio, CC_1 and CC1 are condition scores taken at different moments around the
		/// service. CondicionCorporal holds the score at calving.
		/// </summary>
		[Description("Condición corporal al servicio")]
		public double? CCServicio { get; set; }

		[Description("Tipo de servicio")]
		public string TipoServicio { get; set; }

		[Description("Tipo de semen")]
		public string TipoSemen { get; set; }

		[Description("Origen del dato")]
		public string OrigenDato { get; set; }

		[Description("CUT")]
		public string CUT { get; set; }

		/// <summary>
		/// Names with an underscore before the digit (Pesada_1, CC_1) refer to readings before the
		/// service. The same names without it (Pesada1, CC1) refer to readings after the service.
		/// </summary>
		[Description("Fecha primera pesada anterior al servicio")]
		public DateTime? Pesada_1 { get; set; }

		[Description("KG primera pesada anterior al servicio.")]
		public double? KgPesada_1 { get; set; }

		[Description("Días primera pesada anterior al servicio.")]
		public int? DPesada_1 { get; set; }

		[Description("Fecha pesada posterior al servicio")]
		public DateTime? Pesada1 { get; set; }

		[Description("KG pesada posterior al servicio.")]
		public double? KgPesada1 { get; set; }

		[Description("Días pesada posterior al servicio.")]
		public int? DPesada1 { get; set; }

		[Description("Condición corporal anterior al servicio")]
		public double? CC_1 { get; set; }

		[Description("Días condición corporal anterior al servicio")]
		public int? DCC_1 { get; set; }

		[Description("Fecha condición corporal anterior al servicio")]
		public DateTime? CCF_1 { get; set; }

		[Description("Condición corporal posterior al servicio")]
		public double? CC1 { get; set; }

		[Description("Días condición corporal posterior al servicio")]
		public int? DCC1 { get; set; }

		[Description("Fecha condición corporal posterior al servicio")]
		public DateTime? CCF1 { get; set; }
		#endregion
		#region --- Campos para la VNET ---

		#region --- Propiedades Carga de eventos ---

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("Carga")]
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
		public double? Peso { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		public double? Talla { get; set; }

		/// <summary>
		/// Interfaz
		/// </summary>
		[ForeignKey("Lactancia")]
		[Index]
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
		/// MedicamentoId, ProfilaxisId, DesparacitadoId and SuplementoId all point at the
		/// Medicamento table. Each has its own ForeignKey attribute, so Entity Framework maps each
		/// one to a separate relationship.
		/// </summary>
		[ForeignKey("Medicamento")]
		public int? MedicamentoId { get; set; }

		public virtual Medicamento Medicamento { get; set; }

		[Description("Condición corporal al parto")]
		public double? CondicionCorporal { get; set; } // CorporalConditionW

		/// <summary>
		/// Links the calving to the service event behind it. It is nullable so a calving can be
		/// stored when no service was recorded.
		/// </summary>
		[ForeignKey("Servicio")]
		public int? ServicioId { get; set; }

		public virtual EventoServicio Servicio { get; set; }

		[ForeignKey("Campania")]
		public int? CampaniaId { get; set; }

		public virtual Campania Campania { get; set; }

		[ForeignKey("AccionASeguir")]
		public int? AccionASeguirId { get; set; }

		public virtual EventoAccionASeguir AccionASeguir { get; set; }

		[ForeignKey("AccionRechazo")]
		public int? AccionRechazoId { get; set; }

		public virtual EventoAccionRechazo AccionRechazo { get; set; }

		/// <summary>
		/// Este campo es AUTONUMERAL en la versión VNET
		/// </summary>
		[Key]
		[Index(IsUnique = true)]
		public int PartoId { get; set; }
		#endregion
		#endregion
		#region --- Campos no utilizados en la V7 ---
		#region --- Cosas que no tiene implementada la BDD de la V7 ---

		/// <summary>
		/// The fields from here to DesteteCria1 are kept on the entity even though the older
		/// database does not populate them. Code reading older rows must allow them to be null.
		/// </summary>
		public DateTime? HoraParto { get; set; } // TimeW

		[ForeignKey("TipoParto")]
		public int? TipoPartoId { get; set; }

		public virtual TipoParto TipoParto { get; set; } // StatusParturitionW

		/// <summary>
		/// No se esta guardando en la BDD de la V7
		/// </summary>
		public int? NroParto { get; set; } // NCYW

		/// <summary>
		/// No se esta guardando en la BDD de la V7
		/// </summary>
		public bool? Destetado { get; set; } // DFCYW

		public DateTime? FechaDestetado { get; set; } // WeanDateW

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 1
		/// </summary>
		[ForeignKey("Cria1")]
		public int? Cria1Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 1
		/// </summary>
		public virtual Animal Cria1 { get; set; }

		/// <summary>
		/// Each calf slot has its own weaning reference. A calving with several calves can
		/// therefore point to several weaning rows.
		/// </summary>
		[ForeignKey("DesteteCria1")]
		public int? DesteteCria1Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y la tabla Br_Destetes
		/// </summary>
		public virtual EventoDestete DesteteCria1 { get; set; }
		#endregion

		#region --- Propiedades complementarias nuevas de la V8 ---

		/// <summary>
		/// Each calf slot 1 to 5 repeats the same group of fields: identifiers capped at 30
		/// characters, weight, colostrum record, size, sex, state, breed, breed percentage, notes
		/// and an error text. Any change to one slot must be repeated in the other four.
		/// </summary>
		[MaxLength(30)]
		public string RPCria1 { get; set; }

		[MaxLength(30)]
		public string IdentificadorElectronicoCria1 { get; set; }

		[MaxLength(30)]
		public string TrazabilidadCria1 { get; set; }

		public double? PesoCria1 { get; set; }

		[ForeignKey("CalostradoCria1")]
		public int? CalostradoCria1Id { get; set; }

		public virtual EventoCalostrado CalostradoCria1 { get; set; }

		/// <summary>
		/// These flags are non-nullable bools, so an unset value reads as false, not as unknown.
		/// </summary>
		public bool BalanzaCria1 { get; set; }

		public bool CintaCria1 { get; set; }

		[ForeignKey("TamanioCria1")]
		public int? TamanioCria1Id { get; set; }

		public virtual TamanioCria TamanioCria1 { get; set; }

		/// <summary>
		/// Sex and calf state are stored here as integer codes, unlike the text fields SCria1 and
		/// ECria1 in the inherited section.
		/// </summary>
		public int? SexoCria1 { get; set; }

		public int? EstadoCriaCria1 { get; set; }

		[ForeignKey("RazaCria1")]
		public int? RazaCria1Id { get; set; }

		public virtual Raza RazaCria1 { get; set; }

		public int? PorcentajeRazaCria1 { get; set; }

		public string NotasCria1 { get; set; }

		/// <summary>
		/// Se usa para validar parto generico y cargar: notifccion.nro.linea + strErr desde la lista mensajesValidacionParto
		/// </summary>
		public string errorCria1 { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 2
		/// </summary>
		[ForeignKey("Cria2")]
		public int? Cria2Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 2
		/// </summary>
		public virtual Animal Cria2 { get; set; }

		[ForeignKey("DesteteCria2")]
		public int? DesteteCria2Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y la tabla Br_Destetes
		/// </summary>
		public virtual EventoDestete DesteteCria2 { get; set; }

		[MaxLength(30)]
		public string RPCria2 { get; set; }

		[MaxLength(30)]
		public string IdentificadorElectronicoCria2 { get; set; }

		[MaxLength(30)]
		public string TrazabilidadCria2 { get; set; }

		public bool BalanzaCria2 { get; set; }

		public bool CintaCria2 { get; set; }

		public double? PesoCria2 { get; set; }

		[ForeignKey("CalostradoCria2")]
		public int? CalostradoCria2Id { get; set; }

		public virtual EventoCalostrado CalostradoCria2 { get; set; }

		[ForeignKey("TamanioCria2")]
		public int? TamanioCria2Id { get; set; }

		public virtual TamanioCria TamanioCria2 { get; set; }

		public int? SexoCria2 { get; set; }

		public int? EstadoCriaCria2 { get; set; }

		[ForeignKey("RazaCria2")]
		public int? RazaCria2Id { get; set; }

		public virtual Raza RazaCria2 { get; set; }

		public string NotasCria2 { get; set; }

		public int? PorcentajeRazaCria2 { get; set; }

		/// <summary>
		/// Se usa para validar parto generico y cargar: notifccion.nro.linea + strErr desde la lista mensajesValidacionParto
		/// </summary>
		public string errorCria2 { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 3
		/// </summary>
		[ForeignKey("Cria3")]
		public int? Cria3Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 3
		/// </summary>
		public virtual Animal Cria3 { get; set; }

		[ForeignKey("DesteteCria3")]
		public int? DesteteCria3Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y la tabla Br_Destetes
		/// </summary>
		public virtual EventoDestete DesteteCria3 { get; set; }

		[MaxLength(30)]
		public string RPCria3 { get; set; }

		[MaxLength(30)]
		public string IdentificadorElectronicoCria3 { get; set; }

		[MaxLength(30)]
		public string TrazabilidadCria3 { get; set; }

		public bool BalanzaCria3 { get; set; }

		public bool CintaCria3 { get; set; }

		public double? PesoCria3 { get; set; }

		[ForeignKey("CalostradoCria3")]
		public int? CalostradoCria3Id { get; set; }

		public virtual EventoCalostrado CalostradoCria3 { get; set; }

		[ForeignKey("TamanioCria3")]
		public int? TamanioCria3Id { get; set; }

		public virtual TamanioCria TamanioCria3 { get; set; }

		public int? SexoCria3 { get; set; }

		public int? EstadoCriaCria3 { get; set; }

		[ForeignKey("RazaCria3")]
		public int? RazaCria3Id { get; set; }

		public virtual Raza RazaCria3 { get; set; }

		public string NotasCria3 { get; set; }

		public int? PorcentajeRazaCria3 { get; set; }

		/// <summary>
		/// Se usa para validar parto generico y cargar: notifccion.nro.linea + strErr desde la lista mensajesValidacionParto
		/// </summary>
		public string errorCria3 { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 4
		/// </summary>
		[ForeignKey("Cria4")]
		public int? Cria4Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 4
		/// </summary>
		public virtual Animal Cria4 { get; set; }

		[ForeignKey("DesteteCria4")]
		public int? DesteteCria4Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y la tabla Br_Destetes
		/// </summary>
		public virtual EventoDestete DesteteCria4 { get; set; }

		[MaxLength(30)]
		public string RPCria4 { get; set; }

		[MaxLength(30)]
		public string IdentificadorElectronicoCria4 { get; set; }

		[MaxLength(30)]
		public string TrazabilidadCria4 { get; set; }

		public bool BalanzaCria4 { get; set; }

		public bool CintaCria4 { get; set; }

		public double? PesoCria4 { get; set; }

		[ForeignKey("CalostradoCria4")]
		public int? CalostradoCria4Id { get; set; }

		public virtual EventoCalostrado CalostradoCria4 { get; set; }

		[ForeignKey("TamanioCria4")]
		public int? TamanioCria4Id { get; set; }

		public virtual TamanioCria TamanioCria4 { get; set; }

		public int? SexoCria4 { get; set; }

		public int? EstadoCriaCria4 { get; set; }

		[ForeignKey("RazaCria4")]
		public int? RazaCria4Id { get; set; }

		public virtual Raza RazaCria4 { get; set; }

		public string NotasCria4 { get; set; }

		public int? PorcentajeRazaCria4 { get; set; }

		/// <summary>
		/// Se usa para validar parto generico y cargar: notifccion.nro.linea + strErr desde la lista mensajesValidacionParto
		/// </summary>
		public string errorCria4 { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 5
		/// </summary>
		[ForeignKey("Cria5")]
		public int? Cria5Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y el Br_EventoAnimal de la cria 5
		/// </summary>
		public virtual Animal Cria5 { get; set; }

		[ForeignKey("DesteteCria5")]
		public int? DesteteCria5Id { get; set; }

		/// <summary>
		/// Data Relationship entre el Br_Partos y la tabla Br_Destetes
		/// </summary>
		public virtual EventoDestete DesteteCria5 { get; set; }

		[MaxLength(30)]
		public string RPCria5 { get; set; }

		[MaxLength(30)]
		public string IdentificadorElectronicoCria5 { get; set; }

		[MaxLength(30)]
		public string TrazabilidadCria5 { get; set; }

		public bool BalanzaCria5 { get; set; }

		public bool CintaCria5 { get; set; }

		public double? PesoCria5 { get; set; }

		[ForeignKey("CalostradoCria5")]
		public int? CalostradoCria5Id { get; set; }

		public virtual EventoCalostrado CalostradoCria5 { get; set; }

		[ForeignKey("TamanioCria5")]
		public int? TamanioCria5Id { get; set; }

		public virtual TamanioCria TamanioCria5 { get; set; }

		public int? SexoCria5 { get; set; }

		public int? EstadoCriaCria5 { get; set; }

		[ForeignKey("RazaCria5")]
		public int? RazaCria5Id { get; set; }

		public virtual Raza RazaCria5 { get; set; }

		public string NotasCria5 { get; set; }

		public int? PorcentajeRazaCria5 { get; set; }

		/// <summary>
		/// Se usa para validar parto generico y cargar: notifccion.nro.linea + strErr desde la lista mensajesValidacionParto
		/// </summary>
		public string errorCria5 { get; set; }

		/// <summary>
		/// Este ID está en PROFILAXIS TAB 1 DE LA V8 (campo cbProf)
		/// </summary>
		[ForeignKey("Profilaxis")]
		public int? ProfilaxisId { get; set; }

		public virtual Medicamento Profilaxis { get; set; }

		/// <summary>
		/// Este ID está en PROFILAXIS TAB 2 (campo cbDesp)
		/// </summary>
		[ForeignKey("Desparacitado")]
		public int? DesparacitadoId { get; set; }

		public virtual Medicamento Desparacitado { get; set; }

		/// <summary>
		/// Este ID está en PROFILAXIS TAB 3 (campo cbSuplemento)
		/// </summary>
		[ForeignKey("Suplemento")]
		public int? SuplementoId { get; set; }

		public virtual Medicamento Suplemento { get; set; }

		/// <summary>
		/// Validation results are written back onto the entity. CodigoValidacion is null when no
		/// validation has been run.
		/// </summary>
		public int? CodigoValidacion { get; set; }

		public string ErrorValidacion { get; set; }

		/// <summary>
		/// Campo para almacenar la cantidad de crias que el parto pudo haber tenido. NC1=3, NC2=2, NC3=1, NC4=1, DUDOSO=3
		/// </summary>
		public int CantCrias { get; set; }

		/// <summary>
		/// This collection is not virtual, so Entity Framework will not lazy-load it. It must be
		/// included explicitly in the query or assigned by the caller.
		/// </summary>
		public ICollection<Animal> Animales { get; set; }
		#endregion
		#endregion
		#region Prop.V7 ordenamiento por carga, para visualización y reporte
		/// <summary>
		/// Este campo sirve para que se pueda ordenar la carga según el orden exacto en que está en el OPF.
		/// NO ES UN CAMPO DE LA BDD,.
		/// </summary>
		public int? OrdenCarga { get; set; }
		#endregion
	}
}
