using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DXApp;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.UserControl;
using Negocio.Clases;
using Tests.Gestion;
using Xunit;

namespace Tests.DXApp
{
    /// <summary>
    /// The bars, toolbars and layouts of the program's screens as a user works them: the main window's
    /// header items and keys, the tag-change panel, the "keep this value" locks of the entry controls and
    /// the calf groups' header buttons (a list screen's toolbar: PantallaPrincipalTests, FrmGrupoMovil).
    /// </summary>
    public class BarrasTests
    {
        [Fact]
        public void PantallaPrincipal_LaCabeceraBuscaElAnimalPorElCriterioElegidoYF6PideElEstablecimiento()
        {
            var dialogos = new List<string>();
            RepositorioParametros.Establecimientos = new List<Establecimiento> { new Establecimiento { EstablecimientoId = 1, Nombre = "La Esperanza" } };
            RepositorioParametros.EstablecimientoActual = null;
            // A window of its own: CPrimario's one window is PantallaPrincipalTests'.
            var principal = new FrmMain();
            using (CerrarDialogos(dialogos))
            {
                try
                {
                    principal.Show();

                    // Once an establishment is chosen, the start loads the criteria and the animals.
                    RepositorioParametros.EstablecimientoActual = RepositorioParametros.Establecimientos[0];
                    RepositorioParametros.ParametrosEstablecimiento = new List<Parametro>
                    {
                        new Parametro { Referencia = 18, Valor = 0, Descripcion = "Criterio Busqueda Animal" },
                        new Parametro { Referencia = 19, Valor = 1, Descripcion = "Tipo Ficha" },
                    };
                    AnimalCache.listaAnimalesEstablecimiento = new List<Animal>
                    {
                        new Animal { AnimalId = 11, RP = "A11", Trazabilidad = "T-011", IdentificadorElectronico = "E11", Sexo = 1, FechaNacimiento = new DateTime(2020, 3, 1) },
                        new Animal { AnimalId = 12, RP = "B12", Trazabilidad = "T-012", IdentificadorElectronico = "E12", Sexo = 2, FechaNacimiento = new DateTime(2021, 4, 2) },
                    };
                    // An establishment without parameters has no criterion: each animal shows its first
                    // identifier, as with "Todos".
                    var parametros = RepositorioParametros.ParametrosEstablecimiento;
                    RepositorioParametros.ParametrosEstablecimiento = new List<Parametro>();
                    principal.CargarListaAnimales();
                    Assert.Equal(new[] { "A11", "B12" }, Pantalla.Campo<List<VM_Animal>>(principal, "lista").Select(v => v.RP));
                    RepositorioParametros.ParametrosEstablecimiento = parametros;
                    principal.CargarCriterioBusqueda();
                    principal.CargarListaAnimales();

                    // The header shows the criterion and the animal lookups; typed text suggests the animals
                    // whose tag starts with it.
                    ComboBox criterio = Editor(principal.ribbonControl1, Pantalla.Campo<RepositoryItemLookUpEdit>(principal, "repositoryItemLookUpEdit3")).Controls.OfType<ComboBox>().Single();
                    LookUpEdit animales = Editor(principal.ribbonControl1, Pantalla.Campo<RepositoryItemLookUpEdit>(principal, "repositoryItemLookUpEdit1"));
                    TextBox texto = animales.Controls.OfType<TextBox>().Single(t => t.Visible);
                    Func<string[]> sugeridos = () => Pantalla.Descendientes(principal).OfType<ListBox>().Where(l => l.Visible).SelectMany(l => l.Items.Cast<string>()).ToArray();
                    texto.Text = "b";
                    Assert.Equal(new[] { "B12" }, sugeridos());

                    // Choosing "Trazabilidad" suggests the traceability codes. Typing keeps the text and chooses
                    // no animal, not even one whose code is typed whole.
                    criterio.SelectedIndex = criterio.Items.IndexOf("Trazabilidad");
                    texto.Text = "T-01";
                    Assert.Equal(new[] { "T-011", "T-012" }, sugeridos());
                    Assert.Null(Record.Exception(() => texto.Text = "T-012"));
                    Assert.Equal("T-012", animales.Text);
                    Assert.Equal(0, Pantalla.Campo<int>(principal, "idAni"));

                    // Enter searches the typed code, whose card is read from the database: none is set, or
                    // (after other tests set one) none answers.
                    Exception sinBase = Tecla(texto, Keys.Enter);
                    Assert.Equal(12, Pantalla.Campo<int>(principal, "idAni"));
                    Assert.True(sinBase is InvalidOperationException || sinBase is System.Data.Entity.Core.EntityException, sinBase?.ToString());

                    // A suggestion picked with the arrows and Enter chooses its animal, which is searched.
                    texto.Text = "T-01";
                    Assert.Null(Tecla(texto, Keys.Down));
                    sinBase = Tecla(texto, Keys.Enter);
                    Assert.Equal(11, Pantalla.Campo<int>(principal, "idAni"));
                    Assert.Equal(11, Pantalla.Campo<DevExpress.XtraBars.BarEditItem>(principal, "bbiBusquedaA").EditValue);
                    Assert.Equal("T-011", animales.Text);
                    Assert.Empty(sugeridos());
                    Assert.True(sinBase is InvalidOperationException || sinBase is System.Data.Entity.Core.EntityException, sinBase?.ToString());

                    // Enter on a suggestion only picks it: the animal already chosen, picked again, is not searched.
                    texto.Text = "T-01";
                    Tecla(texto, Keys.Down);
                    Assert.Null(Tecla(texto, Keys.Enter));

                    // F6 asks for an establishment when none is chosen; closed without a choice, the status
                    // bar says so.
                    RepositorioParametros.EstablecimientoActual = null;
                    dialogos.Clear();
                    Message f6 = Message.Create(principal.Handle, 0x100, (IntPtr)Keys.F6, IntPtr.Zero);
                    Assert.True(principal.PreProcessMessage(ref f6));
                    Assert.Equal(new[] { "FrmElegirEstablecimiento" }, dialogos);
                    Assert.Contains("Establecimiento de Trabajo: Ninguno", Pantalla.Campo<Control>(principal, "ribbonStatusBar1").Controls.Cast<Control>().Select(c => c.Text));
                }
                finally
                {
                    principal.Dispose();
                }
            }
        }

        [Fact]
        public void CambiosDeCaravana_ElBotonDelPanelAbreUnCambioNuevo()
        {
            var dialogos = new List<string>();
            RepositorioParametros.Responsables = new List<Responsable> { new Responsable { ResponsableId = 3, Nombre = "Pérez", Activo = true } };
            var cambios = new UCCambioRP();
            using (Ventana(cambios))
            using (CerrarDialogos(dialogos))
            {
                Button nuevo = Pantalla.Campo<Control>(cambios, "windowsUIButtonPanel1").Controls.OfType<Button>().Single();
                nuevo.PerformClick();
                Assert.Equal(new[] { "FrmEventoCambioRPUC" }, dialogos);
            }
        }

        [Fact]
        public void Cargas_ElRotuloBloqueaElValorParaElProximoAnimalYLoDesbloquea()
        {
            // A click on the caption locks the editor; clearing for the next animal keeps its value.
            var pata = new UCCargaPata();
            using (Ventana(pata))
            {
                pata.seCondicionCorporal.EditValue = 3m;
                pata.meNotas.Text = "renguea";

                Clic(pata, pata.seCondicionCorporal, "OnMouseClick");
                Assert.False(pata.seCondicionCorporal.Enabled);
                pata.LimpiarControles();
                Assert.Equal(3m, pata.seCondicionCorporal.EditValue);
                Assert.Equal("", pata.meNotas.Text);

                Clic(pata, pata.seCondicionCorporal, "OnMouseClick");
                Assert.True(pata.seCondicionCorporal.Enabled);
            }

            // Where the lock is on a double click, a double click on the caption locks and unlocks.
            var tacto = new UCCargaTacto();
            using (Ventana(tacto))
            {
                var condicion = Pantalla.Campo<Control>(tacto, "seCondicionCorporal");

                Clic(tacto, condicion, "OnMouseDoubleClick");
                Assert.False(condicion.Enabled);
                Clic(tacto, condicion, "OnMouseDoubleClick");
                Assert.True(condicion.Enabled);
            }
        }

        [Fact]
        public void Partos_LosBotonesDelGrupoDeLaCriaLaLimpianOLaQuitan()
        {
            var parto = new UCCargaParto();
            using (Ventana(parto))
            {
                var cria = Pantalla.Campo<LayoutControlGroup>(parto, "lcgCria2");
                Pantalla.Campo<TabbedControlGroup>(parto, "tcgCrias").SelectedTabPage = cria;
                var caravana = Pantalla.Campo<TextEdit>(parto, "teRPCria2");
                caravana.Text = "RP77";
                int crias = Pantalla.Campo<int>(parto, "criasVisibles");

                // The shown group's header has its two buttons: "Limpiar Cría" clears the calf, the other
                // (with no caption, it reads its tag) removes it.
                var cabecera = caravana.Parent.Controls.OfType<Button>().Where(b => b.Visible && (b.Text == "Limpiar Cría" || b.Text == "Delete")).ToList();
                Assert.Equal(2, cabecera.Count);
                cabecera.Single(b => b.Text == "Limpiar Cría").PerformClick();
                Assert.Equal("", caravana.Text);

                cabecera.Single(b => b.Text == "Delete").PerformClick();
                Assert.False(cria.Visible);
                Assert.Equal(crias - 1, Pantalla.Campo<int>(parto, "criasVisibles"));
                Assert.DoesNotContain(cabecera, b => b.Visible);
            }
        }

        /// <summary>A window showing the user control, as its screen does.</summary>
        private static Form Ventana(Control control)
        {
            var ventana = new Form();
            control.Dock = DockStyle.Fill;
            ventana.Controls.Add(control);
            ventana.Show();
            return ventana;
        }

        /// <summary>The header lookup with these settings.</summary>
        private static LookUpEdit Editor(Control cabecera, RepositoryItemLookUpEdit ajustes)
        {
            return Pantalla.Descendientes(cabecera).OfType<LookUpEdit>().Single(e => e.Properties == ajustes);
        }

        /// <summary>A key pressed in control; what its handlers threw, if anything.</summary>
        private static Exception Tecla(Control control, Keys tecla)
        {
            Exception error = Record.Exception(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new KeyEventArgs(tecla) }));
            return (error as TargetInvocationException)?.InnerException ?? error;
        }

        /// <summary>A click (or double click) of the mouse on the caption of the layout item that holds editor.</summary>
        private static void Clic(Control pantalla, Control editor, string evento)
        {
            var layout = Pantalla.Descendientes(pantalla).OfType<LayoutControl>().First(l => l.Contains(editor));
            var punto = new Point(editor.Left - 8, editor.Top + editor.Height / 2);
            typeof(Control).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(layout, new object[] { new MouseEventArgs(MouseButtons.Left, evento == "OnMouseClick" ? 1 : 2, punto.X, punto.Y, 0) });
        }

        /// <summary>Closes every modal dialog as it opens and notes its type, until disposed.</summary>
        private static IDisposable CerrarDialogos(List<string> dialogos)
        {
            var reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    dialogos.Add(f.GetType().Name);
                    f.Close();
                }
            };
            reloj.Start();
            return reloj;
        }
    }
}
