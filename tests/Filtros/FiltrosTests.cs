/*
 * Tests that build each filter panel, set criteria straight on its named editors and run its
 * GetQuery over an in-memory list wrapped with AsQueryable, then assert which ids remain. Nuevo
 * installs a Windows Forms synchronization context before each construction. Editor reaches a
 * control by name anywhere in the panel's tree. EnPantalla hosts a panel in a shown form for the
 * tests that need live bindings. Rechazos is the fixture shared by the reject tests and the panel
 * tests. The last panel tests check that UCPanelFiltrosBusqueda chains only the filters for the
 * queried entity, and that saving a named filter issues a query only when its name dialog is
 * accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosAcciones;
using DXApp.Forms.GestionFiltros.FiltrosListados;
using DXApp.Forms.GestionFiltros.FiltrosMotivoDescarte;
using DXApp.Forms.GestionFiltros.FiltrosToros;
using Xunit;

namespace Tests.Filtros
{
    /// <summary>
    /// Los paneles de filtros que se arman sin servidor: cada criterio puesto en sus editores,
    /// aplicado a una lista hecha en la prueba, deja solo lo que cumple. Los demás paneles
    /// cargan sus listas de la base al construirse.
    /// </summary>
    public class FiltrosTests
    {
        /// <summary>
        /// Como en el programa, el panel vive en el hilo de la interfaz: el conteo parcial que
        /// lanza un cambio queda en la cola de mensajes y aquí no corre (no hay servidor).
        /// </summary>
        private static T Nuevo<T>() where T : Control, new()
        {
            // The context is set on the current thread only, and it must be in place before the
            // panel's constructor runs, so every test goes through this helper instead of calling
            // new directly.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            return new T();
        }

        private static T Editor<T>(Control panel, string nombre) where T : Control
        {
            // Find with searchAllChildren set to true walks nested layout containers. Single
            // throws when the name is missing or appears twice, so a renamed editor fails the test
            // instead of leaving a criterion unset.
            return (T)panel.Controls.Find(nombre, true).Single();
        }

        /// <summary>
        /// Los enlaces con el modelo de estado se activan al crearse los controles en pantalla.
        /// </summary>
        private static Form EnPantalla(Control panel)
        {
            // Callers wrap the result in using; disposing the form also disposes the panel it
            // hosts.
            var form = new Form();
            form.Controls.Add(panel);
            form.Show();
            return form;
        }

        private static List<Rechazo> Rechazos()
        {
            // Ids 1 to 3 share the description and each differs in one attribute: 2 is inactive
            // and 3 applies only to males. Id 4 is an active female reject with other text, so
            // each criterion below removes exactly one row.
            return new List<Rechazo>
            {
                new Rechazo { RechazoId = 1, Detalle = "Ubre perdida", Activo = true, AplicableAHembra = true },
                new Rechazo { RechazoId = 2, Detalle = "Ubre perdida", Activo = false, AplicableAHembra = true },
                new Rechazo { RechazoId = 3, Detalle = "Ubre perdida", Activo = true, AplicableAMacho = true },
                new Rechazo { RechazoId = 4, Detalle = "Aplomos", Activo = true, AplicableAHembra = true },
            };
        }

        [Fact]
        public void Rechazos_ActivosDeHembraPorDescripcion()
        {
            var filtro = Nuevo<UCFiltrosRechazos>();
            Editor<CheckEdit>(filtro, "rbActivos").Checked = true;
            Editor<CheckEdit>(filtro, "cheAplicaHembra").Checked = true;
            Editor<TextEdit>(filtro, "teNombre").Text = "UBRE";

            // Trace: rbActivos drops 2, cheAplicaHembra drops 3 and "UBRE" drops 4. Row 1 matches
            // "Ubre perdida" although the case differs, so the text match here ignores case.
            var ids = filtro.GetQuery(Rechazos().AsQueryable()).Select(r => r.RechazoId).ToList();

            Assert.Equal(new[] { 1 }, ids);
            // Single requires exactly one summary line, although three criteria are set, and that
            // line must begin with the state.
            Assert.StartsWith("Estado: Activo", filtro.ObtenerFiltro().Single());
        }

        [Fact]
        public void Rechazos_ElEstadoGuardadoRestableceLosMismosCriterios()
        {
            var original = Nuevo<UCFiltrosRechazos>();
            var restablecido = Nuevo<UCFiltrosRechazos>();
            using (EnPantalla(original))
            using (EnPantalla(restablecido))
            {
                Editor<CheckEdit>(original, "rbInactivos").Checked = true;
                Editor<TextEdit>(original, "teNombre").Text = "perdida";
                bool aviso = false;
                // The flag shows that SetState raises StateChanged on the panel being restored.
                restablecido.StateChanged += (s, e) => aviso = true;

                // The state travels from one instance to another, so only what GetState captures
                // can reach the second panel.
                restablecido.SetState(original.GetState());

                Assert.True(aviso);
                Assert.True(Editor<CheckEdit>(restablecido, "rbInactivos").Checked);
                // Only id 2 is inactive, and its "Ubre perdida" contains the lowercase "perdida",
                // so the text criterion came across as well.
                Assert.Equal(new[] { 2 }, restablecido.GetQuery(Rechazos().AsQueryable()).Select(r => r.RechazoId));
            }
        }

        [Fact]
        public void Acciones_InactivasRealizadasAlParto()
        {
            // The rows cross Activo with RealizadaParto, and only id 1 is both inactive and done
            // at calving.
            var acciones = new List<Accion>
            {
                new Accion { AccionId = 1, Detalle = "Revisar", Activo = false, RealizadaParto = true },
                new Accion { AccionId = 2, Detalle = "Revisar", Activo = true, RealizadaParto = true },
                new Accion { AccionId = 3, Detalle = "Revisar", Activo = false, RealizadaParto = false },
            };
            var filtro = Nuevo<UCFiltrosAcciones>();
            using (EnPantalla(filtro))
            {
                Editor<CheckEdit>(filtro, "rbInactivos").Checked = true;
                Editor<CheckEdit>(filtro, "cheRealizadaParto").Checked = true;

                Assert.Equal(new[] { 1 }, filtro.GetQuery(acciones.AsQueryable()).Select(a => a.AccionId));
            }
        }

        [Fact]
        public void MotivosDeDescarte_VisiblesQueEmpiezanOTerminanConElTexto()
        {
            // Trace with "avanzada": 1 ends with it, 2 has Visualizar 0, 3 holds it only in the
            // middle, and 4 starts with it in another case. The expected [1, 4] shows that a match
            // in the middle does not count.
            var motivos = new List<MotivoDescarte>
            {
                new MotivoDescarte { MotivoDescarteId = 1, Descripcion = "Edad avanzada", Activo = true, Visualizar = 1 },
                new MotivoDescarte { MotivoDescarteId = 2, Descripcion = "Edad avanzada", Activo = true, Visualizar = 0 },
                new MotivoDescarte { MotivoDescarteId = 3, Descripcion = "Edad muy avanzada y baja", Activo = true, Visualizar = 1 },
                new MotivoDescarte { MotivoDescarteId = 4, Descripcion = "Avanzada la edad", Activo = true, Visualizar = 1 },
            };
            var filtro = Nuevo<UCFiltrosMotivosDescate>();
            Editor<CheckEdit>(filtro, "cheVisualiza").Checked = true;
            Editor<TextEdit>(filtro, "teNombre").Text = "avanzada";

            Assert.Equal(new[] { 1, 4 }, filtro.GetQuery(motivos.AsQueryable()).Select(m => m.MotivoDescarteId));
        }

        [Fact]
        public void Toros_ActivosPorRP()
        {
            // Id 2 differs only in EstadoAnimalId and id 3 only in RP, so each criterion drops one
            // row.
            var toros = new List<Animal>
            {
                new Animal { AnimalId = 1, RP = "T-100", EstadoAnimalId = 1 },
                new Animal { AnimalId = 2, RP = "T-100", EstadoAnimalId = 2 },
                new Animal { AnimalId = 3, RP = "X-200", EstadoAnimalId = 1 },
            };
            var filtro = Nuevo<UCFiltrosToro>();
            Editor<CheckEdit>(filtro, "rbActivos").Checked = true;
            // "T-1" is a prefix of "T-100", so the RP match keeps ids 1 and 2 before the state
            // criterion applies.
            Editor<TextEdit>(filtro, "teRP").Text = "T-1";

            Assert.Equal(new[] { 1 }, filtro.GetQuery(toros.AsQueryable()).Select(a => a.AnimalId));
        }

        [Fact]
        public void Pesadas_HembrasEntreFechasYPesosConElUltimoDiaEntero()
        {
            var hembra = new Animal { AnimalId = 1, Sexo = 2 };
            var macho = new Animal { AnimalId = 2, Sexo = 1 };
            // Trace for 1 to 10 March and 200 to 400: 1 is at 23:59 on the 10th and stays, so the
            // upper date covers the whole day. 2 is at midnight on the 11th and is dropped, 3
            // weighs 500 and 4 belongs to the male.
            var pesadas = new List<EventoPesada>
            {
                new EventoPesada { PesadaId = 1, Animal = hembra, Fecha = new DateTime(2024, 3, 10, 23, 59, 0), Peso = 300 },
                new EventoPesada { PesadaId = 2, Animal = hembra, Fecha = new DateTime(2024, 3, 11), Peso = 300 },
                new EventoPesada { PesadaId = 3, Animal = hembra, Fecha = new DateTime(2024, 3, 5), Peso = 500 },
                new EventoPesada { PesadaId = 4, Animal = macho, Fecha = new DateTime(2024, 3, 5), Peso = 300 },
            };
            var filtro = Nuevo<UCFiltroPesadasListado>();
            Editor<DateEdit>(filtro, "deDesde").EditValue = new DateTime(2024, 3, 1);
            Editor<DateEdit>(filtro, "deHasta").EditValue = new DateTime(2024, 3, 10);
            Editor<SpinEdit>(filtro, "sePesoDesde").EditValue = 200m;
            Editor<SpinEdit>(filtro, "sePesoHasta").EditValue = 400m;
            Editor<CheckEdit>(filtro, "cheHembras").Checked = true;

            Assert.Equal(new[] { 1 }, filtro.GetQuery(pesadas.AsQueryable()).Select(p => p.PesadaId));
        }

        [Fact]
        public void Panel_EncadenaSoloLosFiltrosDeLaEntidadPedida()
        {
            // Both child filters sit in the same flow panel, but each one targets a different
            // entity.
            var panel = Nuevo<UCPanelFiltrosBusqueda>();
            var rechazos = Nuevo<UCFiltrosRechazos>();
            var motivos = Nuevo<UCFiltrosMotivosDescate>();
            Editor<CheckEdit>(rechazos, "rbActivos").Checked = true;
            Editor<CheckEdit>(motivos, "rbInactivos").Checked = true;
            panel.flpFiltrosDeBusqueda.Controls.Add(rechazos);
            panel.flpFiltrosDeBusqueda.Controls.Add(motivos);

            // If the reasons filter had applied, its rbInactivos would have emptied the result.
            // The ids 1, 3 and 4 are exactly the active rejects, so only the rejects filter ran.
            var ids = panel.GetQuery(Rechazos().AsQueryable()).Select(r => r.RechazoId).ToList();

            Assert.Equal(new[] { 1, 3, 4 }, ids);
            // Unlike the single-filter test, this is an exact match, because no text or sex
            // criterion adds to the line.
            Assert.Equal("Estado: Activo", panel.FiltrosAplicados.Single());
        }

        [Fact]
        public void Panel_GuardarFiltroSoloConElNombreAceptado()
        {
            var panel = Nuevo<UCPanelFiltrosDeBusqueda>();
            panel.TipoDeEntidad = typeof(Lote);
            // As CargarFiltros leaves the lookup, on the entity's saved filter "Inicial".
            var filtros = Editor<LookUpEdit>(panel, "sleFiltros");
            // With display and value members set, EditValue 1 selects the row named "Inicial".
            filtros.Properties.DisplayMember = "Nombre";
            filtros.Properties.ValueMember = "FiltroId";
            filtros.Properties.DataSource = new List<FiltroDeBusqueda> { new FiltroDeBusqueda { FiltroId = 1, Nombre = "Inicial" } };
            filtros.EditValue = 1;
            // The event args carry a button whose Tag is btnGuardarFiltros and are passed to the
            // private click handler below.
            var clic = new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton { Tag = "btnGuardarFiltros" });
            // The name dialog is answered as a user does: closed from its title bar, or accepted.
            List<string> Guardar(Action<Action> responder)
            {
                // The responder receives the action that invokes the private handler through
                // reflection inside CargasEventosTests.Consultas, and the list that call returns
                // is what the asserts read.
                List<string> consultas = null;
                responder(() => consultas = Tests.Cargas.CargasEventosTests.Consultas(() => typeof(UCPanelFiltrosDeBusqueda)
                    .GetMethod("gcFiltrosDeBusqueda_CustomButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(panel, new object[] { panel, clic })));
                return consultas;
            }

            // Closing the dialog from its title bar leaves the handler without a single query.
            Assert.Empty(Guardar(cerrar => Tests.Gestion.Pantalla.ElegirArchivo(null, cerrar)));
            // Accepting the name yields exactly one query, and that query mentions
            // FiltroDeBusqueda.
            Assert.Contains("FiltroDeBusqueda", Assert.Single(Guardar(Tests.Gestion.Pantalla.ContestarSi)));
        }

        [Fact]
        public void MotivosDeDescarte_ConAmbasVisualizacionesMarcadasNoFiltra()
        {
            // One row is visible and one hidden, so marking both visibility boxes must keep both
            // rows.
            var motivos = new List<MotivoDescarte>
            {
                new MotivoDescarte { MotivoDescarteId = 1, Descripcion = "Edad", Activo = true, Visualizar = 1 },
                new MotivoDescarte { MotivoDescarteId = 2, Descripcion = "Patas", Activo = true, Visualizar = 0 },
            };
            var filtro = Nuevo<UCFiltrosMotivosDescate>();
            Editor<CheckEdit>(filtro, "cheVisualiza").Checked = true;
            Editor<CheckEdit>(filtro, "cheNoVisualiza").Checked = true;

            Assert.Equal(new[] { 1, 2 }, filtro.GetQuery(motivos.AsQueryable()).Select(m => m.MotivoDescarteId));
        }

        [Fact]
        public void Toros_UnRangoSinServiciosNoDejaNingunToro()
        {
            var toros = new List<Animal> { new Animal { AnimalId = 1, RP = "T-100", EstadoAnimalId = 1 } };
            var filtro = Nuevo<UCFiltrosToro>();
            // Only the lower date is set, and the animal has no services at all, so the range
            // leaves nothing.
            Editor<DateEdit>(filtro, "deDesde").EditValue = new DateTime(2024, 3, 1);

            Assert.Empty(filtro.GetQuery(toros.AsQueryable()));
        }
    }
}
