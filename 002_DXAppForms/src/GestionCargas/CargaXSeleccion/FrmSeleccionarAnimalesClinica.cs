/*
 * Lets the user pick animals for a clinical load and fill the shared clinical fields (date,
 * responsible person, medication, action, lot, rejection, diagnosis, notes). The constructor
 * builds the UI, binds an empty list to every search lookup, fills those lookups through
 * LlenarRepositorios, keeps the caller's BindingList of VM_CargasClinica in a static field and
 * reads a saved animal search filter. Every control that exists at construction gets a KeyDown
 * handler. On the Multiply key it raises TeclaMasPresionada, and the form answers that event by
 * clicking sbAgregar. Each Mas* method opens a create dialog, re-queries the active rows into
 * RepositorioParametros and the local list, and rebinds its lookup to a new BindingSource.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionEstablecimientos;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionUsuarios;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{

    // Clase que hereda de TabForm en DevExpress, es decir, de Form
    public partial class FrmSeleccionarAnimalesClinica : DevExpress.XtraBars.TabForm
    {


        private System.ComponentModel.ComponentResourceManager resxOwn;

        private System.Collections.Generic.List<string> columnasCargadas;
        /// <summary>
        /// Set in the constructor to the first FiltrosDeBusqueda row for entity "Animal" and filter
        /// "UCFiltrosAnimales", or null when there is no such row.
        /// </summary>
        private FiltroDeBusqueda filtro;

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleDiagnosticos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.Navigation.TileNavPane bbiColumnas;
        private DevExpress.XtraBars.Navigation.NavButton bbiReclutar;
        private DevExpress.XtraBars.Navigation.NavButton barButtonItem3;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarConfiguracion;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.ComponentModel.IContainer components = null;
        #region Propiedades

        private string identificacion { get; set; }

        /// <summary>
        /// Static, so every instance of this form shares one value; the EstablecimientoId property
        /// writes it and reloads the lot lookup.
        /// </summary>
        private static int establecimientoID { get; set; }

        private CDatos.DataModel.Animal bovino { get; set; }

        /// <summary>
        /// Entidades o listados de tablas a cargar en combos
        /// </summary>

        private List<Responsable> listaResponsables { get; set; }
        /// <summary>
        /// These lists back the lookups. The Mas* methods and BuscarLotes replace them with new
        /// lists, so any earlier reference to a list becomes stale.
        /// </summary>
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }
        /// <summary>
        /// Set to a BindingList&lt;VM_Animal&gt; and bound to gridControl, so rows added to it
        /// appear in the grid.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }
        private System.Collections.Generic.List<int> animalesSeleccionados { get; set; } = new List<int>();

        /// <summary>
        /// Static, so opening a second instance replaces the list the first one held.
        /// </summary>
        private static BindingList<VM_CargasClinica> _listalistaEntidades { get; set; }

        /// <summary>
        /// Gives each lookup and the grid a non-null data source before CargarCombos fills them. It
        /// must run after InitializeComponent, because it touches the designer controls, and before
        /// CargarCombos, which receives these same list instances.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            this.listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            this.listaLotes = new List<Lote>();
            sleLote.Properties.DataSource = listaLotes;

            this.listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;

            listaAnimales = new BindingList<VM_Animal>();

            gridControl.DataSource = listaAnimales;
        }

        #endregion
        public FrmSeleccionarAnimalesClinica(BindingList<VM_CargasClinica> listalistaEntidades)
        {
            // Creates the designer controls; everything below depends on them existing.
            InitializeComponent();


            AdaptadorUI.AplicarAdaptacionVisual(this);


            this.tabFormControl1.ShowAddPageButton = false;

            // The resource manager is built from FrmCRUDAbortoResx, a resource type under the
            // Eventos namespace.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));

            // The lists must exist before CargarCombos, which hands them to LlenarRepositorios.
            InicializarListaDeEntidades();

            CargarCombos();

            deFecha.DateTime = System.DateTime.Now;

            // Flow mode lets the layout items wrap into rows as the group's width changes instead
            // of staying at fixed positions.
            this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Runs after AdaptadorUI and InitializeComponent, so it reaches the whole control tree
            // built so far.
            AsignarEventoKeyDown(this);
            // Shows and edits the date as day/month/year. With the advancing-caret mask, the caret
            // moves on to the next part once a part is complete.
            this.deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades;
            // Count() throws if the argument is null, so callers must pass a list. The sequence
            // starts after the existing entries: a list holding 3 items gives sec = 3.
            sec = _listalistaEntidades.Count();


            // The form subscribes to its own event, so a Multiply keypress in any child control
            // becomes an sbAgregar click.
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;


            using (var ctx = ConexionActual.CrearDbContext())
            {
                // The context is disposed right after the query, so filtro holds a detached
                // entity, or null.
                filtro = ctx.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }
        }

        /// <summary>
        /// A re-entrancy guard: it stays true while sbAgregar's click runs, so a nested
        /// TeclaMasPresionada during that click does nothing.
        /// </summary>
        private bool eventoManejado = false;

        /// <summary>
        /// Walks the control tree depth first and attaches Control_KeyDown to every descendant.
        /// Controls added after this call don't get the handler, and calling it twice would attach
        /// the handler twice.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.KeyDown += Control_KeyDown;

                // Recursión para controles anidados
                if (c.HasChildren)
                {
                    AsignarEventoKeyDown(c);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // The Handled check skips a keypress that another handler has already consumed, so the
            // event is raised at most once per keypress.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Marca el evento como manejado para evitar que se propague
                // SuppressKeyPress also stops the '*' character from reaching the focused editor's
                // text.
                e.SuppressKeyPress = true; // Evita que el evento se propague a otros controles

                // Lanzar el evento para notificar al usuario (que sería el form en este contexto)
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// The starting sequence number; the constructor sets it from the count of the incoming
        /// list.
        /// </summary>
        private int sec = 0;
        /// <summary>
        /// Keyed by an int identifier; it starts empty.
        /// </summary>
        private Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();

        /// <summary>
        /// PerformClick runs the click handlers synchronously, so the flag is cleared only after
        /// the add action finishes.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                this.sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }

        // Cargar los combos
        public void CargarCombos()
        {
            // Cargar Combo Responsable
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            // Each helper gets the editor by ref along with the list that backs it. The numeric
            // arguments are passed through as they stand, and the same 4 appears in
            // MasDiagnostico's group filter.
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 4, listaDiagnosticos);

        }

        //Buscar lotes 
        public void BuscarLotes(int EstId)
        {
            // Clears the columns first, so repeated calls don't pile up duplicate columns in the
            // popup view.
            this.sleLote.Properties.View.Columns.Clear();
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // TipoLote is loaded eagerly because the context is disposed before the grid reads
                // "TipoLote.Descripcion"; only active lots of the given establishment are kept.
                this.listaLotes = ctx.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();
            }
            // A new BindingSource over the new list makes the lookup show the fresh rows and not
            // the list it was bound to before.
            BindingSource bs = new BindingSource() { DataSource = listaLotes };
            this.sleLote.Properties.DataSource = bs;
            this.sleLote.Properties.DisplayMember = "Descripcion";
            // The editor's value is the LoteId, while the text shows Descripcion.
            this.sleLote.Properties.ValueMember = "LoteId";

            this.sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            this.sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
            this.sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
        }

        /// <summary>
        /// The setter stores the value in the static field shared by all instances, then reloads
        /// the lots through LlenarRepositorios, not through this form's BuscarLotes.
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
                LlenarRepositorios.BuscarLotes(establecimientoID, ref sleLote, listaLotes);
            }
        }


        #region Eventos

        // Agrego evento keyup para que me vacíe el cboResponsable con tecla Supr en caso de no querer completar el dato
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes any open popup and sets EditValue to null, which leaves the field
            // empty. The handlers below follow the same pattern for their own lookups.
            var searchLookUpEditActual = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEditActual.ClosePopup();
                searchLookUpEditActual.EditValue = null;
            }
        }



        // Agrego evento keyup para que me vacíe el cboDiagnostico con tecla Supr en caso de no querer completar el dato
        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEditActual = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEditActual.ClosePopup();
                searchLookUpEditActual.EditValue = null;
            }
        }


        // Agrego evento keyup para que me vacíe el cboDiagnostico con tecla Supr en caso de no querer completar el dato
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEditActual = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEditActual.ClosePopup();
                searchLookUpEditActual.EditValue = null;
            }
        }


        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        // Agrego evento keyup para que me vacíe el cboMedicamento con tecla Supr en caso de no querer completar el dato
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEditActual = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEditActual.ClosePopup();
                searchLookUpEditActual.EditValue = null;
            }
        }

        // Agrego evento keyup para que me vacíe el cboAccion con tecla Supr en caso de no querer completar el dato
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEditActual = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEditActual.ClosePopup();
                searchLookUpEditActual.EditValue = null;

            }
        }

        // Agrego evento keyup para que me vacíe el cboLote con tecla Supr en caso de no querer completar el dato
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEditActual = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEditActual.ClosePopup();
                searchLookUpEditActual.EditValue = null;
            }
        }





        // Agrego evento keyup para que me vacíe el cboRechazo con tecla Supr en caso de no querer completar el dato
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEditActual = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEditActual.ClosePopup();
                searchLookUpEditActual.EditValue = null;
            }
        }



        /// <summary>
        /// Abro la pantalla destinada a cargar un resposable y lo agrego a la lista de responsables
        /// </summary>
        private void MasResponsable()
        {

            // Opens the create dialog modally, so the code below runs only after the user closes
            // it.
            FrmCRUDResponsable formResponsable = new FrmCRUDResponsable();
            Responsable resp = null;
            {
                formResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref resp);
                formResponsable.ShowDialog();
            }
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Transformo el listado de responsable del contexto a un listado manipulable.
                ctx.Configuration.ProxyCreationEnabled = false;
                // Refreshes the shared cache with all active responsables, so other screens that
                // read RepositorioParametros also see the new row.
                RepositorioParametros.Responsables =
                        ctx.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList copies the cache into a separate list, so later changes to this form's list
            // don't alter the shared one.
            this.listaResponsables = RepositorioParametros.Responsables.ToList();

            BindingSource bs = new BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;

            // resp is still null if nothing came back through the ref parameter; otherwise the new
            // responsable is selected by its id.
            if (resp != null)
            {
                sleResponsable.EditValue = resp.ResponsableId;
                sleResponsable.Text = resp.Nombre;

            }





        }
        private void MasMedicamento()
        {
            // The 1 passed here matches the ValorReferencia group used in the query below.
            FrmCRUDMedicamento formMedicamento = new FrmCRUDMedicamento();
            Medicamento medicamento = null;
            {
                formMedicamento.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 1);
                formMedicamento.ShowDialog();
            }
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Transformo el listado de medicamentos del contexto a un listado manipulable.
                RepositorioParametros.Medicamentos = ctx.Medicamentos.Include(t => t.TipoMedicamento)
                    .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
            }
            this.listaMedicamento = RepositorioParametros.Medicamentos.ToList();

            BindingSource bs = new BindingSource() { DataSource = listaMedicamento };
            sleMedicamento.Properties.DataSource = bs;
        }
        private void MasDiagnostico()
        {
            FrmCRUDDiagnostico formDiagnostico = new FrmCRUDDiagnostico();
            Diagnostico auxDiagnostico = null;
            {
                formDiagnostico.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref auxDiagnostico, 4);
                formDiagnostico.ShowDialog();
            }
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Transformo el listado de diagnósticos del contexto a un listado manipulable.
                ctx.Configuration.ProxyCreationEnabled = false;
                // The cache gets all active diagnostics. Their type, subtype and groups are loaded
                // eagerly because the group filter below runs in memory after disposal, with
                // proxies off.
                RepositorioParametros.Diagnosticos =
                        ctx.Diagnosticos.Include(d => d.TipoDiagnostico).Include(d => d.SubTipoDiagnostico).Include(d => d.GruposDiagnosticos)
                        .Where(e => e.Activo == true).ToList();
            }
            // Only diagnostics in a group with ValorReferencia 4 reach the lookup, the same 4 that
            // CargarCombos passes to BuscarDiagnostico.
            this.listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 4) && p.Activo).ToList();
            BindingSource bs = new BindingSource() { DataSource = listaDiagnosticos };
            sleDiagnosticos.Properties.DataSource = bs;
        }

        private void MasLote()
        {
            // Lot creation needs a working establishment. Its id comes from
            // RepositorioParametros.EstablecimientoActual, not from the static establecimientoID.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote form = new FrmCRUDLote(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote l = null;
                {
                    form.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref l);
                    form.ShowDialog();
                }
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    // Reloads only the active lots of the current establishment, with TipoLote
                    // loaded for the type column.
                    this.listaLotes = ctx.Lotes.Include(t => t.TipoLote)
                        .Where(e => e.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                BindingSource bs = new BindingSource() { DataSource = listaLotes };
                sleLote.Properties.DataSource = bs;
            }
            else
            {
                // SmartTextWrap is a static XtraMessageBox setting, so it also applies to message
                // boxes shown later elsewhere.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo",
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    DefaultBoolean.True);
                // On Yes the user picks an establishment, but the lot list isn't refreshed on this
                // path; a new call is needed to create a lot.
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento form = new FrmElegirEstablecimiento();
                    {
                        form.ShowDialog();
                    }
                }
            }
        }

        private void MasAccion()
        {
            FrmCRUDAccion formAccion = new FrmCRUDAccion();
            Accion auxAccion = null;
            {
                formAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref auxAccion);
                formAccion.ShowDialog();
            }
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Transformo el listado de acciones del contexto a un listado manipulable.
                RepositorioParametros.Acciones = ctx.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
            }
            this.listaAccion = RepositorioParametros.Acciones.ToList();

            BindingSource bs = new BindingSource() { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bs;
        }

        private void MasRechazo()
        {
            FrmCRUDRechazo formRechazo = new FrmCRUDRechazo();
            Rechazo auxRechazo = null;
            {
                formRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref auxRechazo);
                formRechazo.ShowDialog();
            }
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Transformo el listado de rechazos del contexto a un listado manipulable.
                RepositorioParametros.Rechazos = ctx.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
            }
            this.listaRechazos = RepositorioParametros.Rechazos.ToList();

            BindingSource bs = new BindingSource() { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bs;
        }


        #endregion



    }
}
