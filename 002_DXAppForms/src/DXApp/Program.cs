/*
 * Runs the desktop client's startup sequence. It checks an expiry date, offers and installs
 * updates, allows only one running instance, and sets fonts, skins, localization and the es-AR
 * culture. It then reads Criar.ini, loads and validates user variables, and picks or creates a
 * database. Finally it initializes that database, reads Movil.ini, and runs the main form. The
 * update path downloads an installer while a progress form runs on its own thread, then hands off
 * to a batch script and exits the process. Two global exception handlers restore the stored
 * "Model" connection string in the executable's configuration file.
 */
using CDatos;
using CriarUpdater;
using DevExpress.UserSkins;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors;
using MySqlX.XDevAPI.Common;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Path = System.IO.Path;

using System.Data.SqlClient;

using System.Runtime.CompilerServices;
using DXApp.Forms;
using DXApp.Movil;
using System.Runtime.Remoting.Contexts;
using System.Data.Entity.Infrastructure;
using Negocio;
using System.Net.Http.Headers;


namespace DXApp
{
    static partial class Program
    {
        // create a mutex reference (we'll need it at a class level)
        private static Mutex mutex = new Mutex(true, "{2E23A0D3-93FA-4F1E-BB79-81B189E65ECC}");

        /// <summary>
        /// Read from Criar.ini. When false, the user picks or names a database in FrmElegirBase.
        /// When true, that dialog is skipped and the DatabaseName from the ini is used.
        /// </summary>
        private static bool isMonobase = false;
        /// <summary>
        /// Passed to InicializarBaseSeleccionada. The monobase path always sets it to true, and the
        /// dialog path takes it from FrmElegirBase.CrearBase.
        /// </summary>
        private static bool CrearBase = false;

        /// <summary>
        /// Filled from the dialog's available databases, minus the "Nueva" entries, plus any newly
        /// named database.
        /// </summary>
        private static List<RepositorioParametros.bases> listaBasesDisponibles = new List<RepositorioParametros.bases>();
        // Variables globales
        private static CriarUpdater.FrmActualizando actualizandoForm = null;
        /// <summary>
        /// The progress form is created inside this thread, so actualizandoForm may still be null
        /// when the first download events arrive. Every handler checks for that.
        /// </summary>
        private static Thread updateThread = null;

        /// <summary>
        /// Constructing an instance registers the skin assembly with the DevExpress SkinManager.
        /// Main creates one only for this constructor side effect.
        /// </summary>
        public class SkinRegistration : System.ComponentModel.Component
        {
            public SkinRegistration()
            {
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinCriar).Assembly);
            }
        }


        // Modificamos el flujo en el evento Main
        [STAThread]
        static void Main(string[] args)
        {
            // Startup failures that reach the catch below are reported in a message box. The
            // finally block then releases the single-instance mutex.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                DevExpress.UserSkins.BonusSkins.Register();

                // On or after the expiry date nothing else runs: no message is shown and Main
                // falls through to finally.
                if (DateTime.Now.Date < RepositorioParametros.FechaCaducidad)
                {
                    // The update check runs before the single-instance test, so a second launch
                    // can also offer the update.
                    VerificarActualizacion();

                    // The constructor may already give this thread ownership of the named mutex.
                    // WaitOne with a zero timeout then succeeds again, because mutexes are
                    // re-entrant. If another process holds the mutex, WaitOne returns false at
                    // once. Ownership can therefore be counted twice, which matches the release
                    // after Application.Run plus the release in finally.
                    if (mutex.WaitOne(TimeSpan.Zero, true))
                    {
                        // With Application.ThreadException subscribed, exceptions on the UI thread
                        // go to this handler instead of the default error dialog.
                        Application.ThreadException += Application_ThreadException;
                        AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

                        var anchoPantalla = Screen.PrimaryScreen.Bounds.Width;
                        // The font follows the primary screen width: 1920 or more gives 10pt, 1366
                        // to 1919 gives 9pt, and anything narrower gives 8pt. A 1600-pixel screen,
                        // for example, gets Roboto 9.
                        if (anchoPantalla >= 1920)
                        {
                            // Para resoluciones mayores o iguales a 1920x1080.
                            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font("Roboto", 10F);
                            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font("Roboto", 10F);
                        }
                        else if (anchoPantalla < 1920 && anchoPantalla >= 1366)
                        {
                            // Para resoluciones menores a 1920x1080 y mayores o iguales a 1366x768
                            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font("Roboto", 9F);
                            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font("Roboto", 9F);
                        }
                        else
                        {
                            // Para resoluciones menores a 1366x768
                            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font("Roboto", 8F);
                            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font("Roboto", 8F);
                        }

                        SkinRegistration aa = new SkinRegistration();

                        // DevExpress texts come from DXLocalization. The es-AR culture applies to
                        // the current thread and to threads created later.
                        XtraLocalizer.UserResourceManager = DXLocalization.ResourceManager;
                        CultureInfo culture = CultureInfo.CreateSpecificCulture("es-AR");
                        System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                        CultureInfo.DefaultThreadCurrentCulture = culture;
                        CultureInfo.DefaultThreadCurrentUICulture = culture;

                        string configFileName = "Criar.ini";
                        string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFileName);

                        // Without Criar.ini the app stops with an error message, before any
                        // database or user check.
                        if (File.Exists(fullPath))
                        {
                            using (StreamReader sr = new StreamReader(fullPath))
                            {
                                string line;
                                while ((line = sr.ReadLine()) != null)
                                {
                                    if (line.StartsWith("ServerName="))
                                    {
                                        // Keys match by exact, case-sensitive prefix, and a key
                                        // that appears twice keeps its last value. Split('=')[1]
                                        // keeps only the text between the first and the second
                                        // '=', so a value that itself contains '=' is cut short.
                                        RepositorioParametros.ServerName = line.Split('=')[1].Trim();
                                    }
                                    else if (line.StartsWith("IsMonobase="))
                                    {
                                        // bool.Parse accepts only "true" or "false", ignoring
                                        // case. Any other text throws, and the outer catch reports
                                        // it as a startup error.
                                        isMonobase = bool.Parse(line.Split('=')[1].Trim());
                                    }
                                    else if (line.StartsWith("DatabaseName="))
                                    {
                                        RepositorioParametros.BaseAUtilizar = line.Split('=')[1].Trim();
                                    }
                                    else if (line.StartsWith("IsMonoUsuario="))
                                    {
                                        RepositorioParametros.EsMonoUsuario = bool.Parse(line.Split('=')[1].Trim());
                                    }
                                    else if (line.StartsWith("Login="))
                                    {
                                        RepositorioParametros.login = line.Split('=')[1].Trim();
                                    }
                                }
                            }

                            // An empty string means success for both checks. Any other text is
                            // appended to the message, and returning here still runs the finally
                            // block that releases the mutex.
                            using (var MG = new Variables(RepositorioParametros.login))
                            {
                                var err = MG.CargarVariables();
                                if (err != "")
                                {
                                    MessageBox.Show("Error al cargar Variables" + err);
                                    return;
                                }

                                err = MG.ComprobarEstadoUsuario();
                                if (err != "")
                                {
                                    MessageBox.Show("Estado de Usuario No Autorizado" + err);
                                    return;
                                }
                            }

                            // The splash form is disposed only after the database initializes
                            // successfully. Early returns leave disposal to the runtime.
                            FrmInicioSplass objInicioSplass = new FrmInicioSplass();

                            if (!isMonobase)
                            {
                                FrmElegirBase databaseSelector = new FrmElegirBase();
                                databaseSelector.ShowDialog();

                                // The dialog reports its result through static properties, read
                                // after ShowDialog returns.
                                string baseSeleccionada = FrmElegirBase.SelectedDatabase;
                                string nuevoNombre = FrmElegirBase.NewDatabaseName;
                                string nuevonombrepMostrar = FrmElegirBase.NewNombrepMostrar;

                                listaBasesDisponibles = FrmElegirBase.availableDatabases;
                                // The "Nueva" entries are removed so the kept list contains only
                                // real databases.
                                listaBasesDisponibles.RemoveAll(b => b.Descripcion == "Nueva");
                                CrearBase = FrmElegirBase.CrearBase;
                                // An empty selection means the user named a new database, which is
                                // added to the list. A null selection also takes the first branch
                                // and sets BaseAUtilizar to null, which leads to the "Debe Elegir
                                // una Base" warning below.
                                if (baseSeleccionada != "")
                                {
                                    RepositorioParametros.BaseAUtilizar = baseSeleccionada; 
                                }
                                else
                                {
                                    RepositorioParametros.BaseAUtilizar = nuevoNombre;
                                    RepositorioParametros.bases nuevaB = new RepositorioParametros.bases();
                                    nuevaB.Descripcion = nuevonombrepMostrar;
                                    nuevaB.Nombre = nuevoNombre;
                                    listaBasesDisponibles.Add(nuevaB);
                                }
                                // Verificamos si el login pertenece al ACA
                                TomarPropiedadesUsuario(RepositorioParametros.login);
                            }
                            else
                            {
                                // In monobase mode the base named in Criar.ini is always
                                // initialized with CrearBase set to true.
                                CrearBase = true;

                            }


                            if (RepositorioParametros.BaseAUtilizar != null)
                            {
                                string mensajeError = "";
                                // On failure, mensajeError carries the reason shown to the user,
                                // and startup stops.
                                if (!InicializadorDeBase.InicializarBaseSeleccionada(RepositorioParametros.BaseAUtilizar, CrearBase, RepositorioParametros.ServerName, out mensajeError))
                                {
                                    MessageBox.Show(mensajeError, "Error al iniciar la base", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }


                                objInicioSplass.Dispose();


                                string Movilpath = "Movil.ini";
                                string Movilruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Movilpath);

                                // A missing Movil.ini only shows an error. Startup continues, and
                                // the RutinasMovil settings keep whatever values they had.
                                if (File.Exists(Movilruta))
                                {
                                    using (StreamReader sr = new StreamReader(Movilruta))
                                    {
                                        string line;
                                        while ((line = sr.ReadLine()) != null)
                                        {
                                            if (line.StartsWith("Servidor="))
                                            {
                                                RutinasMovil.ServidorMovil = line.Split('=')[1].Trim();
                                            }
                                            else if (line.StartsWith("Carpeta="))
                                            {
                                                RutinasMovil.CarpetaMovil = line.Split('=')[1].Trim();
                                            }
                                            else if (line.StartsWith("Puerto="))
                                            {
                                                RutinasMovil.PuertoMovil = line.Split('=')[1].Trim();
                                            }
                                            else if (line.StartsWith("NroSecuencia="))
                                            {
                                                // int.Parse throws on non-numeric text, which ends
                                                // startup through the outer catch.
                                                RutinasMovil.NroSecuencia = int.Parse(line.Split('=')[1].Trim());
                                            }
                                            else if (line.StartsWith("Sitiocron="))
                                            {
                                                RutinasMovil.SitioCron = line.Split('=')[1].Trim();
                                            }
                                        }
                                    }

                                    
                                }
                                else
                                {
                                    MessageBox.Show("Hubo un Problema al leer el archivo de configuración del movil (Movil.ini), Verifique que exista",
                                  "Atención",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Error);
                                }

                                // A new, writable es-AR culture with a fixed day/month/year short
                                // date pattern replaces the one set earlier for the rest of the
                                // session.
                                CultureInfo esArsExt = new CultureInfo("es-AR");
                                esArsExt.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                                System.Threading.Thread.CurrentThread.CurrentCulture = esArsExt;
                                CultureInfo.DefaultThreadCurrentCulture = esArsExt;
                                CultureInfo.DefaultThreadCurrentUICulture = esArsExt;

                                FrmMain MainForm = CPrimario.MainForm;

                                // Application.Run blocks until the main form closes, so the
                                // release below runs only on a normal exit.
                                Application.Run(MainForm);
                                mutex.ReleaseMutex();





                            }
                            else
                            {

                                MessageBox.Show("Debe Elegir una Base para Trabajar.",
                                    "Atención",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                            }


                        }
                        else
                        {
                            MessageBox.Show("Hubo un Problema al leer el archivo de configuración (Criar.ini), Verifique que exista",
                                            "Atención",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                    }


                    else
                    {
                        // This branch is reached when another process already owns the named
                        // mutex.
                        MessageBox.Show("La aplicación ya está en ejecución.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errores al Iniciar la Aplicacion.. " + ex.Message,
                                               "Atención",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Error);
            }
            finally
            {
                try
                {
                    // Release throws ApplicationException when this thread does not own the mutex,
                    // for example when another instance is running. That exception is ignored.
                    mutex.ReleaseMutex();
                }
                catch (ApplicationException)
                {
                }
            }
        }

        

        /// <summary>
        /// The exception itself is neither shown nor logged. The handler only rewrites the "Model"
        /// connection string in the executable's configuration file with
        /// RepositorioParametros.OriginalConnectionString, and then refreshes the section so later
        /// reads see the restored value.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Abrimos la configuración del ejecutable.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(
                                          ConfigurationUserLevel.None);

            configuration.ConnectionStrings.ConnectionStrings["Model"].ConnectionString = RepositorioParametros.OriginalConnectionString;
            configuration.Save(ConfigurationSaveMode.Modified);

            // Force a reload of a changed section.
            ConfigurationManager.RefreshSection("connectionStrings");
        }

        /// <summary>
        /// Performs the same connection-string restore as the UI-thread handler, for exceptions
        /// raised on any other thread of the domain.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Abrimos la configuración del ejecutable.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(
                                          ConfigurationUserLevel.None);

            configuration.ConnectionStrings.ConnectionStrings["Model"].ConnectionString = RepositorioParametros.OriginalConnectionString;
            configuration.Save(ConfigurationSaveMode.Modified);

            // Force a reload of a changed section.
            ConfigurationManager.RefreshSection("connectionStrings");

        }



        /// <summary>
        /// Keeps the login of Criar.ini as the session's login, before any user is read from the
        /// chosen database.
        /// </summary>
        static void TomarPropiedadesUsuario(string login)
        {
            Conexion.Cache.UsuarioActual.Login = login;
        }

        /// <summary>
        /// Compares the remote version text with the built-in version and, if the user agrees,
        /// downloads the installer and blocks the calling thread until the download ends. A
        /// successful download never returns, because OnDownloadCompleted exits the process. Any
        /// network or file error in the outer try is swallowed, and startup then continues without
        /// updating.
        /// </summary>
        internal static void VerificarActualizacion()
        {
            WebClient _WebClient = new WebClient();
            WebClient _commonFileWebClient = new WebClient();

            // The check is a substring test. A remote text of "2.0.8" lacks "2.0.7" and triggers
            // the prompt, while "2.0.7" followed by a line break does not.
            string newVersion = "2.0.7";

            try
            {

                if (DateTime.Now.Date <= RepositorioParametros.FechaCaducidad)
                {
                    // The date test repeats the caller's gate with <=. Main calls this only when
                    // the date is strictly earlier than the expiry.
                    string remoteVersion = _WebClient.DownloadString($"https://actualizaciones.example/criar/instaladores/Version-CRIAR.txt");

                    if (!remoteVersion.Contains(newVersion))
                    {
                        if (MessageBox.Show($"¡Existe una nueva versión del Sistema! ¿Desea Instalarla?", "CRIAR - Actualización disponible", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == DialogResult.Yes)
                        {
                            try
                            {
                                // Eliminar instalador anterior si existe
                                if (File.Exists(@".\CRIARSetup.msi"))
                                {
                                    // The relative path resolves against the current working
                                    // directory, the same place the new installer is saved to
                                    // below.
                                    File.Delete(@".\CRIARSetup.msi");
                                }

                                // Crear un evento para saber cuando la descarga termina
                                ManualResetEvent downloadCompleteEvent = new ManualResetEvent(false);

                                // Iniciar un nuevo hilo para el formulario de actualización
                                updateThread = new Thread(() =>
                                {
                                    // Crear y mostrar el formulario dentro del hilo
                                    actualizandoForm = new CriarUpdater.FrmActualizando();
                                    // The progress form runs its own message loop on this thread,
                                    // because the starting thread is about to block on the
                                    // download event.
                                    System.Windows.Forms.Application.Run(actualizandoForm);
                                });

                                // Windows Forms requires a single-threaded apartment on any thread
                                // that shows forms.
                                updateThread.SetApartmentState(ApartmentState.STA);
                                updateThread.Start();

                                // Conectar manejadores de eventos
                                _WebClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressChanged);
                                // The event is set only after OnDownloadCompleted returns. On
                                // success that never happens, because the process exits. On error
                                // it lets Main continue its normal startup.
                                _WebClient.DownloadFileCompleted += new AsyncCompletedEventHandler((sender, e) =>
                                {
                                    OnDownloadCompleted(sender, e);
                                    downloadCompleteEvent.Set();
                                });


                                // Iniciar la descarga de forma asíncrona
                                string uriPath = "https://actualizaciones.example/criar/instaladores/CRIARSetup.msi";
                                // The handlers are attached before the download starts, so no
                                // progress or completion event is missed.
                                _WebClient.DownloadFileAsync(new Uri(uriPath), "CRIARSetup.msi");

                                // Blocks until the completion handler sets the event. This thread
                                // does nothing else meanwhile.
                                downloadCompleteEvent.WaitOne(); // Esperar a que termine la descarga
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error al iniciar la descarga de la actualización: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Close is marshalled to the form's own thread, which owns the
                                // form's window.
                                if (actualizandoForm != null)
                                {
                                    // Cerrar el formulario desde su propio hilo
                                    actualizandoForm.Invoke(new Action(() =>
                                    {
                                        actualizandoForm.Close();
                                    }));
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Reached when the version check or the prompt fails. Startup then continues
                // without updating.
                if (actualizandoForm != null) actualizandoForm.Close();
            }
        }


        /// <summary>
        /// Copies the download percentage, from 0 to 100, into the progress bar. When called off
        /// the form's thread, it marshals the update with Invoke, and the checks skip the update
        /// once the form or the bar is gone.
        /// </summary>
        internal static void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {

            if (actualizandoForm != null && !actualizandoForm.IsDisposed)
            {
                if (actualizandoForm.InvokeRequired)
                {
                    actualizandoForm.Invoke(new Action(() =>
                    {
                        if (actualizandoForm.progressBar1 != null && !actualizandoForm.progressBar1.IsDisposed)
                        {
                            actualizandoForm.progressBar1.Value = e.ProgressPercentage;
                        }
                    }));
                }
                else
                {
                    if (actualizandoForm.progressBar1 != null && !actualizandoForm.progressBar1.IsDisposed)
                    {
                        actualizandoForm.progressBar1.Value = e.ProgressPercentage;
                    }
                }
            }
        }

        /// <summary>
        /// On success, closes the progress form, starts the update script and ends the process. On
        /// error, reports the failure and closes the form, so the waiting thread in
        /// VerificarActualizacion resumes normal startup.
        /// </summary>
        internal static void OnDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Comprobamos si el formulario sigue abierto antes de cerrarlo
                if (actualizandoForm != null && !actualizandoForm.IsDisposed && actualizandoForm.IsHandleCreated)
                {
                    actualizandoForm.Invoke(new Action(() =>
                    {
                        actualizandoForm.Close();
                    }));
                }

                // Crear script de actualización que se ejecutará después de que el programa se cierre
                string scriptContent = "@echo off\ntimeout /t 2 /nobreak > NUL\nmsiexec /i \"CRIARSetup.msi\" /qn\nstart \"\" \"" + System.Windows.Forms.Application.ExecutablePath + "\"\nexit";

                // The script waits two seconds so this process has exited before the installer
                // runs. It then installs the package silently and starts the executable again from
                // its current path.
                File.WriteAllText("update.bat", scriptContent);
                // The script runs hidden. Environment.Exit then ends the process at once, without
                // returning to Main or running its finally block.
                Process.Start(new ProcessStartInfo
                {
                    FileName = "update.bat",
                    UseShellExecute = false,
                    CreateNoWindow = true
                });

                // Cerrar la aplicación inmediatamente sin esperar
                Environment.Exit(0);
            }
            else
            {
                // e.Error holds the exception that ended the download.
                MessageBox.Show("Error al descargar la actualización: " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (actualizandoForm != null)
                    actualizandoForm.Close();
            }
        }

    }
}
