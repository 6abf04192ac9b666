using CDatos.Auxiliares;
using CDatos.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Forms;

namespace CDatos.DataModel
{
    [Table("Br_Servicios", Schema = "dbo")]
    public class EventoServicio : IEvento, IEventoConMedicamento, IEventoConCondicionCorporal, IEventoConCampania, IEventoConLoteo, IEventoConAccionASeguir, IEventoConRechazo
    {
        /// <summary>
        /// The constructor creates the three child collections empty so that code can add
        /// abortions, births or pregnancy checks to a new service without checking for null first.
        /// EF replaces them with proxy collections on load when lazy loading is on. Anything
        /// assigned here is discarded for entities that are materialised from the database.
        /// </summary>
        public EventoServicio()
        {
            // HashSet uses reference equality for these entities, so adding the same tracked
            // instance twice keeps one element.
            this.Abortos = new HashSet<EventoAborto>();
            this.Partos = new HashSet<EventoParto>();
            this.Prenieces = new HashSet<EventoTacto>();
        }
        #region Propiedades heredadas de IEvento
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Identificacion (Caravana / Trazabilidad / ID Electrónico")]
        public string RP { get; set; }
        
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [MaxLength(30), Index]
        [Description("Identificador electrónico")]
        public string IdentificadorElectronico { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [MaxLength(30)]
        [Description("Trazabilidad")]
        public string Trazabilidad { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Required]
        [Description("Fecha del servicio")]
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Tipo del servicio")]
        public string TipoS { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Toro del servicio")]
        public string ToroS { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Estado del servicio")]
        public string EstadoServicio { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Destino del servicio")]
        public string DestinoServicio { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Atributo del servicio")]
        public string AtributoS { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Lote del servicio")]
        public string Lote { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Raza predominante del animal")]
        public string Raza { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Edad al servicio")]
        public string Edad { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Tipo de animal al servicio")]
        public string TipoAnimal { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Estado del animal")]
        public string EstadoAnimal { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Estado reproductivo al servicio")]
        public string EstadoReproductivo { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Fecha de nacimiento")]
        public DateTime? FechaNacimiento { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Nro de servicios desde el ultimo parto / aborto")]
        public int? NroServicio { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días desde el servicio")]
        public int? Dias { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Inseminador")]
        public string InseminadorS { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Medicamento IATF")]
        public string IATF { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días medicamento IATF")]
        public int? DIATF { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Fecha último tacto anterior al servicio")]
        public string UTacto { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días último tacto anterior al servicio")]
        public int? DUTacto { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días parto / servicio")]
        public int? DPartoServicio { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días parto / primer servicio")]
        public int? DPartoPServicio { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Medicamento del servicio")]
        public string MedicamentoS { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días al diagnóstico de preñez")]
        public int? DSPreñez { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días al la reconfirmación de preñez")]
        public int? DSRPreñez { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Intervalo parto / primer servicio")]
        public int? IPPS { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Intervalo parto / parto anterior")]
        public int? IPPA { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Intervalo parto concepción")]
        public int? IPC { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("DG del servicio efectivo")]
        public int? DG { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Condición corporal al servicio")]
        public double? CondicionCorporal { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Población del animal")]
        public string Poblacion { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("CUT")]
        public string CUT { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Fecha primera pesada anterior al servicio")]
        public DateTime? Pesada_1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("KG primera pesada anterior al servicio.")]
        public double? KgPesada_1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días primera pesada anterior al servicio.")]
        public int? DPesada_1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Fecha pesada posterior al servicio")]
        public DateTime? Pesada1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("KG pesada posterior al servicio.")]
        public double? KgPesada1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días pesada posterior al servicio.")]
        public int? DPesada1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Condición corporal anterior al servicio")]
        public double? CC_1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días condición corporal anterior al servicio")]
        public int? DCC_1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Fecha condición corporal anterior al servicio")]
        public DateTime? CCF_1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Condición corporal posterior al servicio")]
        public double? CC1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Días condición corporal posterior al servicio")]
        public int? DCC1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Description("Fecha condición corporal posterior al servicio")]
        public DateTime? CCF1 { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [ForeignKey("Carga")]
        public int? CargaId { get; set; }
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public virtual Carga Carga { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public int? NroSecuencia { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public virtual Establecimiento Establecimiento { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [ForeignKey("Responsable")]
        public int? ResponsableId { get; set; }
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public virtual Responsable Responsable { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [MaxLength(150)]
        public string Observaciones { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [ForeignKey("Usuario")]
        public int? UsuarioId { get; set; }
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public virtual Usuario Usuario { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public DateTime FechaActualizacion { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public double? Peso { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public double? Talla { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [ForeignKey("Lactancia")]
        [Index]
        public int? LactanciaId { get; set; }
        /// <summary>
        /// Propiedad heredada de Evento, relacionada con la lactancia.
        /// </summary>
        public virtual Lactancia Lactancia { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [ForeignKey("OrigenEntradaEvento")]
        public int? OrigenEntradaEventoId { get; set; }
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public virtual OrigenEntradaEvento OrigenEntradaEvento { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [ForeignKey("Animal")]
        [Index]
        public int? AnimalId { get; set; }
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public virtual Animal Animal { get; set; }

        #endregion Propiedades heredadas de IEvento

        #region Propiedades heredadas de IEventoConMedicamento
        /// <summary>
        /// Propiedad heredada de IEventoConMedicamento
        /// </summary>
        [ForeignKey("Medicamento")]
        public int? MedicamentoId { get; set; }
        /// <summary>
        /// Propiedad heredada de IEventoConMedicamento
        /// </summary>
        public virtual Medicamento Medicamento { get; set; }
        #endregion Propiedades heredadas de IEventoConMedicamento

        #region Propiedades heredadas de IEventoConCampania
        /// <summary>
        /// Propiedad heredada de IEventoConCampania
        /// </summary>
        [ForeignKey("Campania")]
        public int? CampaniaId { get; set; }
        /// <summary>
        /// Propiedad heredada de IEventoConCampania
        /// </summary>
        public virtual Campania Campania { get; set; }
        #endregion Propiedades heredadas de IEventoConCampania

        #region Propiedades heredadas de IEventoConAccionASeguir
        /// <summary>
        /// Propiedad heredada de IEventoConAccionASeguir
        /// </summary>
        [ForeignKey("AccionASeguir")]
        [CascadeDelete]
        public int? AccionASeguirId { get; set; }
        /// <summary>
        /// Propiedad heredada de IEventoConAccionASeguir
        /// </summary>
        public virtual EventoAccionASeguir AccionASeguir { get; set; }
        #endregion Propiedades heredadas de IEventoConAccionASeguir

        #region Propiedades heredadas de IEventoConRechazo
        /// <summary>
        /// Propiedad heredada de IEventoConRechazo
        /// </summary>
        [ForeignKey("AccionRechazo")]
        [CascadeDelete]
        public int? AccionRechazoId { get; set; }
        /// <summary>
        /// Propiedad heredada de IEventoConRechazo
        /// </summary>
        public virtual EventoAccionRechazo AccionRechazo { get; set; }
        #endregion Propiedades heredadas de IEventoConRechazo

        #region Propiedades heredadas de IEventoConLoteo
        /// <summary>
        /// Propiedad heredada de IEventoConLoteo
        /// </summary>
        [ForeignKey("CambioLote")]
        public int? CambioLoteId { get; set; }
        /// <summary>
        /// Propiedad heredada de IEventoConLoteo
        /// </summary>
        public virtual EventoCambioLote CambioLote { get; set; }
        #endregion Propiedades heredadas de IEventoConLoteo


        /******************************/
        #region Propiedades específicas de EventoServicio
        /// <summary>
        /// Valor numérico que identifica únicamente a este evento
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int ServicioId { get; set; }

        /// <summary>
        /// Id que referencia el tipo del servicio
        /// </summary>
        [ForeignKey("TipoServicio")]
        public int? TipoServicioId { get; set; }
        
        /// <summary>
        /// Tipo del servicio
        /// </summary>
        public virtual TipoServicio TipoServicio { get; set; }

        /// <summary>
        /// Hora del celo del servicio
        /// </summary>
        public DateTime? HoraCelo { get; set; }

        /// <summary>
        /// Id que referencia al Usuario que efectuó el servicio
        /// </summary>
        [ForeignKey("Inseminador")]
        public int? InseminadorId { get; set; }

        /// <summary>
        /// Usuario que efectuó el servicio
        /// </summary>
        public virtual Responsable Inseminador { get; set; }

        /// <summary>
        /// Hora en que se efectuó la inseminación
        /// </summary>
        public DateTime? HoraInseminacion { get; set; }

        /// <summary>
        /// Id que referencia al toro que se usará para cruzar con la hembra del evento actual
        /// </summary>
        [ForeignKey("Toro")]
        public int? ToroId { get; set; }

        /// <summary>
        /// Toro que se usó o que se usará para cruzarse con la hembra del evento actual
        /// </summary>
        public virtual Animal Toro { get; set; }

        /// <summary>
        /// HBA del toro que se cruzará con la hembra del evento actual
        /// </summary>
        [MaxLength(15)]
        [Index]
        public string HBAToro { get; set; }

        /// <summary>
        /// Apodo del toro que se cruzará con la hembra del evento actual
        /// </summary>
        [MaxLength(50)]
        [Index]
        public string ApodoToro { get; set; }

        /// <summary>
        /// Características del toro con el cual se cruzará la hembra de este evento.
        /// </summary>
        [MaxLength(150)]
        [Index]
        public string NombreToro { get; set; }

        /// <summary>
        /// Código de Identificación del toro que se cruzará con la hembra del evento actual.
        /// </summary>
        [MaxLength(30)]
        [Index]
        public string RPToro { get; set; }

        /// <summary>
        /// Código NAAB del toro que se usará para cruzar con la hembra de este evento.
        /// </summary>
        [MaxLength(50)]
        [Index]
        public string NAABToro { get; set; }

        /// <summary>
        /// Id que referencia a la Especie del toro que se cruzará con la hembra del evento actual
        /// </summary>
        [ForeignKey("TipoSemen")]
        public int? TipoSemenId { get; set; }
        
        /// <summary>
        /// Especie del toro que se cruzará con la hembra del evento actual
        /// </summary>
        public virtual TipoSemen TipoSemen { get; set; }

        /// <summary>
        /// Nro de dosis que se utilizó para inseminar la hembra del evento actual
        /// </summary>
        public int? Dosis { get; set; }

        /// <summary>
        /// Id que referencia al Atributo del servicio actual
        /// </summary>
        [ForeignKey("AtributoServicio")]
        public int? AtributoId { get; set; }
        
        /// <summary>
        /// Atributo del servicio actual
        /// </summary>
        public virtual AtributoServicio AtributoServicio { get; set; }

        /// <summary>
        /// Como atributo, se usa con fines auxiliares en el cálculo de los KPIs.
        /// </summary>
        public int? EsEfectivo { get; set; }

        /// <summary>
        /// Como atributo, se usa con fines auxiliares en el cálculo de los KPIs.
        /// </summary>
        public int? CodigoValidacion { get; set; }

        /// <summary>
        /// Como atributo, se usa con fines auxiliares en el cálculo de los KPIs.
        /// </summary>
        public string ErrorValidacion { get; set; }

        /// <summary>
        /// Lista de abortos asociados con el servicio actual
        /// </summary>
        public virtual ICollection<EventoAborto> Abortos { get; set; }

        /// <summary>
        /// Lista de partos asociados con el servicio actual
        /// </summary>
        public virtual ICollection<EventoParto> Partos { get; set; }

        /// <summary>
        /// Lista de preñeces asociadas con el servicio actual
        /// </summary>
        public virtual ICollection<EventoTacto> Prenieces { get; set; }

        /// <summary>
        /// Como atributo, indica el nro de orden secuencial de carga del Servicio, para mantener el orden primario del sistema que lo generó.
        /// </summary>
        public int? OrdenCarga { get; set; }
        #endregion Propiedades específicas de EventoServicio
    }


}
