/*
 * Implements a single-record create, view, edit and delete form for users, backed by an Entity
 * Framework context opened fresh for each database operation. A caller invokes PrepararFormulario
 * with a Verbo, which loads or creates the entity, fills the editors, and sets read-only state,
 * button visibility, the title and focus. The current Verbo and the fields entidadPrincipal and
 * idEntidadPrincipal are shared by every handler. Saving runs through
 * LogicaBotonCrearYModificarEntidad, which builds a VMUnico snapshot from the editors, validates
 * it, and then inserts or updates and moves the form to its next Verbo. Closing or switching mode
 * goes through LogicaBotonCerrar, which asks before discarding unsaved edits.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DXApp.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionUsuarios
{
    public partial class FrmCRUDUsuarios : TabForm
    {
        /// <summary>
        /// Resource strings specific to this form: titles and validation messages such as
        /// RequeridoPWD and ColisionLogin.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource strings for the shared dialogs: delete confirmation, save and modify errors,
        /// and the discard-changes question.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Key of the record being shown, or null while creating. GuardarEntidad sets it after an
        /// insert, so later snapshots carry the key and later saves act on the same row.
        /// </summary>
        private int? idEntidadPrincipal = null;
        /// <summary>
        /// The entity that the editors mirror and that saves write into. It is null after
        /// LimpiarControles or a successful delete.
        /// </summary>
        private Usuario entidadPrincipal = null;
        private List<UsuarioNivelAcceso> listaNivelAcceso { get; set; }

        Negocio.Clases.FocoControles f;
        private object parametros;

        /// <summary>
        /// Drives button visibility, the title text, change detection and which save path runs.
        /// CambiarEstado is the only method that assigns it.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Reset to true at the start of every LogicaBotonCerrar call. It only turns false when the
        /// user refuses to discard changes.
        /// </summary>
        private bool puedeCerrarFormulario = true;

        /// <summary>
        /// Controls must exist before the resource managers and the lookup data are applied, so
        /// InitializeComponent runs first. Size and font adjustment comes last, after the lookup
        /// has its columns.
        /// </summary>
        public FrmCRUDUsuarios()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCRUDUsuariosResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            f = new Negocio.Clases.FocoControles();
            // Fills the access-level lookup once per form instance. No Verbo is set yet, so
            // PrepararFormulario is still needed before the form is usable.
            BuscarNivelAcceso();
            Negocio.Clases.Operatoria.AdjustFormSizeAndFont(this);
        }

        public int? IdEntidadPrincipal { get { return idEntidadPrincipal; } }
        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }

        /// <summary>
        /// Inicial is declared but PrepararFormulario and CambiarEstado have no case for it.
        /// Passing it leaves the buttons and the Verbo unchanged, except that the title becomes
        /// empty.
        /// </summary>
        public enum Verbo { Consultar, Crear, Modificar, Inicial, Editar }

        private void InicializarListaDeEntidades()
        {
            listaNivelAcceso = new List<UsuarioNivelAcceso>();
            sleNivelAcceso.Properties.DataSource = listaNivelAcceso;
        }

        /// <summary>
        /// Binds the lookup through a BindingSource over a list copied from RepositorioParametros.
        /// It shows Descripcion in a single column and stores UsuarioNivelAccesoId as the value.
        /// </summary>
        private void BuscarNivelAcceso()
        {
            sleNivelAcceso.Properties.Columns.Clear();
            listaNivelAcceso = Negocio.Clases.RepositorioParametros.NivelAcceso.ToList();

            var bs = new BindingSource { DataSource = listaNivelAcceso };
            sleNivelAcceso.Properties.DataSource = bs;
            sleNivelAcceso.Properties.DisplayMember = "Descripcion";
            sleNivelAcceso.Properties.ValueMember = "UsuarioNivelAccesoId";

            sleNivelAcceso.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Nivel Acceso"));

            // Preselects the entry whose id is 1. In Crear mode, HayCambios then treats this
            // non-null level as user input unless LimpiarControles cleared it first.
            sleNivelAcceso.EditValue = 1;
        }

        /// <summary>
        /// Consultar and Editar load the record and lock every editor; Modificar loads it and
        /// leaves the editors as they are; Crear only creates a blank Usuario and does not clear
        /// the editors. The read-only step must come before CambiarEstado, because Editar then
        /// unlocks name and email again. The title and focus come last because they read the new
        /// Verbo and the new read-only state.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Usuario entidad, object parametros = null)
        {
            this.parametros = parametros;

            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;

                case Verbo.Editar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Editar);
                    break;

                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }
            ConfigurarTituloDeFormulario();
            EstablecerFoco();
        }

        /// <summary>
        /// Reads the resource title for the current Verbo and, except in Crear, appends the user's
        /// Descripcion in quotes. For example, a title "Consultando" and Descripcion "Perez Juan"
        /// give Consultando "Perez Juan". It needs entidadPrincipal to be non-null outside Crear.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string textOriginal = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    textOriginal = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Descripcion);
                    break;

                case Verbo.Crear:
                    textOriginal = resxOwn.GetString("TituloEnCrear");
                    break;

                case Verbo.Modificar:
                    textOriginal = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Descripcion);
                    break;

                case Verbo.Editar:
                    textOriginal = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Descripcion);
                    break;
            }

            lcTitulo.Text = textOriginal;
        }

        /// <summary>
        /// Re-reads the user by UsuarioId inside a fresh context after attaching the instance that
        /// was passed in. First throws if no row matches, and that exception reaches the caller of
        /// PrepararFormulario. The context is disposed on return, so the stored entity is detached.
        /// </summary>
        private void CargarEntidadEnPropiedad(Usuario entidad)
        {
            idEntidadPrincipal = entidad.UsuarioId;
            entidadPrincipal = entidad;

            using (var db = ConexionActual.CrearDbContext())
            {
                db.Usuarios.Attach(entidad);
                entidadPrincipal = db.Usuarios.Where(b => b.UsuarioId == entidad.UsuarioId).First();
            }
        }

        /// <summary>
        /// Copies the entity into the editors, with null text shown as empty. A level id of 0 or
        /// less clears the lookup by setting an empty string. ObtenerVM later reads that empty
        /// string back as null.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Descripcion) ? string.Empty : entidadPrincipal.Descripcion;
            teLogin.Text = string.IsNullOrEmpty(entidadPrincipal.Login) ? string.Empty : entidadPrincipal.Login;
            teEmail.Text = string.IsNullOrEmpty(entidadPrincipal.Email) ? string.Empty : entidadPrincipal.Email;
            tePWD.Text = string.IsNullOrEmpty(entidadPrincipal.Password) ? string.Empty : entidadPrincipal.Password;

            if (entidadPrincipal.UsuarioNivelAccesoId > 0) sleNivelAcceso.EditValue = entidadPrincipal.UsuarioNivelAccesoId;
            else sleNivelAcceso.EditValue = "";
        }

        /// <summary>
        /// Empties every editor and unlocks them. It drops the entity, but not idEntidadPrincipal,
        /// so callers that start a fresh record also reset the key.
        /// </summary>
        private void LimpiarControles()
        {
            teNombre.Text = "";
            teLogin.Text = "";
            tePWD.Text = "";
            teEmail.Text = "";
            sleNivelAcceso.Text = "";
            sleNivelAcceso.EditValue = null;

            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
        }

        /// <summary>
        /// Any exception while toggling ReadOnly is swallowed, so a failure here leaves some
        /// editors toggled and others not, with no message.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                tePWD.ReadOnly = value;
                teLogin.ReadOnly = value;
                teNombre.ReadOnly = value;
                teEmail.ReadOnly = value;
                sleNivelAcceso.ReadOnly = value;
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Records the new Verbo and shows only the actions valid in it: Consultar offers new, edit
        /// and delete; Crear offers new and save; Modificar offers new, save changes and delete;
        /// Editar offers only save changes and close. Close is visible in every state. Editar also
        /// unlocks name and email and hides the password row.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;

                case Verbo.Crear:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;
                    break;

                case Verbo.Modificar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;

                case Verbo.Editar:
                    bbiAbrirNuevo.Visible = false;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;
                    teNombre.ReadOnly = false;
                    teEmail.ReadOnly = false;
                    lciPWD.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
            }
        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Usuario();
        }

        private void ConfigurarTituloDeFormulario(Usuario entidad)
        {
            string textOriginal = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    textOriginal = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidad.Login);
                    break;

                case Verbo.Crear:
                    textOriginal = resxOwn.GetString("TituloEnCrear");
                    break;

                case Verbo.Modificar:
                    textOriginal = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidad.Login);
                    break;

                case Verbo.Editar:
                    textOriginal = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidad.Login);
                    break;
            }

            lcTitulo.Text = textOriginal;
        }

        /// <summary>
        /// Checks login, password and access level, setting or clearing an error on the control
        /// shown for each. Every check runs even after one fails, so all error markers refresh
        /// together. Access level passes only when it parses to a value above zero.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool estanOK = true;
            VMUnico vm = ObtenerVM();

            if (vm.Login == null)
            {
                dxErrorProvider.SetError(this.teNombre, resxOwn.GetString("RequeridoNombre"));
                estanOK = false;
            }
            else
            {
                dxErrorProvider.SetError(this.teNombre, "");
            }
            
            if (vm.Password == null)
            {
                dxErrorProvider.SetError(this.tePWD, resxOwn.GetString("RequeridoPWD"));
                estanOK = false;
            }
            else
            {
                dxErrorProvider.SetError(this.tePWD, "");
            }            
            
            if (vm.NivelAcceso == null || vm.NivelAcceso <= 0)
            {
                dxErrorProvider.SetError(this.sleNivelAcceso, resxOwn.GetString("RequeridoAcceso"));
                estanOK = false;
            }
            else
            {
                dxErrorProvider.SetError(this.sleNivelAcceso, "");
            }

            return estanOK;
        }

        /// <summary>
        /// Email is optional. A blank email becomes null in the snapshot and skips the pattern,
        /// which is matched ignoring case.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            bool estanOK = true;            
            VMUnico vm = ObtenerVM();

            // Check if this is a legal email address
            var emailExpression = new System.Text.RegularExpressions.Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (vm.Email != null && !emailExpression.IsMatch(vm.Email))
            {
                dxErrorProvider.SetError(this.teEmail, resxOwn.GetString("ValidoEmail"));
                estanOK = false;
            }
            else
            {
                dxErrorProvider.SetError(this.teEmail, "");
            }

            return estanOK;
        }

        /// <summary>
        /// Asks NUsuario whether the login conflicts, passing the current key as well. In Crear the
        /// key is 0 because ObtenerVM leaves it unset. The login editor's error marker is set or
        /// cleared to match the result.
        /// </summary>
        private bool HayColision()
        {
            bool hayColision = false;
            VMUnico vm = ObtenerVM();
            Negocio.Clases.NUsuario nPropietario = new Negocio.Clases.NUsuario();            
            if (nPropietario.Colisionlogin(vm.Login, vm.UsuarioId) == true)
            {
                hayColision = true;
                dxErrorProvider.SetError(this.teLogin, resxOwn.GetString("ColisionLogin"));                
            }
            else
                dxErrorProvider.SetError(this.teLogin, "");
            return hayColision;
        }

        private bool HayCambios()
        {
            bool hayCambios = false;
            VMUnico vm = ObtenerVM();

            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    if ((vm.Nombre != null) || (vm.Login != null) || (vm.Password != null) || (vm.NivelAcceso != null) || (vm.Email != null))
                    {
                        hayCambios = true;
                    }

                    break;

                case Verbo.Modificar:
                    if (entidadPrincipal != null && vm != null)
                    {
                        if ((entidadPrincipal.Descripcion != vm.Nombre) || (entidadPrincipal.Password != vm.Password) || (entidadPrincipal.Email != vm.Email) ||
                            (entidadPrincipal.UsuarioNivelAccesoId != vm.NivelAcceso) || (entidadPrincipal.Login != vm.Login)) hayCambios = true;
                    }
                    break;

                case Verbo.Editar:
                    if (entidadPrincipal != null && vm != null)
                    {
                        if ((entidadPrincipal.Descripcion != vm.Nombre) || (entidadPrincipal.Password != vm.Password) || (entidadPrincipal.Email != vm.Email) ||
                            (entidadPrincipal.UsuarioNivelAccesoId != vm.NivelAcceso) || (entidadPrincipal.Login != vm.Login)) hayCambios = true;
                    }
                    break;

                default:
                    break;
            }

            return hayCambios;
        }

        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Delete works only in Modificar or Consultar and asks for confirmation first. The form
        /// closes only after EliminarEntidad reports success; a failure shows an error and keeps
        /// the form open.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool estaBienCerrar = false;

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (!EliminarEntidad())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        estaBienCerrar = true;
                    }
                }
            }

            if (estaBienCerrar)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Looks the row up by key in a new context and removes it if it is found. A missing row
        /// still counts as success, so the trace is written and the entity cleared either way. Any
        /// exception returns false.
        /// </summary>
        private bool EliminarEntidad()
        {
            bool rdo;
            try
            {
                rdo = true;
                using (var db = ConexionActual.CrearDbContext())
                {
                    var entidadABuscar = db.Usuarios.Where(mr => mr.UsuarioId == entidadPrincipal.UsuarioId).FirstOrDefault();
                    if (entidadABuscar != null)
                    {
                        db.Usuarios.Remove(entidadABuscar);
                        db.SaveChanges();
                    }
                    System.Diagnostics.Trace.TraceInformation("Usuario Borrado... " + entidadPrincipal.Login + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);
                    entidadPrincipal = null;
                }
            }
            catch (Exception)
            {
                rdo = false;
            }
            return rdo;
        }

        /// <summary>
        /// Only Consultar and Editar may switch to Modificar; from any other state it shows the
        /// not-allowed message.
        /// </summary>
        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (verboActualDelFormulario == Verbo.Consultar || verboActualDelFormulario == Verbo.Editar)
            {
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks about pending edits without closing, unlocks the editors, and reloads the record
        /// from the database in Modificar mode. Unsaved editor text is replaced by the stored
        /// values.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);

            EstablecerControlesEnSoloLectura(false);

            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Editar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            if (verboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validation short-circuits in this order: required fields, email format, login collision.
        /// The collision query therefore runs only when the fields are complete and valid. After a
        /// successful save, Crear moves to Modificar with the editors still unlocked. Modificar
        /// reloads in Consultar. Editar reloads in Editar and then closes. When nothing changed,
        /// the editors are locked and the form either closes (Editar) or switches to Consultar
        /// without touching the database. Any exception thrown along the way becomes the generic
        /// save warning.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;

                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;

                            case Verbo.Editar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                        }

                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            // The title is rebuilt here because CambiarEstado changed the Verbo to
                            // Modificar, and the title now includes the saved Descripcion.
                            ConfigurarTituloDeFormulario();
                        }
                        else if (verboActualDelFormulario == Verbo.Modificar)
                        {
                            CambiarEstado(Verbo.Consultar);
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            PrepararFormulario(Verbo.Editar, ref entidadPrincipal);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                            LogicaBotonCerrar(true);
                        }
                    }
                    else
                    {
                        EstablecerControlesEnSoloLectura(true);
                        if (verboActualDelFormulario == Verbo.Editar) LogicaBotonCerrar(true);
                        else CambiarEstado(Verbo.Consultar);
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies the editors into the new entity and inserts it. It keeps the UsuarioId read after
        /// SaveChanges, so the next snapshot and collision check refer to this row. Any exception,
        /// including a failed trace line, returns false.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool seguirGuardando = true;
                TransferirDatosDeVMAEntidad();

                using (var db = ConexionActual.CrearDbContext())
                {
                    db.Usuarios.Add(entidadPrincipal);
                    db.SaveChanges();
                    System.Diagnostics.Trace.TraceInformation("Usuario Guardado... " + entidadPrincipal.Login + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);

                    idEntidadPrincipal = entidadPrincipal.UsuarioId;
                }
                return seguirGuardando;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Attaches the detached entity to a new context and marks it Modified as a whole, so every
        /// mapped column is written rather than only the edited ones. The key comes from
        /// idEntidadPrincipal through TransferirDatosDeVMAEntidad.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool seguirModificando = true;

                TransferirDatosDeVMAEntidad();

                using (CDatos.Model db = ConexionActual.CrearDbContext())
                {
                    db.Usuarios.Attach(entidadPrincipal);
                    db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                    db.SaveChanges();
                    System.Diagnostics.Trace.TraceInformation("Usuario Modificado... " + entidadPrincipal.Login + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);

                }
                return seguirModificando;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Starts a new record only if pending edits may be discarded. It clears the editors, the
        /// entity and the key before entering Crear, so HayCambios then sees an empty form.
        /// </summary>
        private void AbrirNuevo()
        {
            bool estaBienCerrar = LogicaBotonCerrar(false);
            if (estaBienCerrar)
            {
                LimpiarControles();
                entidadPrincipal = null;
                idEntidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        private void CerrarFormulario()
        {
            // Closing is done by disposing the form, which also disposes the components container
            // through the Dispose override.
            Dispose();
        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Prompts only in Crear, Modificar or Editar, and only when HayCambios finds a difference.
        /// It returns whether leaving is allowed and disposes the form only when CerrarFrm is true,
        /// which lets AbrirNuevo and AbrirModificar reuse the prompt without closing.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar || VerboActualDelFormulario == Verbo.Editar)
            {
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }

            if (puedeCerrarFormulario && CerrarFrm == true)
            {
                CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }

        /// <summary>
        /// Builds a trimmed snapshot of the editors in which blank text becomes null. The access
        /// level is parsed from the lookup value: for example, an EditValue of 3 gives 3, while
        /// null or an empty string gives null. A non-numeric value makes int.Parse throw. UsuarioId
        /// stays 0 until a key is known.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico()
            {
                Nombre = string.IsNullOrEmpty(teNombre.Text.Trim()) ? null : teNombre.Text.Trim(),
                Login = string.IsNullOrEmpty(teLogin.Text.Trim()) ? null : teLogin.Text.Trim(),
                Email = string.IsNullOrEmpty(teEmail.Text.Trim()) ? null : teEmail.Text.Trim(),
                Password = string.IsNullOrEmpty(tePWD.Text.Trim()) ? null : tePWD.Text.Trim()
            };

            if (sleNivelAcceso.EditValue != null && sleNivelAcceso.EditValue.ToString() != "") vm.NivelAcceso = int.Parse(sleNivelAcceso.EditValue.ToString());
            else
                vm.NivelAcceso = null;

            if (IdEntidadPrincipal != null) vm.UsuarioId = (int)idEntidadPrincipal;
            return vm;
        }

        /// <summary>
        /// Requires entidadPrincipal to be non-null. It overwrites all five mapped fields, so a
        /// field cleared in the form is stored as null.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico vm = ObtenerVM();

            entidadPrincipal.Descripcion = vm.Nombre;
            entidadPrincipal.Login = vm.Login;
            entidadPrincipal.Email = vm.Email;
            entidadPrincipal.Password = vm.Password;
            entidadPrincipal.UsuarioNivelAccesoId = vm.NivelAcceso;
            if (IdEntidadPrincipal != null) entidadPrincipal.UsuarioId = (int)IdEntidadPrincipal;
        }

        private void SalirFoco()
        {
            var controles = this.Controls.OfType<LayoutControlItem>().ToList();

            foreach (var control in controles)
            {
                if (control.Control != null)
                {
                    f.DejarFoco(control);
                }
            }
        }

        /// <summary>
        /// Focus goes to the login editor only when it is editable; in read-only states focus is
        /// left where it is.
        /// </summary>
        private void EstablecerFoco()
        {
            if (teLogin.ReadOnly == false)
            {
                teLogin.Focus();
            }
        }

        #region region de los eventos del Foco
        private void teNombre_Enter(object sender, EventArgs e)
        {
        }

        private void teLogin_Enter(object sender, EventArgs e)
        {
        }

        private void tePWD_Enter(object sender, EventArgs e)
        {
        }

        private void teEmail_Enter(object sender, EventArgs e)
        {
        }

        private void meNivelAcceso_Enter(object sender, EventArgs e)
        {
        }

        private void teNombre_Leave(object sender, EventArgs e)
        {
        }

        private void teLogin_Leave(object sender, EventArgs e)
        {
        }

        private void tePWD_Leave(object sender, EventArgs e)
        {
        }

        private void teEmail_Leave(object sender, EventArgs e)
        {
        }
        private void sleNivelAcceso_Leave(object sender, EventArgs e)
        {
        }
        #endregion region de los eventos del Foco

        /// <summary>
        /// The email editor does not move on with Enter, so Return sends focus back to the login
        /// editor, or to the password editor when login is disabled.
        /// </summary>
        private void teEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (teLogin.Enabled) teLogin.Focus();
                else if (tePWD.Enabled) tePWD.Focus();
            }
        }

        /// <summary>
        /// Delete closes the dropdown before clearing the value, so the cleared selection is what
        /// remains in the editor.
        /// </summary>
        private void sleNivelAcceso_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit lookup = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                lookup.ClosePopup();
                lookup.EditValue = null;
            }
        }

        private void FrmCRUDUsuarios_Load(object sender, EventArgs e)
        {
            if (teLogin.Enabled) this.ActiveControl = teLogin;
            else this.ActiveControl = tePWD;
        }

        /// <summary>
        /// Reacts to the extra editor button whose tag is DELETE and clears both the value and the
        /// displayed text; the combo button has no such tag and is ignored.
        /// </summary>
        private void sleNivelAcceso_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleNivelAcceso.EditValue = null;
                sleNivelAcceso.Text = null;
            }
        }

        /// <summary>
        /// A flat snapshot of the editor values that validation, change detection and saving read
        /// instead of the controls. Null means the field was blank after trimming.
        /// </summary>
        public class VMUnico
        {
            public int UsuarioId { get; set; }
            public string Nombre { get; set; }
            public string Login { get; set; }
            public string Password { get; set; }
            public string Email { get; set; }
            public int? NivelAcceso { get; set; }
        }
    }
}
