using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.Eventos.UC;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoCambioEstablecimientoUC : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Instancia de la clase ComponentResourceManager que se utiliza para recuperar los recursos.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Variable privada que almacena el identificador de la entidad principal.
        /// </summary>
        private int? idEntidadPrincipal = null;
        /// <summary>
        /// Variable que almacena la entidad principal asociada al cuadro de diálogo CRUD ABMC.
        /// Esta entidad se utiliza para realizar operaciones de Crear, Consultar, Actualizar o Eliminar
        /// en la base de datos. Se inicializa con un valor nulo y se asigna una instancia de la misma
        /// al crear un nuevo registro o al cargar los datos de un registro existente.
        /// </summary>
        private EventoCambioEstablecimiento entidadPrincipal = null;
        /// <summary>
        /// Decides whether CerrarFormulario hides or disposes the form.
        /// </summary>
        public int origen = 0;
        private Animal bovino = null;
        /// <summary>
        /// Holds the last value given to PrepararFormulario. A call with null clears it.
        /// </summary>
        private object parámetros = null;
        private Verbo verboActualDelFormulario = Verbo.Inicial;
        private ToolbarFormControl toolbarFormControl1;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public UCCargaCambioEstablecimiento ucCargaCambioEstablecimiento;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        public LabelControl lcTitulo;
        private StatusStrip statusStrip1;
        public DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton sbGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton sbGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton sbEliminar;
        private DevExpress.XtraBars.Navigation.NavButton sbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;

        /// <summary>
        /// Evento que se dispara cuando se guarda un elemento.
        /// </summary>
        public event EventHandler Guardado;

        /// <summary>
        /// Bandera que evita manejar de nuevo la tecla de guardado mientras se procesa.
        /// </summary>
        private bool eventoManejado = false;

        /// <summary>
        /// Bandera que indica si el formulario puede ser cerrado.
        /// </summary>
        private bool puedeCerrarFormulario = true;

        public int idCarga = -1;

        /// <summary>
        /// Constructor de la clase FrmEventoCambioEstablecimientoUC.
        /// </summary>
        public FrmEventoCambioEstablecimientoUC()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDCambioEstablecimientoResx));
            resxOwnD = new ComponentResourceManager(typeof(ResxFiles.Dialogos));

            // De esta forma se pasa la Entidad Principal a los elementos descendientes
            ucCargaCambioEstablecimiento.EntidadPrincipal = entidadPrincipal;
            // The enums are converted by their numeric value, so the user control's Verbo must
            // keep the same numbers as this one (Consultar 0, Crear 1, Modificar 2, Inicial 3).
            ucCargaCambioEstablecimiento.VerboActualDelFormulario = (UCCargaCambioEstablecimiento.Verbo)this.verboActualDelFormulario;
            ucCargaCambioEstablecimiento.CargarCombos();
            ucCargaCambioEstablecimiento.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // Guards against a second save starting while one is still running. For example, the
            // key event could fire again while an error message box is open. Consultar and Inicial
            // trigger nothing.
            if (!eventoManejado)
            {
                eventoManejado = true;

                if (this.VerboActualDelFormulario == Verbo.Crear)
                    Guardar();
                else if (this.VerboActualDelFormulario == Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();

                eventoManejado = false;
            }
        }

        #region [=== VERBO  ===]
        /// <summary>
        /// Representa el verbo utilizado en una operación CRUD ABMC.
        /// </summary>
        public enum Verbo
        {
            /// <summary>
            /// Verbo utilizado para consultar entidades.
            /// </summary>
            Consultar = 0,

            /// <summary>
            /// Verbo utilizado para crear nuevas entidades.
            /// </summary>
            Crear = 1,

            /// <summary>
            /// Verbo utilizado para modificar entidades existentes.
            /// </summary>
            Modificar = 2,

            /// <summary>
            /// Verbo Inicial Inválido para chequeos de errores
            /// </summary>
            Inicial = 3,
        }
        #endregion [=== VERBO  ===]

        #region [=== ESTADOBUSQUEDA  ===]
        /// <summary>
        /// Estado de la búsqueda en el cuadro de diálogo CRUD ABMC.
        /// </summary>
        public enum EstadoBusqueda
        {
            /// <summary>
            /// Estado que indica que el a barra de busqueda está oculta.
            /// </summary>
            Oculto = 0,

            /// <summary>
            /// Estado que indica que la búsqueda está inicializada.
            /// </summary>
            Inicial = 1,

            /// <summary>
            /// Estado que indica que se está realizando una búsqueda.
            /// </summary>
            Buscando = 2,

            /// <summary>
            /// Estado que indica que la búsqueda no arrojó resultados.
            /// </summary>
            SinResultados = 3,

            /// <summary>
            /// Estado que indica que la búsqueda arrojó resultados.
            /// </summary>
            ConResultados = 4,

            /// <summary>
            /// Estado que indica que se ha seleccionado un elemento de la búsqueda.
            /// </summary>
            ItemSeleccionado = 5,
        }
        #endregion [=== ESTADOBUSQUEDA  ===]

        /// <summary>
        /// Representa el identificador de la entidad principal.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        /// <summary>
        /// Obtiene el estado actual del formulario.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }

        /// <summary>
        /// Prepara el formulario con los datos necesarios.
        /// </summary>
        /// <param name="estadoABMC">El estado ABMC del establecimiento.</param>
        /// <param name="entidad">La entidad de establecimiento.</param>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoCambioEstablecimiento entidad, object parametros = null)
        {
            // The local variable below shadows this field. Only the typed copy is read after this
            // line.
            this.parámetros = parametros;
            // Callers must pass null or a DTOFrmEventoMachoYHembra here. Any other type throws
            // InvalidCastException at this cast, and null passes through as null.
            DTOFrmEventoMachoYHembra parámetros = (DTOFrmEventoMachoYHembra)this.parámetros;

            if (parámetros != null)
            {
                if (parámetros.AnimalId != null)
                {
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        // The related collections are loaded eagerly so they can still be read
                        // after this context is disposed at the end of the using block.
                        // HabilitaModificar reads CambiosEstablecimiento this way. First throws if
                        // no animal has the given AnimalId.
                        bovino = dbContext.Animales.Include(b => b.Lactancias).Include(b => b.CambiosEstablecimiento).Include(b => b.Descartes)
                                                  .Where(b => b.AnimalId == parámetros.AnimalId).First();
                        ucCargaCambioEstablecimiento.Bovino = bovino;
                    }
                }
            }

            CargarInformacionAdicional();

            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaCambioEstablecimiento.CargarEntidadEnControles();
                    ucCargaCambioEstablecimiento.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    // This must run after CambiarEstado, because CambiarEstado sets the buttons
                    // visible for Consultar and would undo the hiding done here.
                    HabilitaModificar();
                    break;
                case Verbo.Crear:
                    // A fresh entity is created here. Any entity passed in is ignored in Crear.
                    CargarNuevaEntidadEnPropiedad();
                    this.CambiarEstado(Verbo.Crear);
                    ucCargaCambioEstablecimiento.PrepararParaNuevo();
                    break;
                case Verbo.Modificar:
                    // Modificar does not call HabilitaModificar, so all its editing buttons stay
                    // as CambiarEstado sets them.
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaCambioEstablecimiento.CargarEntidadEnControles();
                    this.CambiarEstado(Verbo.Modificar);
                    break;
            }

            ConfigurarTituloDeFormulario();
            ucCargaCambioEstablecimiento.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// Hides every button except sbNuevoSalir when the animal has a move other than the one
        /// shown, so that record can only be viewed and closed. It needs bovino and
        /// entidadPrincipal to be loaded first, and does nothing when the animal has no moves or no
        /// animal was loaded.
        /// </summary>
        public void HabilitaModificar()
        {
            if (this.bovino != null)
            {
                if (bovino.CambiosEstablecimiento != null && bovino.CambiosEstablecimiento.Count() > 0)
                {
                    // The last element of the loaded collection is taken as the latest move. No
                    // ordering is applied here, so "last" follows the order in which the
                    // collection was loaded.
                    EventoCambioEstablecimiento cadastreUltimo = bovino.CambiosEstablecimiento.LastOrDefault();
                    if (cadastreUltimo.CambioEstablecimientoId != this.entidadPrincipal.CambioEstablecimientoId)
                    {
                        sbAbrirNuevo.Visible = false;
                        sbAbrirModificar.Visible = false;
                        sbGuardarNuevo.Visible = false;
                        sbGuardarCambios.Visible = false;
                        sbEliminar.Visible = false;
                    }
                }
            }
        }

        public void CargarInformacionAdicional()
        {
            
        }
        /// <summary>
        /// Configura el título del formulario.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // For any verb without a case (Inicial), the title is left empty.
            string textoTitulo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    textoTitulo = resxOwn.GetString("TítuloEnConsulta");
                    break;
                case Verbo.Crear:
                    textoTitulo = resxOwn.GetString("TítuloEnCrear");
                    break;
                case Verbo.Modificar:
                    textoTitulo = resxOwn.GetString("TítuloEnModificar");
                    break;
            }
            lcTitulo.Text = textoTitulo;
        }

        /// <summary>
        /// Carga una entidad en la propiedad de la clase.
        /// </summary>
        /// <param name="entidad">La entidad a cargar.</param>
        private void CargarEntidadEnPropiedad(EventoCambioEstablecimiento entidad)
        {
            // The id and CargaId are passed to the user control from the entity as received,
            // before it is reloaded below.
            idEntidadPrincipal = entidad.CambioEstablecimientoId;
            entidadPrincipal = entidad;
            ucCargaCambioEstablecimiento.IdEntidadPrincipal = idEntidadPrincipal;
            ucCargaCambioEstablecimiento.CargaId = entidadPrincipal.CargaId;

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // The entity is attached and then queried again with its navigation properties
                // included. This lets the user control show them after the context is disposed.
                // First throws if the row no longer exists.
                dbContext.CambiosEstablecimientos.Attach(entidad);
                entidadPrincipal = dbContext.CambiosEstablecimientos.Include(s => s.Pesada).Include(s => s.EstablecimientoDestino).Include(s => s.EstablecimientoOrigen).
                    Include(s => s.AccionASeguir).Include(s => s.AccionRechazo).Where(b => b.CambioEstablecimientoId == entidad.CambioEstablecimientoId).First();

            }
            ucCargaCambioEstablecimiento.EntidadPrincipal = entidadPrincipal;
        }

        /// <summary>
        /// Cambia el estado del formulario.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // The form's verb is set before the user control's, so both agree before the buttons
            // are switched.
            verboActualDelFormulario = nuevoEstado;
            ucCargaCambioEstablecimiento.VerboActualDelFormulario = (UCCargaCambioEstablecimiento.Verbo)verboActualDelFormulario;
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
        /// Carga una nueva entidad en la propiedad de la clase.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoCambioEstablecimiento();
        }

        /// <summary>
        /// Maneja el evento de clic del botón "Abrir Nuevo".
        /// </summary>
        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Abre un nuevo cuadro de dialogo para crear un nuevo elemento.
        /// </summary>
        private void AbrirNuevo()
        {
            // Passing false means this only asks whether to discard pending changes; it never
            // closes the form. A "No" answer leaves the current record untouched.
            bool CerrarFrm = LogicaBotonCerrar(false);
            if (CerrarFrm)
            {
                ucCargaCambioEstablecimiento.LimpiarControles();
                // The Crear branch of PrepararFormulario ignores the entity argument and creates a
                // new one, so null is passed on purpose.
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
            }
        }

        /// <summary>
        /// Maneja el evento de clic del botón "Eliminar".
        /// </summary>
        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }


        /// <summary>
        /// Lógica para eliminar la entidad seleccionada.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool cerrarFormulario = false;

            if (this.verboActualDelFormulario == Verbo.Modificar || this.verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                // The confirmation warns that deleting this move also deletes every event tied to
                // the same load.
                DialogResult answer = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar")
                                                          + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!"
                                                          , this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                        bool existenPosteriores = false;
                        if (!existenPosteriores)
                        {
                            if (!ucCargaCambioEstablecimiento.EliminarEntidad())
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                cerrarFormulario = true;
                            }
                        }
                        else
                        {
                            string noSePuedeEliminar = resxOwnD.GetString("NoSePuedeEliminar") + " Hay cambios de establecimientos posteriores";
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show( noSePuedeEliminar , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                }
            }
            // The form closes only after the user control reports a successful delete. A "No"
            // answer or a failed delete leaves it open.
            if (cerrarFormulario)
            {
                CerrarFormulario();
            }
        }        

        /// <summary>
        /// Handles the ElementClick event of the sbAbrirModificar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.Navigation.NavElementEventArgs"/> instance containing the event data.</param>
        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                // The user control is enabled before switching modes, because read-only mode may
                // have disabled it.
                ucCargaCambioEstablecimiento.Enabled = true;
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult answer = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abre el formulario de modificación de cambio de establecimiento.
        /// </summary>
        private void AbrirModificar()
        {
            // AbrirModificar is only reached from Consultar, where LogicaBotonCerrar never prompts
            // and always returns true, so the result is not checked.
            LogicaBotonCerrar(false);
            ucCargaCambioEstablecimiento.EstablecerControlesEnSoloLectura(false);
            // parametros is null here, so the stored parameters are cleared and bovino is not
            // reloaded. bovino keeps the animal loaded earlier.
            PrepararFormulario(Verbo.Modificar, ref  entidadPrincipal, null);
        }

        /// <summary>
        /// Maneja el evento de clic del botón "Guardar Cambios".
        /// </summary>
        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult answer = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maneja el evento de clic del botón "Guardar Nuevo".
        /// </summary>
        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Guardar();
        }

        public void Guardar()
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult answer = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lógica para crear o modificar la entidad según el estado actual del formulario.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // When nothing has changed, the form closes without saving and without raising
                // Guardado.
                if (ucCargaCambioEstablecimiento.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:  
                            if (!ucCargaCambioEstablecimiento.GuardarEntidad())
                            {
                                // Reapplying the state on failure keeps the form open in the same
                                // mode, and the return skips the close below so the user can
                                // correct and retry.
                                CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // Guardado is raised here only for a new record. A successful
                            // modification closes the form without raising it.
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;

                        case Verbo.Modificar:
                            if (!ucCargaCambioEstablecimiento.ModificarEntidad())
                            {
                                // On a failed modification the form stays in Modificar with its
                                // edits intact.
                                CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                    }
                    CerrarFormulario();
                }
                else CerrarFormulario();
            }
            catch (Exception)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cierra el formulario.
        /// </summary>
        private void CerrarFormulario()
        {
            // When origen is 55 the form is only hidden, so it can be shown again. Any other value
            // disposes it, and it cannot be reused.
            if (origen == 55) Hide(); else Dispose();
        }

        /// <summary>
        /// Verifica si el botón de cerrar está activado y cierra el formulario si es necesario.
        /// </summary>
        /// <param name="CerrarFrm">Indica si se debe cerrar el formulario</param>
        /// <returns>True si se puede cerrar el formulario, False en caso contrario</returns>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // The flag is reset on every call, so an earlier "No" answer never carries over to the
            // next close attempt.
            puedeCerrarFormulario = true;
            // Only Crear and Modificar can hold unsaved edits. In Consultar and Inicial the form
            // always reports that it can close.
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaCambioEstablecimiento.HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult answer = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (answer == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }

            if ((puedeCerrarFormulario && CerrarFrm))
            {
                // Guardado is raised on every permitted close, even when nothing was saved, so
                // subscribers get the same notification on exit as after a create.
                Guardado?.Invoke(this, EventArgs.Empty);
                CerrarFormulario();
            }
            // Returns false only when the user chose to keep unsaved changes.
            return puedeCerrarFormulario;
        }


        /// <summary>
        /// Maneja el evento de clic del botón "Nuevo/Salir".
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Maneja el evento de clic del botón "Validar".
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // A successful validation shows the save button for the current mode again. In
            // Consultar no button is shown.
            if (ucCargaCambioEstablecimiento.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }
        }

    }
}
