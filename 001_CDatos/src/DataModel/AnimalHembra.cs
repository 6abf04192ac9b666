/*
 * Maps a female animal to a database table through Entity Framework data annotations. It holds
 * identity and pedigree fields, optional foreign keys each paired with a virtual navigation
 * property, one-to-many event collections and a block of stored report counters. The constructor
 * fills every collection with an empty HashSet, so callers can add events to a new instance before
 * it is saved or loaded. The attributes decide columns, lengths, indexes and relationships, and
 * nothing in the class computes or checks values itself.
 */
using CDatos.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Because it implements IAnimal and IImagen, any member those interfaces require must stay
    /// public here with a matching type.
    /// </summary>
    public class AnimalHembra : IAnimal, IImagen
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Creating each of the twenty collections as an empty HashSet lets code like
        /// Pesadas.Add(p) work on a freshly built animal instead of throwing
        /// NullReferenceException. A new ICollection property needs a matching line here for the
        /// same reason.
        /// </summary>
        public AnimalHembra()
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

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// RP, electronic identifier and ELLADEX tag are indexed but not unique, so the database
        /// does not stop two animals sharing a value.
        /// </summary>
        [MaxLength(30)]
        [Index]
        public string RP { get; set; }
        /// <summary>
        /// [Required] on a non-nullable DateTime adds no real check, since the value type is never
        /// null. An unset birth date is DateTime.MinValue and still passes validation.
        /// </summary>
        [Required]
        [Index]
        public DateTime FechaNacimiento { get; set; }
        [MaxLength(30)]
        [Index]
        public string IdentificadorElectronico { get; set; }
        [MaxLength(30)]
        public string Trazabilidad { get; set; }
        /// <summary>
        /// Every foreign key in this class is an int? tied to a virtual navigation named in its
        /// ForeignKey attribute. Each relationship is therefore optional, and a null id leaves the
        /// navigation null.
        /// </summary>
        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        /// <summary>
        /// Madre and Padre reference the Animal type, not AnimalHembra. MadreX and PadreX are
        /// separate free-text fields of up to 150 characters, and nothing here keeps them in step
        /// with the ids.
        /// </summary>
        [ForeignKey("Madre")]
        public int? MadreId { get; set; }
        public virtual Animal Madre { get; set; }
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
        /// <summary>
        /// Indexed strings such as Nombre, HBA and Apodo carry a MaxLength because an index key
        /// needs a bounded column. Strings without MaxLength, like NumeroHerdBook or Tatuaje,
        /// become unbounded columns under EF's defaults and could not be indexed as they stand.
        /// </summary>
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
        /// FechaIngreso and FechaActualizacion are non-nullable, so if never assigned they hold
        /// DateTime.MinValue rather than null. Callers must set them explicitly.
        /// </summary>
        public DateTime FechaIngreso { get; set; }
        /// <summary>
        /// Up to four breeds are paired by number with PorcentajeRaza1 to PorcentajeRaza4, for
        /// example Raza1Id = 3 with PorcentajeRaza1 = 75 and Raza2Id = 5 with PorcentajeRaza2 = 25.
        /// Nothing in this class checks that a percentage has a breed or that the percentages add
        /// up to 100.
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
        public Nullable<int> DescarteId { get; set; }
        public virtual EventoDescarte Descarte { get; set; }
        public int? Sexo { get; set; }
        [ForeignKey("Imagen")]
        public int? ImagenId { get; set; }
        public virtual Imagen Imagen { get; set; }
        [Key]
        [Index(IsUnique = true)]
        public int AnimalId { get; set; }
        [ForeignKey("EstadoReproductivo")]
        public int? EstadoReproductivoId { get; set; }
        public virtual EstadoReproductivo EstadoReproductivo { get; set; }
        private double? PesoAlNacer { get; set; }
        [ForeignKey("TipoAnimal")]
        public int? TipoAnimalId { get; set; }
        public virtual TipoAnimal TipoAnimal { get; set; }
        [ForeignKey("TipoAnimalCRIAR")]
        public int? TipoAnimalCRIARId { get; set; }
        public virtual TipoAnimalCRIAR TipoAnimalCRIAR { get; set; }
        /// <summary>
        /// Destete is a single event reached through DesteteId, separate from the Destetes
        /// collection. Nothing here requires that event to be among the collection's items, and the
        /// same holds for Castracion and PesadaNacimiento.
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
        /// The key is named PartoId while the navigation is PartoNacimiento, so the ForeignKey
        /// string is the only link between them. Renaming either property without updating that
        /// string breaks the mapping.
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

        /// <summary>
        /// The collections are virtual so EF6 can override them in proxy types for lazy loading
        /// when proxies are enabled. Their element types match the HashSets created in the
        /// constructor.
        /// </summary>
        public virtual ICollection<EventoPesada> Pesadas { get; set; }
        public virtual ICollection<EventoCambioEstablecimiento> CambiosEstablecimiento { get; set; }
        public virtual ICollection<EventoCambioLote> CambiosLote { get; set; }
        public virtual ICollection<EventoEvSanitario> EventosSanitarios { get; set; }
        public virtual ICollection<Lactancia> Lactancias { get; set; }
        public virtual ICollection<EventoParto> Partos { get; set; }
        public virtual ICollection<EventoAborto> Abortos { get; set; }
        public virtual ICollection<Campania> Campanias { get; set; }
        public virtual ICollection<EventoServicio> Servicios { get; set; }
        public virtual ICollection<EventoAccionRechazo> Rechazos { get; set; }
        public virtual ICollection<Poblacion> Poblaciones { get; set; }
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

        //Reporteria
        public int? NroPartos { get; set; }
        /// <summary>
        /// The nullable counters start as null, while the plain int counters from
        /// CantidadDeServiciosBrindados on start at 0. A zero in those therefore cannot be told
        /// apart from a count never filled in, and nothing in this class computes any of them.
        /// </summary>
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
        public int CantidadDeServiciosDudososRecientes { get; set; }
        public int CantidadDeServiciosDudososRetenidos { get; set; }
        public int CantidadDeServiciosDudososPendienteDeEvaluación { get; set; }
        public int CantidadDeServiciosNoEfectivosRebasados { get; set; }
        public int CantidadDeServiciosNoEfectivoEvaluado { get; set; }
        public int CantidaDeServiciosTerminadosEnParto { get; set; }
        public int CantidadPartosNormales { get; set; }
        public int CantidaDeServiciosTerminadosEnAborto { get; set; }
        public int CantidadDeHijos { get; set; }
        public int CantidadDeHijes { get; set; }
        public int CantidadDeHijas { get; set; }
        public string FacilidadParto { get; set; }

        /// <summary>
        /// CodigoValidacion and ErrorValidacion are plain stored values, and no code here sets them
        /// or reacts to them.
        /// </summary>
        public int? CodigoValidacion { get; set; }
        public string ErrorValidacion { get; set; }

        
        [ForeignKey("Carga")]
        public int? CargaId { get; set; }
        public virtual Carga Carga { get; set; }

        
        /// <summary>
        /// Tor_NumeroRegistro has no ForeignKey or MaxLength, so it is a plain unbounded text
        /// column. VMToroWEB has a property of the same name, and nothing shown copies between the
        /// two.
        /// </summary>
        public string Tor_NumeroRegistro { get; set; }
        #endregion
    }


    public class AnimalListado
    {
        #region CONSTRUCTOR
        public AnimalListado()
        {
        }

        #endregion
    }
}
