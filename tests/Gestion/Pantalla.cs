using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Tests.Gestion
{
    /// <summary>
    /// Reaches the controls and private steps of a screen, so a test runs the screen's own code
    /// the way its buttons do; and answers the file dialog an import opens, or Yes to a question.
    /// </summary>
    internal static class Pantalla
    {
        private const BindingFlags Miembro = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Campo<T>(object pantalla, string nombre)
        {
            for (Type t = pantalla.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nombre, Miembro);
                if (campo != null) return (T)campo.GetValue(pantalla);
                PropertyInfo propiedad = t.GetProperty(nombre, Miembro);
                if (propiedad != null) return (T)propiedad.GetValue(pantalla);
            }
            throw new MissingMemberException(pantalla.GetType().Name, nombre);
        }

        public static void Texto(object pantalla, string control, string texto)
        {
            Campo<Control>(pantalla, control).Text = texto;
        }

        /// <summary>The screen's own check of the required fields, as saving runs it.</summary>
        public static bool Requeridos(object pantalla)
        {
            MethodInfo metodo = pantalla.GetType().GetMethod("EstanTodosLosDatosRequeridos", Miembro, null, Type.EmptyTypes, null);
            return (bool)metodo.Invoke(pantalla, null);
        }

        public static string Error(object pantalla, string control)
        {
            return Campo<DXErrorProvider>(pantalla, "dxErrorProvider").GetError(Campo<Control>(pantalla, control));
        }

        /// <summary>
        /// Runs importar while a timer answers its file dialog with ruta; any other dialog that
        /// opens meanwhile is closed and its text returned, so a test fails on it instead of hanging.
        /// </summary>
        public static string ElegirArchivo(string ruta, Action importar)
        {
            string otroDialogo = null;
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.Modal))
                {
                    var combos = Descendientes(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToList();
                    if (combos.Count > 1 && f.AcceptButton is Button abrir)
                    {
                        combos.Last().Text = ruta;
                        abrir.PerformClick();
                    }
                    else
                    {
                        otroDialogo = string.Join(" ", Descendientes(f).Select(c => c.Text));
                        f.Close();
                    }
                }
            };
            reloj.Start();
            try
            {
                importar();
            }
            finally
            {
                reloj.Stop();
                reloj.Dispose();
            }
            return otroDialogo;
        }

        /// <summary>Runs accion while a timer answers Yes, its first button, to each message box it opens.</summary>
        public static void ContestarSi(Action accion)
        {
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    Descendientes(f).OfType<Button>().OrderBy(b => b.Left).First().PerformClick();
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); reloj.Dispose(); }
        }

        public static System.Collections.Generic.IEnumerable<Control> Descendientes(Control c)
        {
            foreach (Control hijo in c.Controls)
            {
                yield return hijo;
                foreach (Control nieto in Descendientes(hijo)) yield return nieto;
            }
        }
    }
}
