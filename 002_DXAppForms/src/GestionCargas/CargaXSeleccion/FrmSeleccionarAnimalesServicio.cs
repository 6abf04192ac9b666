/*
 * A DevExpress tab form for recording a service for a selection of animals. The constructor binds
 * empty lists to every search lookup editor and to the animal grid, then loads the lookups, sets
 * the date editor and fetches a search filter from the database. Each Buscar method clears its
 * editor's columns, rebuilds a list from the parameter repository or a fresh DbContext, wraps it
 * in a BindingSource and sets the display member, value member and columns. A KeyDown handler
 * attached to every nested control turns the numeric-keypad asterisk into the TeclaMasPresionada
 * event, which clicks sbAgregar.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.OleDb;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;


namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesServicio : DevExpress.XtraBars.TabForm
    {
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraTab.XtraTabControl xtcEventos;
        private DevExpress.XtraTab.XtraTabPage xpAbortos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.SimpleButton sbToroWEB;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAtributo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipoSemen;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciAtributo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoSemen;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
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
        /// <summary>
        /// Designer container for non-visual components; it stays null until InitializeComponent
        /// creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Raised by Control_KeyDown when the keypad multiply key is pressed; the constructor
        /// subscribes TuControlUsuario_TeclaMasPresionada to it.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        #region variables o atributos
        private String identificacion { get; set; }
        /// <summary>
        /// Static, so one value is shared by every instance of this form.
        /// </summary>
        private static int establecimientoID { get; set; }
        private Animal bovino { get; set; }

        List<Responsable> listaResponsables { get; set; }
        List<TipoSemen> listaTipoSemen { get; set; }
        List<TipoServicio> listaTipos { get; set; }
        List<Accion> listaAccion { get; set; }
        List<Medicamento> listaMedicamento { get; set; }
        List<Rechazo> listaRechazos { get; set; }
        List<AtributoServicio> listaAtributos { get; set; }
        protected IBindingList listaAnimales { get; set; }
        /// <summary>
        /// Initialised inline so the list is never null, even before any selection is made.
        /// </summary>
        List<int> animalesSeleccionados { get; set; } = new List<int>();
        List<VMToro> listaToros { get; set; }
        List<Animal> toros { get; set; }
        /// <summary>
        /// Static: each constructor call overwrites it, so every open instance sees the list passed
        /// to the most recent constructor.
        /// </summary>
        private static BindingList<VM_CargasServicio> _listalistaEntidades { get; set; }
        
        /// <summary>
        /// Gives each editor and the grid a non-null data source before anything is loaded. Most
        /// Buscar methods later replace both the field and the DataSource with a new list.
        /// BuscarToros instead clears listaToros in place, so this method must run before it or
        /// that call throws on a null list.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaTipos = new List<TipoServicio>();
            sleTipo.Properties.DataSource = listaTipos;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaAtributos = new List<AtributoServicio>();
            sleAtributo.Properties.DataSource = listaAtributos;

            listaToros = new List<VMToro>();
            toros = new List<Animal>();
            sleToro.Properties.DataSource = listaToros;

            listaTipoSemen = new List<TipoSemen>();
            sleTipoSemen.Properties.DataSource = listaTipoSemen;

            // The field is typed as IBindingList but holds a BindingList, so adding or removing
            // animals notifies the grid without rebinding.
            listaAnimales = new BindingList<VM_Animal>();
            gridControl.DataSource = listaAnimales;
        }
        #endregion
        
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Re-entrancy guard used by TuControlUsuario_TeclaMasPresionada.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Seeded in the constructor with the number of entries already in the shared list; for
        /// example, a list with 3 entries gives 3.
        /// </summary>
        private int sec = 0;
        // Diccionario local para almacenar los animales seleccionados
        Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();
        private List<string> columnasCargadas;
        /// <summary>
        /// Filled in the constructor; stays null when no matching FiltroDeBusqueda row exists.
        /// </summary>
        private CDatos.DataModel.FiltroDeBusqueda filtro;
        /// <summary>
        /// The order matters. InitializeComponent must create the controls before any of them are
        /// touched, and InicializarListaDeEntidades must run before CargarCombos. The passed list
        /// must not be null, because Count() is called on it.
        /// </summary>
        public FrmSeleccionarAnimalesServicio(BindingList<VM_CargasServicio> listalistaEntidades)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            this.tabFormControl1.ShowAddPageButton = false;
            // The resources come from the resx of the FrmCRUDAbortoResx type, not from this form's
            // own type.
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
            InicializarListaDeEntidades();
            CargarCombos();
            this.deFecha.DateTime = DateTime.Now;
            this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Called after InitializeComponent so the whole control tree exists; controls added
            // later do not get the handler.
            AsignarEventoKeyDown(this);
            // Day/month/four-digit-year mask; it is also used as the display format, and the caret
            // advances to the next part as each part is typed.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades;
            // Count() here is the LINQ extension over the BindingList; it gives the same value as
            // its Count property.
            sec = _listalistaEntidades.Count();

            // Suscripción al evento que quiero capturar
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

            // The context is disposed right after the query. Only the first row whose entity class
            // and filter class names both match is kept.
            using (var _contexto = ConexionActual.CrearDbContext())
            {
                this.filtro = _contexto.FiltrosDeBusqueda
                     .Where(x => x.ClassNameEntidadDeDatos == "AnimalHembra" &&
                                  x.ClassNameFiltro == "UCFiltrosSoloHembras").FirstOrDefault();
            }
        }
        
        /// <summary>
        /// Walks the tree depth-first, so every descendant gets Control_KeyDown, not just direct
        /// children. Calling it twice would attach the handler twice.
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
        /// Keys.Multiply is the asterisk on the numeric keypad. Skipping events already marked
        /// Handled avoids raising the event twice for one press. SuppressKeyPress stops the
        /// asterisk from being typed into the focused editor.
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

        // Este método se ejecutará cuando se presione la tecla "*" en tu control
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // The flag blocks a nested raise while the click is still running, so one key press
            // produces at most one PerformClick. It is cleared again when the click returns.
            if (!eventoManejado)
            {
                eventoManejado = true;
                this.sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }



        /// <summary>
        /// Clearing the columns first keeps repeated calls from adding duplicate columns. Only
        /// responsables with Activo set to true are listed.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();

            var bsAbuelo = new BindingSource
            {
                DataSource = listaResponsables
            };
            // The BindingSource wraps the new list, so the list created in
            // InicializarListaDeEntidades is no longer bound.
            sleResponsable.Properties.DataSource = bsAbuelo;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            // AddVisible creates a visible column bound to the named property; the caption only
            // changes the header text.
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();

            // Keeps only acciones that are both applicable to females and active.
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo).ToList();

            var bsAbuelo = new BindingSource
            {
                DataSource = listaAccion
            };
            sleAccion.Properties.DataSource = bsAbuelo;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
            // A nested property path, so the grid reads Descripcion from each acción's
            // GrupoAccion.
            sleAccion.Properties.View.Columns.AddVisible("GrupoAccion.Descripcion").Caption = "Grupo";
            // AddField adds the key column without showing it, so the id is available in the view
            // but not displayed.
            sleAccion.Properties.View.Columns.AddField("AccionId").Caption = "AccionId";
        }

        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();

            // Uses the same filter as BuscarAccion: rechazos applicable to females and active.
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList();

            var bsAbuelo = new BindingSource
            {
                DataSource = listaRechazos
            };
            sleRechazo.Properties.DataSource = bsAbuelo;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
            sleRechazo.Properties.View.Columns.AddField("RechazoId").Caption = "RechazoId";
        }

        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();

            // The list is queried inside a short-lived context.
            using (var _contexto = ConexionActual.CrearDbContext())
            {
                // Include loads TipoMedicamento eagerly, so the "TipoMedicamento.Descripcion"
                // column can read it after the context is disposed. Rows must be active and belong
                // to at least one group whose ValorReferencia equals 8; results are sorted by
                // description.
                listaMedicamento = _contexto.Medicamentos.Include(t => t.TipoMedicamento)
                    .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 8))
                    .OrderBy(x => x.Descripcion)
                    .ToList();

                var bsAbuelo = new BindingSource
                {
                    DataSource = this.listaMedicamento
                };
                sleMedicamento.Properties.DataSource = bsAbuelo;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        private void BuscarTipo()
        {
            sleTipo.Properties.View.Columns.Clear();

            // Unlike responsables, acciones and rechazos, no Activo filter is applied here; every
            // service type is listed.
            listaTipos = Negocio.Clases.RepositorioParametros.TiposServicio.ToList();


            var bsAbuelo = new BindingSource
            {
                DataSource = this.listaTipos
            };
            sleTipo.Properties.DataSource = bsAbuelo;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoServicioId";
            sleTipo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Servicio";
            sleTipo.Properties.View.Columns.AddField("TipoServicioId").Caption = "TipoServicioId";
        }

        private void BuscarTipoSemen()
        {
            sleTipoSemen.Properties.View.Columns.Clear();

            // Every semen type from the repository is listed, with no filtering.
            listaTipoSemen = Negocio.Clases.RepositorioParametros.TiposSemen.ToList();


            var bsAbuelo = new BindingSource
            {
                DataSource = this.listaTipoSemen
            };
            sleTipoSemen.Properties.DataSource = bsAbuelo;
            sleTipoSemen.Properties.DisplayMember = "Descripcion";
            sleTipoSemen.Properties.ValueMember = "TipoSemenId";
            sleTipoSemen.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            sleTipoSemen.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Semen";
            sleTipoSemen.Properties.View.Columns.AddField("TipoSemenId").Caption = "TipoSemenId";
        }

        private void BuscarAtributos()
        {
            sleAtributo.Properties.View.Columns.Clear();

            // Sorted by description, so the lookup shows atributos alphabetically.
            listaAtributos = Negocio.Clases.RepositorioParametros.AtributosServicio.OrderBy(x => x.Descripcion).ToList();

            var bsAbuelo = new BindingSource
            {
                DataSource = this.listaAtributos
            };
            sleAtributo.Properties.DataSource = bsAbuelo;
            sleAtributo.Properties.DisplayMember = "Descripcion";
            sleAtributo.Properties.ValueMember = "AtributoId";
            sleAtributo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            sleAtributo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Atributo Servicio";
        }

        /// <summary>
        /// Public, so it can be called again to reload the bulls. It clears listaToros in place
        /// rather than replacing it, which needs InicializarListaDeEntidades to have run first.
        /// </summary>
        public void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();
            listaToros.Clear();

            using (var _contexto = ConexionActual.CrearDbContext())
            {
                // Replaces the toros field with animals matching the fixed state, type and sex
                // values, ordered by Nombre.
                toros = _contexto.Animales
                .Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1)
                .OrderBy(x => x.Nombre)
                .ToList();

                foreach (var item in toros)
                {
                    VMToro vM = new VMToro();
                    vM.ToroId = item.AnimalId;
                    // Each present identifier is appended with a "/ " separator. For example,
                    // Apodo "A" and RP "7" give "Apodo: A/ RP: 7". When Apodo is null, += on a
                    // null string acts like an empty string, so the text starts with "/ ", as in
                    // "/ HBA: 5".
                    if (item.Apodo != null)
                        vM.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook != null)
                        vM.Descripcion += "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null)
                        vM.Descripcion += "/ HBA: " + item.HBA;
                    if (item.RP != null)
                        vM.Descripcion += "/ RP: " + item.RP;
                    if (item.Nombre != null)
                        vM.Descripcion += "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null)
                        vM.Descripcion += "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null)
                        vM.Descripcion += "/ ID Elec.: " + item.IdentificadorElectronico;

                    // Only ToroId and Descripcion are copied; the full Animal stays in the toros
                    // field.
                    listaToros.Add(vM);
                }

                // A new BindingSource is created on every call, so the editor is rebound to the
                // refreshed list.
                var bsAbuelo = new BindingSource
                {
                    DataSource = this.listaToros
                };
                sleToro.Properties.DataSource = bsAbuelo;
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";
                // Only Descripcion is shown; ToroId is the value member but has no column.
                sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";
            }
        }
    }
}
