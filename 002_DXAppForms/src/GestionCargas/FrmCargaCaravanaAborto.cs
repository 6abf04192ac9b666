/*
 * A tab form that gathers the fields of one abortion record through lookup editors for
 * responsables, lotes, acciones, medicamentos, rechazos, servicios, toros and tipos, plus date,
 * DG, body condition and notes. The constructor allocates the backing lists, binds them, and loads
 * the combos through LlenarRepositorios. It then hooks KeyDown on every nested control so that
 * numpad "*" raises TeclaMasPresionada, which calls Agregar. Setting EstablecimientoId reads maxDG
 * and fills the lotes. CargarServiciosDisponibles lists the animal's services since its last
 * reproductive event and preselects the one matching the DG days. The Mas* methods open a creation
 * dialog, reload the shared RepositorioParametros cache and rebind the matching editor.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAborto : TabForm
    {
        /// <summary>
        /// Resource manager built on the FrmCRUDAbortoResx type, not on this form's own type,
        /// before InitializeComponent runs.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private bool guardarEnProceso = false;
        /// <summary>
        /// Raised by Control_KeyDown for numpad "*"; the constructor subscribes
        /// TuControlUsuario_TeclaMasPresionada to it.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// Re-entrancy flag that is true only while Agregar runs from a "*" press.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Scratch values for CargarServiciosDisponibles: diffechas is the gap to each service, and
        /// fechaUEvReproductivo is filled by ref from Operatoria.EstaPreniada as the lower bound of
        /// the services query.
        /// </summary>
        private TimeSpan diffechas;
        private DateTime fechaUEvReproductivo;

        private string identificacion { get; set; }

        /// <summary>
        /// Static, so every instance of this form shares one establishment id; setting it on one
        /// form changes what the others read.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// While this is null, CargarServiciosDisponibles does nothing and leaves the service list
        /// as it was.
        /// </summary>
        private Animal bovino { get; set; }



        /// <summary>
        /// Set in the constructor to the number of entries already in the list passed in.
        /// </summary>
        private int sec = 0;
        /// <summary>
        /// Overwritten for each service in CargarServiciosDisponibles, so it keeps the day count of
        /// the oldest service listed.
        /// </summary>
        private int dias = 0;
        /// <summary>
        /// Read from the parameter with Referencia 9 each time EstablecimientoId is set; it stays 0
        /// until then.
        /// </summary>
        private int maxDG = 0;
        private int servicioIDPreniezPrevia = 0;
        private int? DGAnt = null;

        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<TipoAborto> listaTipos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        /// <summary>
        /// listaServicios holds the raw query result, while serviciosDisponibles holds the rows
        /// actually bound to sleServicio.
        /// </summary>
        private List<EventoServicio> listaServicios { get; set; }
        private List<VMServicio> serviciosDisponibles { get; set; }
        private List<VMToro> listaToros { get; set; }





        /// <summary>
        /// Static BindingList handed in by the constructor; the latest form constructed replaces it
        /// for all instances.
        /// </summary>
        private static BindingList<VM_CargasAborto> _listalistaEntidades { get; set; }

        private IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private ToolbarFormManager toolbarFormManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private RibbonPage ribbonPage2;
        public TableLayoutPanel tableLayoutPanel1;
        private PanelControl panelControl2;
        private DataLayoutControl dataLayoutControl1;
        public SpinEdit seDG;
        public SearchLookUpEdit sleToro;
        private GridView searchLookUpEdit1View2;
        public GridLookUpEdit sleServicio;
        private GridView gridLookUpEdit1View;
        private GridColumn gridColumn2;
        public SearchLookUpEdit sleResponsable;
        private GridView gridView4;
        public SearchLookUpEdit sleMedicamento;
        private GridView searchLookUpEdit1View;
        public SearchLookUpEdit sleLote;
        private GridView gridView2;
        public SpinEdit seCondicionCorporal;
        public SearchLookUpEdit sleAccion;
        private GridView gridView11;
        public SearchLookUpEdit sleRechazo;
        private GridView gridView3;
        public MemoEdit meNotas;
        public SearchLookUpEdit sleTipo;
        private GridView gridView1;
        public DateEdit deFecha;
        private LayoutControlGroup Root;
        private LayoutControlGroup lciPesada;
        private LayoutControlItem lciDG;
        public LayoutControlItem lciFecha;
        private LayoutControlItem lciToro;
        private SimpleLabelItem simpleLabelItem1;
        public LayoutControlGroup layoutControlGroupÚnico;
        private LayoutControlItem lciTipo;
        private LayoutControlItem lciResponsable;
        private LayoutControlItem lciMedicamento;
        private LayoutControlItem lciLoteo;
        public LayoutControlItem lciCC;
        private LayoutControlItem lciAccion;
        private LayoutControlItem lciRechazo;
        private LayoutControlItem lciNotas;
        public LayoutControlItem lciServicio;
        private LayoutControl layoutControl1;
        private TextEdit teRP;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lciRP;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private PictureBox pictureBox1;
        private SearchLookUpEdit sleCriterio;
        private GridView gridView12;
        private LayoutControlItem layoutControlItem1;
        private TabFormContentContainer tabFormContentContainer1;
        private TabFormControl tabFormControl1;
        private TabFormPage tabFormPage1;
        private FlowLayoutPanel flowLayoutPanel2;
        private TileNavPane tileNavPane1;
        private NavButton bbiFichaAnimal;
        private TileNavCategory tileNavCategory3;
        private TileNavItem tileNavItem1;
        private TileNavItem tileNavItem2;
        private TileNavItem tileNavItem3;
        private TileNavItem tileNavItem4;
        private TileNavItem tileNavItem5;
        private StatusStrip statusStrip1;
        private LabelControl bsFichaReducida;
        private NavButton bbiNuevoSalir;
        private NavButton sbAgregar;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private SimpleLabelItem simpleLabelItem2;
        private SimpleButton sbCargar;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;



        #region CONTROL DE DATOS
        /// <summary>
        /// Must run before CargarCombos, so the lists it hands to LlenarRepositorios already exist
        /// and each editor has a data source. Some later methods replace these references with new
        /// lists, and they then rebind the editor themselves.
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

            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;

            listaToros = new List<VMToro>();
            sleToro.Properties.DataSource = listaToros;

            listaTipos = new List<TipoAborto>();
            sleTipo.Properties.DataSource = listaTipos;



        }

        /// <summary>
        /// Walks the control tree depth first and attaches Control_KeyDown to every descendant, but
        /// not to the control passed in. Each call adds another subscription, so running it twice
        /// on the same tree would make each control raise the handler twice.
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
        /// Only numpad Multiply is handled. The !e.Handled check skips a key already consumed by an
        /// earlier subscriber of the same control.
        /// </summary>
        private void Control_KeyDown(object? sender, KeyEventArgs e)
        {

            // Verificar si la tecla pulsada es la tecla "*" del teclado numérico
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                // Marcar el evento como manejado
                e.Handled = true;

                // Also suppresses KeyPress, so the "*" character is not typed into the focused
                // editor.
                e.SuppressKeyPress = true;


                // Invocar el evento de tecla más presionada (si hay suscriptores)
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Stored in the static field, so it applies to every open instance.
        /// </summary>
        public int EstablecimientoId
        {
            get
            {
                return establecimientoID;
            }
            set
            {
                establecimientoID = value;

                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    // First throws InvalidOperationException when the establishment has no
                    // parameter with Referencia 9, and the lotes are then not loaded. The cast
                    // assumes Valor fits in an int.
                    maxDG = (int)ctx.Parametros.First(p => p.Referencia == 9 && p.EstablecimientoId == establecimientoID).Valor;
                }
              LlenarRepositorios.BuscarLotes(establecimientoID, ref sleLote, listaLotes);
            }
        }
        #endregion








        /// <summary>
        /// The order matters: the lists are created and the combos loaded before the date mask, key
        /// hooks and entity list are set.
        /// </summary>
        public FrmCargaCaravanaAborto(BindingList<VM_CargasAborto> listalistaEntidades_Aborto)
        {
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDAbortoResx));
            InitializeComponent();

            InicializarListaDeEntidades();
            CargarCombos();


            // Defaults the date to now. The mask below shows and edits it as day/month/year.
            deFecha.DateTime = DateTime.Now;
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;

            AsignarEventoKeyDown(this);

            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades_Aborto;

            // For example, a list already holding 3 entries gives sec = 3.
            sec = _listalistaEntidades.Count();







            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;



        }






        #region MAS

        /// <summary>
        /// The guard stops a second "*" from re-entering Agregar while it is still running, for
        /// example from inside a dialog it opens. No try/finally resets the flag, so if Agregar
        /// throws, later presses are ignored.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {

            if (!eventoManejado)
            {
                eventoManejado = true;
                this.Agregar();
                eventoManejado = false;
            }


        }


        /// <summary>
        /// Rebuilds listaToros in place from animals matching the fixed EstadoAnimalId,
        /// TipoAnimalId and Sexo values, ordered by Nombre. Descripcion is built by concatenation:
        /// Apodo "X" with RP "12" gives "Apodo: X/ RP: 12". With Apodo null and only HBA "7" it
        /// gives "/ HBA: 7", because appending to a null string in C# yields the appended text.
        /// </summary>
        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();

            using (Model ctx = ConexionActual.CrearDbContext())
            {
                List<Animal> toros = ctx.Animales
                                       .Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1)
                                           .OrderBy(x => x.Nombre)
                                                       .ToList();

                listaToros.Clear();
                foreach (Animal toro in toros)
                {
                    VMToro nuevo = new VMToro();
                    nuevo.ToroId = toro.AnimalId;

                    if (toro.Apodo != null)
                        nuevo.Descripcion = "Apodo: " + toro.Apodo;

                    if (toro.NumeroHerdBook != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ NAAB: " + toro.NumeroHerdBook;

                    if (toro.HBA != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ HBA: " + toro.HBA;

                    if (toro.RP != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ RP: " + toro.RP;

                    if (toro.Nombre != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ Nombre: " + toro.Nombre;

                    if (toro.Trazabilidad != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ Trazab.: " + toro.Trazabilidad;

                    if (toro.IdentificadorElectronico != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ ID Elec.: " + toro.IdentificadorElectronico;

                    listaToros.Add(nuevo);
                }
            }

            // The editor shows Descripcion but stores ToroId as its EditValue. Because the columns
            // were cleared first, only the Descripcion column is visible.
            BindingSource bs = new BindingSource
            {
                DataSource = listaToros
            };
            sleToro.Properties.DataSource = bs;
            sleToro.Properties.DisplayMember = "Descripcion"; // Campo que se mostrará en la lista
            sleToro.Properties.ValueMember = "ToroId";      // Campo que se usará como valor (relación)

            sleToro.Properties.View.Columns.AddVisible("Descripcion", "Toro"); // Visible campo específico


        }

        /// <summary>
        /// Only sets up the binding and the Detalle and Dias columns over the current
        /// serviciosDisponibles. The rows are filled later by CargarServiciosDisponibles, which
        /// rebinds to a new list.
        /// </summary>
        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();

            BindingSource bs = new BindingSource
            {
                DataSource = serviciosDisponibles
            };
            sleServicio.Properties.DataSource = bs;
            sleServicio.Properties.DisplayMember = "Detalle"; // Campo que se mostrará en la lista
            sleServicio.Properties.ValueMember = "ServicioId";      // Campo que se usará como valor (relación)

            sleServicio.Properties.View.Columns.AddVisible("Detalle", "Detalle"); // Visible campo específico
            sleServicio.Properties.View.Columns.AddVisible("Dias", "Dias"); // Visible campo específico


        }

        /// <summary>
        /// The toros here come from LlenarRepositorios.BuscarToros, not from this form's
        /// BuscarToros. The search-criterion combo is filled only when the establishment parameters
        /// are loaded, and First throws if they are loaded but have none with Referencia 18.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            BuscarServicios();
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            LlenarRepositorios.BuscarTipoAborto(ref sleTipo, listaTipos);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);

            int valor = 0;
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                valor = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, valor);
            }


        }

        /// <summary>
        /// Lists the services of the current animal dated from its last reproductive event up to
        /// the selected date, newest first. Each row's Dias is the whole number of days between the
        /// selected date-time and the service date, truncated by TimeSpan.Days, so a gap of 37 days
        /// and some hours gives 37.
        /// </summary>
        private void CargarServiciosDisponibles()
        {

            if (bovino != null)
            {
                EventoTacto uvtacto = new EventoTacto();
                // The EventoTacto created above is replaced by the return value. This call is used
                // here only for the date it writes into fechaUEvReproductivo.
                uvtacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);

                // The selection is cleared before the list is replaced, so a stale ServicioId is
                // not kept against the new rows.
                sleServicio.EditValue = null;
                sleServicio.Text = "";
                // A new list replaces the field, so sleServicio must be rebound to it below.
                // Otherwise it would still show the previous animal's services.
                serviciosDisponibles = new List<VMServicio>();
                DateTime sfecha = deFecha.DateTime.Date;

                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    listaServicios = ctx.Servicios.Include(t => t.Toro).Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= fechaUEvReproductivo && x.Fecha <= sfecha)
                                            .OrderByDescending(x => x.Fecha).ToList();

                }



                foreach (EventoServicio serv in listaServicios)
                {

                    VMServicio item = new VMServicio();
                    item.ServicioId = serv.ServicioId;

                    string dg = null;
                    {
                        dg = serv.Fecha.ToShortDateString() + " - " + serv.Toro.Apodo;
                        item.Detalle = dg;
                    }

                    diffechas = deFecha.DateTime - serv.Fecha;
                    dias = diffechas.Days;
                    item.Dias = dias;
                    item.Fecha = serv.Fecha;

                    serviciosDisponibles.Add(item);


                }

                BindingSource bs = new BindingSource();
                bs.DataSource = serviciosDisponibles;
                sleServicio.Properties.DataSource = bs;


                // Preselects the first service whose day count equals the DG value. Since the rows
                // are newest first, this is the most recent match. Value is a decimal, so a
                // fractional DG never matches and nothing is selected.
                VMServicio sdias = serviciosDisponibles.FirstOrDefault(x => x.Dias == seDG.Value);



                if (sdias != null)
                    sleServicio.EditValue = sdias.ServicioId;


            }
        }

        /// <summary>
        /// Opens the creation dialog modally, then reloads the active responsables into the shared
        /// RepositorioParametros cache and rebinds the editor to a copy of that list.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable responsable = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable);
            frm.ShowDialog();

            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // Turning off proxies makes the loaded entities plain objects rather than
                // lazy-loading proxies tied to the context disposed just after.
                ctx.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource bs = new BindingSource();
            bs.DataSource = listaResponsables;
            sleResponsable.Properties.DataSource = bs;

            // The new record is selected only when the ref argument comes back non-null from the
            // dialog.
            if (responsable != null)
            {
                sleResponsable.EditValue = responsable.ResponsableId;
                sleResponsable.Text = responsable.Nombre;
            }

        }

        /// <summary>
        /// Does the same as BuscarToros after the creation dialog closes, but without ordering by
        /// Nombre. It then selects the returned animal by id and shows its Apodo as the text.
        /// </summary>
        private void MasToro()
        {
            FrmFichaToroNEW frm = new FrmFichaToroNEW();
            Animal responsable = null;
            frm.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref responsable);
            frm.ShowDialog();

            using (Model ctx = ConexionActual.CrearDbContext())
            {
                ctx.Configuration.ProxyCreationEnabled = false;






                List<Animal> toros = ctx.Animales
                                       .Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1)
                                                       .ToList();

                // Clearing reuses the same list instance, so anything else holding listaToros sees
                // the new rows.
                listaToros.Clear();
                foreach (Animal toro in toros)
                {
                    VMToro nuevo = new VMToro();
                    nuevo.ToroId = toro.AnimalId;

                    if (toro.Apodo != null)
                        nuevo.Descripcion = "Apodo: " + toro.Apodo;

                    if (toro.NumeroHerdBook != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ NAAB: " + toro.NumeroHerdBook;

                    if (toro.HBA != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ HBA: " + toro.HBA;

                    if (toro.RP != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ RP: " + toro.RP;

                    if (toro.Nombre != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ Nombre: " + toro.Nombre;

                    if (toro.Trazabilidad != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ Trazab.: " + toro.Trazabilidad;

                    if (toro.IdentificadorElectronico != null)
                        nuevo.Descripcion = nuevo.Descripcion + "/ ID Elec.: " + toro.IdentificadorElectronico;

                    listaToros.Add(nuevo);
                }



            }

            BindingSource bs = new BindingSource();
            bs.DataSource = listaToros;
            sleToro.Properties.DataSource = bs;

            if (responsable != null)
            {
                sleToro.EditValue = responsable.AnimalId;
                sleToro.Text = responsable.Apodo;
            }

        }


        #endregion


        /// <summary>
        /// Reloads the active medicamentos that belong to a group with ValorReferencia 1, ordered
        /// by description, into the shared cache. It then rebinds the editor to a copy of them
        /// without selecting the new one.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento frm = new FrmCRUDMedicamento();
            Medicamento Medicamento = null;
            frm.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref Medicamento, 1);
            frm.ShowDialog();

            using (Model ctx = ConexionActual.CrearDbContext())
            {

                RepositorioParametros.Medicamentos = ctx.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();

                BindingSource bs = new BindingSource();
                bs.DataSource = listaMedicamento;
                sleMedicamento.Properties.DataSource = bs;
            }
        }


        /// <summary>
        /// Reloads all active acciones into the shared cache, ordered by Detalle. Only those
        /// applicable to females are bound to the editor, and the new action is not selected.
        /// </summary>
        private void MasAccion()
        {
            FrmCRUDAccion frm = new FrmCRUDAccion();
            Accion accion = null;
            frm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion);
            frm.ShowDialog();


            using (Model ctx = ConexionActual.CrearDbContext())
            {

                RepositorioParametros.Acciones = ctx.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();

                BindingSource bs = new BindingSource();
                bs.DataSource = listaAccion;
                sleAccion.Properties.DataSource = bs;
            }
        }



    }
}
