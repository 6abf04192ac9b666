/*
 * Hosts the abortion-event user control inside a tabbed DevExpress form and drives it through the
 * view, create and modify states of one record. PrepararFormulario is the entry point: it may load
 * the animal named in the parameter DTO, loads lots for the current establishment, then loads or
 * creates the EventoAborto, switches state, and sets the title and focus. CambiarEstado keeps the
 * form's verb and the control's verb in step and shows only the nav buttons that state allows. The
 * buttons and the control's plus-key event lead to save, modify, delete and close logic. That
 * logic hands persistence to the control and finishes through CerrarFormulario.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoAbortoUC : TabForm
    {

        /// <summary>
        /// Raised after a new record is saved, and also whenever LogicaBotonCerrar closes the form
        /// even if nothing was saved, so subscribers cannot assume a change was persisted.
        /// </summary>
        public event EventHandler Guardado;
        #region Declaraciones
        /// <summary>
        /// CambiarEstado and PrepararFormulario cast these to UC.UCCargaAborto.Verbo by underlying
        /// value, so the member order must match that enum. Inicial has no case in the switches
        /// here, so it changes no buttons and gives an empty title.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        public enum EstadoBusqueda
        {
            Oculto,
            Inicial,
            Buscando,
            SinResultados,
            ConResultados,
            ItemSeleccionado
        }

        /// <summary>
        /// Declaraciones para implementar Resx
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Dialog strings for questions and errors; resxOwn holds only this form's per-state
        /// titles.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Guard that stops TuControlUsuario_TeclaMasPresionada from starting a second save while
        /// one it started is still running.
        /// </summary>
        bool eventoManejado = false;
        public int idCarga = -1;
        #endregion

        #region Propiedades


        /// <summary>
        /// Set only by CargarEntidadEnPropiedad from the entity's AbortoId; stays null while
        /// creating.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// Property de Id de la entidad en los formularios de ABMC
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        /// <summary>
        /// The record being handled: a fresh EventoAborto in Crear, or the reloaded entity with its
        /// related data in Consultar and Modificar. In those two states the same reference is
        /// handed to ucCargaAborto; in Crear it is not passed to the control.
        /// </summary>
        private EventoAborto entidadPrincipal;
        /// <summary>
        /// Bovino del evento
        /// </summary>
        private Animal bovino;
        /// <summary>
        /// CerrarFormulario compares this with 55: that value makes closing only hide the form, any
        /// other value disposes it.
        /// </summary>
        public int origen = 0;
        /// <summary>
        /// Propiedad para lanzar el formulario desde el menú
        /// </summary>
        private object parámetros;

        /// <summary>
        /// Only CambiarEstado assigns this, and it pushes the same value to the control at the same
        /// time.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Result of the last LogicaBotonCerrar call; LogicaBotonEliminar declares a local of the
        /// same name and does not touch this field.
        /// </summary>
        bool puedeCerrarFormulario = true;
        /// <summary>
        /// Property que define en que estado de ABM se encuentra el formulario
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }
        #endregion

        #region Métodos públicos y Overrides
        public FrmEventoAbortoUC()
        {
            InitializeComponent();
            // Per-state title strings read by ConfigurarTituloDeFormulario.
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDAbortoResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));
            // entidadPrincipal is still null here; the control gets the real entity later from
            // CargarEntidadEnPropiedad.
            ucCargaAborto.EntidadPrincipal = entidadPrincipal;
            // The control's plus-key event serves as a keyboard shortcut for saving in Crear or
            // Modificar.
            ucCargaAborto.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// In Crear the key goes through Guardar, in Modificar straight to
        /// LogicaBotonCrearYModificarEntidad, and in Consultar it does nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {

            if (!eventoManejado) // Verificar si el evento ya ha sido manejado
            {
                eventoManejado = true; // Marcar el evento como manejado


                if (this.VerboActualDelFormulario == Verbo.Crear)
                    this.Guardar();
                else if (this.VerboActualDelFormulario == Verbo.Modificar)
                    this.LogicaBotonCrearYModificarEntidad();

                // Reached even when saving fails, because LogicaBotonCrearYModificarEntidad
                // catches its own exceptions and its failure paths only return.
                eventoManejado = false; // Restablecer la bandera del evento para futuras pulsaciones
            }
        }
        /// <summary>
        /// Callers run this before showing the form; AbrirNuevo and AbrirModificar call it again to
        /// switch state, which repeats the animal and lot loading. parametros, when not null, must
        /// be a DTOs.DTOFrmEventoMachoYHembra or the explicit cast throws. entidad is read only for
        /// Consultar and Modificar.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoAborto entidad, object parametros = null)
        {
            this.parámetros = parametros;

            DTOs.DTOFrmEventoMachoYHembra DTOs_Parametros = (DTOs.DTOFrmEventoMachoYHembra)parámetros;

            if (DTOs_Parametros != null)
            {
                if (DTOs_Parametros.AnimalId != null)
                {
                    // The animal's event collections are included up front because the context is
                    // disposed at the end of this block. First throws if no animal has that
                    // AnimalId.
                    using (Model Contexto = ConexionActual.CrearDbContext())
                    {
                        this.bovino = Contexto.Animales
                            .Include(b => b.Abortos)
                            .Include(b => b.Partos)
                            .Include(b => b.Tactos)
                            .Include(b => b.Servicios)
                            .Include(b => b.Lactancias)
                            .Include(b => b.Descartes)
                            .Include(b => b.CambiosEstablecimiento)
                            .Where(b => b.AnimalId == DTOs_Parametros.AnimalId)
                            .First();

                        this.ucCargaAborto.Bovino = this.bovino;

                        // This passes the verb held before this call; CambiarEstado in the switch
                        // below then overwrites the control's verb with the new one.
                        this.ucCargaAborto.VerboActualDelFormulario = (UC.UCCargaAborto.Verbo)this.verboActualDelFormulario;
                    }


                }
                   
            }

            // Runs before the switch, so the lot list is already loaded when the switch fills the
            // controls from the entity.
            CargarInformacionAdicional();
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    // Consultar loads the entity and fills the controls read-only.
                    // HabilitaModificar then decides whether modify and delete are offered.
                    this.CargarEntidadEnPropiedad(entidad);
                    this.ucCargaAborto.CargarEntidadEnControles();
                    this.ucCargaAborto.EstablecerControlesEnSoloLectura(true);
                    this.CambiarEstado(Verbo.Consultar);
                    HabilitaModificar();
                    break;
                case Verbo.Crear:
                    // Crear starts from a new EventoAborto; the entidad argument is ignored.
                    this.CargarNuevaEntidadEnPropiedad();
                    this.CambiarEstado(Verbo.Crear);
                    this.ucCargaAborto.PrepararParaNuevo();
                    break;
                case Verbo.Modificar:
                    // Controls stay editable here because AbrirModificar has already turned
                    // read-only off.
                    this.CargarEntidadEnPropiedad(entidad);
                    this.ucCargaAborto.CargarEntidadEnControles();
                    this.CambiarEstado(Verbo.Modificar);
                    break;
            }

            // Title and focus come last because both depend on the verb the switch just stored.
            this.ConfigurarTituloDeFormulario();
            this.ucCargaAborto.EstablecerFocoEnPrimerControl();
        }
        #endregion

        #region Métodos privados

        /// <summary>
        /// Runs after CambiarEstado(Consultar) and overrides its button choice: a record with
        /// TipoAbortoId 3 gets no modify or delete button. Both branches disable the control;
        /// sbAbrirModificar_ElementClick enables it again. entidadPrincipal must already be loaded.
        /// </summary>
        public void HabilitaModificar()
        {
            if (entidadPrincipal.TipoAbortoId == 3)
            {
                sbAbrirModificar.Visible = false;
                sbEliminar.Visible = false;
                ucCargaAborto.Enabled = false;
            }
            else
            {

                sbAbrirModificar.Visible = true;
                sbEliminar.Visible = true;
                ucCargaAborto.Enabled = false;
            }
        }
        public void CargarInformacionAdicional()
        {

          
            // Needs RepositorioParametros.EstablecimientoActual to be set, since its id is what
            // the control receives.
            ucCargaAborto.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
          
        }
        /// <summary>
        /// Configura las etiquetas correspondientes al verbo actual del formulario.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // A verb with no case, such as Inicial, leaves the title empty.
            string TextoDeMascaraFormulario = string.Empty;
            switch (this.VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    TextoDeMascaraFormulario = resxOwn.GetString("TítuloEnConsulta");
                    break;
                case Verbo.Crear:
                    TextoDeMascaraFormulario = resxOwn.GetString("TítuloEnCrear");
                    break;
                case Verbo.Modificar:
                    TextoDeMascaraFormulario = resxOwn.GetString("TítuloEnModificar");
                    break;
            }
            lcTitulo.Text = TextoDeMascaraFormulario;

        }

        /// <summary>
        /// Carga la entidad principal recibida en la propiedad del formulario correspondiente realizando los include necesarios.
        /// </summary>
        private void CargarEntidadEnPropiedad(EventoAborto entidad)
        {
            // The id and CargaId are taken from the caller's instance and sent to the control
            // before the reload.
            idEntidadPrincipal = entidad.AbortoId;

            entidadPrincipal = entidad;
            //Actualizar el ID del usercontrol
            ucCargaAborto.IdEntidadPrincipal = idEntidadPrincipal;

            ucCargaAborto.CargaId = entidadPrincipal.CargaId;

            using (Model Contexto = ConexionActual.CrearDbContext())
            {
                // Attaching the caller's instance makes the query below return that same tracked
                // object with its navigation properties filled, rather than a second copy. First
                // throws if the record is no longer in the database.
                Contexto.Abortos.Attach(entidad);

                entidadPrincipal = Contexto.Abortos
                    .Include(b => b.AccionRechazo)
                    .Include(b => b.CambioLote)
                    .Include(s => s.AccionASeguir)
                    .Include(s => s.Servicio)
                    .Include(s => s.Servicio.Toro)
                    .Where(b => b.AbortoId == entidad.AbortoId)
                    .First();
            }

            // The reloaded entity carries its included related data, which the control can read
            // after the context is gone.
            ucCargaAborto.EntidadPrincipal = entidadPrincipal;


        }

        /// <summary>
        /// Cambia el estado del formulario a la enumeración definida de forma de acomodar el formulario para el estado ABMC
        /// recibido.
        /// 
        /// En este método no debe haber código de control, únicamente el correspondiente a la acomodación de controles y etiquetas.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            ucCargaAborto.VerboActualDelFormulario = (UC.UCCargaAborto.Verbo)verboActualDelFormulario;
            // Each state shows only its allowed actions: Consultar gets modify, delete and close;
            // Crear gets save-new and close; Modificar gets save-changes, delete and close.
            // sbAbrirNuevo is hidden in all three.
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
            // Only the form holds this new entity; nothing here hands it to the control.
            entidadPrincipal = new EventoAborto();
            //Si la entidad principal tiene datos adicionales, asignarlos acá.
        }

        private void sbAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Asks whether to discard pending edits without closing, and only on consent clears the
        /// controls and restarts in Crear. From Consultar no question is asked.
        /// </summary>
        private void AbrirNuevo()
        {
            bool seDescartaronLoCambios = LogicaBotonCerrar(false);

            if (seDescartaronLoCambios)
            {
                ucCargaAborto.LimpiarControles();
                entidadPrincipal = null;
                this.PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        private void sbEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        private void LogicaBotonEliminar()
        {

            // Local that hides the field of the same name; it stays false unless the control
            // reports a successful delete.
            bool puedeCerrarFormulario = false;
            //Solo si esta solo en consultar o modificar.



            if (this.verboActualDelFormulario == Verbo.Modificar || this.verboActualDelFormulario == Verbo.Consultar)
            {//Preguntar si es que esta seguro que quiere borrar
                XtraMessageBox.SmartTextWrap = true;
                // The warning says every event tied to the load goes with it. EliminarEntidad
                // reports success as a bool.
                DialogResult dr = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaEliminar")+"\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                { //Eliminar y cerrar.
                    if (!ucCargaAborto.EliminarEntidad())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }
            // The form closes only after a confirmed and successful delete; answering No, a
            // failure, or a verb other than Consultar or Modificar keeps it open.
            if (puedeCerrarFormulario)
            {
                this.CerrarFormulario();
            }
        }

        private void sbAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Modify is allowed only from Consultar. The control is re-enabled here because
            // HabilitaModificar disabled it.
            if (this.VerboActualDelFormulario == Verbo.Consultar)
            {
                this.ucCargaAborto.Enabled = true;
                this.AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void AbrirModificar()
        {
            // From Consultar this asks no question, since LogicaBotonCerrar prompts only in Crear
            // or Modificar, so its result is not needed.
            this.LogicaBotonCerrar(false);
            this.ucCargaAborto.EstablecerControlesEnSoloLectura(false);
            // Modificar reloads entidadPrincipal from the database through
            // CargarEntidadEnPropiedad.
            this.PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);

        }

        private void sbGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            // Save-changes works only in Modificar; any other verb gets an action-not-allowed
            // message.
            if (this.VerboActualDelFormulario == Verbo.Modificar)
            {
                this.LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {

            this.Guardar();
           
        }


        /// <summary>
        /// Public so the keyboard handler and outside callers can save; it acts only in Crear.
        /// </summary>
        public void Guardar()
        {
            if (this.VerboActualDelFormulario == Verbo.Crear)
            {
                this.LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared save path for Crear and Modificar. With no pending changes it just closes. A
        /// failed save reapplies the state's buttons, shows an error and returns with the form
        /// open. On success only Crear raises Guardado before closing. Any exception, including one
        /// from closing, becomes a warning that uses the save-error text even in Modificar.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (ucCargaAborto.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            if (!ucCargaAborto.GuardarEntidad())
                            {
                                //No guardó
                                //Volver a habilitar todo y avisar
                                CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;
                        case Verbo.Modificar:
                            if (!ucCargaAborto.ModificarEntidad())
                            {
                                CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                    }
                    //El éxito se maneja acá, fuera del método de guardar/modificar
                    this.CerrarFormulario();
                }
                else
                    this.CerrarFormulario();
            }
            catch (Exception)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CerrarFormulario()
        {
            // Origin 55 only hides the form and keeps the instance; any other value disposes it,
            // after which it cannot be shown again.
            if (this.origen == 55)
            {
                this.Hide();
            }
            else
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Método que implementa el funcionamiento correcto del botón cerrar
        /// </summary>
        /// <param name="CerrarFrm">Determina si se debe cerrar el formulario en caso de que se 
        /// acepte descartar los cambios.</param>
        /// <returns>Verdadero si puede cerrar el formulario</returns>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // Starts true, so Consultar, or Crear and Modificar with no pending changes, always
            // allow leaving without a question.
            puedeCerrarFormulario = true;

            if (this.VerboActualDelFormulario == Verbo.Crear || this.VerboActualDelFormulario == Verbo.Modificar)
            {


                if (this.ucCargaAborto.HayCambios())
                {


                    {
                        //Si hay cambios, preguntar antes de regresar
                        XtraMessageBox.SmartTextWrap = true;
                        DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Only an explicit No keeps the edits; Yes discards them.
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
            }
            // Closing raises Guardado first, whether or not anything was saved.
            if ((puedeCerrarFormulario) && (CerrarFrm == true))
            {
                Guardado?.Invoke(this, EventArgs.Empty);
                this.CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        private void sbValidar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Shows the save button for the current verb once the control reports valid data; a
            // failed validation does not hide a button that is already showing.
            if (this.ucCargaAborto.Validar())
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
