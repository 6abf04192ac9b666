/*
 * Builds a tabbed form whose search lookups and animal grid are first bound to empty lists and
 * then filled from the shared parameter repository, or from the database in the case of bulls. The
 * constructor runs the setup in a fixed order: empty bindings, then CargarCombos, then the date
 * editor and key handlers. It also stores the caller's VM_CargasParto list in a static field
 * shared by every instance. Setting EstablecimientoId reads establishment parameters into the DG
 * bounds, and raising TeclaMasPresionada clicks sbAgregar. MasResponsable creates a responsible in
 * a modal dialog, then refreshes both the shared repository and this form's lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Reads resources attached to the FrmCRUDPartoResx type; it is created in the constructor.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private List<string> columnasCargadas;
        /// <summary>
        /// Search filter loaded in the constructor by entity class "AnimalHembra" and filter class
        /// "UCFiltrosSoloHembras"; it stays null when no such row exists, because the query ends in
        /// FirstOrDefault.
        /// </summary>
        private CDatos.DataModel.FiltroDeBusqueda filtro;
        private System.TimeSpan diffechas;

        #region Controles
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraTab.XtraTabControl xtcEventos;
        private DevExpress.XtraTab.XtraTabPage xpAbortos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        public DevExpress.XtraEditors.CheckEdit cheHembraCria1;
        public DevExpress.XtraEditors.CheckEdit cheMachoCria1;
        public DevExpress.XtraEditors.CheckEdit cheVivoCria1;
        public DevExpress.XtraEditors.CheckEdit cheMuertoCria1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRazaCria1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView121111;
        public DevExpress.XtraEditors.MemoEdit meNotasCria1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTamanioCria1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView101111;
        public DevExpress.XtraEditors.SearchLookUpEdit sleCalostradoCria1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView111111;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        public DevExpress.XtraLayout.TabbedControlGroup tcgCrias;
        public DevExpress.XtraLayout.LayoutControlGroup lcgCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciHembraCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciMachoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciVivoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciMuertoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciTamanioCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciCalostradoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciNotasCria1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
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
        #endregion

        #region Propiedades
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so one value is shared by every instance of this form; setting EstablecimientoId
        /// on one form changes what the others read.
        /// </summary>
        private static int establecimientoID { get; set; }
        private CDatos.DataModel.Animal bovino { get; set; }
      
        private List<CDatos.DataModel.Responsable> listaResponsables { get; set; }
        private List<CDatos.DataModel.TipoParto> listaTipos { get; set; }
        private List<CDatos.DataModel.Accion> listaAccion { get; set; }
        private List<CDatos.DataModel.Rechazo> listaRechazos { get; set; }
        /// <summary>
        /// Typed as IBindingList but given a BindingList of GestionAnimales.VM_Animal in
        /// InicializarListaDeEntidades, so adds and removes through it are reported to the bound
        /// grid.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }
        /// <summary>
        /// Starts as an empty list, so it can be read before anything is selected without a null
        /// check.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; } = new List<int>();
        private List<CDatos.DataModel.VMToro> listaToros { get; set; }
        private List<CDatos.EventoCalostrado> listaCalostro { get; set; }
        private List<CDatos.DataModel.TamanioCria> listaTamanio { get; set; }
        private List<CDatos.DataModel.Raza> listaRaza { get; set; }
        /// <summary>
        /// Static: it holds the list passed to the most recent constructor call, is shared by all
        /// instances, and is replaced each time a new form is built.
        /// </summary>
        private static BindingList<VM_CargasParto> _listalistaEntidades { set; get; }
        #endregion

        /// <summary>
        /// Gives each lookup and the grid an empty list as data source, so the list fields are
        /// non-null when CargarCombos passes them on. Several Buscar methods later replace these
        /// fields with new lists; after that, the field and the list first bound here are different
        /// objects.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaAccion = new List<CDatos.DataModel.Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaRechazos = new List<CDatos.DataModel.Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaToros = new List<CDatos.DataModel.VMToro>();
            sleToro.Properties.DataSource = listaToros;

            listaTipos = new List<CDatos.DataModel.TipoParto>();
            sleTipo.Properties.DataSource = listaTipos;

            listaAnimales = new BindingList<GestionAnimales.VM_Animal>();
            gridControl.DataSource = listaAnimales;

            listaRaza = new List<CDatos.DataModel.Raza>();
            sleRazaCria1.Properties.DataSource = listaRaza;

            listaCalostro = new List<CDatos.EventoCalostrado>();
            sleCalostradoCria1.Properties.DataSource = listaCalostro;

            listaTamanio = new List<CDatos.DataModel.TamanioCria>();
            sleTamanioCria1.Properties.DataSource = listaTamanio;

        }
        #region variables para teclas rapidas o globales
        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada; it is true only while the add
        /// button's click is being performed.
        /// </summary>
        private bool eventoManejado = false;
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// Set in the constructor to the number of entries in the list passed in.
        /// </summary>
        private int sec = 0;
        private int dias = 0;
        /// <summary>
        /// Upper and lower DG bounds, recomputed from establishment parameters whenever
        /// EstablecimientoId is set; both stay 0 until then.
        /// </summary>
        private int maxDG = 0;
        private int minDG = 0;
        public int DG = 0;
        private Dictionary<int, GestionAnimales.VM_Animal> selectedAnimals = new Dictionary<int, GestionAnimales.VM_Animal>();

        #endregion

        /// <summary>
        /// Order matters. InitializeComponent creates the controls every later step touches.
        /// InicializarListaDeEntidades must run before CargarCombos, because CargarCombos hands the
        /// list fields to other code. The key handlers are attached after the layout exists, so
        /// they reach every child control present at that point. The list passed in is kept by
        /// reference, not copied.
        /// </summary>
        public FrmSeleccionarAnimalesParto(BindingList<VM_CargasParto> listalistaEntidades)
        {
            InitializeComponent();

            AdaptadorUI.AplicarAdaptacionVisual(this);

            tabFormControl1.ShowAddPageButton = false;

            //Correspondiente al Enunciado RESX
            resxOwn = new ComponentResourceManager(typeof(Forms.Eventos.RexsFiles.FrmCRUDPartoResx));

            InicializarListaDeEntidades();

            CargarCombos();

            // Defaults to the current date and time; the mask set below shows only day, month and
            // year.
            deFecha.DateTime = System.DateTime.Now;

            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;

            AsignarEventoKeyDown(this);

            // With this mask, a value on the 5th day of the 3rd month shows as 05/03 followed by
            // the four-digit year. DateTimeAdvancingCaret moves the caret to the next part once
            // the current one is complete.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            _listalistaEntidades = listalistaEntidades;
            sec = _listalistaEntidades.Count();
            // Subscribes the form to its own TeclaMasPresionada event, so raising that event
            // clicks sbAgregar.
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

            // Short-lived context disposed at the end of the block; FirstOrDefault runs the query
            // before disposal, so filtro holds a loaded entity or null.
            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                filtro = db.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "AnimalHembra" && x.ClassNameFiltro == "UCFiltrosSoloHembras").FirstOrDefault();
            }
        }
        /// <summary>
        /// Walks the control tree depth-first, attaching Control_KeyDown to every descendant of the
        /// given control. The control passed in is not itself hooked, and controls added after this
        /// call get no handler. Calling it twice on the same tree attaches the handler twice.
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

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {


        }

        /// <summary>
        /// Clicks sbAgregar programmatically. If the click raises TeclaMasPresionada again, the
        /// inner call sees the flag set and returns, so each outer raise produces exactly one
        /// click. The flag is cleared after PerformClick returns.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                sbAgregar.PerformClick();
                eventoManejado = false;

            }
        }

        /// <summary>
        /// Clears the lookup's columns first so repeated calls don't stack a second Descripcion
        /// column. It then binds the cached size list through a new BindingSource, displaying
        /// Descripcion and storing TamanioCriaId as the edit value. The field now holds a fresh
        /// copy, no longer the list bound in InicializarListaDeEntidades.
        /// </summary>
        private void BuscarTamanios()
        {
            sleTamanioCria1.Properties.View.Columns.Clear();
            listaTamanio = Negocio.Clases.RepositorioParametros.TamanioCrias.ToList();
            BindingSource BS1 = new BindingSource
            {
                DataSource = listaTamanio
            };
            //se llena el datasource del searchlook
            sleTamanioCria1.Properties.DataSource = BS1;
            //se le setean los vlaores necesariois para que se vea el dato que quieras y el dato que queres guardar
            sleTamanioCria1.Properties.DisplayMember = "Descripcion";
            sleTamanioCria1.Properties.ValueMember = "TamanioCriaId";
            //se le agrega las columnas que se van a ver e el control
            sleTamanioCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";
        }
        /// <summary>
        /// Same pattern as BuscarTamanios, for colostrum entries, storing CalostradoId as the edit
        /// value.
        /// </summary>
        private void BuscarCalostrado()
        {
            sleCalostradoCria1.Properties.View.Columns.Clear();

            listaCalostro = Negocio.Clases.RepositorioParametros.Calostrados.ToList();
            BindingSource BS1 = new BindingSource
            {
                DataSource = listaCalostro
            };
            //se llena el datasource del searchlook
            sleCalostradoCria1.Properties.DataSource = BS1;
            //se le setean los vlaores necesariois para que se vea el dato que quieras y el dato que queres guardar
            sleCalostradoCria1.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria1.Properties.ValueMember = "CalostradoId";
            //se le agrega las columnas que se van a ver e el control
            sleCalostradoCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";
        }
        /// <summary>
        /// Same pattern for breeds: the column over Descripcion is captioned "Raza" and the stored
        /// value is RazaId.
        /// </summary>
        private void BuscarRaza()
        {
            sleRazaCria1.Properties.View.Columns.Clear();
            listaRaza = Negocio.Clases.RepositorioParametros.Razas.ToList();
            BindingSource BS1 = new BindingSource
            {
                DataSource = listaRaza
            };
            //se llena el datasource del searchlook
            sleRazaCria1.Properties.DataSource = BS1;
            //se le setean los vlaores necesariois para que se vea el dato que quieras y el dato que queres guardar
            sleRazaCria1.Properties.DisplayMember = "Descripcion";
            sleRazaCria1.Properties.ValueMember = "RazaId";
            //se le agrega las columnas que se van a ver e el control
            sleRazaCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = "Raza";
        }
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();

            // Only responsibles whose Activo is true are offered; the lookup shows Numero and
            // Nombre, displays Nombre and stores ResponsableId.
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            BindingSource BS1 = new BindingSource
            {
                DataSource = listaResponsables
            };
            //se llena el datasource del searchlook
            sleResponsable.Properties.DataSource = BS1;
            //se le setean los vlaores necesariois para que se vea el dato que quieras y el dato que queres guardar
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            //se le agrega las columnas que se van a ver e el control
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        private void BuscarTipo()
        {
            sleTipo.Properties.View.Columns.Clear();

            // The entry with TipoPartoId 3 is left out and the rest are sorted by Descripcion; the
            // editor displays Descripcion and stores TipoPartoId.
            listaTipos = Negocio.Clases.RepositorioParametros.TiposParto.Where(x => x.TipoPartoId != 3).OrderBy(x => x.Descripcion).ToList();
            BindingSource BS1 = new BindingSource
            {
                DataSource = listaTipos
            };
            //se llena el datasource del searchlook
            sleTipo.Properties.DataSource = BS1;
            //se le setean los vlaores necesariois para que se vea el dato que quieras y el dato que queres guardar
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoPartoId";
            //se le agrega las columnas que se van a ver e el control
            sleTipo.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo";
        }

        /// <summary>
        /// Unlike the other loaders, this one reads the database, selecting animals with
        /// EstadoAnimalId 1, TipoAnimalId 10 and Sexo 1, ordered by Nombre. It clears and refills
        /// the existing listaToros in place instead of replacing it, so the field must already hold
        /// a list, as InicializarListaDeEntidades ensures.
        /// </summary>
        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();
            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                var allToros = db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId==10 && e.Sexo == 1)
                    .OrderBy(x => x.Nombre).ToList();
                listaToros.Clear();
                foreach (var par in allToros)
                {
                    var item = new CDatos.DataModel.VMToro();
                    item.ToroId = par.AnimalId;
              
                    // Each identifier that is present is appended after a "/ " separator;
                    // Descripcion starts null and C# concatenation treats null as empty. With
                    // Apodo null, RP "45" and Nombre "Max", the result is "/ RP: 45/ Nombre: Max".
                    // With Apodo "Rey" and HBA "9", it is "Apodo: Rey/ HBA: 9". A bull with every
                    // field null keeps a null Descripcion.
                    if (par.Apodo != null)
                        item.Descripcion = "Apodo: "+par.Apodo;
                    if (par.NumeroHerdBook != null)
                       item.Descripcion = item.Descripcion + "/ NAAB: "+ par.NumeroHerdBook;
                    if(par.HBA!=null)
                        item.Descripcion = item.Descripcion+ "/ HBA: "+ par.HBA;
                    if (par.RP != null)
                        item.Descripcion = item.Descripcion+"/ RP: "+ par.RP;
                    if (par.Nombre != null)
                       item.Descripcion = item.Descripcion+"/ Nombre: "+ par.Nombre;
                    if (par.Trazabilidad != null)
                        item.Descripcion = item.Descripcion + "/ Trazab.: " + par.Trazabilidad;
                    if (par.IdentificadorElectronico != null)
                        item.Descripcion = item.Descripcion + "/ ID Elec.: "+ par.IdentificadorElectronico;
                    
                    listaToros.Add(item);
                }

                // Bound through a new BindingSource over the same list that was just refilled; the
                // editor displays Descripcion and stores the animal id as ToroId.
                BindingSource BS1 = new BindingSource { DataSource = listaToros };
                //se llena el datasource del searchlook
                sleToro.Properties.DataSource = BS1;
                //se le setean los vlaores necesariois para que se vea el dato que quieras y el dato que queres guardar
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";
                //se le agrega las columnas que se van a ver e el control
                sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";
            }

        }
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();

            // Keeps actions flagged both AplicableAHembra and Activo, sorted by Detalle; the
            // lookup shows Codigo and Detalle and stores AccionId.
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo)
                .OrderBy(z => z.Detalle)
                .ToList();
            BindingSource BS1 = new BindingSource
            {
                DataSource = listaAccion
            };
            //se llena el datasource del searchlook
            sleAccion.Properties.DataSource = BS1;
            //se le setean los vlaores necesariois para que se vea el dato que quieras y el dato que queres guardar
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            //se le agrega las columnas que se van a ver e el control
            sleAccion.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }
        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();

            // Same filter as BuscarAccion, applied to cull reasons but without sorting, so the
            // order follows the repository list; Detalle is captioned "Motivo Cut".
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList();
            BindingSource BS1 = new BindingSource
            {
                DataSource = listaRechazos
            };
            //se llena el datasource del searchlook
            sleRechazo.Properties.DataSource = BS1;
            //se le setean los vlaores necesariois para que se vea el dato que quieras y el dato que queres guardar
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            //se le agrega las columnas que se van a ver e el control
            sleRechazo.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }

        /// <summary>
        /// Size, colostrum and breed use the loaders in this class. Bulls, birth type, action and
        /// rejection go through LlenarRepositorios, which receives the editors by ref together with
        /// the list instances currently held in the fields; the constructor has already created
        /// those lists. Action and rejection both receive the argument 2.
        /// </summary>
        public void CargarCombos()
        {
            BuscarTamanios();
            BuscarCalostrado();
            BuscarRaza();

            Negocio.Clases.LlenarRepositorios.BuscarToros(ref sleToro, this.listaToros);
            Negocio.Clases.LlenarRepositorios.BuscarTipoParto(ref sleTipo, this.listaTipos);
            Negocio.Clases.LlenarRepositorios.BuscarAccion(2, ref sleAccion, this.listaAccion);
            Negocio.Clases.LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, this.listaRechazos);
        }

        /// <summary>
        /// Both accessors go through the static field, so the value is shared by all instances of
        /// the form.
        /// </summary>
        public int EstablecimientoId
        {
            get => establecimientoID;
            set
            {
                // Assigned before the queries because their lambdas read EstablecimientoId, which
                // returns this static field; reversing the order would query with the previous
                // value.
                establecimientoID = value;
                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                {
                    // maxDG is the sum of the Valor of the parameters with Referencia 1 and 20 for
                    // this establishment; for example, 280 and 15 give 295. minDG is the Valor of
                    // Referencia 17. First throws InvalidOperationException when any of the three
                    // rows is missing, in which case establecimientoID is already changed while
                    // maxDG or minDG may keep their earlier values.
                    maxDG = (int)db.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == EstablecimientoId).Valor
                            + (int)db.Parametros.First(p => p.Referencia == 20 && p.EstablecimientoId == EstablecimientoId).Valor;
                    minDG = (int)db.Parametros.First(p => p.Referencia == 17 && p.EstablecimientoId == EstablecimientoId).Valor;
                }
            }
        }

        /// <summary>
        /// Opens the responsible CRUD form modally in create mode, then reloads the active
        /// responsibles from the database and rebinds the lookup.
        /// </summary>
        private void MasResponsable()
        {
            GestionResponsables.FrmCRUDResponsable frmEditResponsable = new GestionResponsables.FrmCRUDResponsable();
            CDatos.DataModel.Responsable responsable = null;
            // responsable is passed by ref only in this call, and ShowDialog cannot change this
            // local, so it is non-null below only if PrepararFormulario assigned it.
            frmEditResponsable.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            frmEditResponsable.ShowDialog();
            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                // Proxy creation is off so the loaded entities are plain objects that stay usable
                // after the context is disposed; they are kept in the shared repository beyond
                // this block.
                db.Configuration.ProxyCreationEnabled = false;

                // Replaces the shared repository's list with the active responsibles, so any other
                // code reading RepositorioParametros.Responsables also sees the refreshed data.
                Negocio.Clases.RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            // Copies into a new list for this form only. No columns, display member or value
            // member are set here; the lookup keeps whatever it already has.
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            BindingSource BS1 = new BindingSource
            {
                DataSource = listaResponsables
            };
            //se llena el datasource del searchlook
            sleResponsable.Properties.DataSource = BS1;
            // Selects the responsible by ResponsableId and sets its Nombre as the visible text.
            if (responsable != null)
            {
                sleResponsable.EditValue = responsable.ResponsableId;
                sleResponsable.Text = responsable.Nombre;
            }
        }

    }
}
