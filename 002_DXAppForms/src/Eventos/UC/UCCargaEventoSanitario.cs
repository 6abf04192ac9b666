/*
 * A WinForms user control for recording a sanitary event for one animal: date, responsible,
 * medication, action, lot, rejection, diagnosis, weight, body condition and notes. The constructor
 * builds the editors, binds an empty list to each lookup, and wires the numeric-keypad multiply
 * key in every nested control to raise TeclaMasPresionada. Setting Bovino limits the date range,
 * and setting EntidadPrincipal creates the resource managers; outside EsCarga mode, both setters
 * also change the layout or reload the lookups. CargarEntidadEnControles copies the entity into
 * the editors, and LimpiarControles empties the enabled editors and drops the entity. EsCarga
 * should be assigned before those two setters, because they read it at assignment time, and
 * EntidadPrincipal must be set before validation, which reads resxOwn.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaEventoSanitario : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resource managers are created only in the EntidadPrincipal setter and stay null until
        /// then. Of the four, only resxOwn is read here, for the required-date message in
        /// EstanTodosLosDatosRequeridos.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        private ComponentResourceManager resxOwnL;
        private ComponentResourceManager resxOwnP;
        private int? idEntidadPrincipal;
        private Verbo verboActualDelFormulario;
        private EventoEvSanitario entidadPrincipal;
        private Animal bovino;
        /// <summary>
        /// Holds the date of the last entity shown by CargarEntidadEnControles; it is not cleared
        /// by LimpiarControles.
        /// </summary>
        private DateTime fechaEntidad;
        /// <summary>
        /// A new instance is created on every assignment to EntidadPrincipal.
        /// </summary>
        private FocoControles f;
        private int? cargaId;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        public DevExpress.XtraEditors.SpinEdit sePeso;
        public DevExpress.XtraEditors.SearchLookUpEdit sleDiagnosticos;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciPeso;
        /// <summary>
        /// Raised when the numeric-keypad multiply key is pressed in any control that existed when
        /// the constructor ran.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        /// <summary>
        /// The constructor binds these empty lists to the lookups. Each Buscar method replaces the
        /// field with a new filtered list wrapped in a BindingSource, so the list bound earlier is
        /// no longer the one held here. CargarCombos hands the current instances to
        /// LlenarRepositorios.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }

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

        /// <summary>
        /// Pasar el bovino que se quiere evaluar y anotar un evento sanitario.
        /// </summary>
        public Animal Bovino
        {
            get { return bovino; }
            // The date limits are fixed when the animal is assigned: no earlier than its birth
            // date, no later than the clock at that moment. Assigning null keeps whatever limits
            // were set before.
            set
            {
                bovino = value;
                if (bovino != null)
                {
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;
                    // In EsCarga mode, the group keeps the Flow layout set by the constructor but
                    // is not made sortable, so EsCarga must be true before Bovino is assigned for
                    // this branch to be skipped.
                    if (!EsCarga)
                    {
                        layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
                        DXApp.Helpers.LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);
                    }
                }
            }
        }

        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set { idEntidadPrincipal = value; }
        }

        /// <summary>
        /// Obtener o establecer la entidad que representa al formulario.
        /// </summary>
        public EventoEvSanitario EntidadPrincipal
        {
            get { return entidadPrincipal; }
            // Every assignment, including null, builds new resource managers and a new
            // FocoControles. Outside EsCarga mode, it also empties weight and body condition and
            // reloads every lookup through CargarCombos, so repeated assignments query the data
            // again.
            set
            {
                entidadPrincipal = value;
                resxOwn = new ComponentResourceManager(typeof(FrmCRUDEvsResx));
                resxOwnL = new ComponentResourceManager(typeof(FrmCRUDCambioLoteResx));
                resxOwnD = new ComponentResourceManager(typeof(ResxFiles.Dialogos));
                resxOwnP = new ComponentResourceManager(typeof(FrmCRUDPesadasResx));
                f = new FocoControles();
                if (!EsCarga)
                {
                    seCondicionCorporal.EditValue = null;
                    sePeso.EditValue = null;
                    CargarCombos();
                }
            }
        }

        private bool validaLoteo = true;
        private bool validaAccion = true;
        private bool validaRechazo = true;
        private bool validaPesada = true;

        private string errorLoteo = null;
        private string errorAccion = null;
        private string errorRechazo = null;
        private string errorPesada = null;
        /// <summary>
        /// Read by the Bovino and EntidadPrincipal setters at the moment they run; changing it
        /// afterwards does not redo their work.
        /// </summary>
        public bool EsCarga = false;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run first because it creates the editors that the following
        /// steps bind, lay out and configure. The date editor starts at the current date and time
        /// and uses a dd/MM/yyyy mask that is also its display format.
        /// </summary>
        public UCCargaEventoSanitario()
        {
            InitializeComponent();
            InicializarListaDeEntidades();
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Only controls that exist now receive the key handler; controls added later do not.
            AsignarEventoKeyDown(this);
            deFecha.DateTime = DateTime.Now;
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }
        /// <summary>
        /// Walks the control tree depth-first and attaches the handler to every descendant, but not
        /// to the control passed in.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control subControl in control.Controls)
            {
                subControl.KeyDown += Control_KeyDown;

                if (subControl.HasChildren)
                {
                    AsignarEventoKeyDown(subControl);
                }
            }
        }
        /// <summary>
        /// The Handled check stops an already-handled key from raising the event twice.
        /// SuppressKeyPress keeps the '*' character from being typed into the focused editor.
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
        /// <summary>
        /// Gives every lookup a data source before any real data is loaded, so the editors can be
        /// used while still empty.
        /// </summary>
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
            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;
        }
        /// <summary>
        /// Unlike BuscarRechazo, this ignores the animal and offers every active rejection, with a
        /// different column caption.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.Activo).ToList();
            BindingSource bs = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bs;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo/CUT";
        }
        /// <summary>
        /// Offers every active action, with no filter by sex flag, in contrast to BuscarAccion.
        /// </summary>
        public void BuscarAccionCarga()
        {
            sleAccion.Properties.View.Columns.Clear();
            listaAccion = RepositorioParametros.Acciones.Where(e => e.Activo).ToList();
            BindingSource bs = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bs;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }
        private void BuscarResponsable()
        {
            // Columns are cleared first so that repeated calls do not add duplicate columns to the
            // popup view.
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            BindingSource bs = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            // When an animal is set, only active actions flagged AplicableAHembra are listed; with
            // no animal, only those flagged AplicableAMacho.
            if (bovino != null)
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo).ToList();
            else
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAMacho && e.Activo).ToList();
            BindingSource bs = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bs;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }
        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            // Uses the same rule as BuscarAccion: with an animal, the AplicableAHembra flag
            // decides; without one, the AplicableAMacho flag decides, and inactive rejections are
            // always excluded.
            if (bovino != null)
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList();
            else
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAMacho && e.Activo).ToList();

            BindingSource bs = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bs;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }
        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();
            // The context is disposed at the end of the block, so everything shown in the grid
            // must already be loaded.
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // Include eager-loads TipoMedicamento, so the nested TipoMedicamento.Descripcion
                // column can read it after the context is gone. Only active medications in at
                // least one group with ValorReferencia 1 are listed, sorted by description.
                listaMedicamento = ctx.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                BindingSource bs = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bs;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        /// <summary>
        /// Delegates every lookup except lots to LlenarRepositorios, passing each editor by ref
        /// together with its current list. Lots are loaded separately through BuscarLotes, because
        /// they need an EstId.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 4, listaDiagnosticos);
        }

        /// <summary>
        /// Fills the lot lookup for the given EstId. Until this is called, sleLote stays bound to
        /// the empty list from the constructor.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            LlenarRepositorios.BuscarLotes(EstId, ref sleLote, listaLotes);
        }


        /// <summary>
        /// Crea una nueva entidad y la almacena en la propiedad "EntidadPrincipal".
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            // Writes the field directly rather than using the setter, so resource managers,
            // FocoControles and lookups are not rebuilt.
            entidadPrincipal = new EventoEvSanitario();
        }

        /// <summary>
        /// Inicia un ambiente limpio para almacenar un nuevo registro en la entidad subyacente.
        /// </summary>
        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
        }

        /// <summary>
        /// Muestra los datos de la entidad almacenada en la propiedad "EntidadPrincipal".
        /// </summary>
        public void CargarEntidadEnControles()
        {
            // Requires entidadPrincipal to be non-null. Each id greater than zero selects its
            // value, and zero or less clears the editor. For action, weight, lot and rejection,
            // the related navigation object must also be loaded; for example, PesadaId 12 shows
            // Pesada.Peso.
            deFecha.EditValue = entidadPrincipal.Fecha;
            fechaEntidad = entidadPrincipal.Fecha;
            if (entidadPrincipal.ResponsableId > 0)
                sleResponsable.EditValue = entidadPrincipal.ResponsableId;
            else
                sleResponsable.EditValue = null;
            meNotas.Text = entidadPrincipal.Observaciones;
            if (entidadPrincipal.AccionASeguirId > 0)
                sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId;
            else
                sleAccion.EditValue = null;
            if (entidadPrincipal.PesadaId > 0)
                sePeso.EditValue = entidadPrincipal.Pesada.Peso;
            else
                sePeso.EditValue = null;
            if (entidadPrincipal.MedicamentoId > 0)
                sleMedicamento.EditValue = entidadPrincipal.MedicamentoId;
            else
                sleMedicamento.EditValue = null;
            if (entidadPrincipal.CambioLoteId > 0)
                sleLote.EditValue = entidadPrincipal.CambioLote.LoteDestinoId;
            else
                sleLote.EditValue = null;
            if (entidadPrincipal.AccionRechazoId > 0)
                sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId;
            else
                sleRechazo.EditValue = null;
            if (entidadPrincipal.DiagnosticoId > 0)
                sleDiagnosticos.EditValue = entidadPrincipal.DiagnosticoId;
            else
                sleDiagnosticos.EditValue = null;

            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;

            // The footer label shows the entity's last-update date in dd/MM/yyyy form.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
        }
        /// <summary>
        /// Only enabled editors are emptied, so values in disabled editors survive a reset. The
        /// entity is then dropped, editing is turned back on, and the date editor gets focus if it
        /// is editable.
        /// </summary>
        public void LimpiarControles()
        {
            // After a reset, the label shows today's date instead of an entity's update date.
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sleDiagnosticos.Enabled)
            {
                sleDiagnosticos.Text = "";
                sleDiagnosticos.EditValue = null;
            }
            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (sleLote.Enabled)
            {
                sleLote.Text = "";
                sleLote.EditValue = null;
            }
            if (seCondicionCorporal.Enabled) seCondicionCorporal.EditValue = null;
            if (meNotas.Enabled) meNotas.Text = "";
            if (sePeso.Enabled) sePeso.EditValue = null;
            // After this, CargarEntidadEnControles needs a new entity, either through
            // PrepararParaNuevo or through EntidadPrincipal, before it can run again.
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
            if (!deFecha.ReadOnly)
            {
                deFecha.Focus();
            }
        }

        /// <summary>
        /// Applies one read-only state to all ten data editors at once. Any exception is caught and
        /// dropped, so the assignments after the failing one are not made.
        /// </summary>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFecha.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleAccion.ReadOnly = value;
                sleMedicamento.ReadOnly = value;
                seCondicionCorporal.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                sleLote.ReadOnly = value;
                sleRechazo.ReadOnly = value;
                sePeso.ReadOnly = value;
                sleDiagnosticos.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }

        private bool EstanTodosLosDatosRequeridos()
        {
            // Old error marks on the date and medication editors are removed first, so a field
            // that is now valid loses its earlier warning.
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleMedicamento, "");
            bool ret = true;
            VMUnico vm = ObtenerVM();

            // The date is the only field checked here. A missing date sets the RequeridoFecha text
            // from resxOwn, which needs EntidadPrincipal to have been assigned beforehand.
            if (vm.Fecha == null)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                ret = false;
            }

            return ret;
        }
    }
}
