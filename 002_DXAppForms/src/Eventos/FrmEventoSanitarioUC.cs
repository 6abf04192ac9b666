/*
 * Drives a tab-form for one EventoEvSanitario record through view, create and modify states, while
 * the embedded UCCargaEventoSanitario control handles field editing, validation and persistence. A
 * caller constructs the form and then calls PrepararFormulario with a Verbo and the entity. That
 * method can load the animal from the database, reloads the entity with its related data, pushes
 * state into the user control, and sets the title and the visible nav buttons through
 * CambiarEstado. The nav buttons and the control's TeclaMasPresionada event lead into shared save,
 * modify, delete and close logic, each gated on verboActualDelFormulario. Closing either hides or
 * disposes the form depending on origen, and Guardado notifies the owner after a successful
 * creation or a close through the close button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.ResxFiles;
using System.Data.Entity;
using Negocio.Clases;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.Eventos.UC;
using System.ComponentModel;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoSanitarioUC : TabForm
    {
        #region <<VARIABLES>>

        // Para ABMC
        public enum Verbo
        {
            /// <summary>
            /// Member order matters: this enum is cast to UCCargaEventoSanitario.Verbo by
            /// underlying integer value, so Consultar=0, Crear=1, Modificar=2 and Inicial=3 must
            /// line up with that enum.
            /// </summary>
            Consultar,
            Crear,
            Modificar,
            Inicial,
        }

        public enum EstadoBusqueda
        {
            Oculto,
            Inicial,
            Buscando,
            SinResultados,
            ConResultados,
            ItemSeleccionado,
        }

        // Para busquedas en esta llamada
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// resxOwn supplies the form titles and resxOwnD supplies the dialog texts (questions and
        /// error messages), both looked up by key.
        /// </summary>
        private ComponentResourceManager resxOwnD;
       
        // Para ABMC
        private int? idEntidadPrincipal;
        private EventoEvSanitario entidadPrincipal;
        /// <summary>
        /// Only the value 55 changes behaviour: CerrarFormulario then hides the form instead of
        /// disposing it. Set it before the user can close or save.
        /// </summary>
        public int origen;

        /// <summary>
        /// Loaded in PrepararFormulario with Lactancias, CambiosEstablecimiento and Descartes
        /// included. Later PrepararFormulario calls without parameters do not clear it, so it
        /// survives the switch to Crear or Modificar.
        /// </summary>
        private Animal bovino;

        private object parámetros;
        /// <summary>
        /// Starts as Consultar, the enum's default value, until CambiarEstado assigns it.
        /// </summary>
        private Verbo verboActualDelFormulario;
        public int idCarga = -1;
        /// <summary>
        /// Guard that stops the key handler from starting a second save while a save it started is
        /// still running, for example while that save's message box is open.
        /// </summary>
        private bool eventoManejado = false;
        
        #endregion
        #region <<CONSTRUCTOR>>
        public FrmEventoSanitarioUC()
        {
              InitializeComponent();
              resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDEvsResx));
              resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

              // Cargar los combos predefinidos
              // En este caso no hay un método preparar que reciba en un objeto 
              ucCargaEventoSanitario.EntidadPrincipal = entidadPrincipal;
              // At this point entidadPrincipal is still null and the verb is Consultar.
              // PrepararFormulario later overwrites both on the control.
              ucCargaEventoSanitario.VerboActualDelFormulario = (DXApp.Forms.Eventos.UC.UCCargaEventoSanitario.Verbo)this.verboActualDelFormulario;
              ucCargaEventoSanitario.CargarCombos();
              ucCargaEventoSanitario.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // A key event that arrives while eventoManejado is true is dropped, not queued.
            if (!eventoManejado)
            {
                eventoManejado = true; // Establecemos que el evento ha sido manejado
                // Only Crear and Modificar act; in Consultar the key press does nothing. Crear
                // goes through Guardar, which checks the verb again, while Modificar calls the
                // shared save logic directly.
                if (VerboActualDelFormulario ==Verbo.Crear) Guardar();
                else
                    if (VerboActualDelFormulario == Verbo.Modificar) LogicaBotonCrearYModificarEntidad();
                eventoManejado = false; // Establecemos que el evento ya no está siendo manejado, para que esté listo para el próximo evento
            }
        }

        #endregion
        #region <<PROPIEDADES>>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        /// <summary>
        /// Read-only from outside; only CambiarEstado changes the underlying field.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }
        #endregion
        #region <<ASIGNACION ENTIDAD COMO PARAMETRO>>
        /// <summary>
        /// Prepara el formulario principal con todo lo querido.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoEvSanitario entidad, object parametros = null)
        {
                  // Guarda esta variable para pasarla luego a los usercontrol
                  this.parámetros = parametros;

                  // The explicit cast throws InvalidCastException if parametros is any other type.
                  // A null value passes through and skips the animal lookup.
                  DTOFrmEventoMachoYHembra parámetros = (DTOFrmEventoMachoYHembra)this.parámetros;
                  if (parámetros != null)
                  {
                        if (parámetros.AnimalId != null)
                        { // El objeto que viene es un bovino
                              using (var d = ConexionActual.CrearDbContext())
                              {
                                    // First() throws if no animal has that AnimalId. The includes
                                    // load the related collections before the context is disposed
                                    // at the end of the using block.
                                    this.bovino = d.Animales.Include(b => b.Lactancias).Include(b => b.CambiosEstablecimiento).Include(b => b.Descartes).Where(b => b.AnimalId == parámetros.AnimalId).First();
                                    this.ucCargaEventoSanitario.Bovino = this.bovino;
                              }
                        }
                  }
                  // Carga los combos con la info contenida en "bovino"
                  CargarInformacionAdicional();
                  // Inicial, or any other verb, matches no case and leaves the state unchanged;
                  // the title then comes out empty.
                  switch (estadoABMC)
                  {
                      case Verbo.Consultar:
                            CargarEntidadEnPropiedad(entidad);
                            ucCargaEventoSanitario.CargarEntidadEnControles();
                            // The order here is: load the entity, fill the controls, lock them,
                            // then disable the whole control through HabilitaModificar.
                            ucCargaEventoSanitario.EstablecerControlesEnSoloLectura(true);
                            CambiarEstado(Verbo.Consultar);
                            HabilitaModificar();
                            break;
                      case Verbo.Crear:
                            // Crear ignores the entidad argument and starts from an empty entity.
                            CargarNuevaEntidadEnPropiedad();
                            CambiarEstado(Verbo.Crear);
                            ucCargaEventoSanitario.PrepararParaNuevo();
                            break;
                      case Verbo.Modificar:
                            CargarEntidadEnPropiedad(entidad);
                            ucCargaEventoSanitario.CargarEntidadEnControles();
                            CambiarEstado(Verbo.Modificar);
                            break; ;
                  }
                  // Runs after the switch because the title depends on the verb that CambiarEstado
                  // has just set.
                  ConfigurarTituloDeFormulario();
                  ucCargaEventoSanitario.EstablecerFocoEnPrimerControl();
        }

        public void HabilitaModificar()
        {
            // Shows the Modificar and Eliminar buttons, as CambiarEstado(Consultar) does, and
            // disables the whole user control until sbAbrirModificar_ElementClick enables it
            // again.
            sbAbrirModificar.Visible = true;
            sbEliminar.Visible = true;
            ucCargaEventoSanitario.Enabled = false;
        }

        // Aquí se llama a la info que `bovino` tiene cargada
        public void CargarInformacionAdicional()
        {
            // Lot lookup runs only when an animal was loaded, and it uses the current
            // establishment rather than one taken from the animal.
            if (this.bovino != null)
                ucCargaEventoSanitario.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        /// <summary>
        /// Pone en la etiqueta el título correspondiente al estado del formulario.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // Stays empty for Inicial, so the label is cleared in that state.
            string titulo = string.Empty;
            switch (this.VerboActualDelFormulario)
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
                default:
                    break;
            }
            this.lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Carga la info de la entidad del parámetro en la propiedad del formulario.
        /// </summary>
        /// <param name="entidad"></param>
        private void CargarEntidadEnPropiedad(EventoEvSanitario entidad)
        {
              // Establecer la propiedad pública del Id de la entidad principal
              this.idEntidadPrincipal = entidad.EventoSanitarioId;
              // Assigned to the caller's instance first so that CargaId can be passed to the
              // control before the database reload.
              this.entidadPrincipal = entidad;
              ucCargaEventoSanitario.IdEntidadPrincipal = this.idEntidadPrincipal;

              ucCargaEventoSanitario.CargaId = entidadPrincipal.CargaId;

              using (var d = ConexionActual.CrearDbContext())
              {
                    // Attaching the caller's instance lets the context track it, so the Include
                    // query can fill CambioLote, AccionASeguir, AccionRechazo and Pesada. First()
                    // throws if the event row no longer exists.
                    d.EvSanitarios.Attach(entidad);
                    this.entidadPrincipal = d.EvSanitarios
                        .Include(b => b.CambioLote)
                        .Include(s => s.AccionASeguir)
                        .Include(s => s.AccionRechazo)
                        .Include(s => s.Pesada)
                        .Where(b => b.EventoSanitarioId == entidad.EventoSanitarioId)
                        .First();

              }

              // Pasa la entidad cargada al control de usuario
              ucCargaEventoSanitario.EntidadPrincipal = this.entidadPrincipal;
        }

        /// <summary>
        /// Cambia el estado del formulario y pone la cara que corresponde.
        /// </summary>
        /// <param name="nuevoEstado"></param>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            this.verboActualDelFormulario = nuevoEstado;
            // The cast goes by integer value, so this relies on matching member order in both
            // Verbo enums.
            ucCargaEventoSanitario.VerboActualDelFormulario = (DXApp.Forms.Eventos.UC.UCCargaEventoSanitario.Verbo)this.verboActualDelFormulario;
            // Resulting button sets: Consultar shows modify, delete and close; Crear shows
            // save-new and close; Modificar shows save-changes, delete and close. sbAbrirNuevo is
            // hidden in all three, and Inicial leaves the buttons as they were.
            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    this.sbAbrirNuevo.Visible = false;
                    this.sbAbrirModificar.Visible = true;
                    this.sbGuardarNuevo.Visible = false;
                    this.sbGuardarCambios.Visible = false;
                    this.sbEliminar.Visible = true;
                    this.sbNuevoSalir.Visible = true;
                    break;
                case Verbo.Crear:
                    this.sbAbrirNuevo.Visible = false;
                    this.sbAbrirModificar.Visible = false;
                    this.sbGuardarNuevo.Visible = true;
                    this.sbGuardarCambios.Visible = false;
                    this.sbEliminar.Visible = false;
                    this.sbNuevoSalir.Visible = true;
                    break;
                case Verbo.Modificar:
                    this.sbAbrirNuevo.Visible = false;
                    this.sbAbrirModificar.Visible = false;
                    this.sbGuardarNuevo.Visible = false;
                    this.sbGuardarCambios.Visible = true;
                    this.sbEliminar.Visible = true;
                    this.sbNuevoSalir.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Crea una nueva entidad para este formulario y la carga en la propiedad.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            // The new entity is not attached to any context here; writing it is left to
            // ucCargaEventoSanitario.GuardarEntidad.
            this.entidadPrincipal = new EventoEvSanitario(); // Solo ponemos la cara de la nueva entidad, solo se crea en DB si todo eñ cacho picado está OK luego de validar
        }

        #endregion

        #region << MANEJADORES DE EVENTOS CLIC EN BOTONES >>
        private void sbAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        private void AbrirNuevo()
        {
            // Passing false means LogicaBotonCerrar only asks about discarding changes and never
            // closes the form. If the user declines, nothing is reset.
            bool puedeAbrirAbrirNuevo = LogicaBotonCerrar(false);
            if (puedeAbrirAbrirNuevo)
            {
                this.ucCargaEventoSanitario.LimpiarControles();
                // Nulling the field only drops the old entity, since the Crear branch ignores the
                // ref argument. No parametros are passed, so the stored parameters become null
                // while bovino keeps its earlier value.
                this.entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref this.entidadPrincipal);
            }
        }

        private void sbEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        private void LogicaBotonEliminar()
        {
            bool eliminó = false;

            // Delete is allowed only in Modificar or Consultar; in Crear the click does nothing.
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") +  "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    bool existeNovedadDeFechaPosterior = false;
                    if (!existeNovedadDeFechaPosterior)
                    {
                        // A false result from EliminarEntidad leaves the form open and shows an
                        // error.
                        if (!ucCargaEventoSanitario.EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            eliminó = true;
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
            // The form is closed only after a confirmed and successful delete.
            if (eliminó)
            {
                    // El origen determina que el form debe esconderse y mostrarse (UC), o cerrarse (cualquier otro origen)
                    CerrarFormulario();
            }
        }

        private void sbAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Modify is reachable only from Consultar. The control that HabilitaModificar disabled
            // is enabled again before the state changes.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                this.ucCargaEventoSanitario.Enabled = true;
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AbrirModificar()
        {
            // In Consultar this returns true without prompting, so its result is ignored. False
            // keeps the form open.
            LogicaBotonCerrar(false);
            ucCargaEventoSanitario.EstablecerControlesEnSoloLectura(false);
            // Reloads the entity and its related data from the database and switches the buttons
            // to Modificar; the stored parametros become null.
            PrepararFormulario(Verbo.Modificar, ref this.entidadPrincipal);
        }

        private void sbGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            // Saving changes is rejected with an error unless the form is in Modificar.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            Guardar();
        }

        public void Guardar()
        {
            // Shared by the save button and the key shortcut, so the verb check protects both
            // paths.
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // When the control reports no changes, the form simply closes and no save is
                // called.
                if (this.ucCargaEventoSanitario.HayCambios())
                {
                    switch (this.verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            // On failure the same state is applied again to restore its button
                            // set, and the form stays open. Only a successful creation raises
                            // Guardado here; a successful modification does not.
                            if (!ucCargaEventoSanitario.GuardarEntidad())
                            {
                                this.CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                  Guardado?.Invoke(this, EventArgs.Empty);
                            }
                            break;
                        case Verbo.Modificar:
                            if (!ucCargaEventoSanitario.ModificarEntidad())
                            {
                                this.CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                        default:
                            break;
                    }

                    // Se guardó la entidad: cerrar el form
                    CerrarFormulario();
                }
                else
                    CerrarFormulario();

            }
            catch (Exception)
            {
                // Any exception from the change check or the save is reported as a save warning,
                // and the form stays open in its current state.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, 
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        /// <summary>
        /// El origen determina que el form debe esconderse y mostrarse (UC), o cerrarse (cualquier otro origen)
        /// </summary>
        private void CerrarFormulario()
        {
            // Hide keeps the instance and its loaded state for reuse. Dispose releases it, so the
            // owner must not show it again.
            if (origen == 55)
                this.Hide();
            else
                this.Dispose();
        }
        /// <summary>
        /// Reset at the start of every LogicaBotonCerrar call, so it reflects only the latest
        /// decision.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            // Only Crear or Modificar with pending changes asks to discard; Consultar always
            // allows the action. Answering No blocks it, answering Yes lets it go ahead without
            // saving.
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (this.ucCargaEventoSanitario.HayCambios())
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

            // Guardado is raised on every allowed close through this path, even when nothing was
            // saved, before the form is hidden or disposed.
            if (this.puedeCerrarFormulario && CerrarFrm)
            {
                Guardado?.Invoke(this, EventArgs.Empty);
                this.CerrarFormulario();
            }
            // AbrirNuevo uses this result to decide whether to reset the form for a new entity.
            return puedeCerrarFormulario;
        }

        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            this.LogicaBotonCerrar(true);
        }

        #endregion

        /// <summary>
        /// Raised after a successful creation and whenever LogicaBotonCerrar(true) is allowed to
        /// close the form.
        /// </summary>
        public event EventHandler Guardado;

        private void sbValidar_ElementClick(object sender, NavElementEventArgs e)
        {

                // After the control validates, the save button for the current verb is shown.
                // Consultar changes nothing, and a failed validation hides no buttons.
                if (this.ucCargaEventoSanitario.Validar())
                {
                      if (verboActualDelFormulario == Verbo.Crear)
                            this.sbGuardarNuevo.Visible = true;
                      else
                            if (verboActualDelFormulario == Verbo.Modificar)
                            this.sbGuardarCambios.Visible = true;
                }

        }
    }
}
