/*
 * Tests the animal reports and cards by calling their private members through reflection instead
 * of the UI. The reports' weighing chart is filled by calling GraficarPesadas directly. The card
 * forms are allocated without their constructors, so the base form constructor and
 * InitializeComponent are run on them by hand. Each card test sets the private entity and the verb
 * Modificar, then asks HayCambios whether the editors differ from the entity; the breed test
 * drives the breed cascade and a key handler directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using Xunit;

namespace Tests.Animales
{
    /// <summary>
    /// The animal and bull record sheets (B2, C2), on entities built in the test. The animal card
    /// loads its lookups from SQL Server in its constructor, so its breed editors are built by
    /// InitializeComponent alone.
    /// </summary>
    public class FichaAnimalTests
    {
        /// <summary>
        /// Reaches private and public instance members alike, so this one flag set serves every
        /// field, property and method read below.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void Reportes_DeHembraMachoYToro_GraficanUnPuntoPorPesada()
        {
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            RepositorioParametros.UsuarioActual = new Usuario { Login = "prueba" };
            var animal = new Animal { AnimalId = 7 };
            animal.Pesadas = new List<EventoPesada>
            {
                new EventoPesada { Fecha = new DateTime(2023, 1, 5), Peso = 180 },
                new EventoPesada { Fecha = new DateTime(2023, 6, 5), Peso = 260 }
            };

            // All three reports get the same animal with two weighings; each chart must hold one
            // series whose points follow the weighings in order, 180 on the first date, then 260.
            foreach (XtraReport reporte in new XtraReport[] { new ReporteFichaAnimalHembra(), new ReporteFichaAnimalMacho(), new ReporteFichaAnimalToro() })
            {
                // GraficarPesadas is private, so it is invoked with the animal as its only
                // argument, and the chart is then read back from the private xrChartPesada field.
                reporte.GetType().GetMethod("GraficarPesadas", Privado).Invoke(reporte, new object[] { animal });
                var grafico = (XRChart)reporte.GetType().GetField("xrChartPesada", Privado).GetValue(reporte);
                var puntos = Assert.Single(grafico.Series).Points;
                Assert.Equal(new DateTime(2023, 1, 5), puntos[0].Argument);
                Assert.Equal(new[] { 180d, 260d }, puntos.Select(p => p.Values[0]));
            }
        }

        /// <summary>
        /// GetUninitializedObject allocates the card with no constructor and no field initializers,
        /// so nothing it would load runs; the base constructor, InitializeComponent and
        /// InicializarListaDeEntidades are then called in that order.
        /// </summary>
        private static FrmFichaAnimalNEW FichaSinServidor()
        {
            // No establishment parameters loaded: the events grid keeps its defaults.
            RepositorioParametros.ParametrosEstablecimiento = null;
            var frm = (FrmFichaAnimalNEW)FormatterServices.GetUninitializedObject(typeof(FrmFichaAnimalNEW));
            // The TabForm base constructor must run before InitializeComponent, which adds the
            // editors and components to the form.
            typeof(DevExpress.XtraBars.TabForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            typeof(FrmFichaAnimalNEW).GetMethod("InitializeComponent", Privado).Invoke(frm, null);
            typeof(FrmFichaAnimalNEW).GetMethod("InicializarListaDeEntidades", Privado).Invoke(frm, null);
            return frm;
        }

        [Fact]
        public void FichaAnimal_ModificarSoloLasNotas_EsUnCambioQueSeGuarda()
        {
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 1, Nombre = "Norte" };
            RepositorioParametros.UsuarioActual = new Usuario { Login = "prueba" };
            using (FrmFichaAnimalNEW frm = FichaSinServidor())
            {
                // Llamar invokes a private method of this form by name with the given arguments
                // and returns its result boxed.
                object Llamar(string metodo, params object[] argumentos) => typeof(FrmFichaAnimalNEW).GetMethod(metodo, Privado).Invoke(frm, argumentos);
                // A record just saved: its entity holds what the form shows, in edit mode, and the
                // fields the card has no editor for.
                var animal = new Animal { Talla = 95, EsAproximada = true, CategoriaGanaderoId = 3, TipoAnimalId = 2, EstadoReproductivoId = 4 };
                typeof(FrmFichaAnimalNEW).GetField("entidadPrincipal", Privado).SetValue(frm, animal);
                FieldInfo verbo = typeof(FrmFichaAnimalNEW).GetField("verboActualDelFormulario", Privado);
                // The verb is parsed by name from the field's own type, so the test needs no
                // reference to that enum.
                verbo.SetValue(frm, Enum.Parse(verbo.FieldType, "Modificar"));
                // The view model read from the editors is written back onto the entity; after this
                // round trip nothing may count as changed, and the fields without an editor must
                // still hold 95, true, 2 and 4.
                Llamar("TransferirDatosDeVMAEntidad", Llamar("ObtenerVM"));
                Assert.False((bool)Llamar("HayCambios"));
                Assert.Equal(new object[] { 95d, true, 2, 4 }, new object[] { animal.Talla, animal.EsAproximada, animal.TipoAnimalId, animal.EstadoReproductivoId });

                ((Control)typeof(FrmFichaAnimalNEW).GetField("meNotas", Privado).GetValue(frm)).Text = "Vacunada";
                // Changing only the notes editor's text is enough for HayCambios to report a
                // change.
                Assert.True((bool)Llamar("HayCambios"));
            }
        }

        [Theory]
        [InlineData(typeof(FrmCRUDHembra))]
        [InlineData(typeof(FrmCRUDMacho))]
        public void FichasDeHembraYMacho_UnRegistroSinTocar_NoTieneCambios(Type tipo)
        {
            // Allocated without its constructor, like FichaSinServidor's card, with the RibbonForm
            // base constructor run before InitializeComponent.
            var frm = (Form)FormatterServices.GetUninitializedObject(tipo);
            typeof(DevExpress.XtraBars.Ribbon.RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            tipo.GetMethod("InitializeComponent", Privado).Invoke(frm, null);
            using (frm)
            {
                // A record that matches the card's blank editors, with a category, which the card
                // has no editor for.
                tipo.GetField("establecimientoAnimal", Privado).SetValue(frm, new Establecimiento { EstablecimientoId = 1 });
                tipo.GetField("entidadPrincipal", Privado).SetValue(frm, new Animal { FechaNacimiento = new DateTime(1950, 1, 1), Peso = 0, Talla = 0, NroPartosHistoricos = 0, CategoriaGanaderoId = 3 });
                FieldInfo verbo = tipo.GetField("verboActualDelFormulario", Privado);
                verbo.SetValue(frm, Enum.Parse(verbo.FieldType, "Modificar"));
                MethodInfo hayCambios = tipo.GetMethod("HayCambios", Privado);
                // HayCambios may take no parameters, getting null, or one, which receives
                // ObtenerVM's result; the test accepts either signature on both form types.
                object[] argumentos = hayCambios.GetParameters().Length == 0 ? null : new[] { tipo.GetMethod("ObtenerVM", Privado).Invoke(frm, null) };

                Assert.False((bool)hayCambios.Invoke(frm, argumentos));
            }
        }

        [Fact]
        public void FichaAnimal_BorrarLaProporcionUnoYElegirOtraRaza_LeDaLaSegundaElResto()
        {
            var frm = FichaSinServidor();
            using (frm)
            {
                // Campo reads a private field of the form and casts it to the type asked for.
                T Campo<T>(string nombre) => (T)typeof(FrmFichaAnimalNEW).GetField(nombre, Privado).GetValue(frm);
                ((List<Raza>)typeof(FrmFichaAnimalNEW).GetProperty("listaRazasN1", Privado).GetValue(frm)).Add(new Raza { RazaId = 1 });
                ((List<Raza>)typeof(FrmFichaAnimalNEW).GetProperty("listaRazasN2", Privado).GetValue(frm)).Add(new Raza { RazaId = 2 });
                // Each breed list holds one breed, with ids 1 and 2, the values the two breed
                // editors are given below.
                var proporcion1 = Campo<LookUpEdit>("swLUE_ProporciónRaza1");

                // As a loaded record does: the first breed is set, then the cascade runs and
                // attaches the breed handlers.
                Campo<LookUpEdit>("swLUE_RazaN1").EditValue = 1;
                typeof(FrmFichaAnimalNEW).GetMethod("GestorDeEstadosDeRaza", Privado).Invoke(frm, null);
                // The cascade alone must set proportion 1 to 16 once breed 1 is chosen.
                Assert.Equal(16, proporcion1.EditValue);
                // Delete on proportion 1 empties it, as its KeyUp handler does.
                typeof(FrmFichaAnimalNEW).GetMethod("swLUE_ProporciónRaza1_KeyUp", Privado).Invoke(frm, new object[] { proporcion1, new KeyEventArgs(Keys.Delete) });
                Campo<LookUpEdit>("swLUE_RazaN2").EditValue = 2;

                // Proportion 1 was emptied by Delete, so choosing breed 2 must leave proportion 2
                // holding 16, the value proportion 1 had before.
                Assert.Equal(16, Campo<LookUpEdit>("swLUE_ProporciónRaza2").EditValue);
            }
        }
    }
}
