using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CDatos.Auxiliares;
using CDatos.Interfaces;

namespace CDatos.DataModel
{
    [Table("Br_Ubres", Schema = "dbo")]
    public class EventoUbre:IEvento, IEventoConCondicionCorporal, IEventoConDiagnostico, IEventoConMedicamento, IEventoConAccionASeguir, IEventoConRechazo
    {
        #region Propiedades heredadas de IEvento
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        [Required]
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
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
        public int? EstablecimientoId { get; set; }
        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
        public virtual Establecimiento Establecimiento { get; set; }

        /// <summary>
        /// Propiedad heredada de Evento
        /// </summary>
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

        #region Propiedades heredadas de IEventoConDiagnostico
        /// <summary>
        /// Propiedad heredada de IEventoConDiagnostico
        /// </summary>
        public int? DiagnosticoId { get; set; }
        /// <summary>
        /// Propiedad heredada de IEventoConDiagnostico
        /// </summary>
        public virtual Diagnostico Diagnostico { get; set; }
        #endregion Propiedades heredadas de IEventoConDiagnostico

        #region Propiedades heredadas de IEventoConCondicionCorporal
        /// <summary>
        /// Propiedad heredada de IEventoConCondicionCorporal
        /// </summary>
        public double? CondicionCorporal { get; set; }
        #endregion Propiedades heredadas de IEventoConCondicionCorporal

        #region Propiedades heredadas de IEventoConMedicamento
        /// <summary>
        /// Propiedad heredada de IEventoConMedicamento
        /// </summary>
        public int? MedicamentoId { get; set; }
        /// <summary>
        /// Propiedad heredada de IEventoConMedicamento
        /// </summary>
        public virtual Medicamento Medicamento { get; set; }
        #endregion Propiedades heredadas de IEventoConMedicamento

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

        /******************************/
        #region Propiedades específicas de EventoUbre
        /// <summary>
        /// Valor numérico que identifica únicamente a este evento
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int UbreId { get; set; }
        /// <summary>
        /// Como atributo, se usa con fines auxiliares en el cálculo de los KPIs.
        /// </summary>
        public int? CodigoValidacion { get; set; }
        /// <summary>
        /// Como atributo, se usa con fines auxiliares en el cálculo de los KPIs.
        /// </summary>
        public string ErrorValidacion { get; set; }
        /// <summary>
        /// Como atributo, indica el nro de orden secuencial de carga de la Ubre, para mantener el orden primario del sistema que lo generó.
        /// </summary>
        public int? OrdenCarga { get; set; }
        #endregion

    }

}
