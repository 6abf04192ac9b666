using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CDatos.Interfaces;


namespace CDatos.DataModel
{
    /// <summary>
    /// esta clase tiene la informacion del evento de descarte cargada en el dispositivo movil, esta puede ser parametrizada desde el configurador de las guacheras, cuenta con los datos que recibe el sistema sobre la mama y del evento.
    /// </summary>
    [Table("Br_Descartes", Schema = "dbo")]
    public class EventoDescarte : IEvento
    {

        /// <summary>
        /// fecha en la que se realizo el descarte de la madre
        /// </summary>
        [Required]
        public DateTime Fecha { get; set; }

        //carga que registro la guachera
        public int? CargaId { get; set; }
        /// <summary>
        /// Unlike EventoAborto, the foreign keys here rely on Entity Framework naming conventions
        /// rather than attributes, so renaming an id or its navigation breaks the pairing.
        /// </summary>
        public virtual Carga Carga { get; set; }

        /// <summary>
        /// Numero de evento por establecimiento para indexar los registros se guarda un numero secuencial por evento.
        /// </summary>
        public int? NroSecuencia { get; set; }

        /// <summary>
        /// establecimiento donde cargaron el evento de descarte
        /// </summary>
        public int? EstablecimientoId { get; set; }
        /// <summary>
        /// The farm is optional on the event.
        /// </summary>
        public virtual Establecimiento Establecimiento { get; set; }

        /// <summary>
        /// responsable por quien se realiza el evento
        /// </summary>
        public int? ResponsableId { get; set; }
        /// <summary>
        /// The person in charge is optional.
        /// </summary>
        public virtual Responsable Responsable { get; set; }

        /// <summary>
        /// notas o obersaciones sobre el evento
        /// </summary>
        [MaxLength(150)]
        public string Observaciones { get; set; }

        /// <summary>
        /// usuario que carga el evento esto se realiza en la aplicacadion PC (guachera_Web)
        /// </summary>
        public int? UsuarioId { get; set; }
        /// <summary>
        /// The user is optional.
        /// </summary>
        public virtual Usuario Usuario { get; set; }


        /// <summary>
        /// Fecha de carga del evento desde la aplicacion guachera_Web o exportadores para los de cama
        /// </summary>
        public DateTime FechaActualizacion { get; set; }
        /// <summary>
        /// Weight and height are nullable, so the mother can be culled without either being
        /// measured.
        /// </summary>
        public Double? Peso { get; set; }
        public Double? Talla { get; set; }
        [ForeignKey("Lactancia"), Index]
        public Int32? LactanciaId { get; set; }
        /// <summary>
        /// Lactation state of the calf.
        /// </summary>
        public virtual Lactancia Lactancia { get; set; }
        [ForeignKey("OrigenEntradaEvento")]
        public Int32? OrigenEntradaEventoId { get; set; }
        /// <summary>
        /// Where the event originated.
        /// </summary>
        public virtual OrigenEntradaEvento OrigenEntradaEvento { get; set; }
        /// <summary>
        /// Indexed for looking up culls by animal; null until the animal has been validated and
        /// matched.
        /// </summary>
        [ForeignKey("Animal"), Index]
        public Int32? AnimalId { get; set; }
        /// <summary>
        /// Navigation to the culled animal.
        /// </summary>
        public virtual Animal Animal { get; set; }
        /// <summary>
        /// identificador unico para el evento de descarte
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int DescarteId { get; set; }

        /// <summary>
        /// el tipo de descarte que se registra en los animales
        /// </summary>
        public int? TipoDescarteId { get; set; }
        /// <summary>
        /// The culling type is optional and may be null.
        /// </summary>
        public virtual TipoDescarte TipoDescarte { get; set; }

        /// <summary>
        /// identificador del motivo del descarte
        /// </summary>
        public int? MotivoDescarteId { get; set; }
        /// <summary>
        /// The culling reason is optional and set independently of the culling type.
        /// </summary>
        public virtual MotivoDescarte MotivoDescarte { get; set; }

        /// <summary>
        /// Referencia al eventos de Pesada relacionado con el evento de descarte
        /// </summary>
        [ForeignKey("Pesada")]
        public int? PesadaId { get; set; }
        /// <summary>
        /// The linked weighing event is optional.
        /// </summary>
        public virtual EventoPesada Pesada { get; set; }

        // ***** 
        // Datos no Persistentes
        // *****
        public Int32? CodigoValidacion { get; set; }
        /// <summary>
        /// These fields hold the outcome of validation during import.
        /// </summary>
        public String ErrorValidacion { get; set; }

        /// <summary>
        /// Not virtual, so this collection is never lazily loaded.
        /// </summary>
        public ICollection<Animal> Animales { get; set; }

        /// <summary>
        /// Keeps the order in which the event arrived within its load.
        /// </summary>
        public int? OrdenCarga { get; set; }
    }
}
