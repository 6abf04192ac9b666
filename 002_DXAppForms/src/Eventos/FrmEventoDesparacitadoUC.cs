using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Properties;
using DXApp.ResxFiles;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraGrid.Columns;
using Negocio.Clases;
using DevExpress.XtraGrid;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoDesparacitadoUC : DevExpress.XtraBars.TabForm
    {
        public event EventHandler Guardado;

        private ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(FrmCRUDDesparacitadosResx));
        private ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(Dialogos));

        #region Propiedades
        private int? idEntidadPrincipal = null;
        public int? IdEntidadPrincipal { get => idEntidadPrincipal; }

        private EventoDesparacitado entidadPrincipal;

        private Animal bovino;
        /// <summary>
        /// Read only by CerrarFormulario to choose between Hide and Dispose.
        /// </summary>
        public int origen = 0;
        private object parámetros;

        private Verbo verboActualDelFormulario;
        public Verbo VerboActualDelFormulario { get => verboActualDelFormulario; }

        private bool puedeCerrarFormulario = true;
        public int idCarga = -1;
        #endregion

        #region Constructores

        public FrmEventoDesparacitadoUC()
        {
            InitializeComponent();
            ucCargaDesparacitado.EntidadPrincipal = entidadPrincipal;
            // At this point entidadPrincipal is still null and the verb is the enum default,
            // Consultar (value 0). PrepararFormulario sets both again before the form is used.
            ucCargaDesparacitado.VerboActualDelFormulario = (DXApp.Forms.Eventos.UC.UCCargaDesparacitado.Verbo)verboActualDelFormulario;
            ucCargaDesparacitado.CargarCombos();
            ucCargaDesparacitado.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Set only for the duration of one save triggered from the user control.
        /// </summary>
        private bool eventoManejado = false;

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // Re-entry guard: while Guardar runs and shows message boxes, another key press from
            // the control is ignored, so only one save is attempted at a time.
            if (!eventoManejado)
            {
                eventoManejado = true;

                if (VerboActualDelFormulario == Verbo.Crear)
                    Guardar();
                else if (VerboActualDelFormulario == Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();

                eventoManejado = false;
            }
        }
        #endregion

        #region Metodos y funciones del formulario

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

        #region Comunicacion con los otros forms
        /// <summary>
        /// Entry point used by callers. It loads the animal when parametros carries a positive
        /// AnimalId, then sets the entity, the mode, the buttons and the title for the requested
        /// verb.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoDesparacitado entidad, object parametros = null)
        {
            this.parámetros = parametros;
            // parametros must be null or a DTOFrmEventoMachoYHembra; any other type makes this
            // cast throw InvalidCastException, while null simply skips the animal lookup below.
            DTOFrmEventoMachoYHembra parámetros = (DTOFrmEventoMachoYHembra)this.parámetros;

            if (parámetros != null && parámetros.AnimalId != null && parámetros.AnimalId > 0)
            {
                // Obtener el objeto Animal correspondiente al ID localizado
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // The related collections are loaded eagerly because the context is disposed
                    // when the using block ends, and Entity Framework cannot lazy-load them after
                    // that. First throws InvalidOperationException if no animal has that id.
                    bovino = db.Animales.Include(b => b.CambiosEstablecimiento)
                                        .Include(b => b.Lactancias)
                                        .Include(b => b.Descartes)
                                        .First(b => b.AnimalId == parámetros.AnimalId);

                    ucCargaDesparacitado.Bovino = this.bovino;
                }
            }

            // Must run after bovino is set, because lots are only looked up when an animal was
            // loaded.
            CargarInformacionAdicional();
            //Carga el estado de la entidad y la entidad
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    // Consultar and Modificar need a non-null entidad, since its DesparacitadoId
                    // and CargaId are read directly.
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaDesparacitado.CargarEntidadEnControles();
                    ucCargaDesparacitado.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    HabilitaModificar();
                    break;
                case Verbo.Crear:
                    // Crear ignores the entidad argument and always starts from a new instance.
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    ucCargaDesparacitado.PrepararParaNuevo();
                    break; 
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaDesparacitado.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            // Runs after CambiarEstado because the title is chosen from the verb that was just
            // set.
            ConfigurarTituloDeFormulario();
            ucCargaDesparacitado.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// In consultation the whole user control is disabled; sbAbrirModificar enables it again
        /// before switching to Modificar.
        /// </summary>
        public void HabilitaModificar() 
        {
            sbAbrirModificar.Visible = true;
            sbEliminar.Visible = true;
            ucCargaDesparacitado.Enabled = false; 
        }

        public void CargarInformacionAdicional()
        {
            if (this.bovino != null)
                ucCargaDesparacitado.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        private void ConfigurarTituloDeFormulario()
        {
            // Stays empty for Verbo.Inicial, leaving the title label blank.
            string titulo = String.Empty;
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
                default:
                    break;
            }
            lcTitulo.Text = titulo;
        }

        private void CargarEntidadEnPropiedad(EventoDesparacitado entidad)
        {
            idEntidadPrincipal = entidad.DesparacitadoId;
            entidadPrincipal = entidad;
            ucCargaDesparacitado.IdEntidadPrincipal = idEntidadPrincipal;
            ucCargaDesparacitado.CargaId = entidadPrincipal.CargaId;

            using (Model db = ConexionActual.CrearDbContext())
            {
                // The instance is attached first so the query below returns that same tracked
                // object. The includes then fill its navigation properties, and with the default
                // merge option its current values are kept rather than overwritten. First throws
                // if the row no longer exists.
                db.Desparacitados.Attach(entidad);

                // Cargar el objeto principal con sus propiedades de navegación
                entidadPrincipal = db.Desparacitados
                    .Include(b => b.CambioLote)
                    .Include(s => s.AccionASeguir)
                    .Include(s => s.AccionRechazo)
                    .First(b => b.DesparacitadoId == entidad.DesparacitadoId);
            }

            ucCargaDesparacitado.EntidadPrincipal = entidadPrincipal;
        }

        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            // This cast goes by numeric value, so the control's Verbo enum must keep the same
            // member order as the one in this form.
            ucCargaDesparacitado.VerboActualDelFormulario = (DXApp.Forms.Eventos.UC.UCCargaDesparacitado.Verbo)verboActualDelFormulario;
            switch (nuevoEstado)
            {
                case Verbo.Consultar: //Desde el formulario de búsqueda a visualizar
                    //opciones propias del estado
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
                default:
                    break;
            }
        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoDesparacitado();
        }
        #endregion

        #region Botones
        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        private void AbrirNuevo()
        {
            // Called with false, so it only asks about unsaved changes and never closes the form.
            // The reset happens only when the user accepts discarding them.
            bool pudoCerrarForm = LogicaBotonCerrar(false);

            if (pudoCerrarForm)
            {
                ucCargaDesparacitado.LimpiarControles();
                // Cleared before being passed by reference; the Crear branch builds a fresh entity
                // anyway.
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        private void LogicaBotonEliminar()
        {
            bool cierraForm = false;

            // Verifica si el formulario está en modo modificar o consultar
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                // Muestra un mensaje de confirmación antes de eliminar
                XtraMessageBox.SmartTextWrap = true;
                // The confirmation warns that every event on the same load is deleted, not only
                // this one.
                DialogResult dialogResult = XtraMessageBox.Show(
                    resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!",
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Si el usuario confirma la eliminación
                if (dialogResult == DialogResult.Yes)
                {
                    bool hayCambiosPosteriores = false;
                    if (!hayCambiosPosteriores)
                    {
                        // Intenta eliminar la entidad y verifica si fue exitoso
                        if (!ucCargaDesparacitado.EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // The form closes only after a successful delete; on failure it stays
                            // open with the error shown.
                            cierraForm = true;  // Cierra el formulario después de la eliminación exitosa
                        }
                    }
                    else
                    {
                        // Muestra un mensaje si no se puede eliminar debido a cambios de establecimientos posteriores
                        string errorMensaje = resxOwnD.GetString("NoSePuedeEliminar") + " Hay cambios de establecimientos posteriores";
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(errorMensaje, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Si se eliminó con éxito, cierra el formulario
            if (cierraForm)
            {
                CerrarFormulario();
            }
        }

        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Editing is entered only from consultation; any other state counts as an application
            // error.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaDesparacitado.Enabled = true;
                AbrirModificar();
            }
            else//Algo va mal es un error en la aplicacion
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(
                    resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            // Controls are made editable before PrepararFormulario reloads the entity and switches
            // the buttons to Modificar.
            ucCargaDesparacitado.EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else //Algo va mal es un error en la aplicacion
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(
                    resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Guardar();
        }
        public void Guardar()
        {
            // Only the Crear state saves through here; in every other state the error dialog is
            // shown.
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else//Algo va mal es un error en la aplicacion
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(
                    resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///Se encarga de guardar los cambios efectuados a un EventoDesparacitado existente y(o nuevo)
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            // Any exception from checking, saving or updating ends up in the catch, which shows a
            // warning and leaves the form open in its current state.
            try
            {
                // When nothing changed, the form closes without saving and without raising
                // Guardado.
                if (ucCargaDesparacitado.HayCambios())//Si hubo cambios en los atributos guarda en la base dichos cambios
                {
                    //switch verboActualDelFormulario
                    switch (verboActualDelFormulario)
                    {
                        //Caso Crear
                        case Verbo.Crear:
                            //Guarda los datos de la vista en la entidad
                            if (!ucCargaDesparacitado.GuardarEntidad()) // Llama al método GuardarEntidad del componente personalizado
                            {
                                // On a failed save the form stays in Crear with the user's data
                                // still in place, so the save can be retried.
                                CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // Lanza el evento Guardado
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;
                        //Caso Modificar
                        case Verbo.Modificar:
                            // Actualiza la entidad en la base de datos utilizando el método ModificarEntidad del componente personalizado
                            if (!ucCargaDesparacitado.ModificarEntidad())
                            {
                                // On a failed update the form stays in Modificar, keeping the
                                // edits for another attempt.
                                CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text,
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                        default:
                            break;
                    }

                    //Sale del formulario
                    CerrarFormulario();
                }
                else CerrarFormulario();
            }
            catch (Exception)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CerrarFormulario()
        {
            // Only the value 55 is checked here. With it the form is hidden, so the instance and
            // its state stay alive for the caller; any other value disposes the form, and it
            // cannot be shown again.
            if (origen == 55)
                this.Hide();
            else this.Dispose();
        }

        /// <summary>
        /// Maneja la lógica cuando se intenta a salir de la ventana ya sea apretando el boton cruz del formulario( se caseara en regresar=false)
        /// como tambien cuando apreta el boton success del mismo(en regresar=true);
        /// Con el parámetro CerrarFrm nosotros mandamos si deseamos cerrar o no el formulario
        /// Si se apreta el boton cruz del form-CerrarFrm=false-, el se encarga de cerrarse y manejaremos un evento que ocurre cuando se apreta en la cruz para que salte el mensaje
        /// Si se apreta el boton done -CerrarFrm=true-, el se encarga de cerrarlo
        /// Si se esta visualizando la entidad sin realizar ningún cambio, eso es suficiente para poder salir del formulario
        /// si no y se el formulario se encuentra en estado de edición con respecto a la entidad(Crear-Modificar) se pregunta al usuario que desea hacer descartar o no los cambios sobre la entidad:-
        /// Si se descartan los cambios, lo mismo que anteriormente
        /// Si no, nos quedamos en el mismo formulario
        /// </summary>
        /// <returns>Si es true salió del formulario y fue sastifactorio, caso contrario no salió del formulario</returns>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            ///Variable de control consultará en final del metodo para saber si permite la salida del formulario o no 
            puedeCerrarFormulario = true;
            ///Variable de control para poder cerrar el formulario, sino se encuentra en
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                //Si hubó cambios en los atributos durante la edición
                if (ucCargaDesparacitado.HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }
            // The form closes only if leaving was allowed and the caller asked to close. With
            // CerrarFrm false this method only asks and reports the answer.
            if (puedeCerrarFormulario == true && CerrarFrm == true) // si CerrarFrm viene true y no se pregunto por algun cambio anteriormente, no siempre se llega aca desde el boton SUCCESS
                                                                    // esto es desde el boton CRUZ
                                                                    // tambien que can no viene como referencia si no con un valor normal se ejecutará siempre en modificar y crear
            {
                // si puede cerrar el formulario y el param CerrarFrm es true, significa que el evento se realizó desde el boton success del formulario
                if (CerrarFrm == true && puedeCerrarFormulario == true)
                {
                    // Raised on every accepted close through this path, whether or not anything
                    // was saved in this call.
                    Guardado?.Invoke(this, EventArgs.Empty);
                }
                // Caso contrario el evento se realizo en el boton X del formulario y nos encargamos de cerrarlo
                CerrarFormulario();
            }
            // True without asking when the form is in Consultar or Inicial, or when there are no
            // unsaved changes.
            return puedeCerrarFormulario;
        }

        #region Metodos realizados por el marco
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The save button for the current mode is shown again only after the control's
            // validation passes.
            if (ucCargaDesparacitado.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
