/*
 * Runs the main window's startup sequence. It fills the status bar with the licence expiry and
 * connected database, runs the startup mapping and template tasks, then sets the current user,
 * either through the login dialog or, in single-user mode, by looking up the configured login.
 * Unless the user step was cancelled, it makes sure establishments and parameters are loaded,
 * picks or asks for the working establishment and loads its data, then restores the visual style
 * and the user-management permission. It ends by awaiting DataBases.ActualizarDatosToros and
 * calling CargarAnclados, sharing all state through the static RepositorioParametros.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms;
using DXApp.Movil;
using Negocio;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp
{
    public partial class FrmMain : RibbonForm
    {
        /// <summary>
        /// Declared async void so it can await the data loads without blocking the form. Each await
        /// resumes on the UI thread, so controls can be updated afterwards, and the surrounding
        /// catch is the only place its exceptions are handled.
        /// </summary>
        async void CargarConfiguracion()
        {
            try
            {
                
                // The licence item is forced visible and dimmed before its caption is set from the
                // stored expiry date.
                bsLicencia.Visibility = BarItemVisibility.Always;
                bsLicencia.ItemAppearance.Normal.ForeColor = Color.DimGray;
                bsLicencia.Caption = "Su Licencia de Uso Vence el: " + RepositorioParametros.FechaCaducidad.ToShortDateString();
                bsiBase.Caption = "Base Conectada: " + RepositorioParametros.BaseAUtilizar;
                var r = RepositorioParametros.FechaCaducidad - DateTime.Now;
                var dias = r.Days;

                ///Tareas De Inicio
                RutinasMovil.LeerGruposMovil();
                // The startup tasks are built and then run synchronously through Ejecutar, in this
                // order, before any user is known.
                var taskMapeoFiltros = new TareasDeIncio.MapeoFiltrosDeBusqueda();
                var taskMapeoListado = new TareasDeIncio.MapeoVMListado();
                var taskCargarestablecimientos = new TareasDeIncio.CargarParametrosEstablecimientos();

                taskMapeoFiltros.Ejecutar();
                taskMapeoListado.Ejecutar();
                taskCargarestablecimientos.Ejecutar();

                var crearPlantillas = new TareasDeIncio.CrearPlantillasdeVM();
                crearPlantillas.Ejecutar();


                // In multi-user mode the login form is shown modally, so LoadUserData runs only
                // after the dialog closes. This method leaves Validaciones.cancelo to whatever
                // runs during that dialog.
                if (RepositorioParametros.EsMonoUsuario == false)
                {
                    FrmLogin flogin = CPrimario.Formlogin;
                    flogin.ShowDialog();
                    LoadUserData();
                    flogin = null;

                }
                else
                {
                    // Include loads UsuarioNivelAcceso eagerly, because the context is disposed
                    // before the access-level Descripcion is read below.
                    using (var db = ConexionActual.CrearDbContext())
                    {
                        RepositorioParametros.UsuarioActual = db.Usuarios.Include(u => u.UsuarioNivelAcceso).Where(p => p.Login == RepositorioParametros.login).FirstOrDefault();
                    }

                    // Both single-user branches clear Validaciones.cancelo, so the single-user
                    // path always continues past the cancellation check.
                    if (RepositorioParametros.UsuarioActual != null)
                    {
                        lblUsername.Caption = "Login: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login;
                        lblPosition.Caption = "Nivel de Acceso: " + Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioNivelAcceso.Descripcion;
                        lblEmail.Caption = "Email: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Email;
                        Validaciones.cancelo = false;
                    }
                    else
                    {
                        // When the configured login has no matching user, the first entry in
                        // RepositorioParametros.Usuarios is used instead and its details are
                        // shown.
                        MessageBox.Show("El Usuario no esta dado de Alta, se utilizará Admin.", "Usuario No Encontrado!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        RepositorioParametros.UsuarioActual = Negocio.Clases.RepositorioParametros.Usuarios.FirstOrDefault();
                        lblUsername.Caption = "Login: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login;
                        lblPosition.Caption = "Nivel de Acceso: " + Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioNivelAcceso.Descripcion;
                        lblEmail.Caption = "Email: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Email;
                        Validaciones.cancelo = false;
                    }
                }

                // Everything up to the else runs only when the user step was not cancelled. If
                // cancelled, a message is shown and Application.Exit is called.
                if (!Negocio.Clases.Validaciones.cancelo)
                {
                    // Establishments are queried only when none are held yet. Only active ones are
                    // loaded, ordered by name, and each comes with its Propietario.
                    if (RepositorioParametros.Establecimientos == null || RepositorioParametros.Establecimientos.Count() == 0)
                    {
                        using (var db = ConexionActual.CrearDbContext())
                        {
                            RepositorioParametros.Establecimientos = db.Establecimientos.Include(p => p.Propietario).Where(x => x.Activo == true).OrderBy(x => x.Nombre).ToList();
                        }
                    }

                    //Tareas De Inicio
                    if (RepositorioParametros.ParametrosGenerales == null)
                    {
                        var cargarParametrosGenerales = new TareasDeIncio.LlenarRepositorioParametros();
                        cargarParametrosGenerales.Ejecutar();
                    }


                    if (RepositorioParametros.ParametrosInternos == null)
                    {
                        var cargarParametrosCulture = new TareasDeIncio.LlenarRepositorioParametrosCulture();
                        cargarParametrosCulture.Ejecutar();
                    }



                    if (RepositorioParametros.Establecimientos != null)
                    {
                        // The branch depends on the establishment count. With 3, the user is asked
                        // to choose; with 1, it is taken directly; with 0, or a null list,
                        // NuevoEstablecimiento is called.
                        if (RepositorioParametros.Establecimientos.Count > 1)
                        {
                            // If a chooser window is already an MDI child, it is brought forward
                            // and the method returns at once. Everything after this point is
                            // skipped for this call: styles, event handlers, permissions, the
                            // ActualizarDatosToros update and CargarAnclados.
                            Form tfrmEst = this.MdiChildren.FirstOrDefault(x => x is FrmElegirEstablecimiento);
                            if (tfrmEst != null)
                            {
                                tfrmEst.BringToFront();
                                return;
                            }
                            else
                            {

                                FrmElegirEstablecimiento frmElegir = new FrmElegirEstablecimiento();
                                frmElegir.ShowDialog();

                                // The chooser dialog is expected to leave its choice in
                                // EstablecimientoActual. If it stays null, the caption shows
                                // "Ninguno" and no establishment data is loaded.
                                if (RepositorioParametros.EstablecimientoActual != null)
                                {
                                    bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + RepositorioParametros.EstablecimientoActual.Nombre;
                                    RepositorioParametros.CargarParametrosEstablecimientoActual();
                                    AnimalCache.CargarAnimalesActivosEstablecimiento();

                                    CargarCriterioBusqueda();
                                    CargarListaAnimales();
                                    await Negocio.Clases.DataBases.CargarIndicadoresAnimales();
                                }
                                else
                                {
                                    bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + "Ninguno";
                                }
                            }
                        }
                        else if (RepositorioParametros.Establecimientos.Count == 1)
                        {
                            // With exactly one establishment, it becomes the current one and the
                            // same load sequence as the chooser branch runs.
                            RepositorioParametros.EstablecimientoActual = RepositorioParametros.Establecimientos.First();
                            if (RepositorioParametros.EstablecimientoActual != null)
                            {
                                bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + RepositorioParametros.EstablecimientoActual.Nombre;
                                RepositorioParametros.CargarParametrosEstablecimientoActual();
                                AnimalCache.CargarAnimalesActivosEstablecimiento();

                                CargarCriterioBusqueda();
                                CargarListaAnimales();
                                await Negocio.Clases.DataBases.CargarIndicadoresAnimales();
                            }
                            else
                            {
                                bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + "Ninguno";
                            }
                        }
                        else
                        {
                            NuevoEstablecimiento();
                        }
                    }
                    else
                    {
                        NuevoEstablecimiento();
                    }

                    // tipoFicha is taken from the establishment parameter whose Referencia is 19,
                    // with its Valor cast to int, but only when the parameter list exists and is
                    // not empty.
                    if (RepositorioParametros.ParametrosEstablecimiento != null)
                    {
                        if (RepositorioParametros.ParametrosEstablecimiento.Count() > 0)
                        {
                            tipoFicha = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19).Valor;
                        }
                    }


                    CargarEstilosVisuales();

                    // A stored visual style greater than 0 is applied; otherwise the editor and
                    // the repository both fall back to 5. For example, a stored 0 gives 5 and a
                    // stored 3 stays 3.
                    var esVis = RepositorioParametros.ParametrosInternos.EstiloVisual;
                    if (esVis > 0)
                    {
                        bbiEstiloVisual.EditValue = esVis;
                        RepositorioParametros.stiloVisual = esVis;
                    }
                    else
                    {
                        bbiEstiloVisual.EditValue = 5;
                        RepositorioParametros.stiloVisual = 5;
                    }

                    CargarIDMovilAcciones();
                    bsiBase.Caption = "Base Conectada: " + RepositorioParametros.BaseAUtilizar;

                    // The resize handlers are attached only at this point, after the layout has
                    // been configured.
                    this.SizeChanged += MainForm_SizeChanged;
                    ribbonControl1.SizeChanged += RibbonControl_SizeChanged;

                    if (RepositorioParametros.UsuarioActual != null)
                    {
                        // Only access level id 1 enables the FrmGestionUsuarios item; any other
                        // level disables it. With no current user, the item is left unchanged.
                        if (RepositorioParametros.UsuarioActual.UsuarioNivelAccesoId == 1)
                        {
                            FrmGestionUsuarios.Enabled = true;
                        }
                        else
                        {
                            FrmGestionUsuarios.Enabled = false;
                        }
                    }



                }
                else
                {
                    MessageBox.Show("Cancelo = true");
                    Application.Exit();
                }


                // This update runs after the establishment setup on every path that did not return
                // early, including the cancelled one.
                await Negocio.Clases.DataBases.ActualizarDatosToros();

                CargarAnclados();
            }
            catch (Exception ex)
            {
                // Any exception from the synchronous steps or the awaited tasks ends the sequence
                // at that point and is shown only as its message.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
