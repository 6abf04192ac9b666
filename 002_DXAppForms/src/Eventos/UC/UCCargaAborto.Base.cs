using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    /// <summary>
    /// Carga de un aborto: estado del control, listas de los combos, constructor y los métodos que
    /// usan el formulario del evento y las cargas (combos, controles, alta).
    /// </summary>
    public partial class UCCargaAborto
    {
        #region LISTAS

        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<TipoAborto> listaTipos { get; set; }
        private List<EventoServicio> listaServicios { get; set; }
        private List<VMServicio> serviciosDisponibles { get; set; }
        private List<VMToro> listaToros { get; set; }

        #endregion

        #region VARIABLES

        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        private System.ComponentModel.ComponentResourceManager resxOwnL;

        private int campaniaId = -1;
        private int DGAnterior = 0;
        private int dias = 0;
        private int maxDG = 0;

        private bool validaLoteo = true;
        private bool validaAccion = true;
        private bool validaRechazo = true;

        private string errorLoteo = null;
        private string errorAccion = null;
        private string errorRechazo = null;

        private int? idEntidadPrincipal;
        private Verbo verboActualDelFormulario;
        private EventoAborto entidadPrincipal;
        private Animal bovino;
        private int servicioIDPreniezPrevia = 0;
        private TimeSpan diffechas;
        private DateTime fechaUEvReproductivo;
        private int? cargaId;

        #endregion

        #region PARAMETROS

        /// <summary>
        /// define si es el modo carga
        /// </summary>
        public bool EsCarga = false;

        public event EventHandler TeclaMasPresionada;

        public int? CargaId
        {
            get { return cargaId; }
            set { cargaId = value; }
        }

        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
            set { verboActualDelFormulario = value; }
        }

        public Animal Bovino
        {
            get { return bovino; }
            set
            {
                bovino = value;
                if (bovino != null)
                {
                    // An abortion can't be dated before the animal's birth nor in the future.
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;
                    fechaUEvReproductivo = bovino.FechaNacimiento;

                    // Maximum gestation days for an abortion.
                    maxDG = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 9).Valor;
                }
            }
        }

        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set { idEntidadPrincipal = value; }
        }

        public EventoAborto EntidadPrincipal
        {
            get { return entidadPrincipal; }
            set
            {
                // The resource managers are created when the entity is assigned; the validations
                // that read them run after this setter.
                entidadPrincipal = value;

                resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
                resxOwnL = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx));
                resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

                // In load mode the editors keep their values and the caller fills the lists through
                // the public Buscar...Carga methods.
                if (!EsCarga)
                {
                    seCondicionCorporal.EditValue = null;
                    seDG.EditValue = null;
                    CargarCombos();
                }
            }
        }

        #endregion

        #region CONSTRUCTOR

        public UCCargaAborto()
        {
            InitializeComponent();
            InicializarListaDeEntidades();

            AsignarEventoKeyDown(this);
            deFecha.DateTime = DateTime.Now;
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }

        /// <summary>
        /// Subscribes every control of the tree to the same KeyDown handler.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                childControl.KeyDown += Control_KeyDown;
                if (childControl.HasChildren)
                    AsignarEventoKeyDown(childControl);
            }
        }

        /// <summary>
        /// The numeric keypad '*' key raises TeclaMasPresionada instead of being typed.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region MÉTODOS

        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaLotes = new List<Lote>();
            sleLote.Properties.DataSource = listaLotes;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaTipos = new List<TipoAborto>();
            sleTipo.Properties.DataSource = listaTipos;

            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;

            listaToros = new List<VMToro>();
            sleToro.Properties.DataSource = listaToros;
        }

        /// <summary>
        /// Load-mode variant of the rejection lookup: rules that apply to females.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
            sleRechazo.Properties.DataSource = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo/CUT";
        }

        /// <summary>
        /// Load-mode variant of the action lookup: actions that apply to females.
        /// </summary>
        public void BuscarAccionCarga()
        {
            sleAccion.Properties.View.Columns.Clear();
            listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
            sleAccion.Properties.DataSource = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        public void BuscarLotes(int EstId)
        {
            LlenarRepositorios.BuscarLotes(EstId, ref sleLote, listaLotes);
        }

        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();
            sleServicio.Properties.DataSource = new BindingSource { DataSource = serviciosDisponibles };
            sleServicio.Properties.DisplayMember = "Detalle";
            sleServicio.Properties.ValueMember = "ServicioId";
            sleServicio.Properties.View.Columns.AddVisible("Detalle").Caption = "Detalle";
            sleServicio.Properties.View.Columns.AddVisible("Dias").Caption = "Dias";
        }

        /// <summary>
        /// Fills the combos through the shared LlenarRepositorios helpers: reproductive medicines
        /// (group 8) and the actions and rejections that apply to females (2).
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            LlenarRepositorios.BuscarTipoAborto(ref sleTipo, listaTipos);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            BuscarServicios();
        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoAborto();
        }

        /// <summary>
        /// Starts a fresh unsaved abortion: new entity and focus on the date.
        /// </summary>
        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
            deFecha.Focus();
        }

        public void CargarEntidadEnControles()
        {
            deFecha.EditValue = entidadPrincipal.Fecha;
            if (entidadPrincipal.ResponsableId > 0) sleResponsable.EditValue = entidadPrincipal.ResponsableId; else sleResponsable.EditValue = null;
            meNotas.Text = entidadPrincipal.Observaciones;
            if (entidadPrincipal.TipoAbortoId > 0) sleTipo.EditValue = entidadPrincipal.TipoAbortoId; else sleTipo.EditValue = null;
            if (entidadPrincipal.MedicamentoId > 0) sleMedicamento.EditValue = entidadPrincipal.MedicamentoId; else sleMedicamento.EditValue = null;

            // Action, lot change and rejection show an id of the related entity, so those
            // navigation properties must be loaded whenever the foreign key is positive.
            if (entidadPrincipal.AccionASeguirId > 0) sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId; else sleAccion.EditValue = null;
            if (entidadPrincipal.CambioLoteId > 0) sleLote.EditValue = entidadPrincipal.CambioLote.LoteDestinoId; else sleLote.EditValue = null;
            if (entidadPrincipal.AccionRechazoId > 0) sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId; else sleRechazo.EditValue = null;

            // The service list is loaded before the value is set, so the lookup can show the
            // saved service.
            if (entidadPrincipal.ServicioId > 0)
            {
                CargarServiciosDisponibles();
                sleServicio.EditValue = entidadPrincipal.ServicioId;
            }
            else
                sleServicio.EditValue = null;

            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;
            sliActualizacion.Text = "F.Ult. Actualización (" + entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy") + ")";
        }

        /// <summary>
        /// Gestation days: whole days between the abortion date and the service date.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            seDG.EditValue = dias;
            DGAnterior = int.Parse(seDG.Text);
        }

        public void LimpiarControles()
        {
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            // Each control is cleared only while enabled, so disabled controls keep their value.
            if (sleMedicamento.Enabled) { sleMedicamento.Text = ""; sleMedicamento.EditValue = null; }
            if (sleRechazo.Enabled) { sleRechazo.Text = ""; sleRechazo.EditValue = null; }
            if (sleServicio.Enabled) { sleServicio.Text = ""; sleServicio.EditValue = null; }
            if (sleToro.Enabled) { sleToro.Text = ""; sleToro.EditValue = null; }
            if (sleTipo.Enabled) { sleTipo.Text = ""; sleTipo.EditValue = null; }
            if (sleAccion.Enabled) { sleAccion.Text = ""; sleAccion.EditValue = null; }
            if (sleResponsable.Enabled) { sleResponsable.Text = ""; sleResponsable.EditValue = null; }
            if (sleLote.Enabled) { sleLote.Text = ""; sleLote.EditValue = null; }
            if (seCondicionCorporal.Enabled) seCondicionCorporal.EditValue = null;
            if (meNotas.Enabled) meNotas.Text = "";
            if (seDG.Enabled) seDG.EditValue = null;
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
            if (!deFecha.ReadOnly)
                deFecha.Focus();
        }

        /// <summary>
        /// Turns editing on or off for all data controls together.
        /// </summary>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
            deFecha.ReadOnly = value;
            meNotas.ReadOnly = value;
            sleAccion.ReadOnly = value;
            sleMedicamento.ReadOnly = value;
            seCondicionCorporal.ReadOnly = value;
            sleResponsable.ReadOnly = value;
            sleLote.ReadOnly = value;
            sleRechazo.ReadOnly = value;
            sleTipo.ReadOnly = value;
            sleServicio.ReadOnly = value;
            sleToro.ReadOnly = value;
            seDG.ReadOnly = value;
        }

        /// <summary>
        /// Marks a missing date, the one required field as in the other abortion screens, and
        /// returns whether the record can be saved.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            dxErrorProvider.SetError(deFecha, "");

            bool todoBien = true;
            VMUnico vm = ObtenerVM();

            if (!vm.Fecha.HasValue)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                todoBien = false;
            }
            return todoBien;
        }

        #endregion
    }
}
