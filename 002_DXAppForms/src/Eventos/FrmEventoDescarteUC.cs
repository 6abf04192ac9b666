/*
 * Hosts a dialog for viewing, creating, editing and deleting an EventoDescarte tied to a load,
 * with the embedded UCCargaDescarte doing the editing and persistence. A caller sets origen and
 * calls PrepararFormulario with a verb, an entity and optionally a DTOFrmEventoMachoYHembra. That
 * call loads the animal and the entity through Entity Framework contexts, then puts the form into
 * a state with CambiarEstado. CambiarEstado keeps verboActualDelFormulario and the user control's
 * verb in step and shows or hides the toolbar buttons. The toolbar handlers and the control's
 * plus-key event route through the verb to the control's save, modify or delete methods. On
 * success the form raises Guardado and closes through CerrarFormulario, which hides or disposes
 * depending on origen.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Entity;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;


namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoDescarteUC : DevExpress.XtraBars.TabForm
    {
        #region Variables de Clase

        #region Resx

        /// <summary>
        /// Resource manager for the form's own strings, used only for the three title texts in
        /// ConfigurarTituloDeFormulario.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for shared dialog texts: confirmations, errors and message-box titles.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwnD;

        #endregion Resx


        #region Variables y enums relacionados

        /// <summary>
        /// Este Enum indica los estados posibles del formulario
        /// </summary>
        public enum Verbo
        {
            Consultar,      //Si el usuario no puede editar el formulario
            Crear,          //Si el formulario es nuevo
            Modificar,      //Si se desea editar un formulario existente
            Inicial        //Estado incial del formulario luego es cambiado
        }

        public enum EstadoBusqueda
        {
            Oculto,         //Si el formulario esta oculto y no se muestra como listado de busqueda
            Inicial,        //El estado en donde no tipeo nada y no se realizo ninguna busqueda
            Buscando,       //El estado en donde el usuario tipio algo pero no se encontraron elementos
            SinResultados,  //El estado en donde el usuario tipio algo, pero no se encontraron elementos
            ConResultados,  //El estado en donde el usuario tipio algo y hay resultados disponibles
            ItemSeleccionado //El estado en donde se escogio un item y se lo muestra en pantalla
        }

        /// <summary>
        /// Set only by CargarEntidadEnPropiedad, so it stays null while creating a new event; the
        /// IdEntidadPrincipal property exposes it.
        /// </summary>
        int? idEntidadPrincipal = null;
        /// <summary>
        /// Replaced by a freshly queried instance in CargarEntidadEnPropiedad, by a new empty
        /// instance for Crear, and set to null by AbrirNuevo before re-preparing.
        /// </summary>
        CDatos.DataModel.EventoDescarte entidadPrincipal = null;
        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }
        /// <summary>
        /// Loaded only when PrepararFormulario receives parameters with an AnimalId; later calls
        /// without parameters keep the previous animal both here and in the user control.
        /// </summary>
        CDatos.DataModel.Animal bovino = null;
        /// <summary>
        /// Re-entrancy guard for the plus-key handler, so a second key event raised while a save is
        /// still running is ignored.
        /// </summary>
        private Boolean eventoManejado = false;

        /// <summary>
        /// Set by the caller; CerrarFormulario compares it with 55 to choose between hiding and
        /// disposing.
        /// </summary>
        public int origen;
        /// <summary>
        /// Keeps the raw parameter object from the last PrepararFormulario call; it is cast there
        /// to the DTO type.
        /// </summary>
        object parámetros;
        /// <summary>
        /// Starts as Inicial, which no switch in this class handles, so buttons and title stay at
        /// their designer defaults until PrepararFormulario is called.
        /// </summary>
        Verbo verboActualDelFormulario = Verbo.Inicial;
        /// <summary>
        /// Reset to true at the start of each LogicaBotonCerrar call and then lowered only when the
        /// user refuses to discard changes.
        /// </summary>
        private Boolean puedeCerrarFormulario = true;

        public int idCarga = -1;

        #endregion Variables y enums relacionados

        #endregion Variables de Clase



        public FrmEventoDescarteUC()
        {
            // Must run first, because every following line uses controls it creates.
            InitializeComponent();

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(RexsFiles.FrmCRUDDescarteResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));




            // At this point entidadPrincipal is still null and the verb is Inicial; the real
            // entity and state arrive later through PrepararFormulario.
            ucCargaDescarte.EntidadPrincipal = this.entidadPrincipal;
            // The cast between the two Verbo enums converts by underlying integer value, so both
            // enums must keep their members in the same order.
            ucCargaDescarte.VerboActualDelFormulario = (UC.UCCargaDescarte.Verbo)verboActualDelFormulario;
            ucCargaDescarte.CargarCombos();

            // Subscribes to the control's plus-key event so the key acts as a shortcut for saving.
            ucCargaDescarte.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Saves on the plus key: Crear goes through Guardar and Modificar goes straight to the
        /// create/modify logic, while Consultar and Inicial do nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // If the event fires again while a save is in progress, for example while a message
            // box is open, the nested call is skipped.
            if (!eventoManejado)
            {
                eventoManejado = true;

                if (this.VerboActualDelFormulario == Verbo.Crear) this.Guardar();
                else if (VerboActualDelFormulario == Verbo.Modificar) this.LogicaBotonCrearYModificarEntidad();

                // The flag is always lowered here, because LogicaBotonCrearYModificarEntidad
                // catches its own exceptions and Guardar only shows messages.
                eventoManejado = false;
            }
        }

        #region Funciones Publicas

        /// <summary>
        /// Read-only view of the loaded event's id; null until an existing entity has been loaded.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get
            {
                return this.idEntidadPrincipal;
            }
        }

        /// <summary>
        /// Prepara el formulario según el estado recibido
        /// </summary>
        /// <param name="estadoABMC"></param>
        /// <param name="entidad"></param>
        /// <param name="parametros">debe recibir un DTOFrmEventoMachoYHembra</param>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoDescarte entidad, object parametros = null)
        {
            // The direct cast below throws InvalidCastException for any non-null object of another
            // type; null passes through and skips the animal lookup.
            this.parámetros = parametros;
            DTOs.DTOFrmEventoMachoYHembra parámetros = (DTOs.DTOFrmEventoMachoYHembra)this.parámetros;

            if (parámetros != null)
            {
                // The animal is looked up with its establishment changes, lactations and discards
                // included; First throws if no animal has that id.
                if (parámetros.AnimalId != null)
                {
                    //BUSCO EL BOVINO ACTUAL
                    using (Model ctx = ConexionActual.CrearDbContext())
                    {           

                        //Si llego hasta aqui es porque tiene datos, asigno a la variable principal
                        bovino = ctx.Animales
                            .Include(b => b.CambiosEstablecimiento)
                            .Include(b => b.Lactancias)
                            .Include(b => b.Descartes)
                            .Where(b => b.AnimalId == parámetros.AnimalId).ToList().First();
                         // Hands the animal to the user control before the verb-specific steps
                         // run, so they can use it.
                         ucCargaDescarte.Bovino = bovino;
                    }
                }
            }

            // Currently an empty hook, called before each state is prepared.
            CargarInformacionAdicional();

            // Each branch loads the entity, sets the control's contents, and applies the verb;
            // Inicial matches no case and leaves the form unchanged.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    // In Consultar the order matters: the state is applied first, and
                    // HabilitaModificar then disables the control until the modify button
                    // re-enables it.
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaDescarte.CargarEntidadEnControles();
                    ucCargaDescarte.EstablecerControlesEnSoloLectura(true);
                    this.CambiarEstado(Verbo.Consultar);
                    this.HabilitaModificar();

                    break;
                case Verbo.Crear:
                    // The entidad argument is ignored here; a new empty EventoDescarte becomes the
                    // working entity.
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    ucCargaDescarte.PrepararParaNuevo();

                    break;
                case Verbo.Modificar:
                    // Reloads the entity from the database, so editing starts from stored values,
                    // not from what the controls previously showed.
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaDescarte.CargarEntidadEnControles();
                    this.CambiarEstado(Verbo.Modificar);

                    break;
            }

            // Runs after the switch so the title reflects the verb just applied.
            ConfigurarTituloDeFormulario();
            ucCargaDescarte.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// Shows the modify and delete buttons and disables the whole user control, making the view
        /// read-only until modification is requested.
        /// </summary>
        public void HabilitaModificar()
        {
            this.sbAbrirModificar.Visible = true;
            this.sbEliminar.Visible = true;

            this.ucCargaDescarte.Enabled = false;
        }

        public void CargarInformacionAdicional()
        {
            
        }

        /// <summary>
        /// Este método se encarga de configurar el formulario en función
        /// de con que accion sera presentado en pantalla
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {

            // With Inicial no case matches, so the title label is cleared to an empty string.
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

        /// <summary>
        /// Copies the id and load id from the given entity to the user control, then replaces
        /// entidadPrincipal with a copy re-queried with its Pesada; entidad must not be null.
        /// </summary>
        private void CargarEntidadEnPropiedad(CDatos.DataModel.EventoDescarte entidad)
        {
            this.idEntidadPrincipal = entidad.DescarteId;
            this.entidadPrincipal = entidad;
            ucCargaDescarte.IdEntidadPrincipal = this.idEntidadPrincipal;

            // CargaId is read from the passed entity before it is re-queried, so the control gets
            // the caller's load id.
            ucCargaDescarte.CargaId = entidadPrincipal.CargaId;


            // The entity is attached to a new short-lived context and re-read there, so the
            // weighing relation is loaded; First throws if the id no longer exists.
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                //Attach la entidad principal
                ctx.Descartes.Attach(entidad);

                //Traigo la relaciones
                entidadPrincipal = ctx.Descartes
                    .Include(x => x.Pesada)
                  .Where(b => b.DescarteId == entidad.DescarteId).First();
            }

            // The control receives the re-queried instance, not the one the caller passed in.
            ucCargaDescarte.EntidadPrincipal = entidadPrincipal;
        }

        /// <summary>
        /// Este método aplica las reglas futuras del formulario como propiedades
        /// una vez se recibe el estado del formulario para ser cargado
        /// </summary>
        /// <param name="nuevoEstado"></param>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // The form's verb and the control's verb are always set together here, so both sides
            // agree on the current mode.
            verboActualDelFormulario = nuevoEstado;
            ucCargaDescarte.VerboActualDelFormulario = (UC.UCCargaDescarte.Verbo)verboActualDelFormulario;

            // Button visibility per state: Consultar offers modify, delete and close; Crear offers
            // save-new and close; Modificar offers save-changes, delete and close.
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
        /// Gives Crear a fresh empty entity; no id is recorded, so idEntidadPrincipal keeps its
        /// previous value.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            this.entidadPrincipal = new CDatos.DataModel.EventoDescarte();
        }

        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Asks for discard confirmation first; only if allowed does it clear the controls and
        /// re-prepare the form in Crear without parameters.
        /// </summary>
        private void AbrirNuevo()
        {
            bool puedeNuevo = LogicaBotonCerrar(false);

            if (puedeNuevo)
            {
                ucCargaDescarte.LimpiarControles();

                this.entidadPrincipal = null;
                this.PrepararFormulario(Verbo.Crear, ref this.entidadPrincipal, null);
            }
        }

        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Deletion works only in Modificar or Consultar; in other states the method does nothing
        /// and the form stays open.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            //  Esta variable determina si se puede cerrar el formulario
            Boolean puedeCerrarFormulario = false;

            //  Verificamos si estabamos en Modificar
            if (this.verboActualDelFormulario == Verbo.Modificar | this.verboActualDelFormulario == Verbo.Consultar)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                // The confirmation text warns that every event linked to the same load will also
                // be deleted.
                DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (pregunta == DialogResult.Yes)
                {
                    Boolean noSePuedeEliminar = false;

                    if (!noSePuedeEliminar)
                    {
                        //  Si estamos en Modificar se intenta eliminar la entidad

                        if (!ucCargaDescarte.EliminarEntidad())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            //  Si todo salio bien... entonces se cierra el formulario

                            puedeCerrarFormulario = true;
                        }
                    }
                    else
                    {
                        //Not possible to delete

                        string errorText = resxOwnD.GetString("NoSePuedeEliminar");
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(errorText, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //  Pregunta si se puede cerrar el form y se cierra el mismo
            if (puedeCerrarFormulario)
            {
                // Reached only after the user control reports a successful delete.
                this.CerrarFormulario();
            }
        }

        /// <summary>
        /// Modifying is allowed only from Consultar; from any other state an action-not-allowed
        /// error is shown.
        /// </summary>
        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                // Undoes the disabling done by HabilitaModificar; without it the controls would
                // stay inert in Modificar.
                ucCargaDescarte.Enabled = true;

                AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult action = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// From Consultar the close check never prompts, so its result is not needed; the form is
        /// then re-prepared in Modificar, which reloads the entity from the database.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);

            ucCargaDescarte.EstablecerControlesEnSoloLectura(false);
            this.PrepararFormulario(Verbo.Modificar, ref this.entidadPrincipal, null);
        }

        /// <summary>
        /// Save-changes is accepted only in Modificar; otherwise an action-not-allowed error is
        /// shown.
        /// </summary>
        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult action = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Guardar();
        }

        /// <summary>
        /// Public entry for saving a new event; it refuses outside Crear so a create is never run
        /// on an existing entity.
        /// </summary>
        public void Guardar()
        {
            if (this.VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult action = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves or modifies through the user control by the current verb; with no pending changes
        /// it simply closes the form.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (ucCargaDescarte.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            // On a failed create the Crear state is re-applied, an error is shown
                            // and the method returns, so the form stays open with the user's
                            // input.
                            if (!ucCargaDescarte.GuardarEntidad())
                            {
                                CambiarEstado(Verbo.Crear);
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                return;
                            }
                            else
                            {
                                // Guardado is raised only after a successful create; a successful
                                // modify closes the form without raising it.
                                Guardado?.Invoke(this, EventArgs.Empty);
                            }
                            

                            break;

                        case Verbo.Modificar:
                            // On a failed modify the form stays in Modificar with an error
                            // message, keeping the edits.
                            if (!ucCargaDescarte.ModificarEntidad())
                            {
                                CambiarEstado(Verbo.Modificar);
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                return;
                            }
                            break;
                    }

                    // With changes present in Consultar or Inicial no case matches, and the form
                    // closes without saving.
                    this.CerrarFormulario();
                }
                else
                    this.CerrarFormulario();
            }
            catch (Exception ex)
            {
                // Any exception during save or modify is shown as a warning using the save-error
                // text, and the form stays open.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
       
        /// <summary>
        /// Raised after a successful create and whenever LogicaBotonCerrar closes the form, even
        /// without saving.
        /// </summary>
        public event EventHandler Guardado;


        private void CerrarFormulario()
        {
            // Hiding keeps the instance and its state so the calling form can show it again;
            // Dispose releases it and the instance cannot be reused.
            if (this.origen == 55)    //El form que me mando fue el de Carga
                this.Hide();
            else
                this.Dispose();
        }

        /// <summary>
        /// Returns whether the form may close, prompting to discard changes only in Crear or
        /// Modificar when the control reports changes; with CerrarFrm true it also closes.
        /// </summary>
        public Boolean LogicaBotonCerrar(Boolean CerrarFrm)
        {
            //  Esta variable determina si se puede cerrar el formulario
            puedeCerrarFormulario = true;

            //  Verificamos si el verbo es crear o modificar
            if (this.VerboActualDelFormulario == Verbo.Crear || this.VerboActualDelFormulario == Verbo.Modificar)
            {
                //  Verificamos si existen datos en los controles
                if (ucCargaDescarte.HayCambios())
                {
                    //  Preguntamos si desea salir sin guardar el registro
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    // Example: in Crear with typed data, answering No returns false and the form
                    // stays open; answering Yes returns true.
                    DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (pregunta == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }

            //  Sí puede cerrar el formulario y cerrarFrm es verdadero, cierra el formulario
            if (this.puedeCerrarFormulario && CerrarFrm)
            {
                // Guardado is raised here before closing even if nothing was saved, so listeners
                // get it on every close through this path.
                Guardado?.Invoke(this, EventArgs.Empty);
                CerrarFormulario();
            }

            //  Retorno si es posible o no cerrar el formulario...
            //  si se llama a esta función sólo para saber si se puede cerrar y no finalizarlo, 
            //  sólo mandar cerrarFrm a false.
            return puedeCerrarFormulario;
        }

        /// <summary>
        /// The close button asks for confirmation when needed and then closes the form.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// If the user control validates its data, the save button for the current mode is shown;
        /// otherwise visibility is left unchanged.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (ucCargaDescarte.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                {
                    this.sbGuardarNuevo.Visible = true;
                }
                else if (verboActualDelFormulario == Verbo.Modificar)
                {
                    this.sbGuardarCambios.Visible = true;
                }
            }
        }

        #endregion Funciones Privadas
    }
}
