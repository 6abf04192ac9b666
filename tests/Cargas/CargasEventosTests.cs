/*
 * Drives the event-entry screens by reflection and checks what they do to their lists, controls
 * and messages, with Entity Framework routed through interceptors so that no server is reached.
 * Most screens are built with GetUninitializedObject, a base form constructor and
 * InitializeComponent, because their own constructors read from SQL Server. Each action that may
 * query runs inside Consultas. Consultas registers SinServidor, sets a null initializer, runs the
 * action, and returns the SQL the action sent, each query answered with one given table of rows.
 * The static lists of RepositorioParametros, FrmFiltros.RespuestaFiltroAnimalesCargas and
 * ConexionActual are shared by every test, so each test sets the ones its screen reads before
 * building that screen. xUnit runs the tests of one class one after another, which keeps those
 * statics from being changed under a running test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using Tests.Gestion;
using Xunit;

namespace Tests.Cargas
{
    /// <summary>
    /// Event entry beyond the row rules: the births screen's buttons, the alta of animals read from
    /// a file, the by-selection dialogs' Agregar, what saving a weaning does to the birth, and the
    /// events that the by-tag and by-selection dialogs load with the animal before their context
    /// closes, read from the SQL they send: EF's interception answers it, so no server is reached.
    /// Without a test: the save of a discard, whose effect on the animal is an UPDATE on the server.
    /// </summary>
    public class CargasEventosTests
    {
        /// <summary>
        /// Covers instance and static members, public and non-public, so one lookup finds private
        /// handlers, fields and properties as well as static routines such as
        /// RutinasCargas.DestetarCria, which is invoked with a null target.
        /// </summary>
        private const BindingFlags Miembro = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// The load date used by rows and events alike. An event placed on it trips the same-date
        /// rules, and the weaning days below are counted from it: 1 Sep 2023 to 2 May 2024 is
        /// 30+31+30+31+31+29+31+30+1 = 244 days, 2024 being a leap year.
        /// </summary>
        private static readonly DateTime Fecha = new DateTime(2024, 5, 2);

        /// <summary>
        /// Calls a member found by name alone, so the name must be unique among the members Miembro
        /// covers. If two overloads share the name, GetMethod throws AmbiguousMatchException. If
        /// there is none, it returns null and the call throws NullReferenceException.
        /// </summary>
        private static object Invocar(object objeto, Type tipo, string metodo, params object[] argumentos)
        {
            try
            {
                // A null target is how static methods are called. The arguments must match the
                // parameters in count and type, or Invoke throws before the handler runs.
                return tipo.GetMethod(metodo, Miembro).Invoke(objeto, argumentos);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception instead of the reflection wrapper, so a
                // failing assertion or xUnit report shows its real type and message. A handler
                // that throws fails the test through this path.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Each navigation button must have exactly one ElementClick subscriber, and it must be the
        /// handler named after that button.
        /// </summary>
        [Fact]
        public void Partos_BorrarCargaYPlantillaLlamanCadaUnoASuManejador()
        {
            // The screen's constructor reads the establishment's parameters in SQL Server; its
            // buttons are built by InitializeComponent alone.
            var frm = (FrmCargaEventoPartoNEW)FormatterServices.GetUninitializedObject(typeof(FrmCargaEventoPartoNEW));
            // Only the TabForm base constructor runs on the empty object, giving it the form's
            // base state. Field initializers and the screen's own constructor never run, so
            // anything they set stays null.
            typeof(DevExpress.XtraBars.TabForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            // Creates the buttons and attaches their handlers. It is the code under check here.
            Invocar(frm, typeof(FrmCargaEventoPartoNEW), "InitializeComponent");
            using (frm)
            {
                string Manejador(string boton)
                {
                    // Reads the private delegate field behind NavElement's ElementClick event.
                    // Looking the field up on NavElement, not on NavButton, is needed because
                    // GetField with these flags doesn't search the base type's private fields.
                    var evento = (Delegate)typeof(NavElement).GetField("ElementClick", Miembro).GetValue(Pantalla.Campo<NavButton>(frm, boton));
                    // Single throws when the event has no handler or more than one, so a button
                    // wired twice fails here as well as one wired to the wrong method.
                    return evento.GetInvocationList().Single().Method.Name;
                }
                // Each button must reach its own handler rather than its neighbour's.
                Assert.Equal("bbiBorrarCarga_ElementClick", Manejador("bbiBorrarCarga"));
                Assert.Equal("bbiCabeceraExcel_ElementClick", Manejador("bbiCabeceraExcel"));
            }
        }

        /// <summary>
        /// Passes as long as none of the three handlers throws, since Invocar rethrows whatever
        /// they raise.
        /// </summary>
        [Fact]
        public void Partos_EliminarODobleClicSinFilaEnfocadaNoFalla()
        {
            // Nothing searched nor pending yet, or the last pending birth already removed.
            Consultas(() =>
            {
                // Built inside Consultas so that any query the handlers send is answered with no
                // rows instead of reaching a server.
                using (var frm = SinConstructor(typeof(FrmCargaEventosPartos)))
                {
                    // Sender and arguments are passed as a click would pass them, with a null
                    // sender, because the handlers are expected not to depend on it.
                    Invocar(frm, typeof(FrmCargaEventosPartos), "sbEliminar_Click", null, EventArgs.Empty);
                    Invocar(frm, typeof(FrmCargaEventosPartos), "sbEliminarParcial_Click", null, EventArgs.Empty);
                    Invocar(frm, typeof(FrmCargaEventosPartos), "gridControl_DoubleClick", null, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Each recalculation, run alone over unreadable rows, must make Pantalla.ElegirArchivo
        /// return non-null, the form in which these tests see a message shown.
        /// </summary>
        [Fact]
        public void Partos_BorrarLaCargaMuestraLaFallaAlRecalcularLasLactancias()
        {
            // After the load is deleted, the animals' lactations are closed again and reopened; a
            // database answer that can't be read stands for a failure there, which must be shown.
            var filas = new DataTable();
            // One text column named Otra and one row: EF can't map it to the entity its query
            // reads, so reading the answer fails.
            filas.Columns.Add("Otra");
            filas.Rows.Add("x");
            // Consultas sits inside ElegirArchivo, so the interceptor is registered only while the
            // recalculation runs, and the message it causes is captured by the outer call.
            Assert.NotNull(Pantalla.ElegirArchivo(null, () => Consultas(() => global::Negocio.Clases.Indicadores.ActualizarLactanciasParto(new List<Lactancia> { new Lactancia { LactanciaId = 3 } }), filas)));
            // The same check for reopening the last lactation, which reads animals rather than
            // lactations.
            Assert.NotNull(Pantalla.ElegirArchivo(null, () => Consultas(() => global::Negocio.Clases.Indicadores.AbrirUltimaLactanciaAnimal(new List<Animal> { new Animal { AnimalId = 3 } }), filas)));
        }

        /// <summary>
        /// Runs once for each of the six batch screens, all of which share the double-click handler
        /// name and the grid names used below.
        /// </summary>
        [Theory]
        [InlineData(typeof(FrmCargaEventosDiarias))]
        [InlineData(typeof(FrmCargaEventosMovimientos))]
        [InlineData(typeof(FrmCargaEventosServicios))]
        [InlineData(typeof(FrmCargaEventosTactos))]
        [InlineData(typeof(FrmCargaEventosAbortos))]
        [InlineData(typeof(FrmCargaEventosPartos))]
        public void DobleClicEnUnMachoTraeAlFrenteSuFichaDeMacho(Type tipo)
        {
            // With a female and a male card already open as its children, the double-click only
            // brings one to the front.
            ListasVacias();
            // Declared outside the lambda so that the form built inside Consultas outlives the
            // interceptor and can still be disposed by the using block.
            System.Windows.Forms.Form frm = null;
            Consultas(() => frm = SinConstructor(tipo));
            using (frm)
            {
                // A form must be an MDI container before other forms can take it as MdiParent.
                // WinForms throws otherwise.
                frm.IsMdiContainer = true;
                // Builds a card with only the RibbonForm base constructor, so neither card's own
                // constructor reads from the server. Each card is shown as an MDI child of the
                // screen.
                System.Windows.Forms.Form Ficha(Type ficha)
                {
                    var f = (System.Windows.Forms.Form)FormatterServices.GetUninitializedObject(ficha);
                    typeof(DevExpress.XtraBars.Ribbon.RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(f, null);
                    f.MdiParent = frm;
                    return f;
                }
                // The male card is made first and the female second, so the female starts on top.
                // Only a double-click that activates the male card moves it ahead of her.
                var macho = Ficha(typeof(FrmCRUDMacho));
                Ficha(typeof(FrmCRUDHembra));
                // One row, animal 7, whose source entity has Sexo 1: the male the test name speaks
                // of.
                Pantalla.Campo<DevExpress.XtraGrid.GridControl>(frm, "gridControl").DataSource =
                    new List<VM_Animal> { new VM_Animal { AnimalId = 7, RP = "T7", EntidadOrigen = new Animal { AnimalId = 7, RP = "T7", Sexo = 1 } } };
                // The handler reads the focused row. Without focus on row 0 it would have no
                // animal to act on.
                Pantalla.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").FocusedRowHandle = 0;

                Invocar(frm, tipo, "gridControl_DoubleClick", null, EventArgs.Empty);

                // The MDI client keeps its front-most child at control index 0, so ordering by
                // that index and taking the first gives the card on top.
                Assert.Same(macho, frm.MdiChildren.OrderBy(f => f.Parent.Controls.GetChildIndex(f)).First());
            }
        }

        /// <summary>
        /// Deleting load 5 must send every read query of this thread inside a transaction, and one
        /// of those reads must touch Br_Pesadas.
        /// </summary>
        [Fact]
        public void Abortos_BorrarLaCargaPreguntaSiQuedoVaciaDentroDeSuTransaccion()
        {
            // Whether the load is left empty must be asked inside the delete's own transaction:
            // asked on another connection, SQL Server holds the question on the locks of the
            // deletions saved there, or answers as if they were not made.
            global::Negocio.Clases.RepositorioParametros.UsuarioActual = new Usuario { Login = "ana" };
            // The user and establishment are set because the delete reads them.
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 4, Nombre = "Norte" };
            // Built without its constructor, which reads parameters from the server. The delete
            // only needs the base TabForm state and idCarga.
            var frm = (FrmCargaEventoAbortoNEW)FormatterServices.GetUninitializedObject(typeof(FrmCargaEventoAbortoNEW));
            typeof(DevExpress.XtraBars.TabForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            // The load to be deleted. With GetUninitializedObject the field would otherwise stay
            // 0.
            typeof(FrmCargaEventoAbortoNEW).GetField("idCarga", Miembro).SetValue(frm, 5);
            var enTransaccion = new EnTransaccion();
            // Registered before Consultas adds SinServidor, so both see each reader command.
            // EnTransaccion only records and leaves the answer to SinServidor.
            DbInterception.Add(enTransaccion);
            // The using wraps the whole try statement, so the interceptor is removed in the
            // finally block before the form is disposed.
            using (frm)
            try
            {
                // EliminarCarga returns a Task<bool>. Reading Result blocks until it ends,
                // rethrows any failure wrapped in AggregateException, and must give true.
                var consultas = Consultas(() => Assert.True(((System.Threading.Tasks.Task<bool>)Invocar(frm, typeof(FrmCargaEventoAbortoNEW), "EliminarCarga")).Result));
                // Some query of the delete must name the Br_Pesadas table, which is how its
                // question about the load reaches the server.
                Assert.Contains(consultas, c => c.Contains("[Br_Pesadas]"));
                // No recorded entry may be false, that is, no reader query of this thread may run
                // without a transaction. An empty list also passes.
                Assert.DoesNotContain(false, enTransaccion.Consultas);
            }
            finally
            {
                DbInterception.Remove(enTransaccion);
            }
        }

        /// <summary>Whether each query of the test's thread is sent inside a transaction.</summary>
        private sealed class EnTransaccion : DbCommandInterceptor
        {
            /// <summary>
            /// One entry per reader command, in the order they run: true when a transaction was
            /// attached to the command.
            /// </summary>
            public readonly List<bool> Consultas = new List<bool>();
            /// <summary>
            /// Captured when the interceptor is made, on the thread of the test that creates it.
            /// </summary>
            private readonly Thread hilo = Thread.CurrentThread;
            /// <summary>
            /// Only ReaderExecuting is overridden, so non-query and scalar commands are neither
            /// recorded nor checked.
            /// </summary>
            public override void ReaderExecuting(DbCommand c, DbCommandInterceptionContext<DbDataReader> i) { if (Thread.CurrentThread == hilo) Consultas.Add(c.Transaction != null); }
        }

        /// <summary>
        /// Pressing Delete in the castration screen's responsible editor must empty it. The screen
        /// is built without its constructor, as the births screen is.
        /// </summary>
        [Fact]
        public void Castracion_SuprimirEnElResponsableLoVacia()
        {
            var frm = (FrmCargaEventoCastracionNEW)FormatterServices.GetUninitializedObject(typeof(FrmCargaEventoCastracionNEW));
            typeof(DevExpress.XtraBars.TabForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            // Creates the editor and attaches its key handlers. Without this call sleResponsable
            // would be null.
            Invocar(frm, typeof(FrmCargaEventoCastracionNEW), "InitializeComponent");
            using (frm)
            {
                var responsable = Pantalla.Campo<SearchLookUpEdit>(frm, "sleResponsable");
                responsable.EditValue = 3;
                // OnKeyUp is protected on Control, so it is found through that type and invoked on
                // the editor. It raises KeyUp as a key release would, running whatever handler the
                // screen attached.
                Invocar(responsable, typeof(System.Windows.Forms.Control), "OnKeyUp", new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Delete));
                // Null, not 0 or an empty string, is what the editor must hold afterwards.
                Assert.Null(responsable.EditValue);
            }
        }

        /// <summary>
        /// The row comes in already marked by an import as a repeated tag. The rule must reject it
        /// and leave that mark as it is.
        /// </summary>
        [Fact]
        public void Alta_UnaCaravanaRepetidaEnElArchivoSigueConSuError()
        {
            // As the Excel and .sw imports mark the second A101 of a file.
            var repetida = new VM_AltaMasiva
            {
                RP = "A101", Sexo = "H", FechaNacimiento = new DateTime(2023, 1, 1), FechaIngreso = new DateTime(2023, 2, 1),
                ErrorValidacion = "Ya existe el  animal en la carga ", CodigoValidacion = 1, Validacion = "Error"
            };
            // Called with 1 as its second argument. False means the row is rejected.
            Assert.False(RutinasCargas.ValidaAnimalCarga(repetida, 1));
            // The earlier code and message must survive validation, so the duplicate mark set by
            // the import is not cleared or overwritten by the rule's own checks.
            Assert.Equal(1, repetida.CodigoValidacion);
            // Compared exactly, double space included, so any rewording of the message by the rule
            // fails here.
            Assert.Equal("Ya existe el  animal en la carga ", repetida.ErrorValidacion);
        }

        [Fact]
        public void Alta_SuprEnElResponsableLoBorra()
        {
            // A responsible with id 3, so the value set below matches an item of the editor's
            // list.
            global::Negocio.Clases.RepositorioParametros.Responsables = new List<Responsable> { new Responsable { ResponsableId = 3, Nombre = "Pérez", Activo = true } };
            // This screen is built with its real constructor, reading the statics set above.
            using (var frm = new FrmAltaAnimalesNEW())
            {
                var responsable = Pantalla.Campo<SearchLookUpEdit>(frm, "sleResponsable");
                responsable.EditValue = 3;
                // The handler is called directly with the editor as sender, as its KeyUp event
                // would call it.
                Invocar(frm, typeof(FrmAltaAnimalesNEW), "sleResponsable_KeyUp", responsable, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Delete));
                Assert.Null(responsable.EditValue);
            }
        }

        /// <summary>
        /// The animal as the dialog's search hands it once its context is closed: with the events
        /// its rule reads loaded, and one of them on the load's date.
        /// </summary>
        private static Animal AnimalConEventos(Action<Animal> eventos)
        {
            // Animal 7 "T7" matches the row AgregarSeleccionado puts in the dialog. Descartes is
            // an empty list rather than null, so rules that walk the discards find nothing instead
            // of failing.
            var animal = new Animal { AnimalId = 7, RP = "T7", Sexo = 1, EstadoAnimalId = 1, FechaNacimiento = new DateTime(2023, 1, 1), Descartes = new List<EventoDescarte>() };
            // The caller fills the one event collection its rule reads. The others stay as the
            // initializer left them.
            eventos(animal);
            return animal;
        }

        /// <summary>
        /// Adds one selected animal through a dialog's Agregar and checks that the only row
        /// reaching the load carries the rule's rejection: code 1 and the expected message.
        /// </summary>
        private static void AgregarSeleccionado(XtraForm dialogo, IList carga, Animal animal, string errorEsperado)
        {
            using (dialogo)
            {
                // The dialog's list holds view rows whose EntidadOrigen is the animal with its
                // events already loaded, which is all the dialog's rule reads.
                Pantalla.Campo<BindingList<VM_Animal>>(dialogo, "listaAnimales").Add(new VM_Animal { AnimalId = 7, RP = "T7", EntidadOrigen = animal });
                // Agregar acts on the selected rows, so without this selection nothing would be
                // added.
                Pantalla.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(dialogo, "gridView1").SelectRow(0);
                // The date the rule compares the animal's events with. Events set to Fecha fall on
                // it.
                Pantalla.Campo<DateEdit>(dialogo, "deFecha").DateTime = Fecha;

                Invocar(dialogo, dialogo.GetType(), "sbAgregar_Click", null, EventArgs.Empty);

                // Single throws unless exactly one row was added, so an Agregar that adds nothing
                // or duplicates the row fails here.
                object fila = carga.Cast<object>().Single();
                // The loads hold different view types, so their properties are read by name
                // through reflection.
                object Valor(string propiedad) => fila.GetType().GetProperty(propiedad).GetValue(fila);
                Assert.Equal("T7", Valor("RP"));
                // Code 1 with the message is how a rejected row is marked, the same as the
                // repeated tag above.
                Assert.Equal(1, Valor("CodigoValidacion"));
                Assert.Equal(errorEsperado, Valor("ErrorValidacion"));
            }
        }

        /// <summary>
        /// Each dialog gets its own list, and the animal carries one event of that dialog's kind.
        /// </summary>
        [Fact]
        public void PorSeleccion_AgregarValidaCadaAnimalConLosEventosQueTrae()
        {
            var desparacitados = new BindingList<VM_CargasDesparacitado>();
            // A deworming on the load's date must be reported as one already present on that date.
            AgregarSeleccionado(new FrmSeleccionarAnimalesDesparacitado(desparacitados), desparacitados,
                AnimalConEventos(a => a.Desparacitados = new List<EventoDesparacitado> { new EventoDesparacitado { Fecha = Fecha } }), "Hay Desparacitado en la fecha indicada.");

            var profilaxis = new BindingList<VM_CargasProfilaxis>();
            AgregarSeleccionado(new FrmSeleccionarAnimalesProfilaxis(profilaxis), profilaxis,
                AnimalConEventos(a => a.Profilaxis = new List<EventoProfilaxis> { new EventoProfilaxis { Fecha = Fecha } }), "Hay Profilaxis en la fecha indicada.");

            var suplementos = new BindingList<VM_CargasSuplemento>();
            AgregarSeleccionado(new FrmSeleccionarAnimalesSuplemento(suplementos), suplementos,
                AnimalConEventos(a => a.Suplementos = new List<EventoSuplemento> { new EventoSuplemento { Fecha = Fecha } }), "Hay Suplemento en la fecha indicada.");

            // The weaning is dated 1 Sep 2023, not the load's date. It is still rejected, with a
            // message about an existing weaning rather than one on the date.
            var destetes = new BindingList<VM_CargasDestete>();
            AgregarSeleccionado(new FrmSeleccionarAnimalesDestete(destetes), destetes,
                AnimalConEventos(a => a.Destetes = new List<EventoDestete> { new EventoDestete { Fecha = new DateTime(2023, 9, 1) } }), "Ya tiene un evento Destete.");
        }

        /// <summary>
        /// Two weanings of the twins, three days apart. The birth counts as weaned, and its
        /// lactation closes, only with the second.
        /// </summary>
        [Fact]
        public void Destete_ElPartoQuedaDestetadoYLaLactanciaCerradaCuandoSeDestetanTodasSusCrias()
        {
            // Twins in the first two slots of their mother's birth.
            var lactancia = new Lactancia();
            // Calves 10 and 11 sit in the first two slots. The lactation is attached so that
            // closing it can be seen.
            var parto = new EventoParto { AnimalId = 3, Fecha = new DateTime(2023, 9, 1), Cria1Id = 10, Cria2Id = 11, Lactancia = lactancia };
            var primero = new EventoDestete { AnimalId = 10, Fecha = Fecha };
            var segundo = new EventoDestete { AnimalId = 11, Fecha = Fecha.AddDays(3) };

            // DestetarCria is static and private, called with a null target. False means the birth
            // still has an unweaned calf.
            Assert.False((bool)Invocar(null, typeof(RutinasCargas), "DestetarCria", parto, 10, primero));
            Assert.Same(primero, parto.DesteteCria1);
            // NotEqual(true) accepts both null and false, so the check holds whether or not the
            // flag was ever set.
            Assert.NotEqual(true, parto.Destetado);
            Assert.Null(lactancia.FechaCierre);
            // Days from the birth on 1 Sep 2023 to this weaning on 2 May 2024: 244, counting 29
            // days for February 2024.
            Assert.Equal(244, primero.Dias);

            // Weaning calf 11 three days later completes the birth, so the call returns true.
            Assert.True((bool)Invocar(null, typeof(RutinasCargas), "DestetarCria", parto, 11, segundo));
            Assert.Same(segundo, parto.DesteteCria2);
            Assert.True(parto.Destetado);
            // The birth takes the date of the last weaning, 5 May 2024, not of the first.
            Assert.Equal(segundo.Fecha, parto.FechaDestetado);
            // The lactation is closed on that same date.
            Assert.Equal(segundo.Fecha, lactancia.FechaCierre);
        }

        /// <summary>
        /// Stands between EF and SQL Server for the test's own thread (screens left by other tests
        /// may still query on theirs): the connection is taken as open on a 2008 R2 server (so EF
        /// asks nothing more to choose its SQL), a transaction is begun, committed and rolled back
        /// on no server, and each query is recorded and answered with the rows of Respuesta.
        /// </summary>
        private sealed class SinServidor : DbCommandInterceptor, IDbConnectionInterceptor, IDbTransactionInterceptor
        {
            /// <summary>
            /// Command text of each reader query of the test's thread, in the order sent. Consultas
            /// clears it once the context is set up.
            /// </summary>
            public readonly List<string> Consultas = new List<string>();
            /// <summary>
            /// Each query gets a new reader over this same table, so every query of one Consultas
            /// call sees the same rows.
            /// </summary>
            public DataTable Respuesta;
            private readonly Thread hilo = Thread.CurrentThread;
            /// <summary>
            /// The interceptor is registered for the whole process. Checking the thread keeps
            /// queries from other threads out of the list and away from these answers.
            /// </summary>
            private bool DelTest => Thread.CurrentThread == hilo;
            /// <summary>
            /// Setting Result in ReaderExecuting makes EF use this reader and skip running the
            /// command, so the query never leaves the process.
            /// </summary>
            public override void ReaderExecuting(DbCommand c, DbCommandInterceptionContext<DbDataReader> i) { if (!DelTest) return; Consultas.Add(c.CommandText); i.Result = Respuesta.CreateDataReader(); }
            /// <summary>
            /// EF reads State to decide whether to open the connection. Answering Open for this
            /// thread keeps it from opening one to a server that can't be reached.
            /// </summary>
            public void StateGetting(DbConnection c, DbConnectionInterceptionContext<ConnectionState> i) { if (DelTest) i.Result = ConnectionState.Open; }
            /// <summary>
            /// The provider reads the server version to choose the SQL it writes. A fixed answer
            /// spares a query to the server.
            /// </summary>
            public void ServerVersionGetting(DbConnection c, DbConnectionInterceptionContext<string> i) { if (DelTest) i.Result = "10.50.1600"; }
            /// <summary>
            /// These and the other empty connection members only complete IDbConnectionInterceptor.
            /// They leave each call as it is.
            /// </summary>
            public void StateGot(DbConnection c, DbConnectionInterceptionContext<ConnectionState> i) { }
            public void ServerVersionGot(DbConnection c, DbConnectionInterceptionContext<string> i) { }
            public void Opening(DbConnection c, DbConnectionInterceptionContext i) { }
            public void Opened(DbConnection c, DbConnectionInterceptionContext i) { }
            public void Closing(DbConnection c, DbConnectionInterceptionContext i) { }
            public void Closed(DbConnection c, DbConnectionInterceptionContext i) { }
            /// <summary>
            /// EF asks the connection for a transaction around its saves. Here it is given an
            /// object built by hand, so no BEGIN TRANSACTION is sent.
            /// </summary>
            public void BeginningTransaction(DbConnection c, BeginTransactionInterceptionContext i)
            {
                // Other threads begin their transactions normally.
                if (!DelTest) return;
                // A SqlTransaction of c, pending on no server.
                var t = typeof(System.Data.SqlClient.SqlTransaction);
                // Made without running a constructor, so only the fields set below hold values.
                object transaccion = FormatterServices.GetUninitializedObject(t);
                // The transaction must name the same connection as the commands, or EF and
                // SqlClient refuse to use it with them. Private fields are found with Miembro. If
                // a field is absent, GetField returns null and this call throws.
                t.GetField("_connection", Miembro).SetValue(transaccion, c);
                // Gives the transaction an internal object of the property's type, also built
                // without a constructor, so code that reads it finds one rather than null.
                t.GetField("_internalTransaction", Miembro).SetValue(transaccion, FormatterServices.GetUninitializedObject(t.GetProperty("InternalTransaction", Miembro).PropertyType));
                // Setting Result makes EF use this transaction without calling BeginTransaction on
                // the connection.
                i.Result = (DbTransaction)transaccion;
            }
            /// <summary>
            /// The remaining connection and enlistment members only complete the interfaces.
            /// </summary>
            public void BeganTransaction(DbConnection c, BeginTransactionInterceptionContext i) { }
            public void EnlistingTransaction(DbConnection c, EnlistTransactionInterceptionContext i) { }
            public void EnlistedTransaction(DbConnection c, EnlistTransactionInterceptionContext i) { }
            public void ConnectionStringGetting(DbConnection c, DbConnectionInterceptionContext<string> i) { }
            public void ConnectionStringGot(DbConnection c, DbConnectionInterceptionContext<string> i) { }
            public void ConnectionStringSetting(DbConnection c, DbConnectionPropertyInterceptionContext<string> i) { }
            public void ConnectionStringSet(DbConnection c, DbConnectionPropertyInterceptionContext<string> i) { }
            public void ConnectionTimeoutGetting(DbConnection c, DbConnectionInterceptionContext<int> i) { }
            public void ConnectionTimeoutGot(DbConnection c, DbConnectionInterceptionContext<int> i) { }
            public void DatabaseGetting(DbConnection c, DbConnectionInterceptionContext<string> i) { }
            public void DatabaseGot(DbConnection c, DbConnectionInterceptionContext<string> i) { }
            public void DataSourceGetting(DbConnection c, DbConnectionInterceptionContext<string> i) { }
            public void DataSourceGot(DbConnection c, DbConnectionInterceptionContext<string> i) { }
            public void Disposing(DbConnection c, DbConnectionInterceptionContext i) { }
            public void Disposed(DbConnection c, DbConnectionInterceptionContext i) { }
            public void ConnectionGetting(DbTransaction t, DbTransactionInterceptionContext<DbConnection> i) { }
            /// <summary>
            /// The hand-built transaction has no server behind it, so commit is suppressed before
            /// it runs.
            /// </summary>
            public void Committing(DbTransaction t, DbTransactionInterceptionContext i) { if (DelTest) i.SuppressExecution(); }
            /// <summary>
            /// Rollback is suppressed for the same reason, including one EF issues after a failed
            /// save.
            /// </summary>
            public void RollingBack(DbTransaction t, DbTransactionInterceptionContext i) { if (DelTest) i.SuppressExecution(); }
            /// <summary>
            /// Dispose is suppressed too, so the empty transaction object's own cleanup never runs.
            /// </summary>
            public void Disposing(DbTransaction t, DbTransactionInterceptionContext i) { if (DelTest) i.SuppressExecution(); }
            /// <summary>
            /// The rest of the transaction members only complete IDbTransactionInterceptor.
            /// </summary>
            public void ConnectionGot(DbTransaction t, DbTransactionInterceptionContext<DbConnection> i) { }
            public void IsolationLevelGetting(DbTransaction t, DbTransactionInterceptionContext<IsolationLevel> i) { }
            public void IsolationLevelGot(DbTransaction t, DbTransactionInterceptionContext<IsolationLevel> i) { }
            public void Committed(DbTransaction t, DbTransactionInterceptionContext i) { }
            public void RolledBack(DbTransaction t, DbTransactionInterceptionContext i) { }
            public void Disposed(DbTransaction t, DbTransactionInterceptionContext i) { }
        }

        /// <summary>
        /// The SQL that accion sends, with EF joined to no server: the connection names one that
        /// can't be reached, is taken as open, and every command is answered with the rows of
        /// respuesta, or none.
        /// </summary>
        internal static List<string> Consultas(Action accion, DataTable respuesta = null)
        {
            // Set before the context is created, so this context and those the screen creates
            // through ConexionActual afterwards use this connection.
            global::CDatos.ConexionActual.EstablecerConexion("Criar", "sin-servidor");
            // Without a given table, every query is answered by a table with no columns and no
            // rows. Searches then find nothing, and lists stay empty.
            var sinServidor = new SinServidor { Respuesta = respuesta ?? new DataTable() };
            // DbInterception is process-wide, which is why SinServidor filters by thread and why
            // it is removed in finally.
            DbInterception.Add(sinServidor);
            try
            {
                // Model's constructor installs the migrations initializer; with none, that
                // connection counts as initialized for the contexts the screen opens after.
                using (var contexto = global::CDatos.ConexionActual.CrearDbContext())
                {
                    // Called after the context's constructor has installed its initializer, so
                    // this setting replaces that one.
                    System.Data.Entity.Database.SetInitializer<global::CDatos.Model>(null);
                    // false means initialization is not forced when the model counts as already
                    // initialized for this connection.
                    contexto.Database.Initialize(false);
                }
                // Drops what setting up the context sent, so the list returned holds only the
                // action's queries.
                sinServidor.Consultas.Clear();
                // Any exception of the action reaches the caller. The interceptor is still removed
                // on the way out.
                accion();
                // Returns the interceptor's own list. Once the interceptor is removed below,
                // nothing more is added to it.
                return sinServidor.Consultas;
            }
            finally
            {
                DbInterception.Remove(sinServidor);
            }
        }

        /// <summary>
        /// Each by-tag dialog must send its three lookups, and each must join the table of the
        /// events that dialog's rule reads.
        /// </summary>
        [Fact]
        public void PorCaravana_AgregarBuscaLaCaravanaConLosEventosQueLeeSuValidacion()
        {
            // The tag is looked up as RP, electronic id and traceability; the context is closed
            // before the rule reads the animal's events, so each lookup must bring them.
            void Agregar(XtraForm dialogo, string tabla)
            {
                using (dialogo)
                {
                    // Types the tag into teRP as a user would. The value is what the lookups
                    // search for.
                    Pantalla.Texto(dialogo, "teRP", "T7");
                    // With every answer empty, no lookup finds the animal.
                    var consultas = Consultas(() => Invocar(dialogo, dialogo.GetType(), "sbAgregar_Click", null, EventArgs.Empty));
                    // Exactly three queries: one more or fewer shows a lookup added, removed or
                    // repeated.
                    Assert.Equal(3, consultas.Count);
                    // Each lookup must join the dialog's event table, which brings the events
                    // loaded in the same query, before the context is closed.
                    Assert.All(consultas, c => Assert.Contains("JOIN [dbo].[" + tabla + "]", c));
                }
            }
            // Each call builds a new dialog with its own empty list. The dialog is disposed inside
            // Agregar.
            Agregar(new FrmCargaCaravanaPesada(new BindingList<VM_CargasPesada>()), "Br_Pesadas");
            Agregar(new FrmCargaCaravanaDesparacitado(new BindingList<VM_CargasDesparacitado>()), "Br_Desparacitados");
            Agregar(new FrmCargaCaravanaProfilaxis(new BindingList<VM_CargasProfilaxis>()), "Br_Profilaxis");
            Agregar(new FrmCargaCaravanaSuplemento(new BindingList<VM_CargasSuplemento>()), "Br_Suplementos");
        }

        /// <summary>
        /// Runs outside Consultas, so no interceptor answers: any query goes to the connection
        /// named here.
        /// </summary>
        [Fact]
        public void PorCaravana_ElAsteriscoTrasCambiarLaCaravanaNoCargaConElAnimalAnterior()
        {
            global::Negocio.Clases.RepositorioParametros.Responsables = new List<Responsable>();
            global::Negocio.Clases.RepositorioParametros.MotivoDescarte = new List<MotivoDescarte>();
            // One discard type named Venta, so the text typed into sleTipo matches an item.
            global::Negocio.Clases.RepositorioParametros.TiposDescarte = new List<TipoDescarte> { new TipoDescarte { TipoDescarteId = 1, Descripcion = "Venta" } };
            global::Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento = new List<Parametro>();
            global::CDatos.ConexionActual.EstablecerConexion("Criar", "localhost");
            var descartes = new BindingList<VM_CargasDescarte>();
            using (var frm = new FrmCargaCaravanaDescarte(descartes))
            {
                // Shown so that the controls exist as handles and the key handler sees them as on
                // screen.
                frm.Show();
                Pantalla.Texto(frm, "teRP", "T7");
                Pantalla.Texto(frm, "sleTipo", "Venta");
                // As the search of T7 leaves the screen: its animal found and Agregar enabled.
                typeof(FrmCargaCaravanaDescarte).GetProperty("bovino", Miembro).SetValue(frm, AnimalConEventos(a => { }));
                // Enabled by hand, as the search leaves it once an animal is found.
                Pantalla.Campo<SimpleButton>(frm, "sbAgregar").Enabled = true;

                // The tag changes to B2 with no new search, so bovino still holds T7's animal.
                Pantalla.Texto(frm, "teRP", "B2");
                // Keys.Multiply is the asterisk key. Its KeyDown handler is what adds the row.
                Invocar(frm, typeof(FrmCargaCaravanaDescarte), "Control_KeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Multiply));
                // Nothing may be added: the animal held belongs to another tag than the one on
                // screen.
                Assert.Empty(descartes);
            }
        }

        /// <summary>
        /// The asterisk must not add an abortion while Agregar is disabled, as the search leaves it
        /// after finding a male.
        /// </summary>
        [Fact]
        public void PorCaravana_ElAsteriscoNoCargaElAbortoDeUnMachoRechazado()
        {
            global::Negocio.Clases.RepositorioParametros.Responsables = new List<Responsable>();
            global::Negocio.Clases.RepositorioParametros.TiposAborto = new List<TipoAborto>();
            global::Negocio.Clases.RepositorioParametros.Acciones = new List<Accion>();
            global::Negocio.Clases.RepositorioParametros.Rechazos = new List<Rechazo>();
            global::Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento = new List<Parametro>();
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 4 };
            // A static limit shared with other screens, set so the 90 entered below stays under
            // it.
            RutinasCargas.maxDGAborto = 280;
            var abortos = new BindingList<VM_CargasAborto>();
            FrmCargaCaravanaAborto frm = null;
            // The constructor runs inside Consultas, which answers with no rows whatever it reads.
            Consultas(() => frm = new FrmCargaCaravanaAborto(abortos));
            using (frm)
            {
                frm.Show();
                Pantalla.Texto(frm, "teRP", "T7");
                Pantalla.Campo<SpinEdit>(frm, "seDG").Value = 90;
                // As the search of a male (Sexo 1) leaves the screen: found, and adding turned off.
                typeof(FrmCargaCaravanaAborto).GetProperty("bovino", Miembro).SetValue(frm, AnimalConEventos(a => { }));
                // Disabled by hand, as the search leaves it for a male.
                Pantalla.Campo<NavButton>(frm, "sbAgregar").Enabled = false;

                // Inside Consultas as well, in case the handler queries before deciding.
                Consultas(() => Invocar(frm, typeof(FrmCargaCaravanaAborto), "Control_KeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Multiply)));
                // The list must stay empty.
                Assert.Empty(abortos);
            }
        }

        /// <summary>
        /// Same sequence as the discard dialog, for the change of tag: changing teRP after the
        /// search must keep the asterisk from changing the animal found before.
        /// </summary>
        [Fact]
        public void CambioRP_ElAsteriscoTrasCambiarLaCaravanaNoCambiaLaDelAnimalAnterior()
        {
            global::Negocio.Clases.RepositorioParametros.Responsables = new List<Responsable>();
            global::Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento = new List<Parametro>();
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            var cambios = new BindingList<VM_CargasCambioRP>();
            using (var frm = new FrmCargaCaravanaCambioRP(cambios))
            {
                frm.Show();
                Pantalla.Texto(frm, "teRP", "T7");
                // The new tag, so that the dialog's row would be complete if it were added.
                Pantalla.Texto(frm, "teRPNuevo", "N7");
                // As the search of T7 leaves the screen: its animal found and Agregar enabled.
                typeof(FrmCargaCaravanaCambioRP).GetProperty("bovino", Miembro).SetValue(frm, AnimalConEventos(a => { }));
                Pantalla.Campo<SimpleButton>(frm, "sbAgregar").Enabled = true;

                // Changes the tag on screen without searching again.
                Pantalla.Texto(frm, "teRP", "B2");
                // The handler runs inside Consultas, so any lookup it sends is answered with no
                // rows.
                Consultas(() => Invocar(frm, typeof(FrmCargaCaravanaCambioRP), "Control_KeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Multiply)));
                // No change may be added for an animal that no longer matches the tag typed.
                Assert.Empty(cambios);
            }
        }

        /// <summary>
        /// Reclutar on each selection dialog must read the animals from Br_Animales together with
        /// the events the dialog's rule reads, in one query.
        /// </summary>
        [Fact]
        public void PorSeleccion_ReclutarTraeCadaAnimalConLosEventosQueLeeSuValidacion()
        {
            void Reclutar(XtraForm dialogo, string tabla)
            {
                using (dialogo)
                {
                    // Reclutar opens the filter dialog modally; it is closed as its window's close
                    // box does, leaving the answer of its last search: animal 7.
                    FrmFiltros.RespuestaFiltroAnimalesCargas = new BindingList<VM_Animal> { new VM_Animal { AnimalId = 7, RP = "T7" } };
                    // Stays null unless Consultas returns, so if the handler throws first, the
                    // Contains below fails on a null list.
                    List<string> consultas = null;
                    // Consultas runs inside ElegirArchivo, which deals with the filter dialog the
                    // handler opens.
                    Pantalla.ElegirArchivo(null, () => consultas = Consultas(() => Invocar(dialogo, dialogo.GetType(), "bbiReclutar_ElementClick", null, null)));
                    // At least one query must both read Br_Animales and join the dialog's event
                    // table.
                    Assert.Contains(consultas, c => c.Contains("FROM [dbo].[Br_Animales]") && c.Contains("JOIN [dbo].[" + tabla + "]"));
                }
            }
            // Each dialog is disposed inside Reclutar.
            Reclutar(new FrmSeleccionarAnimalesDestete(new BindingList<VM_CargasDestete>()), "Br_Destete");
            Reclutar(new FrmSeleccionarAnimalesDesparacitado(new BindingList<VM_CargasDesparacitado>()), "Br_Desparacitados");
            Reclutar(new FrmSeleccionarAnimalesProfilaxis(new BindingList<VM_CargasProfilaxis>()), "Br_Profilaxis");
            Reclutar(new FrmSeleccionarAnimalesSuplemento(new BindingList<VM_CargasSuplemento>()), "Br_Suplementos");
        }

        /// <summary>
        /// Importing a list of tags where no animal holds them keeps each tag listed and marked
        /// instead of dropping it.
        /// </summary>
        [Fact]
        public void PorSeleccion_ImportarListaCadaIdentificacionQueNoEstaEnLaBase()
        {
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            global::Negocio.Clases.RepositorioParametros.Responsables = new List<Responsable>();
            global::Negocio.Clases.RepositorioParametros.Acciones = new List<Accion>();
            global::Negocio.Clases.RepositorioParametros.Rechazos = new List<Rechazo>();
            // Two tags of the file that no animal of the establishment holds: each stays listed, marked.
            string ruta = ImportarTests.Libro("seleccion", new[] { "Caravana" }, new object[] { "X1" }, new object[] { "X2" });
            // Inside Consultas every lookup of the import gets no rows, so neither X1 nor X2 is
            // found.
            Consultas(() =>
            {
                using (var frm = new FrmSeleccionarAnimalesPodal(new BindingList<VM_CargasPodal>()))
                {
                    // The import is run with ruta as the file chosen, and ElegirArchivo must
                    // return null, unlike the calls elsewhere that expect a message.
                    Assert.Null(Pantalla.ElegirArchivo(ruta, frm.ImportarIdentificacorExcelSpreadSheet));
                    // Both tags stay, in file order, with " (Animal Inexistente)" after each.
                    Assert.Equal(new[] { "X1 (Animal Inexistente)", "X2 (Animal Inexistente)" },
                        Pantalla.Campo<IBindingList>(frm, "listaAnimales").Cast<VM_Animal>().Select(a => a.RP));
                }
            });
        }

        /// <summary>
        /// The second record of the file has no identifier. It must not reuse the first record's
        /// animal, so only the row for A1 may result.
        /// </summary>
        [Fact]
        public void Abortos_LaLineaSinIdentificadorDelArchivoNoTomaElAnimalDeLaAnterior()
        {
            global::Negocio.Clases.RepositorioParametros.Responsables = new List<Responsable>();
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            // A handheld's file: cow A1 with her bull and condition, then a record with no identifier.
            string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Abortos.sw");
            // The same temporary path is written each run, replacing what an earlier run left
            // there.
            System.IO.File.WriteAllLines(ruta, new[] { "4;A1;;;02/05/2024;;;;;;3;;;;T1;", "4;;;0;03/05/2024;;;;;;;;;;;" });
            using (var frm = new FrmCargaEventoAbortoNEW())
            {
                Pantalla.ElegirArchivo(ruta, () => Consultas(() =>
                {
                    // ImportarSW returns a Task whose continuations run on this thread's message
                    // loop, so the loop is pumped with DoEvents until it ends.
                    var importacion = frm.ImportarSW();
                    while (!importacion.IsCompleted) System.Windows.Forms.Application.DoEvents();
                }));
                // Single fails if the record without identifier produced a row of its own, whether
                // or not it copied A1.
                Assert.Equal("A1", Pantalla.Campo<List<VM_CargasAborto>>(frm, "listaImportada").Single().RP);
            }
        }

        /// <summary>
        /// Moving pending abortions into the batch when their validation can't reach a server must
        /// show a message.
        /// </summary>
        [Fact]
        public void Abortos_PasarLosPendientesSinPoderValidarlosLoAvisa()
        {
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            // The pending abortion of T7, as Siguiente hands it to the batch; no server answers its validation.
            Consultas(() =>
            {
                using (var frm = SinConstructor(typeof(FrmCargaEventosAbortos)))
                {
                    // Builds the lists the batch keeps, which the constructor-less build leaves
                    // unset.
                    Invocar(frm, typeof(FrmCargaEventosAbortos), "InicializarListaDeEntidades");
                    var pendiente = new VM_CargasAborto { RP = "T7", Fecha = Fecha };
                    // The pending row is its own source entity, as Siguiente hands it on.
                    pendiente.EntidadOrigen = pendiente;
                    // The handler reads the pending rows from this grid's data source.
                    Pantalla.Campo<DevExpress.XtraGrid.GridControl>(frm, "gridControlParcial_Aborto").DataSource = new List<VM_CargasAborto> { pendiente };
                    Assert.NotNull(Pantalla.ElegirArchivo(null, () =>
                    {
                        // Given the main list as its argument. The returned Task is pumped until
                        // it ends, so the message it shows falls within ElegirArchivo.
                        var paso = (System.Threading.Tasks.Task)Invocar(frm, typeof(FrmCargaEventosAbortos), "AgregarPendientesAPrincipal_Aborto", Pantalla.Campo<IBindingList>(frm, "listaEntidades_Aborto"));
                        while (!paso.IsCompleted) System.Windows.Forms.Application.DoEvents();
                    }));
                }
            });
        }

        /// <summary>
        /// The second record of each file has no animal, bull or condition, and none of them may be
        /// taken from the first record.
        /// </summary>
        [Fact]
        public void ServiciosYUbres_LaLineaSinIdentificadorDelArchivoNoTomaElAnimalNiElToroDeLaAnterior()
        {
            // Statics set once for all three imports below.
            ListasVacias();
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            // A handheld's file: a record with animal, bull and condition, then one with none of them.
            T[] Importar<T>(Func<System.Windows.Forms.Form> pantalla, string metodo, string lista, params string[] lineas)
            {
                // One file path reused by each import in turn. WriteAllLines replaces its content
                // every time.
                string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Carga.sw");
                System.IO.File.WriteAllLines(ruta, lineas);
                // Filled inside the nested lambdas and returned after both have ended.
                T[] filas = null;
                Pantalla.ElegirArchivo(ruta, () => Consultas(() =>
                {
                    using (var frm = pantalla())
                    {
                        // The import method is looked up on the screen's runtime type, since the
                        // methods named differ by screen.
                        var importacion = (System.Threading.Tasks.Task)Invocar(frm, frm.GetType(), metodo);
                        while (!importacion.IsCompleted) System.Windows.Forms.Application.DoEvents();
                        // Copied while the form is still alive, so the rows outlive its disposal.
                        filas = Pantalla.Campo<List<T>>(frm, lista).ToArray();
                    }
                }));
                return filas;
            }
            // The same two records feed the single-event screen and the batch screen.
            string[] servicios = { "2;S1;;;02/05/2024;;T1;;;;;;;", "2;;;0;03/05/2024;;;;;;;;;" };
            // Index 1 is the record without identifier. Its RP and bull must both be empty
            // strings, not T1's or S1's.
            var servicio = Importar<VM_CargasServicio>(() => new FrmCargaEventoServiciosNEW(), "ImportarSW", "listaImportada", servicios)[1];
            Assert.Equal(new[] { "", "" }, new[] { servicio.RP, servicio.Toro });
            servicio = Importar<VM_CargasServicio>(() =>
            {
                // The batch screen gets its list property set by hand, since the constructor that
                // makes it doesn't run.
                var frm = SinConstructor(typeof(FrmCargaEventosServicios));
                typeof(FrmCargaEventosServicios).GetProperty("listaEntidades_Servicio", Miembro).SetValue(frm, new BindingList<VM_CargasServicio>());
                return frm;
            }, "ImportarSW_Servicio", "listaImportada_Servicio", servicios)[1];
            Assert.Equal(new[] { "", "" }, new[] { servicio.RP, servicio.Toro });
            // The udder record after U1 carries 0 in its own fields. Its RP must be empty and its
            // CC 0, not the 3 of the record before.
            var ubre = Importar<VM_CargasUbre>(() => new FrmCargaEventoUbreNEW(), "ImportarSW", "listaImportada", "9;U1;;;02/05/2024;;;;;3;;", "9;;;0;03/05/2024;;;;;;;")[1];
            Assert.Equal("", ubre.RP);
            // The cast makes both sides nullable doubles, so Assert.Equal compares them as such
            // and a null CC fails.
            Assert.Equal((double?)0, ubre.CC);
        }

        /// <summary>
        /// Closing each single-event screen with one unsaved row must ask, and closing the question
        /// unanswered must keep the screen open.
        /// </summary>
        [Fact]
        public void CargasNEW_CerrarConFilasSinGuardarPreguntaYCancelarLaDejaAbierta()
        {
            ListasVacias();
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            // The window's close button, with a row entered and not saved: the question opens and,
            // closed unanswered, keeps the screen open.
            void Cerrar(Func<System.Windows.Forms.Form> pantalla, object fila)
            {
                // Each screen is built and closed inside Consultas, so its constructor's reads get
                // empty answers.
                Consultas(() =>
                {
                    using (var frm = pantalla())
                    {
                        // Added to the screen's own list, which is what the close logic counts as
                        // unsaved.
                        Pantalla.Campo<IList>(frm, "listaEntidades").Add(fila);
                        // Shown first, so that Visible below reflects whether Close went through.
                        frm.Show();
                        // Close raises the closing logic, whose question must make ElegirArchivo
                        // return non-null.
                        Assert.NotNull(Pantalla.ElegirArchivo(null, frm.Close));
                        // Still visible, meaning the close was cancelled.
                        Assert.True(frm.Visible);
                    }
                });
            }
            // Each screen gets a row of its own view type, state 0, animal 7 on the load date.
            Cerrar(() => new FrmCargaEventoSuplementoNEW(), new VM_CargasSuplemento { AnimalId = 7, RP = "T7", Fecha = Fecha, Estado = 0 });
            Cerrar(() => new FrmCargaEventoDesparacitadoNEW(), new VM_CargasDesparacitado { AnimalId = 7, RP = "T7", Fecha = Fecha, Estado = 0 });
            Cerrar(() => new FrmCargaEventoDesteteNEW(), new VM_CargasDestete { AnimalId = 7, RP = "T7", Fecha = Fecha, Estado = 0 });
            Cerrar(() => new FrmCargaEventoPodalNEW(), new VM_CargasPodal { AnimalId = 7, RP = "T7", Fecha = Fecha, Estado = 0 });
            Cerrar(() => new FrmCargaEventoProfilaxisNEW(), new VM_CargasProfilaxis { AnimalId = 7, RP = "T7", Fecha = Fecha, Estado = 0 });
            Cerrar(() => new FrmCargaEventoUbreNEW(), new VM_CargasUbre { AnimalId = 7, RP = "T7", Fecha = Fecha, Estado = 0 });
        }

        /// <summary>
        /// A file that isn't a workbook must produce an error message and leave no wait form
        /// behind.
        /// </summary>
        [Fact]
        public void Identificadores_UnLibroQueNoSePuedeLeerCierraLaEspera()
        {
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            global::Negocio.Clases.RepositorioParametros.Responsables = new List<Responsable>();
            // A damaged workbook: the import shows its error, and the wait form must not stay over the screen.
            string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Identificadores.xlsx");
            // Plain text under a workbook's extension.
            System.IO.File.WriteAllText(ruta, "no es un libro");
            Consultas(() =>
            {
                using (var frm = new FrmCargaIdentificadores())
                {
                    // Non-null means the import's error was shown.
                    Assert.NotNull(Pantalla.ElegirArchivo(ruta, frm.ImportarExcelSpreadSheet));
                    // SplashScreenManager.Default is null once no wait form remains open.
                    Assert.Null(DevExpress.XtraSplashScreen.SplashScreenManager.Default);
                }
            });
        }

        /// <summary>
        /// A failed search must clear the earlier answer, so a caller reading it doesn't take
        /// animal 7 as this search's result.
        /// </summary>
        [Fact]
        public void Filtros_UnaBusquedaQueFallaNoDevuelveLosAnimalesDeLaAnterior()
        {
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            // The answer of an earlier search; this one fails, as its rows don't map to animals.
            FrmFiltros.RespuestaFiltroAnimalesCargas = new BindingList<VM_Animal> { new VM_Animal { AnimalId = 7, RP = "T7" } };
            // The same unreadable answer used for the lactations: a single column the animal query
            // can't map.
            var filas = new DataTable();
            filas.Columns.Add("Otra");
            filas.Rows.Add("x");
            // The Origen value is set as the loads open the filter.
            var frm = new FrmFiltros { Origen = 1 };
            // The click runs inside Consultas with those rows. The failure's message makes
            // ElegirArchivo return non-null.
            Assert.NotNull(Pantalla.ElegirArchivo(null, () => Consultas(() => Invocar(frm, typeof(FrmFiltros), "sbAsignar_Click", null, EventArgs.Empty), filas)));
            // The answer must be null, not the list left by the earlier search.
            Assert.Null(FrmFiltros.RespuestaFiltroAnimalesCargas);
        }

        /// <summary>
        /// Removing the only pending move of each kind empties its list and enables the individual
        /// mode again. A second click with nothing left must not fail.
        /// </summary>
        [Fact]
        public void Movimientos_QuitarUnPendienteLoSacaYVuelveAPermitirElegirElModo()
        {
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            global::Negocio.Clases.RepositorioParametros.UsuarioActual = new Usuario { UsuarioId = 1, Login = "prueba" };
            // The pending move of T7 as Agregar leaves it, with its animal; the controls, and the
            // animal searched, cleared after. Each kind of move is removed with the same button.
            void Quitar<T>(int evento, string lista, string grilla, T pendiente)
            {
                // The screen's constructor reads the establishment's lots in SQL Server; the
                // pending grids and their delete button are built by InitializeComponent alone.
                var frm = (FrmCargaEventosMovimientos)FormatterServices.GetUninitializedObject(typeof(FrmCargaEventosMovimientos));
                // Only the RibbonForm base constructor runs. The constructor's lot reads are
                // skipped.
                typeof(DevExpress.XtraBars.Ribbon.RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
                Invocar(frm, typeof(FrmCargaEventosMovimientos), "InitializeComponent");
                using (frm)
                {
                    // Shown so the grids and buttons behave as on screen when the handler reads
                    // them.
                    frm.Show();
                    // Set through reflection because T is generic. A pending row is its own source
                    // entity.
                    typeof(T).GetProperty("EntidadOrigen").SetValue(pendiente, pendiente);
                    var pendientes = new List<T> { pendiente };
                    // The form's list and the grid's source are one object, so removing from the
                    // list empties the grid as well.
                    typeof(FrmCargaEventosMovimientos).GetProperty(lista, Miembro).SetValue(frm, pendientes);
                    Pantalla.Campo<DevExpress.XtraGrid.GridControl>(frm, grilla).DataSource = pendientes;
                    // Picks the kind of move whose grid the delete button works on. The values are
                    // passed in with each kind below.
                    Pantalla.Campo<SearchLookUpEdit>(frm, "sleEvento").EditValue = evento;
                    // Disabled as the screen leaves it while moves are pending.
                    Pantalla.Campo<System.Windows.Forms.RadioButton>(frm, "rbIndividual").Enabled = false;

                    // Yes to the question whether to remove it.
                    Pantalla.ContestarSi(() => Invocar(frm, typeof(FrmCargaEventosMovimientos), "sbEliminarParcial_Click", null, EventArgs.Empty));
                    // The pending move must be gone from the list.
                    Assert.Empty(pendientes);
                    // With nothing pending, the individual mode must be selectable again.
                    Assert.True(Pantalla.Campo<System.Windows.Forms.RadioButton>(frm, "rbIndividual").Enabled);
                    // The button again, with nothing left in the grid, does nothing.
                    Invocar(frm, typeof(FrmCargaEventosMovimientos), "sbEliminarParcial_Click", null, EventArgs.Empty);
                }
            }
            // Each kind uses its own list, grid and event value, and the same delete button.
            Quitar(19, "listaEntidadesParciales_CambioRP", "gridControlParcial_CambioRP", new VM_CargasCambioRP { AnimalId = 7, RPAnterior = "T7", RPNuevo = "N7", Fecha = Fecha });
            Quitar(1, "listaEntidadesParciales_CambioLote", "gridControlParcial_CambioLote", new VM_CargasCambioLote { AnimalId = 7, RP = "T7", Fecha = Fecha });
            Quitar(2, "listaEntidadesParciales_CambioEstablecimiento", "gridControlParcial_CambioEstablecimiento", new VM_CargasCambioEstablecimiento { AnimalId = 7, RP = "T7", Fecha = Fecha });
        }

        /// <summary>
        /// The entry screen of deworming, supplement, prophylaxis, hoof and udder events, with its
        /// lists made as choosing an event makes them (that step reads its load type from the server).
        /// </summary>
        private static FrmCargaEventosSuplementarios Suplementarios()
        {
            // Each named list gets a new empty instance of its declared type, whatever collection
            // type that is, through its parameterless constructor.
            var repositorio = typeof(global::Negocio.Clases.RepositorioParametros);
            foreach (string lista in new[] { "Responsables", "Medicamentos", "Acciones", "Rechazos", "Diagnosticos" })
            {
                // Looked up among the public static properties. A missing name returns null, and
                // the next line throws.
                var propiedad = repositorio.GetProperty(lista);
                propiedad.SetValue(null, Activator.CreateInstance(propiedad.PropertyType));
            }
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            // Reference 18 for establishment 1 is the parameter the screen reads while it is being
            // built.
            global::Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento = new List<Parametro> { new Parametro { Referencia = 18, EstablecimientoId = 1, Valor = 1 } };
            FrmCargaEventosSuplementarios frm = null;
            // Constructed inside Consultas, so whatever it reads from the server gets no rows.
            Consultas(() => frm = new FrmCargaEventosSuplementarios());
            // Runs after Consultas has removed its interceptor.
            frm.InicializarListaDeEntidades();
            return frm;
        }

        /// <summary>
        /// Going from bulk to individual with an animal pending asks first, and answering yes must
        /// leave the individual mode selected and its page shown.
        /// </summary>
        [Fact]
        public void Suplementarios_AlPasarAIndividualConPendientesYDescartarlosQuedaIndividual()
        {
            using (var frm = Suplementarios())
            {
                var individual = Pantalla.Campo<System.Windows.Forms.RadioButton>(frm, "rbIndividual");
                // Bulk mode selected, with one animal in its list, so the switch has something to
                // discard.
                Pantalla.Campo<System.Windows.Forms.RadioButton>(frm, "rbMasiva").Checked = true;
                Pantalla.Campo<IList>(frm, "listaAnimales").Add(new VM_Animal { AnimalId = 7, RP = "T7" });

                // Checking the individual button raises the question. ContestarSi answers yes.
                Pantalla.ContestarSi(() => individual.Checked = true);

                Assert.True(individual.Checked);
                // The individual page must be the one selected in tabPane1.
                Assert.Same(Pantalla.Campo<TabNavigationPage>(frm, "tnpCargaIndividual"), Pantalla.Campo<TabPane>(frm, "tabPane1").SelectedPage);
            }
        }

        /// <summary>
        /// Siguiente without a range added must leave the deworming rows already loaded untouched.
        /// </summary>
        [Fact]
        public void Suplementarios_SiguienteSinAgregarRangoConservaLasDesparasitacionesDeLaCarga()
        {
            using (var frm = Suplementarios())
            {
                Pantalla.Campo<System.Windows.Forms.RadioButton>(frm, "rbIndividual").Checked = true;
                var cargadas = Pantalla.Campo<IList>(frm, "listaEntidades_Desparacitado");
                // A row with Estado 1, as one already in the load.
                cargadas.Add(new VM_CargasDesparacitado { AnimalId = 7, RP = "T7", Fecha = Fecha, Estado = 1 });
                Invocar(frm, typeof(FrmCargaEventosSuplementarios), "sbSiguiente_Click", null, EventArgs.Empty);
                // The count must stay 1: the row is neither removed nor duplicated.
                Assert.Equal(1, cargadas.Count);
            }
        }

        /// <summary>
        /// A click on each empty pending grid must not throw.
        /// </summary>
        [Fact]
        public void Suplementarios_UnClicEnLaGrillaDePendientesVaciaNoFalla()
        {
            using (var frm = Suplementarios())
            {
                // Protected OnClick is invoked through Control on each grid, raising its Click
                // event as a mouse click would.
                foreach (string evento in new[] { "Profilaxis", "Desparacitado", "Suplemento", "Podal" })
                    Invocar(Pantalla.Campo<DevExpress.XtraGrid.GridControl>(frm, "gridControlParcial_" + evento), typeof(System.Windows.Forms.Control), "OnClick", EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same Delete key check as the castration screen, on this screen's responsible editor.
        /// </summary>
        [Fact]
        public void Suplementarios_SuprEnElResponsableLoVacia()
        {
            using (var frm = Suplementarios())
            {
                var responsable = Pantalla.Campo<SearchLookUpEdit>(frm, "sleResponsable");
                responsable.EditValue = 3;
                Invocar(responsable, typeof(System.Windows.Forms.Control), "OnKeyUp", new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Delete));
                Assert.Null(responsable.EditValue);
            }
        }

        private static void ListasVacias()
        {
            // What the start loads from SQL Server and the event forms list: nothing here.
            global::Negocio.Clases.RepositorioParametros.Responsables = new List<Responsable>();
            // New lists on each call, so rows one test added are gone when the next one builds its
            // screen.
            global::Negocio.Clases.RepositorioParametros.Acciones = new List<Accion>();
            global::Negocio.Clases.RepositorioParametros.Rechazos = new List<Rechazo>();
            global::Negocio.Clases.RepositorioParametros.Medicamentos = new List<Medicamento>();
            global::Negocio.Clases.RepositorioParametros.Diagnosticos = new List<Diagnostico>();
            global::Negocio.Clases.RepositorioParametros.TiposDescarte = new List<TipoDescarte>();
            global::Negocio.Clases.RepositorioParametros.MotivoDescarte = new List<MotivoDescarte>();
        }

        /// <summary>
        /// The screens' constructors read lots and parameters in SQL Server; their grids and
        /// buttons are built by InitializeComponent alone.
        /// </summary>
        private static System.Windows.Forms.Form SinConstructor(Type tipo)
        {
            // An object with every field at its default and no constructor run, not even a base
            // one.
            var frm = (System.Windows.Forms.Form)FormatterServices.GetUninitializedObject(tipo);
            // The RibbonForm base constructor gives the form its base state.
            typeof(DevExpress.XtraBars.Ribbon.RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            // Builds grids and buttons. Lists and fields set by the screen's own constructor stay
            // null unless a caller sets them.
            Invocar(frm, tipo, "InitializeComponent");
            return frm;
        }

        private static FrmCargaEventosDiarias DiariasSinServidor()
        {
            // Empties the static lists the screen's editors read while being built.
            ListasVacias();
            // The screen's constructor loads lots from SQL Server; its grids, buttons and the event
            // lists are built here as InitializeComponent and the constructor build them.
            var frm = (FrmCargaEventosDiarias)FormatterServices.GetUninitializedObject(typeof(FrmCargaEventosDiarias));
            // Same three steps as SinConstructor, kept separate so the weighing list can be added.
            typeof(DevExpress.XtraBars.Ribbon.RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            Invocar(frm, typeof(FrmCargaEventosDiarias), "InitializeComponent");
            // The weighing list that the constructor makes is made here, so handlers that read it
            // find an empty list.
            typeof(FrmCargaEventosDiarias).GetProperty("listaEntidades_Pesada", Miembro).SetValue(frm, new BindingList<VM_CargasPesada>());
            return frm;
        }

        /// <summary>
        /// Deleting a weighing row whose animal was not found must ask for confirmation.
        /// </summary>
        [Fact]
        public void Diarias_BorrarUnaPesadaCuyoAnimalNoSeEncontroPideConfirmarla()
        {
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            global::Negocio.Clases.RepositorioParametros.UsuarioActual = new Usuario { Login = "prueba" };
            Consultas(() =>
            {
                using (var frm = DiariasSinServidor())
                {
                    // A row of the file whose tag no animal holds: validation leaves it with no AnimalId.
                    var fila = new VM_CargasPesada { RP = "X1", Fecha = Fecha, CodigoValidacion = 1 };
                    // The row is its own source entity, as rows of the file are.
                    fila.EntidadOrigen = fila;
                    // The question opens (Mono draws its text, so only its buttons are read); it is
                    // closed unanswered.
                    string confirmacion = Pantalla.ElegirArchivo(null, () => Invocar(frm, typeof(FrmCargaEventosDiarias), "Borrar_Pesada", fila));
                    Assert.NotNull(confirmacion);
                }
            });
        }

        [Fact]
        public void Diarias_UnDesteteDelLectorConLaFechaMalEscritaDejaLaPantallaHabilitada()
        {
            // A weaning line of the reader whose date is not dd/MM/yyyy stops the import with its message.
            string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Dest" + Guid.NewGuid().ToString("N") + ".sw");
            // One weaning line whose date is yyyy-MM-dd instead of dd/MM/yyyy.
            System.IO.File.WriteAllText(ruta, "11;T7;;;2024-05-02;;;;;;;\r\n");
            Consultas(() =>
            {
                using (var frm = DiariasSinServidor())
                {
                    // Shown, so that whether the form is left enabled can be read afterwards.
                    frm.Show();
                    Assert.NotNull(Pantalla.ElegirArchivo(ruta, () =>
                    {
                        // The import Task is pumped on this thread until it ends, message
                        // included.
                        var importacion = frm.ImportarSW_Destete();
                        while (!importacion.IsCompleted) System.Windows.Forms.Application.DoEvents();
                    }));
                    // The form must be enabled again after the import stops on the bad date.
                    Assert.True(frm.Enabled);
                    // No wait form may remain.
                    Assert.Null(DevExpress.XtraSplashScreen.SplashScreenManager.Default);
                }
            });
            // Deleted only when the assertions before it pass.
            System.IO.File.Delete(ruta);
        }

        [Fact]
        public void Diarias_ElClicEnLaGrillaDePendientesVaciaNoFalla()
        {
            Consultas(() =>
            {
                using (var frm = DiariasSinServidor())
                {
                    // Click handlers of the two pending grids, both empty, invoked with a null
                    // sender.
                    Invocar(frm, typeof(FrmCargaEventosDiarias), "gridControlParcial_Pesada_Click", null, EventArgs.Empty);
                    Invocar(frm, typeof(FrmCargaEventosDiarias), "gridControlParcial_Destete_Click", null, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// A batch save that fails must keep its rows so they can be saved again.
        /// </summary>
        [Fact]
        public void Diarias_UnGuardadoQueFallaConservaLasFilas()
        {
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            // The list of establishments holds only the current one.
            global::Negocio.Clases.RepositorioParametros.Establecimientos = new List<Establecimiento> { global::Negocio.Clases.RepositorioParametros.EstablecimientoActual };
            global::Negocio.Clases.RepositorioParametros.UsuarioActual = new Usuario { Login = "prueba" };
            var clinicas = new BindingList<VM_CargasClinica> { new VM_CargasClinica { AnimalId = 7, RP = "T7", Fecha = Fecha } };
            Consultas(() =>
            {
                using (var frm = DiariasSinServidor())
                {
                    // Each list is a BindingList of the view type found by name in the screen's
                    // assembly. A name that isn't there gives null, and MakeGenericType throws.
                    foreach (var lista in new[] { "Castracion", "Descarte", "Destete" })
                        typeof(FrmCargaEventosDiarias).GetProperty("listaEntidades_" + lista, Miembro).SetValue(frm, Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(typeof(FrmCargaEventosDiarias).Assembly.GetType("DXApp.Forms.GestionCargas.VM_Cargas" + lista))));
                    // The one list with a row. The save reads it from this property.
                    typeof(FrmCargaEventosDiarias).GetProperty("listaEntidades_Clinica", Miembro).SetValue(frm, clinicas);
                    // The screen is given a resource manager over its Dialogos resources, as its
                    // messages need one.
                    typeof(FrmCargaEventosDiarias).GetField("resxOwnD", Miembro).SetValue(frm, new ComponentResourceManager(typeof(FrmCargaEventosDiarias).Assembly.GetType("DXApp.ResxFiles.Dialogos")));
                    // No server takes the batch: the save fails and says so.
                    Assert.NotNull(Pantalla.ElegirArchivo(null, () =>
                    {
                        // GuardarCarga returns Task<bool>. It is pumped until it ends, so its
                        // failure message falls within ElegirArchivo.
                        var guardado = (System.Threading.Tasks.Task<bool>)Invocar(frm, typeof(FrmCargaEventosDiarias), "GuardarCarga");
                        while (!guardado.IsCompleted) System.Windows.Forms.Application.DoEvents();
                    }));
                    // The clinical row must still be in its list after the failed save.
                    Assert.Single(clinicas);
                }
            });
        }

        [Fact]
        public void Cargas_UnGuardadoQueFallaConservaLasFilasYDejaReintentarlo()
        {
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            global::Negocio.Clases.RepositorioParametros.Establecimientos = new List<Establecimiento> { global::Negocio.Clases.RepositorioParametros.EstablecimientoActual };
            global::Negocio.Clases.RepositorioParametros.UsuarioActual = new Usuario { Login = "prueba" };
            ListasVacias();
            // No server takes the batch: Guardar fails and says so; the row entered stays, so does
            // the button, and closing still asks before the row is dropped.
            void Guardar(Func<System.Windows.Forms.Form> pantalla, string lista, object fila)
            {
                // A BindingList of the row's runtime type, so it fits the screen's list property.
                var filas = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(fila.GetType()));
                filas.Add(fila);
                Consultas(() =>
                {
                    using (var frm = pantalla())
                    {
                        // The screen's own list is replaced by one holding the row.
                        frm.GetType().GetProperty(lista, Miembro).SetValue(frm, filas);
                        frm.GetType().GetField("resxOwnD", Miembro).SetValue(frm, new ComponentResourceManager(typeof(FrmCargaEventosDiarias).Assembly.GetType("DXApp.ResxFiles.Dialogos")));
                        // Typed as Control, the base type every screen's save button shares here.
                        var guardar = Pantalla.Campo<System.Windows.Forms.Control>(frm, "sbGuardar");
                        // Enabled by hand, as entering a row leaves it.
                        guardar.Enabled = true;
                        Assert.NotNull(Pantalla.ElegirArchivo(null, () =>
                        {
                            Invocar(frm, frm.GetType(), "sbGuardar_Click", null, EventArgs.Empty);
                            // Pumps messages until the form is enabled again, for at most one
                            // minute, so a screen that never re-enables ends the loop instead of
                            // hanging.
                            for (var hasta = DateTime.Now.AddMinutes(1); !frm.Enabled && DateTime.Now < hasta;) System.Windows.Forms.Application.DoEvents();
                        }));
                        // The very same row object must remain, alone.
                        Assert.Same(fila, filas.Cast<object>().Single());
                        // The button must be enabled again so the save can be retried.
                        Assert.True(guardar.Enabled);
                        // Only screens that have LogicaBotonCerrar are checked for the question on
                        // closing. It is called with false.
                        if (frm.GetType().GetMethod("LogicaBotonCerrar", Miembro) != null)
                            Assert.NotNull(Pantalla.ElegirArchivo(null, () => Invocar(frm, frm.GetType(), "LogicaBotonCerrar", false)));
                    }
                });
            }
            // Each call names the screen's list property and a row of that list's type.
            Guardar(() => SinConstructor(typeof(FrmCargaEventosServicios)), "listaEntidades_Servicio", new VM_CargasServicio { AnimalId = 7, RP = "T7", Fecha = Fecha });
            Guardar(() => SinConstructor(typeof(FrmCargaEventosTactos)), "listaEntidades_Tacto", new VM_CargasTacto { AnimalId = 7, RP = "T7", Fecha = Fecha });
            // Suplementarios calls Consultas itself, so while this screen is built two
            // interceptors are registered. Both answer with empty rows, and the inner one is
            // removed before the save.
            Guardar(Suplementarios, "listaEntidades_Suplemento", new VM_CargasSuplemento { AnimalId = 7, RP = "T7", Fecha = Fecha });
            // The moves screen also gets its other two lists, which the save reads along with the
            // lot changes.
            Guardar(() =>
            {
                var frm = SinConstructor(typeof(FrmCargaEventosMovimientos));
                typeof(FrmCargaEventosMovimientos).GetProperty("listaEntidades_CambioRP", Miembro).SetValue(frm, new BindingList<VM_CargasCambioRP>());
                typeof(FrmCargaEventosMovimientos).GetProperty("listaEntidades_CambioEstablecimiento", Miembro).SetValue(frm, new BindingList<VM_CargasCambioEstablecimiento>());
                return frm;
            }, "listaEntidades_CambioLote", new VM_CargasCambioLote { AnimalId = 7, RP = "T7", Fecha = Fecha });
            // Screens built with their real constructors read the statics set at the start.
            Guardar(() => new FrmCargaIdentificadores(), "listaEntidades", new VM_CargasIdentificador { AnimalId = 7, RP = "T7" });
            Guardar(() => new FrmAltaAnimalesNEW(), "listaEntidades", new VM_AltaMasiva { RP = "N1", Sexo = "H", FechaNacimiento = Fecha, FechaIngreso = Fecha });
            Guardar(() => SinConstructor(typeof(FrmAltaMasivaAnimales)), "listaEntidades", new VM_AltaMasiva { RP = "N1", Sexo = "H", FechaNacimiento = Fecha, FechaIngreso = Fecha });
            Guardar(() => SinConstructor(typeof(FrmCargaEventosPartos)), "listaEntidades_Parto", new VM_CargasParto { AnimalId = 7, RP = "T7", Fecha = Fecha });
            Guardar(() => SinConstructor(typeof(FrmCargaEventosAbortos)), "listaEntidades_Aborto", new VM_CargasAborto { AnimalId = 7, RP = "T7", Fecha = Fecha });
            Guardar(() => new FrmCargaEventoPodalNEW(), "listaEntidades", new VM_CargasPodal { AnimalId = 7, RP = "T7", Fecha = Fecha });
        }

        /// <summary>
        /// Running the search twice must leave animal 7 listed once, not once per search.
        /// </summary>
        [Fact]
        public void Cargas_BuscarDosVecesNoRepiteLosAnimales()
        {
            void Buscar(Func<System.Windows.Forms.Form> pantalla)
            {
                Consultas(() =>
                {
                    using (var frm = pantalla())
                    {
                        // Builds the screen's lists, which a constructor-less build leaves unset.
                        Invocar(frm, frm.GetType(), "InicializarListaDeEntidades");
                        // The filter dialog is closed by its close box both times, leaving the
                        // answer of its last search: animal 7.
                        FrmFiltros.RespuestaFiltroAnimalesCargas = new BindingList<VM_Animal> { new VM_Animal { AnimalId = 7, RP = "T7" } };
                        // Both clicks happen inside one ElegirArchivo call. Each reads the same
                        // filter answer, animal 7.
                        Pantalla.ElegirArchivo(null, () => { Invocar(frm, frm.GetType(), "sbBuscar_Click", null, EventArgs.Empty); Invocar(frm, frm.GetType(), "sbBuscar_Click", null, EventArgs.Empty); });
                        // One animal after two searches, so the second search replaces the first
                        // one's result instead of adding to it.
                        Assert.Single(Pantalla.Campo<IBindingList>(frm, "listaAnimales"));
                    }
                });
            }
            // Emptied once, before every screen is built.
            ListasVacias();
            Buscar(DiariasSinServidor);
            Buscar(() => SinConstructor(typeof(FrmCargaEventosMovimientos)));
            Buscar(() => SinConstructor(typeof(FrmCargaEventosServicios)));
            Buscar(() => SinConstructor(typeof(FrmCargaEventosTactos)));
            Buscar(() => SinConstructor(typeof(FrmCargaEventosSuplementarios)));
            Buscar(() => SinConstructor(typeof(FrmCargaEventosAbortos)));
            Buscar(() => SinConstructor(typeof(FrmCargaEventosPartos)));
        }

        /// <summary>
        /// A reused event form must have exactly one Guardado subscriber, so each save is reported
        /// once.
        /// </summary>
        [Fact]
        public void ParteDiario_ElFormularioReusadoAvisaUnaSolaVezCadaGuardado()
        {
            // Establishment 4 with its reference-18 parameter, which the screen reads.
            global::Negocio.Clases.RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 4, Nombre = "Norte" };
            global::Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento = new List<Parametro> { new Parametro { Referencia = 18, EstablecimientoId = 4, Valor = 1 } };
            // One event type, id 6, so the value chosen below finds it.
            global::Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino = new List<TipoDeEntidadDeDatosEventoBovino>
            {
                new TipoDeEntidadDeDatosEventoBovino { Id = 6, ValorReferencia = 6, Descripción = "Desparasitación" },
            };
            // Emptied after the lines above, which it doesn't touch.
            ListasVacias();
            Consultas(() =>
            {
                using (var frm = new FrmCargaEventosPartesDiarios())
                {
                    // No animal found for the tag typed: choosing the event opens its form unprepared,
                    // and Enter on it reuses that form.
                    typeof(FrmCargaEventosPartesDiarios).GetField("bovino", Miembro).SetValue(frm, null);
                    // Chooses event type 6, deworming.
                    Pantalla.Campo<LookUpEdit>(frm, "sleEvento").EditValue = 6;
                    Invocar(frm, typeof(FrmCargaEventosPartesDiarios), "sleEvento_KeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    // Single fails if choosing the event placed no deworming form, or more than
                    // one.
                    var formulario = Pantalla.Campo<System.Windows.Forms.Control>(frm, "tlpEvento").Controls.OfType<global::DXApp.Forms.Eventos.FrmEventoDesparacitadoUC>().Single();
                    // The private delegate field behind the form's Guardado event.
                    var guardado = (Delegate)typeof(global::DXApp.Forms.Eventos.FrmEventoDesparacitadoUC).GetField("Guardado", Miembro).GetValue(formulario);
                    // A second subscriber would mean the form was wired again when it was reused.
                    Assert.Single(guardado.GetInvocationList());
                }
            });
        }

        /// <summary>
        /// An empty detail grid must report no records.
        /// </summary>
        [Fact]
        public void ParteDiario_LaGrillaSinEventosNoTieneRegistros()
        {
            // Closing the daily sheet writes its batch's Visible only when this grid has rows.
            using (var grilla = new global::DXApp.Forms.UserControl.GrillaEventoParteDiarioDetalle())
            {
                // False is what keeps the daily sheet from writing its batch's Visible on closing.
                Assert.False(grilla.TieneRegistros());
            }
        }
    }
}
