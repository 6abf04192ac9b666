/*
 * Shows one EventoPodal record in one of four verbs. The caller picks the verb with
 * PrepararFormulario, which may first load the animal from parametros, then loads or creates the
 * entity and sets the toolbar and title through CambiarEstado and ConfigurarTituloDeFormulario.
 * The embedded ucCargaPata control holds the fields and does the actual saving, updating and
 * deleting. This form only decides when to call the control and reacts to its boolean results.
 * Toolbar clicks and the control's TeclaMasPresionada event lead to the same save and close logic,
 * each guarded by the current verb. Every database read opens its own context and disposes it
 * before returning.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.ResxFiles;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Form for viewing, creating, editing and deleting one EventoPodal. Toolbar buttons and title
    /// follow the current Verbo. Unsaved changes are confirmed before they are discarded, and the
    /// Guardado event notifies the caller.
    /// </summary>
    public class FrmEventoPodalUC : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// The verb decides which toolbar buttons are visible, which title is shown and which save
        /// path runs. Inicial has no case in PrepararFormulario, CambiarEstado or the title switch,
        /// so passing it changes nothing those switches control.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// resxOwn supplies the form titles read by ConfigurarTituloDeFormulario, and resxOwnD
        /// supplies the dialog texts used by every message box. Both are created in the constructor
        /// after InitializeComponent.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// Set only by CargarEntidadEnPropiedad, from the PodalId of the entity it loads, and then
        /// copied to the control.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// Replaced by the query result in CargarEntidadEnPropiedad and by a new instance in
        /// CargarNuevaEntidadEnPropiedad. AbrirNuevo and AbrirModificar pass this field by ref back
        /// into PrepararFormulario.
        /// </summary>
        private CDatos.DataModel.EventoPodal entidadPrincipal = null;

        /// <summary>
        /// Set by the caller. It is read only by CerrarFormulario, which compares it with 55.
        /// </summary>
        public int origen;

        /// <summary>
        /// Loaded only when parametros carries an AnimalId. Later calls with null parametros leave
        /// it, and the control's Bovino, unchanged.
        /// </summary>
        CDatos.DataModel.Animal bovino;
        private object parámetros;
        /// <summary>
        /// Changed only by CambiarEstado. Until the first call it holds the enum default,
        /// Consultar.
        /// </summary>
        private Verbo verboActualDelFormulario;

        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }

        /// <summary>
        /// Main entry point. For Consultar and Modificar, entidad must be non-null because its
        /// PodalId is read. Crear ignores entidad. Inicial loads nothing and leaves the verb and
        /// buttons unchanged.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref CDatos.DataModel.EventoPodal entidad, object parametros = null)
        {
            this.parámetros = parametros;
            // Direct cast, so parametros must be null or a DTOFrmEventoMachoYHembra. Any other
            // type throws InvalidCastException.
            DTOFrmEventoMachoYHembra parámetros = (DTOFrmEventoMachoYHembra)this.parámetros;
            if (parámetros != null)
            {
                // With a null AnimalId no query runs, and the animal from any earlier call stays
                // in place.
                if (parámetros.AnimalId != null)
                {
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                    {
                        // The related collections are loaded eagerly because the context is
                        // disposed when the using block ends. First() throws if no animal has that
                        // id.
                        bovino = (from b in db.Animales
                                    .Include(b => b.Lactancias)
                                    .Include(b => b.CambiosEstablecimiento)
                                    .Include(b => b.Descartes)
                                  where b.AnimalId == parámetros.AnimalId
                                  select b).First();

                        // Set inside the using block, but the animal's collections were already
                        // loaded by the Include calls, so the control can read them after the
                        // context is gone.
                        ucCargaPata.Bovino = bovino;
                    }
                }
            }

            // With Inicial none of these cases runs, but the title and focus steps below still
            // run.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    // Controls are filled first and then made read-only.
                    ucCargaPata.CargarEntidadEnControles();
                    ucCargaPata.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    // Runs after CambiarEstado and also disables the whole control.
                    // sbAbrirModificar_ElementClick enables it again.
                    HabilitaModificar();
                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    // Runs after CambiarEstado, so the control already holds the Crear verb when
                    // it prepares.
                    ucCargaPata.PrepararParaNuevo();
                    break;

                case Verbo.Modificar:
                    // Read-only mode is not changed here. AbrirModificar turns it off before
                    // calling, and sbAbrirModificar_ElementClick has already enabled the control.
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaPata.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            // Must run after the switch, because the title is chosen from the verb set there.
            ConfigurarTituloDeFormulario();

            // Runs last, after the controls are filled and their read-only state is set.
            ucCargaPata.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// Public, so a caller can put a Consultar form back into its view-only layout. The two
        /// buttons it shows are already visible after CambiarEstado(Consultar), so the change that
        /// matters is disabling the control.
        /// </summary>
        public void HabilitaModificar()
        {
            sbAbrirModificar.Visible = true;
            sbEliminar.Visible = true;
            // The control stays disabled until the user switches to Modificar.
            ucCargaPata.Enabled = false;
        }

        #region Estado de 'formulario'

        /// <summary>
        /// Inicial matches no case and leaves the title empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // Starts empty, so Inicial, which no case matches, produces an empty title.
            string títuloFrm = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    títuloFrm = resxOwn.GetString("TítuloEnConsulta");
                    break;
                case Verbo.Crear:
                    títuloFrm = resxOwn.GetString("TítuloEnCrear");
                    break;
                case Verbo.Modificar:
                    títuloFrm = resxOwn.GetString("TítuloEnModificar");
                    break;
                    
            }

            lcTitulo.Text = títuloFrm;
        }
        #endregion

        #region Manejo acciones del formulario (de ABMC)

        private void CargarEntidadEnPropiedad(CDatos.DataModel.EventoPodal entidad)
        {
            // Called with a non-null entity; a null entity fails here.
            this.idEntidadPrincipal = entidad.PodalId;

            // Assigned before the query, so the passed entity itself is kept when the AnimalId
            // test skips the query.
            entidadPrincipal = entidad;
            ucCargaPata.IdEntidadPrincipal = this.idEntidadPrincipal;

            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                // The entity is attached before querying, so the query resolves to this same
                // tracked instance. The Include calls then fill its navigation properties.
                db.Podales.Attach(entidad);

                // A null or non-positive AnimalId skips the query. The entity is then kept without
                // AccionRechazo and AccionASeguir loaded.
                if (entidad.AnimalId > 0 && entidad.AnimalId != null)
                {
                    // First() throws if the database has no row with this PodalId.
                    entidadPrincipal = (from b in db.Podales
                                            .Include(b => b.AccionRechazo)
                                            .Include(b => b.AccionASeguir)
                                        where b.PodalId == entidad.PodalId
                                        select b).First();
                }


            }

            ucCargaPata.EntidadPrincipal = entidadPrincipal;

            // Requires entidadPrincipal to be non-null at this point.
            ucCargaPata.CargaId = entidadPrincipal.CargaId;

        }


        /// <summary>
        /// Stores the verb, passes it to the control, then sets button visibility. Example: Crear
        /// leaves only sbGuardarNuevo and sbNuevoSalir visible, while Modificar shows
        /// sbGuardarCambios, sbEliminar and sbNuevoSalir. sbAbrirNuevo is hidden in all three
        /// verbs, and sbNuevoSalir is shown in all three.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            // The cast maps by underlying value (Consultar=0, Crear=1, Modificar=2, Inicial=3), so
            // both Verbo enums must keep the same order.
            ucCargaPata.VerboActualDelFormulario = (UC.UCCargaPata.Verbo)verboActualDelFormulario;

            // Inicial matches no case, so every button keeps its previous visibility.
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

        /// <summary>
        /// The new entity has no PodalId, and idEntidadPrincipal is not touched here.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new CDatos.DataModel.EventoPodal();
        }


        private void sbAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Asks about unsaved changes, clears the controls and reopens the form in Crear with a new
        /// entity.
        /// </summary>
        private void AbrirNuevo()
        {
            // Passing false only asks whether to discard changes and never closes the form. If the
            // user refuses, the form stays as it is.
            bool cerró = LogicaBotonCerrar(false);
            if (cerró)
            {
                // Cleared before PrepararFormulario so the Crear preparation starts from empty
                // fields.
                ucCargaPata.LimpiarControles();

                // After the call the Crear branch has replaced this null with the new entity,
                // through CargarNuevaEntidadEnPropiedad.
                entidadPrincipal = null;
                // The Crear branch never reads the ref argument, so null is accepted here.
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
            }
        }
        #endregion

        /// <summary>
        /// Holds the result of the latest LogicaBotonCerrar call. It is true until a user refuses
        /// to discard changes.
        /// </summary>
        private bool puedeCerrarFormulario = true;

        private void sbEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        private void LogicaBotonEliminar()
        {
            // Deleting only works in Modificar or Consultar. In Crear this method does nothing.
            bool puedeEliminar = false;

            // deshabilitar cuando se crea

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {

                // SmartTextWrap is a static XtraMessageBox setting, so this class sets it again
                // before every dialog.
                XtraMessageBox.SmartTextWrap = true;
                // The warning says that every event tied to the same load is deleted along with
                // this one.
                System.Windows.Forms.DialogResult preg = XtraMessageBox.Show(
                    resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!",
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question);
                // Any answer other than Yes leaves the form open in its current verb.
                if (preg == System.Windows.Forms.DialogResult.Yes)
                {
                    bool hayRegistrosAsociados = false;

                    if (!hayRegistrosAsociados)
                    {
                        // The control performs the delete and reports success as a boolean. On
                        // failure an error box shows and the form stays open.
                        if (!ucCargaPata.EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(
                                resxOwnD.GetString("ErrorAlIntentarEliminar"),
                                this.Text,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        else 
                        {
                            puedeEliminar = true;
                        }
                    }
                    else
                    {
                        string mensajeAdvertencia = resxOwnD.GetString("NoSePuedeEliminar") + " Hay cambios de establecimientos posteriores";
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(
                            mensajeAdvertencia,
                            this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }

            // The form closes only after a successful delete.
            if (puedeEliminar)
            {
                // Closing after a delete does not raise Guardado.
                CerrarFormulario();
            }
        }




        /// <summary>
        /// Raised after a successful create, and also whenever the form is closed through
        /// LogicaBotonCerrar(true).
        /// </summary>
        public event EventHandler Guardado;

        private void sbAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Editing is only reachable from Consultar.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                // Re-enables the control that HabilitaModificar disabled, before the verb changes.
                ucCargaPata.Enabled = true;
                AbrirModificar();
            }
            else
            {
                // In any other verb only an error box appears. The verb and the buttons do not
                // change.
                XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult preg = XtraMessageBox.Show(
                    resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        private void AbrirModificar()
        {
            // Only called from Consultar, where no prompt appears, so the result is always true.
            LogicaBotonCerrar(false);

            // Must come before PrepararFormulario, whose Modificar branch does not change
            // read-only mode.
            ucCargaPata.EstablecerControlesEnSoloLectura(false);
            // Passes null parameters, so the animal is not reloaded and the control keeps the
            // Bovino set earlier.
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, null);
        }

        private void sbGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            // Saving changes is accepted only in Modificar, the one verb in which CambiarEstado
            // shows this button.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else 
            {
                XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult preg = XtraMessageBox.Show(
                    resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }

            
        }

        private void sbGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Public, and also called by the key handler. It saves only in Crear; every other verb
        /// shows an error box.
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
                System.Windows.Forms.DialogResult preg = XtraMessageBox.Show(
                    resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared save path. If the control reports changes, it calls GuardarEntidad or
        /// ModificarEntidad according to the verb, and on success closes the form. On a false
        /// result it restores the verb's buttons, shows an error box and returns with the form
        /// open.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // With no changes the form closes without saving and without raising Guardado.
                if (ucCargaPata.HayCambios())
                {
                    // In Consultar or Inicial no case matches, so the form closes below without
                    // saving anything.
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:

                            if (!ucCargaPata.GuardarEntidad())
                            {
                                // Resets the buttons to the Crear defaults.
                                CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(
                                    resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                    this.Text,
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error);
                                return;
                            }

                            // Only a successful create raises Guardado here. A successful modify
                            // closes without it.
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;
                        case Verbo.Modificar:
                            if (!ucCargaPata.ModificarEntidad())
                            {
                                // Resets the buttons to the Modificar defaults after a failed
                                // update.
                                CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(
                                    resxOwnD.GetString("ErrorAlIntentarModificar"),
                                this.Text,
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error);
                                return;
                            }
                            break;
                    }

                    // Reached only after a successful save or update. Hiding or disposing then
                    // depends on origen.
                    CerrarFormulario();
                } else CerrarFormulario();
            }
            catch (Exception)
            {
                // Any exception from saving shows a warning and leaves the form open in its
                // current state.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(
                    resxOwnD.GetString("ErrorAlIntentarGuardar"),
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Dispose releases the form and its controls, so nothing may use this instance after that.
        /// Hide keeps it for reuse.
        /// </summary>
        private void CerrarFormulario()
        {
            // With origen 55 the form is only hidden, so the instance and its state remain usable.
            // Any other value disposes it.
            if (origen == 55)
                Hide();
            else
                Dispose();
        }

        /// <summary>
        /// Returns false only when Crear or Modificar has changes and the user answers No. When
        /// CerrarFrm is true and the result is true, it raises Guardado and closes, whether or not
        /// anything was saved.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // Reset on every call so that an earlier refusal does not carry over.
            puedeCerrarFormulario = true;

            // In Consultar or Inicial there is no prompt, and the result is always true.
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaPata.HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    System.Windows.Forms.DialogResult preg = XtraMessageBox.Show(
                        resxOwnD.GetString("PreguntaDeseaDesartarCambios"),
                        this.Text,
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question);

                    // Answering Yes discards the changes. Only No keeps the form.
                    if (preg == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }

            // With CerrarFrm false the method only reports the answer, leaving any closing to the
            // caller.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                // Raised even when nothing was saved.
                Guardado?.Invoke(this, EventArgs.Empty);

                CerrarFormulario();
            }


            return puedeCerrarFormulario;
        }


        /// <summary>
        /// The close button always asks for a full close, so confirming raises Guardado and closes
        /// the form.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        #region Controls
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        public DevExpress.XtraEditors.LabelControl lcTitulo;
        /// <summary>
        /// The embedded control owns the field editing, change tracking and data writes that this
        /// form coordinates.
        /// </summary>
        public DXApp.Forms.Eventos.UC.UCCargaPata ucCargaPata;

        #endregion

        #region Components
        private System.ComponentModel.IContainer components = null;
        #endregion

        public int idCarga = -1; // de una carga de Cria (principal) en DXApp. 

        /// <summary>
        /// Reentry guard for TuControlUsuario_TeclaMasPresionada. It is cleared again once the save
        /// call returns.
        /// </summary>
        private bool eventoManejado = false; // Variable para controlar si el evento ya se manejó

        public FrmEventoPodalUC()
        {
            InitializeComponent();

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDPataResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // The designer also fixes the control's minimum and maximum size at 467x268, which
            // limits how far Fill can stretch it.
            ucCargaPata.Dock = DockStyle.Fill;

            // entidadPrincipal is still null here. PrepararFormulario later supplies the real
            // entity.
            ucCargaPata.EntidadPrincipal = entidadPrincipal;
            // Before PrepararFormulario runs, the verb holds its default Consultar, not Inicial.
            ucCargaPata.VerboActualDelFormulario = (UC.UCCargaPata.Verbo)VerboActualDelFormulario;
            // Combos are loaded once per instance, not on every PrepararFormulario call.
            ucCargaPata.CargarCombos();
            // The control's key event works as a save shortcut that follows the current verb.
            ucCargaPata.TeclaMasPresionada += new System.EventHandler(this.TuControlUsuario_TeclaMasPresionada);
        }

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // A second key event raised while Guardar is still running is ignored, for example
            // while one of its modal message boxes is open.
            if (!eventoManejado)
            {
                eventoManejado = true;

                // In Consultar or Inicial the key event does nothing.
                if (VerboActualDelFormulario == Verbo.Crear) Guardar();
                else if (VerboActualDelFormulario == Verbo.Modificar) LogicaBotonCrearYModificarEntidad();

                eventoManejado = false;
            }
        }

        /// <summary>
        /// Lays out a single-column table: a 40-pixel row for the toolbar, a 34-pixel row for the
        /// title, a filling row for ucCargaPata and a 27-pixel bottom row with no control. The tab
        /// strip is created but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEventoPodalUC));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lcTitulo = new DevExpress.XtraEditors.LabelControl();
            ucCargaPata = new UC.UCCargaPata();
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            sbAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            sbAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            sbGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            sbGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            sbEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            sbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tileNavPane1, 0, 0);
            tableLayoutPanel1.Controls.Add(lcTitulo, 0, 1);
            tableLayoutPanel1.Controls.Add(ucCargaPata, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            tableLayoutPanel1.TabIndex = 103;
            // 
            // lcTitulo
            // 
            lcTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(45, 242, 196, 162);
            lcTitulo.Appearance.Font = new System.Drawing.Font("Lato", 11F, System.Drawing.FontStyle.Bold);
            lcTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lcTitulo.Appearance.ForeColor = System.Drawing.Color.DimGray;
            lcTitulo.Appearance.Options.UseBackColor = true;
            lcTitulo.Appearance.Options.UseFont = true;
            lcTitulo.Appearance.Options.UseForeColor = true;
            lcTitulo.Appearance.Options.UseTextOptions = true;
            lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTitulo.Dock = DockStyle.Fill;
            lcTitulo.Location = new System.Drawing.Point(5, 45);
            lcTitulo.Margin = new System.Windows.Forms.Padding(5);
            lcTitulo.Name = "lcTitulo";
            lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            lcTitulo.Size = new System.Drawing.Size(461, 24);
            lcTitulo.TabIndex = 114;
            lcTitulo.Text = "Aborto";
            // 
            // ucCargaPata
            // 
            ucCargaPata.Bovino = null;
            ucCargaPata.CargaId = null;
            ucCargaPata.EntidadPrincipal = null;
            ucCargaPata.IdEntidadPrincipal = null;
            ucCargaPata.Location = new System.Drawing.Point(3, 77);
            ucCargaPata.MaximumSize = new System.Drawing.Size(467, 268);
            ucCargaPata.MinimumSize = new System.Drawing.Size(467, 268);
            ucCargaPata.Name = "ucCargaPata";
            ucCargaPata.Size = new System.Drawing.Size(467, 268);
            ucCargaPata.TabIndex = 53;
            ucCargaPata.VerboActualDelFormulario = Forms.Eventos.UC.UCCargaPata.Verbo.Consultar;
            // 
            // tabFormControl1
            // 
            tabFormControl1.Location = new System.Drawing.Point(5, 15);
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.ShowAddPageButton = false;
            tabFormControl1.ShowTabCloseButtons = false;
            tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            tabFormControl1.Size = new System.Drawing.Size(471, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 111;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Dock = DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            tabFormContentContainer1.TabIndex = 112;
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor= System.Drawing.Color.LightGray;
            tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(sbAbrirNuevo);
            tileNavPane1.Buttons.Add(sbAbrirModificar);
            tileNavPane1.Buttons.Add(sbGuardarNuevo);
            tileNavPane1.Buttons.Add(sbGuardarCambios);
            tileNavPane1.Buttons.Add(sbEliminar);
            tileNavPane1.Buttons.Add(sbNuevoSalir);
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Dock = DockStyle.Fill;
            tileNavPane1.Location = new System.Drawing.Point(3, 3);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(465, 34);
            tileNavPane1.TabIndex = 116;
            // 
            // sbAbrirNuevo
            // 
            sbAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            sbAbrirNuevo.Caption = null;
            sbAbrirNuevo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAbrirNuevo.ImageOptions.SvgImage");
            sbAbrirNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbAbrirNuevo.Name = "sbAbrirNuevo";
            sbAbrirNuevo.SuperTip = superToolTip1;
            sbAbrirNuevo.ElementClick += sbAbrirNuevo_ElementClick;
            // 
            // superToolTip1
            // 
            superToolTip1.Items.Add(toolTipItem1);
            // 
            // toolTipItem1
            // 
            toolTipItem1.Text = "Nuevo\r\n";
            // 
            // sbAbrirModificar
            // 
            sbAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            sbAbrirModificar.Caption = null;
            sbAbrirModificar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAbrirModificar.ImageOptions.SvgImage");
            sbAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbAbrirModificar.Name = "sbAbrirModificar";
            sbAbrirModificar.SuperTip = superToolTip2;
            sbAbrirModificar.ElementClick += sbAbrirModificar_ElementClick;
            // 
            // superToolTip2
            // 
            superToolTip2.Items.Add(toolTipItem2);
            // 
            // toolTipItem2
            // 
            toolTipItem2.Text = "Modificar";
            // 
            // sbGuardarNuevo
            // 
            sbGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            sbGuardarNuevo.Caption = null;
            sbGuardarNuevo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbGuardarNuevo.ImageOptions.SvgImage");
            sbGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbGuardarNuevo.Name = "sbGuardarNuevo";
            sbGuardarNuevo.SuperTip = superToolTip3;
            sbGuardarNuevo.ElementClick += sbGuardarNuevo_ElementClick;
            // 
            // superToolTip3
            // 
            superToolTip3.Items.Add(toolTipItem3);
            // 
            // toolTipItem3
            // 
            toolTipItem3.Text = "Guardar";
            // 
            // sbGuardarCambios
            // 
            sbGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            sbGuardarCambios.Caption = null;
            sbGuardarCambios.ImageOptions.SvgImage = Properties.Resources.SaveAs;
            sbGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbGuardarCambios.Name = "sbGuardarCambios";
            sbGuardarCambios.SuperTip = superToolTip4;
            sbGuardarCambios.ElementClick += sbGuardarCambios_ElementClick;
            // 
            // superToolTip4
            // 
            superToolTip4.Items.Add(toolTipItem4);
            // 
            // toolTipItem4
            // 
            toolTipItem4.Text = "Guardar Cambios";
            // 
            // sbEliminar
            // 
            sbEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            sbEliminar.Caption = null;
            sbEliminar.ImageOptions.SvgImage = Properties.Resources.ErrorBadge;
            sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbEliminar.Name = "sbEliminar";
            sbEliminar.SuperTip = superToolTip5;
            sbEliminar.ElementClick += sbEliminar_ElementClick;
            // 
            // superToolTip5
            // 
            superToolTip5.Items.Add(toolTipItem5);
            // 
            // toolTipItem5
            // 
            toolTipItem5.Text = "Eliminar";
            // 
            // sbNuevoSalir
            // 
            sbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            sbNuevoSalir.Caption = null;
            sbNuevoSalir.ImageOptions.SvgImage = Properties.Resources.CalculatorMultiply;
            sbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbNuevoSalir.Name = "sbNuevoSalir";
            sbNuevoSalir.SuperTip = superToolTip6;
            sbNuevoSalir.ElementClick += sbNuevoSalir_ElementClick;
            // 
            // superToolTip6
            // 
            superToolTip6.Items.Add(toolTipItem6);
            // 
            // toolTipItem6
            // 
            toolTipItem6.Text = "Cerrar";
            // 
            // FrmEventoPodalUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(481, 549);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmEventoPodalUC";
            Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TabFormControl = tabFormControl1;
            Text = "Carga Patología Podal...";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// CerrarFormulario's Dispose() call reaches this override with disposing true, which also
        /// releases the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraBars.Navigation.NavButton sbAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton sbGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton sbGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton sbEliminar;
        private DevExpress.XtraBars.Navigation.NavButton sbNuevoSalir;
        public DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
    }
}
