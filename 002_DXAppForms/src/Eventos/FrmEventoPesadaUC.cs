/*
 * Hosts the UCCargaPesadas control so an EventoPesada can be viewed, created, edited or deleted,
 * switching between these through the Verbo state. PrepararFormulario is the entry point. It may
 * load the animal named in the DTO parameter, then loads or creates the entity. It sets the state
 * through CambiarEstado, which also pushes the verb into the control and toggles the button bar,
 * and finally sets the title. Saving and deleting are done by the control, and its boolean results
 * decide whether the form shows an error or closes. Closing goes through LogicaBotonCerrar, which
 * asks before discarding changes, and CerrarFormulario, which hides or disposes depending on
 * origen.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.Eventos.UC;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoPesadaUC : DevExpress.XtraBars.TabForm
    {
        #region Atributos

        /// <summary>
        /// Resource manager for this form's own strings, such as the three titles, built in the
        /// constructor from FrmCRUDPesadasResx.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for the shared dialogue texts (questions and errors), read from
        /// Dialogos.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// Key of the loaded pesada, set by CargarEntidadEnPropiedad and passed on to the control;
        /// it is not set in Crear.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// Entity currently shown: replaced by a query result in Consultar and Modificar, a new
        /// empty EventoPesada in Crear, and set to null for a moment in AbrirNuevo.
        /// </summary>
        private EventoPesada entidadPrincipal;
        /// <summary>
        /// Animal loaded from the DTO's AnimalId. Later PrepararFormulario calls with no parameters
        /// leave it as it is, so the lot lookup still runs after switching to Modificar or Crear.
        /// </summary>
        private Animal bovino;
        /// <summary>
        /// Read by CerrarFormulario: 55 makes closing hide the form instead of disposing it, while
        /// the default 0 disposes.
        /// </summary>
        public int origen = 0;

        /// <summary>
        /// Last parameter object given to PrepararFormulario, cast there to
        /// DTOFrmEventoMachoYHembra.
        /// </summary>
        private object parámetros;
        /// <summary>
        /// Current mode. Until CambiarEstado sets it, it holds the enum default, Consultar, the
        /// first member.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Raised after a successful create and whenever LogicaBotonCerrar closes the form, but not
        /// after a successful edit or a delete.
        /// </summary>
        public event EventHandler Guardado;
        /// <summary>
        /// Stops the plus-key handler from starting a second save while one it started is still
        /// running.
        /// </summary>
        private bool eventoManejado = false; // Variable de bandera
        /// <summary>
        /// Outcome of the last LogicaBotonCerrar call; that method resets it to true at its start.
        /// </summary>
        private bool puedeCerrarFormulario = true;

        public int idCarga = -1;

        #endregion

        #region Enumeraciones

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
        /// Values are cast to UCCargaPesadas.Verbo by their integer value, so the order of these
        /// members decides which state the control receives. Inicial has no case in CambiarEstado
        /// or in the title switch.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }
        #endregion

        #region Ciclo de vida del formulario: Constructor, CargarFormulario

        /// <summary>
        /// Here entidadPrincipal is still null and the verb is still Consultar, so the control
        /// starts with no entity in read mode. PrepararFormulario must be called afterwards to load
        /// real data.
        /// </summary>
        public FrmEventoPesadaUC()
        {
            InitializeComponent();

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDPesadasResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(Dialogos));
            ucCargaPesadas.EntidadPrincipal = entidadPrincipal;
            ucCargaPesadas.VerboActualDelFormulario = (UCCargaPesadas.Verbo)verboActualDelFormulario;
            // Combos are filled only here; PrepararFormulario does not refill them.
            ucCargaPesadas.CargarCombos();
            ucCargaPesadas.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Treats the control's plus-key event as a keyboard save: Crear goes through Guardar,
        /// Modificar goes straight to the save logic, and Consultar does nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                // Set before the save and cleared after it, so any further key event raised during
                // the save is ignored.
                eventoManejado = true;

                if (VerboActualDelFormulario == Verbo.Crear)
                    Guardar();
                else if (VerboActualDelFormulario == Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();

                eventoManejado = false;
            }
        }
        #region Propiedades

        public int? IdEntidadPrincipal { get => idEntidadPrincipal; }

        public FrmEventoPesadaUC.Verbo VerboActualDelFormulario { get => verboActualDelFormulario;}
        #endregion

        #region Metodos
        /// <summary>
        /// Called by the opener and again by AbrirNuevo and AbrirModificar. Order matters: the
        /// animal is loaded before CargarInformacionAdicional needs it, and CambiarEstado runs
        /// before ConfigurarTituloDeFormulario, which reads the new verb.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoPesada entidad, object parametros = null)
        {
            this.parámetros = parametros;

            // A direct cast: null is accepted, but an object of any other type throws
            // InvalidCastException.
            DTOFrmEventoMachoYHembra DTOFrm = (DTOFrmEventoMachoYHembra)this.parámetros;

            if (DTOFrm != null)
            {
                if (DTOFrm.AnimalId.HasValue)
                {
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        // First throws if no animal has that id. The related collections are
                        // included here because the context is disposed right after.
                        bovino = context.Animales.Include(b => b.CambiosEstablecimiento).Include(b => b.Lactancias).Include(b => b.Descartes)
                            .Where(b => b.AnimalId == DTOFrm.AnimalId).First();

                        ucCargaPesadas.Bovino = bovino;
                    }
                }
            }

            CargarInformacionAdicional();

            switch (estadoABMC)
            {
                // View mode: fields are read-only, and HabilitaModificar disables the whole
                // control until Modificar is clicked.
                case Verbo.Consultar:

                    CargarEntidadEnPropiedad(entidad);

                    ucCargaPesadas.CargarEntidadEnControles();

                    ucCargaPesadas.EstablecerControlesEnSoloLectura(true);

                    this.CambiarEstado(Verbo.Consultar);

                    HabilitaModificar();
                    break;

                // Create mode starts from an empty EventoPesada, and no id is assigned.
                case Verbo.Crear:

                    CargarNuevaEntidadEnPropiedad();

                    this.CambiarEstado(Verbo.Crear);

                    ucCargaPesadas.PrepararParaNuevo();
                    break;
                // Edit mode loads the entity as Consultar does but leaves the fields editable. The
                // control's Enabled flag is not touched here, so coming from Consultar it must be
                // re-enabled first, as sbAbrirModificar_ElementClick does.
                case Verbo.Modificar:

                    CargarEntidadEnPropiedad(entidad);

                    ucCargaPesadas.CargarEntidadEnControles();

                    this.CambiarEstado(Verbo.Modificar);

                    break;
}

            ConfigurarTituloDeFormulario();

            ucCargaPesadas.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// Repeats the Modificar and Eliminar visibility that CambiarEstado already sets for
        /// Consultar, then disables the control as a whole.
        /// </summary>
        public void HabilitaModificar()
        {
            sbAbrirModificar.Visible = true;
           
            sbEliminar.Visible = true;

            ucCargaPesadas.Enabled = false;
        }
        /// <summary>
        /// Lots are fetched only when an animal is known, filtered by the current establishment.
        /// </summary>
        public void CargarInformacionAdicional()
        {
            if (bovino != null)
                ucCargaPesadas.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        /// <summary>
        /// For Inicial no case matches, so the title becomes empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string strTitulo = String.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:

                    strTitulo = resxOwn.GetString(nameof(FrmCRUDPesadasResx.TítuloEnConsulta));

                    break;
                case Verbo.Crear:
                    strTitulo = resxOwn.GetString(nameof(FrmCRUDPesadasResx.TítuloEnCrear));
                    break;
                case Verbo.Modificar:
                    strTitulo = resxOwn.GetString(nameof(FrmCRUDPesadasResx.TítuloEnModificar));
                    break;
            }

            lcTitulo.Text = strTitulo;
        }

        /// <summary>
        /// Attaching first makes the new context track the passed instance, and the query then
        /// includes CambioLote, AccionASeguir and AccionRechazo. A null entity throws at
        /// entidad.PesadaId, and a missing row throws in First. The id goes to the control before
        /// the query and CargaId after it.
        /// </summary>
        void CargarEntidadEnPropiedad(EventoPesada entidad)
        {

            idEntidadPrincipal = entidad.PesadaId;

            entidadPrincipal = entidad;

            ucCargaPesadas.IdEntidadPrincipal = idEntidadPrincipal;

            using (Model context = ConexionActual.CrearDbContext())
            {
                context.Pesadas.Attach(entidad);
                entidadPrincipal = context.Pesadas.Include(b => b.CambioLote).Include(s => s.AccionASeguir).Include(s => s.AccionRechazo).Where(b => b.PesadaId == entidad.PesadaId).First();
            }

            ucCargaPesadas.EntidadPrincipal = entidadPrincipal;

            ucCargaPesadas.CargaId = entidadPrincipal.CargaId;
        }

        /// <summary>
        /// Cambia el estado del formulario.
        /// </summary>
        /// <param name="nuevoEstado">El nuevo estado a asignar al formulario</param>
        void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            // Keeps the control's verb in step with the form's on every change.
            ucCargaPesadas.VerboActualDelFormulario = (UCCargaPesadas.Verbo)verboActualDelFormulario;

            // In Consultar the bar shows Modificar, Eliminar and Cerrar. In Crear it shows Guardar
            // and Cerrar, and in Modificar it shows Guardar Cambios, Eliminar and Cerrar.
            // sbAbrirNuevo is hidden in all three, and Inicial leaves visibility unchanged.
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
        void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoPesada();
        }
        #endregion

        #endregion

        #region Barra de Botones
        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }
        /// <summary>
        /// LogicaBotonCerrar(false) only asks about discarding unsaved changes; answering No leaves
        /// the form as it is.
        /// </summary>
        private void AbrirNuevo()
        {
            bool puede = this.LogicaBotonCerrar(false);

            if (puede)
            {

                ucCargaPesadas.LimpiarControles();

                entidadPrincipal = null;

                this.PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
            }
        }

        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }
        /// <summary>
        /// Deletion is allowed only in Consultar and Modificar. The confirmation warns that every
        /// event tied to the load is removed too. The control does the delete: a false result shows
        /// an error and keeps the form open, while true closes it.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool eliminado = false;

            if (this.verboActualDelFormulario == Verbo.Modificar || this.verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.PreguntaDeseaEliminar)) + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!",
                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.Yes)
                {
                    if (!ucCargaPesadas.EliminarEntidad())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        resultado = XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.ErrorAlIntentarEliminar)),
                                  this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Only a form in view mode can switch to edit, and the control disabled by
            // HabilitaModificar is re-enabled first.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaPesadas.Enabled = true;
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado =
                    XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.ErrorAccionNoPermitida)),
                           resxOwnD.GetString(nameof(Dialogos.TituloMensajeDeSistema)),
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Its only caller runs it in Consultar, where LogicaBotonCerrar never prompts and so
        /// always returns true, which is why the result is not checked. PrepararFormulario then
        /// reloads the entity and switches to Modificar.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);

            ucCargaPesadas.EstablecerControlesEnSoloLectura(false);

            this.PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, null);
        }

        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Guardar Cambios acts only in Modificar; in any other mode the not-allowed message is
            // shown.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado =
                    XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.ErrorAccionNoPermitida)),
                           resxOwnD.GetString(nameof(Dialogos.TituloMensajeDeSistema)),
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Public entry for a create save, also used by the plus-key handler; outside Crear it only
        /// shows the not-allowed message.
        /// </summary>
        public  void Guardar()
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {

                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado =
                    XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.ErrorAccionNoPermitida)),
                           resxOwnD.GetString(nameof(Dialogos.TituloMensajeDeSistema)),
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// With no changes the form just closes. With changes, the control saves (Crear) or updates
        /// (Modificar); a false result shows an error and keeps the form open. A successful create
        /// raises Guardado before closing, while a successful edit closes without it. Any exception
        /// shows a warning and leaves the form open.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {

            try
            {
                if (ucCargaPesadas.HayCambios())
                {

                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            if (!ucCargaPesadas.GuardarEntidad())
                            {
                                // Re-applies the current mode and its button layout before
                                // reporting the failure.
                                CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                var resultadoRetornadoCrear = XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.ErrorAlIntentarGuardar)),
                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;
                        case Verbo.Modificar:
                            if (!ucCargaPesadas.ModificarEntidad())
                            {
                                CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                var resultadoRetornadoModificar = XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.ErrorAlIntentarModificar)),
                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                var resultado = XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.ErrorAlIntentarGuardar)),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
        }
        /// <summary>
        /// With origen 55 the form is only hidden and can be shown again with its state; any other
        /// value disposes it.
        /// </summary>
        void CerrarFormulario()
        {
            if (origen == 55)
                this.Hide();
            else
                this.Dispose();

        }

        /// <summary>
        /// Returns whether the caller may go on. Only Crear or Modificar with pending changes ask,
        /// and answering No returns false. When CerrarFrm is true and closing is allowed, Guardado
        /// is raised even though nothing was saved, then the form closes. Example: in Modificar
        /// with changes, answering Yes with CerrarFrm false returns true and keeps the form open.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;

            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaPesadas.HayCambios() )
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult resultado =
                        XtraMessageBox.Show(resxOwnD.GetString(nameof(Dialogos.PreguntaDeseaDesartarCambios)),
                               this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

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


            if (puedeCerrarFormulario && CerrarFrm)
            {
                Guardado?.Invoke(this, EventArgs.Empty);

                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }
        #endregion

        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The Cerrar button closes through the same discard prompt.
            LogicaBotonCerrar(true);
        }
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (ucCargaPesadas.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }
        }
    }
}
