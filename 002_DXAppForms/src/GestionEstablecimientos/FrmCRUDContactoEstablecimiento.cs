/*
 * Shows one contact of a parent establishment, passed to the constructor, and lets the user view,
 * create, edit or delete it. Callers start with PrepararFormulario and a Verbo; it loads or
 * creates the entity, fills the editors, sets read-only and button visibility through
 * CambiarEstado, and sets the title. Editor values are read through ObtenerVM, which trims them
 * and turns blanks into null; validation, collision and change checks all work on that snapshot.
 * Every save or delete opens its own short-lived context from ConexionActual. The current verb,
 * entidadPrincipal and idEntidadPrincipal are the shared state that every step reads and updates.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using DevExpress.XtraEditors;
using System.Linq;
using System.Data.Entity;
using DevExpress.XtraBars;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDContactoEstablecimiento : TabForm
    {
        /// <summary>
        /// Reset to true on every LogicaBotonCerrar call; it turns false only when the user
        /// declines to discard pending changes.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// Form-specific strings: title prefixes and the validation messages shown by
        /// dxErrorProvider.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Dialog strings used by the message boxes (confirmations, errors, not-allowed actions).
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Null while the contact has not been saved; set when an entity is loaded or after an
        /// insert. ObtenerVM and TransferirDatosDeVMAEntidad copy it into ContactoId only when it
        /// has a value.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// The contact being shown: a loaded entity, a fresh instance in Crear, or null right after
        /// LimpiarControles.
        /// </summary>
        private ContactoEstablecimiento entidadPrincipal;
        /// <summary>
        /// Must be non-null: it supplies EstablecimientoId to every VMUnico and the name shown in
        /// the window caption.
        /// </summary>
        private Establecimiento entidadPadre;
        private FocoControles f;
        private object parametros;
        /// <summary>
        /// Written only by CambiarEstado; it decides which buttons are visible, which save path
        /// runs and whether HayCambios compares anything.
        /// </summary>
        private Verbo verboActualDelFormulario;
        #region " CargarEntidadEnPropiedad "

        /// <summary>
        /// InitializeComponent must run first so the editors and buttons exist before the visual
        /// adaptation and any PrepararFormulario call touches them.
        /// </summary>
        public FrmCRUDContactoEstablecimiento(Establecimiento establecimiento)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            resxOwn = new ComponentResourceManager(typeof(Forms.GestionEstablecimientos.ResxFiles.FrmCRUDContactoEstablecimientoResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            entidadPadre = establecimiento;
        }
        /// <summary>
        /// Read-only view of the id, so callers can see the key of a contact inserted by this form.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        #endregion

        #region " VerboActualDelFormulario "

        /// <summary>
        /// Changes only through CambiarEstado, so the buttons and this value never disagree.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }

        #endregion

        #region " Preparar Forma "

        /// <summary>
        /// Entry point after construction. The ref parameter is read but never reassigned here. In
        /// Crear the passed entity is ignored and a new one is made. Inicial matches no case, so
        /// only the title is refreshed.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref ContactoEstablecimiento entidad, object parametros = null)
        {
            this.parametros = parametros;

            switch (estadoABMC)
            {

                // Order matters: the entity must be stored before the controls are filled from it,
                // and the editors are then locked for viewing.
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    break;

                // Controls are not touched here; AbrirNuevo clears them before reaching this path.
                case Verbo.Crear:

                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;

                // Editors are not unlocked here; AbrirModificar unlocks them before calling this.
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }
            // Runs after the state change so the title reflects the verb just set.
            ConfigurarTituloDeFormulario();
        }

        /// <summary>
        /// The window caption is always "Contacto de " plus the parent name. The label gets a
        /// verb-specific resource prefix, and in Consultar and Modificar the contact's Descripcion
        /// in quotes. For example, Modificar with Descripcion ABC gives the TituloEnModificar text
        /// followed by "ABC". Crear shows only its prefix.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string adicionalTitulo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    adicionalTitulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Descripcion);
                    break;
                case Verbo.Crear:
                    adicionalTitulo = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    adicionalTitulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Descripcion);
                    break;

            }
            // Throws if entidadPadre is null, because Nombre is read without a check.
            Text = "Contacto de " + this.entidadPadre.Nombre;
            lcTitulo.Text = adicionalTitulo;
        }

        #endregion

        #region " Cargar Contactos "

        /// <summary>
        /// Carga la entidad que recibe en la propiedad entidad principal
        /// </summary>
        /// <param name="entidad"></param>
        private void CargarEntidadEnPropiedad(ContactoEstablecimiento entidad)
        {
            // Keeps both the id and the entity reference. Attach marks the entity as unchanged in
            // that context; nothing is written to the database here.
            idEntidadPrincipal = entidad.ContactoId;
            entidadPrincipal = entidad;
            using (Model db = ConexionActual.CrearDbContext())
            {
                db.ContactosEstablecimiento.Attach(entidadPrincipal);
            }
        }

        /// <summary>
        /// Desde la entidad principal carga los datos en los controles
        /// </summary>
        private void CargarEntidadEnControles()
        {
            // Null or empty values become string.Empty, so each editor always gets a string.
            teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Descripcion) ? string.Empty : entidadPrincipal.Descripcion;
            teTelefono.Text = string.IsNullOrEmpty(entidadPrincipal.Telefono) ? string.Empty : entidadPrincipal.Telefono;
            teEmail.Text = string.IsNullOrEmpty(entidadPrincipal.Email) ? string.Empty : entidadPrincipal.Email;
            meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Notas) ? string.Empty : entidadPrincipal.Notas;
            teFax.Text = string.IsNullOrEmpty(entidadPrincipal.Fax) ? string.Empty : entidadPrincipal.Fax;
        }
        /// <summary>
        /// Also drops the current entity and unlocks the editors, leaving the form ready for a new
        /// contact.
        /// </summary>
        private void LimpiarControles()
        {
            teNombre.Text = "";
            teTelefono.Text = "";
            teFax.Text = "";
            teEmail.Text = "";
            meNotas.Text = "";
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
        }

        #endregion

        #region " Establecer Controles En Solo Lectura "

        /// <summary>
        /// Cambiar el estado de los controles
        /// </summary>
        /// <param name="value"></param>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // teFax is set too, although its layout item is hidden. Any exception from these
            // assignments is swallowed, so callers never see a failure.
            try
            {
                teNombre.ReadOnly = value;
                teTelefono.ReadOnly = value;
                teFax.ReadOnly = value;
                teEmail.ReadOnly = value;
                meNotas.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region " CambiarEstado "

        /// <summary>
        /// Cambia el estado de los componentes
        /// </summary>
        /// <param name="nuevoEstado"></param>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // Stored before the buttons change, because the click handlers and HayCambios read
            // this value to decide what they may do.
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                // Viewing: new, edit, delete and close are offered, and neither save button is
                // shown.
                case Verbo.Consultar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;

                // Creating: only new, save-new and close; there is nothing saved yet to edit or
                // delete.
                case Verbo.Crear:

                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;
                    break;

                // Editing: save-changes replaces edit, and delete stays available.
                case Verbo.Modificar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;
            }
        }
        #endregion

        #region " CargarNuevaEntidadEnPropiedad "

        /// <summary>
        /// Carga un nuevo objeto en la propiedad entidad principal 
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            // A blank entity with no key; GuardarEntidad fills it from the editors and reads the
            // key back after the insert.
            entidadPrincipal = new ContactoEstablecimiento();
        }
        #endregion

        #region " TODAS LAS VALIDACIONES "

        /// <summary>
        /// Only the name is required. Because ObtenerVM maps whitespace to null, a name of only
        /// spaces fails too. A passing check clears any earlier error on teNombre.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool valido = true;
            VMUnico entidad = ObtenerVM();
            if (entidad.Nombre == null)
            {
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                valido = false;
            }
            else
            {
                dxErrorProvider.SetError(teNombre, "");
            }

            return valido;
        }

        private bool EstanTodosLosDatosValidos()
        {
            bool valido = true;
            VMUnico entidad = ObtenerVM();
            Regex rEmail = new Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$", RegexOptions.IgnoreCase);
            if (entidad.Email != null && !rEmail.IsMatch(entidad.Email))//SI EL CAMPO NO REQUERIDO ESTA INFORMADO
            {
                dxErrorProvider.SetError(teEmail, resxOwn.GetString("ValidoEmail"));
                valido = false;

            }
            else
            {
                dxErrorProvider.SetError(teEmail, "");
            }
            return valido;
        }

        /// <summary>
        /// ObtenerVM leaves ContactoId at 0 for an unsaved contact, so NContactoEstablecimiento
        /// receives 0 there. A collision error replaces any message on teNombre, and a clear result
        /// empties it.
        /// </summary>
        private bool HayColision()
        {
            bool hayColision = false;
            VMUnico entidad = ObtenerVM();
            NContactoEstablecimiento nmEsp = new NContactoEstablecimiento();

            if (nmEsp.ColisionNombre(entidad.Nombre, entidad.ContactoId, entidad.EstablecimientoId))
            {
                hayColision = true;
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("ColisionNombre"));
            }
            else
                dxErrorProvider.SetError(teNombre, "");

            return hayColision;
        }

        /// <summary>
        /// Crear: any non-blank field counts as a change. Modificar: each trimmed editor value is
        /// compared with the stored entity field by string equality, so a stored empty string
        /// differs from the null that a blank editor produces. Consultar and Inicial always return
        /// false.
        /// </summary>
        private bool HayCambios()
        {
            bool hayCambios = false;
            VMUnico entidad = ObtenerVM();

            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:

                    if (entidad.Nombre != null || entidad.Telefono != null || entidad.Email != null || entidad.Fax != null || entidad.Notas != null)
                    {
                        hayCambios = true;
                    }

                    break;
               
                case Verbo.Modificar:

                    if (entidadPrincipal != null && entidad != null)
                    
                        if (entidadPrincipal.Descripcion != entidad.Nombre || entidadPrincipal.Telefono != entidad.Telefono || entidadPrincipal.Email != entidad.Email || entidadPrincipal.Fax != entidad.Fax || entidadPrincipal.Notas != entidad.Notas)
                            hayCambios = true;
                    
                    break;

            }

            return hayCambios;
        }
        #endregion

        #region " BOTON NUEVO "
        /// <summary>
        /// The new button is visible in every state; AbrirNuevo asks about pending changes first.
        /// </summary>
        private void bbiAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }
        #endregion

        #region " BOTON BORRAR "
        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }
        /// <summary>
        /// Deleting is allowed only in Modificar or Consultar and always asks first. The local flag
        /// here means a delete succeeded, and only then does the form close.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool hayCambios = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dr == DialogResult.Yes)
                {
                    if (!EliminarEntidad())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                    else
                    {
                        hayCambios = true;
                    }
                }
            }
            if (hayCambios)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Elimina y Graba la entidad en la base usando los datos seleccionados en pantalla
        /// </summary>
        /// <returns></returns>
        private bool EliminarEntidad()
        {
            // Looks the row up again by ContactoId in a new context. If no row matches, nothing is
            // removed and the method still returns true, so the caller closes the form. Any
            // exception returns false.
            bool itemGuardado;

            try
            {
                itemGuardado = true;

                using (Model db = ConexionActual.CrearDbContext())
                {
                    ContactoEstablecimiento EntidadEliminar = db.ContactosEstablecimiento.Where(mr => mr.ContactoId == entidadPrincipal.ContactoId).FirstOrDefault();
                    if (EntidadEliminar != null)
                    {
                        db.ContactosEstablecimiento.Remove(EntidadEliminar);
                        db.SaveChanges();
                        // After the delete, the parent establishment is loaded with its Contactos,
                        // marked Modified and saved in a second SaveChanges on the same context.
                        Establecimiento establecimiento = db.Establecimientos.Include(s => s.Contactos).Where(c => c.EstablecimientoId == EntidadEliminar.EstablecimientoId).FirstOrDefault();
                        if (establecimiento != null)
                        {

                            db.Establecimientos.Attach(establecimiento);
                            db.Entry(establecimiento).State = System.Data.Entity.EntityState.Modified;
                            db.SaveChanges();
                        }
                    }
                }
                return itemGuardado;
            }
            catch (Exception)
            {
                return false;
            }
        }
    
        #endregion

        #region " BBIABRIR MODIFICAR "
        /// <summary>
        /// Editing can start only from Consultar; in any other state an error box is shown and
        /// nothing changes.
        /// </summary>
        private void bbiAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }

        }
        /// <summary>
        /// In Consultar the close check returns true without prompting, so its result is not
        /// needed. Editors are unlocked, then the same entity is run through the Modificar path,
        /// which reloads the controls. Focus then goes to the name.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);

            teNombre.Focus();
        }
        #endregion

        #region " BOTON GUARDAR CAMBIOS "
        /// <summary>
        /// This button is visible only in Modificar, and the verb is checked again before saving.
        /// </summary>
        private void bbiGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }
        #endregion

        #region " BOTON GUARDAR NUEVO "
        /// <summary>
        /// This button is visible only in Crear, and the verb is checked again before inserting.
        /// </summary>
        private void bbiGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }
        #endregion
        
        /// <summary>
        /// The checks short-circuit in order: required, then valid, then collision, so a
        /// required-name error is not overwritten by the collision check. If nothing changed, the
        /// form simply returns to read-only viewing. A failed insert or update shows an error and
        /// keeps the current state. Any exception in the whole flow is swallowed.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (this.verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;
                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;
                        }
                        // After an insert, the form moves to Modificar and stays editable; since
                        // idEntidadPrincipal now holds the new key, the next save updates that
                        // same row instead of inserting again.
                        if (this.verboActualDelFormulario == Verbo.Crear)
                        {
                            CambiarEstado(Verbo.Modificar);
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            // PrepararFormulario repeats this state change and also refills the
                            // editors from the saved entity and locks them.
                            CambiarEstado(Verbo.Consultar);
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                            ConfigurarTituloDeFormulario();
                        }
                    }
                    else
                    {
                        // With nothing to save, the editors are locked and the form goes back to
                        // viewing without touching the database.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        ConfigurarTituloDeFormulario();
                    }

                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Copies the editors into entidadPrincipal, adds it and saves. The key is then read back
        /// from the entity into idEntidadPrincipal. Any exception returns false and leaves the id
        /// unchanged.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool itemGuardado = true;
                TransferirDatosDeVMAEntidad();
                using (Model db = ConexionActual.CrearDbContext())
                {
                    db.ContactosEstablecimiento.Add(entidadPrincipal);
                    db.SaveChanges();
                    idEntidadPrincipal = entidadPrincipal.ContactoId;

                }

                return itemGuardado;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Attaching and then marking the entity Modified makes SaveChanges write all its mapped
        /// columns, not only the ones that differ. Any exception returns false.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool itemGuardado = true;
                TransferirDatosDeVMAEntidad();
                using (Model db = ConexionActual.CrearDbContext())
                {
                    db.ContactosEstablecimiento.Attach(entidadPrincipal);
                    db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                    db.SaveChanges();


                }

              
                return itemGuardado;
            }
            catch (Exception)
            {

                return false;
            }

        }


        /// <summary>
        /// The close check returns false only when the user refuses to discard changes; in that
        /// case nothing is cleared and the current contact stays on screen.
        /// </summary>
        private void AbrirNuevo()
        {
            bool hayCambios = LogicaBotonCerrar(false);
            if (hayCambios)
            {
                LimpiarControles();
                entidadPrincipal = null;
                idEntidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        /// <summary>
        /// Disposing the form also removes its window and frees the designer components.
        /// </summary>
        private void CerrarFormulario()
        {
            this.Dispose();
        }
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Prompts only in Crear or Modificar when HayCambios reports edits; answering No blocks
        /// closing. The form is closed only when CerrarFrm is true, so AbrirNuevo and
        /// AbrirModificar can use the result as a discard check without closing.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;

            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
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
            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }

        #region " VIEWMODEL "
        /// <summary>
        /// A plain snapshot of the editor values, built fresh by ObtenerVM on every check.
        /// </summary>
        public class VMUnico
        {
            public int ContactoId { get; set; }
            public string Nombre { get; set; }
            public string Telefono { get; set; }
            public string Fax { get; set; }
            public string Email { get; set; }
            public string Notas { get; set; }
            public int Codigo { get; set; }
            public int EstablecimientoId { get; set; }
        }

        /// <summary>
        /// Each text is trimmed and a blank result becomes null, so "  ABC  " yields "ABC" and "
        /// " yields null. ContactoId stays 0 until the contact has an id.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico entidad = new VMUnico();
            entidad.Nombre = string.IsNullOrEmpty(teNombre.Text.Trim()) ? null : teNombre.Text.Trim();
            entidad.Telefono = string.IsNullOrEmpty(teTelefono.Text.Trim()) ? null : teTelefono.Text.Trim();
            entidad.Email = string.IsNullOrEmpty(teEmail.Text.Trim()) ? null : teEmail.Text.Trim();
            entidad.Fax = string.IsNullOrEmpty(teFax.Text.Trim()) ? null : teFax.Text.Trim();
            entidad.Notas = string.IsNullOrEmpty(meNotas.Text.Trim()) ? null : meNotas.Text.Trim();
            entidad.EstablecimientoId = entidadPadre.EstablecimientoId;
            if (IdEntidadPrincipal != null) entidad.ContactoId = IdEntidadPrincipal.Value;
            return entidad;
        }

        /// <summary>
        /// TRANSFERIR DESDE VM A ENTIDAD
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {

            // entidadPrincipal must be non-null here. The name editor maps to Descripcion, and the
            // parent id always comes from entidadPadre.
            VMUnico entidad = ObtenerVM();

            entidadPrincipal.Descripcion = entidad.Nombre;
            entidadPrincipal.Telefono = entidad.Telefono;
            entidadPrincipal.Email = entidad.Email;
            entidadPrincipal.Fax = entidad.Fax;
            entidadPrincipal.Notas = entidad.Notas;
            entidadPrincipal.EstablecimientoId = entidad.EstablecimientoId;
            if (IdEntidadPrincipal != null) entidadPrincipal.ContactoId = IdEntidadPrincipal.Value;
        }

        #endregion

        #region " VERBO ENUM "
        /// <summary>
        /// No switch in this form has an Inicial case, so that value changes neither the buttons
        /// nor the title prefix.
        /// </summary>
        public enum Verbo
        {
            Consultar, //0 ESTADO
            Crear,//1 ESTADO
            Modificar,//2 ESTADO
            Inicial//3 no se usa por ahora
        };
        #endregion
        /// <summary>
        /// Replaces the designer's CenterParent setting with CenterScreen when the form loads.
        /// </summary>
        private void FrmCRUDContactoEstablecimiento_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
