/*
 * Provides the input panel for one pregnancy-check record on a single animal. It has editors for
 * the result (pregnant or empty radio buttons), date, responsible person, medicine, lot, body
 * condition, action, rejection reason, diagnosis, service, bull, notes, udder, teat, teeth and
 * weight. Each lookup editor is bound to a list field: first to an empty list at construction,
 * later to data from `RepositorioParametros`, from a short-lived database context, or from
 * `LlenarRepositorios` helpers. The host sets `EsCarga` first, then `EntidadPrincipal` (which
 * loads the combos unless in load mode), then `Bovino` (which reads establishment parameters and
 * limits the date range). A numeric-keypad `*` pressed in any child control is passed out as
 * `TeclaMasPresionada`.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using SpreadsheetLight;
using DevExpress.XtraEditors.Controls;

namespace DXApp.Forms.Eventos.UC
{
    /// <summary>
    /// user control para la Carga de Resultado de Tacto
    /// </summary>
    public partial class UCCargaTacto : XtraUserControl
    {
        /// <summary>
        /// Raised by `Control_KeyDown` with this user control as sender. Only controls that already
        /// existed when the constructor ran can raise it, because the key handler is wired once,
        /// recursively, at that point.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        #region CONTROLES

        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlGroup lciPesada;
        private GridView searchLookUpEdit1View2;
        private GridView gridView4;
        private GridView searchLookUpEdit1View;
        private GridView gridView2;
        private GridView gridView11;
        private GridView gridView3;
        private GridView gridView41;
        private LayoutControlItem layoutControlItem1;
        private ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private BindingSource eventoServicioBindingSource;
        public SimpleLabelItem sliActualizacion;
        public LayoutControlItem lciDG;
        public LayoutControlGroup layoutControlGroupÚnico;
        public LayoutControlItem lciResponsable;
        public LayoutControlItem lciMedicamento;
        public LayoutControlItem lciLoteo;
        public LayoutControlItem lciCC;
        public LayoutControlItem lciAccion;
        public LayoutControlItem lciRechazo;
        public LayoutControlItem lciNotas;
        public LayoutControlItem lciDiagnostico;
        public RadioButton rbPreniada;
        public LayoutControlItem layoutControlItem2;
        public RadioButton rbVacia;
        public DateEdit deFecha;
        public LayoutControlItem lciFecha;
        private GridView searchLookUpEdit1View21;
        private GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public LayoutControlItem lciServicio;
        private GridView searchLookUpEdit1View22;
        public LayoutControlItem lciToro;
        private TableLayoutPanel tableLayoutPanel1;
        public SearchLookUpEdit sleResponsable;
        public SearchLookUpEdit sleMedicamento;
        public SearchLookUpEdit sleLote;
        public SpinEdit seCondicionCorporal;
        public SearchLookUpEdit sleAccion;
        public SearchLookUpEdit sleRechazo;
        public MemoEdit meNotas;
        public SearchLookUpEdit sleDiagnosticos;
        public SpinEdit seDG;
        public GridLookUpEdit sleServicio;
        public SearchLookUpEdit sleToro;
        private LayoutControlItem lciScoreUbre;
        private LayoutControlItem lciScorePeson;
        private LayoutControlItem lciPeso;
        private LayoutControlItem lciDiente;
        public ComboBoxEdit cboUbre;
        public ComboBoxEdit cboPeson;
        public ComboBoxEdit cboDiente;
        public SpinEdit sePeso;
        private EmptySpaceItem emptySpaceItem1;

        #endregion

        #region LISTAS

        /// <summary>
        /// Each list is bound to its editor in `InicializarListaDeEntidades`. The `Buscar*` methods
        /// other than `BuscarToros` and `BuscarServicios` assign a new list to the field and bind
        /// it through a new `BindingSource`, so after that the editor no longer shows the list it
        /// was given at construction.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<EventoServicio> listaServicios { get; set; }
        private List<VMServicio> serviciosDisponibles { get; set; }

        private List<VMToro> listaToros { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }

        #endregion

        #region VARIABLES

        /// <summary>
        /// All four are created anew on every assignment of `EntidadPrincipal`, and they stay null
        /// until the first one.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        private System.ComponentModel.ComponentResourceManager resxOwnL;
        private System.ComponentModel.ComponentResourceManager resxOwnP;

        private int campaniaId = -1;

        private int DGAnterior = 0;
        /// <summary>
        /// Filled from the establishment parameter whose `Referencia` is 1, each time a non-null
        /// animal is assigned.
        /// </summary>
        private int DGParto = 0;
        private int dias = 0;
        /// <summary>
        /// The sum of the parameter values for `Referencia` 1 and 20. For example, values 40 and 60
        /// give 100.
        /// </summary>
        private int maxDG = 0;

        private bool validaLoteo = true;
        private bool validaAccion = true;
        private bool validaRechazo = true;
        private bool validaPesada = true;

        private string errorPesada = null;
        private string errorLoteo = null;
        private string errorAccion = null;
        private string errorRechazo = null;

        private int? idEntidadPrincipal;

        private Verbo verboActualDelFormulario;

        private CDatos.DataModel.EventoTacto entidadPrincipal;

        private CDatos.DataModel.Animal bovino;

        private DateTime fechaEntidad;

        private bool preniada = false;

        /// <summary>
        /// Replaced with a new instance on every `EntidadPrincipal` assignment.
        /// </summary>
        private FocoControles f;

        private int servicioIDPreniezPrevia = 0;

        private TimeSpan diffechas;

        DateTime fechaUEvReproductivo;
        private int? cargaId;

        #endregion

        #region PARAMETROS

        /// <summary>
        /// define si es el modo carga
        /// </summary>
        public bool EsCarga = false;

        public int? CargaId
        {
            get { return cargaId; }
            set { cargaId = value; }
        }

        public Verbo VerboActualDelFormulario
        {
            get
            {
                return verboActualDelFormulario;
            }
            set
            {
                verboActualDelFormulario = value;
            }
        }

        /// <summary>
        /// Assigning null only stores it and leaves the date limits and parameter values from the
        /// previous animal as they were. `First` throws if no establishment parameter has
        /// `Referencia` 1 or 20, so the parameter repository must be loaded before a non-null
        /// animal is set.
        /// </summary>
        public Animal Bovino
        {
            get
            {
                return bovino;
            }
            set
            {
                bovino = value;
                if (bovino != null)
                {
                    //Busco parámetro de DG/parto
                    DGParto =
                        (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 1).Valor;
                                                

                    // The date can range from birth to the moment of assignment. `MaxValue` is not
                    // moved forward later, so a control left open past midnight still caps the
                    // date at the earlier day.
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;

                    // Starts at the birth date every time a non-null animal is assigned.
                    fechaUEvReproductivo = bovino.FechaNacimiento;

                    //Busco parámetro de dias máximo de Vaca vacía
                    maxDG = (int)(RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 1).Valor + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 20).Valor);
                    
                    // `EsCarga` is read here, so it must be set before `Bovino`. In load mode the
                    // layout is left as the constructor set it and no click handler is attached to
                    // `rbVacia`.
                    if (!EsCarga)
                    {
                        layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
                        DXApp.Helpers.LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);

                        rbVacia.Click += rbVacia_Click;
                    }
                }
                
            }
        }

        public int? IdEntidadPrincipal
        {
            get
            {
                return idEntidadPrincipal;
            }
            set
            {
                idEntidadPrincipal = value;
            }
        }

        /// <summary>
        /// The setter always rebuilds the resource managers and `f`, even when the value is null.
        /// Outside load mode it also clears the two spin editors and reloads every combo through
        /// `CargarCombos`, so assigning this again refreshes all lookup data.
        /// </summary>
        public EventoTacto EntidadPrincipal
        {
            get
            {
                return entidadPrincipal;
            }
            set
            {
                entidadPrincipal = value;

                resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDTactoResx));
                resxOwnL = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx));
                resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
                resxOwnP = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDPesadasResx));

                f = new FocoControles();

                if (!EsCarga)
                {
                    // Setting these to null leaves the body-condition and DG editors empty instead
                    // of showing a default number.
                    seCondicionCorporal.EditValue = null;
                    seDG.EditValue = null;
                    CargarCombos();
                }
            }
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Leaves `deFecha` set to the current date with a `dd/MM/yyyy` mask. With
        /// `DateTimeAdvancingCaret`, the caret moves to the next part of the date once a part is
        /// complete.
        /// </summary>
        public UCCargaTacto()
        {
            // Must come first, because the later steps set data sources and read child controls
            // that `InitializeComponent` creates.
            InitializeComponent();
            
            InicializarListaDeEntidades();

            //esto agrega el orden a los controles al clickearlas
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;

            // Runs after the layout exists so every designer-created child gets the key handler.
            // Controls added later get no handler.
            AsignarEventoKeyDown(this);
            deFecha.DateTime = DateTime.Now;
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat=true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // The warning icon handler that the validation adds to the static event goes with the control.
            Disposed += (s, e) => DXErrorProvider.GetErrorIcon -= DXErrorProvider_GetErrorIcon;
        }

        /// <summary>
        /// Walks the control tree depth-first and attaches `Control_KeyDown` to each descendant,
        /// including containers. A key press that bubbles through nested controls can therefore
        /// reach the handler more than once. The `Handled` check in the handler is what keeps the
        /// event from firing twice.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            
            foreach (Control childControl in control.Controls)
            {
                
                childControl.KeyDown += Control_KeyDown;

                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }

        /// <summary>
        /// Reacts only to `Keys.Multiply`, the keypad `*`; every other key passes through
        /// untouched. An already handled press returns without raising the event.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply)
            {
                if (!e.Handled)
                {
                    e.Handled = true;
                    // Suppressing the key press stops the `*` character from being typed into the
                    // focused editor.
                    e.SuppressKeyPress = true;
                    // The sender is the user control itself, not the child that received the key,
                    // so subscribers cannot tell which editor had focus.
                    TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    return;
                }
            }
        }
        #endregion
        #region MÉTODOS

        /// <summary>
        /// Gives each lookup editor a non-null, empty data source before any data is loaded. The
        /// service editor is bound to `serviciosDisponibles`, not to `listaServicios`.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Inicializa la lista de entidades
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

            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;

            listaToros = new List<VMToro>();
            sleToro.Properties.DataSource = listaToros;

            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;
        }

        /// <summary>
        /// Runs the same query and binding as `BuscarRechazo`; only the column caption differs.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            // Clearing the view columns first keeps repeated calls from stacking duplicate
            // `Detalle` columns.
            sleRechazo.Properties.View.Columns.Clear();

            // Keeps only rejection reasons flagged `AplicableAHembra == true`; a null flag is
            // excluded as well.
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bindingSource;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo/CUT";
        }

        /// <summary>
        /// Runs the same query, binding and caption as `BuscarAccion`.
        /// </summary>
        public void BuscarAccionCarga()
        {
            sleAccion.Properties.View.Columns.Clear();

            listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bindingSource;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        /// <summary>
        /// Shows both number and name in the dropdown, while the editor displays `Nombre` and
        /// stores `ResponsableId`.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Reads the bulls straight from the database and writes them into the existing
        /// `listaToros` object.
        /// </summary>
        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();

            using (var db = ConexionActual.CrearDbContext())
            {

                // Filters on fixed state, type and sex ids and sorts by `Nombre`. `ToList` runs
                // the query before the context is disposed at the end of the `using` block.
                var toros = db.Animales
                              .Where(e => e.EstadoAnimalId == 1
                                          && e.TipoAnimalId == 10
                                          && e.Sexo == 1)
                                          .OrderBy(x => x.Nombre)
                                          .ToList();

                // Clearing and refilling the same list object keeps it as the one bound since
                // construction.
                listaToros.Clear();

                foreach(var t in toros)
                {
                    var novedad = new VMToro();
                    novedad.ToroId = t.AnimalId;
                    // Only non-null fields are added, in a fixed order. For example, `Apodo`
                    // "Negro" with `RP` "12" gives "Apodo: Negro/ RP: 12". A null `Apodo` with
                    // `HBA` "7" gives "/ HBA: 7", because concatenating a null string yields an
                    // empty prefix.
                    if(t.Apodo != null) novedad.Descripcion = "Apodo: " + t.Apodo;
                    if(t.NumeroHerdBook != null) novedad.Descripcion = novedad.Descripcion + "/ NAAB: " + t.NumeroHerdBook;
                    if(t.HBA != null) novedad.Descripcion = novedad.Descripcion + "/ HBA: " + t.HBA;
                    if(t.RP != null) novedad.Descripcion = novedad.Descripcion + "/ RP: " + t.RP;
                    if(t.Nombre != null) novedad.Descripcion = novedad.Descripcion + "/ Nombre: " + t.Nombre;
                    if(t.Trazabilidad != null) novedad.Descripcion = novedad.Descripcion + "/ Trazab.: " + t.Trazabilidad;
                    if(t.IdentificadorElectronico != null) novedad.Descripcion = novedad.Descripcion + "/ ID Elec.: " + t.IdentificadorElectronico;

                    listaToros.Add(novedad);
                }

                // The editor stores `ToroId`, which is the animal's `AnimalId`, and displays the
                // composed description.
                var bindingSource = new BindingSource { DataSource = listaToros };

                sleToro.Properties.DataSource = bindingSource;
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";

                sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";
            }
        }

        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();

            listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bindingSource;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();

            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bindingSource;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }

        /// <summary>
        /// Loads only medicines belonging to a group whose `ValorReferencia` is 8, the same number
        /// `CargarCombos` passes to the helper, sorted by description.
        /// </summary>
        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();

            using (var db = ConexionActual.CrearDbContext())
            {
                // `Include` loads `TipoMedicamento` eagerly. This lets the
                // `TipoMedicamento.Descripcion` column read it after the context is disposed.
                listaMedicamento = db.Medicamentos
                    .Include(t=>t.TipoMedicamento)
                    .Where(e => e.GruposMedicamentos.Any(x => x.ValorReferencia == 8))
                .OrderBy(x => x.Descripcion)
                .ToList();

                var bindingSource = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bindingSource;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";

                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
            }

        /// <summary>
        /// Binds whatever `serviciosDisponibles` holds at call time through a new `BindingSource`.
        /// Items added to that list later will only appear if the binding is refreshed or this
        /// method is called again.
        /// </summary>
        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();
            
            BindingSource bindingSource = new BindingSource { DataSource = serviciosDisponibles };
            sleServicio.Properties.DataSource = bindingSource;
            sleServicio.Properties.DisplayMember = "Detalle"; 
            sleServicio.Properties.ValueMember = "ServicioId";

            sleServicio.Properties.View.Columns.AddVisible("Detalle").Caption = "Detalle";
            sleServicio.Properties.View.Columns.AddVisible("Dias").Caption = "Dias";

            
        }
        /// <summary>
        /// Called from the `EntidadPrincipal` setter outside load mode. Every combo except services
        /// is filled by the `LlenarRepositorios` helpers, which receive the editor fields by `ref`
        /// and so are able to replace the editor field itself.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 1, listaDiagnosticos);       
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            // Services come last and use the local binding, with `Detalle` shown and `ServicioId`
            // stored.
            BuscarServicios();
        }
        #endregion
    }
}
