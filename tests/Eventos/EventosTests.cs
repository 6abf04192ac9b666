/*
 * Tests the event screens that open without a database. Each test fills the static
 * RepositorioParametros catalogs, builds a form or load control, sets its editors directly and
 * calls its non-public handlers and validators through reflection. Results are read back through
 * the Pantalla helpers, the controls' error texts or the editors' static Respuesta. The catalogs,
 * Respuesta and the DbInterception registry are process-wide, so each test sets what it needs
 * before building its screen. Query-answering interceptors are added only for the duration of one
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using Tests.Gestion;
using Xunit;

namespace Tests.Eventos
{
    /// <summary>
    /// Las pantallas de eventos que abren sin la base: el editor de una fila de carga devuelve la
    /// fila editada, y los controles de carga aplican sus propias reglas de fecha y de datos
    /// requeridos con sus mensajes; el de clínica arma el evento aun sin establecimiento de trabajo;
    /// el de tacto, validado una y otra vez con advertencias, deja un solo manejador del icono;
    /// el de cambio de caravana, al eliminar, busca las filas de errores de su propio evento.
    /// Sin prueba propia: los editores de cambio de caravana, identificador y cambio de
    /// establecimiento, que siguen el mismo camino que el de descarte; los editores que al abrirse
    /// leen medicamentos, lotes o diagnósticos en SQL Server (Castración, Clínica, Desparasitado,
    /// Destete, Pesada, Podal, Profilaxis, Suplemento, Ubre, Cambio de lote, Aborto, Tacto, Parto,
    /// Servicio); los demás controles cuya validación consulta la base (Aborto, Parto, Servicio,
    /// Suplementos, Desparasitado, Pesadas, Castración, Destete, Sanitario, Profilaxis, Podal, Ubre,
    /// Cambio de caravana); guardar, modificar y eliminar escriben en SQL Server.
    /// </summary>
    public class EventosTests
    {
        /// <summary>
        /// Birth date shared by the tests' animals: an event dated before it fails the date check,
        /// and one dated after it passes.
        /// </summary>
        private static readonly DateTime Nacimiento = new DateTime(2022, 5, 1);

        /// <summary>
        /// Reads the same resource strings the screens show, from the assembly that holds
        /// UCCargaDescarte, so the expected messages follow any change to the resource text.
        /// </summary>
        private static readonly ResourceManager Dialogos =
            new ResourceManager("DXApp.ResxFiles.Dialogos", typeof(UCCargaDescarte).Assembly);

        /// <summary>
        /// Sets the static catalogs that the discard and establishment-change tests pick from by
        /// id; they stay set for later tests.
        /// </summary>
        private static void Catalogos()
        {
            // The current establishment is the same instance as the list's first entry, so the
            // origin shown for a change of establishment is "Norte".
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 4, Nombre = "Norte", Activo = true };
            RepositorioParametros.Establecimientos = new List<Establecimiento>
            {
                RepositorioParametros.EstablecimientoActual,
                new Establecimiento { EstablecimientoId = 7, Nombre = "Sur", Activo = true },
            };
            RepositorioParametros.Responsables = new List<Responsable> { new Responsable { ResponsableId = 3, Nombre = "Pérez", Activo = true } };
            // The discard editor test turns TipoId 2 into the text "Muerte" through this list.
            RepositorioParametros.TiposDescarte = new List<TipoDescarte>
            {
                new TipoDescarte { TipoDescarteId = 1, Descripcion = "Venta" },
                new TipoDescarte { TipoDescarteId = 2, Descripcion = "Muerte" },
            };
            RepositorioParametros.MotivoDescarte = new List<MotivoDescarte> { new MotivoDescarte { MotivoDescarteId = 5, Descripcion = "Edad", Activo = true } };
        }

        /// <summary>
        /// Calls a non-public instance handler as a click would, with a null sender. A wrong name
        /// makes GetMethod return null and Invoke throw; exceptions from the handler come wrapped
        /// in TargetInvocationException.
        /// </summary>
        private static void Invocar(object pantalla, string metodo)
        {
            pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pantalla, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the screen's full validation, not only the required-field check, and unboxes its
        /// bool answer.
        /// </summary>
        private static bool Validos(object pantalla)
        {
            return (bool)pantalla.GetType().GetMethod("EstanTodosLosDatosValidos", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pantalla, null);
        }

        [Fact]
        public void EditorDeDescarte_DevuelveLaFilaEditadaComoValidaYAlSalirLaOriginal()
        {
            Catalogos();
            var original = new VM_CargasDescarte
            {
                Orden = 2, RP = "A10", AnimalId = 9, Fecha = new DateTime(2024, 3, 10), TipoId = 1, Tipo = "Venta",
                Peso = 410, Validacion = "Error", CodigoValidacion = 1, ErrorValidacion = "Animal inexistente", OrigenCargaId = 3,
            };

            using (var editor = new FrmEditarDescarte())
            {
                editor.Identificacion = original.RP;
                editor.CargarEntidadEnControles(original);
                // Loading the row selects its TipoId (1) in the type lookup.
                Assert.Equal(1, editor.sleTipo.EditValue);

                editor.sleTipo.EditValue = 2;
                editor.sleMotivo.EditValue = 5;
                editor.sePeso.Value = 395;
                editor.deFecha.EditValue = new DateTime(2024, 3, 12);
                // Validating builds a new row in the static Respuesta from the editors and the
                // original row.
                Invocar(editor, "sbValidar_Click");
            }

            // Respuesta is static, so it is still readable after the using block has disposed the
            // editor; the next editor replaces it.
            VM_CargasDescarte fila = FrmEditarDescarte.Respuesta;
            Assert.NotSame(original, fila);
            Assert.Equal(2, fila.TipoId);
            Assert.Equal("Muerte", fila.Tipo);
            Assert.Equal(5, fila.MotivoId);
            Assert.Equal(395, fila.Peso);
            Assert.Equal(new DateTime(2024, 3, 12), fila.Fecha);
            // Fields without an editor here (RP, Orden, OrigenCargaId) come from the original row,
            // while the validation fields are reset to "Ok" and 0.
            Assert.Equal("A10", fila.RP);
            Assert.Equal(2, fila.Orden);
            Assert.Equal(3, fila.OrigenCargaId);
            Assert.Equal("Ok", fila.Validacion);
            Assert.Equal(0, fila.CodigoValidacion);
            // The new row points to itself as its source entity.
            Assert.Same(fila, fila.EntidadOrigen);

            using (var editor = new FrmEditarDescarte())
            {
                editor.CargarEntidadEnControles(original);
                editor.sePeso.Value = 100;
                // Leaving without validating discards the edited weight of 100: Respuesta is the
                // original instance itself.
                Invocar(editor, "sbSalir_Click");
            }
            Assert.Same(original, FrmEditarDescarte.Respuesta);
        }

        [Fact]
        public void CargaDeDescarte_SinTipoOAntesDelNacimientoSeRechazaYCompletaSeAcepta()
        {
            Catalogos();
            using (var uc = new UCCargaDescarte())
            {
                uc.EsCarga = true;
                uc.VerboActualDelFormulario = UCCargaDescarte.Verbo.Crear;
                uc.Bovino = new Animal { AnimalId = 9, RP = "A10", FechaNacimiento = Nacimiento };
                uc.EntidadPrincipal = new EventoDescarte();
                // A fresh entity with nothing typed reports no changes.
                Assert.False(uc.HayCambios());

                // Three days before birth, 2022-04-28, so the date is rejected.
                uc.deFecha.EditValue = Nacimiento.AddDays(-3);
                // The required-field check fails on the missing type and writes that editor's
                // error text; the date is not judged here.
                Assert.False(Pantalla.Requeridos(uc));
                Assert.Equal("Ingrese tipo de evento.", Pantalla.Error(uc, "sleTipo"));
                Assert.False(Validos(uc));
                // The check against the birth date runs in the full validation, with the message
                // taken from the shared resources.
                Assert.Equal(Dialogos.GetString("FechaEventoAnteriorNacimiento"), Pantalla.Error(uc, "deFecha"));

                // The combos are loaded before type 1 is chosen.
                uc.CargarCombos();
                uc.sleTipo.EditValue = 1;
                // One year after birth, 2023-05-01, a past date, so with the type set both checks
                // pass.
                uc.deFecha.EditValue = Nacimiento.AddYears(1);
                Assert.True(uc.HayCambios());
                Assert.True(Pantalla.Requeridos(uc));
                Assert.Equal("", Pantalla.Error(uc, "sleTipo"));
                Assert.True(Validos(uc));
            }
        }

        [Fact]
        public void CargaDeCambioDeEstablecimiento_PideDestinoYNoAceptaUnaFechaFutura()
        {
            Catalogos();
            using (var uc = new UCCargaCambioEstablecimiento())
            {
                uc.EsCarga = true;
                uc.Bovino = new Animal { AnimalId = 9, RP = "A10", FechaNacimiento = Nacimiento };
                uc.EntidadPrincipal = new EventoCambioEstablecimiento();
                // Once the entity and animal are set, the origin shows the current establishment.
                Assert.Equal("Norte", uc.teEstablecimientoOrigen.Text);

                // Two days after today, which the full validation rejects as later than the system
                // date.
                uc.deFecha.EditValue = DateTime.Today.AddDays(2);
                Assert.False(Pantalla.Requeridos(uc));
                Assert.Equal("Ingrese establecimiento destino", Pantalla.Error(uc, "sleEstablecimiento"));
                Assert.False(Validos(uc));
                Assert.Equal(Dialogos.GetString("FechasSistemaSuperior"), Pantalla.Error(uc, "deFecha"));

                // The establishments are looked up before destination 7, "Sur", is chosen.
                uc.BuscarEstablecimientos();
                uc.sleEstablecimiento.EditValue = 7;
                // Today is accepted, so only dates after today are refused.
                uc.deFecha.EditValue = DateTime.Today;
                Assert.True(Pantalla.Requeridos(uc));
                Assert.True(Validos(uc));
            }
        }

        [Fact]
        public void CargaDeCambioDeLote_SinFechaSeRechazaConElMensajeDelEvento()
        {
            using (var uc = new UCCargaCambioLote())
            {
                uc.EsCarga = true;
                uc.EntidadPrincipal = new EventoCambioLote();
                // No catalogs are set: a missing date alone must fail the required check.
                uc.deFecha.EditValue = null;

                Assert.False(Pantalla.Requeridos(uc));
                // The message comes from the event's own resource class, not from the shared
                // dialog resources.
                Assert.Equal(global::DXApp.Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx.RequeridoFecha, Pantalla.Error(uc, "deFecha"));

                uc.deFecha.EditValue = new DateTime(2024, 3, 10);
                Assert.True(Pantalla.Requeridos(uc));
            }
        }

        [Fact]
        public void CargaDeCambioDeCaravana_EliminarBuscaLosErroresDelPropioEvento()
        {
            // Cada consulta contesta una fila completa: el cambio de caravana 5 está, y se buscan
            // sus filas del registro de errores para quitarlas con él.
            Catalogos();
            // Interceptor that answers each query with a complete row, so the lookup of change 5
            // finds it.
            var filaCompleta = new Tests.Cargas.TactoTests.ConFilaCompleta();
            List<string> consultas;
            using (var uc = new UCCargaCambioRP())
            {
                uc.EntidadPrincipal = new EventoCambioRP { CambioRPId = 5, AnimalId = 9 };
                // Runs the deletion and returns the SQL text of each query it sent.
                consultas = Tests.Cargas.CargasEventosTests.Consultas(() =>
                {
                    // DbInterception is process-wide, so the interceptor is removed in finally
                    // even when the deletion throws.
                    System.Data.Entity.Infrastructure.Interception.DbInterception.Add(filaCompleta);
                    try { uc.EliminarEntidad(); }
                    finally { System.Data.Entity.Infrastructure.Interception.DbInterception.Remove(filaCompleta); }
                });
            }
            // From the one query on the error-log table, the regex takes the literal compared with
            // NombreEventoPrincipal: "N'CambioRP' = [Extent1].[NombreEventoPrincipal]" yields
            // "N'CambioRP'". Single fails if that table is queried zero times or more than once.
            Assert.Equal("N'CambioRP'", consultas.Where(c => c.Contains("[Br_LogErroresEventos]"))
                .Select(c => System.Text.RegularExpressions.Regex.Match(c, "(N'\\w+') = \\[Extent1\\]\\.\\[NombreEventoPrincipal\\]").Groups[1].Value).Single());
        }

        [Fact]
        public void EditorDeAnimal_LasProporcionesDeRazaSumanDieciseisAvosAunConLaPrimeraVacia()
        {
            RepositorioParametros.Razas = new List<Raza>
            {
                new Raza { RazaId = 1, Descripcion = "Angus" },
                new Raza { RazaId = 2, Descripcion = "Hereford" },
                new Raza { RazaId = 3, Descripcion = "Brangus" },
            };
            RepositorioParametros.PropietariosExternos = new List<PropietarioExterno>();
            RepositorioParametros.Origenes = new List<Origen>();
            RepositorioParametros.OrigenesBiologicos = new List<OrigenBiologico>();
            using (var editor = new FrmEditarAnimal())
            {
                Func<string, LookUpEdit> campo = nombre => Pantalla.Campo<LookUpEdit>(editor, nombre);
                campo("swLUE_RazaN1").EditValue = 1;
                campo("swLUE_RazaN2").EditValue = 2;
                campo("swLUE_RazaN3").EditValue = 3;
                // Choosing three breeds sets the proportions to 16, 1 and 1.
                Assert.Equal(16, campo("swLUE_ProporciónRaza1").EditValue);
                Assert.Equal(1, campo("swLUE_ProporciónRaza2").EditValue);
                Assert.Equal(1, campo("swLUE_ProporciónRaza3").EditValue);

                // La proporción 1 borrada cuenta como 16 al cambiar la raza 2 o al quitar la 3.
                campo("swLUE_ProporciónRaza1").EditValue = null;
                campo("swLUE_RazaN2").EditValue = 3;
                // Changing breed 2 to 3 leaves the third proportion at 1.
                Assert.Equal(1, campo("swLUE_ProporciónRaza3").EditValue);
                campo("swLUE_RazaN3").EditValue = null;
                // Removing breed 3 leaves the second proportion at 1.
                Assert.Equal(1, campo("swLUE_ProporciónRaza2").EditValue);
            }
        }

        [Fact]
        public void EditorDeAnimal_ValidarDevuelveTodasLasRazasYSusProporciones()
        {
            RepositorioParametros.Razas = new List<Raza> { new Raza { RazaId = 1, Descripcion = "Angus" }, new Raza { RazaId = 2, Descripcion = "Hereford" } };
            RepositorioParametros.PropietariosExternos = new List<PropietarioExterno>();
            RepositorioParametros.Origenes = new List<Origen>();
            RepositorioParametros.OrigenesBiologicos = new List<OrigenBiologico>();
            var editor = new FrmEditarAnimal();
            // The row has only its first breed; its proportion and the second breed are set below.
            editor.CargarEntidadEnControles(new global::DXApp.Forms.GestionAnimales.VM_AltaMasiva { RP = "77", Raza1Id = 1 });
            Pantalla.Campo<LookUpEdit>(editor, "swLUE_ProporciónRaza1").EditValue = 12;
            Pantalla.Campo<LookUpEdit>(editor, "swLUE_RazaN2").EditValue = 2;
            // The click builds the answer in the static Respuesta read below.
            Pantalla.Campo<DevExpress.XtraBars.Navigation.NavButton>(editor, "sbAbrirModificar").PerformClick();

            var fila = FrmEditarAnimal.Respuesta;
            // The second breed's proportion is 4, which with the first's 12 makes 16.
            Assert.Equal(new int?[] { 1, 2, 12, 4 }, new[] { fila.Raza1Id, fila.Raza2Id, fila.PRaza1Id, fila.PRaza2Id });
        }

        [Fact]
        public void CargaDeTacto_PreniadaSinDiasDeGestacionSeRechaza()
        {
            using (var uc = new UCCargaTacto())
            {
                uc.deFecha.EditValue = new DateTime(2024, 3, 10);
                uc.EsCarga = true;
                uc.EntidadPrincipal = new EventoTacto();
                // A pregnant result makes the days of gestation required.
                uc.rbPreniada.Checked = true;
                uc.seDG.EditValue = null;
                Assert.False(Pantalla.Requeridos(uc));
                // Only checks that an error text exists, whatever its wording.
                Assert.NotEqual("", Pantalla.Error(uc, "seDG"));

                // With 120 days the required check passes.
                uc.seDG.EditValue = 120;
                Assert.True(Pantalla.Requeridos(uc));
            }
        }

        [Fact]
        public void CargaDeTacto_ValidarConAdvertenciaUnaYOtraVezDejaUnSoloManejadorDelIcono()
        {
            // The weight limits are 50 and 900, so the weight of 10 set below is under the minimum
            // and validation yields warnings.
            RepositorioParametros.ParametrosEstablecimiento = new List<Parametro>
            {
                new Parametro { Referencia = global::Negocio.Parametros.pesoMinimo, Valor = 50 },
                new Parametro { Referencia = global::Negocio.Parametros.pesoMaximo, Valor = 900 },
                new Parametro { Referencia = 1, Valor = 30 },
                new Parametro { Referencia = 20, Valor = 60 },
                new Parametro { Referencia = 8, Valor = 1 },
            };
            // Cada consulta contesta una fila completa y el peso está bajo el mínimo: cada validación
            // da advertencias, cuyo icono elige un manejador puesto en un evento estático.
            var evento = typeof(DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider).GetField("GetErrorIcon", BindingFlags.Static | BindingFlags.NonPublic);
            // Not in a using block: disposing is itself checked at the end.
            var uc = new UCCargaTacto { EsCarga = true };
            // Counts the delegates in the static GetErrorIcon event whose target is this control;
            // an event with no handlers counts as 0.
            int Manejadores() => ((Delegate)evento.GetValue(null))?.GetInvocationList().Count(d => d.Target == uc) ?? 0;
            uc.EntidadPrincipal = new EventoTacto();
            uc.Bovino = new Animal { AnimalId = 9, FechaNacimiento = Nacimiento, EstadoAnimalId = 1, Abortos = new List<EventoAborto>(), Partos = new List<EventoParto>() };
            uc.deFecha.EditValue = new DateTime(2024, 3, 10);
            uc.sePeso.EditValue = 10;
            var filaCompleta = new Tests.Cargas.TactoTests.ConFilaCompleta();
            Tests.Cargas.CargasEventosTests.Consultas(() =>
            {
                System.Data.Entity.Infrastructure.Interception.DbInterception.Add(filaCompleta);
                // Two validations in a row, each giving warnings, must still leave only one
                // handler.
                try { Validos(uc); Validos(uc); }
                finally { System.Data.Entity.Infrastructure.Interception.DbInterception.Remove(filaCompleta); }
            });
            Assert.Equal(1, Manejadores());
            uc.Dispose();
            // Disposing the control removes its handler from the static event.
            Assert.Equal(0, Manejadores());
        }

        [Fact]
        public void CargaClinica_SinEstablecimientoDeTrabajoNiCambiosQuedaSinEstablecimiento()
        {
            // No establishment is chosen, and the user is set for the entity's data.
            RepositorioParametros.EstablecimientoActual = null;
            RepositorioParametros.UsuarioActual = new Usuario { UsuarioId = 1 };
            using (var uc = new UCCargaEventoSanitario { EsCarga = true })
            {
                uc.EntidadPrincipal = new EventoEvSanitario();
                uc.Bovino = new Animal { AnimalId = 9, FechaNacimiento = Nacimiento };
                uc.deFecha.EditValue = new DateTime(2024, 3, 10);

                // Copies the control's values into the entity, as saving would, without reaching
                // the database.
                typeof(UCCargaEventoSanitario).GetMethod("TransferirDatosDeVMAEntidad", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(uc, null);

                Assert.Equal(9, uc.EntidadPrincipal.AnimalId);
                // The animal id comes from the animal, while the establishment stays null because
                // none is current.
                Assert.Null(uc.EntidadPrincipal.EstablecimientoId);
            }
        }
    }
}
