/*
 * Holds application-wide state in one static class: lookup lists, session values such as the
 * current establishment and user, connection details, logo images and a three-colour UI palette.
 * Most members are plain get/set properties over private static fields, so every caller reads and
 * writes the same instances. The only loaders here are CrearParametrosEstablecimiento and
 * CargarParametrosEstablecimientoActual, which open a context through
 * ConexionActual.CrearDbContext and fill ParametrosGenerales and ParametrosEstablecimiento. The
 * first inserts any per-establishment parameters that are not yet present; the second then reads
 * them for EstablecimientoActual, which must be assigned beforehand.
 * CargarVariablesConPaletaSeleccionada sets fifteen Color properties from a palette name.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;

namespace Negocio.Clases
{
    /// <summary>
    /// Being static, the class is never instantiated and its state lasts as long as the application
    /// domain. Reads and writes go straight to the fields with no synchronization, so a setter
    /// simply swaps the stored reference for every caller.
    /// </summary>
    public static class RepositorioParametros
    {
        /// <summary>
        /// Backing field for BaseAUtilizar. It is stored exactly as assigned, and nothing in this
        /// class reads it.
        /// </summary>
        private static string baseAUtilizar;
        /// <summary>
        /// These are public fields rather than properties, so callers assign them directly with no
        /// validation or change notification.
        /// </summary>
        public static bool EsMonoUsuario;
        public static string login;
        public static int stiloVisual;
        private static string originalConnectionString;
        private static string serverName;
        /// <summary>
        /// The literal is day-first and is parsed with the culture in effect when the class is
        /// first touched. That culture must accept day-first dates. Otherwise Parse throws a
        /// FormatException, the runtime wraps it in a TypeInitializationException, and no member of
        /// the class can be used.
        /// </summary>
        public static DateTime FechaCaducidad = DateTime.Parse("30/09/2025");
        /// <summary>
        /// Starts false. Nothing in this class reads or changes it.
        /// </summary>
        public static bool _permitirCerrarSinConfirmacion = false;

        public static string BaseAUtilizar
        {
            get { return baseAUtilizar; }
            set { baseAUtilizar = value; }
        }

       

        /// <summary>
        /// Keeps the connection string exactly as given. The contexts opened below come from
        /// ConexionActual.CrearDbContext, not from this value.
        /// </summary>
        public static string OriginalConnectionString
        {
            get
            {
                return originalConnectionString;
            }

            set
            {
                originalConnectionString = value;
            }
        }

        /// <summary>
        /// Holds a server name as assigned. No code here reads it or checks its format.
        /// </summary>
        public static string ServerName
        {
            get
            {
                return serverName;
            }

            set
            {
                serverName = value;
            }
        }


        /// <summary>
        /// All cache fields start as null, and a getter returns null until some caller assigns a
        /// list. Callers should not assume a list is empty rather than absent.
        /// </summary>
        private static List<Ciudad> ciudades;
        private static List<Pais> paises;
        private static List<Provincia> provincias;
        private static List<Actividad> actividades;
        private static List<Accion> acciones;
        private static List<Bacteria> bacterias;
        private static List<Propietario> propietarios;
        private static List<Responsable> responsables;
        private static List<PropietarioExterno> propietariosExternos;
        private static List<TipoDiagnostico> tiposDiagnostico;
        private static List<GrupoDiagnostico> gruposDiagnosticos;
        private static List<SubTipoDiagnostico> subtiposDiagnosticos;
        private static List<Diagnostico> diagnosticos;
        private static List<Medicamento> medicamentos;
        private static List<TipoMedicamento> tiposMedicamento;
        private static List<GrupoMedicamento> gruposMedicamentos;
        private static List<EstadoReproductivo> estadosReproductivos;
        private static List<MetodoExamenGenital> metodosDeExamenGenital;
        private static List<MotivoNoServicio> motivosNoServicio;
        private static List<Parametro> parametrosEstablecimiento;
        private static List<ParametroGeneral> parametrosGenerales;
        private static List<ParametroCRIAR> parametrosCRIAR;
        private static List<Raza> razas;
        private static List<TipoAborto> tiposAborto;
        private static List<TipoAnimal> tiposAnimal;
        /// <summary>
        /// Written with the CDatos namespace, so the type resolves there. The same qualification is
        /// used on the matching property.
        /// </summary>
        private static List<CDatos.EstadoAnimal> estadosAnimal;
        private static List<TipoPreñez> tiposPreñez;
        private static List<TipoParto> tiposParto;
        private static List<TipoSemen> tiposSemen;
        private static List<TipoServicio> tiposServicio;
        private static List<CuartoAnimal> cuartosAnimal;
        private static List<TipoLote> tiposLote;
        private static List<OficinaElladex> oficinasElladex;
        private static List<Establecimiento> establecimientos;
        /// <summary>
        /// The single establishment the session works with. CargarParametrosEstablecimientoActual
        /// reads its EstablecimientoId to filter parameters.
        /// </summary>
        private static Establecimiento establecimientoActual;
        private static List<Origen> origen;
        private static List<OrigenBiologico> origenBiologico;
        private static List<TipoDeEntidadDeDatosEventoBovino> tipoDeEntidadDeDatosEventoBovino;
        private static List<Usuario> usuario;
        /// <summary>
        /// The single user of the session, kept apart from the full Usuarios list. It is null until
        /// assigned.
        /// </summary>
        private static Usuario usuarioActual;
        private static List<TipoDescarte> tipoDescarte;
        private static List<MotivoDescarte> motivoDescarte;
        private static List<UsuarioNivelAcceso> nivelAcceso;
        private static ParametrosInternos parametrosInternos;
        private static List<CultureDisponible> cultureDisponibles;
        private static List<Rechazo> rechazos;
        /// <summary>
        /// A single Animal held apart from ListaToros and exposed through ToroNoRegistrado.
        /// </summary>
        private static Animal toroNoRegistrado;
        private static List<Animal> listaToros;
        private static List<AtributoServicio> atributosServicio;
        private static List<CDatos.EventoCalostrado> calostrado;
        private static List<TamanioCria> tamanioCrias;
        private static List<TipoCarga> tiposCarga;
        private static List<CondicionNN> condicionNNs;

        /// <summary>
        /// Public flag that starts false. Nothing in this class reads it.
        /// </summary>
        public static bool guardoToroWEB = false;

        /// <summary>
        /// Like every list property here, the getter returns the shared list itself. Adding to or
        /// removing from it changes what every other caller sees, and the setter replaces the list
        /// without merging anything.
        /// </summary>
        public static List<Ciudad> Ciudades
        {
            get
            {
                return ciudades;
            }

            set
            {
                ciudades = value;
            }
        }

        public static List<Pais> Paises
        {
            get
            {
                return paises;
            }

            set
            {
                paises = value;
            }
        }

        public static List<Provincia> Provincias
        {
            get
            {
                return provincias;
            }

            set
            {
                provincias = value;
            }
        }

        public static List<Actividad> Actividades
        {
            get
            {
                return actividades;
            }

            set
            {
                actividades = value;
            }
        }

        public static List<Accion> Acciones
        {
            get
            {
                return acciones;
            }

            set
            {
                acciones = value;
            }
        }

        public static List<Bacteria> Bacterias
        {
            get
            {
                return bacterias;
            }

            set
            {
                bacterias = value;
            }
        }

        public static List<Propietario> Propietarios
        {
            get
            {
                return propietarios;
            }

            set
            {
                propietarios = value;
            }
        }

        public static List<Responsable> Responsables
        {
            get
            {
                return responsables;
            }

            set
            {
                responsables = value;
            }
        }

        public static List<PropietarioExterno> PropietariosExternos
        {
            get
            {
                return propietariosExternos;
            }

            set
            {
                propietariosExternos = value;
            }
        }

        public static List<TipoDiagnostico> TiposDiagnostico
        {
            get
            {
                return tiposDiagnostico;
            }

            set
            {
                tiposDiagnostico = value;
            }
        }

        public static List<GrupoDiagnostico> GruposDiagnosticos
        {
            get
            {
                return gruposDiagnosticos;
            }

            set
            {
                gruposDiagnosticos = value;
            }
        }

        public static List<SubTipoDiagnostico> SubtiposDiagnosticos
        {
            get
            {
                return subtiposDiagnosticos;
            }

            set
            {
                subtiposDiagnosticos = value;
            }
        }

        public static List<Diagnostico> Diagnosticos
        {
            get
            {
                return diagnosticos;
            }

            set
            {
                diagnosticos = value;
            }
        }

        public static List<Medicamento> Medicamentos
        {
            get
            {
                return medicamentos;
            }

            set
            {
                medicamentos = value;
            }
        }

        public static List<TipoMedicamento> TiposMedicamento
        {
            get
            {
                return tiposMedicamento;
            }

            set
            {
                tiposMedicamento = value;
            }
        }

        public static List<GrupoMedicamento> GruposMedicamentos
        {
            get
            {
                return gruposMedicamentos;
            }

            set
            {
                gruposMedicamentos = value;
            }
        }

        public static List<EstadoReproductivo> EstadosReproductivos
        {
            get
            {
                return estadosReproductivos;
            }

            set
            {
                estadosReproductivos = value;
            }
        }

        /// <summary>
        /// The property name is singular while its backing field is plural. Both refer to the same
        /// list.
        /// </summary>
        public static List<MetodoExamenGenital> MetodoDeExamenGenital
        {
            get
            {
                return metodosDeExamenGenital;
            }

            set
            {
                metodosDeExamenGenital = value;
            }
        }

        public static List<MotivoNoServicio> MotivosNoServicio
        {
            get
            {
                return motivosNoServicio;
            }

            set
            {
                motivosNoServicio = value;
            }
        }

        /// <summary>
        /// Filled by CargarParametrosEstablecimientoActual with the Parametro rows of
        /// EstablecimientoActual. Rows inserted later by CrearParametrosEstablecimiento only show
        /// up here after that load runs again.
        /// </summary>
        public static List<Parametro> ParametrosEstablecimiento
        {
            get
            {
                return parametrosEstablecimiento;
            }

            set
            {
                parametrosEstablecimiento = value;
            }
        }

        /// <summary>
        /// Overwritten on each CrearParametrosEstablecimiento call with every general parameter,
        /// sorted by Descripcion.
        /// </summary>
        public static List<ParametroGeneral> ParametrosGenerales
        {
            get
            {
                return parametrosGenerales;
            }

            set
            {
                parametrosGenerales = value;
            }
        }

        public static List<ParametroCRIAR> ParametrosCRIAR
        {
            get
            {
                return parametrosCRIAR;
            }

            set
            {
                parametrosCRIAR = value;
            }
        }
        public static List<Raza> Razas
        {
            get
            {
                return razas;
            }

            set
            {
                razas = value;
            }
        }
        public static List<TipoAborto> TiposAborto
        {
            get
            {
                return tiposAborto;
            }

            set
            {
                tiposAborto = value;
            }
        }

        public static List<TipoAnimal> TiposAnimal
        {
            get
            {
                return tiposAnimal;
            }

            set
            {
                tiposAnimal = value;
            }
        }

        public static List<CDatos.EstadoAnimal> EstadosAnimal
        {
            get
            {
                return estadosAnimal;
            }

            set
            {
                estadosAnimal = value;
            }
        }

        public static List<TipoPreñez> TiposPreñez
        {
            get
            {
                return tiposPreñez;
            }

            set
            {
                tiposPreñez = value;
            }
        }

        public static List<TipoParto> TiposParto
        {
            get
            {
                return tiposParto;
            }

            set
            {
                tiposParto = value;
            }
        }

        public static List<TipoSemen> TiposSemen
        {
            get
            {
                return tiposSemen;
            }

            set
            {
                tiposSemen = value;
            }
        }

        public static List<TipoServicio> TiposServicio
        {
            get
            {
                return tiposServicio;
            }

            set
            {
                tiposServicio = value;
            }
        }

        public static List<CuartoAnimal> CuartosAnimal
        {
            get
            {
                return cuartosAnimal;
            }

            set
            {
                cuartosAnimal = value;
            }
        }

        public static List<TipoLote> TiposLote
        {
            get
            {
                return tiposLote;
            }

            set
            {
                tiposLote = value;
            }
        }

        public static List<OficinaElladex> OficinasElladex
        {
            get
            {
                return oficinasElladex;
            }

            set
            {
                oficinasElladex = value;
            }
        }

        public static List<Establecimiento> Establecimientos
        {
            get
            {
                return establecimientos;
            }

            set
            {
                establecimientos = value;
            }
        }

        /// <summary>
        /// Must be set before CargarParametrosEstablecimientoActual is called. While it is null,
        /// that method leaves ParametrosEstablecimiento unchanged.
        /// </summary>
        public static Establecimiento EstablecimientoActual
        {
            get
            {
                return establecimientoActual;
            }

            set
            {
                establecimientoActual = value;
            }
        }

        /// <summary>
        /// Backed by the field origen. The plural name belongs only to the property.
        /// </summary>
        public static List<Origen> Origenes
        {
            get
            {
                return origen;
            }

            set
            {
                origen = value;
            }
        }
        
        public static List<OrigenBiologico> OrigenesBiologicos
        {
            get
            {
                return origenBiologico;
            }

            set
            {
                origenBiologico = value;
            }
        }

        public static List<TipoDeEntidadDeDatosEventoBovino> TiposDeEntidadDeDatosEventoBovino
        {
            get
            {
                return tipoDeEntidadDeDatosEventoBovino;
            }

            set
            {
                tipoDeEntidadDeDatosEventoBovino = value;
            }
        }

        /// <summary>
        /// Backed by the field usuario. The current session user is kept separately in
        /// UsuarioActual.
        /// </summary>
        public static List<Usuario> Usuarios
        {
            get
            {
                return usuario;
            }

            set
            {
                usuario = value;
            }
        }

        public static Usuario UsuarioActual
        {
            get
            {
                return usuarioActual;
            }

            set
            {
                usuarioActual = value;
            }
        }
        
        public static List<TipoDescarte> TiposDescarte
        {
            get
            {
                return tipoDescarte;
            }

            set
            {
                tipoDescarte = value;
            }
        }

        /// <summary>
        /// The property has the same name as its element type, so inside this class the name refers
        /// to the property wherever a value is expected.
        /// </summary>
        public static List<MotivoDescarte> MotivoDescarte
        {
            get
            {
                return motivoDescarte;
            }

            set
            {
                motivoDescarte = value;
            }
        }

        public static List<UsuarioNivelAcceso> NivelAcceso
        {
            get
            {
                return nivelAcceso;
            }

            set
            {
                nivelAcceso = value;
            }
        }
        
        /// <summary>
        /// Holds a single ParametrosInternos object rather than a list. It stays null until a
        /// caller assigns it.
        /// </summary>
        public static ParametrosInternos ParametrosInternos
        {
            get
            {
                return parametrosInternos;
            }

            set
            {
                parametrosInternos = value;
            }
        }

        public static List<CultureDisponible> CultureDisponibles
        {
            get
            {
                return cultureDisponibles;
            }

            set
            {
                cultureDisponibles = value;
            }
        }
        public static List<Rechazo> Rechazos
        {
            get
            {
                return rechazos;
            }

            set
            {
                rechazos = value;
            }
        }

        
        /// <summary>
        /// Makes sure the establishment EstId has one Parametro for each Referencia found among the
        /// general parameters. Missing rows are inserted with the general Descripcion and Valor.
        /// Existing rows are left untouched, even when their values differ from the general ones.
        /// The method does not refresh ParametrosEstablecimiento.
        /// </summary>
        public static void CrearParametrosEstablecimiento(int EstId)
        {
            // The context is disposed when the using block ends. Entities stored in static lists
            // must therefore not depend on it afterwards.
            using (var db = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, Entity Framework returns plain entity instances instead
                // of lazy-loading proxies. This keeps the objects stored in ParametrosGenerales
                // from trying to load navigation properties through the disposed context.
                db.Configuration.ProxyCreationEnabled = false;

                var establecimientos = db.Establecimientos.Where(x => x.Activo == true).ToList();

                // Replaces the shared ParametrosGenerales on every call, and the loop below walks
                // this freshly loaded list.
                ParametrosGenerales = db.ParametrosGenerales.OrderBy(x => x.Descripcion).ToList();

                // crea los parametros por establecimiento a partir de los parametros generales
                foreach (var parametro in ParametrosGenerales)
                {
                    // The match uses EstablecimientoId and Referencia, not ParametroGeneralId. A
                    // row with the same Referencia counts as present no matter which general
                    // parameter created it.
                    Parametro p = db.Parametros.FirstOrDefault(x =>
                                        x.EstablecimientoId == EstId
                                        && x.Referencia == parametro.Referencia);

                    // Only a missing row leads to an insert. An existing row keeps its Valor, so
                    // later changes to a general parameter's default do not reach establishments
                    // that already have the row.
                    if (p == null)
                    {
                        p = new Parametro();

                        // Links the new row back to its source through ParametroGeneralId.
                        // Descripcion, Valor and Referencia are copied as they are now, so later
                        // edits to the general parameter are not mirrored.
                        p.ParametroGeneralId = parametro.ParametroId;
                        
                        p.Descripcion = parametro.Descripcion;

                        p.Valor = parametro.Valor;
                        
                        p.Referencia = parametro.Referencia;

                        // The row is tied to the EstId argument, not to EstablecimientoActual. The
                        // method can therefore prepare parameters for any establishment.
                        p.EstablecimientoId = EstId;

                        db.Parametros.Add(p);

                        // Saving inside the loop matters because the FirstOrDefault above queries
                        // the database and does not see unsaved Added entities. Example for EstId
                        // 5 with two general parameters that both have Referencia "x": the first
                        // finds nothing, so its row is inserted and saved; the second finds that
                        // row and is skipped. Without this save, both would be inserted.
                        db.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the Parametro rows of EstablecimientoActual into ParametrosEstablecimiento. Call
        /// it after CrearParametrosEstablecimiento to pick up newly inserted rows.
        /// </summary>
        public static void CargarParametrosEstablecimientoActual()
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                // When no establishment is set, the context is still opened and disposed, but
                // nothing is queried and the previous ParametrosEstablecimiento stays as it was.
                if (EstablecimientoActual != null)
                {
                    // ToList gives an empty list, not null, when the establishment has no rows.
                    // After a successful load, callers can iterate without a null check.
                    ParametrosEstablecimiento = db.Parametros.Where(x => x.EstablecimientoId == EstablecimientoActual.EstablecimientoId).ToList();

                }
            }
        }

        /// <summary>
        /// A list of animals kept separately from the single ToroNoRegistrado. It is null until
        /// assigned.
        /// </summary>
        public static List<Animal> ListaToros
        {
            get
            {
                return listaToros;
            }

            set
            {
                listaToros = value;
            }
        }

        public static List<AtributoServicio> AtributosServicio
        {
            get
            {
                return atributosServicio;
            }

            set
            {
                atributosServicio = value;
            }
        }

        /// <summary>
        /// Holds CDatos.EventoCalostrado items, written with their namespace like EstadosAnimal.
        /// </summary>
        public static List<CDatos.EventoCalostrado> Calostrados
        {
            get
            {
                return calostrado;
            }

            set
            {
                calostrado = value;
            }
        }

        public static List<TamanioCria> TamanioCrias
        {
            get
            {
                return tamanioCrias;
            }

            set
            {
                tamanioCrias = value;
            }
        }

        public static List<TipoCarga> TiposCarga
        {
            get
            {
                return tiposCarga;
            }

            set
            {
                tiposCarga = value;
            }
        }

        public static List<CondicionNN> CondicionNNs
        {
            get
            {
                return condicionNNs;
            }

            set
            {
                condicionNNs = value;
            }
        }

        /// <summary>
        /// Holds one Animal object rather than a list. Nothing here ties it to ListaToros.
        /// </summary>
        public static Animal ToroNoRegistrado
        {
            get
            {
                return toroNoRegistrado;
            }

            set
            {
                toroNoRegistrado = value;
            }
        }

        /// <summary>
        /// Auto-properties with no backing field. The class never disposes an Image, so a caller
        /// that replaces one is responsible for the old instance.
        /// </summary>
        public static System.Drawing.Image LogoReducido
        { get; set; }

        public static System.Drawing.Image Logo
        { get; set; }
        public static System.Drawing.Image LogoLetras
        { get; set; }

        /// <summary>
        /// Each base colour has five shades: the base value, two NivelMenos levels and two Nivel
        /// levels. They hold default(Color), which is Color.Empty, until
        /// CargarVariablesConPaletaSeleccionada runs. In the shown palettes the NivelMenos shades
        /// have lower channel values and the Nivel shades mostly higher ones. For example, Paleta1
        /// Color1 (0,127,159) becomes (0,92,117) at NivelMenos1 and (46,182,204) at Nivel1.
        /// </summary>
        public static Color Color1 { get; set; }
        public static Color Color1NivelMenos1 { get; set; }
        public static Color Color1NivelMenos2 { get; set; }
        public static Color Color1Nivel1 { get; set; }
        public static Color Color1Nivel2 { get; set; }

        public static Color Color2 { get; set; }
        public static Color Color2NivelMenos1 { get; set; }
        public static Color Color2NivelMenos2 { get; set; }
        public static Color Color2Nivel1 { get; set; }
        public static Color Color2Nivel2 { get; set; }

        public static Color Color3 { get; set; }
        public static Color Color3NivelMenos1 { get; set; }
        public static Color Color3NivelMenos2 { get; set; }
        public static Color Color3Nivel1 { get; set; }
        public static Color Color3Nivel2 { get; set; }

        /// <summary>
        /// Chooses values with a case-sensitive string comparison. Only "Paleta2" produces
        /// different colours. "Paleta1", null, "paleta2" and any other text all receive the same
        /// values as the first branch, so every call sets all fifteen properties.
        /// </summary>
        public static void CargarVariablesConPaletaSeleccionada(string paleta)
        {
            if(paleta == "Paleta1")
            {
                // Color.FromArgb with three arguments takes red, green and blue, each 0 to 255,
                // with full opacity. A value outside that range throws ArgumentException.
                Color1 = Color.FromArgb(0, 127, 159);
                Color1NivelMenos1 = Color.FromArgb(0, 92, 117);
                Color1NivelMenos2 = Color.FromArgb(1, 69, 84);
                Color1Nivel1 = Color.FromArgb(46, 182, 204);
                Color1Nivel2 = Color.FromArgb(133, 220, 229);
                Color2 = Color.FromArgb(156, 210, 204);
                Color2NivelMenos1 = Color.FromArgb(101, 183, 171);
                Color2NivelMenos2 = Color.FromArgb(60, 132, 120);
                Color2Nivel1 = Color.FromArgb(189, 239, 232);
                Color2Nivel2 = Color.FromArgb(215, 244, 239);
                Color3 = Color.FromArgb(241, 171, 124);
                Color3NivelMenos1 = Color.FromArgb(211, 140, 91);
                Color3NivelMenos2 = Color.FromArgb(183, 113, 66);
                Color3Nivel1 = Color.FromArgb(252, 217, 195);
                Color3Nivel2 = Color.FromArgb(249, 231, 222);
            }
            else if(paleta == "Paleta2")
            {
                // The second palette follows the same five-shade pattern. For example, Color1 is
                // (134,152,172), with NivelMenos1 (80,105,127) and Nivel1 (178,195,211).
                Color1 = Color.FromArgb(134, 152, 172);
                Color1NivelMenos1 = Color.FromArgb(80, 105, 127);
                Color1NivelMenos2 = Color.FromArgb(43, 68, 86);
                Color1Nivel1 = Color.FromArgb(178, 195, 211);
                Color1Nivel2 = Color.FromArgb(208, 222, 234);
                Color2 = Color.FromArgb(242, 196, 162);
                Color2NivelMenos1 = Color.FromArgb(209, 158, 124);
                Color2NivelMenos2 = Color.FromArgb(165, 118, 93);
                Color2Nivel1 = Color.FromArgb(255, 225, 204);
                Color2Nivel2 = Color.FromArgb(242, 230, 222);
                Color3 = Color.FromArgb(237, 214, 172);
                Color3NivelMenos1 = Color.FromArgb(206, 178, 132);
                Color3NivelMenos2 = Color.FromArgb(165, 134, 89);
                Color3Nivel1 = Color.FromArgb(249, 231, 202);
                Color3Nivel2 = Color.FromArgb(249, 242, 232);

            }
            else
            {
                // The fallback writes the same fifteen values as the "Paleta1" branch. An unknown
                // palette name therefore never leaves the colours at Color.Empty.
                Color1 = Color.FromArgb(0, 127, 159);
                Color1NivelMenos1 = Color.FromArgb(0, 92, 117);
                Color1NivelMenos2 = Color.FromArgb(1, 69, 84);
                Color1Nivel1 = Color.FromArgb(46, 182, 204);
                Color1Nivel2 = Color.FromArgb(133, 220, 229);
                Color2 = Color.FromArgb(156, 210, 204);
                Color2NivelMenos1 = Color.FromArgb(101, 183, 171);
                Color2NivelMenos2 = Color.FromArgb(60, 132, 120);
                Color2Nivel1 = Color.FromArgb(189, 239, 232);
                Color2Nivel2 = Color.FromArgb(215, 244, 239);
                Color3 = Color.FromArgb(241, 171, 124);
                Color3NivelMenos1 = Color.FromArgb(211, 140, 91);
                Color3NivelMenos2 = Color.FromArgb(183, 113, 66);
                Color3Nivel1 = Color.FromArgb(252, 217, 195);
                Color3Nivel2 = Color.FromArgb(249, 231, 222);

            }
        }

        /// <summary>
        /// A plain holder of two strings, nested inside the static class, so other code refers to
        /// it as RepositorioParametros.bases.
        /// </summary>
        public class bases
        {
            public string Descripcion { get; set; }
            public string Nombre { get; set; }
        }
        /// <summary>
        /// Declared after the other fields but follows the same pattern: null until assigned, then
        /// shared by every caller.
        /// </summary>
        private static List<VMEmpresasSemen> centrosInseminacion;

        /// <summary>
        /// Returns and replaces the shared list by reference, like the other list properties.
        /// </summary>
        public static List<VMEmpresasSemen> CentrosInseminacion
        {
            get
            {
                return centrosInseminacion;
            }

            set
            {
                centrosInseminacion = value;
            }
        }
    }
}
