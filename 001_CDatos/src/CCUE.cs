/*
 * Prepares a SQL Server database for the Entity Framework model and holds the connection that
 * later contexts use. InicializadorDeBase.InicializarBaseSeleccionada stores the database and
 * server in the static ConexionActual, registers a migrate-to-latest initializer, and opens a
 * Model built from that shared connection string. If the database is missing, it is created and
 * seeded, or the process exits. Once the connection opens, migrations run, the table type and
 * stored procedures are rebuilt from SP.SPScripts, and missing indexes are added.
 * ConexionActual.EstablecerConexion must run before CrearDbContext, because the connection string
 * lives only in its static properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Security.Policy;
using System.Windows;
using System.Windows.Forms;
using CDatos.DataModel;
using CDatos.Migrations;
using Newtonsoft.Json;
using SP = CDatos.DataModel.SP;

/// <summary>
/// Hooks into Entity Framework 6 command execution. Each override runs before a command of its kind
/// is sent to the database, while the command text and parameters are already set.
/// </summary>
public class EFCommandInterceptor : DbCommandInterceptor
{
    /// <summary>
    /// Runs before commands that return an affected-row count, such as inserts, updates, deletes
    /// and the DDL sent by ExecuteSqlCommand. It leaves the interception context untouched, so
    /// execution continues as usual.
    /// </summary>
    public override void NonQueryExecuting(System.Data.Common.DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
    {
        Log(command);
    }

    /// <summary>
    /// Runs before commands read through a data reader, which includes LINQ queries and
    /// Database.SqlQuery calls.
    /// </summary>
    public override void ReaderExecuting(System.Data.Common.DbCommand command, DbCommandInterceptionContext<System.Data.Common.DbDataReader> interceptionContext)
    {
        Log(command);
    }

    /// <summary>
    /// Runs before commands that return a single scalar value.
    /// </summary>
    public override void ScalarExecuting(System.Data.Common.DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
    {
        Log(command);
    }

    /// <summary>
    /// The one method all three hooks pass their command to, so any handling of outgoing commands
    /// goes here once.
    /// </summary>
    private void Log(System.Data.Common.DbCommand command)
    {
    }
}

namespace CDatos
{
    internal class AppDbContext
    {
        public AppDbContext() : base() { }

    }

    /// <summary>
    /// Process-wide connection state holding one database and server pair at a time for every
    /// caller. Calling EstablecerConexion again replaces the values read by every CrearDbContext
    /// call after it.
    /// </summary>
    public static class ConexionActual
    {
        /// <summary>
        /// The private setters mean EstablecerConexion is the only place these three values change,
        /// and it always changes them together.
        /// </summary>
        public static string BaseSeleccionada { get; private set; }
        public static string Servidor { get; private set; }
        public static string CadenaConexion { get; private set; }
        /// <summary>
        /// Builds a Windows-authentication connection string, placing both arguments into it as
        /// given. Example: EstablecerConexion("Ganado") with the default "." gives "Data
        /// Source=.;Initial Catalog=Ganado;Integrated Security=True;", where "." names the local
        /// default SQL Server instance.
        /// </summary>
        public static void EstablecerConexion(string baseNombre, string servidor = ".")
        {
            BaseSeleccionada = baseNombre;
            Servidor = servidor;
            // A null or empty argument still yields a non-empty string, for example one containing
            // "Initial Catalog=;". The IsNullOrEmpty check in CrearDbContext therefore does not
            // catch it, and the problem surfaces only when the server is contacted.
            CadenaConexion = $"Data Source={Servidor};Initial Catalog={BaseSeleccionada};Integrated Security=True;";
        }

        /// <summary>
        /// Each call returns a new Model that the caller owns and must dispose, as both callers
        /// here do with using blocks.
        /// </summary>
        public static Model CrearDbContext()
        {
            // CadenaConexion starts as null, so any call made before EstablecerConexion throws
            // InvalidOperationException instead of building a context with no connection.
            if (string.IsNullOrEmpty(CadenaConexion))
                throw new InvalidOperationException("Debe establecerse la conexión antes de crear el contexto.");

            return new Model(CadenaConexion);
        }
    }

 




    /// <summary>
    /// Startup bootstrap for the chosen database, covering existence, migrations, procedures and
    /// indexes, all through one context.
    /// </summary>
    public static class InicializadorDeBase
    {
        /// <summary>
        /// Returns true with mensajeError null when setup finishes. Returns false with the
        /// exception message only when the failure happens outside the inner try, that is while
        /// setting the connection, registering the initializer, creating the context, checking
        /// existence, or creating and seeding. A missing database with crearSiNoExiste false, and
        /// any failure after the connection attempt, show a message box and end the process with
        /// exit code 1 instead of returning.
        /// </summary>
        public static bool InicializarBaseSeleccionada(string nombreBase, bool crearSiNoExiste, string servidor, out string mensajeError)
        {
            // Assigned first because an out parameter must be set on every path, including the
            // catch below.
            mensajeError = "";
            try
            {
                // Configura la conexión global
                ConexionActual.EstablecerConexion(nombreBase, servidor);

                // Registered before the first context is built, so initializing Model applies
                // pending migrations from CDatos.Migrations.Configuration. The setting is global
                // for the Model type in this application domain and also affects contexts created
                // elsewhere.
                Database.SetInitializer<Model>(new MigrateDatabaseToLatestVersion<Model, CDatos.Migrations.Configuration>());

                using (var context = ConexionActual.CrearDbContext())
                {
                  
 
                    // Database.Exists asks the server whether the catalog named in the connection
                    // string is there. It does not create the catalog.
                    if (context.Database.Exists() == false)
                    {
                       
                            // The database is created only on explicit request. CrearDB runs
                            // before SembrarDB, and both run before the connection is opened
                            // below.
                            if (crearSiNoExiste)
                            {
                                context.CrearDB();
                                context.SembrarDB();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show($"La Base elegida no Existe!, si desea Crearla chequee la opcion correspon.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Environment.Exit ends the process here, so the caller gets no
                                // return value in this case.
                                Environment.Exit(1);
                            }
                       

                    }
                    // This inner try covers opening, migrating and the SQL setup. Any exception
                    // inside it leads to a message and process exit rather than to the outer catch
                    // and a false result.
                    try
                    {
                        // Opening explicitly makes an unreachable server or missing login fail
                        // here. Because the connection is opened by this code, Entity Framework 6
                        // reuses it for the commands below instead of opening and closing one per
                        // command.
                        context.Database.Connection.Open();
                        if (context.Database.Connection.State != ConnectionState.Open)
                        {
                        }
                        else
                        {
                    
                            // With false, the registered initializer runs only if it has not
                            // already run for Model in this application domain. Pending migrations
                            // are therefore applied before the procedures are rebuilt against the
                            // current schema.
                            context.Database.Initialize(false); // false = no recrear
                            // Runs after migration, so the table type, procedures and indexes are
                            // created against the migrated tables.
                            VerificarYCrearSP(context);
                        string estiloSeleccionadoPorElUsuario = null;
                        string PaletaSeleccionadaPorElUsuario = null;
                        string estiloPorDefecto = null;
                        string paletaPorDefecto = null;
                        // Reads the parameters row with Id 1. If no such row exists, the four
                        // style and palette values stay null.
                        var paramsInternos = context.ParametrosInternos.FirstOrDefault(p => p.Id == 1);
                        if (paramsInternos != null)
                        {

                            estiloSeleccionadoPorElUsuario = paramsInternos.EstiloSeleccionadoPorElUsuario;
                            PaletaSeleccionadaPorElUsuario = paramsInternos.PaletaSeleccionadaPorElUsuario;
                            estiloPorDefecto = paramsInternos.EstiloPorDefecto;
                            paletaPorDefecto = paramsInternos.PaletaPorDefecto;
                        }

                    }
                    }
                    catch (Exception ex)
                    {
                        // The exception message is appended so the user sees the underlying cause
                        // before the process exits.
                        System.Windows.Forms.MessageBox.Show($"No se pudo establecer la conexión con la base de datos. La aplicación se cerrará.: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(1);
                    }
                }

                // Reached only when nothing threw and the process was not exited. Null here, not
                // the empty string set at the start, is what marks success.
                mensajeError = null;
                return true;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception type and stack trace are not passed to
                // the caller.
                mensajeError = ex.Message;
                return false;
            }
        }



        /// <summary>
        /// Rebuilds every stored procedure on each startup. For each name, it counts matching rows
        /// in sys.objects with type 'P', drops the procedure when the count is above zero, then
        /// runs its CREATE script from SP.SPScripts. Dropping first is needed because SQL Server
        /// rejects CREATE PROCEDURE for a name that already exists. If any step throws, the
        /// exception propagates to the caller. The procedure being replaced may already be dropped,
        /// and the procedures listed after it are left as they were.
        /// </summary>
        private static void VerificarYCrearSP(Model model)
        {

            // COUNT(*) always returns exactly one row, so FirstOrDefault yields the count, and any
            // value above zero means the type is present.
            var tableTypeExists = model.Database.SqlQuery<int>(@"
                        SELECT COUNT(*) FROM sys.types WHERE name = 'AnimalIdTableType' AND is_table_type = 1
                    ").FirstOrDefault() > 0;

            // The table type is only created when missing and is never dropped or altered here. It
            // is therefore in place before any procedure script below runs, and a later change to
            // its definition would not reach an existing database through this method.
            if (!tableTypeExists)
            {
                // Each row carries one AnimalId integer, and the primary key rejects the same id
                // twice within one table value.
                var createTableTypeSql = @"
                        CREATE TYPE dbo.AnimalIdTableType AS TABLE
                        (
                            AnimalId INT PRIMARY KEY
                        );
                    ";
                model.Database.ExecuteSqlCommand(createTableTypeSql);
            }

            string name = "CalcularEstadoServicio";
            // The name is sent as parameter @p0 and matched as a literal value. The match is on
            // name alone across all schemas, while the DROP below targets the dbo schema.
            bool existe = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name).FirstOrDefault() > 0;

            if (existe)
            {
                // The name is interpolated into the DDL because SQL Server does not accept object
                // names as command parameters.
                var deleteSql = $"DROP PROCEDURE [dbo].[{name}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }

            // The drop step only works on later startups if this script creates a procedure with
            // exactly the name checked above.
            var sql = SP.SPScripts.CalcularEstadoServicioSP;
            model.Database.ExecuteSqlCommand(sql);


            string name2 = "ActualizarIndicadoresToros";
            bool existe2 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name2).FirstOrDefault() > 0;

            if (existe2)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name2}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ActualizarIndicadoresTorosSP;
            model.Database.ExecuteSqlCommand(sql);

          


            string name3 = "ActualizarIndicadoresTorosRango";
            bool existe3 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name3).FirstOrDefault() > 0;

            if (existe3)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name3}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ActualizarIndicadoresTorosRangoSP;
            model.Database.ExecuteSqlCommand(sql);


            //CalcularEstadoReproductivo


            string name4 = "CalcularEstadoReproductivo";
            // Same check, drop and create sequence as the blocks above. Each block runs one after
            // another on the same open connection.
            bool existe4 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name4).FirstOrDefault() > 0;

            if (existe4)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name4}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CalcularEstadoReproductivoSP;
            model.Database.ExecuteSqlCommand(sql);


            //ActualizaIndicadoresAnimal


            string name5 = "ActualizaIndicadoresAnimal";
            bool existe5 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name5).FirstOrDefault() > 0;

            if (existe5)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name5}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ActualizarIndicadoresAnimalSP;
            model.Database.ExecuteSqlCommand(sql);



            string name10 = "CalcularHijosPorToro";
            bool existe10 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name10).FirstOrDefault() > 0;

            if (existe10)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name10}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CalcularHijosPorToroSP;
            model.Database.ExecuteSqlCommand(sql);

            string name11 = "CalcularServiciosPorToro";
            bool existe11 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name11).FirstOrDefault() > 0;
            if (existe11)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name11}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CalcularServiciosPorToroSP;
            model.Database.ExecuteSqlCommand(sql);


            string name7 = "ActualizaIndicadoresAnimalIndividual";
            bool existe7 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name7).FirstOrDefault() > 0;

            if (existe7)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name7}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ActualizarIndicadoresAnimalIndividualSP;
            model.Database.ExecuteSqlCommand(sql);


            string name8 = "ActualizarIndicadoresEstablecimientos";
            bool existe8 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name8).FirstOrDefault() > 0;

            if (existe8)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name8}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ActualizarIndicadoresEstablecimientoSP;
            model.Database.ExecuteSqlCommand(sql);

            string name9 = "EliminarEstablecimiento";
            bool existe9 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name9).FirstOrDefault() > 0;

            if (existe9)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name9}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.EliminarEstablecimientoSP;
            model.Database.ExecuteSqlCommand(sql);




            string name12 = "CalcularEstadoDestinoServicioListado";
            bool existe12 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name12).FirstOrDefault() > 0;

            if (existe12)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name12}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CalcularEstadoDestinoServicioListadoSP;
            model.Database.ExecuteSqlCommand(sql);


            string name13 = "CalcularEstadoReproductivoAFecha";
            bool existe13 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name13).FirstOrDefault() > 0;

            if (existe13)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name13}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CalcularEstadoReproductivoAFechaSP;
            model.Database.ExecuteSqlCommand(sql);


            string name14 = "CalcularIndicadoresServicios";
            bool existe14 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name14).FirstOrDefault() > 0;

            if (existe14)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name14}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CalcularIndicadoresServiciosSP;
            model.Database.ExecuteSqlCommand(sql);




            string name15 = "ActualizarGenealogia";
            bool existe15 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name15).FirstOrDefault() > 0;

            if (existe15)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name15}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ActualizarGenealogiaSP;
            model.Database.ExecuteSqlCommand(sql);





            string name17 = "CargarVMAnimal";
            bool existe17 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name17).FirstOrDefault() > 0;

            if (existe17)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name17}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CargarVMAnimalSP;
            model.Database.ExecuteSqlCommand(sql);






            string name19 = "CargarVMToro";
            bool existe19 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name19).FirstOrDefault() > 0;

            if (existe19)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name19}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CargarVMToroSP;
            model.Database.ExecuteSqlCommand(sql);




            string name21 = "CargarVMListadoServicios";
            bool existe21 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name21).FirstOrDefault() > 0;

            if (existe21)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name21}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CargarVMListadoServiciosSP;
            model.Database.ExecuteSqlCommand(sql);

            string name22 = "CargarVMListadoPartos";
            bool existe22 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name22).FirstOrDefault() > 0;

            if (existe22)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name22}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CargarVMListadoPartosSP;
            model.Database.ExecuteSqlCommand(sql);


            string name23 = "CargarVMPesadas";
            bool existe23 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name23).FirstOrDefault() > 0;

            if (existe23)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name23}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CargarVMListadoPesadasSP;
            model.Database.ExecuteSqlCommand(sql);


            string name24 = "CargarVMProyectadoPartos";
            bool existe24 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name24).FirstOrDefault() > 0;

            if (existe24)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name24}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CargarVMProyectadoPartosSP;
            model.Database.ExecuteSqlCommand(sql);



            string name25 = "CargarEventosAnimal";
            bool existe25 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name25).FirstOrDefault() > 0;

            if (existe25)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name25}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CargarEventosAnimalSP;
            model.Database.ExecuteSqlCommand(sql);

            string name26 = "ListadoEventos";
            bool existe26 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name26).FirstOrDefault() > 0;

            if (existe26)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name26}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.VMListadoEventosSP;
            model.Database.ExecuteSqlCommand(sql);



            string name27 = "ContadorListadoEventos";
            bool existe27 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name27).FirstOrDefault() > 0;

            if (existe27)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name27}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ContadorListadoEventosSP;
            model.Database.ExecuteSqlCommand(sql);



            //ActualizarMadreIdDesdeMadreXSP
            string name28 = "ActualizarMadreIdDesdeMadreX";
            bool existe28 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name28).FirstOrDefault() > 0;

            if (existe28)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name28}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ActualizarMadreIdDesdeMadreXSP;
            model.Database.ExecuteSqlCommand(sql);




            string name30 = "ActualizarGenealogiaDesdeAnimal";
            bool existe30 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name30).FirstOrDefault() > 0;

            if (existe30)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name30}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.ActualizarGenealogiaDesdeAnimalSP;
            model.Database.ExecuteSqlCommand(sql);

            string name31 = "CargarVMProyectadoEventos";
            bool existe31 = model.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM sys.objects WHERE type = 'P' AND name = @p0", name31).FirstOrDefault() > 0;

            if (existe31)
            {
                var deleteSql = $"DROP PROCEDURE [dbo].[{name31}]";
                model.Database.ExecuteSqlCommand(deleteSql);
            }
            sql = SP.SPScripts.CargarVMProyectadoEventosSP;
            model.Database.ExecuteSqlCommand(sql);


            // Indexes are added last, after every procedure is in place. This still runs inside
            // the caller's inner try, so a failure here also ends the process.
            CrearIndicesTablas(model);
        }


 
        /// <summary>
        /// Sends the whole index script to SQL Server as a single batch. Each CREATE INDEX is
        /// guarded by an IF NOT EXISTS lookup on sys.indexes by name, so on a rerun an index that
        /// is already present is skipped and never rebuilt or altered. The lookup is not tied to a
        /// table, so an index with the same name on any table counts as present. With no CLUSTERED
        /// keyword, the indexes are nonclustered, and INCLUDE columns are stored only at the leaf
        /// level.
        /// </summary>
        static void CrearIndicesTablas(Model model)
        {
            // The statements run in the order written. If any of them raises an error,
            // ExecuteSqlCommand throws, and indexes after the failing statement may not be created
            // on that run.
            model.Database.ExecuteSqlCommand(@"
                    -- ANIMALES
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Animales_AnimalId')
                        CREATE INDEX IDX_Br_Animales_AnimalId ON Br_Animales(AnimalId) INCLUDE (RP, FechaNacimiento, EstadoAnimalId, Raza1Id, Trazabilidad, IdentificadorElectronico, NroPartosHistoricos, EstablecimientoId);
        
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Animales_MadreId')
                        CREATE INDEX IDX_Br_Animales_MadreId ON Br_Animales(MadreId);

                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Animales_PadreId')
                        CREATE INDEX IDX_Br_Animales_PadreId ON Br_Animales(PadreId);

                    -- PESADAS
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Pesadas_AnimalId_Fecha')
                        CREATE INDEX IDX_Br_Pesadas_AnimalId_Fecha ON Br_Pesadas(AnimalId, Fecha);

                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Pesadas_AnimalId_Peso_Fecha')
                        CREATE INDEX IDX_Br_Pesadas_AnimalId_Peso_Fecha ON Br_Pesadas(AnimalId, Peso, Fecha);

                    -- CONDICIÓN CORPORAL
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_CondicionCorporal_AnimalId_Fecha_Partos')
                        CREATE INDEX IDX_Br_CondicionCorporal_AnimalId_Fecha_Partos ON Br_Partos(AnimalId, Fecha, CondicionCorporal);

                    -- SERVICIOS
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Servicios_ServicioId_AnimalId')
                        CREATE INDEX IDX_Br_Servicios_ServicioId_AnimalId ON Br_Servicios(ServicioId, AnimalId);

                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Servicios_AnimalId_ServicioId_Fecha')
                        CREATE INDEX IDX_Br_Servicios_AnimalId_ServicioId_Fecha ON Br_Servicios(AnimalId, ServicioId, Fecha) INCLUDE (ToroId, TipoServicioId, AtributoId, TipoSemenId, CondicionCorporal);

                    -- PARTOS
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Partos_AnimalId_ServicioId_Fecha')
                        CREATE INDEX IDX_Br_Partos_AnimalId_ServicioId_Fecha ON Br_Partos(AnimalId, ServicioId, Fecha) INCLUDE (PartoId, TipoPartoId, CondicionCorporal, RPC1, RPC2, RPC3, PesoCria1, PesoCria2, PesoCria3);

                    -- LOTES
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_CambioLotes_AnimalId_Fecha')
                        CREATE INDEX IDX_Br_CambioLotes_AnimalId_Fecha ON Br_CambioLotes(AnimalId, Fecha) INCLUDE (LoteDestinoId);

                    -- TIPOS
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_TiposParto_TipoPartoId')
                        CREATE INDEX IDX_Br_TiposParto_TipoPartoId ON Br_TiposParto(TipoPartoId) INCLUDE (Descripcion);

                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_TiposSemen_TipoSemenId')
                        CREATE INDEX IDX_Br_TiposSemen_TipoSemenId ON Br_TiposSemen(TipoSemenId) INCLUDE (Descripcion);

                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_TiposServicio_TipoServicioId')
                        CREATE INDEX IDX_Br_TiposServicio_TipoServicioId ON Br_TiposServicio(TipoServicioId) INCLUDE (Descripcion);

                    -- TACTOS
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IDX_Br_Tactos_TactoId_AnimalId')
                        CREATE INDEX IDX_Br_Tactos_TactoId_AnimalId ON Br_Tactos(TactoId, AnimalId);
                    
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_Profilaxis_AnimalId_Fecha')
                        CREATE INDEX IX_Profilaxis_AnimalId_Fecha ON Br_Profilaxis (AnimalId, Fecha);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_Desparacitados_AnimalId_Fecha')
                        CREATE INDEX IX_Desparacitados_AnimalId_Fecha ON Br_Desparacitados (AnimalId, Fecha);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_EvSanitarios_AnimalId_Fecha')
                        CREATE INDEX IX_EvSanitarios_AnimalId_Fecha ON EventoEvSanitario (AnimalId, Fecha);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_Tactos_AnimalId_Fecha')
                        CREATE INDEX IX_Tactos_AnimalId_Fecha ON Br_Tactos (AnimalId, Fecha);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_Servicios_AnimalId_Fecha')
                        CREATE INDEX IX_Servicios_AnimalId_Fecha ON Br_Servicios (AnimalId, Fecha);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_Partos_AnimalId_Fecha')
                        CREATE INDEX IX_Partos_AnimalId_Fecha ON Br_Partos (AnimalId, Fecha);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_Abortos_AnimalId_Fecha')
                        CREATE INDEX IX_Abortos_AnimalId_Fecha ON Br_Abortos (AnimalId, Fecha);



                ");
        }


    }

    /// <summary>
    /// Program entry point for this assembly.
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// Opens and disposes a Model. CrearDbContext throws InvalidOperationException unless
        /// ConexionActual.EstablecerConexion has already run in this process.
        /// </summary>
        static void Main(string[] args)
        {
 
            using (var db = ConexionActual.CrearDbContext())
            {
            }

        }
    }

    /// <summary>
    /// Mapped to dbo.Br_EstadoAnimal, with an integer key and a required description of at most 50
    /// characters.
    /// </summary>
    [Table("Br_EstadoAnimal", Schema = "dbo")]
    public class EstadoAnimal
    {
        /// <summary>
        /// Besides being the primary key, the id carries a unique index through the Entity
        /// Framework 6 Index attribute, which migrations create as a separate index.
        /// </summary>
        [Key]
        [Index(IsUnique = true)]
        public int EstadoAnimalId { get; set; }

        /// <summary>
        /// MaxLength gives the column a length of 50, and Required makes it NOT NULL. Entity
        /// Framework validation rejects null or longer values when saving.
        /// </summary>
        [MaxLength(50), Required]
        public string Descripcion { get; set; }
    }

    /// <summary>
    /// Same shape as EstadoAnimal, mapped to dbo.Br_Calostrado with CalostradoId as the key and a
    /// unique index on it.
    /// </summary>
    [Table("Br_Calostrado", Schema = "dbo")]
    public class EventoCalostrado
    {
        [Key]
        [Index(IsUnique = true)]
        public int CalostradoId { get; set; }

        /// <summary>
        /// Same 50-character, non-null rule as the EstadoAnimal description, enforced both in the
        /// schema and by validation on save.
        /// </summary>
        [Required, MaxLength(50)]
        public string Descripcion { get; set; }
    }
}
