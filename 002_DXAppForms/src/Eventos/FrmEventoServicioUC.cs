/*
 * Hosts the service-event editing control in a tab form and moves it between three states:
 * viewing, creating and editing. PrepararFormulario is the entry point. It can load an animal with
 * its history for the control, then loads or creates the service entity, sets the state through
 * CambiarEstado (which decides which toolbar buttons show) and sets the title. The toolbar
 * handlers and the control's TeclaMasPresionada event check the current verb and pass saving,
 * modifying or deleting to the control, closing the form on success. The verb lives in one field
 * and is mirrored into the control by a numeric cast; Guardado tells listeners about a new save or
 * an allowed close.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using System.Data.Common;
using System.Data.Entity;
using DXApp.ResxFiles;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.Eventos.RexsFiles;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoServicioUC : DevExpress.XtraBars.TabForm
    {
        #region Propiedades y atributos privados

        //reecursos lenguajes para este form
        System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Dialog texts for every message box below: confirmations, errors and not-allowed notices.
        /// The title strings come from resxOwn.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwnD;
        //- - -
        private System.Nullable<int> idEntidadPrincipal = null;
        /// <summary>
        /// Service being shown or edited. CargarEntidadEnPropiedad replaces it with a freshly
        /// queried instance, CargarNuevaEntidadEnPropiedad with an empty one, and AbrirNuevo sets
        /// it to null before preparing again.
        /// </summary>
        private EventoServicio entidadPrincipal;
        /// <summary>
        /// Raised after a successful create and whenever the close button actually closes the form.
        /// It is not raised after a successful modify or delete.
        /// </summary>
        public event System.EventHandler Guardado;
        /// <summary>
        /// Read by CerrarFormulario: the value 55 hides the form instead of disposing it.
        /// </summary>
        public int origen = 0;
        public int idCarga = -1;
        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada, so a key event that arrives
        /// while a save is still running does nothing.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Result of the last LogicaBotonCerrar call, reset to true at the start of each call.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// Animal loaded with its history in PrepararFormulario and handed to the control. Later
        /// preparations pass no parameters, so they keep it.
        /// </summary>
        private Animal bovino;
        /// <summary>
        /// Raw parameter object from the last PrepararFormulario call; it is cast to
        /// DTOFrmEventoMachoYHembra there.
        /// </summary>
        private object parámetros;
        //- - - - - - - - - - - - - - - - - - - -
        #endregion
        //--------------------------------------------------------------------------------------------- 
        #region PROPIEDADES PÚBLICAS de la FORMA
        /// <summary>
        /// Identificador de la entidad principal cargada en el formulario
        /// </summary>
        public System.Nullable<int> IdEntidadPrincipal { get => idEntidadPrincipal; }
        /// <summary>
        /// Establece el verbo CRUD actual del formulario
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Read-only from outside; only CambiarEstado changes the backing field. Its default of 0
        /// means Consultar until the first state change.
        /// </summary>
        public Verbo VerboActualDelFormulario { get => verboActualDelFormulario; }

        //-------------------------------------------------------------------------------------------

        #endregion
        //------------------------------------------------------------------------------------------- 
        public FrmEventoServicioUC()
        {
            InitializeComponent();
            // Aplica el adaptador formulario cada vez que se abra una forma en
            // vista diseñador aplica los cambios para la pantalla actual 
            AdaptadorUI.AplicarAdaptacionVisual(this);
            //--------------------------------------------------------------------------

            //Inilicialización de los recursos lenguajes para los mensajes    
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDServicioResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            //------------------------------------------------------------------------------------
            this.ucCargaServicio.EntidadPrincipal = this.entidadPrincipal;
            // The cast converts by underlying number, so UCCargaServicio.Verbo must keep the same
            // numbering as Verbo here (Consultar 0, Crear 1, Modificar 2).
            this.ucCargaServicio.VerboActualDelFormulario = (UC.UCCargaServicio.Verbo)this.verboActualDelFormulario;
           
            //--------------------------------------------------------------------------------------------------------

            this.ucCargaServicio.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Treats the control's TeclaMasPresionada as a save shortcut. Crear goes through Guardar,
        /// Modificar goes straight to the create-or-modify logic, and Consultar or Inicial do
        /// nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                // Set before saving so a nested key event returns at once, and cleared afterwards
                // so the next press is handled.
                eventoManejado = true;

                if (this.VerboActualDelFormulario == Verbo.Crear)
                    Guardar();
                else if (this.VerboActualDelFormulario == Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();

                     
                eventoManejado = false;
            }
        }

        //------------------------------------------------------------------------------------------- 
        #region Función PreparaFormulario

        public void PrepararFormulario(
        // Estado del formulario que se ha determinado en el Modulo Principal
        Verbo estadoABMC, ref EventoServicio entidad, int dg, string fechaRef,  object parametros = null)
        {
            this.parámetros = parametros;

            // Explicit cast: null stays null, but an object of any other type throws
            // InvalidCastException.
            DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra parámetros = (DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra)this.parámetros;

            if (parámetros != null)
            {
                // The animal is reloaded only when an AnimalId is given; otherwise bovino and the
                // control's Bovino keep what an earlier call left.
                if (parámetros.AnimalId != null)
                {
                    using (var contexto = ConexionActual.CrearDbContext())
                    {

                        // Loads the animal with its Partos, Abortos, Tactos, Lactancias,
                        // CambiosEstablecimiento and Descartes collections in one short-lived
                        // context. FirstOrDefault gives null when no animal has that id, and that
                        // null is passed on to the control.
                        bovino = contexto.Animales
                        .Include(b => b.Partos)
                        .Include(b => b.Abortos)
                        .Include(b => b.Tactos)
                        .Include(b => b.Lactancias)
                        .Include(b => b.CambiosEstablecimiento)
                        .Include(b => b.Descartes)
                        .FirstOrDefault(b => b.AnimalId == parámetros.AnimalId);
                        this.ucCargaServicio.Bovino = bovino;
                       


                    }
                }
               
            }
            
            //- - -

            CargarInformacionAdicional();

            // Verbo.Inicial matches no case: nothing is loaded, the state stays as it was, and the
            // title follows the unchanged verb.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    // Loads the entity and shows it read-only; HabilitaModificar then disables the
                    // whole control until sbAbrirModificar_ElementClick enables it again.
                    CargarEntidadEnPropiedad((EventoServicio)entidad);
                    this.ucCargaServicio.CargarEntidadEnControles();
                    this.ucCargaServicio.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    HabilitaModificar();
                    break;

                case Verbo.Crear:
                    // The entidad argument is ignored in this branch; a fresh entity replaces the
                    // form's field.
                    CargarNuevaEntidadEnPropiedad();
                    
                    CambiarEstado(Verbo.Crear);
                    this.ucCargaServicio.PrepararParaNuevo();
                    // dg and fechaRef go only to the control; AbrirNuevo passes 0 and null.
                    this.ucCargaServicio.CargarFechaConReferencia(dg,  fechaRef);
                    break;

                case Verbo.Modificar:
                    // Unlike Consultar, the control is neither disabled nor set read-only here;
                    // AbrirModificar clears read-only before it calls in.
                    CargarEntidadEnPropiedad((EventoServicio )entidad);
                    ucCargaServicio.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }


            // Runs after the switch so the title reflects the state just set.
            ConfigurarTituloDeFormulario();
            this.ucCargaServicio.EstablecerFocoEnPrimerControl(); 

        }


        #endregion
        //---------------------------------------------------------------------------
        #region Métodos privados
        /// <summary>
        /// Habilita modificar para este form
        /// </summary>
        public void HabilitaModificar()
        {
            // Shows modify and delete but disables the whole control, so a viewed record can't be
            // edited until sbAbrirModificar_ElementClick sets Enabled back to true.
            this.sbAbrirModificar.Visible = true;
            this.sbEliminar.Visible = true;
            this.ucCargaServicio.Enabled = false;
        }


        /// <summary>
        /// Empty hook that PrepararFormulario calls before the state switch.
        /// </summary>
        public void CargarInformacionAdicional()
        {
            //  No se require para este formulario. Queda por la estructura Crud
        }
        //-------------------------------------------------------------------------

        /// <summary>
        /// Configurae el título del frm actual de acuerdo al estado del formulario
        /// Consulta, Adición, Modificación o Todos
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // Stays empty for Inicial, which matches no case.
            string texto = string.Empty;
            switch (this.VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    texto = resxOwn.GetString("TítuloEnConsulta");
                    break;
                case Verbo.Crear:
                    texto = resxOwn.GetString("TítuloEnCrear");
                    break;
                case Verbo.Modificar:
                    texto = resxOwn.GetString("TítuloEnModificar");
                    break;
            }
            lcTitulo.Text = texto;
        }

        /// <summary>
        /// Carga la entidad en propiedad.
        /// </summary>
        /// <param name="entidad">La entidad.</param>
        private void CargarEntidadEnPropiedad(EventoServicio entidad)
        {
            // entidad must not be null, because its ServicioId is read first. The id and CargaId
            // reach the control before the reload.
            this.idEntidadPrincipal = entidad.ServicioId;
            this.entidadPrincipal = entidad;
            this.ucCargaServicio.IdEntidadPrincipal = idEntidadPrincipal;
            this.ucCargaServicio.CargaId = this.entidadPrincipal.CargaId;
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Attaching puts the passed instance into the new context, so the query resolves
                // to that same tracked object and fills AccionRechazo and AccionASeguir. First
                // throws if no Servicio has this id.
                contexto.Servicios.Attach(entidad);
                this.entidadPrincipal = contexto.Servicios
                    .Include(b => b.AccionRechazo)
                    .Include(s => s.AccionASeguir)
                    .First(b => b.ServicioId == entidad.ServicioId);
            }

            // The control gets the reloaded instance with its two included navigations.
            this.ucCargaServicio.EntidadPrincipal = this.entidadPrincipal;
        }

        /// <summary>
        /// Cambia el estado del formulario y los botones en el panel de botones
        /// </summary>
        /// <param name="nuevoEstado">Nuevo estado</param>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // This is the only place the verb changes. The method mirrors the verb into the
            // control and applies the button table below; Inicial matches no case and leaves the
            // buttons as they were.
            this.verboActualDelFormulario = nuevoEstado;
            this.ucCargaServicio.VerboActualDelFormulario = (UC.UCCargaServicio.Verbo)this.verboActualDelFormulario;

            switch (nuevoEstado)
            {
                // Viewing offers modify, delete and close.
                case Verbo.Consultar:
                    this.sbAbrirNuevo.Visible = false;
                    this.sbAbrirModificar.Visible = true;
                    this.sbGuardarNuevo.Visible = false;
                    this.sbGuardarCambios.Visible = false;
                    this.sbEliminar.Visible = true;
                    this.sbNuevoSalir.Visible = true;
                    break;
                // Creating offers only save-new and close.
                case Verbo.Crear:
                    this.sbAbrirNuevo.Visible = false;
                    this.sbAbrirModificar.Visible = false;
                    this.sbGuardarNuevo.Visible = true;
                    this.sbGuardarCambios.Visible = false;
                    this.sbEliminar.Visible = false;
                    this.sbNuevoSalir.Visible = true;
                    break;
                // Editing offers save-changes, delete and close.
                case Verbo.Modificar:
                    this.sbAbrirNuevo.Visible = false;
                    this.sbAbrirModificar.Visible = false;
                    this.sbGuardarNuevo.Visible = false;
                    this.sbGuardarCambios.Visible = true;
                    this.sbEliminar.Visible = true;
                    this.sbNuevoSalir.Visible = true;
                    break;
            }//---------------------------------------------------------------
        }//------------------------------------------------------------------------------
        /// <summary>
        /// Prepara las propiedades de la entidad principal para adición de nuevo registro
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {

            // Only the form's field is replaced; the argument passed to PrepararFormulario is not
            // touched.
            this.entidadPrincipal = new EventoServicio();
            

        }//------------------------------------------------------------------------------

        #endregion
        //---------------------------------------------------------------------------------

        #region Eventos de los botones del menú

        #region Nuevo
        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }
        private void AbrirNuevo()
        {

            // Asks whether to discard pending edits when creating or editing. Answering No keeps
            // the current entity and state.
            bool cerr = LogicaBotonCerrar(false);
            if (cerr)
            {
                this.ucCargaServicio.LimpiarControles();

                this.entidadPrincipal = null;
                // Calls PrepararFormulario again with no parameters, so the animal is not reloaded
                // and the date reference is 0 and null.
                PrepararFormulario(FrmEventoServicioUC.Verbo.Crear, ref this.entidadPrincipal,0,null,null);
            }

        }
        #endregion //-----------------------------------------------------------

        #region Eliminar
        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }
        private void LogicaBotonEliminar()
        {

            bool cerrarForm = false;

            // Deleting works only while viewing or editing; in Crear or Inicial the click does
            // nothing.
            if (this.verboActualDelFormulario == FrmEventoServicioUC.Verbo.Modificar || this.verboActualDelFormulario == FrmEventoServicioUC.Verbo.Consultar)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                // The confirmation adds a fixed warning that every event tied to the same load
                // will also be deleted.
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar")+"\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    DevExpress.Utils.DefaultBoolean.True);



                if (resultado == DialogResult.Yes)
                {
                        // The control does the deletion. False shows an error and keeps the form
                        // open; true closes it without raising Guardado.
                        if (ucCargaServicio.EliminarEntidad() == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error,
                                DevExpress.Utils.DefaultBoolean.True);
                        }
                        else
                        {
                            cerrarForm = true;
                        }
                }
            }

            if (cerrarForm)
            {
                CerrarFormulario();
            }

        }
        #endregion //--------------------------------------------------------------

        #region Abrir modificar
        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Allowed only from viewing. HabilitaModificar disabled the control, so it is enabled
            // again before the switch.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                this.ucCargaServicio.Enabled = true;
                AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error,
                    DevExpress.Utils.DefaultBoolean.True);
            }
        }


        private void AbrirModificar()
        {

            // From Consultar this never prompts and always returns true, so the result is ignored.
            LogicaBotonCerrar(false);
            this.ucCargaServicio.EstablecerControlesEnSoloLectura(false);

            // Reloads the current entity into a new context through CargarEntidadEnPropiedad and
            // switches to Modificar; the stored parámetros becomes null.
            PrepararFormulario(FrmEventoServicioUC.Verbo.Modificar, ref this.entidadPrincipal, 0, null, null);
        }
        #endregion //--------------------------------------------------------------

        #region Guardar Cambios
        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Save-changes works only in Modificar; any other state gets the not-allowed message.
            if (this.VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error,
                    DevExpress.Utils.DefaultBoolean.True);
            }

        }
        #endregion //--------------------------------------------------------------

        #region Guargar Nuevo
        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Public entry for saving a new record, also used by the key shortcut. It is valid only in
        /// Crear.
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
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error,
                    DevExpress.Utils.DefaultBoolean.True);
            }
        }
        /// <summary>
        /// Realiza los pasos necesarios para crear o modificar el servicio
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {


                // With nothing changed, the form just closes and Guardado is not raised.
                if (ucCargaServicio.HayCambios())
                {
                    switch (this.verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            // On failure the Crear state is applied again and an error is shown;
                            // return keeps the form open for another try.
                            if (this.ucCargaServicio.GuardarEntidad() == false)
                            {
                                CambiarEstado(Verbo.Crear);
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error,
                                    DevExpress.Utils.DefaultBoolean.True);
                                return; //:::::::::::::::::::::::::::::::::::::
                            }

                            else
                            {
                                // Raised before CerrarFormulario, so listeners run while the form
                                // still exists.
                                Guardado?.Invoke(this, EventArgs.Empty);


                            }
                            break;
                        case Verbo.Modificar:
                            // A successful modify closes the form without raising Guardado.
                            if (this.ucCargaServicio.ModificarEntidad() == false)
                            {
                                CambiarEstado(Verbo.Modificar);
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text,
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error,
                                    DevExpress.Utils.DefaultBoolean.True);
                                return; //:::::::::::::::::::::::::::::::::
                            }
                            break;
                    }//-----------------------------------------------------------------
                    CerrarFormulario();
                }
                else
                 CerrarFormulario();
            }
            catch (Exception)
            {
                // Any exception from the control's save or modify ends up here. The form stays
                // open and its state is unchanged.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation,
                    DevExpress.Utils.DefaultBoolean.True);
            }//---------------------------------------------------------------------
        }
        #endregion //--------------------------------------------------------------

        /// <summary>
        /// Cierra el formulario
        /// </summary>
        private void CerrarFormulario()
        {
            // With origen 55 the form is only hidden, so it can be shown again; any other value
            // disposes it, which also closes it.
            if (origen == 55)
            {
                this.Hide();
            }
            else
            {
                this.Dispose();
            }


        }
        #region Nuevo Salir Boton Cerrar_del menú
        /// <summary>
        /// Decides whether pending edits may be dropped. It prompts only in Crear or Modificar when
        /// there are changes, and No gives false. When closing is allowed and CerrarFrm is true, it
        /// raises Guardado and closes; it returns whether closing was allowed.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            if (this.VerboActualDelFormulario == Verbo.Crear || this.VerboActualDelFormulario == Verbo.Modificar)
            {
                if (this.ucCargaServicio.HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text,
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        DevExpress.Utils.DefaultBoolean.True);

                    if (resultado == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }

            if (puedeCerrarFormulario == true)
            {
                if (CerrarFrm)
                {
                    // Guardado fires on every allowed close, even when nothing was saved.
                    Guardado?.Invoke(this, EventArgs.Empty);
                    CerrarFormulario();
                }
            }
            return puedeCerrarFormulario;
        }
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
          // The close button passes true; AbrirNuevo and AbrirModificar pass false so the method
          // only asks.
          LogicaBotonCerrar(true);
        } 
        #endregion
        /// <summary>
        /// After the control validates, shows the save button that matches the state. Nothing is
        /// hidden when validation fails.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.ucCargaServicio.Validar())
            {
                if (this.verboActualDelFormulario == Verbo.Crear)
                    this.sbGuardarNuevo.Visible = true;
                else if (this.verboActualDelFormulario == Verbo.Modificar)
                    this.sbGuardarCambios.Visible = true;
            }
        }
        #endregion //-----------------------

        #region Atributos de Pantalla
        /// <summary>
        /// Indica los estados de la pantalla de participantes
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto = 0,
            Inicial = 1,
            Buscando = 2,
            SinResultados = 3,
            ConResultados = 4,
            ItemSeleccionado = 5

        }

        /// <summary>
        /// Controla la acción actual sobre el formulario
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            /// <summary>
            /// No switch in this form handles Inicial: it loads nothing, changes no buttons and
            /// gives an empty title.
            /// </summary>
            Inicial = 3
        }

        #endregion


    }
}
