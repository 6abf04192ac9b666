/*
 * Lets the user gather animals into a checkbox grid, either from the FrmFiltros search dialog or
 * from an Excel sheet of identifiers, and turn the checked rows into establishment-change entries.
 * The constructor binds empty lookup lists, fills the four SearchLookUpEdits through
 * LlenarRepositorios and keeps the caller's BindingList<VM_CargasCambioEstablecimiento>.
 * sbAgregar_Click appends one entry per checked animal to that list, but only after ValidaInicial
 * passes and ValidaBuscarEnLista finds no entry for the same animal on the same day. Pressing the
 * Multiply key on any control clicks sbAgregar through the TeclaMasPresionada event, and each
 * lookup's "+" button opens a CRUD dialog and then reloads the RepositorioParametros cache. On
 * Load the grid's column layout is restored from a saved file if one exists and set to defaults
 * otherwise; GridLayoutHelper saves it on request.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionEstablecimientos;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.GestionResponsables;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System;
using System.Collections.Generic;



namespace DXApp.Forms.GestionCargas
{
    public partial class FrmSeleccionarAnimalesCambioEstablecimiento : DevExpress.XtraBars.TabForm
    {
        #region Propiedades

        /// <summary>
        /// Built from the resource type of another form; the only string read from it here is
        /// "RequeridoFecha", shown by lciFecha_DoubleClick when the date is empty.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn;

        /// <summary>
        /// Declared here as a public field, but InitializeComponent creates it and fills it with
        /// the toolbar, grid, editor panel and status strip, so it is null until that call has run.
        /// </summary>
        public TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Raised by Control_KeyDown and meNotas_KeyDown when the Multiply key is pressed. The
        /// constructor subscribes the handler that clicks sbAgregar; because the event is public,
        /// outside code can subscribe too and will be notified on the same key press.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        /// <summary>
        /// Set only while TuControlUsuario_TeclaMasPresionada runs sbAgregar.PerformClick, so a
        /// second raise of the event during that click does not start another nested add.
        /// </summary>
        private bool eventoManejado = false;

        private string identificacion { get; set; }
        /// <summary>
        /// Static, so every instance of this form shares one value; EstablecimientoId exposes it
        /// and sbAgregar_Click copies it into each entry's EstablecimientoOrigenId.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Scratch field shared by several methods: the add loop, the Excel import, recruitment,
        /// ConsultarAnimal and BuscarAnimal all overwrite it. ValidaBuscarEnLista reads it, so it
        /// must hold the animal being added at the moment that check runs.
        /// </summary>
        private Animal bovino { get; set; }

        private List<Responsable> listaResponsables { get; set; }

        private List<Establecimiento> listaEstablecimientos { get; set; }

        private List<Accion> listaAccion { get; set; }

        private List<Rechazo> listaRechazos { get; set; }

        /// <summary>
        /// Holds the grid's rows. InicializarListaDeEntidades creates it as a
        /// BindingList&lt;VM_Animal&gt;, and the import, recruitment and ArrayToString code casts
        /// its items to VM_Animal, so only that type may be added.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }


        /// <summary>
        /// Rebuilt from scratch by ArrayToString each time it runs, with the AnimalId of every
        /// selected grid row.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; } = new List<int>();

        /// <summary>
        /// Static, so all instances share it; the constructor points it at the caller's list.
        /// Because the reference itself is stored, each entry added in sbAgregar_Click is visible
        /// to the caller without copying anything back.
        /// </summary>
        private static BindingList<VM_CargasCambioEstablecimiento> _listalistaEntidades { get; set; }

        private Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();

        /// <summary>
        /// Filled by InicializarEstadoDeColumnas with the field names that were visible before the
        /// default column set is applied.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Read once in the constructor and handed to FrmFiltros in bbiReclutar_ElementClick; it
        /// stays null when no FiltrosDeBusqueda row matches.
        /// </summary>
        private FiltroDeBusqueda filtro;

        #endregion

        #region "Carga Inicial"

        /// <summary>
        /// Steps run in a fixed order: controls are created, the empty lookup lists are bound, the
        /// combos are filled, and only then are the date, key handling and caller list set up.
        /// </summary>
        public FrmSeleccionarAnimalesCambioEstablecimiento(
        BindingList<VM_CargasCambioEstablecimiento> listalistaEntidades)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            this.tabFormControl1.ShowAddPageButton = false;

            // Needed before any call to lciFecha_DoubleClick, which reads its "RequeridoFecha"
            // message.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));

            // Binds empty lists first so every editor and the grid have a data source before
            // CargarCombos fills the lookups.
            InicializarListaDeEntidades();
            CargarCombos();

            // Defaults the event date to now, so ValidaInicial finds a date unless the user clears
            // it.
            deFecha.DateTime = System.DateTime.Now;

            // Flow mode lets the optional fields in this group wrap instead of keeping fixed
            // cells.
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;

            // Llamada inicial para asignar el evento KeyDown a todos los controles
            AsignarEventoKeyDown(this);

            // Replaces the mask set in InitializeComponent with a DateTimeAdvancingCaret mask in
            // dd/MM/yyyy, so the caret jumps to the next part as each part is typed.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;


            //****************************************************************************

            _listalistaEntidades = listalistaEntidades;

            // Entry numbering continues from the caller's list: with 3 entries already queued, the
            // next added entries get Orden 4, 5 and so on.
            sec = _listalistaEntidades.Count();

            // Suscribirse al evento
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

            // The context is disposed right after the query, so filtro is a detached entity from
            // then on; FirstOrDefault leaves it null when nothing matches.
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // Buscar el filtro de búsqueda de animales
                filtro = dbContext.FiltrosDeBusqueda
                                .Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales")
                                .FirstOrDefault();
            }
        }

        // Método recursivo para asignar el evento KeyDown a cada control
        private void AsignarEventoKeyDown(Control control)
        {
            // Walks the whole control tree once, at construction; a control added later does not
            // get the Multiply handling unless this is called for it.
            foreach (Control ctrl in control.Controls)
            {
                ctrl.KeyDown += Control_KeyDown;

                // Si el control tiene controles hijos, aplicar el evento recursivamente
                if (ctrl.HasChildren)
                {
                    AsignarEventoKeyDown(ctrl);
                }
            }
        }

        // Método que maneja el evento KeyDown
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // The Handled check keeps a key already handled elsewhere from firing the add twice,
            // and SuppressKeyPress stops the asterisk from being typed into the focused editor.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Evitar que el evento se base en su comportamiento por defecto      
                e.SuppressKeyPress = true;

                TeclaMasPresionada?.Invoke(this, EventArgs.Empty); // Simulamos el evento personalizado
            }
        }

        // Manejar el evento personalizado
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // The guard is cleared right after PerformClick returns, so each later key press can
            // add again; only nested raises during the click are ignored.
            if (!eventoManejado)
            {
                eventoManejado = true;  // Marcar que el evento ha sido manejado
                sbAgregar.PerformClick();  // Llamar al método
                eventoManejado = false; // Restablecer el flag
            }
        }

        #endregion Constructor y métodos de la carga inicial

        #region "Métodos de acceso a datos"

        /// <summary>
        /// Each lookup and the grid get an empty list here so they never have a null data source;
        /// the later lookup loaders replace these lists with BindingSources over cached data.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaEstablecimientos = new List<Establecimiento>();
            sleEstablecimiento.Properties.DataSource = listaEstablecimientos;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaAnimales = new BindingList<Forms.GestionAnimales.VM_Animal>();
            gridControl.DataSource = listaAnimales;
        }

        private void BuscarResponsable()
        {
            // Clears the popup columns before adding Numero and Nombre, so calling this more than
            // once does not duplicate them. Only active responsables from the
            // RepositorioParametros cache are listed, with ResponsableId stored as EditValue.
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();
            BindingSource bs = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Same pattern as BuscarResponsable: only active establishments from the cache, Nombre
        /// shown and EstablecimientoId stored as EditValue.
        /// </summary>
        public void BuscarEstablecimientos()
        {
            sleEstablecimiento.Properties.View.Columns.Clear();

            using (ConexionActual.CrearDbContext())
            {
                listaEstablecimientos = RepositorioParametros.Establecimientos.Where(x => x.Activo == true).ToList();
            }

            BindingSource bs = new BindingSource { DataSource = listaEstablecimientos };
            sleEstablecimiento.Properties.DataSource = bs;
            sleEstablecimiento.Properties.DisplayMember = "Nombre";
            sleEstablecimiento.Properties.ValueMember = "EstablecimientoId";
            sleEstablecimiento.Properties.View.Columns.AddVisible("Numero").Caption = "Numero";
            sleEstablecimiento.Properties.View.Columns.AddVisible("Nombre").Caption = "Establecimiento";
        }

        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();

            // Keeps only actions that are active and marked AplicableAHembra, sorted by Detalle.
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo == true).OrderBy(z => z.Detalle).ToList();
            BindingSource bs = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bs;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";

        }

        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();

            // Same filter as BuscarAccion, active and AplicableAHembra, but the list is left in
            // cache order.
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo == true).ToList();
            BindingSource bs = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bs;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }

        /// <summary>
        /// Hands each editor by ref, together with its currently empty list, to LlenarRepositorios,
        /// which fills the lookups; the Accion and Rechazo calls pass 0 as their first argument.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarEstablecimientos(ref sleEstablecimiento, listaEstablecimientos);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
        }

        /// <summary>
        /// Read-only view of the static establecimientoID, so every instance returns the same
        /// value.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
        }

        #endregion

        #region Ingreso de entidades vinculadas

        /// <summary>
        /// Ingresa una entidad de Responsable que está vinculos con esta entidad
        /// </summary>
        private void MasResponsable()
        {
            // Opens the responsable CRUD dialog modally in create mode. The cache is reloaded from
            // the database afterwards whatever the dialog's outcome, so the lookup always shows
            // the current active rows.
            Forms.GestionResponsables.FrmCRUDResponsable FrmResponsables = new Forms.GestionResponsables.FrmCRUDResponsable();
            Responsable ent = null;
            FrmResponsables.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref ent, null);
            FrmResponsables.ShowDialog();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // Proxy creation is switched off so the cached Responsable objects are plain
                // entities that stay usable after the context is disposed.
                dbContext.Configuration.ProxyCreationEnabled = false;

                RepositorioParametros.Responsables =
                    dbContext.Responsables
                    .Where(x => x.Activo == true).ToList();

            }

            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource bs = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;

            // ent is passed by ref only to PrepararFormulario; if that call leaves it non-null,
            // the lookup selects that responsable by id and shows its name.
            if (ent != null)
            {
                sleResponsable.EditValue = ent.ResponsableId;
                sleResponsable.Text = ent.Nombre;
            }
        }

        /// <summary>
        /// Same flow as MasResponsable for establishments, but nothing is selected afterwards; the
        /// current EditValue is kept and is looked up again in the new list.
        /// </summary>
        private void MasEstablecimiento()
        {
            FrmCRUDEstablecimientosNEW FrmEstablecimientos = new FrmCRUDEstablecimientosNEW();
            Establecimiento ent = null;
            FrmEstablecimientos.PrepararFormulario(FrmCRUDEstablecimientosNEW.Verbo.Crear, ref ent);
            FrmEstablecimientos.ShowDialog();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                dbContext.Configuration.ProxyCreationEnabled = false;

                RepositorioParametros.Establecimientos =
                    dbContext.Establecimientos
                    .Where(x => x.Activo == true).ToList();

            }

            listaEstablecimientos =
                RepositorioParametros.Establecimientos.Where(x => x.Activo == true).ToList();
            BindingSource bs = new BindingSource { DataSource = listaEstablecimientos };
            sleEstablecimiento.Properties.DataSource = bs;
        }

        /// <summary>
        /// After the dialog closes, the cache and the lookup are replaced with every active Accion
        /// from the database, ordered by Detalle.
        /// </summary>
        private void MasAccion()
        {
            FrmCRUDAccion FrmAccion = new FrmCRUDAccion();
            Accion ent = null;
            FrmAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref ent, null);
            FrmAccion.ShowDialog();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones =
                    dbContext.Acciones
                    .Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.ToList();
                BindingSource bs = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bs;

            }
        }

        /// <summary>
        /// Same refresh as MasAccion, applied to the Rechazo cache and the sleRechazo lookup.
        /// </summary>
        private void MasRechazo()
        {
            FrmCRUDRechazo FrmRechazo = new FrmCRUDRechazo();
            Rechazo ent = null;
            FrmRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref ent, null);
            FrmRechazo.ShowDialog();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos =
                    dbContext.Rechazos
                    .Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.ToList();
                BindingSource bs = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bs;

            }
        }


        #endregion 

        #region Eventos de los Botones

        /// <summary>
        /// Delete clears the lookup on key release. The popup is closed first so the cleared value
        /// is not replaced by a row picked in the open popup; the three KeyUp handlers below do the
        /// same.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slue = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                //para borrar el editor
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }

        private void sleEstablecimiento_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slue = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                //para borrar el editor
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slue = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                //para borrar el editor
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slue = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                //para borrar el editor
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }

        /// <summary>
        /// Dispatches on the Tag that InitializeComponent gives each editor button: "MAS" opens the
        /// create dialog and "DELETE" clears both value and text. The drop-down Combo button has no
        /// Tag, so neither branch runs for it; the other three ButtonClick handlers follow this
        /// pattern.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sluEditor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string accionBoton = Convert.ToString(e.Button.Tag);

            if (accionBoton == "MAS")
            {
                MasRechazo();
            }
            if (accionBoton == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sluEditor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string accionBoton = Convert.ToString(e.Button.Tag);

            if (accionBoton == "MAS")
            {
                MasAccion();
            }
            if (accionBoton == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sluEditor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string accionBoton = Convert.ToString(e.Button.Tag);
            if (accionBoton == "MAS")
            {
                MasResponsable();
            }
            if (accionBoton == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        private void sleEstablecimiento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sluEditor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string accionBoton = Convert.ToString(e.Button.Tag);

            if (accionBoton == "MAS")
            {
                MasEstablecimiento();
            }
            if (accionBoton == "DELETE")
            {
                sleEstablecimiento.EditValue = null;
                sleEstablecimiento.Text = null;
            }
        }

        /// <summary>
        /// Clears any date error first, then rewrites partial input. When the text is 2 characters,
        /// it becomes day and month of the current value (5 March gives "05/03"); when it is 5
        /// characters, it becomes the full dd/MM/yyyy text.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, System.EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            DevExpress.XtraEditors.DateEdit dateEdit = sender as DevExpress.XtraEditors.DateEdit;
            if (dateEdit != null)
            {
                if (dateEdit.EditValue is DateTime)
                {
                    DateTime selectedDateTime = (DateTime)dateEdit.EditValue;

                    // Mostrar día y mes mientras escribe
                    if (dateEdit.Text.Length == 2)  // Si solo se ha escrito el día
                    {
                        dateEdit.Text = selectedDateTime.ToString("dd/MM");
                    }
                    else if (dateEdit.Text.Length == 5)  // Si se han escrito día y mes
                    {
                        dateEdit.Text = selectedDateTime.ToString("dd/MM/yyyy");
                    }
                }
            }
        }

        #endregion

        #region Navegación

        /// <summary>
        /// Disposing closes the form; entries already added stay in the caller's list.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        #endregion

        #region Foco: Control primario y de liberación en eventos multiples

        /// <summary>
        /// The fallback order is date, then the destination establishment if its layout item is
        /// always visible, then the first usable editor in layoutControlGroupÚnico; if none
        /// qualifies, focus is left unchanged.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            // Intentar poner el foco en deFecha si está habilitado
            if (deFecha.Enabled)
                deFecha.Focus();
            // Si deFecha está deshabilitado, intentar poner el foco en sleEstablecimiento si está habilitado y visible
            else if (sleEstablecimiento.Enabled && lciEstablecimiento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleEstablecimiento.Focus();
            // Si ninguno de los dos está habilitado, encontrar y activar el primer control habilitado en el layoutGroup
            else
            {
                Control primerControl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                primerControl?.Focus();
            }
        }

        /// <summary>
        /// Depth-first search in Items order, not screen order. In layoutControlGroupÚnico
        /// lciAccion is listed before lciResponsable, so the Acción editor is found first even
        /// though Responsable sits above it.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem && layoutItem.Control is Control control)
                {
                    if (EsControlDeseado(control))
                    {
                        if (control.Enabled && control.Visible)
                        {
                            return control;
                        }
                    }
                }
                else if (item is LayoutControlGroup group)
                {
                    Control encontrado = ObtenerPrimerControlHabilitado(group);
                    if (encontrado != null)
                    {
                        return encontrado;
                    }
                }
            }
            return null; // Si no se encuentra ningún control habilitado o no se cumple el filtro
        }

        /// <summary>
        /// In DevExpress, DateEdit, SpinEdit and SearchLookUpEdit all derive from TextEdit, and so
        /// does MemoEdit, so meNotas also passes this test.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit ||
                   control is DateEdit ||
                   control is SpinEdit ||
                   control is SearchLookUpEdit;
        }

        /// <summary>
        /// Double-click toggles whether the editor is enabled. A disabled editor keeps its value
        /// when LimpiarControles runs, because that method only clears enabled editors; the
        /// handlers below follow the same rule.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
            {
                sleRechazo.Enabled = false;
            }
            else { sleRechazo.Enabled = true; }

        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
            {
                sleResponsable.Enabled = false;
            }
            else { sleResponsable.Enabled = true; }
        }

        private void lciEtablecimiento_DoubleClick(object sender, EventArgs e)
        {
            if (sleEstablecimiento.Enabled)
            {
                sleEstablecimiento.Enabled = false;
            }
            else { sleEstablecimiento.Enabled = true; }
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
            {
                sleAccion.Enabled = false;
            }
            else { sleAccion.Enabled = true; }
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
            {
                meNotas.Enabled = false;
            }
            else { meNotas.Enabled = true; }
        }

        /// <summary>
        /// The date can only be locked when it has a value; with an empty date the toggle is
        /// refused and the "RequeridoFecha" message is shown on the editor instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                {
                    deFecha.Enabled = false;
                }
                else { deFecha.Enabled = true; }
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        #endregion

        #region Validaciones

        /// <summary>
        /// Both checks always run, so both errors can show together; when both fail, focus ends on
        /// the establishment editor, because it is checked second. A value counts as present if
        /// either EditValue or Text is set.
        /// </summary>
        private bool ValidaInicial()
        {
            bool respuesta = true;

            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleEstablecimiento, "");

            dxErrorProvider.ClearErrors();
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                respuesta = false;
            }
            if (sleEstablecimiento.EditValue == null && sleEstablecimiento.Text == "")
            {
                dxErrorProvider.SetError(sleEstablecimiento, "Ingrese establecimiento destino");
                sleEstablecimiento.Focus();
                respuesta = false;
            }

            return respuesta;
        }

        #endregion

        #region Interacción con la Grilla

        /// <summary>
        /// Running counter behind each entry's Orden, started by the constructor at the caller's
        /// list count.
        /// </summary>
        private int sec = 0;

        /// <summary>
        /// Adds one entry per checked grid row. If no row is checked the method returns without
        /// validating, so no error marks appear.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            bool seleccionado = false;

            // Only looks for at least one checked row; the rows themselves are read again in the
            // second loop below.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i))
                {
                    seleccionado = true;
                    break; // Salir del bucle al encontrar una fila seleccionada
                }
            }

            if (seleccionado)
            {
                if (ValidaInicial() == true)
                {
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.IsRowSelected(i)) // Verificar si la fila(i) está seleccionada
                        {

                            // Obtener el valor de la fila seleccionada
                            object animal = null;

                            // Rows whose EntidadOrigen is null are skipped. That includes Excel
                            // rows that matched no animal, because the import sets EntidadOrigen
                            // only on a match.
                            animal = ((VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                            if (animal != null)
                            {
                                bovino = (Animal)animal;

                                if (bovino != null)
                                {
                                    VM_CargasCambioEstablecimiento ent = new VM_CargasCambioEstablecimiento();

                                    ent.AnimalId = bovino.AnimalId;

                                    // The display texts are stored as shown, while the ids below
                                    // are parsed from EditValue, so a lookup with text but no
                                    // value gets a name but no id.
                                    ent.Responsable = sleResponsable.Text;
                                    ent.Observaciones = meNotas.Text;
                                    ent.Accion = sleAccion.Text;
                                    ent.EstablecimientoNuevo = sleEstablecimiento.Text;
                                    ent.Rechazo = sleRechazo.Text;

                                    ent.Fecha = deFecha.DateTime;

                                    // Generar RP para la grilla
                                    string rp = "S/Iden";
                                    // The first non-empty identifier wins, in this order: RP,
                                    // Nombre, Apodo, HBA, Trazabilidad, IdentificadorElectronico.
                                    // Example: empty RP, null Nombre and Apodo "la negra" give "LA
                                    // NEGRA"; an animal with none of them gets "S/IDEN".
                                    if (bovino.RP != "" && bovino.RP != null)
                                        rp = bovino.RP;
                                    else
                                    if (bovino.Nombre != null && bovino.Nombre != "")
                                        rp = bovino.Nombre;
                                    else
                                    if (bovino.Apodo != null && bovino.Apodo != "")
                                        rp = bovino.Apodo;
                                    else
                                    if (bovino.HBA != null && bovino.HBA != "")
                                        rp = bovino.HBA;
                                    else
                                    if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                        rp = bovino.Trazabilidad;
                                    else
                                    if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                        rp = bovino.IdentificadorElectronico;

                                    ent.RP = rp.ToUpper();


                                    // Orden is set before the duplicate check, so an entry
                                    // rejected as a duplicate still uses up a number.
                                    ent.Orden = sec + 1;
                                    sec = sec + 1;

                                    // int.Parse throws if EditValue is not an integer string;
                                    // these lookups use integer id ValueMembers, so that is what
                                    // they are expected to hold.
                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                                        ent.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());


                                    if (sleEstablecimiento.EditValue != null && sleEstablecimiento.EditValue.ToString() != "")
                                        ent.EstablecimientoDestinoId = int.Parse(sleEstablecimiento.EditValue.ToString());



                                    meNotas.Text = ent.Observaciones;

                                    if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                                        ent.AccionId = int.Parse(sleAccion.EditValue.ToString());


                                    if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                                        ent.RechazoId = int.Parse(sleRechazo.EditValue.ToString());


                                    deFecha.EditValue = ent.Fecha;

                                    // The origin name comes from the current establishment in
                                    // RepositorioParametros, while the origin id comes from the
                                    // static establecimientoID.
                                    ent.EstablecimientoAnterior = RepositorioParametros.EstablecimientoActual.Nombre;
                                    ent.EstablecimientoOrigenId = establecimientoID;
                                    ent.Estado = 0;
                                    // The entry starts with Estado 0 and OrigenCargaId 2; the code
                                    // gives no other values here.
                                    ent.OrigenCargaId = 2;


                                    // The entry points to itself as its EntidadOrigen.
                                    ent.EntidadOrigen = ent;

                                    // An entry dated 01/01/1900 is marked with error code 1 but is
                                    // not dropped; it still goes through the duplicate check and
                                    // can be added.
                                    if (ent.Fecha.ToString() == "" || ent.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        ent.ErrorValidacion = "Error en Fecha del Evento";
                                        ent.CodigoValidacion = 1;
                                        ent.Validacion = "Error";
                                    }

                                    // This must run after bovino is set above, because
                                    // ValidaBuscarEnLista also matches queued entries by
                                    // bovino.AnimalId. RutinasCargas validates the entry against
                                    // the current establishment before it is appended.
                                    if (ValidaBuscarEnLista(ent.RP, ent.Fecha) == false)
                                    {
                                        RutinasCargas.ValidaCarga_CambioEstablecimiento(ent, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        _listalistaEntidades.Add(ent);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only enabled editors are cleared, so a field locked by double-click keeps its value for
        /// the next animal. The date is never cleared here.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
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
            if (sleEstablecimiento.Enabled)
            {
                sleEstablecimiento.Text = "";
                sleEstablecimiento.EditValue = null;
            }

            if (meNotas.Enabled)
                meNotas.Text = "";

            bovino = null;

        }

        /// <summary>
        /// InitializeComponent wires this handler to KeyUp, so it runs when the key is released.
        /// Return moves focus to the add button, and Multiply raises the same event as
        /// Control_KeyDown.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Evitar que el evento se base en su comportamiento por defecto      
                e.SuppressKeyPress = true;

                TeclaMasPresionada?.Invoke(this, EventArgs.Empty); // Simulamos el evento personalizado
            }

        }

        /// <summary>
        /// Reads one identifier per sheet row, matches it against the current establishment's
        /// animals and appends the rows to the grid. Unmatched rows are kept and marked. On any
        /// exception, the catch block undoes the UI lock and rethrows.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            string nombreArchivo = "";

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openFileDialog.Title = "Seleccione el archivo de Excel";
                openFileDialog.FileName = string.Empty;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (openFileDialog.FileName != "")
                    {
                        nombreArchivo = openFileDialog.FileName;

                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");

                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(nombreArchivo);

                        SpreadsheetLight.SLWorksheetStatistics stats = sl.GetWorksheetStatistics();
                        // Despite their names, these hold the last used row and column of the
                        // sheet, as given by SpreadsheetLight's worksheet statistics.
                        int iFirstRowIndex = stats.EndRowIndex;
                        int iFirstColumnIndex = stats.EndColumnIndex;

                        List<string> encabezados = new List<string>();

                        // Row 1 is read as the header row; columns are then found by exact header
                        // text. A missing header gives FindIndex -1, which becomes column 0.
                        for (int col = 1; col <= iFirstColumnIndex; col++)
                        {
                            encabezados.Add(sl.GetCellValueAsString(1, col));
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        // The form is disabled for the whole load so no add or edit runs against a
                        // half-filled list; it is re-enabled on both the success and the failure
                        // path.
                        Enabled = false;

                        BindingList<Forms.GestionAnimales.VM_Animal> listaDetalle = new BindingList<Forms.GestionAnimales.VM_Animal>();

                        // Data starts on row 2. A row whose Caravana, Trazabilidad and
                        // IdentificadorElectronico cells are all blank is skipped entirely.
                        for (int Row = 2; Row <= iFirstRowIndex; Row++)
                        {
                            //Validar que todos los campos de caravana, trazabilidad e identificador electrónico estén vacios si ese es el caso pasar a la siguiente fila

                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "Caravana") + 1))
                                && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "Trazabilidad") + 1))
                                && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            }

                            //Crear un objeto VM_Animal y llenarlo con los datos de la fila
                            string caravana = null;
                            string trazabilidad = null;
                            string identificadorElectronico = null;

                            Forms.GestionAnimales.VM_Animal detalle = new Forms.GestionAnimales.VM_Animal();


                            // Only the first non-empty cell is kept, in the order Caravana,
                            // Trazabilidad, IdentificadorElectronico; a row with both a Caravana
                            // and a Trazabilidad keeps just the Caravana.
                            if (sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                caravana = sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                trazabilidad = sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                identificadorElectronico = sl.GetCellValueAsString(Row, encabezados.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            detalle.RP = caravana;
                            detalle.Trazabilidad = trazabilidad;
                            detalle.IdentificadorElectronico = identificadorElectronico;

                            string valorCaravana = null;

                            // Since at most one of the three values is set, valorCaravana ends up
                            // as that one value. Example: blank Caravana and Trazabilidad "T5"
                            // give "T5".
                            if (!string.IsNullOrEmpty(caravana))
                                valorCaravana = caravana;
                            else if (!string.IsNullOrEmpty(trazabilidad))
                                valorCaravana = trazabilidad;

                            if (!string.IsNullOrEmpty(identificadorElectronico))
                                valorCaravana = identificadorElectronico;

                            if (!string.IsNullOrEmpty(valorCaravana))
                            {
                                using (var _context = ConexionActual.CrearDbContext())
                                {
                                    // Whatever column the value came from, it is tried in turn as
                                    // RP, then as electronic identifier, then as traceability,
                                    // ignoring case, and only among animals of the current
                                    // establishment.
                                    var animal = _context.Animales
                                        .Include(x => x.Madre)
                                        .Include(x => x.Padre)
                                        .Include(x => x.LoteActual)
                                        .Include(x => x.TipoAnimal)
                                        .Include(x => x.Raza1)
                                        .Include(x => x.CambiosEstablecimiento)
                                        .Include(x => x.Descartes)
                                        .Include(x => x.CambiosRP)
                                        .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(valorCaravana, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                                    if (animal == null)
                                    {
                                        animal = _context.Animales
                                        .Include(x => x.Madre)
                                        .Include(x => x.Padre)
                                        .Include(x => x.LoteActual)
                                        .Include(x => x.TipoAnimal)
                                        .Include(x => x.Raza1)
                                        .Include(x => x.CambiosEstablecimiento)
                                        .Include(x => x.Descartes)
                                        .Include(x => x.CambiosRP)
                                        .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(valorCaravana, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                                        if (animal == null)
                                        {
                                            animal = _context.Animales
                                            .Include(x => x.Madre)
                                            .Include(x => x.Padre)
                                            .Include(x => x.LoteActual)
                                            .Include(x => x.TipoAnimal)
                                            .Include(x => x.Raza1)
                                            .Include(x => x.CambiosEstablecimiento)
                                            .Include(x => x.Descartes)
                                            .Include(x => x.CambiosRP)
                                            .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(valorCaravana, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        }
                                    }

                                    bovino = animal;

                                    if (bovino != null)
                                    {
                                        detalle.AnimalId = bovino.AnimalId;
                                        detalle.RP = bovino.RP;
                                        detalle.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                        detalle.FechaNacimiento = bovino.FechaNacimiento;
                                        detalle.Trazabilidad = bovino.Trazabilidad;

                                        // The animal's type, reproductive state and status
                                        // descriptions come from the cached RepositorioParametros
                                        // lists; an id missing from a list leaves the description
                                        // empty.
                                        detalle.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                        detalle.EstadoReproductivo = RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                        detalle.EstadoAnimal = RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;

                                        // The lot description is read with a separate query on the
                                        // same context, and only when LoteActualId is set and
                                        // positive.
                                        if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                        {
                                            Lote lote = _context.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                            if (lote != null)
                                                detalle.LoteActual = lote.Descripcion;
                                        }

                                        // Storing the full Animal here is what lets
                                        // sbAgregar_Click turn this row into an entry.
                                        detalle.EntidadOrigen = bovino;
                                    }
                                    else
                                    {
                                        // The suffix is what gridView1_RowStyle looks for to paint
                                        // the row. When the value came from Trazabilidad or
                                        // IdentificadorElectronico, RP is null, so the text
                                        // becomes just " (Animal Inexistente)".
                                        detalle.RP = detalle.RP + " (Animal Inexistente)";
                                    }

                                }
                            }

                            listaDetalle.Add(detalle);
                        }


                        // Rows are de-duplicated by AnimalId. Unmatched rows all carry the same
                        // default AnimalId, so they are always added.
                        foreach (VM_Animal animal in listaDetalle)
                        {
                            // Usar el método Any de LINQ para verificar si el objeto existe en la lista
                            bool seEncuentra = animal.AnimalId > 0 && listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId);
                            // Si el objeto no existe en la lista, añadirlo a la lista de animales
                            if (!seEncuentra) { listaAnimales.Add(animal); }
                        }

                        // The data source is set again and the grid is sorted by RP; when RP uses
                        // custom sort mode, the order comes from gridView1_CustomColumnSort.
                        gridControl.DataSource = listaAnimales;
                        gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        // This also checks every row in the grid, so rows already present before
                        // the import become selected too.
                        EjecutarBusquedaAnimales();


                        SplashScreenManager.CloseForm();

                        Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch
            {
                // Passing false closes the splash without waiting for it, then the form is
                // unlocked and the exception goes on to bbiCargarIdentificacion_ElementClick.
                SplashScreenManager.CloseForm(false);
                Enabled = true;
                Cursor.Current = Cursors.Default;
                throw;
            }
        }
        /// <summary>
        /// Called after each import or recruitment. The BeginUpdate/EndUpdate pair batches the grid
        /// refresh, then every row is checked and the footer count is set.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();
            // Extraer los nombres de las columnas visibles en la grilla original
            var columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Invocar a BuscarAnimalesCoincidentes con las columnas correspondientes
            BuscarAnimalesCoincidentes(listaAnimales, columnasACargar);
            gridControl.EndUpdate();

            // Iterar sobre todos los registros de la grilla
            for (var i = 0; i < gridView1.RowCount; i++)
            {
                var row = gridView1.GetRow(i);
                // Selecting every row means the next add processes every animal shown unless the
                // user unchecks some.
                gridView1.SelectRow(i);
            }

            // Actualizar la vista de los totales
            PonerTotales();
        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                // Casteamos la lista genérica a una lista específica que represente las entidades cargadas en la grilla
                BindingList<Forms.GestionAnimales.VM_Animal> listado = (BindingList<Forms.GestionAnimales.VM_Animal>)listaDeEntidadesGenerica;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The count summary is placed on Columns[1], the second column by absolute index, whether
        /// or not it is visible; nothing is done when no column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                var gridSummaryItem = new DevExpress.XtraGrid.GridColumnSummaryItem();

                // Clearing first keeps repeated calls from stacking several count items on the
                // same column.
                gridView1.Columns[1].Summary.Clear();

                gridView1.Columns[1].Width = 200;
                gridSummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridSummaryItem.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";

                gridView1.Columns[1].Summary.Add(gridSummaryItem);

                // The summary text is left-aligned only in this column's footer cell; other footer
                // cells keep their default alignment.
                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near; // Alinear a la izquierda

                        e.Appearance.Options.UseTextOptions = true; // Aplicar la configuración
                    }
                };

                gridView1.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Opens the animal record for the focused row; with no focused row GetFocusedRow returns
        /// null and nothing happens.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object animal = null;

            animal = (VM_Animal)gridView1.GetFocusedRow();

            if (animal != null)
            {
                VM_Animal vm_animal = (VM_Animal)animal;
                if (vm_animal != null)
                    ConsultarAnimal(vm_animal.AnimalId);
            }
        }

        /// <summary>
        /// Loads the animal with its related data plus its IndicadoresAnimal row, which can be
        /// null, in one short-lived context, then shows them in FrmFichaAnimalEventos.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            IndicadoresAnimal ioa = null;

            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // Buscar el Animal por su ID
                bovino = dbContext.Animales
                    .Include(x => x.Madre)
                    .Include(x => x.Padre)
                    .Include(x => x.LoteActual)
                    .Include(x => x.TipoAnimal)
                    .Include(x => x.Raza1)
                    .Include(x => x.Descartes)
                    .FirstOrDefault(x => x.AnimalId == AnimalId);


                ioa = dbContext.IndicadoresAnimal
                .FirstOrDefault(x => x.AnimalId == AnimalId);
            }

            // Only MDI children of this form are searched. If a record form is already open it is
            // just brought to the front and keeps showing the animal it had.
            var animalDetailsForm = MdiChildren.Cast<Form>()
                .FirstOrDefault(x => x is Forms.GestionAnimales.FrmFichaAnimalEventos);

            if (animalDetailsForm != null)
            {
                // Si el formulario ya está abierto, lo traemos al frente
                animalDetailsForm.BringToFront();
            }
            else
            {
                var frm = new Forms.GestionAnimales.FrmFichaAnimalEventos();
                frm.VMAnimal = ioa;
                frm.Bovino = bovino;
                frm.Show();
            }
        }

        /// <summary>
        /// Every DateTime cell in the grid is shown as dd/MM/yyyy, whatever column it is in, so
        /// time parts are hidden.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DateTime fecha;
            if (e.Value is DateTime)
            {
                fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy"); // Formato de fecha sin hora
            }
        }

        /// <summary>
        /// Only RP is custom-sorted: number first, then leading letters, then the rest, all
        /// ignoring case. Example: "B2" sorts before "A10" because 2 &lt; 10, and "A9" before
        /// "A10", where plain text order would put "A10" first.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                // Extraer las partes de los valores
                var part1 = ExtraerPartes(e.Value1?.ToString());
                var part2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar la parte numérica primero
                int result = part1.Item2.CompareTo(part2.Item2);
                if (result != 0)
                {
                    e.Result = result;
                }
                else
                {
                    // Si la parte numérica es igual, comparar la parte de texto
                    result = string.Compare(part1.Item1, part2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (result != 0)
                    {
                        e.Result = result;
                    }
                    else
                    {
                        // Si ambas partes son iguales, comparar cualquier parte adicional
                        e.Result = string.Compare(part1.Item3, part2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true; // Evita la ordenación por defecto para la columna "caravana"
            }
        }

        /// <summary>
        /// Splits a value into leading letters, the digits right after them, and everything from
        /// the first non-alphanumeric character on. Example: "AB12-3" gives ("AB", 12, "-3"). Empty
        /// input, a value with no digits, or a digit run too long for decimal all get
        /// decimal.MaxValue, so ascending sort puts them last.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, "");

            var parteTexto = new string(input.TakeWhile(char.IsLetter).ToArray());
            var parteNumerica = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            var parteAdicional = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal numeroDecimal;
            var parteNumericaParaOrden = decimal.TryParse(parteNumerica, out numeroDecimal) ? numeroDecimal : decimal.MaxValue;

            return Tuple.Create(parteTexto, parteNumericaParaOrden, parteAdicional);
        }

        /// <summary>
        /// After every sort, focus moves to the first row so the view starts at the top.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;  // Enfocar la primera fila
            }
        }

        /// <summary>
        /// Rebuilds animalesSeleccionados from the grid's current selection whenever it changes.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        /// <summary>
        /// Default layout used when no saved layout file exists or after a reset: every column is
        /// hidden, then the five listed by column Name are shown in a fixed order by FieldName.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // Crear una lista genérica del tipo string para almacenar las columnas cargadas
            columnasCargadas = new List<string>();

            // Extraer los nombres de las columnas visibles en la grilla original
            var columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Cargar todas las columnas en la lista columnasCargadas
            foreach (var columnName in columnasACargar)
            {
                columnasCargadas.Add(columnName);
            }

            // Iterar sobre todas las columnas del GridView
            var columns = gridView1.Columns.ToArray();

            // Visibility is matched on the column Name ("colRP"), while the ordering below uses
            // the FieldName indexer ("RP"), so both must exist for these columns.
            foreach (var column in columns)
            {
                column.Visible = false;

                if (column.Name == "colRP") { column.Visible = true; }
                if (column.Name == "colEdad") { column.Visible = true; }
                if (column.Name == "colLoteActual") { column.Visible = true; }
                if (column.Name == "colEstadoReproductivo") { column.Visible = true; }
                if (column.Name == "colEstadoReproductivoC") { column.Visible = true; }
            }

            gridView1.Columns["RP"].VisibleIndex = 0;
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            gridView1.Columns["FechaPP"].VisibleIndex = 3;

            // CustomColumnSort is only raised for columns in Custom sort mode, so without this
            // line RP would fall back to plain text order.
            gridView1.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom; // Usar modo de ordenación personalizado para la columna "caravana"
            gridView1.Columns["RP"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }

        #endregion

        #region Eventos para la Selección de grilla

        private void ShowSelection()
        {
            ArrayToString(gridView1.GetSelectedRows());
        }

        /// <summary>
        /// Each selected row handle is turned into its VM_Animal, and that row's AnimalId is added
        /// whatever its value.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            // Limpiar la lista antes de llenarla
            animalesSeleccionados.Clear();

            if (arr != null)
            {
                foreach (int i in arr)
                {
                    // Obtener el VM_Animal de la fila seleccionada
                    var animal = (VM_Animal)gridView1.GetRow(i);

                    if (animal.AnimalId > 0)
                        animalesSeleccionados.Add(animal.AnimalId);
                    else
                        animalesSeleccionados.Add(animal.AnimalId);
                }
            }
        }


        #endregion  

        #region Funciones de la Barra de Botones


        /// <summary>
        /// Opens FrmFiltros modally and, after it closes, merges the animals it returns into the
        /// grid. If a FrmFiltros is already among this form's MDI children, it is only brought to
        /// the front.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var existingForm = MdiChildren.Cast<Form>().FirstOrDefault(x => x is FrmFiltros);

            if (existingForm != null)
            {
                // Si el formulario ya está abierto, lo traemos al frente
                existingForm.BringToFront();
            }
            else
            {
                FrmFiltros frm = new FrmFiltros();
                frm.Origen = 1; // No carga
                frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Animal);
                frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                frm.panelFiltrosDeBusqueda.Filtro = filtro;
                frm.EsHembra = false;
                frm.EsMacho = false;

                // After the modal dialog closes, the result is read from the static
                // FrmFiltros.RespuestaFiltroAnimalesCargas property, not from the dialog instance.
                frm.ShowDialog();

                // Si el filtro devolvió animales, agregarlos a la grilla
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<Forms.GestionAnimales.VM_Animal> lista = new BindingList<Forms.GestionAnimales.VM_Animal>();
                    lista = (BindingList<Forms.GestionAnimales.VM_Animal>)FrmFiltros.RespuestaFiltroAnimalesCargas;

                    using (var _context = ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in lista)
                        {
                            // Animals already in the grid are skipped by AnimalId. New ones get
                            // the full Animal loaded into EntidadOrigen so sbAgregar_Click can use
                            // them; an id not found in the database is still added, without it.
                            if (!listaAnimales.Cast<Forms.GestionAnimales.VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            {
                                bovino = _context.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.CambiosEstablecimiento).Include(x => x.Descartes).Include(x => x.CambiosRP).FirstOrDefault(x => x.AnimalId == animal.AnimalId);

                                if (bovino != null)
                                    animal.EntidadOrigen = bovino;

                                listaAnimales.Add(animal);
                            }
                        }
                    }

                    gridControl.DataSource = listaAnimales;
                    gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    EjecutarBusquedaAnimales();
                }
            }

        }

        /// <summary>
        /// Any exception from the import, including the one rethrown after cleanup, is shown in
        /// full in a message box instead of ending the app.
        /// </summary>
        private void bbiCargarIdentificacion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ImportarIdentificacorExcelSpreadSheet();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Busca un RP en la lista de Entidades
        /// </summary>
        /// <param name="rp"></param>
        /// <param name="fecha"></param>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            // The rp passed in is the entry's display RP, which can be a name or nickname; in that
            // case no animal matches below, and only the bovino.AnimalId comparison can find a
            // duplicate.
            bool respuesta = false;

            string rpV = "";
            string idV = "";
            string trV = "";

            using (var dbContext = ConexionActual.CrearDbContext())
            {
                Animal animal = null;

                // Tries rp as RP, then electronic identifier, then traceability, within the
                // current establishment; when found, its three identifiers are kept for the
                // comparisons below.
                animal = dbContext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (animal == null)
                {
                    animal = dbContext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    if (animal == null)
                    {
                        animal = dbContext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                }

                if (animal != null)
                {
                    rpV = animal.RP;
                    idV = animal.IdentificadorElectronico;
                    trV = animal.Trazabilidad;
                }

            }

            // A queued entry counts as a duplicate when its RP equals this animal's RP,
            // traceability number or electronic identifier, or its AnimalId is that of the animal
            // being added (bovino), and its date falls on the same day,
            // ignoring the time. Example: an entry "A12" at 05/03 10:00 matches a new 05/03 16:00
            // entry for the animal whose RP is "A12".
            foreach (VM_CargasCambioEstablecimiento ent in _listalistaEntidades)
            {
                if (rpV != "" || bovino != null)
                {
                    if (((rpV != "" && string.Equals(rpV, ent.RP, StringComparison.OrdinalIgnoreCase)) || (bovino != null && ent.AnimalId == bovino.AnimalId)) && (fecha.Date == ent.Fecha.Date))
                    {
                        respuesta = true;
                        break;
                    }

                }
            }

            foreach (VM_CargasCambioEstablecimiento ent in _listalistaEntidades)
            {
                if (trV != "")
                {
                    if (string.Equals(trV, ent.RP, StringComparison.OrdinalIgnoreCase) && (fecha.Date == ent.Fecha.Date))
                    {
                        respuesta = true;
                        break;
                    }
                }
            }

            foreach (VM_CargasCambioEstablecimiento ent in _listalistaEntidades)
            {
                if (idV != "")
                {
                    if (string.Equals(idV, ent.RP, StringComparison.OrdinalIgnoreCase) && (fecha.Date == ent.Fecha.Date))
                    {
                        respuesta = true;
                        break;
                    }
                }
            }


            // true means a same-day entry already exists and sbAgregar_Click skips this animal.
            return respuesta;
        }

        /// <summary>
        /// Opens the column template dialog on gridView1 for the "Animal" view definitions, then
        /// normalizes and saves whatever layout the user leaves. The last visible column's
        /// summaries are cleared before the dialog opens.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Obtener la última columna visible
            DevExpress.XtraGrid.Columns.GridColumn lastColumn = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];

            // Eliminar los resúmenes de la última columna
            gridView1.Columns[lastColumn.AbsoluteIndex].Summary.Clear();

            Listado_NombreDeVM tablaListados;
            Negocio.Clases.NListado_NombreDeVM listado = new Negocio.Clases.NListado_NombreDeVM();
            tablaListados = listado.NombreVM("Animal");

            Forms.GestionPlantillas.FrmPlantillaColumnasAnimales frm = new Forms.GestionPlantillas.FrmPlantillaColumnasAnimales(gridView1, tablaListados);
            frm.ConfigurarTituloDelFormulario();
            frm.ShowDialog();

            // Extraer los nombres de las columnas visibles en la grilla original
            var columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Normalize runs before SaveLayout on every save in this form, here and in
            // bbiGuardarConfiguracion_ElementClick.
            GridLayoutHelper.Normalize(this.gridView1);
            GridLayoutHelper.SaveLayout(this.gridView1, this.Name);
        }

        #endregion

        #region Manejo de estado de la ventana

        /// <summary>
        /// Decides between a saved layout and the defaults. The file name includes the user's Login
        /// when a user is logged in, so each user keeps a separate layout.
        /// </summary>
        private void FrmSeleccionarAnimalesCambioEstablecimiento_Load(object sender, EventArgs e)
        {
            string _pathBackup = null;

            if (RepositorioParametros.UsuarioActual != null)
            {
                var username = RepositorioParametros.UsuarioActual.Login;

                _pathBackup = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + "_" + username + ".json"); // Para que guarde los layout por Usuario.
            }
            else
            {
                _pathBackup = System.IO.Path.Combine(
                Application.StartupPath,
                    "GridLayouts",
                    this.Name + "_" + gridView1.Name + ".json");
            }


            // Only the existence of this file is checked here; GridLayoutHelper.LoadLayout is
            // given the form name and finds the layout on its own.
            if (File.Exists(_pathBackup))
            {
                GridLayoutHelper.LoadLayout(this.gridView1, this.Name);
            }
            else
            {
                InicializarEstadoDeColumnas();
            }
        }

        /// <summary>
        /// Saves the current column layout on demand, after the same Normalize step used by
        /// bbiColumnas_ElementClick.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridLayoutHelper.Normalize(this.gridView1);
            GridLayoutHelper.SaveLayout(this.gridView1, this.Name);
        }

        #region Restablecer Columnas

        /// <summary>
        /// After confirmation, the saved layout is reset and the default column set is applied
        /// again, then the grid refreshes its data and display.
        /// </summary>
        private void bbiRestablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dr = MessageBox.Show("¿Desea restaurar la configuración de columnas por defecto?", "Confirmar Restauración", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {

                GridLayoutHelper.ResetLayout(this.gridView1, this.Name);
                InicializarEstadoDeColumnas();


                gridControl.RefreshDataSource();
                gridView1.RefreshData();
            }



        }

        #endregion

        #endregion

        /// <summary>
        /// Same three-step lookup as the import, by RP, then electronic identifier, then
        /// traceability, within the current establishment. The result, null included, replaces
        /// bovino; an empty rp leaves bovino unchanged.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))
            {
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    // Buscar el Animal por su RP, identificador electrónico o trazabilidad
                    Animal bov = dbContext.Animales
                        .Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.CambiosEstablecimiento)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    if (bov == null)
                    {
                        bov = dbContext.Animales
                        .Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.CambiosEstablecimiento)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        if (bov == null)
                        {
                            bov = dbContext.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.CambiosEstablecimiento)
                            .Include(x => x.Descartes)
                            .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }

                    bovino = bov;
                }
            }

        }

        /// <summary>
        /// Rows whose RP display text ends with the marker added by the import for unmatched
        /// identifiers are painted yellow with red text. HighPriority keeps this style over the
        /// even-row and selection colors.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.RowHandle >= 0)
            {
                // Obtén el valor de la celda en la columna "RP"
                string cellValue = view.GetRowCellDisplayText(e.RowHandle, view.Columns["RP"]);
                // Cambia el color de fondo de la fila si el valor es "Animal Inexistente"
                if (cellValue.EndsWith("(Animal Inexistente)"))
                {
                    e.Appearance.BackColor = Color.LightYellow; // Color de fondo para las filas problemáticas
                    e.Appearance.ForeColor = Color.Red; // Color de texto para las filas problemáticas
                    e.HighPriority = true; // Asegura que este estilo tenga prioridad sobre otros
                }

            }
        }

    }
}
