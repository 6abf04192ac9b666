/*
 * Hosts a UCCargaCastracion control and drives it through the Consultar, Crear and Modificar
 * states, showing the toolbar buttons that fit each state. After construction the caller must call
 * PrepararFormulario with a verb and an entity. That method loads the animal named in the
 * parameters, stores the entity, applies the state and sets the title. Saving, modifying and
 * deleting are delegated to the control's GuardarEntidad, ModificarEntidad and EliminarEntidad. On
 * success the form closes through CerrarFormulario, which hides or disposes it depending on
 * origen. Guardado is raised after a successful create and whenever the close button is allowed to
 * close.
 */
using System;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using CDatos.DataModel;
    using CDatos;
    using Negocio;
    using Conexion;
    using DevExpress.XtraEditors;
    using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
    using DevExpress.XtraBars.ToolbarForm;
    using DXApp.Properties;
    using DevExpress.Utils;
    using DXApp.Forms.Eventos.DTOs;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoCastracionUC : DevExpress.XtraBars.TabForm
    {

        // Objetos para trabajar con los recursos de strings
        ComponentResourceManager resxOwn;
        /// <summary>
        /// resxOwn supplies only the three titles read in ConfigurarTituloDeFormulario. resxOwnD
        /// supplies every message-box text in this class.
        /// </summary>
        ComponentResourceManager resxOwnD;

        // Propiedad para notificar el evento Guardado y reenviarlo al usuario que consume el formulario
        public event EventHandler Guardado;

        // Propiedades del Formulario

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
        /// The form casts this enum to UCCargaCastracion.Verbo by its numeric value in the
        /// constructor and in CambiarEstado, so member order must match the control's enum. Inicial
        /// has no case in any switch here, so it falls through to default everywhere.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        // Propiedad que guarda el id de la Entidad Principal del Formulario
        private int? idEntidadPrincipal;

        // Propiedad que guarda la Entidad Principal del Formulario
        private CDatos.DataModel.EventoCastracion entidadPrincipal;
        /// <summary>
        /// Filled in PrepararFormulario only when the parameters carry an AnimalId, and then handed
        /// to the control as Bovino.
        /// </summary>
        private CDatos.DataModel.Animal bovino;

        // Propiedades para trabajar con los estados del formulario
        public int origen = 0;
        /// <summary>
        /// Kept as object and cast to DTOFrmEventoMachoYHembra in PrepararFormulario. Null passes
        /// the cast, but an object of another type throws InvalidCastException.
        /// </summary>
        private object parámetros;               // Parámetros para entregar al Prepara formulario.
        /// <summary>
        /// Holds the default enum value, Consultar, until CambiarEstado first runs, so the
        /// constructor passes Consultar to the control.
        /// </summary>
        private Verbo verboActualDelFormulario;  // Guarda el estado del formulario.
        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada. Message boxes shown while
        /// saving pump messages, so without it a second key event could start a second save.
        /// </summary>
        private bool eventoManejado = false;     // Controlar los ingresos de multiples veces al evento disparado por UC
        /// <summary>
        /// Reset to true on each LogicaBotonCerrar call. It becomes false only when the user
        /// declines to discard pending changes.
        /// </summary>
        private bool puedeCerrarFormulario = true; // Controlar el retorno de que se puede cerrar el formulario.

        public int idCarga = -1;

        // Constructor
        public FrmEventoCastracionUC()
        {
            // Must run first, because it creates ucCargaCastracion, which the lines below
            // dereference.
            InitializeComponent();

            resxOwn = new ComponentResourceManager(typeof(RexsFiles.FrmCRUDCastracionResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));


            // entidadPrincipal is still null here, so the control starts without an entity. The
            // real one arrives through PrepararFormulario.
            ucCargaCastracion.EntidadPrincipal = entidadPrincipal;
            ucCargaCastracion.VerboActualDelFormulario = (DXApp.Forms.Eventos.UC.UCCargaCastracion.Verbo)verboActualDelFormulario;
            // Combos are filled once, at construction, before any PrepararFormulario call loads or
            // clears the controls.
            ucCargaCastracion.CargarCombos();

            // Nos Suscribimos al evento
            ucCargaCastracion.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        // Metodos Manejador del evento de la clase UCCargaCastracion

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // While a previous event is still being handled, further events are ignored rather
            // than queued.
            if (!eventoManejado)
            {
                // Acts only in Crear (through Guardar, which checks the verb again) or Modificar;
                // in Consultar the key does nothing.
                eventoManejado = true;

                // Validación y Condiciones.
                if (this.VerboActualDelFormulario == Verbo.Crear)
                    Guardar();
                else if (this.VerboActualDelFormulario == Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();

                // Cleared only after the save path returns, including the paths that leave the
                // form open after an error.
                eventoManejado = false;
            }
        }


        /// <summary>
        /// Read-only from outside; assigned only in CargarEntidadEnPropiedad, so it stays null in
        /// Crear.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }


        /// <summary>
        /// Read-only from outside; changed only through CambiarEstado, which also keeps the
        /// control's verb in step.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }


        /// <summary>
        /// Entry point that sets the form up for a verb. entidad is only read and is ignored for
        /// Crear. The ref lets AbrirNuevo and AbrirModificar pass the entidadPrincipal field
        /// itself.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoCastracion entidad, object parametros = null)
        {

            // Configuramos los parametros objeto.
            this.parámetros = parametros;
            DTOFrmEventoMachoYHembra _parámetros = (DTOFrmEventoMachoYHembra)this.parámetros;

            // With no parameters, or no AnimalId, bovino and the control's Bovino keep whatever
            // they held before.
            if (_parámetros != null)
            {
                if (_parámetros.AnimalId != null)
                {
                    using (var ctx = ConexionActual.CrearDbContext())
                    {
                        // The three Include calls load the related collections before the context
                        // is disposed at the end of the using block. First throws
                        // InvalidOperationException if no animal has that id.
                        bovino = ctx.Animales.Include(b => b.CambiosEstablecimiento).Include(b => b.Lactancias).Include(b => b.Descartes).Where(b => b.AnimalId == _parámetros.AnimalId).First();
                        ucCargaCastracion.Bovino = bovino;
                    }
                }
            }
            // Inicializamos el formulario si viene información adicional.
            CargarInformacionAdicional();

            switch (estadoABMC)
            {
                // Consultar loads the entity, sets the controls read-only, and then
                // HabilitaModificar disables the whole control.
                case Verbo.Consultar:

                    CargarEntidadEnPropiedad(entidad);
                    ucCargaCastracion.CargarEntidadEnControles();
                    ucCargaCastracion.EstablecerControlesEnSoloLectura(true);

                    this.CambiarEstado(Verbo.Consultar);
                    this.HabilitaModificar();

                    break;

                // Crear starts from a blank EventoCastracion, and the control resets its editors
                // through PrepararParaNuevo.
                case Verbo.Crear:


                    this.CargarNuevaEntidadEnPropiedad();
                    this.CambiarEstado(Verbo.Crear);
                    ucCargaCastracion.PrepararParaNuevo();
                    break;

                // Unlike Consultar, this branch does not change the read-only flag; AbrirModificar
                // clears it before calling here.
                case Verbo.Modificar:

                    CargarEntidadEnPropiedad(entidad);
                    ucCargaCastracion.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);

                    break;
                // For Inicial the state and buttons stay as they were, and the title below follows
                // the previous verb.
                default:
                    break;
            }

            // Runs after the switch because it reads the verb that CambiarEstado just set.
            ConfigurarTituloDeFormulario();
            ucCargaCastracion.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// Besides showing Modificar and Eliminar, it disables the control so nothing can be
        /// edited. sbAbrirModificar_ElementClick enables it again.
        /// </summary>
        public void HabilitaModificar()
        {

            sbAbrirModificar.Visible = true;
            sbEliminar.Visible = true;
            ucCargaCastracion.Enabled = false;
        }

        public void CargarInformacionAdicional()
        {

        }

        /// <summary>
        /// Configura el titulo del formulario
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {

            // Stays empty when the verb is Inicial, which blanks the title label.
            string tituloAMostrar = string.Empty;

            switch (this.VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    tituloAMostrar = resxOwn.GetString("TítuloEnConsulta");
                    break;
                case Verbo.Crear:
                    tituloAMostrar = resxOwn.GetString("TítuloEnCrear");
                    break;
                case Verbo.Modificar:
                    tituloAMostrar = resxOwn.GetString("TítuloEnModificar");
                    break;
                default:
                    break;
            }

            lcTitulo.Text = tituloAMostrar;


        }

        // Carga la Entidad Principal en la Propiedad y en la Interfaz Grafica
        private void CargarEntidadEnPropiedad(EventoCastracion entidad)
        {
            // entidad must not be null; a null here throws NullReferenceException before anything
            // is loaded.
            this.idEntidadPrincipal = entidad.CastracionId;
            this.entidadPrincipal = entidad;
            ucCargaCastracion.IdEntidadPrincipal = idEntidadPrincipal;
            // The control receives the id and CargaId before the database reload, so both come
            // from the object passed in.
            ucCargaCastracion.CargaId = entidadPrincipal.CargaId;

            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Attaching first puts the passed entity into the new context. The query below
                // then runs only when AnimalId is positive; otherwise entidadPrincipal stays the
                // object passed in.
                ctx.Castraciones.Attach(entidad);
                // A null AnimalId makes the lifted comparison false, so both null and non-positive
                // values skip the reload.
                if (entidad.AnimalId > 0 && entidad.AnimalId != null)
                {
                    entidadPrincipal = ctx.Castraciones.Where(b => b.CastracionId == entidad.CastracionId).First();
                }
            }

            // Given to the control after the optional reload, so the control sees the same
            // instance the form keeps.
            ucCargaCastracion.EntidadPrincipal = entidadPrincipal;

        }

        // Método que administrar los estados del formulario ante las acciones del mismo dependiendo del Verbo recibido.
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // The verb is stored before it is mirrored to the control, and the control's copy is
            // cast by numeric value.
            this.verboActualDelFormulario = nuevoEstado;
            ucCargaCastracion.VerboActualDelFormulario = (DXApp.Forms.Eventos.UC.UCCargaCastracion.Verbo)verboActualDelFormulario;

            // Button table: Consultar shows Modificar, Eliminar and Cerrar. Crear shows Guardar
            // and Cerrar. Modificar shows Guardar Cambios, Eliminar and Cerrar. sbAbrirNuevo is
            // hidden in every case.
            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    // Botones de la Botonera
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = true;
                    sbGuardarNuevo.Visible = false;
                    sbGuardarCambios.Visible = false;
                    sbEliminar.Visible = true;
                    sbNuevoSalir.Visible = true;

                    break;
                case Verbo.Crear:
                    // Botones de la Botonera
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = false;
                    sbGuardarNuevo.Visible = true;
                    sbGuardarCambios.Visible = false;
                    sbEliminar.Visible = false;
                    sbNuevoSalir.Visible = true;

                    break;
                case Verbo.Modificar:
                    // Botones de la Botonera
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = false;
                    sbGuardarNuevo.Visible = false;
                    sbGuardarCambios.Visible = true;
                    sbEliminar.Visible = true;
                    sbNuevoSalir.Visible = true;

                    break;
                default:
                    break;
            }
        }
        private void CargarNuevaEntidadEnPropiedad()
        {
            // Only the form's field is replaced here; PrepararFormulario then calls
            // PrepararParaNuevo on the control.
            this.entidadPrincipal = new CDatos.DataModel.EventoCastracion();
        }


        // Eventos de la botonera.

        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();

        }


        /// <summary>
        /// LogicaBotonCerrar(false) only asks about unsaved changes and never closes. If the user
        /// keeps the changes, nothing is cleared.
        /// </summary>
        private void AbrirNuevo()
        {
            // Primero mira a verificar en que estado esta y si tiene que grabar
            bool resultadoDeLaOperacion = this.LogicaBotonCerrar(false);

            if (resultadoDeLaOperacion)
            {
                // Limpiamos la interfaz gráfica
                ucCargaCastracion.LimpiarControles();
                // Cleared before PrepararFormulario, whose Crear branch replaces it with a blank
                // entity anyway.
                this.entidadPrincipal = null;

                this.PrepararFormulario(Verbo.Crear, ref this.entidadPrincipal);

            }
        }


        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Deleting is allowed only in Modificar or Consultar, and only after a Yes to the warning
        /// that all events of the load will be deleted.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool TaBorroElToro = false;

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text,
                                                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                    System.Windows.Forms.MessageBoxIcon.Question,
                                                                    DefaultBoolean.True);

                if (result == DialogResult.Yes)
                {
                    bool tieneCambiosPosterior = false;

                    if (!tieneCambiosPosterior)
                    {
                        // When EliminarEntidad returns false, an error is shown and the form stays
                        // open with its state unchanged.
                        if (!ucCargaCastracion.EliminarEntidad())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text,
                                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                                        System.Windows.Forms.MessageBoxIcon.Hand,
                                                                        DefaultBoolean.True);
                        }
                        else
                        {
                            TaBorroElToro = true;
                        }
                    }
                    else
                    {
                        string Texto = resxOwnD.GetString("NoSePuedeEliminar") + " Hay cambios de establecimientos posteriores";

                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(Texto, this.Text,
                                                                    System.Windows.Forms.MessageBoxButtons.OK,
                                                                    System.Windows.Forms.MessageBoxIcon.Hand,
                                                                    DefaultBoolean.True);
                    }
                }
            }

            // The form closes only after a successful delete, and Guardado is not raised on this
            // path.
            if (TaBorroElToro)
            {
                this.CerrarFormulario();
            }

        }


        /// <summary>
        /// Modifying is offered only from Consultar. Enabling the control undoes HabilitaModificar;
        /// any other state gets an "action not allowed" message.
        /// </summary>
        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaCastracion.Enabled = true;

                AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                                                                       resxOwnD.GetString("TituloMensajeDeSistema"),
                                                                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                                                                       System.Windows.Forms.MessageBoxIcon.Hand,
                                                                                                       DefaultBoolean.True);
            }

        }


        /// <summary>
        /// This is called only from Consultar, where LogicaBotonCerrar never prompts, so it returns
        /// true without a dialog.
        /// </summary>
        private void AbrirModificar()
        {
            // Primero mira a verificar en que estado esta y si tiene que grabar
            bool resultadoDeLaOperacion = this.LogicaBotonCerrar(false);

            // Read-only is cleared here because the Modificar branch of PrepararFormulario leaves
            // it as it is.
            ucCargaCastracion.EstablecerControlesEnSoloLectura(false);

            // Passes the form's own entity, which CargarEntidadEnPropiedad may reload from the
            // database.
            this.PrepararFormulario(Verbo.Modificar, ref this.entidadPrincipal);
        }


        /// <summary>
        /// Guardar Cambios works only in Modificar; any other state shows the "action not allowed"
        /// message.
        /// </summary>
        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                                                                       resxOwnD.GetString("TituloMensajeDeSistema"),
                                                                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                                                                       System.Windows.Forms.MessageBoxIcon.Hand,
                                                                                                       DefaultBoolean.True);
            }
        }


        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            Guardar();
        }


        /// <summary>
        /// Shared by the Guardar button and the key event, so the verb check protects both from
        /// saving outside Crear.
        /// </summary>
        public void Guardar() {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                                                                       resxOwnD.GetString("TituloMensajeDeSistema"),
                                                                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                                                                       System.Windows.Forms.MessageBoxIcon.Hand,
                                                                                                       DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Lógica que realiza el boton crear y modificar entidad
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            // Any exception in the save path ends in a generic save-error message and leaves the
            // form open.
            try
            {
                // With no changes, the form closes without saving and without raising Guardado.
                if (ucCargaCastracion.HayCambios())
                {
                    switch (this.verboActualDelFormulario)
                    {
                        case Verbo.Crear:

                            // On failure, CambiarEstado re-applies the Crear button layout, and
                            // the return keeps the form open for another try.
                            bool agregoRol = ucCargaCastracion.GuardarEntidad();

                            if (!agregoRol)
                            {
                                this.CambiarEstado(Verbo.Crear);

                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                                                                            System.Windows.Forms.MessageBoxButtons.OK,
                                                                            System.Windows.Forms.MessageBoxIcon.Hand,
                                                                            DefaultBoolean.True);

                                return;
                            }

                            // Guardado is raised only after a successful create. A successful
                            // modification closes the form without raising it.
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;

                        case Verbo.Modificar:

                            bool modifico = ucCargaCastracion.ModificarEntidad();

                            if (!modifico)
                            {
                                this.CambiarEstado(Verbo.Modificar);

                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text,
                                                                            System.Windows.Forms.MessageBoxButtons.OK,
                                                                            System.Windows.Forms.MessageBoxIcon.Hand,
                                                                            DefaultBoolean.True);

                                return;
                            }


                            break;
                        default:
                            break;
                    }
                    // Reached only after a successful create or modification, because both failure
                    // branches return early.
                    this.CerrarFormulario();
                }
                else this.CerrarFormulario();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                                                            System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Exclamation,
                                                            DefaultBoolean.True);
            }
        }


        /// <summary>
        /// With origen 55 the instance is only hidden and stays undisposed. Any other value
        /// disposes the form.
        /// </summary>
        private void CerrarFormulario()
        {
            if (origen == 55)
                this.Hide();
            else
                this.Dispose();
        }


        /// <summary>
        /// Lógica que realiza el boton Cerrar del formulario.
        /// </summary>
        /// <param name="CerrarFrm"></param>
        /// <returns></returns>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // Starts as true, so Consultar, or editing with no changes, allows closing without a
            // prompt.
            puedeCerrarFormulario = true;

            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaCastracion.HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text,
                                                                                                            System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                                                            System.Windows.Forms.MessageBoxIcon.Question,
                                                                                                            DefaultBoolean.True);

                    // No keeps the form open with its edits; Yes allows closing and discards the
                    // changes.
                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }

            // The form closes only when the caller asks for it. Guardado is raised even though
            // nothing was saved on this path.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                Guardado?.Invoke(this, EventArgs.Empty);
                this.CerrarFormulario();
            }

            // AbrirNuevo uses this result to decide whether to clear the form for a new entry.
            return puedeCerrarFormulario;
        }
        /// <summary>
        /// The close button asks about unsaved changes and, if allowed, raises Guardado and closes.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// After the control validates, it reveals the save button that matches the current verb;
        /// Consultar reveals nothing.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (ucCargaCastracion.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }
        }
    }
}
