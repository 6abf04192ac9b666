/*
 * Drives the mobile-load forms (daily report, novelty reader and new-animals reader) through
 * reflection, calling private handlers and reading private lists and controls with Campo and
 * Llamar. The FTP test uploads a novelty file to the local server and runs the internet search
 * while a timer closes modal windows. It then checks that the file was downloaded, renamed on the
 * server, and that its weighings load. Other tests either feed lines of 57 semicolon-separated
 * fields to the per-event loaders, or seed binding lists and grid focus before invoking click
 * handlers. Confirmations and file pickers go through the Tests.Gestion.Pantalla helpers, and
 * database reads reuse the tacto tests' interceptor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos.DataModel;
using DXApp.Forms.GestionCargas;
using DXApp.Movil;
using FluentFTP;
using Negocio.Clases;
using Xunit;

namespace Tests.CargasMovil
{
    /// <summary>
    /// El parte diario y las novedades que deja el móvil en su servidor FTP. El servidor es el de
    /// esta máquina (127.0.0.1, usuario y clave "movil"), como lo levanta .ci/run.
    /// </summary>
    public class CargasMovilTests
    {
        private const BindingFlags Miembro = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Reads a member with the same property-then-field lookup as the tacto tests.
        /// </summary>
        private static T Campo<T>(object pantalla, string nombre)
        {
            PropertyInfo propiedad = pantalla.GetType().GetProperty(nombre, Miembro);
            return (T)(propiedad != null ? propiedad.GetValue(pantalla) : pantalla.GetType().GetField(nombre, Miembro).GetValue(pantalla));
        }

        private static object Llamar(object pantalla, string metodo, params object[] argumentos)
        {
            // Invokes an instance method by name, private ones included. GetMethod throws
            // AmbiguousMatchException when overloads share the name, and exceptions from the
            // method arrive wrapped in TargetInvocationException.
            return pantalla.GetType().GetMethod(metodo, Miembro).Invoke(pantalla, argumentos);
        }

        [Fact]
        public void ParteDiario_OfreceSoloLosEventosDelDiaOrdenadosPorNombre()
        {
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 4, Nombre = "Norte" };
            // Establishment 4 is made current and given a single parameter row of its own.
            RepositorioParametros.ParametrosEstablecimiento = new List<Parametro> { new Parametro { Referencia = 18, EstablecimientoId = 4, Valor = 1 } };
            // Of the seven event types, the assertion below expects only four. They must come
            // sorted alphabetically by description, not in Id or ValorReferencia order.
            RepositorioParametros.TiposDeEntidadDeDatosEventoBovino = new List<TipoDeEntidadDeDatosEventoBovino>
            {
                new TipoDeEntidadDeDatosEventoBovino { Id = 1, ValorReferencia = 1, Descripción = "Alta" },
                new TipoDeEntidadDeDatosEventoBovino { Id = 2, ValorReferencia = 15, Descripción = "Parto" },
                new TipoDeEntidadDeDatosEventoBovino { Id = 3, ValorReferencia = 8, Descripción = "Cambio de Establecimiento" },
                new TipoDeEntidadDeDatosEventoBovino { Id = 4, ValorReferencia = 13, Descripción = "Aborto" },
                new TipoDeEntidadDeDatosEventoBovino { Id = 5, ValorReferencia = 19, Descripción = "Cambio de RP" },
                new TipoDeEntidadDeDatosEventoBovino { Id = 6, ValorReferencia = 11, Descripción = "Tacto" },
                new TipoDeEntidadDeDatosEventoBovino { Id = 7, ValorReferencia = 5, Descripción = "Profilaxis" },
            };

            using (var frm = new FrmCargaEventosPartesDiarios())
            {
                // The event picker's data source is a BindingSource, and enumerating it yields the
                // offered types in display order.
                var eventos = (BindingSource)Campo<DevExpress.XtraEditors.LookUpEdit>(frm, "sleEvento").Properties.DataSource;
                Assert.Equal(new[] { "Aborto", "Parto", "Profilaxis", "Tacto" },
                    eventos.Cast<TipoDeEntidadDeDatosEventoBovino>().Select(t => t.Descripción).ToArray());
            }
        }

        [Fact]
        public void RecibirDelMovil_BajaLasNovedadesDelServidorYLeeSusPesadas()
        {
            RutinasMovil.ServidorMovil = "127.0.0.1";
            RutinasMovil.PuertoMovil = "21";
            RutinasMovil.CarpetaMovil = "movil";
            RutinasMovil.USERMovil = "movil";
            RutinasMovil.PSWMovil = "movil";
            // A random sequence number gives each run its own remote folder, so files left by
            // earlier runs are not picked up.
            RutinasMovil.NroSecuencia = new Random().Next(10000, 99999);
            RutinasMovil.BDMovil = "0000042";
            RutinasMovil.gruposMovil.Clear();
            // Lo que el inicio carga desde la base y la pantalla lista.
            RepositorioParametros.Responsables = new List<Responsable>();

            // El archivo que deja el móvil: cabecera y una línea por evento, campos separados por ';'.
            string archivo = "NOVEDADES140124153000.TXT";
            // The remote path is the mobile folder, then the sequence number, then 7, then the
            // file name. The local copy is expected under swMovil/7 beside the test binaries.
            string remoto = "/movil/" + RutinasMovil.NroSecuencia + "/7/" + archivo;
            string[] campos = Enumerable.Repeat("", 57).ToArray();
            // Sets index 0, the RP at 1, the database code at 2 (matching BDMovil), event code PES
            // at 3 and the date at 5.
            campos[0] = "101"; campos[1] = "A123"; campos[2] = "0000042"; campos[3] = "PES"; campos[5] = "14/01/2024";
            // Field 52 and field 54 are both expected to end up in the observations; field 55 is
            // the weight.
            campos[52] = "flaca"; campos[54] = "1.20"; campos[55] = "455";
            // Every field is wrapped in double quotes, which FileProcessor.SacaComillaDoble strips
            // before each line is loaded below.
            string pesada = string.Join(";", campos.Select(c => "\"" + c + "\""));
            using (var ftp = new FtpClient("127.0.0.1", "movil", "movil", 21))
            {
                ftp.Connect();
                // Uploads the header and the same weighing twice, encoded with the system default
                // code page. Overwrite replaces a leftover file, and the last argument lets the
                // upload create the sequence folder.
                ftp.UploadBytes(Encoding.Default.GetBytes("cabecera\r\n" + pesada + "\r\n" + pesada + "\r\n"), remoto, FtpRemoteExists.Overwrite, true);
            }
            string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "swMovil", "7", archivo);
            // Removing a stale local copy makes the later File.Exists check prove that this run
            // downloaded the file.
            if (File.Exists(local)) File.Delete(local);

            using (var frm = new FrmLeeCargaMovil())
            {
                // "Buscar Nov. de Internet": sus avisos se contestan solos.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                var avisos = new System.Windows.Forms.Timer { Interval = 100 };
                // Every 100 ms, closes each open modal form so that message boxes raised by the
                // search cannot block the loop. The ToArray copy is needed because closing a form
                // changes OpenForms while it is being enumerated.
                avisos.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.Close(); };
                avisos.Start();
                var buscar = (Task)Llamar(frm, "BuscarEnInternet");
                while (!buscar.IsCompleted) Application.DoEvents();
                avisos.Stop();
                // GetResult rethrows any exception the search ended with, which checking
                // IsCompleted alone would let pass.
                buscar.GetAwaiter().GetResult();

                Assert.True(File.Exists(local));
                using (var ftp = new FtpClient("127.0.0.1", "movil", "movil", 21))
                {
                    ftp.Connect();
                    Assert.False(ftp.FileExists(remoto));
                    // After the download, the server keeps the file renamed, with ._XT in place of
                    // .TXT.
                    Assert.True(ftp.FileExists(remoto.Replace(".TXT", "._XT")));
                }

                var animal = new Animal { AnimalId = 5, RP = "A123" };
                // Skip(1) drops the header; both weighing lines are loaded for the same animal and
                // date.
                foreach (string linea in File.ReadAllLines(local).Skip(1))
                    Llamar(frm, "CargarPesada", FileProcessor.SacaComillaDoble(linea), animal, new DateTime(2024, 1, 14));

                var filas = Campo<List<VM_CargasPesada>>(frm, "listaImportada_Pesada");
                Assert.Equal(2, filas.Count);
                Assert.All(filas, f => Assert.Equal(455d, f.Peso));
                // The observations are field 52 followed by "Alt. " and field 54: "flaca" and
                // "1.20" give "flacaAlt. 1.20".
                Assert.Equal("flacaAlt. 1.20", filas[0].Observaciones);
                Assert.Equal(0, filas[0].CodigoValidacion);
                // La misma pesada dos veces en la carga: la segunda queda con error.
                Assert.Equal(1, filas[1].CodigoValidacion);
            }
        }

        [Fact]
        public void LeerPesada_TomaElPesoConDecimalesConPunto()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            string[] campos = Enumerable.Repeat("", 57).ToArray();
            // Unlike the FTP test, these fields carry no quotes. The weight uses a dot as decimal
            // separator and must read as 455.5.
            campos[0] = "101"; campos[1] = "A124"; campos[2] = "0000042"; campos[3] = "PES"; campos[5] = "14/01/2024"; campos[55] = "455.5";

            using (var frm = new FrmLeeCargaMovil())
            {
                Llamar(frm, "CargarPesada", string.Join(";", campos), new Animal { AnimalId = 6, RP = "A124" }, new DateTime(2024, 1, 14));
                Assert.Equal(455.5, Campo<List<VM_CargasPesada>>(frm, "listaImportada_Pesada").Single().Peso);
            }
        }

        [Fact]
        public void LeerArchivo_ConservaLosAcentosDeLasNovedades()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            string archivo = Path.GetTempFileName();
            // File.WriteAllText writes UTF-8 by default. After ConvierteTTF8 rewrites the file,
            // reading it back as UTF-8 must give the same accented third field.
            File.WriteAllText(archivo, "cabecera\r\n\"101\";\"A125\";\"Vaquillona ñata, úlcera\"\r\n");
            using (var frm = new FrmLeeCargaMovil())
                Llamar(frm, "ConvierteTTF8", archivo);
            Assert.Equal("\"Vaquillona ñata, úlcera\"", File.ReadAllLines(archivo)[1].Split(';')[2]);
            File.Delete(archivo);
        }

        [Fact]
        public void ElegirFila_SoloUnaPendienteDejaEditarYEliminar()
        {
            using (var frm = new FrmLeeCargaMovil())
            {
                var servicios = Campo<System.ComponentModel.IBindingList>(frm, "listaEntidades_Servicio");
                // Adds two service rows, the first with Estado 0 and the second with Estado 1.
                foreach (int estado in new[] { 0, 1 })
                {
                    var fila = new VM_CargasServicio { RP = "A" + estado, Estado = estado };
                    fila.EntidadOrigen = fila;
                    servicios.Add(fila);
                }
                var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvResultadosDeBusqueda_Servicio");
                var editar = Campo<DevExpress.XtraEditors.SimpleButton>(frm, "sbEditar");

                // Focusing row 0 (Estado 0) and clicking must enable Editar. Focusing row 1
                // (Estado 1) must disable both Editar and Eliminar.
                vista.FocusedRowHandle = 0;
                Llamar(frm, "gcResultadosDeBusqueda_Servicio_Click", frm, EventArgs.Empty);
                Assert.True(editar.Enabled);
                vista.FocusedRowHandle = 1;
                Llamar(frm, "gcResultadosDeBusqueda_Servicio_Click", frm, EventArgs.Empty);
                Assert.False(editar.Enabled);
                Assert.False(Campo<DevExpress.XtraEditors.SimpleButton>(frm, "sbEliminar").Enabled);
            }
        }

        [Fact]
        public void Identificadores_ElDobleClicEnUnAnimalDeLaCargaBuscaSuFicha()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            using (var frm = new FrmLeeCargaMovil())
            {
                var filas = Campo<System.ComponentModel.IBindingList>(frm, "listaEntidades_Identificadores");
                // Every query made while this interceptor is registered answers one row with id 1
                // and text "x".
                var animal = new global::Tests.Cargas.TactoTests.ConFilaCompleta();
                global::Tests.Cargas.CargasEventosTests.Consultas(() =>
                {
                    // Los animales de la carga consultada: cada consulta trae uno, el 1.
                    System.Data.Entity.Infrastructure.Interception.DbInterception.Add(animal);
                    // Fills the identifiers list for load 3 from the intercepted query, passing no
                    // extra identifiers.
                    try { Llamar(frm, "BuscarAnimalesIdentificadores", filas, new string[0], new Carga { CargaId = 3 }); }
                    finally { System.Data.Entity.Infrastructure.Interception.DbInterception.Remove(animal); }
                    Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvResultadosDeBusqueda_Identificadores").FocusedRowHandle = 0;

                    // Su ficha se busca por su id; la base no lo tiene y lo avisa.
                    Assert.NotNull(global::Tests.Gestion.Pantalla.ElegirArchivo(null, () => Llamar(frm, "gcResultadosDeBusqueda_Identificadores_DoubleClick", frm, EventArgs.Empty)));
                });
            }
        }

        [Fact]
        public void ValidarServicios_SinServidorAvisaYLaGrillaSigueMostrandoSusFilas()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            using (var frm = new FrmLeeCargaMovil())
            {
                // La solapa de servicios se muestra como al leer un archivo con servicios.
                var solapa = Campo<DevExpress.XtraLayout.LayoutControlGroup>(frm, "grillaDetalle_Servicio");
                // The tab is made visible and selected, and after Show the queue is pumped a few
                // times so the grid exists before data arrives.
                solapa.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                Campo<DevExpress.XtraLayout.TabbedControlGroup>(frm, "TCG").SelectedTabPage = solapa;
                frm.Show();
                for (int i = 0; i < 5; i++) Application.DoEvents();
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Campo<List<VM_CargasServicio>>(frm, "listaImportada_Servicio").Add(new VM_CargasServicio { RP = "A1", Fecha = new DateTime(2024, 1, 14) });
                // The services grid control hosts a Windows Forms DataGridView; its Rows count is
                // what the final assertion reads.
                var tabla = Campo<Control>(frm, "gcResultadosDeBusqueda_Servicio").Controls.OfType<DataGridView>().Single();
                var servicios = Campo<System.ComponentModel.IBindingList>(frm, "listaEntidades_Servicio");

                // Ningún servidor contesta la validación de los servicios del archivo: falla y lo avisa.
                string aviso = global::Tests.Gestion.Pantalla.ElegirArchivo(null, () =>
                {
                    // The validation is started through reflection for establishment 4 and is not
                    // awaited here.
                    Llamar(frm, "ValidaCargaServicio", 4);
                    // Las filas del próximo archivo leído van a la misma grilla.
                    var fila = new VM_CargasServicio { RP = "A2", Fecha = new DateTime(2024, 1, 15) };
                    fila.EntidadOrigen = fila;
                    servicios.Add(fila);
                    // Pumps messages until the grid shows a row, giving up after 30 seconds so a
                    // grid that never fills ends the loop.
                    for (var hasta = DateTime.Now.AddSeconds(30); tabla.Rows.Count == 0 && DateTime.Now < hasta;) Application.DoEvents();
                });
                // After the failed validation, the grid is expected to show exactly one row.
                Assert.Equal(1, tabla.Rows.Count);
                Assert.NotNull(aviso);
            }
        }

        [Fact]
        public void EliminarToroDelMovil_QuitaElToroConfirmado()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            using (var frm = new FrmLeeAltasMovil())
            {
                var toros = Campo<System.ComponentModel.IBindingList>(frm, "listaEntidades_Toro");
                var toro = new global::DXApp.Forms.GestionAnimalesToros.VM_CargasToro { RP = "T7", Apodo = "Zorro" };
                // The bull row is put in its tab's list, and the selected tab and focused row 0
                // make it the target of the delete handler.
                toro.EntidadOrigen = toro;
                toros.Add(toro);
                Campo<DevExpress.XtraLayout.TabbedControlGroup>(frm, "TCG").SelectedTabPage = Campo<DevExpress.XtraLayout.LayoutControlGroup>(frm, "grillaDetalle_Toro");
                Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvResultadosDeBusqueda_Toro").FocusedRowHandle = 0;

                // El aviso "Esta a punto de Eliminar el Toro" se contesta que sí.
                global::Tests.Gestion.Pantalla.ContestarSi(() => Llamar(frm, "sbEliminar_Click", frm, EventArgs.Empty));

                Assert.Empty(toros);
            }
        }

        [Fact]
        public void EliminarCambioDeLote_QuitaLaFilaConfirmadaYCuentaBienElResumen()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            using (var frm = new FrmLeeCargaMovil())
            {
                var cambios = Campo<System.ComponentModel.IBindingList>(frm, "listaEntidades_CambioLote");
                // Adds three loteo rows on days 1, 2 and 3, with validation codes 0, 0 and 2.
                foreach (var (fecha, codigo) in new[] { (1, 0), (2, 0), (3, 2) })
                {
                    var fila = new VM_CargasCambioLote { RP = "A1", Fecha = new DateTime(2024, 1, fecha), CodigoValidacion = codigo };
                    fila.EntidadOrigen = fila;
                    cambios.Add(fila);
                }
                // La fila del resumen que arma la validación de la carga.
                var resumenes = Campo<List<FrmLeeCargaMovil.VMResumen>>(frm, "lista");
                resumenes.Add(new FrmLeeCargaMovil.VMResumen { Novedad = "Loteos" });
                // La solapa se muestra como al leer un archivo con cambios de lote.
                var solapa = Campo<DevExpress.XtraLayout.LayoutControlGroup>(frm, "grillaDetalle_CL");
                solapa.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                Campo<DevExpress.XtraLayout.TabbedControlGroup>(frm, "TCG").SelectedTabPage = solapa;
                // Row 0 (day 1, code 0) is focused, so it is the row the handler deletes.
                Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvResultadosDeBusqueda_CambioLote").FocusedRowHandle = 0;

                // El aviso "Esta a punto de Eliminar" se contesta que sí.
                global::Tests.Gestion.Pantalla.ContestarSi(() => Llamar(frm, "sbEliminar_Click", frm, EventArgs.Empty));

                // Days 2 and 3 remain. The summary must be recounted from them: code 0 gives one
                // correct row and code 2 one warning.
                Assert.Equal(new[] { 2, 3 }, cambios.Cast<VM_CargasCambioLote>().Select(c => c.Fecha.Day).ToArray());
                var resumen = resumenes.Single(r => r.Novedad == "Loteos");
                Assert.Equal(1, resumen.Advertencia);
                Assert.Equal(1, resumen.Correctos);
            }
        }

        [Fact]
        public void LeerParto_MarcaLaCriaRepetidaEnLaCarga()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            // Builds a 57-field line with the mother's RP at index 1 and calf fields at 20 to 22.
            // Both calls share the calf tag C77.
            string Linea(string madre)
            {
                string[] campos = Enumerable.Repeat("", 57).ToArray();
                campos[1] = madre; campos[20] = "V"; campos[21] = "M"; campos[22] = "C77";
                return string.Join(";", campos);
            }
            using (var frm = new FrmLeeCargaMovil())
            {
                Llamar(frm, "CargarParto", Linea("M1"), new Animal { AnimalId = 1, RP = "M1" }, new DateTime(2024, 1, 14));
                Llamar(frm, "CargarParto", Linea("M2"), new Animal { AnimalId = 2, RP = "M2" }, new DateTime(2024, 1, 14));

                var partos = Campo<List<VM_CargasParto>>(frm, "listaImportada_Parto");
                // The first parto keeps code 0. The second repeats tag C77 and must get code 2
                // with ValidaCria1 false.
                Assert.Equal(0, partos[0].CodigoValidacion);
                // La caravana de cría C77 ya está en la carga: la segunda no genera ficha.
                Assert.Equal(2, partos[1].CodigoValidacion);
                Assert.False(partos[1].ValidaCria1);
            }
        }
    }
}
