/*
 * Runs the start-up pieces inside the test process. Program.Main is not public, so it is reached
 * through reflection. The rules for database names and passwords are static methods of their
 * dialogs and are called directly, while the login and wait forms are shown for real. Main and the
 * dialogs keep their state in static fields of RepositorioParametros and of the dialogs, so each
 * test sets the values it asserts on before acting.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DXApp;
using Negocio.Clases;
using Xunit;

namespace Tests.DXApp
{
    /// <summary>
    /// The program's start: the licence check in Program.Main, and the rules of the start-up
    /// dialogs that run without a server.
    /// </summary>
    public class InicioTests
    {
        [Fact]
        public void Main_HoyEnEsAR_SeDetieneEnLaLicenciaSinAbrirVentanas()
        {
            // The culture is fixed to es-AR before Main runs. The next assert is a precondition:
            // if today were before FechaCaducidad, the test would fail there instead of going on
            // to open windows.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
            Assert.True(DateTime.Now.Date >= RepositorioParametros.FechaCaducidad);

            // A Criar.ini beside the program is read only after the check.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Criar.ini");
            // An existing ini is kept so that finally can restore it, or delete the file if there
            // was none.
            string original = File.Exists(ini) ? File.ReadAllText(ini) : null;
            // The server and login written here are markers. If either one reaches
            // RepositorioParametros, the file was read.
            File.WriteAllText(ini, "ServerName=servidorDePrueba\nIsMonobase=true\nLogin=loginDePrueba\n");
            int ventanas = Application.OpenForms.Count;
            try
            {
                MethodInfo main = typeof(FrmLogin).Assembly.GetType("DXApp.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                // Main takes a string array of arguments, passed here as an empty array.
                main.Invoke(null, new object[] { new string[0] });

                // Main left no window open: the number of open forms is the same as before the
                // call.
                Assert.Equal(ventanas, Application.OpenForms.Count);
                Assert.NotEqual("servidorDePrueba", RepositorioParametros.ServerName);
                Assert.NotEqual("loginDePrueba", RepositorioParametros.login);
            }
            finally
            {
                if (original == null) File.Delete(ini); else File.WriteAllText(ini, original);
            }
        }

        [Fact]
        public void ElegirBase_NuevaBaseTomaLetrasYDigitosYNoRepiteUnaExistente()
        {
            // Spaces are dropped and the accented letters become plain ones, so "Campo Peñón 2"
            // becomes "CampoPenon2".
            Assert.Equal("CampoPenon2", FrmElegirBase.NombreDeBase("Campo Peñón 2"));

            FrmElegirBase.availableDatabases = new System.Collections.Generic.List<RepositorioParametros.bases>
            {
                new RepositorioParametros.bases { Descripcion = "campo norte", Nombre = "CampoNorte" }
            };
            FrmElegirBase.NewDatabaseName = null;
            FrmElegirBase.CrearBase = false;

            // Blank text is refused, and so is a description that differs only in case from the
            // existing "campo norte". Both calls return a message and leave NewDatabaseName and
            // CrearBase unchanged.
            Assert.NotEqual("", FrmElegirBase.ElegirNueva("  "));
            Assert.NotEqual("", FrmElegirBase.ElegirNueva("Campo norte"));
            Assert.Null(FrmElegirBase.NewDatabaseName);
            Assert.False(FrmElegirBase.CrearBase);

            // An empty return means the name was accepted. The description is trimmed for display
            // and has its spaces removed for the name, and CrearBase is set.
            Assert.Equal("", FrmElegirBase.ElegirNueva(" Estancia Sur "));
            Assert.Equal("", FrmElegirBase.SelectedDatabase);
            Assert.Equal("EstanciaSur", FrmElegirBase.NewDatabaseName);
            Assert.Equal("Estancia Sur", FrmElegirBase.NewNombrepMostrar);
            Assert.True(FrmElegirBase.CrearBase);
        }

        /// <summary>
        /// The values are, in order: stored password, typed current, new, confirmation, and whether
        /// the change is accepted. A wrong current password, an empty new one, a mismatched
        /// confirmation and a very long one are refused. A null stored password accepts an empty
        /// current one.
        /// </summary>
        [Theory]
        [InlineData("vieja", "otra", "nueva", "nueva", false)]
        [InlineData("vieja", "vieja", "", "", false)]
        [InlineData("vieja", "vieja", "nueva", "nuevo", false)]
        [InlineData("vieja", "vieja", "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", false)]
        [InlineData(null, "", "nueva", "nueva", true)]
        [InlineData("vieja", "vieja", "nueva", "nueva", true)]
        public void CambiarPassWord_PideLaActualYLaNuevaDosVeces(string guardada, string actual, string nueva, string confirmacion, bool valida)
        {
            // ValidarCambio returns an empty string for a valid change and a message otherwise.
            Assert.Equal(valida, FrmCambiarPassWord.ValidarCambio(guardada, actual, nueva, confirmacion) == "");
        }

        [Fact]
        public void Login_CerradoSinIngresar_CancelaElInicio()
        {
            // cancelo is static, so it is cleared first. Closing the login that was shown, without
            // signing in, must set it.
            Validaciones.cancelo = false;
            using (FrmLogin login = new FrmLogin())
            {
                login.Show();
                login.Close();
            }
            Assert.True(Validaciones.cancelo);
        }

        [Fact]
        public void WFProceso_MuestraElTextoQueLePasan()
        {
            SplashScreenManager.ShowForm(null, typeof(WFProceso), true, true, false);
            try
            {
                SplashScreenManager.Default.SetWaitFormCaption("Cargando Indicadores...");
                // The wait form is taken as the last open form. Its lblCaption is searched for
                // among all nested controls and must show the caption set above.
                Form espera = Application.OpenForms[Application.OpenForms.Count - 1];
                Assert.IsType<WFProceso>(espera);
                Assert.Contains(espera.Controls.Find("lblCaption", true), c => c.Text == "Cargando Indicadores...");
            }
            finally
            {
                // The wait form is closed even when an assert fails, so it does not stay open into
                // later tests.
                SplashScreenManager.CloseForm();
            }
        }
    }
}
