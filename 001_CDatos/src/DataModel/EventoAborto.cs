using CDatos.Auxiliares;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CDatos.Interfaces;


namespace CDatos.DataModel
{
    /// <summary>
    /// Contiene informacion sobre los eventos de aborto registrados en el sistema
    /// </summary>
    [Table("Br_Abortos", Schema = "dbo")]
    public class EventoAborto : IEvento, IEventoConMedicamento, IEventoConCondicionCorporal, IEventoConServicio, IEventoConCampania, IEventoConLoteo, IEventoConAccionASeguir, IEventoConRechazo
    {

        /// <summary>
        /// fecha en que se produce el evento de abortos
        /// </summary>
        [Required]
        public DateTime Fecha { get; set; }

        // carga que registro la guachera
        [ForeignKey("Carga")]
        public int? CargaId { get; set; }
        /// <summary>
        /// The Carga relation is optional, so events loaded from other sources may have no Carga.
        /// </summary>
        public virtual Carga Carga { get; set; }

        /// <summary>
        /// numero de secuencia del evento por establecimiento
        /// </summary>
        public int? NroSecuencia { get; set; }

        /// <summary>
        /// referencia al establecimiento donde cargo el evento de aborto
        /// </summary>
        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }
        /// <summary>
        /// The farm is optional on the event.
        /// </summary>
        public virtual Establecimiento Establecimiento { get; set; }

        /// <summary>
        /// referencia al responsable que esta realizando este evento
        /// </summary>
        [ForeignKey("Responsable")]
        public int? ResponsableId { get; set; }
        /// <summary>
        /// The person in charge is optional on the event.
        /// </summary>
        public virtual Responsable Responsable { get; set; }

        /// <summary>
        /// notas sobre el evento de aborto
        /// </summary>
        [MaxLength(250)]
        public string Observaciones { get; set; }

        /// <summary>
        /// referencia a quien cargo el evento de aborto a nivel aplicacion guachera web
        /// </summary>
        [ForeignKey("Usuario")]
        public int? UsuarioId { get; set; }
        /// <summary>
        /// The user is optional, so events that come from devices instead of the web application
        /// can have none.
        /// </summary>
        public virtual Usuario Usuario { get; set; }

        /// <summary>
        /// utilizado para llevar control de modificaciones en las exportaciones posteriores que se pueden realizar desde una terminal instalada a nivel campo
        /// </summary>
        public DateTime FechaActualizacion { get; set; }


        /// <summary>
        /// indica el peso registrado de la vaca.
        /// </summary>
        public Double? Peso { get; set; }

        /// <summary>
        /// indica la talla registrada de la vaca.
        /// </summary>
        public Double? Talla { get; set; }

        /// <summary>
        /// relacion con la tabla de diccionario/entidad Lactancia que identifica el estado de la lactancia de la cria, que puede tomar el valor de al pie o dado baja
        /// </summary>
        [ForeignKey("Lactancia"), Index]
        public int? LactanciaId { get; set; }

        /// <summary>
        /// especifica el estado de la Lactancia.
        /// </summary>
        public virtual Lactancia Lactancia { get; set; }

        /// <summary>
        /// reltion con la tabla de diccionario/entidad OrigenEventoEntrada que identifica desde donde se origino el evento por ejemplo en la madre; control de rodeo, aborto, servicio natural, destete/cerrada
        /// </summary>
        [ForeignKey("OrigenEntradaEvento")]
        public int? OrigenEntradaEventoId { get; set; }
        /// <summary>
        /// Identifies the path through which the event entered.
        /// </summary>
        public virtual OrigenEntradaEvento OrigenEntradaEvento { get; set; }

        /// <summary>
        /// luego de la validacion contra la base de datos se pasa a la referencia del registro madre para el evento en cuestion
        /// </summary>
        [ForeignKey("Animal"), Index]
        public int? AnimalId { get; set; }

        /// <summary>
        /// referencia a los datos del animal registrado por el evento de aborto
        /// </summary>
        public virtual Animal Animal { get; set; }

        /// <summary>
        /// referencia al medicamento administrado en el caso que el tipo de aborto requiera medicamento
        /// </summary>
        [ForeignKey("Medicamento")]
        public int? MedicamentoId { get; set; }
        /// <summary>
        /// The medication stays null when the abortion type does not call for one.
        /// </summary>
        public virtual Medicamento Medicamento { get; set; }

        /// <summary>
        /// valor de la condicion corporal que se le realizo a la vaca al momento del evento de aborto
        /// </summary>
        public double? CondicionCorporal { get; set; }

        /// <summary>
        /// referencia al servicio que se relaciono con dicho evento
        /// </summary>
        [ForeignKey("Servicio"), Index]
        public int? ServicioId { get; set; }
        /// <summary>
        /// The linked service event is indexed to make looking up abortions by service faster.
        /// </summary>
        public virtual EventoServicio Servicio { get; set; }

        /// <summary>
        /// Referencia la tabla de diccionario/entidad Campania que atiene la informacion del evento actual
        /// </summary>
        [ForeignKey("Campania")]
        public int? CampaniaId { get; set; }
        /// <summary>
        /// The campaign link is optional.
        /// </summary>
        public virtual Campania Campania { get; set; }

        /// <summary>
        /// referencia a accion a seguir el cual se utiliza para identificar la necesidad de revisiones para el evento registrado en un futuro
        /// </summary>
        [ForeignKey("AccionASeguir"), CascadeDelete]
        public int? AccionASeguirId { get; set; }
        /// <summary>
        /// CascadeDelete is a custom attribute here; how it affects deleting the follow-up action
        /// depends on how the context reads it.
        /// </summary>
        public virtual EventoAccionASeguir AccionASeguir { get; set; }

        /// <summary>
        /// referencia a la accion a seguir el cual se utiliza para identificar la necesidad de revisiones para el evento registrado en un futuro
        /// </summary>
        [ForeignKey("AccionRechazo"), CascadeDelete]
        public int? AccionRechazoId { get; set; }
        /// <summary>
        /// The rejection action is kept separately from the follow-up action, and both may be set
        /// on the same event.
        /// </summary>
        public virtual EventoAccionRechazo AccionRechazo { get; set; }

        /// <summary>
        /// referencia a la accion de loteo en el caso que el evento la tenga generada, lo que quiere decir que la madre cambio de lote por la situacion del evento se utiliza en el sistema para poder pintar en el caravaneador movil algun color o caravana que sea especial para dicho evento 
        /// </summary>
        [ForeignKey("CambioLote")]
        public int? CambioLoteId { get; set; }
        /// <summary>
        /// The lot change is optional; it is only set when the event moved the mother to another
        /// lot.
        /// </summary>
        public virtual EventoCambioLote CambioLote { get; set; }

        /// <summary>
        /// identificador unico del registro 
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int AbortoId { get; set; }

        /// <summary>
        /// referencia a el tipo de aborto que se registro cuando se cargo el evento en el celular movil 
        /// </summary>
        [ForeignKey("TipoAborto")]
        public int? TipoAbortoId { get; set; }
        /// <summary>
        /// The abortion type is optional and may be null.
        /// </summary>
        public virtual TipoAborto TipoAborto { get; set; }

        // ***** 
        // Datos no Persistentes
        // *****
        public Int32? CodigoValidacion { get; set; }
        /// <summary>
        /// Validation code and error are filled during validation of incoming loads; unless the
        /// model configuration ignores them, Entity Framework will still map them as columns.
        /// </summary>
        public String ErrorValidacion { get; set; }

        /// <summary>
        /// A non-virtual collection of Animal is not lazily loaded, and by convention it can still
        /// be mapped as a relationship.
        /// </summary>
        public ICollection<Animal> Animales { get; set; }
        /// <summary>
        /// Position of the event within its load, used to keep the order in which it was sent.
        /// </summary>
        public int? OrdenCarga { get; set; }
    }
}
