/*
 * Maps one animal to the dbo.Br_Animales table through Entity Framework 6 code-first attributes.
 * It holds identification codes, dates, parentage, breed mix, current farm and lot, and many
 * flattened weighing, body-condition, calving, service and offspring figures stored directly as
 * columns. Each nullable int with a ForeignKey attribute names its virtual navigation property, so
 * each pair becomes one optional relationship column. Madre and Padre point back into this same
 * table, forming a parentage graph. The constructor fills every event collection with an empty
 * HashSet, so events can be added before the entity is saved or loaded.
 */
using CDatos.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CDatos.DataModel
{
    /// <summary>
    /// EF maps the class to this table whatever the class is called. The Description attributes on
    /// the members below are System.ComponentModel metadata that EF ignores, so they change no
    /// column and only affect what reflection-based readers see.
    /// </summary>
    [Table("Br_Animales", Schema = "dbo")]
    public class Animal: IAnimal, IImagen
    {        
        /// <summary>
        /// An Index with no name gives a non-unique index, so the database accepts the same RP on
        /// several animals. MaxLength(30) makes the column nvarchar(30) and is also checked by EF
        /// validation on SaveChanges: a 31-character RP raises a DbEntityValidationException before
        /// any SQL runs. The bound also lets SQL Server index the column, since an nvarchar(max)
        /// column cannot be an index key.
        /// </summary>
        [Description("Identificacion (caravana / trazabilidad / ID electrónico")]
        [Index]
        [MaxLength(30)]
        public string RP { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so the column is NOT NULL, and a new Animal that never
        /// sets it carries DateTime.MinValue rather than null.
        /// </summary>
        [Description("Fecha nacimiento")]
        [Required]
        [Index]
        public DateTime FechaNacimiento { get; set; }
        
        /// <summary>
        /// It has the same 30-character bound and non-unique index as RP. Keep the MaxLength while
        /// the Index stays, for the same index-key reason.
        /// </summary>
        [Description("Identificador electrónico")]
        [Index]
        [MaxLength(30)]
        public string IdentificadorElectronico { get; set; }

        [Description("Trazabilidad")]
        [MaxLength(30)]
        public string Trazabilidad { get; set; }

        /// <summary>
        /// The ForeignKey attribute names the navigation property below, so EstablecimientoId is
        /// the single column behind Establecimiento. Because it is int?, the relationship is
        /// optional and null means no current establishment. EF6 does not turn on cascade delete
        /// for optional relationships by convention.
        /// </summary>
        [ForeignKey("Establecimiento")]
        [Index]
        public int? EstablecimientoId { get; set; }
        /// <summary>
        /// Being virtual lets EF build a proxy that loads the establishment on first access when
        /// lazy loading is on for the context.
        /// </summary>
        [Description("Establecimiento actual")]
        public virtual Establecimiento Establecimiento { get; set; }

        /// <summary>
        /// This is a self-reference: MadreId holds the AnimalId of another row in this same table.
        /// It is nullable, so an animal without a recorded mother stores null, and reading
        /// Madre.Madre walks up the line one load at a time.
        /// </summary>
        [ForeignKey("Madre")]
        public int? MadreId { get; set; }
        [Description("Identificación madre")]
        public virtual Animal Madre { get; set; }
        /// <summary>
        /// MadreX is a separate text column capped at 150 characters. No attribute ties it to
        /// MadreId, and this class fills neither from the other.
        /// </summary>
        [MaxLength(150)]
        public String MadreX { get; set; }

        /// <summary>
        /// This follows the same self-referencing pattern as MadreId, with PadreX as its unlinked
        /// 150-character text column.
        /// </summary>
        [ForeignKey("Padre")]
        public int? PadreId { get; set; }
        [Description("Identificación padre")]
        public virtual Animal Padre { get; set; }
        [MaxLength(150)]
        public String PadreX { get; set; }

        [ForeignKey("EstadoAnimal")]
        public int? EstadoAnimalId { get; set; }
        [Description("Estado del animal (activo / descartado")]
        public virtual EstadoAnimal EstadoAnimal { get; set; }

        [ForeignKey("Propietario")]
        public int? PropietarioId { get; set; }
        [Description("Propietario del animal")]
        public virtual PropietarioExterno Propietario { get; set; }
        /// <summary>
        /// A bool maps to a NOT NULL bit column and is false on a new Animal.
        /// </summary>
        public bool EsAproximada { get; set; }
        
        [Description("Nombre")]
        [Index]
        [MaxLength(50)]
        public string Nombre { get; set; }

        /// <summary>
        /// It is indexed like RP, and 15 is the tightest bound among the indexed identifiers, so a
        /// 16-character HBA fails EF validation on save.
        /// </summary>
        [Description("HBA")]
        [Index]
        [MaxLength(15)]
        public string HBA { get; set; }

        [Description("Apodo")]
        [Index]
        [MaxLength(50)]
        public string Apodo { get; set; }

        [Description("ADN")]
        [MaxLength(30)]
        public string ADN { get; set; }

        [Description("Fecha de ingreso al establecimiento")]
        public DateTime FechaIngreso { get; set; }

        /// <summary>
        /// The breed mix is stored as four optional slots, Raza1 to Raza4. Each has its own
        /// percentage column, and PorcentajeRaza2 to PorcentajeRaza4 are declared apart from their
        /// links. No attribute ties a percentage to its breed slot or bounds its value.
        /// </summary>
        [ForeignKey("Raza1")]
        public int? Raza1Id { get; set; }
        [Description("Raza predominante")]
        public virtual Raza Raza1 { get; set; }

        [Description("Porcentaje de raza predominante")]
        public int? PorcentajeRaza1 { get; set; }

        [Description("Abuelo paterno del animal")]
        public string AbueloPaterno { get; set; }

        [Description("Estado reproductivo Criar")]
        public string EstadoReproductivoC { get; set; }

        /// <summary>
        /// The figures from here down mix types. PesoDestete, DPartoDestete, the GD fields,
        /// PesoEngorde, PesoAjustado205, EdadMeses and Edad are strings with no MaxLength, hence
        /// nvarchar(max). KgUPesada and the later Kg and condition values are double?, and the day
        /// counts are int?.
        /// </summary>
        [Description("Peso al destete")]
        public string PesoDestete { get; set; }

        [Description("Días desde nacimiento hasta el destete")]
        public string DPartoDestete { get; set; }


        [Description("Ganancia diaria desde nacimiento hasta destete")]
        public string GDPartoDestete { get; set; }


        [Description("Peso en etapa de engorde")]
        public string PesoEngorde { get; set; }


        [Description("Ganancia diaria desde destete hasta última pesada")]
        public string GDDestete { get; set; }


        [Description("Ganancia diaria desde nacimiento hasta última pesada")]
        public string GDNacimiento { get; set; }


        [Description("Peso ajustado a 205 días")]
        public string PesoAjustado205 { get; set; }


        [Description("Fecha del destete")]
        public DateTime? FechaDestete { get; set; }


        [Description("Fecha problable de parto")]
        public DateTime? FechaPP { get; set; }


        /// <summary>
        /// Going by their descriptions, the last three weighings sit in three fixed column groups.
        /// UPesada, KgUPesada and DUPesada hold the latest, the _1 group holds the one before, and
        /// the _2 group holds the one before that.
        /// </summary>
        [Description("Fecha última pesada")]
        public DateTime? UPesada { get; set; }


        [Description("Kg última pesada")]
        public double? KgUPesada { get; set; }


        [Description("Días desde última pesada")]
        public int? DUPesada { get; set; }

        [Description("Fecha último parto")]
        public DateTime? UParto { get; set; }

        [Description("Tipo de parto")]
        public string TipoUParto { get; set; }

        [Description("Fecha último servicio")]
        public DateTime? UServicio { get; set; }

        [Description("Toro servicio")]
        public string ToroUServicio { get; set; }

        [Description("Fecha último tacto")]
        public DateTime? UTacto { get; set; }

        [Description("Peso tacto")]
        public double? KgUTacto { get; set; }

        [Description("Resultado tacto")]
        public string ResultadoUTacto { get; set; }

        [Description("Valor de diente")]
        public string DienteUTacto { get; set; }

        [Description("Valor score peson")]
        public string ScorePesonUTacto { get; set; }

        [Description("Valor score ubre")]
        public string ScoreUbreUTacto { get; set; }

        [Description("Edad en meses")]
        public string EdadMeses { get; set; }

        [Description("Edad")]
        public string Edad { get; set; }

        [Description("Abuelo materno del animal")]
        public string AbueloMaterno { get; set; }

        [Description("Bisabuelo materno del animal")]
        public string BisabueloMaterno { get; set; }

        [Description("Icono del tipo de animal")]
        public string Icono { get; set; }

        [Description("CUT / Rechazo")]
        public string CUT { get; set; }

        [Description("Fecha penúltima pesada")]
        public DateTime? Pesada_1 { get; set; }

        [Description("KG penúltima pesada")]
        public double? KgPesada_1 { get; set; }

        [Description("Días penúltima pesada")]
        public int? DPesada_1 { get; set; }

        [Description("Fecha antepenúltima Pesada")]
        public DateTime? Pesada_2 { get; set; }

        [Description("KG antepenúltima pesada")]
        public double? KgPesada_2 { get; set; }

        [Description("Días antepenúltima pesada")]
        public int? DPesada_2 { get; set; }

        /// <summary>
        /// Body condition uses the same three-slot layout as the weighings: UCC, DUCC and CCF for
        /// the latest, then the _1 and _2 suffixes. The date column here is named CCF, not with a U
        /// prefix.
        /// </summary>
        [Description("Ultima condición corporal")]
        public double? UCC { get; set; }

        [Description("Días última condición corporal")]
        public int? DUCC { get; set; }

        [Description("Fecha última condición corporal")]
        public DateTime? CCF { get; set; }

        [Description("Penúltima condición corporal")]
        public double? CC_1 { get; set; }

        [Description("Días penúltima condición corporal")]
        public int? DCC_1 { get; set; }

        [Description("Fecha Penúltima Condición Corporal")]
        public DateTime? CCF_1 { get; set; }

        [Description("Antepenúltima condición corporal")]
        public double? CC_2 { get; set; }

        [Description("Días antepenúltima condición corporal")]
        public int? DCC_2 { get; set; }

        [Description("Fecha antepenúltima condición corporal")]
        public DateTime? CCF_2 { get; set; }

        [Description("Número Registro Internacional")]
        public string Tor_NumeroRegistro { get; set; }

        [Description("Días de gestación")]
        public int? DG { get; set; }

        [ForeignKey("Raza2")]
        public int? Raza2Id { get; set; }
        [Description("Raza secundaria")]
        public virtual Raza Raza2 { get; set; }

        [ForeignKey("Raza3")]
        public int? Raza3Id { get; set; }
        [Description("Raza minoritaria")]
        public virtual Raza Raza3 { get; set; }

        [ForeignKey("Raza4")]
        public int? Raza4Id { get; set; }
        /// <summary>
        /// Unlike the other three breed slots, Raza4 and PorcentajeRaza4 carry no Description
        /// attribute.
        /// </summary>
        public virtual Raza Raza4 { get; set; }

        [Description("Porcentaje raza secundaria")]
        public int? PorcentajeRaza2 { get; set; }

        [Description("Porcentaje raza minoritaria")]
        public int? PorcentajeRaza3 { get; set; }

        public int? PorcentajeRaza4 { get; set; }                       

        /// <summary>
        /// This is non-nullable, so the column is NOT NULL and every insert writes a value. This
        /// class does not set it itself.
        /// </summary>
        [Description("Fecha de actualización del registro del animal")]
        public DateTime FechaActualizacion { get; set; }

        /// <summary>
        /// The 250-character cap is enforced by EF validation on save as well as by the column
        /// size.
        /// </summary>
        [Description("Observaciones del animal")]
        [MaxLength(250)]
        public string Observaciones { get; set; }

        [Description("Número HerdBook del toro")]
        public string NumeroHerdBook { get; set; }

        [Description("Estado biológico")]
        [ForeignKey("OrigenBiologico")]
        public int? OrigenBiologicoId { get; set; }
        [Description("Origen biológico")]
        public virtual OrigenBiologico OrigenBiologico { get; set; }

        [ForeignKey("CategoriaGanadero")]
        public int? CategoriaGanaderoId { get; set; }
        [Description("Categoría ganadero")]
        public virtual CategoriaGanadero CategoriaGanadero { get; set; }

        [ForeignKey("Origen")]
        public int? OrigenId { get; set; }
        [Description("Origen")]
        public virtual Origen Origen { get; set; }

        [Description("Tatuaje")]
        public string Tatuaje { get; set; }

        /// <summary>
        /// It is indexed, with the same 30-character bound as the other identifier columns.
        /// </summary>
        [Description("Caravana de ELLADEX")]
        [Index]
        [MaxLength(30)]
        public string CaravanaELLADEX { get; set; }

        [Description("Peso nacimiento")]
        public double? Peso { get; set; }

        public double? Talla { get; set; }

        /// <summary>
        /// Sexo is a nullable int code, and its values are not defined in this class.
        /// </summary>
        [Description("Sexo")]
        public int? Sexo { get; set; }

        [Description("Comercializa")]
        public string Comercializa { get; set; }

        [Description("Fecha Descarte")]
        public DateTime? FechaDescarte { get; set; }

        [Description("Tipo Descarte")]
        public string TipoDescarte { get; set; }

        [Description("Motivo Descarte")]
        public string MotivoDescarte { get; set; }

        [ForeignKey("Imagen")]
        public int? ImagenId { get; set; }
        public virtual Imagen Imagen { get; set; }




        /// <summary>
        /// The Key attribute makes AnimalId the primary key. An int key becomes an identity column
        /// by EF convention, so it is 0 on a new Animal until SaveChanges assigns it. The unique
        /// Index adds a second, separate unique index on the same column beside the primary key's
        /// own.
        /// </summary>
        [Key]
        [Index(IsUnique = true)]
        public int AnimalId { get; set; }

        [ForeignKey("EstadoReproductivo")]
        public int? EstadoReproductivoId { get; set; }
        [Description("Estado reproductivo")]
        public virtual EstadoReproductivo EstadoReproductivo { get; set; }

        /// <summary>
        /// The property is private, and EF6 maps only public properties by convention, so it gets
        /// no column and is reachable only inside Animal.
        /// </summary>
        private double? PesoAlNacer { get; set; }

        [ForeignKey("TipoAnimal")]
        public int? TipoAnimalId { get; set; }
        [Description("Tipo de animal")]
        public virtual TipoAnimal TipoAnimal { get; set; }

        [ForeignKey("TipoAnimalCRIAR")]
        public int? TipoAnimalCRIARId { get; set; }
        [Description("Tipo de animal Criar")]
        public virtual TipoAnimalCRIAR TipoAnimalCRIAR { get; set; }

        /// <summary>
        /// PartoNacimiento and the Partos collection below are two separate relationships to
        /// EventoParto. PartoId is the column behind only the first.
        /// </summary>
        [ForeignKey("PartoNacimiento")]
        public int? PartoId { get; set; }
        public virtual EventoParto PartoNacimiento { get; set; }

        [ForeignKey("LoteActual")]
        public int? LoteActualId { get; set; }
        [Description("Lote actual")]
        public virtual Lote LoteActual { get; set; }

        /// <summary>
        /// IdToroSW is a non-nullable int, so its column is NOT NULL and a new Animal starts with
        /// 0.
        /// </summary>
        public Int32 IdToroSW { get; set; }

        /// <summary>
        /// The virtual collections let EF lazy-load each animal's events on first access and track
        /// items added to them. All 22 are created empty in the constructor.
        /// </summary>
        public virtual ICollection<EventoPesada> Pesadas { get; set; }
        public virtual ICollection<EventoCambioEstablecimiento> CambiosEstablecimiento { get; set; }
        public virtual ICollection<EventoCambioLote> CambiosLote { get; set; }
        public virtual ICollection<EventoEvSanitario> EventosSanitarios { get; set; }
        public virtual ICollection<Lactancia> Lactancias { get; set; }
        public virtual ICollection<EventoParto> Partos { get; set; }
        public virtual ICollection<EventoAborto> Abortos { get; set; }
        public virtual ICollection<CampaniaAnimal> Campanias { get; set; }
        public virtual ICollection<EventoServicio> Servicios { get; set; }
        public virtual ICollection<AnimalPoblacion> Poblaciones { get; set; }
        public virtual ICollection<EventoTacto> Tactos { get; set; }
        public virtual ICollection<EventoCambioRP> CambiosRP { get; set; }
        public virtual ICollection<EventoProfilaxis> Profilaxis { get; set; }
        public virtual ICollection<EventoSuplemento> Suplementos { get; set; }
        public virtual ICollection<EventoDesparacitado> Desparacitados { get; set; }
        public virtual ICollection<EventoPodal> Podales { get; set; }
        public virtual ICollection<EventoDestete> Destetes { get; set; }
        public virtual ICollection<EventoUbre> Ubres { get; set; }
        public virtual ICollection<EventoCastracion> Castraciones { get; set; }
        public virtual ICollection<EventoAccionASeguir> Acciones { get; set; }
        public virtual ICollection<EventoAccionRechazo> Rechazos { get; set; }
        public virtual ICollection<EventoDescarte> Descartes { get; set; }

        
        [ForeignKey("Usuario")]
        public int? UsuarioId { get; set; }
        public virtual Usuario Usuario { get; set; }

        [ForeignKey("CondicionNN")]
        public int? CondicionNNId { get; set; }
        [Description("Condición NN")]
        public virtual CondicionNN CondicionNN { get; set; }


        /// <summary>
        /// The reproductive and offspring summaries from here on are stored values. This class does
        /// not derive them from Partos, Servicios, Abortos or the other collections, so keeping
        /// them in step is up to whatever code writes them.
        /// </summary>
        public int? CantPartos { get; set; }

        public int? NroPartosHistoricos { get; set; }
        public DateTime? FechaPrimerParto { get; set; }
        public int? NroHembras { get; set; }
        public int? NroMachos { get; set; }
        public int? IPPA { get; set; }
        public int? IPPP { get; set; }
        public int? NroAbortos { get; set; }

        [Description("Nro de Servicios del Animal")]
        public int? NroServicios { get; set; }

        public int? MaxServicios { get; set; }
        public int? MinServicios { get; set; }

        /// <summary>
        /// CodigoValidacion and ErrorValidacion pair a nullable code with unbounded text. The same
        /// pair repeats below for the identifier and traceability values.
        /// </summary>
        public int? CodigoValidacion { get; set; }
        public String ErrorValidacion { get; set; }

        /// <summary>
        /// Carga has a ForeignKey attribute, but CargaIdentificador and CargaTrazabilidad below do
        /// not. EF6 therefore pairs those two with their Id columns only through its naming
        /// conventions. Renaming either side can break that pairing, and EF would then add a
        /// foreign-key column of its own.
        /// </summary>
        [ForeignKey("Carga")]
        public int? CargaId { get; set; }
        public virtual Carga Carga { get; set; }




        /// <summary>
        /// These historical identifier and traceability values are unbounded strings, kept beside
        /// the current IdentificadorElectronico and Trazabilidad columns.
        /// </summary>
        public string IdentificadorHistorico { get; set; }

        public string TrazabilidadHistorico { get; set; }

        public int? CargaIdentificadorId { get; set; }
        public virtual Carga CargaIdentificador { get; set; }
        public int? CodigoValidacionIdentificador { get; set; }
        public string ErrorValidacionIdentificador { get; set; }



        public int? CargaTrazabilidadId { get; set; }
        public virtual Carga CargaTrazabilidad { get; set; }
        public int? CodigoValidacionTrazabilidad { get; set; }
        public string ErrorValidacionTrazabilidad { get; set; }



        /// <summary>
        /// The Tor_ fields hold parent and maternal-grandparent names, registration numbers and
        /// identification numbers as unbounded strings. They have no link to Madre, Padre or any
        /// other Animal row.
        /// </summary>
        public string Tor_NombreMadre { get; set; }
        public string Tor_NombrePadre { get; set; }
        public string Tor_NumeroRegistroAbuelaMaterna { get; set; }
        public string Tor_NumeroRegistroAbueloMaterno { get; set; }
        public string Tor_NumeroRegistroMadre { get; set; }
        public string Tor_NumeroRegistroPadre { get; set; }
        public string Tor_NumeroIdentificacionMadre { get; set; }
        public string Tor_NumeroIdentificacionPadre { get; set; }
        public string Tor_NombreAbuelaMaterna { get; set; }
        public string Tor_NombreAbueloMaterno { get; set; }
        public string Tor_NumeroIdentificacionAbuelaMaterna { get; set; }
        public string Tor_NumeroIdentificacionAbueloMaterno { get; set; }
        public string Tor_ApodoAbueloMaterno { get; set; }
        public string Tor_ApodoPadre { get; set; }



        public int? ESe_ID { get; set; }



        public int? OrdenCarga { get; set; }

        public int? OrdenCargaIdentificador { get; set; }


        /// <summary>
        /// Going by the descriptions, CantidadDeHijos counts male offspring only, CantidadDeHijas
        /// counts females, and Hijos counts all, including those of unrecorded sex.
        /// </summary>
        [Description("Cantidad de Hijos Machos")]
        public int? CantidadDeHijos { get; set; }


        [Description("Cantidad de Hijas")]
        public int? CantidadDeHijas { get; set; }


        [Description("Cantidad de Hijos (M/H/SSexo)")]
        public int? Hijos { get; set; }


        /// <summary>
        /// The offspring percentages are whole numbers, so one male out of three offspring can only
        /// be stored as 33 or 34. The service percentages below are double? and keep fractions.
        /// </summary>
        [Description("Porcentaje de Hijos Machos")]
        public int? PorMachos { get; set; }


        [Description("Porcentaje de Hijas Hembras")]
        public int? PorHembras { get; set; }


        [Description("Cantidad de Servicios Dados")]
        public int? CantidadDeServiciosBrindados { get; set; }


        [Description("Cantidad de Servicios Efectivos")]
        public int? CantidadDeServiciosEfectivos { get; set; }


        [Description("Cantidad de Servicios No Evaluados")]
        public int? CantidadDeServiciosDudosos { get; set; }


        [Description("Cantidad de Servicios No Efectivos")]
        public int? CantidadDeServiciosNoEfectivos { get; set; }


        [Description("Porcentaje de Servicios Efectivos")]
        public double? PorDeServiciosEfectivos { get; set; }


        [Description("Porcentaje de Servicios No Evaluados")]
        public double? PorDeServiciosDudosos { get; set; }


        [Description("Porcentaje de Servicios No Efectivos")]
        public double? PorDeServiciosNoEfectivos { get; set; }

        [Description("Cantidad de Servicios Terminados en Parto")]
        public int? CantidaDeServiciosTerminadosEnParto { get; set; }

        public int? CantidadPartosNormales { get; set; }       


        [Description("Cantidad de Servicios Terminados en Aborto")]
        public int? CantidaDeServiciosTerminadosEnAborto { get; set; }


        [Description("Facilidad de Parto")]
        public string FacilidadParto { get; set; }


        [Description("Número Registro Internacional")]
        public string RegistroInternacional { get; set; }


        [Description("Identificación Abuela Materna")]
        public string AbuelaMaterna { get; set; }


        /// <summary>
        /// AbueloMaterna is stored as its own column, separate from AbueloMaterno further up.
        /// </summary>
        [Description("Identificacion Abuelo Materno")]
        public string AbueloMaterna { get; set; }


        /// <summary>
        /// Every collection starts as an empty HashSet, so a new, unsaved Animal can take events
        /// with no null checks. Adding the same event object twice to one set has no effect.
        /// </summary>
        public Animal()
        {
            Pesadas = new HashSet<EventoPesada>();
            CambiosEstablecimiento = new HashSet<EventoCambioEstablecimiento>();
            CambiosLote = new HashSet<EventoCambioLote>();
            Lactancias = new HashSet<Lactancia>();
            EventosSanitarios = new HashSet<EventoEvSanitario>();
            Partos = new HashSet<EventoParto>();
            Abortos = new HashSet<EventoAborto>();
            Campanias = new HashSet<CampaniaAnimal>();
            Poblaciones = new HashSet<AnimalPoblacion>();
            Servicios = new HashSet<EventoServicio>();
            Rechazos = new HashSet<EventoAccionRechazo>();
            Acciones = new HashSet<EventoAccionASeguir>();
            Tactos = new HashSet<EventoTacto>();
            CambiosRP = new HashSet<EventoCambioRP>();
            Profilaxis = new HashSet<EventoProfilaxis>();
            Desparacitados = new HashSet<EventoDesparacitado>();
            Suplementos = new HashSet<EventoSuplemento>();
            Podales = new HashSet<EventoPodal>();
            Destetes = new HashSet<EventoDestete>();
            Ubres = new HashSet<EventoUbre>();
            Castraciones = new HashSet<EventoCastracion>();
            Descartes = new HashSet<EventoDescarte>();
        }
    }
}
