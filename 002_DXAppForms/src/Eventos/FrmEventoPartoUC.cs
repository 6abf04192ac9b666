/*
 * Hosts a UCCargaParto editor for an EventoParto and runs it as a small state machine over three
 * verbs: Consultar (read-only view), Crear (new entity) and Modificar (edit an existing one). A
 * caller first calls PrepararFormulario, which can load the animal named in the parameters, loads
 * or creates the entity, pushes it into the user control and sets the verb. CambiarEstado then
 * shows only the nav buttons that apply to that verb. Button handlers check the current verb
 * before acting and hand saving, editing, deleting and change detection to the user control. The
 * form then either hides or disposes itself depending on origen.
 */
#region

using DevExpress.XtraBars;
using DXApp.Forms.Eventos.DTOs;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.UC;
using DXApp.ResxFiles;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Text;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using CriarUpdater;
using Newtonsoft.Json;

#endregion

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoPartoUC : TabForm
    {
        /// <summary>
        /// Raised after a successful create and whenever the form is closed through
        /// LogicaBotonCerrar(true); a successful modify alone does not raise it.
        /// </summary>
        public event EventHandler Guardado;

        /// <summary>
        /// Supplies the title strings for each verb, read in ConfigurarTituloDeFormulario.
        /// </summary>
        private ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(RexsFiles.FrmCRUDPartoResx));
        /// <summary>
        /// Supplies the shared dialog texts used by every message box in this form.
        /// </summary>
        private ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(ResxFiles.Dialogos));
        /// <summary>
        /// Re-entry guard for the '+' key handler, so a second press arriving while a save is still
        /// running is ignored.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Result of the last LogicaBotonCerrar call; that method resets it to true on every call
        /// before deciding.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        private int? idEntidadPrincipal;
        private EventoParto entidadPrincipal;
        /// <summary>
        /// When this is 55, closing only hides the form instead of disposing it, and Guardar also
        /// reloads the main form's animal list.
        /// </summary>
        public int origen = 0;
        Animal bovino;

        /// <summary>
        /// Keeps the object passed to PrepararFormulario; it is only read there as a
        /// DTOFrmEventoMachoYHembra.
        /// </summary>
        private object parámetros;

        // Esta propiedad la usan los UC para determinar cuando deshabilitar controles según el verbo
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Declared public with an initial value of -1; nothing in this form reads or writes it.
        /// </summary>
        public int idCarga = -1;
        /// <summary>
        /// Handles the user control's TeclaMasPresionada event as a save shortcut. In Crear it goes
        /// through Guardar, which can also refresh the animal list; in Modificar it calls the save
        /// logic directly, and in any other verb it does nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                // Ejecuta la función deseada cuando se presiona la tecla '+'
                if (this.VerboActualDelFormulario == Verbo.Crear)
                    Guardar();
                else if (this.VerboActualDelFormulario == Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();

                // The flag is cleared only after the save path returns, so presses during it are
                // dropped.
                eventoManejado = false;
            }
        }

        public FrmEventoPartoUC()
        {
            InitializeComponent();

            // At this point entidadPrincipal still has its default null; the real entity reaches
            // the control later through PrepararFormulario.
            ucCargaParto.EntidadPrincipal = entidadPrincipal;  // ucCargaParto

            // Makes the '+' key pressed inside the user control trigger this form's save logic.
            ucCargaParto.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

        }


        public int? IdEntidadPrincipal { get { return idEntidadPrincipal; } }

        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }

        /// <summary>
        /// Entry point that must run before the form is used. It loads the optional animal, stores
        /// or creates the entity according to the verb, sets button visibility and fills the title.
        /// The same method is called again internally when moving to Crear or Modificar.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoParto entidad, Object parametros = null)
        {
            this.parámetros = parametros;
            // Averiguar si es una consulta al padre.
            var p = (DTOFrmEventoMachoYHembra)this.parámetros;
            if (p != null)
            {
                if (p.AnimalId != null)
                {

                    // Obtenemos el animal seleccionado
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // Eager-loads the animal's event collections so the user control can read
                        // them after this context is disposed; First() throws if no animal has
                        // that id.
                        bovino = db.Animales
                            .Include(b => b.Abortos)
                            .Include(b => b.Partos)
                            .Include(b => b.Tactos)
                            .Include(b => b.Servicios)
                            .Include(b => b.Lactancias)
                            .Include(b => b.Descartes)
                            .Include(b => b.CambiosEstablecimiento)
                            .Where(b => b.AnimalId == p.AnimalId)
                            .First();

                        ucCargaParto.Bovino = bovino;
                    }
                }
            }

            switch (estadoABMC)
            {
                // The entity is reloaded from the database, shown read-only, and then the user
                // control is disabled as a whole by HabilitaModificar.
                case Verbo.Consultar:
                    // A. Guardar la entidad dentro de una propiedad.
                    CargarEntidadEnPropiedad(entidad);

                    // B. Cargar entidad en controles.
                    ucCargaParto.CargarEntidadEnControles();

                    // C. Activar habilitación apropiada para trabajar en el formulario.
                    ucCargaParto.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    this.HabilitaModificar();

                    break;

                // A blank EventoParto replaces the stored entity; the ref argument is not read in
                // this branch.
                case Verbo.Crear:
                    // A. Guardar la entidad dentro de una propiedad.
                    CargarNuevaEntidadEnPropiedad();

                    // B. Activar habilitación apropiada para trabajar en el formulario.
                    CambiarEstado(Verbo.Crear);

                    // C. Complementar la entidad y sus controles vinculados.
                    ucCargaParto.PrepararParaNuevo();
                    break;

                // Reloads the entity and shows the save-changes button; it leaves read-only mode
                // alone, which AbrirModificar has already turned off.
                case Verbo.Modificar:

                    // A. Guardar la entidad dentro de una propiedad.
                    CargarEntidadEnPropiedad(entidad);

                    // B. Cargar entidad en controles.
                    ucCargaParto.CargarEntidadEnControles();

                    // C. Activar habilitación apropiada para trabajar en el formulario.
                    CambiarEstado(Verbo.Modificar);

                    break;
            }

            // Runs after the switch because the title depends on the verb that CambiarEstado just
            // set.
            ConfigurarTituloDeFormulario();
            ucCargaParto.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// Shows the modify and delete buttons and disables the whole user control;
        /// sbAbrirModificar_ElementClick enables the control again.
        /// </summary>
        public void HabilitaModificar()
        {
            this.sbAbrirModificar.Visible = true;
            this.sbEliminar.Visible = true;
            this.ucCargaParto.Enabled = false;
        }

        public void CargarInformacionAdicional()
        {
        }

        /// <summary>
        /// Picks a resource title from the current verb; for Inicial no case matches, so the label
        /// becomes an empty string.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // Configuar el título del formulario.
            string tituloFormulario = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    tituloFormulario = resxOwn.GetString("TítuloEnConsulta");
                    break;

                case Verbo.Crear:
                    tituloFormulario = resxOwn.GetString("TítuloEnCrear");
                    break;

                case Verbo.Modificar:
                    tituloFormulario = resxOwn.GetString("TítuloEnModificar");
                    break;
            }

            this.lcTitulo.Text = tituloFormulario;
        }

        /// <summary>
        /// Requires a non-null entity with a valid PartoId. It copies the id and entity to the form
        /// and the control, then replaces the entity with a fresh database read.
        /// </summary>
        private void CargarEntidadEnPropiedad(EventoParto entidad)
        {
            idEntidadPrincipal = entidad.PartoId;
            entidadPrincipal = entidad;
            ucCargaParto.IdEntidadPrincipal = idEntidadPrincipal;

            using (Model db = ConexionActual.CrearDbContext())
            {
                // Attaching first makes this context track the passed instance, so the keyed query
                // below resolves to that tracked instance and fills the listed relations on it.
                db.Partos.Attach(entidad);

                entidadPrincipal = db.Partos
                    .Include(b => b.AccionRechazo)
                    .Include(b => b.Cria1)
                    .Include(b => b.Cria2)
                    .Include(b => b.Cria3)
                    .Include(b => b.Cria4)
                    .Include(b => b.Cria5)
                    .Include(s => s.AccionASeguir)
                    .Include(s => s.Servicio)
                    .Where(b => b.PartoId == entidad.PartoId).First();
                // Y si sus relacionados se mostraran en controles separados esos que muestran propiedades del entidadPrincipal
                // pero no son propiedades y no los carga .Entity true, entonces luego abajo CargarEntidadEnControles() debo
                // hacer por cada control que muestre una entidad relacionada su .AtrTraer(entidadPrincipal).
            }

            // The control gets the reloaded entity only after the query, so it sees the included
            // relations.
            ucCargaParto.EntidadPrincipal = entidadPrincipal;

            // Destetado is compared with true, so both false and null hide the weaned label.
            if (entidadPrincipal.Destetado == true)
                lDestetado.Visible = true;
            else
                lDestetado.Visible = false;

            ucCargaParto.CargaId = entidadPrincipal.CargaId;

        }

        /// <summary>
        /// Stores the verb, passes it to the user control and sets which nav buttons are visible.
        /// For Inicial no case matches, so button visibility stays as it was.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            this.verboActualDelFormulario = nuevoEstado;
            // This cast maps by numeric value, so the values of Verbo below must match the
            // control's own Verbo enum.
            this.ucCargaParto.VerboActualDelFormulario = (UCCargaParto.Verbo)verboActualDelFormulario;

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
        /// Creates an empty entity only on the form; it does not pass it to
        /// ucCargaParto.EntidadPrincipal.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoParto();
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sbAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// LogicaBotonCerrar(false) only asks whether to discard pending changes and does not close
        /// the form. If the user declines, the current entity and controls are left as they are.
        /// </summary>
        private void AbrirNuevo()
        {
            bool cerrarDialogo = LogicaBotonCerrar(false);

            if (cerrarDialogo)
            {
                ucCargaParto.LimpiarControles();
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
            }
        }

        private void sbEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Delete is allowed only in Modificar or Consultar, and only after a Yes answer. A failed
        /// EliminarEntidad shows an error and keeps the form open; success closes it.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool eliminado = false;

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                // Hacerle preguntar al usuario ¿si desea eliminar?
                XtraMessageBox.SmartTextWrap = true;
                var respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (respuesta == DialogResult.Yes)
                {
                    if (ucCargaParto.EliminarEntidad() == false)
                    {
                        // No se pudo eliminar. Mostrar mensaje "Error al intentar eliminar." y dejarlo modificando...
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK,
                            MessageBoxIcon.Error, DefaultBoolean.True);
                    }
                    else
                    {
                        eliminado = true;
                    }
                }
            }

            if (eliminado)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Modify is allowed only from Consultar. The control has to be enabled here because
        /// HabilitaModificar disabled it while in that verb.
        /// </summary>
        private void sbAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaParto.Enabled = true;
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var respuesta = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Called while the verb is still Consultar, so LogicaBotonCerrar returns true without
        /// prompting. PrepararFormulario then re-reads the stored entity from the database in
        /// Modificar.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            ucCargaParto.EstablecerControlesEnSoloLectura(false);

            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        private void sbGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var respuesta = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
        }

        private void sbGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Saves only in Crear and shows a not-allowed message otherwise. The animal-list reload
        /// for origen 55 runs after either branch, including after a failed save.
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
                var respuesta = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }

            if(origen == 55)
                CPrimario.MainForm.RecargarListaAnimales();
        }

        /// <summary>
        /// Closes immediately if HayCambios reports nothing to save. On failure it restores the
        /// current verb, shows an error and returns with the form still open. Any exception shows a
        /// warning and also leaves the form open.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (ucCargaParto.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:

                            // Intenta guardar en la base de datos.
                            if (ucCargaParto.GuardarEntidad() == false)
                            {
                                // No se pudo guardar. Mostrar mensaje "Error al intentar guardar." y dejarlo creando...
                                CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                                return;
                            }
                            else
                            {
                                // Listeners learn about a new record only after GuardarEntidad has
                                // succeeded.
                                Guardado?.Invoke(this, EventArgs.Empty);
                            }
                            break;

                        case Verbo.Modificar:
                            // Intenta guardar en la base de datos.
                            if (ucCargaParto.ModificarEntidad() == false)
                            {
                                // No se pudo guardar. Mostrar mensaje "Error al intentar guardar." y dejarlo modificando...
                                CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                                return;
                            }
                            break;

                        default:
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
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// With origen 55 the instance is only hidden so it can be shown again; in every other case
        /// Dispose ends it.
        /// </summary>
        private void CerrarFormulario()
        {
            if (origen == 55)
                Hide();
            else
                Dispose();
        }

        /// <summary>
        /// Returns whether the form may close. A prompt appears only in Crear or Modificar when
        /// there are changes, and answering No returns false without closing. With CerrarFrm true
        /// and closing allowed, it raises Guardado and then closes.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;

            if (verboActualDelFormulario == Verbo.Crear || verboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaParto.HayCambios())
                {

                    XtraMessageBox.SmartTextWrap = true;
                    var respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                    if (respuesta == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                        return false;
                    }
                    else
                        puedeCerrarFormulario = true;
                }
            }

            if (puedeCerrarFormulario && CerrarFrm)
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

        /// <summary>
        /// The else belongs to the inner verb check, so when Validar returns false no button
        /// changes. When it returns true, only the save button that matches the current verb is
        /// shown.
        /// </summary>
        private void sbValidar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (ucCargaParto.Validar())
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
        }

        private void ucCargaParto_Load(object sender, EventArgs e)
        {
            
        }

        public enum EstadoBusqueda
        {
            Oculto = 0,
            Inicial = 1,
            Buscando = 2,
            SinResultados = 3,
            ConResultados = 4,
            ItemSeleccionado = 5,
        }

        /// <summary>
        /// Values are numbered explicitly because CambiarEstado converts them numerically to
        /// UCCargaParto.Verbo.
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3,
        }
    }
}
