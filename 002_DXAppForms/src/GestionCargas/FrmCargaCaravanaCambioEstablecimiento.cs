/*
 * Runs a one-animal-at-a-time entry form that records a change of establishment. The user types or
 * scans an identification into teRP, and BuscarAnimal loads the matching animal of the current
 * establishment and shows a short summary and a category icon. Agregar then turns the date, the
 * destination and the optional fields into a VM_CargasCambioEstablecimiento and appends it to the
 * BindingList the caller passed in. That list and the origin establishment id live in static
 * members, so every open instance of the form shares them. The '*' key saves: KeyDown handlers
 * raise TeclaMasPresionada, which calls Agregar, and teRP's KeyPress path first runs the lookup
 * when no animal is loaded yet. After each save LimpiarControles clears only the editors that are
 * still enabled, so a field locked by clicking its caption keeps its value for the next animal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Resources;
using CDatos.DataModel;
using DXApp.Forms.GestionEstablecimientos;
using CDatos;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.Eventos.RexsFiles;
using System.Data.Entity;
using DXApp.Forms.GestionAnimales;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Navigation;
using Negocio.Clases;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaCambioEstablecimiento : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Supplies the localized RequeridoFecha and RequeridoCaravana texts that
        /// lciFecha_DoubleClick and ValidaInicial show as errors.
        /// </summary>
        ResourceManager resxOwn = new ResourceManager(typeof(FrmCRUDAbortoResx));
        public TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Identification typed or scanned for the lookup. BuscarAnimal turns its text blue on a
        /// match. Its KeyDown, KeyPress and KeyUp handlers carry the Enter and '*' shortcuts.
        /// </summary>
        private TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private PanelControl panelControl3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public MemoEdit meNotas;
        public SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DateEdit deFecha;
        private TextEdit teNuevoRP;
        private SpinEdit sePeso;
        private SearchLookUpEdit sleEstablecimiento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciEstablecimiento;
        private DevExpress.XtraLayout.LayoutControlItem lciNuevoRP;
        private ErrorProvider errorProvider;
        private DXErrorProvider dxErrorProvider;
        /// <summary>
        /// Chooses which field BuscarAnimal matches: 1 is RP, 2 is the electronic identifier, 3 is
        /// Trazabilidad. Any other value, or no selection, tries all three in that order.
        /// </summary>
        private SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Category icons that BuscarAnimal picks by position, so the key order set in
        /// InitializeComponent (index 0 to 20) must not change.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private TileNavPane tileNavPane1;
        private NavButton bbiFichaAnimal;
        /// <summary>
        /// Hidden in InitializeComponent. BuscarAnimal enables it on a match and LimpiarControles
        /// disables it again.
        /// </summary>
        private NavButton sbAgregar;
        private NavButton bbiNuevoSalir;
        private TileNavCategory tileNavCategory3;
        private TileNavItem tileNavItem1;
        private TileNavItem tileNavItem2;
        private TileNavItem tileNavItem3;
        private TileNavItem tileNavItem4;
        private TileNavItem tileNavItem5;
        private FlowLayoutPanel flowLayoutPanel2;
        private PictureBox pictureBox1;
        /// <summary>
        /// Holds the one-line summary built from IndicadoresAnimal. BuscarAnimal blanks it at the
        /// start of every lookup.
        /// </summary>
        private LabelControl bsFichaReducida;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private SimpleButton sbCargar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #region Campos y Propiedades
        /// <summary>
        /// Raised by the numeric keypad Multiply handlers. The constructor subscribes
        /// TuControlUsuario_TeclaMasPresionada, which saves the current entry.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so all instances of the form share one value. It is exposed through
        /// EstablecimientoId and copied into EstablecimientoOrigenId of each saved entry.
        /// </summary>
        static private int establecimientoID { get; set; }
        /// <summary>
        /// Animal loaded by the last successful BuscarAnimal. It goes back to null on any edit of
        /// teRP and after each save, and Agregar does nothing while it is null.
        /// </summary>
        private Animal bovino { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<Establecimiento> listaEstablecimientos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        /// <summary>
        /// Static target list for saved entries, replaced by whichever instance was constructed
        /// last. It is the caller's own BindingList, so each Add shows wherever that list is bound.
        /// </summary>
        static private BindingList<VM_CargasCambioEstablecimiento> _listalistaEntidades { get; set; }
        #endregion

        #region Constructor
        public FrmCargaCaravanaCambioEstablecimiento(BindingList<VM_CargasCambioEstablecimiento> listalistaEntidades)
		{
			// Must run first: the list binding, combo filling and AsignarEventoKeyDown below all
			// work on editors that InitializeComponent creates.
			InitializeComponent();
            // Inicializar la lista de entidades
            InicializarListaDeEntidades();
            // Llenar los combos
            CargarCombos();
            // Defaults the event date to now. LimpiarControles never clears deFecha, so the same
            // date carries over from one animal to the next.
            deFecha.DateTime = DateTime.Now;
            // Lays out the optional fields of layoutControlGroupÚnico in flow order instead of the
            // fixed positions given in InitializeComponent.
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Añadir eventos
            AsignarEventoKeyDown(this);
            // Configurar deFecha para formato DD/MM/AAAA
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            // These mask settings run after InitializeComponent and so take effect over the ones
            // set there. DateTimeAdvancingCaret moves the caret to the next date part as each part
            // is completed.
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades;
            // Orden numbering continues after the entries already in the list. With 3 entries
            // passed in, the next saved entry gets Orden 4.
            sec = _listalistaEntidades.Count();
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// The eventoManejado flag blocks re-entry: a '*' raised again before Agregar returns does
        /// not start a nested save.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // Simula un botón dentro del control del usuario
            if (!eventoManejado)
            {
                eventoManejado = true;
                Agregar();
                eventoManejado = false;
            }  
        }
        #endregion

        #region Métodos para Inicialización
        /// <summary>
        /// Gives each lookup an empty list as data source before CargarCombos fills it. The Buscar
        /// and Mas methods later replace these with BindingSource wrappers over fresh lists.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Inicializar listas y asignarlas como DataSource
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaEstablecimientos = new List<Establecimiento>();
            sleEstablecimiento.Properties.DataSource = listaEstablecimientos;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;
        }

        /// <summary>
        /// Walks the control tree depth first and subscribes Control_KeyDown on every descendant of
        /// the given control, but not on the control itself. Editors already wired to
        /// Control_KeyDown in InitializeComponent get a second subscription, and the !e.Handled
        /// guard in Control_KeyDown stops the second call from acting.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            // Asignar el manejador de teclas a todos los controles hijos
            foreach (Control hijo in control.Controls)
            {
                hijo.KeyDown += Control_KeyDown;
                if (hijo.HasChildren)
                {
                    AsignarEventoKeyDown(hijo);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the numeric keypad Multiply key counts here. Marking the event handled before
            // raising TeclaMasPresionada makes any later subscriber on the same control see
            // Handled and skip. SuppressKeyPress keeps the '*' character out of the editor.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion
        #region Métodos para Buscar Responsables, Acciones y Rechazos Filtrando solo los activos y limpiando columnas
        /// <summary>
        /// Rebuilds the responsable popup from the cached RepositorioParametros.Responsables,
        /// keeping only active ones. Columns are cleared first, so repeated calls do not stack
        /// duplicate Numero and Nombre columns.
        /// </summary>
        private void BuscarResponsable()
        {
            // Borrar columnas del grid
            sleResponsable.Properties.View.Columns.Clear();

            // Filtrar responsables activos
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo).ToList();

            // Asignar la lista filtrada como DataSource
            BindingSource bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;

            // Configurar las propiedades del editor
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            // Configurar columnas visibles en la grilla
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Same pattern for actions: only active ones applicable to females, sorted by Detalle,
        /// bound by AccionId and shown by Detalle.
        /// </summary>
        private void BuscarAccion()
        {
            // Borrar columnas del grid
            sleAccion.Properties.View.Columns.Clear();

            // Filtrar Acciones aplicables a hembras y activas
            listaAccion = RepositorioParametros.Acciones
                                .Where(e => e.AplicableAHembra == true && e.Activo)
                                .OrderBy(z => z.Detalle)
                                .ToList();

            // Asignar la lista filtrada como DataSource
            BindingSource bindingSource = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bindingSource;

            // Configurar las propiedades del editor
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            // Configurar columnas visibles en la grilla
            sleAccion.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        /// <summary>
        /// Same pattern for rejection reasons: only active ones applicable to females, kept in
        /// cache order, with Codigo and Detalle columns.
        /// </summary>
        private void BuscarRechazo()
        {
            // Borrar columnas del grid
            sleRechazo.Properties.View.Columns.Clear();

            // Filtrar rechazos aplicables a hembras y activos
            listaRechazos = RepositorioParametros.Rechazos
                                .Where(e => e.AplicableAHembra == true && e.Activo)
                                .ToList();

            // Asignar la lista filtrada como DataSource
            BindingSource bindingSource = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bindingSource;

            // Configurar las propiedades del editor
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            // Configurar columnas visibles en la grilla
            sleRechazo.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }
        #endregion

        #region Métodos para llenar Combos
        /// <summary>
        /// Fills the four lookups through LlenarRepositorios, passing each editor by ref together
        /// with the list bound in InicializarListaDeEntidades, then sets up the search criterion.
        /// </summary>
        public void CargarCombos()
        {
            // Buscar Responsable
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables); // Carga lista en ram: RepositorioParametros.Responsables

            // Buscar Establecimientos
            LlenarRepositorios.BuscarEstablecimientos(ref sleEstablecimiento, listaEstablecimientos);  // Carga lista en ram: RepositorioParametros.Establecimientos

            // Buscar Acción
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);  // Carga lista en ram: RepositorioParametros.Acciones

            // Buscar Rechazo
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);  // Carga lista en ram: RepositorioParametros.Rechazos

            // Stays 0 when no establishment parameters are loaded. sleCriterio is then left
            // unfilled, and BuscarAnimal tries every identification field.
            int criterio = 0;

            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                // First throws InvalidOperationException if parameters exist but none has
                // Referencia 18. The cast also requires Valor to convert to int.
                criterio = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;

                // Llenar crierio de busqueda 
                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, criterio);
            }          
        }
        /// <summary>
        /// Rebuilds the establishment popup with Numero and Nombre columns from the cached list,
        /// keeping active entries only. The filter reads RepositorioParametros, not the context
        /// opened around it.
        /// </summary>
        public void BuscarEstablecimientos()
        {
            // Borrar columnas del grid
            sleEstablecimiento.Properties.View.Columns.Clear();
            using (Model bd = ConexionActual.CrearDbContext())
            {
                // Filtrar Establecimientos activos
                listaEstablecimientos = RepositorioParametros.Establecimientos
                                    .Where(x => x.Activo).ToList();
            }

            // Asignar la lista filtrada como DataSource
            BindingSource bindingSource = new BindingSource { DataSource = listaEstablecimientos };
            sleEstablecimiento.Properties.DataSource = bindingSource;

            // Configurar las propiedades del editor
            sleEstablecimiento.Properties.DisplayMember = "Nombre";
            sleEstablecimiento.Properties.ValueMember = "EstablecimientoId";

            // Configurar columnas visibles en la grilla
            sleEstablecimiento.Properties.View.Columns.AddVisible("Numero").Caption = "Numero";
            sleEstablecimiento.Properties.View.Columns.AddVisible("Nombre").Caption = "Establecimiento";
        }
        #endregion

        #region Buscar Responsable, Establecimiento, Accion, Rechazo
        /// <summary>
        /// Backed by the static establecimientoID, so setting it on one instance changes the origin
        /// id that every open instance writes into new entries.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set { establecimientoID = value; }
        }

        /// <summary>
        /// Opens the responsable create dialog modally, then reloads the active responsables from
        /// the database into the shared cache and rebinds the lookup. If entidad comes back set, it
        /// is selected by id and its name is shown.
        /// </summary>
        private void MasResponsable()
        {
            var frmTipo = new FrmCRUDResponsable();
            Responsable entidad = null;
            frmTipo.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad);
            frmTipo.ShowDialog();
            // Actualiza el repositorio cuando el formulario frmTipo se ha cerrado
            using (var bd = ConexionActual.CrearDbContext())
            {
                // With proxy creation off the loaded entities are plain objects, so reading them
                // after this context is disposed cannot trigger lazy loading.
                bd.Configuration.ProxyCreationEnabled = false;
                Negocio.Clases.RepositorioParametros.Responsables = bd.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();

            BindingSource bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;
            if (entidad != null)
            {
                sleResponsable.EditValue = entidad.ResponsableId;
                sleResponsable.Text = entidad.Nombre;
            }
        }

        /// <summary>
        /// Same flow for establishments: modal create dialog, reload of the active ones into the
        /// shared cache, then rebinding. Nothing is selected afterwards.
        /// </summary>
        private void MasEstablecimiento()
        {
            var frmTipo = new FrmCRUDEstablecimientosNEW();
            Establecimiento entidad = null;
            frmTipo.PrepararFormulario(FrmCRUDEstablecimientosNEW.Verbo.Crear, ref entidad);
            frmTipo.ShowDialog();
            // Actualiza el repositorio cuando el formulario frmTipo se ha cerrado
            using (var bd = ConexionActual.CrearDbContext())
            {
                bd.Configuration.ProxyCreationEnabled = false;
                Negocio.Clases.RepositorioParametros.Establecimientos= bd.Establecimientos.Where(x => x.Activo == true).ToList();
            }           

            // Filtrar Establecimientos activos
            listaEstablecimientos = RepositorioParametros.Establecimientos
                                .Where(x => x.Activo).ToList();

            BindingSource bindingSource = new BindingSource { DataSource = listaEstablecimientos };
            sleEstablecimiento.Properties.DataSource = bindingSource;            
        }

        /// <summary>
        /// Modal create dialog for actions, then a reload of every active action, ordered by
        /// Detalle, into the cache and the lookup.
        /// </summary>
        private void MasAccion()
        {
            var frmTipo = new FrmCRUDAccion();
            Accion entidad = null;
            frmTipo.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref entidad);
            frmTipo.ShowDialog();
            // Actualiza el repositorio cuando el formulario frmTipo se ha cerrado
            using (var bd = ConexionActual.CrearDbContext())
            {
                Negocio.Clases.RepositorioParametros.Acciones = bd.Acciones
                                    .Where(e => e.Activo == true)
                                    .OrderBy(z => z.Detalle)
                                    .ToList();

                listaAccion = RepositorioParametros.Acciones.ToList();

                BindingSource bindingSource = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bindingSource;
            }
        }

        /// <summary>
        /// Modal create dialog for rejection reasons, then a reload of the active ones, ordered by
        /// Detalle, into the cache and the lookup.
        /// </summary>
        private void MasRechazo()
        {
            var frmTipo = new FrmCRUDRechazo();
            Rechazo entidad = null;
            frmTipo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref entidad);
            frmTipo.ShowDialog();
            // Actualiza el repositorio cuando el formulario frmTipo se ha cerrado
            using (var bd = ConexionActual.CrearDbContext())
            {
                Negocio.Clases.RepositorioParametros.Rechazos = bd.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.ToList();

                BindingSource bindingSource = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bindingSource;
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // The local variable takes the sender, which InitializeComponent only wires to
            // sleResponsable. Delete closes the popup first, so the editor ends with no selection
            // rather than reopening a filtered list.
            SearchLookUpEdit sleResponsable = sender as SearchLookUpEdit;
            if (e.KeyCode.Equals(Keys.Delete))
            {
                sleResponsable.ClosePopup();
                sleResponsable.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes the popup and clears the selected action.
            SearchLookUpEdit sleAccion = sender as SearchLookUpEdit;
            if (e.KeyCode.Equals(Keys.Delete))
            {
                sleAccion.ClosePopup();
                sleAccion.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes the popup and clears the selected rejection reason.
            SearchLookUpEdit sleRechazo = sender as SearchLookUpEdit;
            if (e.KeyCode.Equals(Keys.Delete))
            {
                sleRechazo.ClosePopup();
                sleRechazo.EditValue = null;
            }
        }
        private void sleEstablecimiento_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes the popup and clears the destination. ValidaInicial then rejects the
            // save until a destination is chosen again.
            SearchLookUpEdit sleEstablecimiento = sender as SearchLookUpEdit;
            if (e.KeyCode.Equals(Keys.Delete))
            {
                sleEstablecimiento.ClosePopup();
                sleEstablecimiento.EditValue = null;
            }
        }
        
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            // Tags come from the editor buttons built in InitializeComponent: "MAS" opens the
            // create dialog and "DELETE" clears value and text. The Combo button has no tag, so
            // Convert.ToString gives an empty string and neither branch runs.
            string btnTag = Convert.ToString(e.Button.Tag);

            if (btnTag == "MAS") MasRechazo();
            if (btnTag == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            // Same tag dispatch for the action lookup.
            string btnTag = Convert.ToString(e.Button.Tag);

            if (btnTag == "MAS") MasAccion();
            if (btnTag == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            // Same tag dispatch for the responsable lookup.
            string btnTag = Convert.ToString(e.Button.Tag);

            if (btnTag == "MAS") MasResponsable();
            if (btnTag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        private void sleEstablecimiento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            // Same tag dispatch for the destination lookup.
            string btnTag = Convert.ToString(e.Button.Tag);

            if (btnTag == "MAS") MasEstablecimiento();
            if (btnTag == "DELETE")
            {
                sleEstablecimiento.EditValue = null;
                sleEstablecimiento.Text = null;
            }
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Clears any date error on every change, then expands a partly typed date from the
            // parsed value. Two characters (day only) become day/month, and five characters
            // (day/month) become the full dd/MM/yyyy text.
            dxErrorProvider.SetError(deFecha, "");
            DateEdit de = sender as DateEdit;
            if (de != null && de.EditValue is DateTime)
            {
                DateTime oldVal = (DateTime)de.EditValue;
                if (de.Text.Length == 2)
                {
                    de.Text = oldVal.ToString("dd/MM");  // Convierte a 'dd/MM'
                }
                else if (de.Text.Length == 5)
                {
                    de.Text = oldVal.ToString("dd/MM/yyyy");  // Convierte a 'dd/MM/yyyy'
                }
            }
        }
        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Closes the form by disposing it directly.
            this.Dispose();
        }

        #endregion
        #region Métodos para Buscar Registro por Caravana , Ficha
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            // Blue marks an identification that was found. Any edit turns it back to black and
            // drops the loaded animal until the next lookup.
            teRP.ForeColor = Color.Black;            
            bovino = null;
        }

        /// <summary>
        /// Looks up the identification in teRP among the current establishment's animals. On
        /// success it fills bovino, enables the ficha and add buttons, and shows the summary and
        /// icon. On failure it sets an error on teRP and selects its text. An empty teRP only
        /// clears the previous error and summary.
        /// </summary>
        private void BuscarAnimal()
        {
            string Identificacion = null;
            // When sleCriterio holds no value, criterio 0 tries every identification in turn.
            int criterio = sleCriterio.EditValue != null ? int.Parse((sleCriterio.EditValue).ToString()) : 0;
            dxErrorProvider.SetError(teRP, "");
            // Captura del Indentificador 
            Identificacion = teRP.Text;
            bsFichaReducida.Text = "";
           
            if (!string.IsNullOrEmpty(Identificacion))
            {
                // Every branch eagerly includes the related data because this context is disposed
                // when the block ends. bovino is still read afterwards by Agregar, RutinasCargas
                // and the animal file form.
                using (Model bd = ConexionActual.CrearDbContext())
                {
                    // Criterion 1 matches RP only, skipping animals whose RP is null or empty.
                    if (criterio == 1)
                    {
                        bovino = bd.Animales
                                   .Include(x => x.Madre)
                                   .Include(x => x.Padre)
                                   .Include(x => x.LoteActual)
                                   .Include(x => x.TipoAnimal)
                                   .Include(x => x.Raza1)
                                   .Include(x => x.CambiosEstablecimiento)
                                   .Include(x => x.Descartes)
                                   .Include(x => x.CambiosRP)
                                   .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(Identificacion, StringComparison.OrdinalIgnoreCase)
                                   && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    // Buscar en la ficha del animal, dato ElectronicID                             
                    else if (criterio == 2)
                    {
                        // Criterion 2 matches the electronic identifier only.
                        bovino = bd.Animales
                                   .Include(x => x.Madre)
                                   .Include(x => x.Padre)
                                   .Include(x => x.LoteActual)
                                   .Include(x => x.TipoAnimal)
                                   .Include(x => x.Raza1)
                                   .Include(x => x.CambiosEstablecimiento)
                                   .Include(x => x.Descartes)
                                   .Include(x => x.CambiosRP)
                                    .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(Identificacion, StringComparison.OrdinalIgnoreCase) 
                                        && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (criterio == 3)
                    {
                        // Buscar por el dato Trazabilidad de la ficha del animal
                        bovino = bd.Animales
                                   .Include(x => x.Madre)
                                   .Include(x => x.Padre)
                                   .Include(x => x.LoteActual)
                                   .Include(x => x.TipoAnimal)
                                   .Include(x => x.Raza1)
                                   .Include(x => x.CambiosEstablecimiento)
                                   .Include(x => x.Descartes)
                                   .Include(x => x.CambiosRP)
                                    .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(Identificacion, StringComparison.OrdinalIgnoreCase) 
                                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // Fallback chain for criterion 0 or any unknown value: RP first, then
                        // IdentificadorElectronico, then Trazabilidad, stopping at the first hit.
                        // An RP match wins even if another animal carries the same text as its
                        // electronic id.
                        bovino = bd.Animales
                                   .Include(x => x.Madre)
                                   .Include(x => x.Padre)
                                   .Include(x => x.LoteActual)
                                   .Include(x => x.TipoAnimal)
                                   .Include(x => x.Raza1)
                                   .Include(x => x.CambiosEstablecimiento)
                                   .Include(x => x.Descartes)
                                   .Include(x => x.CambiosRP)
                                   .FirstOrDefault(x => x.RP != null && x.RP != ""  && x.RP.Equals(Identificacion, StringComparison.OrdinalIgnoreCase)
                                   && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        // Tries the next field only when the previous query found nothing.
                        if(bovino == null)
                        {
                            // Buscar en la ficha del animal, dato ElectronicID                             
                            bovino = bd.Animales
                                   .Include(x => x.Madre)
                                   .Include(x => x.Padre)
                                   .Include(x => x.LoteActual)
                                   .Include(x => x.TipoAnimal)
                                   .Include(x => x.Raza1)
                                   .Include(x => x.CambiosEstablecimiento)
                                   .Include(x => x.Descartes)
                                   .Include(x => x.CambiosRP)
                                    .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(Identificacion, StringComparison.OrdinalIgnoreCase)
                                        && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            if(bovino == null)
                            {
                                // Buscar por el dato Trazabilidad de la ficha del animal
                                bovino = bd.Animales
                                           .Include(x => x.Madre)
                                           .Include(x => x.Padre)
                                           .Include(x => x.LoteActual)
                                           .Include(x => x.TipoAnimal)
                                           .Include(x => x.Raza1)
                                           .Include(x => x.CambiosEstablecimiento)
                                           .Include(x => x.Descartes)
                                           .Include(x => x.CambiosRP)
                                            .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(Identificacion, StringComparison.OrdinalIgnoreCase) 
                                            && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                    }
                    // Verificar si la identificación existe en el explotacion
                    if (bovino != null)
                    {
                        // The summary below depends on an IndicadoresAnimal row. Without one the
                        // animal still counts as found and can be saved, but no summary text or
                        // icon is shown.
                        bbiFichaAnimal.Enabled = true;

                        IndicadoresAnimal indicador = bd.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);

                        this.teRP.ForeColor = Color.Blue;

                        string sf = "";

                        if (indicador != null)
                        {
                            // Starts as Sexo / Estado and is extended by sex. For example, a
                            // female with an expected calving date gets EstadoReproductivo, the
                            // F.P.P. date in dd/MM/yyyy and EstadoReproductivoC appended, then
                            // CondicionNN.
                            sf = indicador.Sexo + " / " + indicador.Estado;
                            // This test uses the animal's numeric Sexo code, while the icon choice
                            // below tests the text in indicador.Sexo.
                            if (bovino.Sexo == 2)
                            {
                                if (indicador.FechaPParto.HasValue)
                                {
                                    DateTime fup = indicador.FechaPParto.Value;
                                    sf = sf + " / " + indicador.EstadoReproductivo + " F.P.P.: (" + fup.ToString("dd/MM/yyyy") + ") / " + indicador.EstadoReproductivoC;
                                }
                                else if ((indicador.EstadoReproductivoC == "Nunca Servida" || indicador.EstadoReproductivoC == "Servida") && indicador.EstadoReproductivo == "-")
                                {
                                    // Reached when there is no expected calving date,
                                    // EstadoReproductivoC is 'Nunca Servida' or 'Servida', and
                                    // EstadoReproductivo is '-'. The text then reads 'Sexo /
                                    // Estado / Vacía / Servida' (or 'Nunca Servida').
                                    sf = sf + " / Vacía / " + indicador.EstadoReproductivoC;
                                }
                                else
                                {
                                    sf = sf + " / " + indicador.EstadoReproductivo + " / " + indicador.EstadoReproductivoC;
                                }

                                sf = sf + " / " + indicador.CondicionNN;

                            }
                            else
                            {
                                // For other animals only the last clinical date and its medication
                                // are added, and only when a date exists. Otherwise the text stays
                                // Sexo / Estado.
                                if (indicador.FechaUClinica.HasValue)
                                {
                                    DateTime fuc = indicador.FechaUClinica.Value;
                                    sf = sf + " / Ult. Clinica: " + fuc.ToString("dd/MM/yyyy") + " / " + indicador.MedUClinica;
                                }
                            }

                            // Mostrar imagen del liemnzo segun categoria
                            Image img = null;
                            // Later checks override earlier ones, so their order matters. For
                            // 'Vaca Primer Parto' the base icon 4 becomes 7 when Servida (8 with
                            // calf), a 'Pre…' state then overrides it to 5 (6 with calf), and a
                            // 'Vac…' state with calf ends at 19. A TipoAnimal that matches nothing
                            // leaves img null, which clears the picture.
                            if (indicador.Sexo == "Hembra")
                            {

                                if (indicador.TipoAnimal == "Ternera")
                                {
                                    img = imageCollection1.Images[0];
                                    // A ternera without a weaning date gets the separate icon 18
                                    // instead of 0.
                                    if (!indicador.FechaDestete.HasValue)
                                        img = imageCollection1.Images[18];
                                }
                                else if (indicador.TipoAnimal == "Vaquillona")
                                {
                                    img = imageCollection1.Images[1];
                                    if (indicador.EstadoReproductivoC == "Servida")
                                        img = imageCollection1.Images[3];

                                    // StartsWith throws NullReferenceException if
                                    // EstadoReproductivo is null.
                                    if (indicador.EstadoReproductivo.StartsWith("Pre"))
                                        img = imageCollection1.Images[2];
                                }
                                else if (indicador.TipoAnimal == "Vaca Primer Parto")
                                {
                                    img = imageCollection1.Images[4];
                                    if (indicador.EstadoReproductivoC == "Servida")
                                    {
                                        img = imageCollection1.Images[7];
                                        if (indicador.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[8];
                                    }
                                    if (indicador.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        img = imageCollection1.Images[5];
                                        if (indicador.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[6];
                                    }

                                    if (indicador.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (indicador.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[19];
                                    }
                                }
                                else if (indicador.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    img = imageCollection1.Images[9];
                                    if (indicador.EstadoReproductivoC == "Servida")
                                    {
                                        img = imageCollection1.Images[12];
                                        if (indicador.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[13];
                                    }
                                    if (indicador.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        img = imageCollection1.Images[10];
                                    }
                                    if (indicador.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (indicador.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[20];
                                    }
                                }
                            }
                            else if (indicador.Sexo == "Macho")
                            {
                                // Males map one type to one icon. 'Toro' and 'Toro Reproductor'
                                // share index 17.
                                if (indicador.TipoAnimal == "Ternero") img = imageCollection1.Images[16];
                                else if (indicador.TipoAnimal == "MEJ Macho Entero Joven") img = imageCollection1.Images[14];
                                else if (indicador.TipoAnimal == "Novillo") img = imageCollection1.Images[15];
                                else if (indicador.TipoAnimal == "Toro" || indicador.TipoAnimal == "Toro Reproductor") img = imageCollection1.Images[17];
                            }
                            pictureBox1.Image = img;
                            bsFichaReducida.Text = sf;
                        }
                        else
                            sf = "Sin Info.";

                        // Adding is enabled only after a successful lookup. LimpiarControles
                        // disables it again.
                        sbAgregar.Enabled = true;
                    }
                    else
                    {
                        // bovino stays null here, so Agregar refuses to save until a later lookup
                        // succeeds.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Focus goes to the first enabled main field in a fixed order: date, destination, new tag,
        /// weight. If none qualifies it goes to the first enabled editor among the optional fields.
        /// The three middle checks also require the layout item to be shown.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled) deFecha.Focus();
            else if (sleEstablecimiento.Enabled && lciEstablecimiento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) sleEstablecimiento.Focus();
            else if (teNuevoRP.Enabled && lciNuevoRP.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) teNuevoRP.Focus();
            else if (sePeso.Enabled && lciPeso.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) sePeso.Focus();
            else
            {
                var primerControlHabilitado = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                if (primerControlHabilitado != null)
                {
                    primerControlHabilitado.Focus();
                }
            }
        }

        /// <summary>
        /// Depth-first walk over Items in collection order, which need not match screen order.
        /// Returns the first enabled, visible editor of an accepted type, or null when none
        /// qualifies.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutItem)
                {
                    var control = layoutItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is DevExpress.XtraLayout.LayoutControlGroup subGroup)
                {
                    var subControl = ObtenerPrimerControlHabilitado(subGroup);
                    if (subControl != null)
                    {
                        return subControl;
                    }
                }
            }

            return null;
        }
        private bool EsControlDeseado(Control control)
        {
            // Every listed type derives from TextEdit, so MemoEdit also passes and the notes field
            // can receive focus.
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// Wired to the caption's Click in InitializeComponent, so each click flips the editor's
        /// Enabled state. A disabled field keeps its value through LimpiarControles and becomes a
        /// fixed value for the following animals.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled) sleRechazo.Enabled = false; else sleRechazo.Enabled = true;
        }
        /// <summary>
        /// Locking the destination keeps it for the whole run of animals, since LimpiarControles
        /// only clears enabled editors.
        /// </summary>
        private void lciEstablecimiento_DoubleClick(object sender, EventArgs e)
        {
            if (sleEstablecimiento.Enabled) sleEstablecimiento.Enabled = false; else sleEstablecimiento.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled) sleResponsable.Enabled = false; else sleResponsable.Enabled = true;
        }

        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
            if (sePeso.Enabled) sePeso.Enabled = false; else sePeso.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false; else sleAccion.Enabled = true;
        }

        private void lciNuevoRP_Click(object sender, EventArgs e)
        {
            if (teNuevoRP.Enabled) teNuevoRP.Enabled = false; else teNuevoRP.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled) meNotas.Enabled = false; else meNotas.Enabled = true;
        }

        /// <summary>
        /// The date can only be locked once it has a value. Clicking the caption while the date is
        /// empty shows the RequeridoFecha error instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue!=null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false; else deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }
        /// <summary>
        /// Handles '*' arriving as a typed character from any key that produces it, and Handled
        /// keeps it out of the text. The keypad key normally never gets here, because the KeyDown
        /// handlers set SuppressKeyPress for Keys.Multiply.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Detecta si se presiona '*'
            if (e.KeyChar == '*')
            {
                e.Handled = true;  // Maneja el evento de tecla presionada

                // Tells teRP_KeyUp to strip any trailing '*' and reselect the text once the key is
                // released.
                guardarEnProceso = true;

                // Runs the lookup only when nothing is loaded, so typing an identification and
                // then '*' both finds and saves the animal in one step.
                if (bovino == null) BuscarAnimal();
                // ValidaInicial here only decides whether to call Agregar, which validates again
                // before building the entry.
                if (bovino != null && ValidaInicial())
                {
                    Agregar();
                }
            }
        }

        /// <summary>
        /// The cleanup runs only when the flag is set and the released key is Keys.Multiply.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // Verifica si el carácter '*' está presente en la tecla presionada
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                // Limpia el carácter '*' de la entrada
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                // Restablece la variable
                guardarEnProceso = false;
            }
        }
        private void FrmCargaCaravanaCambioEstablecimiento_Activated(object sender, EventArgs e)
        {
            // Posted with BeginInvoke so the selection runs after the activation message is
            // handled, and focus ends on teRP each time the form is activated.
            BeginInvoke(new Action(() => teRP.Select()));
        }

        #endregion

        #region Métodos para Validación y Control de Datos
        /// <summary>
        /// Clears every previous error, then checks identification, date and destination. Each
        /// failing check focuses its editor, so when several fail, the last one checked
        /// (destination) keeps the focus. It does not check for a loaded animal; Agregar does that.
        /// </summary>
        private bool ValidaInicial()
        {
            bool datosOk = true;
            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleEstablecimiento, "");
            dxErrorProvider.ClearErrors();
            // valida 
            if (string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                teRP.Focus();
                datosOk = false;
            }
            // Fails only when the date has neither a value nor any text.
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                datosOk = false;
            }
            // A destination counts as given if either a value is selected or some text remains.
            if (sleEstablecimiento.EditValue == null && sleEstablecimiento.Text == "")
            {
                dxErrorProvider.SetError(sleEstablecimiento, "Ingrese establecimiento destino");
                sleEstablecimiento.Focus();
                datosOk = false;
            }
            return datosOk;
        }
        #endregion

        #region Métodos para Grabar y Actualizar Datos
        /// <summary>
        /// Re-entry guard for TuControlUsuario_TeclaMasPresionada, set only while Agregar runs from
        /// the '*' event.
        /// </summary>
        private bool eventoManejado = false;
        private bool guardarEnProceso = false;
        private void sbAgregar_ElementClick(object sender, NavElementEventArgs e)
        {
            Agregar();
        }
        /// <summary>
        /// Running count used for Orden. The constructor seeds it from the size of the list it
        /// receives.
        /// </summary>
        private int sec = 0;
        private void Agregar()
        {
            // Nothing is saved unless validation passes and an animal is loaded. Display texts are
            // copied from the editors and ids are parsed from EditValue. An entry with the same RP
            // on the same day as an existing one is not added, but the controls are cleared either
            // way.
            if (ValidaInicial() && bovino != null)
            {
                // Añadir el nuevo VM_CargasCambioEstablecimiento a la lista
                VM_CargasCambioEstablecimiento entidad = new VM_CargasCambioEstablecimiento
                {
                    AnimalId = bovino.AnimalId,
                    Responsable = sleResponsable.Text,
                    RP = teRP.Text.ToString(),
                    RPNuevo= teNuevoRP.Text.ToString(),
                    Observaciones = meNotas.Text.ToString(),
                    Accion = sleAccion.Text.ToString(),
                    EstablecimientoNuevo = sleEstablecimiento.Text.ToString(),
                    Rechazo = sleRechazo.Text.ToString(),
                    Fecha = deFecha.DateTime,
                    Orden = sec + 1,
                    EstablecimientoAnterior = RepositorioParametros.EstablecimientoActual.Nombre,
                    EstablecimientoOrigenId = establecimientoID
                };
                sec = sec+1;
                // Each lookup id becomes null when nothing is selected; otherwise the text of
                // EditValue is parsed. For example, an EditValue of 7 gives ResponsableId 7.
                entidad.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? int.Parse(sleResponsable.EditValue.ToString()) : (int?)null;
                entidad.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
                entidad.EstablecimientoDestinoId = (sleEstablecimiento.EditValue != null && sleEstablecimiento.EditValue.ToString() != "") ? int.Parse(sleEstablecimiento.EditValue.ToString()) : (int?)null;
                // Weight is null after LimpiarControles clears the spin editor; otherwise the
                // editor's decimal Value is converted to double.
                entidad.Peso = (sePeso.EditValue != null) ? (double?)sePeso.Value : null;
                entidad.AccionId = (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") ? int.Parse(sleAccion.EditValue.ToString()) : (int?)null;
                entidad.RechazoId = (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") ? int.Parse(sleRechazo.EditValue.ToString()) : (int?)null;
                entidad.Estado = 0;
                entidad.OrigenCargaId = 1;
                // EntidadOrigen is set to the entry itself.
                entidad.EntidadOrigen = entidad;
                // Buscar si en la lista existe el RP
                if (!BuscarEnLista(entidad.RP, entidad.Fecha))
                {
                    // Runs with the entry, the loaded animal and the current establishment id
                    // before the entry joins the shared list.
                    RutinasCargas.ValidaCarga_CambioEstablecimiento(entidad, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    _listalistaEntidades.Add(entidad);
                }
                // Limpiar Campos
                LimpiarControles();
            }
        }
        /// <summary>
        /// Enabled fields are cleared and disabled ones keep their values for the next animal. The
        /// date is never cleared. Setting teRP.Text raises teRP_EditValueChanged, which resets the
        /// colour and bovino as well.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sePeso.Enabled)
            {
                sePeso.EditValue = null;
            }
            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if(sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (sleEstablecimiento.Enabled)
            {
                sleEstablecimiento.Text = "";
                sleEstablecimiento.EditValue = null;
            }
            if (meNotas.Enabled) meNotas.Text = "";
            if (teNuevoRP.Enabled) teNuevoRP.Text = "";

            bovino = null;
            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            teRP.Text = null;
            sbAgregar.Enabled = false;
            teRP.Focus();
        }
        #endregion
        /// <summary>
        /// Enter moves focus to the load button. Multiply is handled as in Control_KeyDown; this
        /// handler is subscribed before AsignarEventoKeyDown adds Control_KeyDown, so it runs first
        /// and its Handled flag stops the second handler from acting.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbCargar.Focus();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void teRP_Leave(object sender, EventArgs e)
        {

        }
        #region Otros Métodos
        /// <summary>
        /// Opens the animal file for the loaded animal, with indicators read fresh from the
        /// database. If a FrmFichaAnimalEventos is already among this form's MDI children, that
        /// form is brought to front instead. With no animal loaded, a stop message is shown.
        /// </summary>
        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                IndicadoresAnimal animalSeleccionado = null;

                using (Model bd = ConexionActual.CrearDbContext())
                {
                    animalSeleccionado = bd.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }
                // Busco si ya hay un Result abierto
                Form fm = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                if (fm != null)
                {
                    fm.BringToFront();
                    return;
                }
                // Si no existe ningún form abierto creo uno nuevo
                var frm = new FrmFichaAnimalEventos();
                frm.VMAnimal = animalSeleccionado;
                frm.Bovino = bovino;
                frm.Show();
            }
            else
            {
                string message = "Animal No Encotrado";
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resp = DevExpress.XtraEditors.XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }
        private void bbiFicha_ElementClick(object sender, NavElementEventArgs e)
        {
            ConsultarRegistro();
        }
        /// <summary>
        /// Duplicate test: same RP compared with == (so case-sensitive) and the same calendar day,
        /// ignoring time. An empty or null RP never matches. Example: 'A12' saved at 09:00 and
        /// 'A12' at 16:00 on the same day count as duplicates, but 'a12' does not.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool existe = false;
            foreach (VM_CargasCambioEstablecimiento item in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == item.RP && item.Fecha.Date == fecha.Date)
                    {
                        existe = true;
                    }
                }
            }
            return existe;
        }

        /// <summary>
        /// Enter runs the lookup and then moves to the date, or to the first enabled field when the
        /// date is locked. Multiply raises the save event like the other KeyDown handlers.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
                if (deFecha.Enabled) deFecha.Focus();
                else  EstablecerFocoEnPrimerControl();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                // Marcar el evento como manejado para evitar la interferencia de otros controles
                e.Handled = true;
                e.SuppressKeyPress = true;  // Evita que el evento se propague a otros controles
                                            // Disparar el evento 
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Otros Eventos
        /// <summary>
        /// The load button saves through the same Agregar path as the '*' key and the add nav
        /// button.
        /// </summary>
        private void sbCargar_Click(object sender, EventArgs e)
        {
            Agregar();
        }
        #endregion
    }
}
