/*
 * Drives real screens from the keyboard. Each test shows a control on a form, puts the focus on
 * one editor and posts key messages that the message loop turns into characters, so the screen's
 * own handlers read what was typed. Teclear needs the window handles that EnPantalla creates and
 * the focus that Enfocar sets, and every helper pumps the queue with Application.DoEvents so each
 * step is finished before the next starts. Each test sets what its screen reads, such as the
 * RepositorioParametros catalogs and the thread culture, before it builds the screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp;
using DXApp.Forms.Eventos;
using DXApp.Forms.Eventos.UC;
using Negocio.Clases;
using Tests.Gestion;
using Xunit;

namespace Tests.Editores
{
    /// <summary>
    /// Los editores de las pantallas, tecleados como lo hace el usuario: las teclas llegan al
    /// control con el foco por la cola de mensajes, como las entrega el servidor X, y la pantalla
    /// lee lo tecleado con su propio código.
    /// </summary>
    public class EditoresTests
    {
        /// <summary>
        /// Both types are internal to the Windows Forms assembly and are looked up by name. Teclear
        /// needs them to find PostMessage, and Msg is the enum type of that method's second
        /// parameter.
        /// </summary>
        private static readonly Type XplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
        private static readonly Type Msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");

        /// <summary>Cada tecla, pulsada y soltada en el control con el foco; la cola hace los caracteres.</summary>
        private static void Teclear(Form form, string teclas)
        {
            // The method is chosen by its exact parameter list: a handle, a Msg and two IntPtr
            // values. An overload with other parameters is never picked.
            MethodInfo enviar = XplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), Msg, typeof(IntPtr), typeof(IntPtr) }, null);
            foreach (char c in teclas)
            {
                // Letters and digits map to Keys through their upper-case character code, because
                // Keys.A to Keys.Z and Keys.D0 to Keys.D9 have those same values. For example, '4'
                // becomes Keys.D4 and 'a' becomes Keys.A. The slash, the asterisk and the carriage
                // return need their own keys, and any other punctuation goes through the same
                // cast.
                Keys tecla = c == '/' ? Keys.Divide : c == '*' ? Keys.Multiply : c == '\r' ? Keys.Return : (Keys)char.ToUpperInvariant(c);
                // The focus is looked up again for each key, so a key that moves the focus sends
                // the following keys to the new control. If no control has the focus this is null,
                // and reading Handle throws.
                Control foco = ConFoco(form);
                // A press and a release are posted for each key. The queue, not the test, makes
                // the character from them.
                enviar.Invoke(null, new object[] { foco.Handle, Enum.ToObject(Msg, 0x100), (IntPtr)(int)tecla, IntPtr.Zero });
                enviar.Invoke(null, new object[] { foco.Handle, Enum.ToObject(Msg, 0x101), (IntPtr)(int)tecla, IntPtr.Zero });
                // Pumping after each key lets the editor handle it before the focus is looked up
                // again. Without it, every key would go to the control that had the focus at the
                // start.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Searches depth-first from c. It returns c if c has the focus, otherwise the first
        /// focused descendant in Controls order, or null when none has it.
        /// </summary>
        private static Control ConFoco(Control c)
        {
            return c.Focused ? c : c.Controls.Cast<Control>().Select(ConFoco).FirstOrDefault(h => h != null);
        }

        /// <summary>
        /// The culture is set on the current thread and stays for anything that runs on that thread
        /// later. A Form is shown as it is, and any other control is put alone in a new Form. Show
        /// followed by DoEvents creates the handles that Teclear posts to.
        /// </summary>
        private static Form EnPantalla(Control control)
        {
            // El programa escribe las fechas día/mes/año (Program.Main).
            var cultura = new CultureInfo("es-AR");
            cultura.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture = cultura;
            var form = control as Form ?? new Form { Controls = { control } };
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The pump lets the focus change and the Enter events run before any key is typed.
        /// </summary>
        private static void Enfocar(Control editor)
        {
            editor.Focus();
            Application.DoEvents();
        }

        /// <summary>
        /// Calls the control's private ObtenerVM and reads one public property of the result by
        /// name. The value is therefore the one the screen itself builds from its editors.
        /// </summary>
        private static object LeidoPorLaPesada(UCCargaPesadas uc, string campo)
        {
            object vm = typeof(UCCargaPesadas).GetMethod("ObtenerVM", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uc, null);
            return vm.GetType().GetProperty(campo).GetValue(vm);
        }

        [Fact]
        public void Pesada_ElPesoTecleadoEsElQueSeLeeAlPulsarAsterisco()
        {
            // RepositorioParametros is shared static state, so a fresh empty list keeps data from
            // earlier tests out of this screen.
            RepositorioParametros.Responsables = new List<Responsable>();
            var uc = new UCCargaPesadas { EsCarga = true };
            using (Form form = EnPantalla(uc))
            {
                var leidos = new List<object>();
                // Each asterisk raises TeclaMasPresionada. The handler records the weight read at
                // that moment and then clears the controls, so the second weight starts from an
                // empty editor.
                uc.TeclaMasPresionada += (s, e) => { leidos.Add(LeidoPorLaPesada(uc, "Peso")); uc.LimpiarControles(); };
                // A value is already in the editor. A read of 350 would mean the typed digits
                // never reached it.
                uc.sePeso.EditValue = 350m;

                Enfocar(uc.sePeso);
                Teclear(form, "450*");
                Enfocar(uc.sePeso);
                Teclear(form, "380*");

                // The weight is read as a double, so the expected values are 450d and 380d. A
                // boxed 450m would not be equal to them.
                Assert.Equal(new object[] { 450d, 380d }, leidos);
                // Null because the handler's LimpiarControles ran after the last asterisk.
                Assert.Null(uc.sePeso.EditValue);
            }
        }

        [Fact]
        public void Tacto_ElDGTecleadoSeComparaConElAnteriorAlPulsarEnter()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            var uc = new UCCargaTacto();
            using (Form form = EnPantalla(uc))
            {
                var seDG = Pantalla.Campo<SpinEdit>(uc, "seDG");
                // CalcularDG gives the screen the value the typed DG is compared with, here worked
                // out from a date 60 days back.
                uc.CalcularDG(DateTime.Now.AddDays(-60));
                // The colour is set to black first, so the DarkGreen check can only pass if
                // pressing Enter changed it.
                seDG.ForeColor = Color.Black;

                Enfocar(seDG);
                Teclear(form, "90\r");

                Assert.Equal(90m, seDG.Value);
                Assert.Equal(Color.DarkGreen, seDG.ForeColor);
            }
        }

        [Fact]
        public void Pesada_LaFechaTecleadaEsLaDeLaCargaYLaPuestaPorElCodigoSeVe()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            var uc = new UCCargaPesadas { EsCarga = true };
            using (Form form = EnPantalla(uc))
            {
                // The DateEdit holds a single inner TextBox, and its Text is what the user sees.
                TextBox caja = uc.deFecha.Controls.OfType<TextBox>().Single();
                // El animal limita la fecha hasta este momento, y luego se pone la del evento, que es de ahora.
                uc.Bovino = new Animal { AnimalId = 9, FechaNacimiento = new DateTime(2020, 5, 1) };
                uc.EntidadPrincipal = new EventoPesada { Fecha = DateTime.Now };
                uc.CargarEntidadEnControles();
                // The text is today's date in the dd/MM/yyyy pattern that EnPantalla set.
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), caja.Text);

                int cambios = 0, entradas = 0;
                uc.deFecha.EditValueChanged += (s, e) => cambios++;
                uc.deFecha.Enter += (s, e) => entradas++;
                // Focusing another editor first makes the next focus a real entry into the date
                // editor, so Enter fires exactly once.
                Enfocar(uc.meNotas);
                Enfocar(uc.deFecha);
                // Eight digits with no separators.
                Teclear(form, "15032024");
                Assert.Equal(new DateTime(2024, 3, 15), LeidoPorLaPesada(uc, "Fecha"));
                // One change for the whole date means the value is committed once, not on every
                // digit.
                Assert.Equal(1, cambios);
                Assert.Equal(1, entradas);

                // Con separadores, en el editor vacío, y una fecha anterior al nacimiento no se toma.
                uc.deFecha.EditValue = null;
                Enfocar(uc.meNotas);
                Enfocar(uc.deFecha);
                Teclear(form, "01/02/2023");
                Assert.Equal(new DateTime(2023, 2, 1), uc.deFecha.DateTime);
                // Types again over the accepted date while the editor still has the focus.
                Enfocar(uc.deFecha);
                Teclear(form, "01012019");
                Assert.Equal(new DateTime(2023, 2, 1), uc.deFecha.DateTime);
                // Leaving the editor shows which date it kept.
                Enfocar(uc.meNotas);
                Assert.Equal("01/02/2023", caja.Text);

                bool calendario = false;
                uc.deFecha.Properties.Popup += (s, e) => calendario = true;
                // The DateEdit has exactly one Button child. Clicking it must raise the Popup
                // event of the calendar.
                uc.deFecha.Controls.OfType<Button>().Single().PerformClick();
                Assert.True(calendario);
            }
        }

        [Fact]
        public void Contrasenias_SeEscribenOcultas()
        {
            using (var login = new FrmLogin())
            {
                // FrmLogin is already a Form, so EnPantalla shows it as it is.
                EnPantalla(login);
                var tePassword = Pantalla.Campo<TextEdit>(login, "tePassword");
                int entradas = 0;
                tePassword.Enter += (s, e) => entradas++;
                Enfocar(tePassword);
                Teclear(login, "secreto");

                // Text holds the typed characters; only how they are shown is masked.
                Assert.Equal("secreto", tePassword.Text);
                // Masking is checked on the inner TextBox, the control that receives the keys.
                Assert.True(tePassword.Controls.OfType<TextBox>().Single().UseSystemPasswordChar);
                Assert.Equal(1, entradas);
            }
            // This form is only built, never shown, and its editors are masked all the same.
            using (var cambio = new FrmCambiarPassWord("ana"))
            {
                foreach (string nombre in new[] { "tePasswordActual", "tePasswordNueva", "teConfirmacion" })
                    Assert.True(Pantalla.Campo<TextEdit>(cambio, nombre).Controls.OfType<TextBox>().Single().UseSystemPasswordChar);
            }
        }

        [Fact]
        public void EditorDeFila_LosRotulosDeLosCamposSeVen()
        {
            // The catalogs are set to empty lists before the form is built, because this form does
            // not go through EnPantalla.
            RepositorioParametros.Responsables = new List<Responsable>();
            RepositorioParametros.TiposDescarte = new List<TipoDescarte>();
            RepositorioParametros.MotivoDescarte = new List<MotivoDescarte>();
            using (var editor = new FrmEditarDescarte())
            {
                var rotulos = Pantalla.Campo<TableLayoutPanel>(editor, "tlpCampos").Controls.OfType<LabelControl>().ToList();
                Assert.Contains(rotulos, r => r.Text == "Fecha");
                // A label shorter than its font's line height would cut off its text. The label's
                // text is the failure message, so a failure names the label.
                Assert.All(rotulos, r => Assert.True(r.Height >= r.Font.Height, r.Text));
            }
        }
    }
}
