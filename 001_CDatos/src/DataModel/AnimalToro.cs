/*
 * Describes a bull as an Entity Framework code-first entity with its own key, AnimalToroId. It
 * shares most identity, pedigree and breed columns with the male animal entity and adds a larger
 * set of service and offspring statistics. All statistics are nullable stored values with
 * [Description] display text, and none is computed here, so code that changes a count must also
 * update any percentage that depends on it. Virtual navigations allow lazy loading, and the
 * constructor gives every collection an empty HashSet.
 */
using CDatos.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel {
    public class AnimalToro : IAnimal, IImagen {
        /// <summary>
        /// Initialising the collections here means a new bull can have events added before it is
        /// saved, without null checks.
        /// </summary>
        public AnimalToro() {
            CambiosEstablecimiento = new HashSet<EventoCambioEstablecimiento>();
            CambiosLote = new HashSet<EventoCambioLote>();
            Servicios = new HashSet<EventoServicio>();
            Pesadas = new HashSet<EventoPesada>();
            Rechazos = new HashSet<EventoAccionRechazo>();
            EventosSanitarios = new HashSet<EventoEvSanitario>();
            CambiosRP = new HashSet<EventoCambioRP>();
        }
        [MaxLength(30)]
        [Index]
        public string RP { get; set; }

        [MaxLength(50)]
        [Index]
        public string Nombre { get; set; }

        [MaxLength(15)]
        [Index]
        public string HBA { get; set; }

        [MaxLength(50)]
        [Index]

        public string Apodo { get; set; }

        /// <summary>
        /// MadreX and PadreX are stored apart from MadreId and PadreId. Nothing in this class keeps
        /// the text and the foreign key in step.
        /// </summary>
        [MaxLength(150)]
        public string MadreX { get; set; }

        [MaxLength(150)]
        public string PadreX { get; set; }

        [Required]
        [Index]
        public DateTime FechaNacimiento { get; set; }

        [MaxLength(30)]
        [Index]
        public string IdentificadorElectronico { get; set; }

        [MaxLength(30)]
        public string Trazabilidad { get; set; }

        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }

        /// <summary>
        /// Madre and Padre both target Animal, so these attributes are needed to tell EF which
        /// column backs which reference.
        /// </summary>
        [ForeignKey("Madre")]
        public int? MadreId { get; set; }
        public virtual Animal Madre { get; set; }

        [ForeignKey("Padre")]
        public int? PadreId { get; set; }
        public virtual Animal Padre { get; set; }

        [ForeignKey("EstadoAnimal")]
        public int? EstadoAnimalId { get; set; }
        public virtual EstadoAnimal EstadoAnimal { get; set; }

        [ForeignKey("Propietario")]
        public int? PropietarioId { get; set; }
        public virtual PropietarioExterno Propietario { get; set; }

        public bool EsAproximada { get; set; }

        [MaxLength(30)]
        public string ADN { get; set; }

        public DateTime FechaIngreso { get; set; }

        [ForeignKey("Raza1")]
        public int? Raza1Id { get; set; }
        public virtual Raza Raza1 { get; set; }

        [ForeignKey("Raza2")]
        public int? Raza2Id { get; set; }
        public virtual Raza Raza2 { get; set; }

        [ForeignKey("Raza3")]
        public int? Raza3Id { get; set; }
        public virtual Raza Raza3 { get; set; }

        [ForeignKey("Raza4")]
        public int? Raza4Id { get; set; }
        public virtual Raza Raza4 { get; set; }
        public int? PorcentajeRaza1 { get; set; }
        public int? PorcentajeRaza2 { get; set; }
        public int? PorcentajeRaza3 { get; set; }
        public int? PorcentajeRaza4 { get; set; }

        /// <summary>
        /// Unlike its neighbours, TipoAnimalId has no [ForeignKey] attribute, so its link to
        /// TipoAnimal rests on EF's naming convention. Renaming either property can make EF treat
        /// the id as a plain column and add its own key column for the navigation.
        /// </summary>
        public int? TipoAnimalId { get; set; }

        public virtual TipoAnimal TipoAnimal { get; set; }
        public int? Sexo { get; set; }

        public DateTime FechaActualizacion { get; set; }

        [MaxLength(250)]
        public string Observaciones { get; set; }

        public string NumeroHerdBook { get; set; }

        [ForeignKey("OrigenBiologico")]
        public int? OrigenBiologicoId { get; set; }
        public virtual OrigenBiologico OrigenBiologico { get; set; }

        [ForeignKey("CategoriaGanadero")]
        public int? CategoriaGanaderoId { get; set; }
        public virtual CategoriaGanadero CategoriaGanadero { get; set; }

        [ForeignKey("Origen")]
        public int? OrigenId { get; set; }
        public virtual Origen Origen { get; set; }

        public string Tatuaje { get; set; }

        [MaxLength(30)]
        [Index]
        public string CaravanaELLADEX { get; set; }

        public double? Peso { get; set; }
        public double? Talla { get; set; }

        [ForeignKey("Descarte")]
        public int? DescarteId { get; set; }
        public virtual EventoDescarte Descarte { get; set; }

        [Description("Nro de Servicios del Animal")]
        public string Tor_NumeroRegistro { get; set; }

        [ForeignKey("Imagen")]
        public int? ImagenId { get; set; }

        public virtual Imagen Imagen { get; set; }

        /// <summary>
        /// The int key is a database-generated identity under EF convention. The unique index is a
        /// second index over the same column.
        /// </summary>
        [Key]
        [Index(IsUnique = true)]
        public int AnimalToroId { get; set; }

        [ForeignKey("LoteActual")]
        public int? LoteActualId { get; set; }
        public virtual Lote LoteActual { get; set; }

        /// <summary>
        /// The counts are int?, so null is distinct from a real zero. Code reading them must handle
        /// null, for example with ?? 0.
        /// </summary>
        [Description("Cantidad de Servicios Dados")]
        public int? CantidadDeServiciosBrindados { get; set; }

        [Description("Cantidad de Servicios Efectivos")]
        public int? CantidadDeServiciosEfectivos { get; set; }

        [Description("Cantidad de Servicios No Evaluados")]
        public int? CantidadDeServiciosDudosos { get; set; }

        [Description("Cantidad de Servicios No Efectivos")]
        public int? CantidadDeServiciosNoEfectivos { get; set; }

        /// <summary>
        /// The percentage fields are stored, not derived, so they keep their last written value
        /// even if the counts above change. Nothing here fixes whether they hold a fraction or a
        /// value out of 100.
        /// </summary>
        [Description("Porcentaje de Servicios Efectivos")]
        public double? PorDeServiciosEfectivos { get; set; }

        [Description("Porcentaje de Servicios No Evaluados")]
        public double? PorDeServiciosDudosos { get; set; }

        [Description("Porcentaje de Servicios No Efectivos")]
        public double? PorDeServiciosNoEfectivos { get; set; }

        #region RESULTADOS NO CONVENCIONALES
        /// <summary>
        /// These are nullable like the other statistics, and no code in this class sets them.
        /// </summary>
        public int? CantidadDeServiciosDudososRecientes { get; set; }
        public int? CantidadDeServiciosDudososRetenidos { get; set; }
        public int? CantidadDeServiciosDudososPendienteDeEvaluación { get; set; }

        public int? CantidadDeServiciosNoEfectivosRebasados { get; set; }
        public int? CantidadDeServiciosNoEfectivoEvaluado { get; set; }
        #endregion
        [Description("Cantidad de Servicios Terminados en Parto")]
        public int? CantidaDeServiciosTerminadosEnParto { get; set; }

        public int? CantidadPartosNormales { get; set; }

        [Description("Cantidad de Servicios Terminados en Aborto")]
        public int? CantidaDeServiciosTerminadosEnAborto { get; set; }

        /// <summary>
        /// Hijos and the three per-sex counts are independent columns. Nothing here keeps Hijos
        /// equal to CantidadDeHijos plus CantidadDeHijes plus CantidadDeHijas; for example, 3, 1
        /// and 4 could sit beside any Hijos value.
        /// </summary>
        [Description("Cantidad de Hijos")]
        public int? Hijos { get; set; }

        [Description("Cantidad de Hijos Machos")]
        public int? CantidadDeHijos { get; set; }

        [Description("Cantidad de Hijos S/Sexo")]
        public int? CantidadDeHijes { get; set; }

        [Description("Cantidad de Hijas Hembras")]
        public int? CantidadDeHijas { get; set; }

        /// <summary>
        /// PorHembras and PorMachos are stored like the service percentages and are not
        /// recalculated when the offspring counts change.
        /// </summary>
        [Description("Porcentaje de Hijas Hembras")]
        public double? PorHembras { get; set; }

        [Description("Porcentaje de Hijos Machos")]
        public double? PorMachos { get; set; }

        [Description("Facilidad de Parto")]
        public string FacilidadParto { get; set; }

        /// <summary>
        /// EF fills these collections from related rows. Adding to one on a tracked bull and then
        /// saving links the new row to it.
        /// </summary>
        public virtual ICollection<EventoCambioEstablecimiento> CambiosEstablecimiento { get; set; }


        public virtual ICollection<EventoCambioLote> CambiosLote { get; set; }
        public virtual ICollection<EventoServicio> Servicios { get; set; }

        public virtual ICollection<EventoPesada> Pesadas { get; set; }

        public virtual ICollection<EventoAccionRechazo> Rechazos { get; set; }

        public virtual ICollection<EventoEvSanitario> EventosSanitarios { get; set; }

        public virtual ICollection<EventoCambioRP> CambiosRP { get; set; }
    }
}
