/*
 * Builds a tab form that gathers the data for an abortion entry: a date, optional lookups
 * (responsible person, lot, action, medication, rejection, bull, abortion type), notes, and a grid
 * of animals. The constructor binds empty lists to each lookup, fills them through
 * LlenarRepositorios, and keeps a reference to the caller's VM_CargasAborto list in a static
 * field. Setting EstablecimientoId afterwards loads the lots and the maxDG parameter, so lots stay
 * empty until it is set. The numeric-keypad '*' key on any child control clicks the Agregar
 * button, and Delete clears a lookup. The Mas* helpers open a creation dialog and then rebind that
 * lookup from a fresh query.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmSeleccionarAnimalesAborto : TabForm
    {
        #region Campos y Propiedades

        /// <summary>
        /// Resource manager created in the constructor from the FrmCRUDAbortoResx resource type.
        /// </summary>
        private ComponentResourceManager resxOwn;

        string identificacion { get; set; }
        /// <summary>
        /// Static, so a value set through EstablecimientoId on one instance is seen by every
        /// instance of this form in the process.
        /// </summary>
        static int establecimientoID { get; set; }
        Animal bovino { get; set; }

        List<string> columnasCargadas = new List<string>();

        List<Responsable> listaResponsables { get; set; }
        List<Lote> listaLotes { get; set; }

        List<TipoAborto> listaTipos { get; set; }
        List<Accion> listaAccion { get; set; }
        List<Medicamento> listaMedicamento { get; set; }
        List<Rechazo> listaRechazos { get; set; }
        /// <summary>
        /// The grid's data source, typed as IBindingList so that Clear and Add on it are reported
        /// to the grid without rebinding.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }
        List<int> animalesSeleccionados { get; set; } = new List<int>();
        List<VMToro> listaToros { get; set; }

        /// <summary>
        /// Overwritten in the constructor by the matching FiltrosDeBusqueda row, or by null when
        /// none matches, because FirstOrDefault is used.
        /// </summary>
        private FiltroDeBusqueda filtro = new FiltroDeBusqueda();
        private TimeSpan diffechas = new TimeSpan();
        /// <summary>
        /// Static and holding the caller's list object rather than a copy, so every instance works
        /// on the list passed to the most recently constructed form.
        /// </summary>
        static BindingList<VM_CargasAborto> _listalistaEntidades_Aborto { get; set; }

        /// <summary>
        /// Seeded with the number of rows already in the passed list: a list of 3 entries gives sec
        /// = 3.
        /// </summary>
        private int sec = 0;
        private int dias = 0;
        /// <summary>
        /// Stays 0 until the EstablecimientoId setter reads it from the Parametros table.
        /// </summary>
        private int maxDG = 0;
        private Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();

        /// <summary>
        /// Designer container for components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.SpinEdit seDG;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciDG;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabControl xtcEventos;
        private DevExpress.XtraTab.XtraTabPage xpAbortos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane bbiColumnas;
        private DevExpress.XtraBars.Navigation.NavButton bbiReclutar;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraBars.Navigation.NavButton barButtonItem3;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarConfiguracion;

        /// <summary>
        /// Creates an empty list for each lookup editor and binds it as the editor's DataSource.
        /// CargarCombos later receives these same list objects, so it must run after this method.
        /// The lot list is bound here but only filled when EstablecimientoId is set.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // 1. RESPONSABLE
            listaResponsables = new List<Responsable>();
            this.sleResponsable.Properties.DataSource = listaResponsables;

            // 5. LOTE
            listaLotes = new List<Lote>();
            this.sleLote.Properties.DataSource = listaLotes;

            // 6. ACCION
            listaAccion = new List<Accion>();
            this.sleAccion.Properties.DataSource = listaAccion;

            // 7. MEDICAMENTO
            listaMedicamento = new List<Medicamento>();
            this.sleMedicamento.Properties.DataSource = listaMedicamento;


            // 8. RECHAZO
            listaRechazos = new List<Rechazo>();
            this.sleRechazo.Properties.DataSource = listaRechazos;

            // 9. TORO
            listaToros = new List<VMToro>();
            this.sleToro.Properties.DataSource = listaToros;

            // 10. TIPO
            listaTipos = new List<TipoAborto>();
            this.sleTipo.Properties.DataSource = listaTipos;

            // ANIMAL
            VM_Animal a = new VM_Animal();
            // The list holds one VM_Animal at the moment PopulateColumns runs, so the grid has a
            // row to build its columns from.
            listaAnimales = new BindingList<VM_Animal> { a };
            gridControl.DataSource = listaAnimales;
            gridView1.PopulateColumns();

            // Configurar el diseño inicial de la grilla
            GridLayoutHelper.Normalize(gridView1);

            // Column captions are taken from the Animal type, not from VM_Animal, and are applied
            // after the layout is normalized.
            GridColumnHelper.AplicarDescripciones(gridView1, typeof(Animal), true, true);
            // Removing the row keeps the generated columns but leaves the grid empty. Because the
            // list is an IBindingList, the grid sees the removal.
            listaAnimales.Clear();
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Sets up the form in a fixed order. InitializeComponent must create the controls first.
        /// InicializarListaDeEntidades must bind the lists before CargarCombos passes them on. The
        /// recursive key hookup only reaches controls that exist at that point. The caller's list
        /// is stored, and then the saved female-animal search filter is read from the database.
        /// </summary>
        public FrmSeleccionarAnimalesAborto(BindingList<VM_CargasAborto> listalistaEntidades_Aborto)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            this.tabFormControl1.ShowAddPageButton = false;
            InicializarListaDeEntidades();
            // Built after the lists are initialized. Nothing in the constructor before this line
            // reads it.
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
            this.CargarCombos();

            // The date defaults to the current moment. The mask set below shows only dd/MM/yyyy,
            // but the time part stays in DateTime.
            this.deFecha.DateTime = System.DateTime.Now;
            // Flow layout lets the items in this group wrap to the available width instead of
            // keeping fixed rows.
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Runs after InitializeComponent so that every designer-created child control gets the
            // '*' handler. Controls added later do not get it.
            AsignarEventoKeyDown(this);
            this.deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            // DateTimeAdvancingCaret moves the caret to the next date part once one part is
            // complete, so a date can be typed as digits only.
            this.deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Stored in a static field, which replaces the list held by any earlier instance of
            // this form.
            _listalistaEntidades_Aborto= listalistaEntidades_Aborto;
            sec = _listalistaEntidades_Aborto.Count();

            // The form subscribes to its own event, so the '*' key ends in an Agregar click.
            // Outside subscribers to TeclaMasPresionada are called as well.
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            using (CDatos.Model db = ConexionActual.CrearDbContext())
            {
                // Looks up the filter record by two fixed class-name strings. The context is
                // disposed right after, so filtro is a detached object.
                filtro = db.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "AnimalHembra" && x.ClassNameFiltro == "UCFiltrosSoloHembras").FirstOrDefault();
            }
        }

        #endregion

        #region metodos
        // event public
        public event EventHandler TeclaMasPresionada;

        /// <summary>
        /// Walks the control tree depth-first and subscribes every descendant, but not the form
        /// itself. Calling this twice on the same tree would subscribe each control twice.
        /// </summary>
        private void AsignarEventoKeyDown(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control ctrl in control.Controls)
            {
                ctrl.KeyDown += Control_KeyDown;

                if (ctrl.HasChildren)
                {
                    AsignarEventoKeyDown(ctrl); // recursividad
                }
            }
        }

        /// <summary>
        /// Keys.Multiply is the numeric keypad '*' key. A key that another handler already marked
        /// as handled is ignored.
        /// </summary>
        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                // Suppressing the key press stops the '*' character from being typed into the
                // focused editor.
                e.SuppressKeyPress = true;

                // Salta el evento en la instancia actual, no analiza propagación por parentesco
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Guard flag, true only while TuControlUsuario_TeclaMasPresionada is running the Agregar
        /// click.
        /// </summary>
        private bool eventoManejado = false;

        /// <summary>
        /// Turns the '*' event into an Agregar click. If the click leads to the event being raised
        /// again, the flag makes the inner call return without clicking a second time.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // 1. Evitar reentradas o propagaciones múltiples  
            if (eventoManejado) return;

            eventoManejado = true;
            // 2. Disparar la lógica comun, por ejemplo el botón Agregar
            this.sbAgregar.PerformClick();
            eventoManejado = false;

        }

        /// <summary>
        /// Fills every lookup except lots, passing each editor by ref together with the list bound
        /// to it. The numeric arguments go to LlenarRepositorios unchanged. Lots depend on the
        /// establishment and are loaded by the EstablecimientoId setter.
        /// </summary>
        public void CargarCombos()
        {
            //Responsable
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            // Medicamento
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);

            //toros
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);


            LlenarRepositorios.BuscarTipoAborto(ref this.sleTipo, listaTipos);
            LlenarRepositorios.BuscarAccion(2, ref this.sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref this.sleRechazo, listaRechazos);
        
    }
        /// <summary>
        /// Setting the value stores it in the static field, reads the Parametros row with
        /// Referencia 9 for that establishment into maxDG, and then loads its lots. First throws
        /// InvalidOperationException when there is no such row, and in that case the lots are not
        /// loaded. Every set queries the database again, even when the value has not changed.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set
            {
                establecimientoID = value;
                using (CDatos.Model db = ConexionActual.CrearDbContext())
                {
                    this.maxDG = (int)db.Parametros.First(p => p.Referencia == 9 && p.EstablecimientoId == establecimientoID).Valor;
                }
                LlenarRepositorios.BuscarLotes(establecimientoID, ref sleLote, listaLotes); // Cargar lotes acá.
            }
        }
        /// <summary>
        /// Opens the responsible-person creation dialog modally, then reloads all active
        /// responsibles into the shared RepositorioParametros cache and rebinds the lookup to a new
        /// copy of that list.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable responsable = null;

            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            frm.ShowDialog();
            using (CDatos.Model db = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, EF returns plain entity objects, so the cached items do
                // not depend on the context disposed at the end of the using block.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }


             listaResponsables = RepositorioParametros.Responsables.ToList();
             // listaResponsables now points to a new list, so the list object bound in
             // InicializarListaDeEntidades is no longer the editor's source.
             var source = new BindingSource { DataSource = listaResponsables };
            this.sleResponsable.Properties.DataSource = source;

            if (responsable != null)
            {
                // When a record came back, it is selected by its id and its name is shown as the
                // editor text.
                this.sleResponsable.EditValue = responsable.ResponsableId;
                this.sleResponsable.Text = responsable.Nombre;
            }
        }

        /// <summary>
        /// Opens the bull creation dialog, then refills listaToros in place from active animals
        /// that match the fixed state, type and sex codes, and rebinds the lookup through a
        /// BindingSource.
        /// </summary>
        private void MasToro()
        {
            FrmFichaToroNEW frm = new FrmFichaToroNEW();
            Animal bovino = null;
            frm.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref bovino);
            frm.ShowDialog();
            using (CDatos.Model db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
            var listaTemp = db.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId==10 && x.Sexo==1).ToList();
                // Cleared and refilled rather than replaced, so the list object created in
                // InicializarListaDeEntidades is kept.
                listaToros.Clear();
                foreach (var item in listaTemp)
                {
                    VMToro toro = new VMToro();
                    toro.ToroId = item.AnimalId;
                    if(item.Apodo != null)toro.Descripcion = "Apodo: "+item.Apodo;
                    // Each non-null identifier is appended with a "/ label: " prefix. With Apodo
                    // "Rubio" and RP "12" the result is "Apodo: Rubio/ RP: 12". With no Apodo and
                    // RP "12" it is "/ RP: 12", because null concatenated with a string gives the
                    // string.
                    if (item.NumeroHerdBook != null) toro.Descripcion = toro.Descripcion + "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null) toro.Descripcion = toro.Descripcion + "/ HBA: "+ item.HBA;
                    if (item.RP != null) toro.Descripcion = toro.Descripcion +"/ RP: " + item.RP;
                    if (item.Nombre != null) toro.Descripcion = toro.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null) toro.Descripcion = toro.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null) toro.Descripcion = toro.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;
                    listaToros.Add(toro);
                    
                }
            }

           
            var source = new BindingSource { DataSource = listaToros };
            this.sleToro.Properties.DataSource = source;

            if (bovino != null)
            {
                // The bull is selected by AnimalId, which becomes ToroId in the list, and the
                // nickname is shown as the text.
                this.sleToro.EditValue = bovino.AnimalId;
                this.sleToro.Text = bovino.Apodo;
            }
        }

        /// <summary>
        /// Opens the medication creation dialog, then reloads active medications in the group with
        /// ValorReferencia 1, sorted by Descripcion, into both the shared cache and the lookup.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento frm = new FrmCRUDMedicamento();
            Medicamento medicamento = null;
            frm.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 1, null);
            frm.ShowDialog();
            using (CDatos.Model db = ConexionActual.CrearDbContext())
            {

                // Include loads TipoMedicamento with each medication, so it can be read after the
                // context is disposed.
                RepositorioParametros.Medicamentos = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();

                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                var source = new BindingSource { DataSource = listaMedicamento };
                this.sleMedicamento.Properties.DataSource = source;
            }
        }

        // Se refrescan los campos para que aparezca el elemento ingresado
        private void MasAccion()
        {
            FrmCRUDAccion frm = new FrmCRUDAccion();
            Accion accion = null;
            frm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion, null);
            frm.ShowDialog();

            using (CDatos.Model db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();

                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
                var source = new BindingSource { DataSource = listaAccion };
                this.sleAccion.Properties.DataSource = source;

            }
        }
        // Se refrescan los campos para que aparezca el elemento ingresado
        private void MasRechazo()
        {
            FrmCRUDRechazo frm = new FrmCRUDRechazo();
            Rechazo rechazo = null;
            frm.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref rechazo, null);
            frm.ShowDialog();
            using (CDatos.Model db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();

                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
                var source = new BindingSource { DataSource = listaRechazos };
                this.sleRechazo.Properties.DataSource = source;
            }
        }

        // Se refrescan los campos para que aparezca el elemento ingresado
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote frm = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote lote = null;
                frm.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref lote, null);
                frm.ShowDialog();
                using (CDatos.Model db = ConexionActual.CrearDbContext())
                {
            // Loads the active lots of the current establishment with their TipoLote included,
            // replacing the list object the lookup was bound to.
            listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();

           var source = new BindingSource { DataSource = listaLotes };
            this.sleLote.Properties.DataSource = source;

                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                // A Yes/No question. Only Yes opens the establishment chooser, and any other
                // answer leaves the form unchanged.
                var result = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento frm2 = new FrmElegirEstablecimiento();
                    frm2.ShowDialog();

                }

            }

        }

        #endregion

        #region Eventos del Formulario

        /// <summary>
        /// Delete closes the open popup first and then sets EditValue to null, which leaves the
        /// responsible-person field empty. The handlers below apply the same rule to their own
        /// lookups.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }
        /// <summary>
        /// Delete clears the abortion-type lookup in the same way.
        /// </summary>
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }

        /// <summary>
        /// Delete closes the popup and clears the value of whichever lookup raises this handler.
        /// </summary>
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the medication lookup.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the action lookup.
        /// </summary>
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }
        /// <summary>
        /// Delete clears the lot lookup.
        /// </summary>
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the bull lookup, so no bull is selected.
        /// </summary>
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }

        /// <summary>
        /// Delete closes the popup and clears the value of whichever lookup raises this handler.
        /// </summary>
        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the rejection lookup.
        /// </summary>
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();

                editor.EditValue = null;
            }
        }




        #endregion

    }
}
