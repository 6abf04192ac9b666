/*
 * Holds a tab form that collects rows of VM_CargasParto in a grid, under a header made of a load
 * date, a responsible person and notes. The constructor sets the order: designer setup, then
 * resource managers, then new lists and grid binding, then the date editor's limit and mask, then
 * the responsible lookup, then three establishment parameters read into minDG and maxDG, and last
 * the column and totals setup. The grid is bound to the BindingList in listaEntidades, so rows
 * added to it show without rebinding. Changing the value of the editor wired to
 * sleEvento_EditValueChanged calls NuevaCarga.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPartoNEW : TabForm
    {
        /// <summary>CodigoValidacion de cada fila.</summary>
        private enum enumCodigosValidacion { Ok = 0, Error = 1, Advertencia = 2 }

        /// <summary>
        /// No member has the value 0, so default(enumSexo) is not a named value.
        /// </summary>
        private enum enumSexo { Macho = 1, Hembra = 2 }

        private System.Collections.Generic.List<CDatos.DataModel.Animal> toroServicio { get; set; }

        private System.Collections.Generic.List<CDatos.DataModel.Responsable> listaResponsables { get; set; }
        private System.Collections.Generic.List<int> animalesSeleccionados { get; set; }

        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;

        private TimeSpan diffechas;
        private List<string> columnasCargadas;

        private Negocio.Clases.FocoControles f;

        /// <summary>
        /// Holds a BindingList&lt;VM_CargasParto&gt;, so only VM_CargasParto items can be added to
        /// it.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// A plain List that is not bound to the grid, so adding to it does not change what the
        /// grid shows.
        /// </summary>
        private List<VM_CargasParto> listaImportada { get; set; }

        /// <summary>
        /// Plain get and set over estado, with no checks; it starts at 0.
        /// </summary>
        public int Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        private int estado = 0;

        public FrmCargaEventoPartoNEW.VMUnico EntidadOrigen;

        private int idCarga = -1;

        private int tipoCarga = 17;

        private bool agregaRango = false;

        private int dias = 0;

        public bool EsAlta = false;

        /// <summary>
        /// Both stay 0 until the constructor reads the establishment parameters.
        /// </summary>
        private int maxDG = 0;
        private int minDG = 0;

        private CDatos.DataModel.EventoParto entidadPrincipal;

        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private TabPane tabPane1;
        private TabNavigationPage tnpDetalle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private LayoutControl layoutControl2;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private SimpleButton sbGuardar;
        private SimpleButton sbEliminar;
        private SimpleButton sbAnterior;
        private SimpleButton sbEditar;
        protected GridControl gcResultadosDeBusqueda;
        private GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private GridView gridView8;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem lciTodos;
        private LayoutControlItem lciAdvertencia;
        private LayoutControlItem lciCorrectos;
        private LayoutControlItem lciErrores;
        private LayoutControlItem layoutControlItem15;
        private LayoutControl layoutControl1;
        private DateEdit deFechaCarga;
        private SearchLookUpEdit sleResponsable;
        private GridView gridView2;
        private TextEdit meNotas;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup lcgCabeceraCarga;
        private LayoutControlItem lciFechaCarga;
        private LayoutControlItem lciResponsable;
        private LayoutControlItem lciNotas;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private CheckEdit chkAltaServiciosNoEncontrados;
        private System.Windows.Forms.RadioButton rbServicioNoEncontrado;
        private LayoutControlItem lciServiciosNoEncontrados;
        private TabFormContentContainer tabFormContentContainer1;
        private TabFormControl tabFormControl1;
        private TabFormPage tabFormPage1;
        private TileNavPane tileNavPane1;
        private NavButton bbiBorrarCarga;
        private NavButton bbiCabeceraExcel;
        private NavButton bbiCaravana;
        private NavButton bbiSeleccionar;
        private NavButton bbiImportarExcel;
        private NavButton bbiImportarSW;
        private NavButton navButton1;
        private NavButton bbiPanelLateral;
        private NavButton navButton2;
        private TileNavCategory tileNavCategory3;
        private TileNavItem tileNavItem1;
        private TileNavItem tileNavItem2;
        private TileNavItem tileNavItem3;
        private TileNavItem tileNavItem4;
        private TileNavItem tileNavItem5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private CheckEdit chkFichas;

        public FrmCargaEventoPartoNEW()
        {
            InitializeComponent();

            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // Must run before CargarCombos, because it creates listaResponsables; without it
            // CargarCombos would get a null list.
            InicializarListaDeEntidades();

            // The upper limit is taken once, when the form is built, so it does not move forward
            // while the form stays open.
            deFechaCarga.Properties.MaxValue = DateTime.Now;

            // With UseMaskAsDisplayFormat, the date shows in the same dd/MM/yyyy form that is
            // typed.
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            deFechaCarga.EditValue = DateTime.Now;

            CargarCombos();

            // The context is disposed as soon as the three parameter reads finish.
            using (Model db = ConexionActual.CrearDbContext())
            {
                // Each cast applies to one Valor before the sum: values 280 and 15 give maxDG =
                // 295. First throws if the current establishment has no row with that Referencia,
                // and then the form is never built.
                maxDG = (int)db.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor + (int)db.Parametros.First(p => p.Referencia == 20 && p.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                minDG = (int)db.Parametros.First(p => p.Referencia == 17 && p.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
            }

            this.InicializarEstadoDeColumnas();
            PonerTotales();
        }

        public void InicializarListaDeEntidades()
        {
            this.listaResponsables = new List<CDatos.DataModel.Responsable>();
            this.sleResponsable.Properties.DataSource = this.listaResponsables;

            this.animalesSeleccionados = new List<int>();

            // Removes columns left from any earlier call before the grid gets a new data source.
            this.gvResultadosDeBusqueda.Columns.Clear();

            // The grid gets the new BindingList, so list changes reach it through ListChanged.
            this.listaEntidades = new BindingList<VM_CargasParto>();
            this.gcResultadosDeBusqueda.DataSource = this.listaEntidades;

            this.listaImportada = new List<VM_CargasParto>();
        }

        private void BuscarResponsable()
        {

            // Empties the old list object, which the previous data source still references, before
            // the field is pointed at a new list.
            listaResponsables.Clear();
            // Clearing first keeps the two AddVisible calls below from adding duplicate columns
            // when this runs again.
            this.sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();

            // Wraps the new list, so the lookup reads from the list that was just loaded.
            System.Windows.Forms.BindingSource fieldBindingSource = new System.Windows.Forms.BindingSource();
            fieldBindingSource.DataSource = this.listaResponsables;

            this.sleResponsable.Properties.DataSource = fieldBindingSource;
            // Rows show Nombre, while EditValue holds ResponsableId.
            this.sleResponsable.Properties.DisplayMember = "Nombre";
            this.sleResponsable.Properties.ValueMember = "ResponsableId";
            this.sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            this.sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        private void CargarCombos()
        {
            // Passes the editor by ref together with the list created in
            // InicializarListaDeEntidades; this calls the Negocio helper, not the private
            // BuscarResponsable above.
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);

        }

        /// <summary>
        /// The sender and event data are not used; each change of the editor's value calls
        /// NuevaCarga.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }

    }
}
