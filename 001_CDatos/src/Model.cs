/*
 * Maps the DataModel entity types to a database with Entity Framework 6 and gives the rest of the
 * program its entry point for creating and seeding that database. Each constructor registers a
 * migrate-to-latest initializer, so the first use of the context brings the schema up to the
 * newest migration in Configuration. OnModelCreating first removes the pluralizing and default
 * cascade-delete conventions, then declares each relationship by hand: parent links between
 * animals, event-to-animal links, event-to-service links and event-to-action links. Only
 * relationships marked WillCascadeOnDelete(true) cascade. CrearDB and SembrarDB are called
 * separately: one creates a missing database, the other fills it in three saved stages.
 */
namespace CDatos
{
    using System.Data.Entity;
    using DataModel;
    using CDatos.Migrations;

    /// <summary>
    /// A DbContext tracks the entities it loads or adds and writes all pending inserts, updates and
    /// deletes together when SaveChanges is called, so a single instance should serve one unit of
    /// work rather than being shared across threads.
    /// </summary>
    public class Model
       : DbContext
    {
        /// <summary>
        /// connectionString is passed to DbContext as is. It may be a full connection string or a
        /// "name=..." entry from the configuration file.
        /// </summary>
        /// <summary>
        /// Reads the "Model" connection string of the configuration file.
        /// </summary>
        public Model() : this("name=Model")
        {
        }

        /// <summary>
        /// Database.SetInitializer is static and keyed by the context type, so every construction
        /// re-registers the same initializer for Model. Entity Framework runs the initializer once
        /// per application domain, the first time a Model is used, not on every new instance.
        /// </summary>
        public Model(string connectionString) : base(connectionString)
        {
            // MigrateDatabaseToLatestVersion applies any pending migrations from the Configuration
            // class, creating the database first if it does not exist, so code written against
            // this model can rely on the schema matching it.
            Database.SetInitializer(new MigrateDatabaseToLatestVersion<Model, Configuration>());
        }

        /// <summary>
        /// Entity Framework calls this once per context type when it first builds the model and
        /// caches the result, so changes here take effect for the whole process and need a matching
        /// migration to reach the database.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // With pluralization removed, each table takes its entity class name unchanged; for
            // example the Animal entity maps to a table named Animal rather than Animals. The
            // DbSet property names below do not set table names.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // Removing both cascade conventions means neither many-to-many join rows nor required
            // one-to-many dependents are deleted automatically. A relationship cascades only where
            // it is explicitly configured with WillCascadeOnDelete(true) further down.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.ManyToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();

            // Padre and Madre are optional self-references on Animal with no inverse collection,
            // so PadreId and MadreId are nullable keys. No cascade is configured, so deleting a
            // parent row is not propagated to its offspring by the database.
            modelBuilder.Entity<Animal>()
            .HasOptional(t => t.Padre)
            .WithMany()
            .HasForeignKey(d => d.PadreId);
            modelBuilder.Entity<Animal>()
            .HasOptional(t => t.Madre)
            .WithMany()
            .HasForeignKey(d => d.MadreId);
            // These mappings set the single related row and its foreign-key property without an
            // inverse collection on the other side. HasRequired maps a non-nullable key column, so
            // a row cannot be saved without the related entity, while HasOptional maps a nullable
            // one.
            modelBuilder.Entity<Diagnostico>().HasOptional(t => t.SubTipoDiagnostico).WithMany().HasForeignKey(d => d.SubTipoDiagnosticoId);
            modelBuilder.Entity<EventoTacto>().HasOptional(t => t.Servicio).WithMany().HasForeignKey(d => d.ServicioId);
            modelBuilder.Entity<EventoAborto>().HasOptional(t => t.Servicio).WithMany().HasForeignKey(d => d.ServicioId);
            modelBuilder.Entity<EventoDescarte>().HasOptional(p => p.Animal).WithMany().HasForeignKey(p => p.AnimalId);
            modelBuilder.Entity<EventoCastracion>().HasRequired(p => p.Animal).WithMany().HasForeignKey(p => p.AnimalId);
            modelBuilder.Entity<EventoParto>().HasRequired(p => p.Animal).WithMany().HasForeignKey(p => p.AnimalId);
            modelBuilder.Entity<EventoAborto>().HasRequired(p => p.Animal).WithMany().HasForeignKey(p => p.AnimalId);
            modelBuilder.Entity<EventoServicio>().HasRequired(p => p.Animal).WithMany().HasForeignKey(p => p.AnimalId);
            // A service may be saved with ToroId null, since the Toro link is optional.
            modelBuilder.Entity<EventoServicio>().HasOptional(s => s.Toro).WithMany().HasForeignKey(s => s.ToroId);
            modelBuilder.Entity<EventoTacto>().HasRequired(p => p.Animal).WithMany().HasForeignKey(p => p.AnimalId);

            // These give the service side its Abortos, Partos and Prenieces collections through
            // the same ServicioId keys. A parto must reference a service, while an aborto or tacto
            // may have none.
            modelBuilder.Entity<EventoAborto>().HasOptional(p => p.Servicio).WithMany(s => s.Abortos).HasForeignKey(p => p.ServicioId);
            modelBuilder.Entity<EventoParto>().HasRequired(p => p.Servicio).WithMany(s => s.Partos).HasForeignKey(p => p.ServicioId);
            modelBuilder.Entity<EventoTacto>().HasOptional(p => p.Servicio).WithMany(s => s.Prenieces).HasForeignKey(p => p.ServicioId);

            // This block binds each animal's collections to its event and child tables and turns
            // on database cascade deletes for them. Deleting an Animal row therefore also removes
            // its rows in each listed table. For example, an animal with three pesadas and one
            // lactancia takes those four rows with it. Relationships not listed here keep the
            // no-cascade behaviour set by the removed conventions.
            modelBuilder.Entity<Lactancia>().HasOptional(p => p.Animal).WithMany(s => s.Lactancias).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoParto>().HasRequired(p => p.Animal).WithMany(s => s.Partos).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoAborto>().HasRequired(p => p.Animal).WithMany(s => s.Abortos).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoTacto>().HasRequired(p => p.Animal).WithMany(s => s.Tactos).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoCambioLote>().HasOptional(p => p.Animal).WithMany(s => s.CambiosLote).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoPesada>().HasOptional(p => p.Animal).WithMany(s => s.Pesadas).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoDescarte>().HasRequired(p => p.Animal).WithMany(s => s.Descartes).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoDesparacitado>().HasOptional(p => p.Animal).WithMany(s => s.Desparacitados).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoEvSanitario>().HasOptional(p => p.Animal).WithMany(s => s.EventosSanitarios).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoServicio>().HasRequired(p => p.Animal).WithMany(s => s.Servicios).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoCambioEstablecimiento>().HasOptional(p => p.Animal).WithMany(s => s.CambiosEstablecimiento).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoCambioRP>().HasOptional(p => p.Animal).WithMany(s => s.CambiosRP).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoProfilaxis>().HasOptional(p => p.Animal).WithMany(s => s.Profilaxis).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoSuplemento>().HasOptional(p => p.Animal).WithMany(s => s.Suplementos).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoPodal>().HasOptional(p => p.Animal).WithMany(s => s.Podales).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoDestete>().HasOptional(p => p.Animal).WithMany(s => s.Destetes).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoUbre>().HasOptional(p => p.Animal).WithMany(s => s.Ubres).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoCastracion>().HasOptional(p => p.Animal).WithMany(s => s.Castraciones).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<AnimalPoblacion>().HasOptional(p => p.Animal).WithMany(s => s.Poblaciones).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);
            modelBuilder.Entity<CampaniaAnimal>().HasOptional(p => p.Animal).WithMany(s => s.Campanias).HasForeignKey(p => p.AnimalId).WillCascadeOnDelete(true);

            // Each event type that has AccionASeguir and AccionRechazo links is mapped with
            // optional keys that cascade on delete. Deleting a referenced action row deletes every
            // event row that points to it, rather than clearing the key.
            modelBuilder.Entity<EventoAborto>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoAborto>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoCambioEstablecimiento>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoCambioEstablecimiento>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoCambioLote>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoCambioLote>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoDesparacitado>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoDesparacitado>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoEvSanitario>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoEvSanitario>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoParto>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoParto>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoPesada>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoPesada>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoPodal>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoPodal>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoProfilaxis>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoProfilaxis>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoServicio>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoServicio>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoSuplemento>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoSuplemento>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoTacto>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoTacto>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoUbre>().HasOptional(e => e.AccionASeguir).WithMany().HasForeignKey(e => e.AccionASeguirId).WillCascadeOnDelete(true);
            modelBuilder.Entity<EventoUbre>().HasOptional(e => e.AccionRechazo).WithMany().HasForeignKey(e => e.AccionRechazoId).WillCascadeOnDelete(true);
        }

        /// <summary>
        /// The DbContext base constructor discovers and initializes every public DbSet property, so
        /// each one is ready to query as soon as the context exists. Every type listed in a set
        /// becomes part of the mapped model and its migrations.
        /// </summary>
        public virtual DbSet<Accion> Acciones { get; set; }
        public virtual DbSet<Actividad> Actividades { get; set; }
        public virtual DbSet<Animal> Animales { get; set; }
        public virtual DbSet<AnimalSinSexo> AnimalesSinSexo { get; set; }
        public virtual DbSet<AtributoServicio> AtributosServicio { get; set; }
        public virtual DbSet<Campania> Campanias { get; set; }
        public virtual DbSet<CampaniaAnimal> CampaniaAnimales { get; set; }
        public virtual DbSet<CampaniaGrupo> CampaniaGrupos { get; set; }
        public virtual DbSet<Carga> Cargas { get; set; }
        public virtual DbSet<Ciudad> Ciudades { get; set; }
        public virtual DbSet<Diagnostico> Diagnosticos { get; set; }
        public virtual DbSet<Establecimiento> Establecimientos { get; set; }
        public virtual DbSet<EstadoAnimal> EstadosAnimal { get; set; }
        public virtual DbSet<EstadoReproductivo> EstadosReproductivos { get; set; }
        public virtual DbSet<GrupoAccion> GruposAccion { get; set; }
        public virtual DbSet<GrupoDiagnostico> GruposDiagnosticos { get; set; }
        public virtual DbSet<Lote> Lotes { get; set; }
        public virtual DbSet<MotivoDescarte> MotivosDescate { get; set; }
        public virtual DbSet<OficinaElladex> OficinasElladex { get; set; }
        public virtual DbSet<Pais> Paises { get; set; }
        public virtual DbSet<Propietario> Propietarios { get; set; }
        public virtual DbSet<Provincia> Provincias { get; set; }
        public virtual DbSet<Raza> Razas { get; set; }
        public virtual DbSet<Responsable> Responsables { get; set; }
        public virtual DbSet<SubTipoDiagnostico> SubTiposDiagnostico { get; set; }
        public virtual DbSet<TipoAborto> TiposAborto { get; set; }
        public virtual DbSet<TipoAnimal> TiposAnimal { get; set; }
        public virtual DbSet<TipoCarga> TiposCarga { get; set; }
        public virtual DbSet<TipoDescarte> TiposDescarte { get; set; }
        public virtual DbSet<TipoDiagnostico> TiposDiagnostico { get; set; }
        public virtual DbSet<TipoLote> TiposLote { get; set; }
        public virtual DbSet<TipoMedicamento> TiposMedicamento { get; set; }
        public virtual DbSet<GrupoMedicamento> GruposMedicamentos { get; set; }
        public virtual DbSet<TipoParto> TiposParto { get; set; }
        public virtual DbSet<TipoSemen> TiposSemen { get; set; }
        public virtual DbSet<TipoServicio> TiposServicio { get; set; }
        public virtual DbSet<TipoPreñez> TiposPreñez { get; set; }
        public virtual DbSet<Medicamento> Medicamentos { get; set; }
        public virtual DbSet<FiltroDeBusqueda> FiltrosDeBusqueda { get; set; }
        public virtual DbSet<FiltroDeBusquedaSeleccionado> FiltrosDeBusquedaSeleccionado { get; set; }
        public virtual DbSet<Listado_CampoDePlantilla> Listado_CamposDePlantilla { get; set; }
        public virtual DbSet<Listado_NombreDePlantilla> Listado_NombresDePlantilla { get; set; }
        public virtual DbSet<Listado_PlantillaSeleccionada> Listado_PlantillasSeleccionada { get; set; }
        public virtual DbSet<Listado_NombreDeVM> Listado_NombresDeVM { get; set; }
        public virtual DbSet<Listado_CampoDeVM> Listado_CamposDeVM { get; set; }
        public virtual DbSet<Contacto> Contactos { get; set; }
        public virtual DbSet<ContactoEstablecimiento> ContactosEstablecimiento { get; set; }
        public virtual DbSet<ImagenEstablecimiento> ImagenesEstablecimiento { get; set; }
        public virtual DbSet<Imagen> ImagenesAnimales { get; set; }
        public virtual DbSet<Parametro> Parametros { get; set; }
        public virtual DbSet<ParametroGeneral> ParametrosGenerales { get; set; }
        public virtual DbSet<Bacteria> Bacterias { get; set; }
        public virtual DbSet<CuartoAnimal> CuartosAnimal { get; set; }
        public virtual DbSet<MetodoExamenGenital> MetodosExamenGenital { get; set; }
        public virtual DbSet<MotivoNoServicio> MotivosNoServicio { get; set; }
        /// <summary>
        /// The weighing events are exposed here as Pesadas. Their relationship to Animal is
        /// configured in OnModelCreating like the other event sets further down.
        /// </summary>
        public virtual DbSet<EventoPesada> Pesadas { get; set; }
        public virtual DbSet<PropietarioExterno> PropietariosExternos { get; set; }
        public virtual DbSet<OrigenBiologico> OrigenesBiologico { get; set; }
        public virtual DbSet<CategoriaGanadero> CategoriaGanaderos { get; set; }
        public virtual DbSet<Origen> Origenes { get; set; }
        public virtual DbSet<TipoDeEntidadDeDatosEventoBovino> TiposDeEntidadDeDatosEventoBovino { get; set; }
        public virtual DbSet<OrdenYVisibilidadDeLayoutControlItem> OrdenesYVisibilidadDeLayoutControlItem { get; set; }
        public virtual DbSet<Usuario> Usuarios { get; set; }
        public virtual DbSet<UsuarioNivelAcceso> UsuarioNivelAcceso { get; set; }
        public virtual DbSet<Lactancia> Lactancias { get; set; }
        public virtual DbSet<CultureDisponible> CultureDisponibles { get; set; }
        public virtual DbSet<ParametrosInternos> ParametrosInternos { get; set; }
        public virtual DbSet<Rechazo> Rechazos { get; set; }
        public virtual DbSet<CondicionNN> CondicionNN { get; set; }
        public virtual DbSet<TipoAnimalCRIAR> TiposAnimalesCRIAR { get; set; }
        public virtual DbSet<ParametroCRIAR> ParametrosCRIAR { get; set; }
        /// <summary>
        /// Event sets. Each event type listed here with an Animal link in OnModelCreating is
        /// deleted along with its animal.
        /// </summary>
        public virtual DbSet<EventoCambioEstablecimiento> CambiosEstablecimientos { get; set; }
        public virtual DbSet<EventoAccionASeguir> AccionesASeguir { get; set; }
        public virtual DbSet<EventoAnimalesCarga> AnimalesCarga { get; set; }
        public virtual DbSet<EventoAccionRechazo> AccionesRechazos { get; set; }
        public virtual DbSet<EventoProfilaxis> Profilaxis { get; set; }
        public virtual DbSet<EventoDesparacitado> Desparacitados { get; set; }
        public virtual DbSet<EventoAborto> Abortos { get; set; }
        public virtual DbSet<EventoDescarte> Descartes { get; set; }
        public virtual DbSet<EventoParto> Partos { get; set; }
        public virtual DbSet<EventoServicio> Servicios { get; set; }
        public virtual DbSet<EventoTacto> Tactos { get; set; }
        public virtual DbSet<EventoEvSanitario> EvSanitarios { get; set; }
        public virtual DbSet<EventoDestete> Destetes { get; set; }
        public virtual DbSet<EventoCambioLote> CambiosLote { get; set; }
        public virtual DbSet<EventoSuplemento> Suplementos { get; set; }
        public virtual DbSet<EventoCambioRP> CambiosRP { get; set; }
        public virtual DbSet<EventoCastracion> Castraciones { get; set; }
        public virtual DbSet<EventoCalostrado> Calostrado { get; set; }
        public virtual DbSet<EventoPodal> Podales { get; set; }
        public virtual DbSet<EventoUbre> Ubres { get; set; }
        public virtual DbSet<TamanioCria> TamaniosCrias { get; set; }
        public virtual DbSet<LogBorradoEvento> LogBorradoEventos { get; set; }
        public virtual DbSet<LogErroresEvento> LogErroresEventos { get; set; }
        public virtual DbSet<OrigenEntradaEvento> OrigenEntradaEventos { get; set; }
        public virtual DbSet<IndicadoresToro> IndicadoresToro { get; set; }
        public virtual DbSet<IndicadoresAnimal> IndicadoresAnimal { get; set; }
        public virtual DbSet<IndicadoresServicios> IndicadoresServicios { get; set; }
        public virtual DbSet<Poblacion> Poblaciones { get; set; }
        public virtual DbSet<AnimalPoblacion> AnimalesPoblacion { get; set; }

        public virtual DbSet<DiagnosticoGrupo> DiagnosticosGrupo { get; set; }
        public virtual DbSet<MedicamentoGrupo> MedicamentosGrupo { get; set; }
        public virtual DbSet<AccionMovil> AccionesMovil { get; set; }
        public virtual DbSet<GrupoMovilEstablecimiento> GrupoMovilEstablecimientos { get; set; }
        public virtual DbSet<FechaGrupoEstablecimiento> FechaGrupoEstablecimientos { get; set; }

        public virtual DbSet<DiagnosticoPataMovil> DiagnosticosPataMovil { get; set; }
        public virtual DbSet<DiagnosticoUbreMovil> DiagnosticosUbreMovil { get; set; }
        public virtual DbSet<DiagnosticoVariosMovil> DiagnosticosVarioMovil { get; set; }
        public virtual DbSet<MedicamentoPataMovil> MedicamentosPataMovil { get; set; }
        public virtual DbSet<MedicamentoUbreMovil> MedicamentosUbreMovil { get; set; }
        public virtual DbSet<MedicamentoVarioMovil> MedicamentosVarioMovil { get; set; }
        public virtual DbSet<ToroMovil> TorosMovil { get; set; }
        public virtual DbSet<ResponsableMovil> ResponsablesMovil { get; set; }
        public virtual DbSet<LotesMovil> LotesMovil { get; set; }
        public virtual DbSet<MotivoDescarteMovil> MotivoDescarteMovil { get; set; }
        public virtual DbSet<ErroresNovedadesMovil> ErroresNovedadesMovil { get; set; }

        public virtual DbSet<StiloVisual> StiloVisuales { get; set; }
        public virtual DbSet<ConfiguracionColorGenerico> ConfiguracionColoresGenericos { get; set; }
        public virtual DbSet<ConfiguraColumnasListado> ConfiguraColumnasListados { get; set; }

        /// <summary>
        /// The VM-prefixed types are ordinary entity sets to Entity Framework. They are tracked,
        /// saved and migrated like every other set here.
        /// </summary>
        public virtual DbSet<VMEventoAnimal> VMEventoAnimales { get; set; }
        public virtual DbSet<VM_ListadosDisponiblesEstablecimiento> ListadosDisponiblesEstablecimiento { get; set; }
        public virtual DbSet<VM_CamposListados> CamposListados { get; set; }

        /// <summary>
        /// CreateIfNotExists builds the database and the schema from the current model only when no
        /// database exists, and leaves an existing one untouched. Its boolean result is not used.
        /// The following SaveChanges writes only what this instance was already tracking, and
        /// writes nothing on a fresh context.
        /// </summary>
        public void CrearDB()
        {
            this.Database.CreateIfNotExists();
            SaveChanges();
        }

        /// <summary>
        /// Seeding runs in three stages with SaveChanges after each. Each stage's rows therefore
        /// reach the database before the next stage starts, so later stages that query the database
        /// can find them, with any store-generated keys filled in. Each SaveChanges commits on its
        /// own. If a later stage throws, the stages already saved stay in the database, and the
        /// failed stage's pending changes remain tracked on this instance.
        /// </summary>
        public void SembrarDB()
        {
            SeedContainer.SeedTB(this);
            SaveChanges();
            SeedContainer.SeedNivel1(this);
            SaveChanges();
            SeedContainer.SeedNivel2(this);
            SaveChanges();
        }
    }
}
