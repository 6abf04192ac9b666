/*
 * Drives a modal form for creating, viewing, editing and deleting one supplement event, with the
 * embedded UCCargaSuplementos control doing the data entry and persistence while this form manages
 * mode, toolbar buttons, title and closing. Callers build the form, optionally set origen, then
 * call PrepararFormulario with a mode and entity; that loads the animal and entity from the
 * database, switches mode through CambiarEstado and sets the title. The toolbar handlers move
 * between modes (Consultar to Modificar, or a fresh Crear) and funnel saves through
 * LogicaBotonCrearYModificarEntidad and closes through LogicaBotonCerrar. The mode is kept both
 * here and in the user control, and CambiarEstado keeps the two in step.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.Eventos.UC;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoSuplementoUC : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// resxOwn supplies this form's titles; resxOwnD supplies the shared dialog texts used in
        /// every message box.
        /// </summary>
        private ComponentResourceManager resxOwn, resxOwnD;
        /// <summary>
        /// Key of the loaded entity, exposed read-only through IdEntidadPrincipal and also handed
        /// to the user control.
        /// </summary>
        private int? idEntidadPrincipal = null;
        private CDatos.DataModel.EventoSuplemento entidadPrincipal;
        public int origen = 0;

        /// <summary>
        /// Re-entrancy guard for the key handler: while a save started by the control's key event
        /// is running, further raises of that event are ignored.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Animal loaded in PrepararFormulario; it stays set across later PrepararFormulario calls
        /// that pass no parameters, so lot loading still happens for them.
        /// </summary>
        private Animal bovino;

        #region Propiedades sobre las que baso el comportamiento del Formulario
        public enum EstadoBusqueda
        {
            Oculto, Inicial, Buscando, SinResultados, ConResultados, ItemSeleccionado
        }

        private object parámetros;
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Cast by underlying value to UCCargaSuplementos.Verbo, so both enums must list their
        /// members in the same order.
        /// </summary>
        public enum Verbo
        {
            Consultar, Crear, Modificar, Inicial
        }
        #endregion

        #region Eventos del Formulario
        /// <summary>
        /// Raised after a successful create, and also whenever LogicaBotonCerrar is allowed to
        /// close the form.
        /// </summary>
        public event EventHandler Guardado;

        /// <summary>
        /// Until PrepararFormulario runs, the mode is the default Consultar (value 0) and
        /// entidadPrincipal is still null, so the control starts in that state with only its combos
        /// loaded.
        /// </summary>
        public FrmEventoSuplementoUC()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDSuplementosResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            ucCargaSuplemento.EntidadPrincipal = entidadPrincipal;
            ucCargaSuplemento.VerboActualDelFormulario = (UCCargaSuplementos.Verbo)verboActualDelFormulario;
            ucCargaSuplemento.CargarCombos();
            ucCargaSuplemento.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Handles the control's key event as a shortcut save: in Crear it goes through Guardar, in
        /// Modificar straight to the save logic, and in other modes it does nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true; // Establece la variable a true para indicar que el evento se está manejando
                if (VerboActualDelFormulario == Verbo.Crear)
                    Guardar();
                else if (VerboActualDelFormulario == Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();
                // Reset after the save path returns, even if the form was closed or hidden there.
                eventoManejado = false;
            }
        }

        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// Starts at -1.
        /// </summary>
        public int idCarga = -1;

        #endregion

        #region Propiedades
        public int? IdEntidadPrincipal
        {
            get { return this.idEntidadPrincipal; }
        }
        public Verbo VerboActualDelFormulario
        {
            get { return this.verboActualDelFormulario; }
        }
        #endregion

        #region Este es el método que llaman todos los Frm que usen este Frm como Lookup, no el Load del Frm
        /// <summary>
        /// Entry point for callers instead of Load. parametros, when not null, must be a
        /// DTOFrmEventoMachoYHembra or the cast throws. The animal is loaded before the mode switch
        /// because CargarInformacionAdicional needs it, and the title is set last because it reads
        /// the mode that CambiarEstado has just stored.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoSuplemento entidad, object parametros = null)
        {
            this.parámetros = parametros;

            var parámetros = (DTOFrmEventoMachoYHembra)this.parámetros;

            //si parámetros no es null
            if (parámetros != null)
            {
                if(parámetros.AnimalId.HasValue)
                {
                    using (Model db = CDatos.ConexionActual.CrearDbContext())
                    {
                        // Related establishment changes, lactations and discards are eagerly
                        // loaded because the context is disposed at the end of the using block;
                        // First throws if no animal has that id.
                        bovino = db.Animales
                        .Include(a => a.CambiosEstablecimiento)
                        .Include(b => b.Lactancias)
                        .Include(b => b.Descartes)
                        .First(b => b.AnimalId == parámetros.AnimalId);
                        ucCargaSuplemento.Bovino = bovino;
                    }
                }
            }

            CargarInformacionAdicional();

            // Consultar shows the entity read-only and then disables the whole control; Crear
            // starts a blank entity; Modificar loads the entity with editable controls. Inicial
            // matches no case and leaves the mode unchanged.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaSuplemento.CargarEntidadEnControles();
                    ucCargaSuplemento.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    HabilitaModificar();
                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    ucCargaSuplemento.PrepararParaNuevo();
                    break;

                case Verbo.Modificar:

                    CargarEntidadEnPropiedad(entidad);
                    ucCargaSuplemento.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);

                    break;
            }

            ConfigurarTituloDeFormulario();
            ucCargaSuplemento.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// Shows the edit and delete buttons and disables the control, so nothing can be edited
        /// until the edit button re-enables it.
        /// </summary>
        public void HabilitaModificar()
        {
            sbAbrirModificar.Visible = true;
            sbEliminar.Visible = true;
            ucCargaSuplemento.Enabled = false; // Establecemos el panel como deshabilitado al inicio
        }

        /// <summary>
        /// Lots are loaded for the current establishment only when an animal was loaded.
        /// </summary>
        public void CargarInformacionAdicional()
        {
            if (bovino != null)
                ucCargaSuplemento.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }
        #endregion

        #region Configurar Formulario
        /// <summary>
        /// Inicial matches no case, so the title becomes an empty string.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = resxOwn.GetString("TítuloEnConsulta");
                    break;
                case Verbo.Crear:
                    titulo = resxOwn.GetString("TítuloEnCrear");
                    break;
                case Verbo.Modificar:
                    titulo = resxOwn.GetString("TítuloEnModificar");
                    break;
            }
            lcTitulo.Text = titulo;
        }
        #endregion

        #region Métodos Propios del Formulario
        /// <summary>
        /// Attaches the caller's entity to a fresh context, then queries it again with its lot
        /// change, rejection action and action to follow loaded, because those navigations are read
        /// after the context is disposed. First throws if the key no longer exists.
        /// </summary>
        private void CargarEntidadEnPropiedad(CDatos.DataModel.EventoSuplemento entidad)
        {
            idEntidadPrincipal = entidad.SuplementoId;
            entidadPrincipal = entidad;
            ucCargaSuplemento.IdEntidadPrincipal = idEntidadPrincipal;
            ucCargaSuplemento.CargaId = entidadPrincipal.CargaId;

            using (Model db = CDatos.ConexionActual.CrearDbContext())
            {
                db.Suplementos.Attach(entidad);
                entidadPrincipal = db.Suplementos
                .Include(b => b.CambioLote)
                .Include(s => s.AccionRechazo)
                .Include(s => s.AccionASeguir)
                .First(b => b.SuplementoId == entidad.SuplementoId);

            }

            ucCargaSuplemento.EntidadPrincipal = entidadPrincipal;
        }

        /// <summary>
        /// Stores the mode, mirrors it into the user control, then sets which toolbar buttons are
        /// visible. Close is visible in every handled mode, save-new only in Crear, save-changes
        /// only in Modificar, and delete in Consultar and Modificar. Inicial leaves visibility as
        /// it was.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            ucCargaSuplemento.VerboActualDelFormulario = (UCCargaSuplementos.Verbo)verboActualDelFormulario;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = true;
                    sbGuardarNuevo.Visible = false;
                    sbGuardarCambios.Visible = false;
                    sbEliminar.Visible = true;
                    sbNuevoSalir.Visible = true;
                    break;
                case Verbo.Crear:
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = false;
                    sbGuardarNuevo.Visible = true;
                    sbGuardarCambios.Visible = false;
                    sbEliminar.Visible = false;
                    sbNuevoSalir.Visible = true;
                    break;
                case Verbo.Modificar:
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = false;
                    sbGuardarNuevo.Visible = false;
                    sbGuardarCambios.Visible = true;
                    sbEliminar.Visible = true;
                    sbNuevoSalir.Visible = true;
                    break;
            }
        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new CDatos.DataModel.EventoSuplemento();
        }
        #endregion

        #region Llamados a los eventos de los botones, y los métodos de los mismos, de Abrir un Nuevo
        private void sbAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Continues only when LogicaBotonCerrar reports the form may proceed, meaning there were
        /// no unsaved changes or the user agreed to discard them; then the controls are cleared and
        /// the form is prepared again in Crear with a null entity.
        /// </summary>
        private void AbrirNuevo()
        {
            bool hayAlgoPorGuardar = LogicaBotonCerrar(false);
            if (hayAlgoPorGuardar == true)
            {
                ucCargaSuplemento.LimpiarControles();
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }
        #endregion

        #region Eliminar
        private void sbEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Delete is allowed only in Modificar or Consultar and needs a Yes on a confirmation that
        /// warns every event tied to the load is removed too. The user control performs the delete;
        /// on failure an error is shown and the form stays open, on success the form closes.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool eliminacionExitosa = false;

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") +"\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    bool cambioEstabPosteriores = false;

                    if (!cambioEstabPosteriores)
                    {
                        if (!ucCargaSuplemento.EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            eliminacionExitosa = true;
                        }
                    }
                    else
                    {
                        string mensaje = resxOwnD.GetString("NoSePuedeEliminar") + " Hay cambios de establecimientos posteriores";
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(mensaje, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (eliminacionExitosa)
            {
                CerrarFormulario(); // Cerrar el formulario después de eliminar
            }
        }

        #endregion

        #region Modificar
        /// <summary>
        /// Editing can start only from Consultar; the control is enabled again here because
        /// HabilitaModificar disabled it.
        /// </summary>
        private void sbAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaSuplemento.Enabled = true;
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the discard check first (in Consultar it never prompts), then unlocks the controls
        /// and re-prepares the same entity in Modificar, which reloads it from the database.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            ucCargaSuplemento.EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }
        #endregion

        #region Guardar Cambios
        /// <summary>
        /// Only acts in Modificar; in any other mode it shows a not-allowed message.
        /// </summary>
        private void sbGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Guardar Nuevo
        private void sbGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Public save for new entities, also reached through the key shortcut; outside Crear it
        /// only shows a not-allowed message.
        /// </summary>
        public void Guardar()
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Lógica Crear y Modificar Entidad

        /// <summary>
        /// With no changes the form just closes. In Crear a failed save resets the Crear button
        /// layout, shows an error and returns with the form still open; a successful one raises
        /// Guardado. In Modificar a failed update does the same with its own message, and a
        /// successful one closes without raising Guardado.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (ucCargaSuplemento.HayCambios())
                {
                    switch (VerboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            if (!ucCargaSuplemento.GuardarEntidad())
                            {
                                CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;
                        case Verbo.Modificar:
                            if (!ucCargaSuplemento.ModificarEntidad())
                            {
                                CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                    }

                    CerrarFormulario();
                }
                else
                    CerrarFormulario();

            }
            catch (Exception)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// With origen equal to 55 the form is only hidden, so the instance remains usable; any
        /// other value disposes it.
        /// </summary>
        private void CerrarFormulario()
        {
            if (origen == 55)
                Hide();
            else
                Dispose();
        }

        #endregion

        #region Botón Cerrar
        /// <summary>
        /// Returns true when the caller may proceed: always outside Crear and Modificar, and
        /// otherwise when there are no changes or the user chose to discard them. With CerrarFrm
        /// true and proceeding allowed, Guardado is raised and then the form closes.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true; // Suponemos que podemos cerrar o cambiar en la logica siguiente

            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaSuplemento.HayCambios())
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

            if (puedeCerrarFormulario && CerrarFrm)
            {
                Guardado?.Invoke(this, EventArgs.Empty);
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }


        #endregion

        #region Nuevoy Cerrar
        /// <summary>
        /// Close button: asks about unsaved changes and closes only if allowed.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }
        #endregion

        #region Validar
        private void sbValidar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (ucCargaSuplemento.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }
        }
        #endregion


    }
}
