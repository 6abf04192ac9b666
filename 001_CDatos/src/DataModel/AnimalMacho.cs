/*
 * Describes a male animal as an Entity Framework code-first entity. Scalar properties become
 * columns, each nullable int foreign key is tied by [ForeignKey] to a virtual reference
 * navigation, and each virtual ICollection holds related event rows. Apart from the constructor
 * the class has no behaviour: service counters, offspring totals and the other summary figures are
 * plain stored values that other code writes. Because the navigations are virtual, EF's
 * lazy-loading proxies can load related rows the first time they are read.
 */
using CDatos.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    public class AnimalMacho : IAnimal, IImagen
    {
        /// <summary>
        /// Each collection starts as an empty HashSet. Code that builds a new animal can therefore
        /// Add events and iterate over them at once, with no null checks, before the animal is ever
        /// saved.
        /// </summary>
        public AnimalMacho()
        {
            Pesadas = new HashSet<EventoPesada>();
            CambiosEstablecimiento = new HashSet<EventoCambioEstablecimiento>();
            CambiosLote = new HashSet<EventoCambioLote>();
            Lactancias = new HashSet<Lactancia>();
            EventosSanitarios = new HashSet<EventoEvSanitario>();
            Partos = new HashSet<EventoParto>();
            Abortos = new HashSet<EventoAborto>();
            Campanias = new HashSet<Campania>();
            Poblaciones = new HashSet<Poblacion>();
            Servicios = new HashSet<EventoServicio>();
            Rechazos = new HashSet<EventoAccionRechazo>();
            Tactos = new HashSet<EventoTacto>();
            CambiosRP = new HashSet<EventoCambioRP>();
            Profilaxis = new HashSet<EventoProfilaxis>();
            Desparacitados = new HashSet<EventoDesparacitado>();
            Suplementos = new HashSet<EventoSuplemento>();
            Podales = new HashSet<EventoPodal>();
            Destetes = new HashSet<EventoDestete>();
            Ubres = new HashSet<EventoUbre>();
            Castraciones = new HashSet<EventoCastracion>();
        }

        /// <summary>
        /// MaxLength keeps this indexed column bounded rather than unbounded. SQL Server cannot use
        /// an unbounded string column as an index key, so removing the limit would break the index.
        /// The same pairing holds on the other indexed strings.
        /// </summary>
        [MaxLength(30)]
        [Index]
        public string RP { get; set; }

        /// <summary>
        /// DateTime is a value type, so this column is NOT NULL whatever [Required] says. An
        /// instance saved without setting it holds DateTime.MinValue, which is below the range of
        /// the SQL Server datetime type EF6 maps DateTime to by default, so the save fails.
        /// </summary>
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
        /// Madre and Padre both reference Animal, so EF cannot match them to their keys by
        /// convention alone. The [ForeignKey] attributes say which int column backs which
        /// navigation, and a null id leaves that parent unlinked.
        /// </summary>
        [ForeignKey("Madre")]
        public int? MadreId { get; set; }
        public virtual Animal Madre { get; set; }
        /// <summary>
        /// MadreX and PadreX are separate free-text columns. Nothing in this class keeps them
        /// consistent with MadreId or PadreId, so either can be set without the other.
        /// </summary>
        [MaxLength(150)]
        public string MadreX { get; set; }

        [ForeignKey("Padre")]
        public int? PadreId { get; set; }
        public virtual Animal Padre { get; set; }
        [MaxLength(150)]
        public string PadreX { get; set; }

        [ForeignKey("EstadoAnimal")]
        public int? EstadoAnimalId { get; set; }
        public virtual EstadoAnimal EstadoAnimal { get; set; }

        [ForeignKey("Propietario")]
        public int? PropietarioId { get; set; }
        public virtual PropietarioExterno Propietario { get; set; }

        public bool EsAproximada { get; set; }

        [MaxLength(50)]
        [Index]
        public string Nombre { get; set; }

        [MaxLength(15)]
        [Index]
        public string HBA { get; set; }

        [MaxLength(50)]
        [Index]
        public string Apodo { get; set; }

        [MaxLength(30)]
        public string ADN { get; set; }

        /// <summary>
        /// FechaIngreso and FechaActualizacion are non-nullable too. If left unset, they hit the
        /// same out-of-range save as FechaNacimiento.
        /// </summary>
        public DateTime FechaIngreso { get; set; }

        /// <summary>
        /// There are four breed slots, each an optional Raza reference with a matching
        /// PorcentajeRazaN int. Nothing here checks that a set breed has a percentage or that the
        /// four percentages add up to any total.
        /// </summary>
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

        public int? Sexo { get; set; }

        public DateTime FechaActualizacion { get; set; }

        [MaxLength(250)]
        public string Observaciones { get; set; }

        /// <summary>
        /// NumeroHerdBook has no MaxLength, so it maps to an unbounded column and is not indexed;
        /// the same holds for Tatuaje and Tor_NumeroRegistro.
        /// </summary>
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

        [ForeignKey("Imagen")]
        public int? ImagenId { get; set; }
        public virtual Imagen Imagen { get; set; }

        public string Tor_NumeroRegistro { get; set; }

        /// <summary>
        /// The key is a plain int, which EF by convention treats as a database-generated identity.
        /// The unique index is a second index over the same column.
        /// </summary>
        [Key]
        [Index(IsUnique = true)]
        public int AnimalId { get; set; }

        /// <summary>
        /// EF fills and tracks these collections from the related rows. Adding to a collection of a
        /// tracked animal and then saving links the new row to this animal.
        /// </summary>
        public virtual ICollection<EventoPesada> Pesadas { get; set; }
        public virtual ICollection<EventoCambioEstablecimiento> CambiosEstablecimiento { get; set; }
        public virtual ICollection<EventoCambioLote> CambiosLote { get; set; }

        public virtual ICollection<EventoEvSanitario> EventosSanitarios { get; set; }
        public virtual ICollection<Lactancia> Lactancias { get; set; }

        public virtual ICollection<EventoParto> Partos { get; set; }
        public virtual ICollection<EventoAborto> Abortos { get; set; }
        public virtual ICollection<Campania> Campanias { get; set; }

        public virtual ICollection<Poblacion> Poblaciones { get; set; }
        public virtual ICollection<EventoServicio> Servicios { get; set; }

        public virtual ICollection<EventoAccionRechazo> Rechazos { get; set; }

        public virtual ICollection<EventoTacto> Tactos { get; set; }
        public virtual ICollection<EventoCambioRP> CambiosRP { get; set; }

        public virtual ICollection<EventoProfilaxis> Profilaxis { get; set; }

        public virtual ICollection<EventoSuplemento> Suplementos { get; set; }

        public virtual ICollection<EventoDesparacitado> Desparacitados { get; set; }

        public virtual ICollection<EventoPodal> Podales { get; set; }
        public virtual ICollection<EventoDestete> Destetes { get; set; }
        public virtual ICollection<EventoUbre> Ubres { get; set; }
        public virtual ICollection<EventoCastracion> Castraciones { get; set; }

        [ForeignKey("Usuario")]
        public int? UsuarioId { get; set; }
        public virtual Usuario Usuario { get; set; }

        [ForeignKey("CondicionNN")]
        public int? CondicionNNId { get; set; }
        public virtual CondicionNN CondicionNN { get; set; }

        /// <summary>
        /// These summary figures are nullable, so null is distinct from a stored zero. The counters
        /// from CantidadDeServiciosBrindados onward are non-nullable ints: they read 0 on a new
        /// instance and map to NOT NULL columns.
        /// </summary>
        public int? NroPartos { get; set; }
        public int? NroPartosHistoricos { get; set; }
        public DateTime? FechaPrimerParto { get; set; }
        public int? NroHembras { get; set; }
        public int? NroMachos { get; set; }
        public int? IPPA { get; set; }
        public int? IPPP { get; set; }
        public int? NroAbortos { get; set; }
        public int? NroServiciosCampania { get; set; }
        public int? MaxServicios { get; set; }
        public int? MinServicios { get; set; }
        public int CantidadDeServiciosBrindados { get; set; }
        public int CantidadDeServiciosEfectivos { get; set; }

        #region RESULTADOS NO CONVENCIONALES
        /// <summary>
        /// These are plain stored counts. No code in this class derives them from Servicios, so
        /// they change only when other code sets them.
        /// </summary>
        public int CantidadDeServiciosDudososRecientes { get; set; }
        public int CantidadDeServiciosDudososRetenidos { get; set; }
        public int CantidadDeServiciosDudososPendienteDeEvaluación { get; set; }

        public int CantidadDeServiciosNoEfectivosRebasados { get; set; }
        public int CantidadDeServiciosNoEfectivoEvaluado { get; set; }
        #endregion

        public int CantidaDeServiciosTerminadosEnParto { get; set; }
        public int CantidadPartosNormales { get; set; }
        public int CantidaDeServiciosTerminadosEnAborto { get; set; }
        public int CantidadDeHijos { get; set; }
        public int CantidadDeHijes { get; set; }
        public int CantidadDeHijas { get; set; }

        public string FacilidadParto { get; set; }
        public int? CodigoValidacion { get; set; }
        public string ErrorValidacion { get; set; }

        [ForeignKey("Carga")]
        public int? CargaId { get; set; }
        public virtual Carga Carga { get; set; }

        [ForeignKey("EstadoReproductivo")]
        public int? EstadoReproductivoId { get; set; }
        public virtual EstadoReproductivo EstadoReproductivo { get; set; }

        private double? PesoAlNacer { get; set; }

        [ForeignKey("TipoAnimal")]
        public int? TipoAnimalId { get; set; }
        public virtual TipoAnimal TipoAnimal { get; set; }

        /// <summary>
        /// TipoAnimal and TipoAnimalCRIAR are independent references with their own keys, so an
        /// animal may carry either, both or neither.
        /// </summary>
        [ForeignKey("TipoAnimalCRIAR")]
        public int? TipoAnimalCRIARId { get; set; }
        public virtual TipoAnimalCRIAR TipoAnimalCRIAR { get; set; }

        /// <summary>
        /// Destete, Castracion and PesadaNacimiento each point to a single event of a type also
        /// held in Destetes, Castraciones and Pesadas. They are separate foreign keys, and nothing
        /// here requires the referenced event to be a member of that collection.
        /// </summary>
        [ForeignKey("Destete")]
        public int? DesteteId { get; set; }
        public virtual EventoDestete Destete { get; set; }

        [ForeignKey("PesadaNacimiento")]
        public int? PesadaNacimientoId { get; set; }
        public virtual EventoPesada PesadaNacimiento { get; set; }

        [ForeignKey("CalostradoNacimiento")]
        public int? CalostradoNacimientoId { get; set; }
        public virtual EventoCalostrado CalostradoNacimiento { get; set; }

        [ForeignKey("SuplementoNacimiento")]
        public int? SuplementoNacimientoId { get; set; }
        public virtual EventoSuplemento SuplementoNacimiento { get; set; }

        [ForeignKey("DesparacitadoNacimiento")]
        public int? DesparacitadoNacimientoId { get; set; }
        public virtual EventoDesparacitado DesparacitadoNacimiento { get; set; }

        [ForeignKey("ProfilaxisNacimiento")]
        public int? ProfilaxisNacimientoId { get; set; }
        public virtual EventoProfilaxis ProfilaxisNacimiento { get; set; }

        [ForeignKey("Castracion")]
        public int? CastracionId { get; set; }
        public virtual EventoCastracion Castracion { get; set; }

        /// <summary>
        /// The key property is named PartoId, not PartoNacimientoId, so this attribute is what
        /// pairs it with the PartoNacimiento navigation. Renaming either side means updating the
        /// attribute string.
        /// </summary>
        [ForeignKey("PartoNacimiento")]
        public int? PartoId { get; set; }
        public virtual EventoParto PartoNacimiento { get; set; }

        [ForeignKey("LoteActual")]
        public int? LoteActualId { get; set; }
        public virtual Lote LoteActual { get; set; }

        [ForeignKey("CambioLoteNacimiento")]
        public int? CambioLoteNacimientoId { get; set; }
        public virtual EventoCambioLote CambioLoteNacimiento { get; set; }
    }
}
