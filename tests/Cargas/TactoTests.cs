/*
 * Exercises the tacto load form and the tacto routines against in-memory repositories, reading and
 * driving the form's private controls and lists through reflection with Campo and Filas. Queries
 * that reach the database are answered by Entity Framework command interceptors. FilaCompleta is a
 * one-row reader whose getters return fixed values, ConFilaCompleta hands it to every reader
 * command, and SinToroDelServicio also marks as null the columns tied to the service's bull join.
 * Each interceptor is added inside the callback given to CargasEventosTests.Consultas and removed
 * in a finally block, so it does not stay registered once that call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CDatos.DataModel;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using Xunit;

namespace Tests.Cargas
{
    /// <summary>
    /// La carga de tactos (FrmCargaEventoTactoNEW) con los repositorios en memoria: los filtros
    /// del resultado de la validación, como los aplican sus botones de opción; la línea con que
    /// se registra el tacto que se borra; la consulta de una carga guardada cuyo servicio no
    /// tiene toro; y el archivo del lector con una línea corta, que no deja la espera abierta.
    /// </summary>
    public class TactoTests
    {
        /// <summary>
        /// Lets the reflection helpers reach private as well as public instance members of the
        /// form.
        /// </summary>
        private const BindingFlags Miembro = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Reads a member by name: a property is tried first, then a field of the same name. This
        /// way designer controls and exposed lists are read alike.
        /// </summary>
        private static T Campo<T>(object pantalla, string nombre)
        {
            PropertyInfo propiedad = pantalla.GetType().GetProperty(nombre, Miembro);
            // If neither a property nor a field exists, GetField returns null and the GetValue
            // call throws NullReferenceException. A value of another type makes the cast throw
            // InvalidCastException.
            return (T)(propiedad != null ? propiedad.GetValue(pantalla) : pantalla.GetType().GetField(nombre, Miembro).GetValue(pantalla));
        }

        /// <summary>
        /// Returns the RP of each row currently bound to the results grid, in binding order. The
        /// filter assertions therefore see only what the active radio button left visible.
        /// </summary>
        private static string[] Filas(FrmCargaEventoTactoNEW frm)
        {
            var grilla = Campo<DevExpress.XtraGrid.GridControl>(frm, "gcResultadosDeBusqueda");
            return ((IEnumerable<VM_CargasTacto>)grilla.DataSource).Select(f => f.RP).ToArray();
        }

        [Fact]
        public void Filtros_SeparanErroresAdvertenciasYCorrectos_ElDGAsignadoEsAdvertencia()
        {
            RepositorioParametros.Responsables = new List<Responsable>();

            using (var frm = new FrmCargaEventoTactoNEW())
            {
                // Rows go straight into the form's backing binding list without validation. Each
                // row's CodigoValidacion and CambioDG alone decide which filter should show it.
                var filas = Campo<IBindingList>(frm, "listaEntidades");
                var fecha = new DateTime(2024, 5, 2);
                filas.Add(new VM_CargasTacto { RP = "ERR", Fecha = fecha, Estado = 0, CodigoValidacion = 1 });
                filas.Add(new VM_CargasTacto { RP = "ADV", Fecha = fecha, Estado = 0, CodigoValidacion = 2 });
                // Code 0 with CambioDG set is expected under warnings together with code 2, not
                // under the correct rows.
                filas.Add(new VM_CargasTacto { RP = "DG", Fecha = fecha, Estado = 0, CodigoValidacion = 0, CambioDG = 1 });
                filas.Add(new VM_CargasTacto { RP = "OK", Fecha = fecha, Estado = 0, CodigoValidacion = 0 });

                // Checking the button is enough to refilter here: only ERR, with code 1, is
                // expected.
                Campo<RadioButton>(frm, "rbConError").Checked = true;
                Assert.Equal(new[] { "ERR" }, Filas(frm));

                Campo<RadioButton>(frm, "rbConAdvertencia").Checked = true;
                Assert.Equal(new[] { "ADV", "DG" }, Filas(frm));

                Campo<RadioButton>(frm, "rbCorrectos").Checked = true;
                // For the correct filter, the click handler is also invoked directly, with a null
                // sender. The result must exclude DG even though its code is 0.
                frm.GetType().GetMethod("rbCorrectos_Click", Miembro).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "OK" }, Filas(frm));
            }
        }

        [Fact]
        public void Importar_UnaLineaCortaDelLectorCierraLaEspera()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            // Un archivo del lector cuya línea de tacto termina antes de sus campos: la importación
            // se corta con su mensaje.
            string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Tac" + Guid.NewGuid().ToString("N") + ".sw");
            // The file gets a unique temporary name, and it is deleted only if the assertions
            // before the deletion pass.
            System.IO.File.WriteAllText(ruta, "6;T7;;;02/05/2024\r\n");
            using (var frm = new FrmCargaEventoTactoNEW())
            {
                Assert.NotNull(Tests.Gestion.Pantalla.ElegirArchivo(ruta, () =>
                {
                    // ImportarSW returns a task; the loop pumps the message queue until the task
                    // completes, so work the import posts to this thread can run.
                    var importacion = frm.ImportarSW();
                    while (!importacion.IsCompleted) Application.DoEvents();
                }));
                // After the import is cut short, no splash screen may remain registered as the
                // default one.
                Assert.Null(DevExpress.XtraSplashScreen.SplashScreenManager.Default);
            }
            System.IO.File.Delete(ruta);
        }

        [Fact]
        public void Validar_UnTactoSinResultadoQuedaConError()
        {
            var parametros = new System.Data.DataTable();
            // The parameter table gives Descripcion the type string, Valor decimal and every other
            // column int. Its single row belongs to establishment 4, the same id passed to
            // ValidaCarga_Tacto.
            foreach (var columna in new[] { "ParametroId", "ParametroGeneralId", "Descripcion", "Valor", "Referencia", "EstablecimientoId" })
                parametros.Columns.Add(columna, columna == "Descripcion" ? typeof(string) : columna == "Valor" ? typeof(decimal) : typeof(int));
            parametros.Rows.Add(1, 1, "Dias", 30m, 1, 4);
            var fila = new VM_CargasTacto { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0, CodigoValidacion = 0 };
            var vaca = new Animal { AnimalId = 7, RP = "A12", Sexo = 2, EstadoAnimalId = 1, FechaNacimiento = new DateTime(2020, 3, 1), Tactos = new List<EventoTacto>() };

            // The row starts with code 0 and no result. The validation must return false and set
            // code 1, the code the filter test treats as an error.
            CargasEventosTests.Consultas(() => Assert.False(RutinasCargas.ValidaCarga_Tacto(fila, vaca, 4)), parametros);
            Assert.Equal(1, fila.CodigoValidacion);
        }

        /// <summary>
        /// Contesta cada consulta con una sola fila en la que todo campo tiene valor: texto "x",
        /// número 1 (3 si es real) y fecha 2/5/2024.
        /// </summary>
        private sealed class FilaCompleta : DbDataReader
        {
            /// <summary>
            /// Read returns true exactly once. The assignment inside the expression sets leida and
            /// yields true the first time, and after that the short-circuit returns false.
            /// </summary>
            private bool leida;
            /// <summary>
            /// These are the ordinals that IsDBNull reports as null. Any other ordinal reads as
            /// non-null and gets the fixed getter values.
            /// </summary>
            public readonly HashSet<int> Nulas = new HashSet<int>();
            public override bool Read() => !leida && (leida = true);
            public override bool IsDBNull(int i) => Nulas.Contains(i);
            public override string GetString(int i) => "x";
            public override int GetInt32(int i) => 1;
            public override double GetDouble(int i) => 3;
            public override DateTime GetDateTime(int i) => new DateTime(2024, 5, 2);
            public override bool GetBoolean(int i) => false;
            public override decimal GetDecimal(int i) => 1;
            public override short GetInt16(int i) => 1;
            public override long GetInt64(int i) => 1;
            public override byte GetByte(int i) => 1;
            public override float GetFloat(int i) => 1;
            public override Guid GetGuid(int i) => Guid.Empty;
            /// <summary>
            /// GetValue and the int indexer return the int 1 for every ordinal, whatever the
            /// column's type.
            /// </summary>
            public override object GetValue(int i) => 1;
            /// <summary>
            /// FieldCount reports zero columns, yet every typed getter still answers any ordinal.
            /// </summary>
            public override int FieldCount => 0;
            public override bool NextResult() => false;
            public override bool HasRows => true;
            public override bool IsClosed => false;
            public override int RecordsAffected => -1;
            public override int Depth => 0;
            public override void Close() { }
            /// <summary>
            /// Members outside the typed getters throw NotSupportedException, so a consumer that
            /// relies on them fails the test.
            /// </summary>
            public override DataTable GetSchemaTable() => throw new NotSupportedException();
            public override object this[int i] => GetValue(i);
            public override object this[string nombre] => throw new NotSupportedException();
            public override long GetBytes(int i, long desde, byte[] destino, int inicio, int largo) => throw new NotSupportedException();
            public override char GetChar(int i) => throw new NotSupportedException();
            public override long GetChars(int i, long desde, char[] destino, int inicio, int largo) => throw new NotSupportedException();
            public override string GetDataTypeName(int i) => throw new NotSupportedException();
            public override System.Collections.IEnumerator GetEnumerator() => throw new NotSupportedException();
            public override Type GetFieldType(int i) => throw new NotSupportedException();
            public override string GetName(int i) => throw new NotSupportedException();
            public override int GetOrdinal(string nombre) => throw new NotSupportedException();
            public override int GetValues(object[] valores) => throw new NotSupportedException();
        }

        internal sealed class ConFilaCompleta : DbCommandInterceptor
        {
            /// <summary>
            /// Setting Result in ReaderExecuting makes Entity Framework skip the real command and
            /// use a fresh one-row FilaCompleta instead.
            /// </summary>
            public override void ReaderExecuting(DbCommand c, DbCommandInterceptionContext<DbDataReader> i) { i.Result = new FilaCompleta(); }
        }

        /// <summary>
        /// Como ConFilaCompleta, pero el servicio no tiene toro: su ToroId y las columnas del toro
        /// que se une por él vienen nulos.
        /// </summary>
        private sealed class SinToroDelServicio : DbCommandInterceptor
        {
            public override void ReaderExecuting(DbCommand c, DbCommandInterceptionContext<DbDataReader> i)
            {
                // Finds the ToroId join in the generated SQL. Group 1 is the ToroId column
                // reference and group 2 the joined extent's alias: "[Extent1].[ToroId] =
                // [Extent2]." gives "[Extent1].[ToroId]" and "[Extent2]".
                var union = Regex.Match(c.CommandText, @"(\[Extent\d+\]\.\[ToroId\]) = (\[Extent\d+\])\.");
                // Collects each select-list expression that starts a line and is followed by AS [,
                // in order, so list index n matches reader ordinal n.
                var columnas = Regex.Matches(c.CommandText, @"^\s*(\S+) AS \[", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                var fila = new FilaCompleta();
                for (int n = 0; n < columnas.Count; n++)
                    if (columnas[n] == union.Groups[1].Value || columnas[n].StartsWith(union.Groups[2].Value + ".")) fila.Nulas.Add(n);
                i.Result = fila;
            }
        }

        [Fact]
        public void Consulta_UnTactoCuyoServicioNoTieneToroSeMuestraConSuCarga()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            // One instance is kept so the same object that was added can be removed.
            var sinToro = new SinToroDelServicio();
            using (var frm = new FrmCargaEventoTactoNEW())
            {
                string error = null;
                CargasEventosTests.Consultas(() =>
                {
                    DbInterception.Add(sinToro);
                    // The interceptor is registered only around the consultation of load 1.
                    try { error = Tests.Gestion.Pantalla.ElegirArchivo(null, () => frm.EjecutarBusquedaConsulta(new Carga { CargaId = 1 })); }
                    finally { DbInterception.Remove(sinToro); }
                });
                Assert.Null(error);
                var fila = Campo<IEnumerable<VM_CargasTacto>>(frm, "listaEntidades").Single();
                // The service text is the reader's fixed date in short format followed by " - "
                // and nothing else, because the bull columns came back null; Toro stays null.
                Assert.Equal(new DateTime(2024, 5, 2).ToShortDateString() + " - ", fila.Servicio);
                Assert.Null(fila.Toro);
            }
        }

        [Fact]
        public void Borrado_LaLineaDelTactoConServicioDejaElRPDelToroYLaCondicionCorporalEnSusCampos()
        {
            // El tacto con servicio y toro: RP, trazabilidad, identificador, fecha, diagnóstico,
            // medicamento, acción, rechazo, resultado, fecha del servicio, los cinco del toro,
            // condición corporal, lote, responsable, observaciones, establecimiento y usuario.
            string linea = null;
            var interceptor = new ConFilaCompleta();
            CargasEventosTests.Consultas(() =>
            {
                DbInterception.Add(interceptor);
                // Every lookup made while building the line gets the fixed reader values, so each
                // field holds "x", 1, 3 or the fixed date.
                try { linea = CargaEventos.ArmarStringEventoTacto(new Animal { AnimalId = 7 }, 1); }
                finally { DbInterception.Remove(interceptor); }
            });
            string[] campos = linea.Split(';');
            // Index 14 is the last of the five bull fields and must hold the string "x". Index 15
            // is the body condition, read through GetDouble as 3.
            Assert.Equal(22, campos.Length);
            Assert.Equal("x", campos[14]);
            Assert.Equal("3", campos[15]);
        }
    }
}
