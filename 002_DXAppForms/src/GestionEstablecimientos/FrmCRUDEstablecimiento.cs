/*
 * Runs a DevExpress ribbon form for editing an establishment, with address lookups, owner and
 * office pickers, a mobile-group grid and an indicators panel. The constructor binds empty lists
 * to the editors and then fills them from the in-memory parameter cache RepositorioParametros.
 * After that, control moves through editor events. Picking a province narrows the city list.
 * Picking a city looks up its coordinates, stores them in Latitud and Longitud, and turns the map
 * button on or off. Clicking a label in the indicators control changes which panels it shows and
 * sends it the current establishment.
 */
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DXApp.Forms.Movil.Configurar;
using DXApp.Forms.Reportes;
using DXApp.Forms.UserControl;
using DXApp.Interfaces;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimiento : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // resx compartido para los formularios "hijos"
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for shared dialog texts, loaded from the Dialogos resource type in the
        /// constructor.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Holds the city options. The filtering methods replace this field with a new list rather
        /// than changing it in place. Each new list is wrapped in a fresh BindingSource, so the
        /// editor's data source is reassigned each time.
        /// </summary>
        private List<Ciudad> listaCiudades { get; set; }
        private List<Provincia> listaProvincias { get; set; }
        private List<ContactoEstablecimiento> contactos { get; set; }
        private List<CDatos.DataModel.Lote> listaLotes { get; set; }
        private List<CDatos.DataModel.Propietario> listaPropietarios { get; set; }
        private List<OficinaElladex> listaELLADEX { get; set; }

        // Latitud y Longitud
        private double Latitud { get; set; }
        private double Longitud { get; set; }
        private bool puedeCerrarFormulario = true;

        /// <summary>
        /// A BindingList of VMGruposMovil that is bound to gridControlGrupoMovil in
        /// InicializarListaDeEntidades.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        private Nullable<int> idEntidadPrincipal;
        private CDatos.DataModel.Establecimiento entidadPrincipal;
        object parametros;
        private Negocio.Clases.FocoControles f;
        private Verbo verboActualDelFormulario;
        private List<string> columnasCargadas = new List<string>();
        private EstadoBusqueda estadoActualDelFormulario;
        private object contactoEstablecimiento;
        public CDatos.DataModel.Lote EntidadOrigen;

        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private BarButtonItem bbiGuardarNuevo;
        private BarButtonItem bbiGuardarCambios;
        private BarButtonItem bbiEliminar;
        private BarButtonItem bbiAbrirNuevo;
        private BarButtonItem bbiAbrirModificar;
        private BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        protected TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private TextEdit teWEB;
        private TextEdit teNumero;
        private TextEdit teEmail;
        private TextEdit teTelefono;
        private TextEdit teDireccion;
        private MemoEdit meNotas;
        private TextEdit teNombre;
        private ToggleSwitch cheActivo;
        private LayoutControlGroup Root;
        private LayoutControlItem lciDireccion;
        private LayoutControlItem lciNombre;
        private LayoutControlItem lciNotas;
        private LayoutControlItem lciWEB;
        private LayoutControlItem lciNumero;
        private LayoutControlItem lciEmail;
        private LayoutControlItem lciTelefono;
        private LayoutControlItem lciProvincia;
        private LayoutControlItem lciCiudad;
        private LayoutControlItem lciActivo;
        private SimpleLabelItem sliHasTotales;
        private SimpleLabelItem sliLongitud;
        private SimpleLabelItem sliLatitud;
        private LayoutControlItem lciPropietario;
        private TextEdit teHasPropias;
        private TextEdit teHasAlquiladas;
        private LayoutControlItem lciHasPropias;
        private LayoutControlItem lciHasAlquiladas;
        private TextEdit teCUIG;
        private LayoutControlItem lciCUIG;
        private LayoutControlItem lciCUIT;
        private TextEdit teRENSPA;
        private LayoutControlItem lciRENSPA;
        /// <summary>
        /// Enabled only when BuscarCoordenadas finds a nonzero latitude and a nonzero longitude.
        /// </summary>
        private SimpleButton sbMapa;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lciELLADEX;
        private LookUpEdit sleELLADEX;
        private SimpleLabelItem sliActualizacion;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        protected GridControl gcResultadosDeBusquedaLotes;
        private GridView gvResultadoDeBusquedaLotes;
        private DevExpress.XtraGrid.Columns.GridColumn colLoteId;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstablecimientoId;
        private DevExpress.XtraGrid.Columns.GridColumn colEstablecimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoLoteId;
        private CardView cardView1;
        private LayoutControlGroup layoutControlGroup1;
        private BarButtonItem bbiExportarPDF;
        private BarButtonItem bbiActualizarIndicadores;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExportar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgIndicadores;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        protected LabelControl lcTitulo;
        private SearchLookUpEdit slePropietario;
        private GridView gridView1;
        private TableLayoutPanel tableLayoutPanel5;
        private TextEdit teCUIT;
        private LookUpEdit sleProvincia;
        private LookUpEdit sleCiudad;
        private TextEdit teCP;
        private LayoutControlItem lciCP;
        private BarButtonItem bbiImprimir;
        private TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Its LabelClick event is handled by UcIndicadoresEstablecimiento_LabelClick, which
        /// switches the panels that are shown.
        /// </summary>
        private UCIndicadoresEstablecimiento ucIndicadoresEstablecimiento;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
        private TableLayoutPanel tableLayoutPanel6;
        protected GridControl gridControlGrupoMovil;
        private GridView gridViewGrupoMovil;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private CardView cardView2;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit teNroMovil;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Navigation.NavigationPage npContactos;
        private GroupControl gcContactos;
        private TableLayoutPanel tableLayoutPanel3;
        protected GridControl gcResultadosDeBusquedaContactos;
        private GridView gvResultadosDeBusquedaContacto;
        private DevExpress.XtraGrid.Columns.GridColumn colPropietarioId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colContactoId;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colNotas;
        private CardView cvResultadosDeBusqueda;
        private GridView gridView2;
        private FlowLayoutPanel tbContactos;
        private SimpleButton sbMasContacto;
        private TableLayoutPanel tableLayoutPanel7;
        private FlowLayoutPanel tbLotes;
        private DevExpress.XtraBars.Navigation.TileBarItem tbiNuevoLote;
        private SimpleButton sbConsultarLote;
        private SimpleButton sbModificarLote;
        private SimpleButton sbNuevoLote;
        private SimpleButton sbEliminarGrupo;
        private SimpleButton sbNuevoGrupo;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleButton sbConsultarContacto;
        private FlowLayoutPanel tbGrupo;
        private LayoutControlItem layoutControlItem5;
        private TextEdit teUltimaExportacion;
        private LayoutControlItem lciUltimaExportacion;

        #region Constructor
        /// <summary>
        /// The setup order matters. The list fields must exist before they are cleared and
        /// refilled, and the lookups are filled before the indicators control is prepared.
        /// </summary>
        public FrmCRUDEstablecimiento()
        {
            InitializeComponent();
            // Double buffering is turned on here through SetStyle and again later through
            // DoubleBuffered, which reduces flicker while the ribbon and grids redraw.
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            // Subscribed before any data is loaded, so clicks are handled as soon as the form is
            // shown.
            ucIndicadoresEstablecimiento.LabelClick += UcIndicadoresEstablecimiento_LabelClick;
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCRUDEstablecimientoResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // Must run before the Clear calls below. Until this method assigns them, the list
            // fields are null and Clear would throw.
            InicializarListaDeEntidades();
            // These lists were just created and are still empty. BuscarProvincia and
            // BuscarCiudades then replace them with cached lists whenever the cache holds data.
            listaCiudades.Clear();
            listaProvincias.Clear();
            BuscarProvincia();
            // An id of 0 means no province filter, so every cached city is offered at first.
            BuscarCiudades(0);
            listaPropietarios.Clear();
            BuscarPropietarios();
            listaELLADEX.Clear();
            BuscarELLADEX();
            f = new Negocio.Clases.FocoControles();
            this.DoubleBuffered = true;

            // Called only after all lookups are bound.
            BuscarNumeracion();
            ucIndicadoresEstablecimiento.PrepararFormulario();
            Operatoria.AdjustFormSizeAndFont(this);

        }

        /// <summary>
        /// Each click first restores a base layout: the reproductive, female and male panels are
        /// visible, females sit at column 2 row 3, and lots sit at column 4 row 3. The label name
        /// then picks the settings. Males give OrigenLoteo 2; females give Origen 0 and OrigenLoteo
        /// 1; empty cows give Origen 1 and OrigenLoteo 3; pregnant cows give Origen 2 and
        /// OrigenLoteo 4. Any other name falls to the default. Every branch sets Establecimiento
        /// last, after its Origen and caption values.
        /// </summary>
        private void UcIndicadoresEstablecimiento_LabelClick(object sender, UCIndicadoresEstablecimiento.LabelClickEventArgs e)
        {
            ucIndicadoresEstablecimiento.tlEReproductivo.Visible = true;
            ucIndicadoresEstablecimiento.tlHembras.Visible = true;
            ucIndicadoresEstablecimiento.tlMachos.Visible = true;
            // Resets positions that an earlier male click may have moved, so each branch starts
            // from the same arrangement.
            ucIndicadoresEstablecimiento.tlIndicadores.SetCellPosition(ucIndicadoresEstablecimiento.tlHembras, new TableLayoutPanelCellPosition(2, 3));
            ucIndicadoresEstablecimiento.tlIndicadores.SetCellPosition(ucIndicadoresEstablecimiento.tlLoteo, new TableLayoutPanelCellPosition(4, 3));

            string LabelName = e.LabelInformation;

            // The male view hides the female-related panels and moves the male panel into the
            // female cell at (2,3). It also lifts the lots panel to row 1. Origen is left as it
            // was from the previous click.
            if (LabelName == "lcCantidadMacho")
            {

                ucIndicadoresEstablecimiento.tlEReproductivo.Visible = false;
                ucIndicadoresEstablecimiento.tlHembras.Visible = false;
                ucIndicadoresEstablecimiento.tlIndicadores.SetCellPosition(ucIndicadoresEstablecimiento.tlMachos, new TableLayoutPanelCellPosition(2, 3));
                ucIndicadoresEstablecimiento.tlIndicadores.SetCellPosition(ucIndicadoresEstablecimiento.tlLoteo, new TableLayoutPanelCellPosition(4, 1));

                ucIndicadoresEstablecimiento.OrigenLoteo = 2;
                ucIndicadoresEstablecimiento.lcLoteos.Text = $" Distribución Animales Activos Por Lote (Machos)";
                ucIndicadoresEstablecimiento.Establecimiento = this.entidadPrincipal;

            }
            else if (LabelName == "lcCantidadHembra")
            {
                // Only the male panel is hidden. The female and lot panels stay in the base
                // positions set above.
                ucIndicadoresEstablecimiento.tlMachos.Visible = false;
                ucIndicadoresEstablecimiento.Origen = 0;
                ucIndicadoresEstablecimiento.lcHembras.Text = "Distribución por Categoría Hembras";
                ucIndicadoresEstablecimiento.OrigenLoteo = 1;
                ucIndicadoresEstablecimiento.lcLoteos.Text = $" Distribución Animales Activos Por Lote (Hembras)";
                ucIndicadoresEstablecimiento.Establecimiento = this.entidadPrincipal;
            }

            else if (LabelName == "lcCantidadVacias")
            {
                // The two female panels are set visible again even though the reset already did
                // so, and the male panel is hidden.
                ucIndicadoresEstablecimiento.Origen = 1;
                ucIndicadoresEstablecimiento.lcHembras.Text = "Distribución por Categoría Hembras (Vacías)";
                ucIndicadoresEstablecimiento.OrigenLoteo = 3;
                ucIndicadoresEstablecimiento.lcLoteos.Text = $" Distribución Animales Activos Por Lote (Hembras Vacías)";
                ucIndicadoresEstablecimiento.tlEReproductivo.Visible = true;
                ucIndicadoresEstablecimiento.tlHembras.Visible = true;

                ucIndicadoresEstablecimiento.tlMachos.Visible = false;

                ucIndicadoresEstablecimiento.Establecimiento = this.entidadPrincipal;
            }
            else if (LabelName == "lcCantidadPreniadas")
            {
                // Male panel visibility is not changed here, so it stays visible from the reset at
                // the top of the handler.
                ucIndicadoresEstablecimiento.Origen = 2;
                ucIndicadoresEstablecimiento.lcHembras.Text = "Distribución por Categoría Hembras (Preñadas)";
                ucIndicadoresEstablecimiento.OrigenLoteo = 4;
                ucIndicadoresEstablecimiento.lcLoteos.Text = $" Distribución Animales Activos Por Lote (Hembras Preñadas)";
                ucIndicadoresEstablecimiento.Establecimiento = this.entidadPrincipal;
            }
            else
            {
                //por defecto
                ucIndicadoresEstablecimiento.tlEReproductivo.Visible = true;
                // The default branch hides the male panel and parks it at (2,5). It resets Origen
                // to 0 but leaves OrigenLoteo at whatever the last click set.
                ucIndicadoresEstablecimiento.tlHembras.Visible = true;
                ucIndicadoresEstablecimiento.tlMachos.Visible = false;
                ucIndicadoresEstablecimiento.tlIndicadores.SetCellPosition(ucIndicadoresEstablecimiento.tlMachos, new TableLayoutPanelCellPosition(2, 5));
                ucIndicadoresEstablecimiento.Origen = 0;
                ucIndicadoresEstablecimiento.lcLoteos.Text = $" Distribución Animales Activos Por Lote";
                ucIndicadoresEstablecimiento.Establecimiento = this.entidadPrincipal;
            }
        }

        #endregion


        #region "Propiedades"
        /// <summary>
        /// Read-only outside the form; only the backing field idEntidadPrincipal holds the value.
        /// </summary>
        public Nullable<int> IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        public Verbo VerboActualDelFormulario
        {
            get
            {
                return verboActualDelFormulario;
            }
        }
        #endregion

        # region Inicializar
        /// <summary>
        /// Creates each list and binds it to its editor or grid, so the controls have a non-null
        /// source before any search runs.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaCiudades = new List<Ciudad>();
            sleCiudad.Properties.DataSource = listaCiudades;

            listaProvincias = new List<Provincia>();
            sleProvincia.Properties.DataSource = listaProvincias;

            contactos = new List<ContactoEstablecimiento>();
            gcResultadosDeBusquedaContactos.DataSource = contactos;


            listaPropietarios = new List<CDatos.DataModel.Propietario>();
            slePropietario.Properties.DataSource = listaPropietarios;

            listaLotes = new List<CDatos.DataModel.Lote>();
            gcResultadosDeBusquedaContactos.DataSource = listaLotes;

            listaELLADEX = new List<OficinaElladex>();
            sleELLADEX.Properties.DataSource = listaELLADEX;

            //Grilla Lote Grupo

            gridViewGrupoMovil.Columns.Clear();
            listaEntidades = new BindingList<VMGruposMovil>();
            gridControlGrupoMovil.DataSource = listaEntidades;
        }

        #endregion


        /// <summary>
        /// Clears the city choice. The city change handler ignores null values, so the last
        /// coordinates and the map button state are left as they were.
        /// </summary>
        private void sbMenosCiudad_Click(object sender, EventArgs e)
        {
            sleCiudad.Text = "";
            sleCiudad.EditValue = null;
        }

        /// <summary>
        /// Columns are cleared before one is added, so calling this again does not duplicate the
        /// Descripcion column. If the cache has no provinces, the empty list from initialisation
        /// stays bound.
        /// </summary>
        private void BuscarProvincia()
        {
            sleProvincia.Properties.Columns.Clear();
            sleProvincia.Properties.DataSource = null;

            if (RepositorioParametros.Provincias != null)
                listaProvincias = RepositorioParametros.Provincias;

            BindingSource source = new BindingSource { DataSource = listaProvincias };
            sleProvincia.Properties.DataSource = source;
            sleProvincia.Properties.DisplayMember = "Descripcion";
            sleProvincia.Properties.ValueMember = "ProvinciaId";
            sleProvincia.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Provincia"));
        }
        /// <summary>
        /// Turns the selected ProvinciaId into an int. A null or empty value counts as 0, which
        /// means no filter. If filtering leaves no cities, the full cached list is used instead.
        /// When exactly one city remains, it is selected automatically. That fires the city handler
        /// and loads its coordinates; for example, a province with a single city fills in that city
        /// and its latitude and longitude at once.
        /// </summary>
        private void sleProvincia_EditValueChanged(object sender, EventArgs e)
        {
            int id = 0;
            if (sleProvincia.EditValue != null && sleProvincia.EditValue.ToString() != "")
            {
                // int.Parse matches ValueMember ProvinciaId, which is an integer key; text that is
                // not numeric would throw FormatException.
                id = int.Parse(sleProvincia.EditValue.ToString());
            }

            if (id > 0)
            {
                sleCiudad.Properties.Columns.Clear();
                sleCiudad.Properties.DataSource = null;
                // If the cache is null, listaCiudades keeps its previous contents and is simply
                // rebound.
                if (RepositorioParametros.Ciudades != null)
                    listaCiudades = RepositorioParametros.Ciudades.Where(x => x.ProvinciaId == id).ToList();
            }
            else
            {
                if (RepositorioParametros.Ciudades != null)
                    listaCiudades = RepositorioParametros.Ciudades.ToList();
            }
            // Falls back to every city instead of offering an empty picker.
            if (listaCiudades.Count == 0)
            {
                if (RepositorioParametros.Ciudades != null)
                    listaCiudades = RepositorioParametros.Ciudades.ToList();
            }

            BindingSource source = new BindingSource { DataSource = listaCiudades };
            sleCiudad.Properties.DataSource = source;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";
            sleCiudad.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Ciudad"));

            sleCiudad.Enabled = true;
            if (listaCiudades.Count == 1)
                sleCiudad.EditValue = listaCiudades.First().CiudadId;

            sleCiudad.Enabled = true;
        }
        /// <summary>
        /// Filters cached cities by province id; an id of 0 or less gives all of them. Unlike the
        /// province handler, this method neither clears the columns nor auto-selects a single city.
        /// </summary>
        private void BuscarCiudades(int id)
        {
            if (RepositorioParametros.Ciudades != null)
            {
                if (id > 0)
                    listaCiudades = RepositorioParametros.Ciudades.Where(x => x.ProvinciaId == id).ToList();
                else
                    listaCiudades = RepositorioParametros.Ciudades.ToList();
            }

            BindingSource source = new BindingSource { DataSource = listaCiudades };
            sleCiudad.Properties.DataSource = source;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";
            sleCiudad.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Ciudad"));
            sleCiudad.Enabled = true;

        }

        /// <summary>
        /// Matches cities whose CodigoPostal equals cp exactly; the trim is used only in the
        /// comparison with the four-underscore value, not in the match itself. A null cp throws at
        /// Trim when the cache is loaded. With a single match, the city is selected and its
        /// coordinates follow through the city handler.
        /// </summary>
        private void BuscarCiudadCP(string cp)
        {
            if (RepositorioParametros.Ciudades != null)
            {
                if (cp.Trim() != "____")
                    listaCiudades = RepositorioParametros.Ciudades.Where(x => x.CodigoPostal == cp).ToList();
                else
                    listaCiudades = RepositorioParametros.Ciudades.ToList();

                //Si no hay ciudades para el código postal, cargar todas las ciudades.
                if (listaCiudades.Count == 0)
                    listaCiudades = RepositorioParametros.Ciudades.ToList();
            }

            BindingSource source = new BindingSource { DataSource = listaCiudades };
            sleCiudad.Properties.DataSource = source;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";
            sleCiudad.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Ciudad"));


            sleCiudad.Enabled = true;
            if (listaCiudades.Count == 1)
                sleCiudad.EditValue = listaCiudades.First().CiudadId;

            sleCiudad.Enabled = true;

        }



        /// <summary>
        /// Runs BuscarCoordenadas only for a non-empty value. A null value skips the lookup, so the
        /// previous coordinates remain.
        /// </summary>
        private void sleCiudad_EditValueChanged(object sender, EventArgs e)
        {
            if (sleCiudad.EditValue != null && sleCiudad.EditValue.ToString() != "")
            {
                BuscarCoordenadas(int.Parse(sleCiudad.EditValue.ToString()));
            }
        }

        /// <summary>
        /// Resets labels and stored coordinates first, so a city without data never keeps the
        /// previous city's values. Each axis is taken from the city if present, otherwise from its
        /// province. For example, a city with Latitud set but Longitud null takes its latitude from
        /// the city and its longitude from the province. The map button changes state only when a
        /// city is found; for an id of 0 or an unknown id it keeps its earlier state.
        /// </summary>
        private void BuscarCoordenadas(int idCiudad)
        {
            sliLongitud.Text = "Longitud";
            sliLatitud.Text = "Latitud";
            Latitud = 0;
            Longitud = 0;

            if (idCiudad > 0)
            {

                // A default instance is used when the cache is null, so the lookup below is
                // skipped but c is still non-null.
                Ciudad c = new Ciudad();
                if (RepositorioParametros.Ciudades != null)
                    c = RepositorioParametros.Ciudades.Where(x => x.CiudadId == idCiudad).FirstOrDefault();

                if (c != null)
                {
                    double lat = 0, lon = 0;
                    if (c.Latitud != null)
                        lat = double.Parse(c.Latitud);
                    else
                    {
                        // Dereferences c.Provincia only when the city lacks a latitude, so that
                        // navigation property must be loaded for such cities.
                        if (c.Provincia.Latitud != null)
                            lat = double.Parse(c.Provincia.Latitud);
                    }

                    if (c.Longitud != null)
                        lon = double.Parse(c.Longitud);
                    else
                    {
                        if (c.Provincia.Longitud != null)
                            lon = double.Parse(c.Provincia.Longitud);
                    }

                    // A zero on either axis is treated as missing. The fields then stay at 0 from
                    // the reset above and the map button is disabled.
                    if (lat != 0 && lon != 0)
                    {
                        sliLatitud.Text = $"Latitud {lat.ToString()}";
                        Latitud = lat;
                        sliLongitud.Text = $"Lontitud {lon.ToString()}";
                        Longitud = lon;

                        sbMapa.Enabled = true;
                    }
                    else
                    {
                        sbMapa.Enabled = false;
                    }


                }
            }

        }




    }
}
