/*
 * Each test reaches a private or static member of a form, report or filter dialog through
 * reflection and feeds it rows built in memory, either as one-row DataTables or as readers over
 * them, where the server's results would come from. It then checks the entities, bindings, grid
 * summaries or command parameters that come out. The tests share static state:
 * RepositorioParametros.EstablecimientoActual and UsuarioActual,
 * FrmFiltrosPlantillas.TipoDeEntidad and the static Ejecutar delegate. The last test swaps
 * Ejecutar and TipoDeEntidad and puts them back in a finally block. ConsultaAnotada stands in for
 * an EF6 query, so the test can see which Include paths and tracking choice ConsultaToros asks
 * for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosListados;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using Negocio.Clases;
using Tests.Cargas;
using Tests.Gestion;
using Xunit;

namespace Tests.Reportes
{
    /// <summary>
    /// Bulls, the male animal's sheet, the rows the filter dialog builds for the weighings and
    /// projected-births lists, its establishments filter, the weighings summary and the events in
    /// a period: each through the class the program runs, on rows made in the test where the
    /// server would give them.
    /// </summary>
    public class AnimalesYReportesTests
    {
        /// <summary>
        /// One set of flags covering static and instance, public and non-public members, so a
        /// single lookup finds any method or field by its name.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The target is null because the method is static. An exception thrown inside it reaches
        /// the test wrapped in a TargetInvocationException.
        /// </summary>
        private static object Estatico(Type tipo, string metodo, params object[] argumentos)
        {
            return tipo.GetMethod(metodo, Privado).Invoke(null, argumentos);
        }

        /// <summary>A result of one row, as a stored procedure or a query would give it.</summary>
        private static DataTable Tabla(params (string Columna, object Valor)[] columnas)
        {
            // The columns follow the order of the pairs, and the single row holds their values in
            // that same order.
            var tabla = new DataTable();
            foreach (var c in columnas)
                tabla.Columns.Add(c.Columna, c.Valor == DBNull.Value ? typeof(object) : c.Valor.GetType());
            tabla.Rows.Add(columnas.Select(c => c.Valor).ToArray());
            return tabla;
        }

        /// <summary>One row of a stored procedure's result, as the reader hands it on.</summary>
        private static IDataRecord Registro(params (string Columna, object Valor)[] columnas)
        {
            // A new reader sits before the first row. Read moves it onto the only row, so the
            // field getters of the returned record see that row's values.
            IDataReader reader = Tabla(columnas).CreateDataReader();
            reader.Read();
            return reader;
        }

        /// <summary>An in-memory query that records what EF6's Include and AsNoTracking ask of it.</summary>
        private class ConsultaAnotada<T> : IQueryable<T>
        {
            /// <summary>
            /// The wrapped LINQ to Objects query does the real work: Expression and Provider come
            /// from it, so Where, OrderBy and Select run in memory. Their results are plain
            /// queryables, not this wrapper.
            /// </summary>
            private readonly IQueryable<T> filas;
            public readonly List<string> Incluidos = new List<string>();
            public bool SinSeguimiento;
            public ConsultaAnotada(IEnumerable<T> filas) { this.filas = filas.AsQueryable(); }
            /// <summary>
            /// Each call returns this, so a chain of Include calls keeps adding to the same list. A
            /// call made on the result of another operator would not reach this wrapper.
            /// </summary>
            public IQueryable<T> Include(string ruta) { Incluidos.Add(ruta); return this; }
            public IQueryable<T> AsNoTracking() { SinSeguimiento = true; return this; }
            public Expression Expression => filas.Expression;
            public Type ElementType => typeof(T);
            public IQueryProvider Provider => filas.Provider;
            public IEnumerator<T> GetEnumerator() => filas.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        [Fact]
        public void Toros_LaListaEntregaALaFichaToros_ConSusBajasYSueltosDelContexto()
        {
            // Two of the four animals have TipoAnimalId 10, and their nicknames sort in the
            // opposite order to their ids.
            var animales = new ConsultaAnotada<Animal>(new[]
            {
                new Animal { AnimalId = 1, TipoAnimalId = 10, Sexo = 1, Apodo = "Zeta" },
                new Animal { AnimalId = 2, TipoAnimalId = 1, Sexo = 2, Apodo = "Vaca" },
                new Animal { AnimalId = 3, TipoAnimalId = 10, Sexo = 1, Apodo = "Alfa" },
                new Animal { AnimalId = 4, TipoAnimalId = 6, Sexo = 1, Apodo = "Novillo" },
            });

            var toros = ((IQueryable<Animal>)Estatico(typeof(FrmGestionToros), "ConsultaToros", animales)).ToList();

            // Only ids 3 and 1 come back, so the cow (type 1) and the steer (type 6) are left out,
            // even though the steer is also sex 1. "Alfa" (3) comes before "Zeta" (1), so the list
            // is ordered by nickname.
            Assert.Equal(new[] { 3, 1 }, toros.Select(t => t.AnimalId));
            // The list shows the breed; the card reads the discards, the lot and the photo after the context is gone.
            Assert.Equal(new[] { "Descartes", "Imagen", "LoteActual", "Raza1" }, animales.Incluidos.OrderBy(r => r));
            // AsNoTracking is requested on the same query that received the Include paths.
            Assert.True(animales.SinSeguimiento);
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each control before its descendants. Table
        /// rows and row cells are joined to Controls so that cells inside XRTable controls are
        /// reached as well.
        /// </summary>
        private static IEnumerable<XRControl> Controles(XRControl control)
        {
            yield return control;
            IEnumerable<XRControl> hijos = control.Controls;
            if (control is XRTable tabla) hijos = hijos.Concat(tabla.Rows);
            if (control is XRTableRow fila) hijos = hijos.Concat(fila.Cells);
            foreach (XRControl hijo in hijos)
                foreach (XRControl c in Controles(hijo))
                    yield return c;
        }

        [Fact]
        public void FichaMacho_SusCeldasLeenLosCamposQueLlenaLaClaseDesdeElDataSource()
        {
            // The current establishment and user are static, shared across tests, and set before
            // the report is built.
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            RepositorioParametros.UsuarioActual = new Usuario { Login = "prueba" };
            var reporte = new ReporteFichaAnimalMacho();
            // Both binding sources are private fields: bindingSource feeds the animal's cells and
            // bindingSourcePesada feeds the weighing cells.
            var animal = (BindingSource)reporte.GetType().GetField("bindingSource", Privado).GetValue(reporte);
            var pesadas = (BindingSource)reporte.GetType().GetField("bindingSourcePesada", Privado).GetValue(reporte);
            // Every binding of every control in every band, kept together with the control that
            // owns it.
            var enlaces = reporte.Bands.SelectMany(Controles).SelectMany(c => c.DataBindings.Select(b => (Control: c, Enlace: b))).ToList();

            // The report's data source is the animal binding source, so a binding without its own
            // DataSource reads the animal.
            Assert.Same(animal, reporte.DataSource);
            // A BindingSource given a single object exposes it as its only item, so Current
            // returns that object.
            animal.DataSource = new VMAnimalMacho { RP = "1234", Castracion = "05/05/2024", UltClinica = "Neumonía", EstablecimientoActual = "Norte" };
            pesadas.DataSource = new VMPesada { PesoNacimiento = "35", GDDestete = "0.8" };
            Func<XRBinding, object> valor = b =>
            {
                // A binding falls back to the report's source when it has none of its own, the
                // same way the valor function resolves the two binding sources.
                object fila = ((BindingSource)(b.DataSource ?? reporte.DataSource)).Current;
                return TypeDescriptor.GetProperties(fila)[b.DataMember].GetValue(fila);
            };
            // ToDictionary throws on a repeated key, so two cells bound to the same DataMember
            // would fail the test here.
            var leidos = enlaces.ToDictionary(e => e.Enlace.DataMember, e => valor(e.Enlace));

            Assert.Equal("1234", leidos["RP"]);
            Assert.Equal("05/05/2024", leidos["Castracion"]);
            Assert.Equal("Neumonía", leidos["UltClinica"]);
            Assert.Equal("Norte", leidos["EstablecimientoActual"]);
            Assert.Equal("35", leidos["PesoNacimiento"]);
            Assert.Equal("0.8", leidos["GDDestete"]);
            // Except only checks that each listed property is bound by some cell. Cells bound to
            // other members are allowed.
            string[] queLlenaLaClase = { "RP", "Trazabilidad", "IDElectronico", "FechaNacimiento", "EstablecimientoActual", "RazaPredominante",
                "Origen", "OrigenBiologico", "LoteActual", "Estado", "Edad", "Destete", "IR", "TipoAnimal", "UltClinica", "UltPesaje", "Castracion" };
            Assert.Empty(queLlenaLaClase.Except(leidos.Keys));
        }

        [Fact]
        public void Pesadas_LaFilaDelProcedimientoLlevaLosValoresDeLaPesadaYElResumenLosLee()
        {
            // The columns are the procedure's full result. Most of them are DBNull, to show which
            // of the alternative columns the row falls back to.
            var registro = Registro(("PesadaId", 9), ("AnimalId", 501), ("RP", DBNull.Value), ("Trazabilidad", "AR123"),
                ("IdentificadorElectronico", DBNull.Value), ("TipoAnimal", "Novillo"), ("Sexo", "Macho"), ("Lote", "Recría"),
                ("FechaNacimiento", new DateTime(2024, 8, 10)), ("MadreN", DBNull.Value), ("MadreRP", "M7"), ("MadreI", DBNull.Value),
                ("MadreT", DBNull.Value), ("MadreX", DBNull.Value), ("PadreN", DBNull.Value), ("PadreNH", DBNull.Value), ("PadreA", DBNull.Value),
                ("PadreR", DBNull.Value), ("PadreX", "Toro viejo"), ("Fecha", new DateTime(2025, 6, 1)), ("Peso", 412.5),
                ("FechaPAnterior", new DateTime(2025, 5, 2)), ("PesoPAnterior", 400.0), ("Dias", 30), ("Ganancia", 0.41),
                ("PesoNacimiento", "32.5"), ("GDNacimiento", "0.00"), ("PesoDestete", DBNull.Value), ("FechaDestete", DBNull.Value),
                ("DPartoDestete", DBNull.Value), ("GDPartoDestete", DBNull.Value), ("GDDestete", DBNull.Value), ("PesoAjustado205", DBNull.Value));

            var fila = (VM_ListadoPesadas)Estatico(typeof(FrmFiltrosPlantillas), "FilaPesada", registro);

            // RP is DBNull while Trazabilidad is "AR123", so RP falls back to the traceability
            // tag. The mother comes from MadreRP and the father from PadreX, the only non-null
            // columns of each. The text "32.5" becomes the number 32.5, and a GDNacimiento of
            // "0.00" leaves GananciaNacimiento null.
            Assert.Equal(new object[] { 9, 501, "AR123", "M7", "Toro viejo", 412.5, new DateTime(2024, 8, 10), 32.5, null },
                new object[] { fila.PesadaId, fila.AnimalId, fila.RP, fila.Madre, fila.Padre, fila.Peso, fila.FechaNacimiento, fila.PesoAlNacer, fila.GananciaNacimiento });
            using (var frm = new FrmListadoPesadas())
            {
                var grilla = Pantalla.Campo<GridControl>(frm, "gcPesadas");
                // A single row is enough: each summary then equals that row's value, whatever kind
                // of aggregate the column uses.
                grilla.DataSource = new List<VM_ListadoPesadas> { fila };
                // PonerTotalesP is private and takes no arguments. It sets up the column summaries
                // that the following lines read.
                frm.GetType().GetMethod("PonerTotalesP", Privado).Invoke(frm, null);

                var vista = (GridView)grilla.MainView;
                // The colPesoAnterior summary shows PesoPAnterior (400), colGD shows Ganancia
                // (0.41) and colDias shows Dias (30).
                Assert.Equal(400m, Convert.ToDecimal(vista.Columns.ColumnByName("colPesoAnterior").SummaryItem.SummaryValue));
                Assert.Equal(0.41m, Convert.ToDecimal(vista.Columns.ColumnByName("colGD").SummaryItem.SummaryValue));
                Assert.Equal(30m, Convert.ToDecimal(vista.Columns.ColumnByName("colDias").SummaryItem.SummaryValue));
            }
        }

        [Fact]
        public void PartosProyectados_LaFilaDelProcedimientoTraeAnimalTipoToroYLote()
        {
            var registro = Registro(("TactoId", 40), ("AnimalId", 77), ("ServicioId", 300), ("RP", "77"), ("Trazabilidad", DBNull.Value),
                ("IdentificadorElectronico", DBNull.Value), ("FechaNacimiento", new DateTime(2021, 9, 1)), ("Raza", "Angus"),
                ("EstadoAnimal", "Activo"), ("TipoAnimal", "Vaquillona"), ("TipoAnimalId", 3), ("Lote", "Servicio"), ("LoteId", 4),
                ("LoteServicio", "Entore"), ("LoteServicioId", 2), ("FechaProbableParto", new DateTime(2025, 9, 20)), ("DG", 120),
                ("TipoServicio", "IA"), ("TipoServicioId", 1), ("TipoSemen", DBNull.Value), ("TipoSemenId", DBNull.Value), ("ToroId", 12),
                ("NombreT", DBNull.Value), ("HBAT", "HBA-55"), ("NAABT", DBNull.Value), ("ApodoT", "Bravo"), ("RegistroT", DBNull.Value),
                ("CCServicio", 3.5), ("FechaServicio", new DateTime(2024, 12, 10)), ("CUT", DBNull.Value), ("IPC", DBNull.Value));

            var fila = (VM_ListadoTactos)Estatico(typeof(FrmFiltrosPlantillas), "FilaTacto", registro);

            // NombreT is DBNull and ApodoT is "Bravo", yet ToroS is the HBA registration from
            // HBAT. The DBNull TipoSemenId comes out as null.
            Assert.Equal(new object[] { 40, 77, 3, 12, "HBA-55", 4, new DateTime(2025, 9, 20), null },
                new object[] { fila.TactoId, fila.AnimalId, fila.TipoAnimalId, fila.ToroId, fila.ToroS, fila.LoteId, fila.FechaProbableParto, fila.TipoSemenId });
        }

        [Fact]
        public void FiltroDePlantillas_SoloLoQueTieneEstablecimientoSeRecortaAlActual_NoLosEstablecimientos()
        {
            // Establishment 1 is the one the generic method cuts to.
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1 };
            // DelEstablecimientoActual is a generic static method, closed here once for each
            // entity type.
            MethodInfo recortar = typeof(FrmFiltrosPlantillas).GetMethod("DelEstablecimientoActual", Privado);
            var establecimientos = new[] { new Establecimiento { EstablecimientoId = 1 }, new Establecimiento { EstablecimientoId = 2 } };
            var lotes = new[] { new Lote { LoteId = 5, EstablecimientoId = 1 }, new Lote { LoteId = 6, EstablecimientoId = 2 } };

            // With Establecimiento as the type, both establishments come back, 1 and 2: the list
            // of establishments is not cut.
            var todos = (IQueryable<Establecimiento>)recortar.MakeGenericMethod(typeof(Establecimiento)).Invoke(null, new object[] { establecimientos.AsQueryable() });
            // Lots carry an EstablecimientoId, so only lot 5, which belongs to establishment 1,
            // remains.
            var delActual = (IQueryable<Lote>)recortar.MakeGenericMethod(typeof(Lote)).Invoke(null, new object[] { lotes.AsQueryable() });

            Assert.Equal(new[] { 1, 2 }, todos.Select(e => e.EstablecimientoId));
            Assert.Equal(new[] { 5 }, delActual.Select(l => l.LoteId));
        }

        [Fact]
        public void TableroPesadas_ElResumenSeImprimeUnaVez()
        {
            var tablero = new TableroPesadas();
            var pesadas = new List<VM_ListadoPesadas> { new VM_ListadoPesadas(), new VM_ListadoPesadas(), new VM_ListadoPesadas() };

            // The first text argument "3" ends up in a detail-band label that begins "Pesadas: 3".
            tablero.LlenarReporteConDatos(pesadas, "3", "300", "290", "0.5", "30", "0.7", "Todas", "Norte", "");

            // The detail band, which holds the summary, repeats once per row of the data source.
            int vecesQueSeImprime = tablero.DataSource is IList filas ? filas.Count : 1;
            // A data source that is not a list counts as one pass of the detail band.
            Assert.Equal(1, vecesQueSeImprime);
            Assert.Contains(Controles(tablero.Bands.OfType<DetailBand>().Single()), c => c.Text != null && c.Text.StartsWith("Pesadas: 3"));
        }

        /// <summary>The form's filter panel, holding the period filter set to March 2025.</summary>
        private static UCPanelFiltrosBusqueda PanelConMarzo(Form frm, string nombre)
        {
            // The period filter is restored the way a saved filter would be: a StateModel
            // serialized with DataContractSerializer into bytes and handed to SetState.
            var panel = Pantalla.Campo<UCPanelFiltrosBusqueda>(frm, nombre);
            var estado = new MemoryStream();
            new DataContractSerializer(typeof(UCFiltroListadoEventos.StateModel)).WriteObject(estado,
                new UCFiltroListadoEventos.StateModel { DatetimeDesde = new DateTime(2025, 3, 1), DatetimeHasta = new DateTime(2025, 3, 31) });
            var filtro = new UCFiltroListadoEventos();
            filtro.SetState(estado.ToArray());
            // The filter goes into the panel's flpFiltrosDeBusqueda container, where the panel
            // looks for its filters. The period ends on 31 March at midnight.
            Pantalla.Campo<Control>(panel, "flpFiltrosDeBusqueda").Controls.Add(filtro);
            return panel;
        }

        [Fact]
        public void EventosEnUnPeriodo_ElFiltroTomaLosAnimalesDeLaBusquedaYLeDaElPeriodoAlPanel()
        {
            using (var frm = new FrmEventosEnUnPeriodo())
            {
                var panel = PanelConMarzo(frm, "panelFiltrosBusqueda");
                var animales = new List<Animal> { new Animal { AnimalId = 1 }, new Animal { AnimalId = 2 } };

                // Both animals come back, so the period filter does not narrow the animals' query;
                // it only supplies the dates and the applied-filter text.
                var buscados = panel.GetQuery(animales.AsQueryable());

                Assert.Equal(new[] { 1, 2 }, buscados.Select(a => a.AnimalId));
                Assert.Equal("Entre Fechas: (01/03/2025 y: 31/03/2025) ", panel.FiltrosAplicados.First());
                // The panel's own dates match those of the restored filter.
                Assert.Equal(new[] { new DateTime(2025, 3, 1), new DateTime(2025, 3, 31) }, new[] { panel.FechaDesde, panel.FechaHasta });

                // A search that finds no database closes its wait form.
                RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
                // InicializarListaDeEntidades runs before EjecutarBusqueda, in the same order the
                // form uses them.
                frm.GetType().GetMethod("InicializarListaDeEntidades", Privado).Invoke(frm, null);
                frm.GetType().GetMethod("EjecutarBusqueda", Privado).Invoke(frm, null);
                // A null default splash manager means no wait form is left open after the search.
                Assert.Null(DevExpress.XtraSplashScreen.SplashScreenManager.Default);
            }
        }

        [Fact]
        public void EventosEnUnPeriodo_FiltrarLeeDelProcedimientoLosEventosDeLosAnimalesFiltradosEnElPeriodo()
        {
            // Ejecutar is a static Func<SqlCommand, IDataReader> field. Replacing it lets the
            // dialog build its command without reaching a server.
            FieldInfo ejecutar = typeof(FrmFiltrosPlantillas).GetField("Ejecutar", Privado);
            object original = ejecutar.GetValue(null);
            Type tipo = FrmFiltrosPlantillas.TipoDeEntidad;
            SqlCommand llamada = null;
            var evento = Tabla(("EventoId", 12), ("Evento", "Servicio"), ("Fecha", new DateTime(2025, 3, 10)), ("TipoAnimalId", 3),
                ("TipoAnimal", "Vaquillona"), ("TipoServicioId", 1), ("Lote", "Entore"), ("LoteId", 4), ("ToroId", 0), ("AnimalId", 2),
                ("RP", DBNull.Value), ("Trazabilidad", "AR9"), ("IdentificadorElectronico", DBNull.Value), ("EstadoAnimal", "Activo"),
                ("NombreT", DBNull.Value), ("HBAT", DBNull.Value), ("NAABT", DBNull.Value), ("ApodoT", DBNull.Value), ("RegistroT", DBNull.Value));
            // The filtered animals, ids 1 and 2, are given as a table with one AnimalId column.
            var filtrados = Tabla(("AnimalId", 1));
            filtrados.Rows.Add(2);
            // The replacement keeps the command it receives for the asserts and answers with a
            // reader over the one event row.
            ejecutar.SetValue(null, (Func<SqlCommand, IDataReader>)(c => { llamada = c; return evento.CreateDataReader(); }));
            try
            {
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(VMEventoAnimal);
                using (var dialogo = new FrmFiltrosPlantillas())
                {
                    PanelConMarzo(dialogo, "panelFiltrosDeBusqueda");
                    // CargasEventosTests.Consultas runs the dialog's Ejectuar with the filtered
                    // table, while TipoDeEntidad selects the events path.
                    CargasEventosTests.Consultas(dialogo.Ejectuar, filtrados);
                }

                Assert.Equal("CargarVMProyectadoEventos", llamada.CommandText);
                // Despite its name, @TactosIds carries the animal ids, 1 and 2.
                Assert.Equal(new[] { 1, 2 }, ((DataTable)llamada.Parameters["@TactosIds"].Value).Rows.Cast<DataRow>().Select(r => (int)r["AnimalId"]));
                // FechaHasta is 1 April, one day after the filter's 31 March, so the whole last
                // day of March is included.
                Assert.Equal(new object[] { new DateTime(2025, 3, 1), new DateTime(2025, 4, 1) },
                    new[] { llamada.Parameters["@FechaDesde"].Value, llamada.Parameters["@FechaHasta"].Value });
                var fila = FrmFiltrosPlantillas.RespuestaListadoEventos.Single();
                // EventoId 12 fills both EventoId and TipoEventoId. A ToroId of 0 comes out as
                // null, and the DBNull RP falls back to Trazabilidad "AR9".
                Assert.Equal(new object[] { 12, 12, 2, "AR9", 3, null, "Servicio", new DateTime(2025, 3, 10) },
                    new object[] { fila.EventoId, fila.TipoEventoId, fila.AnimalId, fila.RP, fila.TipoAnimalId, fila.ToroId, fila.Evento, fila.Fecha });
            }
            finally
            {
                // Restoring both statics leaves the delegate and the entity type as other tests
                // expect them, even when an assert fails.
                ejecutar.SetValue(null, original);
                FrmFiltrosPlantillas.TipoDeEntidad = tipo;
            }
        }
    }
}
