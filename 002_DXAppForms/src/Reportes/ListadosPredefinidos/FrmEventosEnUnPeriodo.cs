/*
 * Builds the "events in a period" report form and loads which columns it shows, and how, from
 * stored templates. The constructor sets up two grids. One is a master-detail grid (gridControl1)
 * bound to listaAgrupada, with embedded detail levels. The other is a flat results grid bound to a
 * binding list. PrepararFormulario looks up the view-model record, loads its templates and, when
 * there is exactly one, applies it, stores it as selected and passes its filter to the filter
 * panel. Otherwise it opens the template dialog, whose choice runs through the same steps.
 * AplicarConfiguracionAColumnas is the shared step that hides, shows, orders and styles result
 * columns from the template's field records. The form-level fields hold the chosen template, its
 * filter and the search state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Plantillas;
using DXApp.Forms.GestionAnimales;
using System.Drawing;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.XtraGrid;
using DXApp.Helpers;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmEventosEnUnPeriodo : DevExpress.XtraBars.TabForm
    {


        /// <summary>
        /// Two resource managers are created in the constructor: resxOwn on the animal-management
        /// form's resources and resxOwnD on the shared dialog resources.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;

        /// <summary>
        /// View-model metadata record loaded by name in PrepararFormulario. Its VMId keys every
        /// template lookup and selection store, so it must be set before any of those run.
        /// </summary>
        private Listado_NombreDeVM VMEntidad;
        public EventoTacto EntidadOrigen;

        /// <summary>
        /// Field records of the applied template, reloaded each time AplicarConfiguracionAColumnas
        /// gets a non-null template. Each record names a grid field and may carry width, order,
        /// colors and font options.
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Filter taken from the chosen template. It is null until a template that has a FiltroId
        /// is applied, and it is reset to null when the template dialog returns nothing.
        /// </summary>
        private FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Currently applied template. It is passed to the template dialog and read for the title;
        /// a null value means no template is in use.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;

        /// <summary>
        /// listaAgrupada feeds gridControl1 from the constructor on. Because it is a plain List,
        /// changes to its contents send no list-change notification to the grid.
        /// </summary>
        private List<VM_ListadoEventos> lista = new List<VM_ListadoEventos>();
        private List<EventoAgrupadoVM> listaAgrupada = new List<EventoAgrupadoVM>();

        /// <summary>
        /// Replaced by a new empty BindingList on every InicializarListaDeEntidades call and bound
        /// to gcResultadosDeBusqueda each time.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Write-only; code reads the value through the tipoDeDatoDelVM field.
        /// </summary>
        protected Type TipoDeDatoDelVM { set { tipoDeDatoDelVM = value; } }
        private List<string> columnasCargadas;
        /// <summary>
        /// Template-change flag. PrepararFormulario resets it to false at the end, and
        /// HayCambiosEnConfiguracionDeColumnas returns it unchanged.
        /// </summary>
        private bool CambioPlantilla = false;

        /// <summary>
        /// Last state passed to CambiarEstado. It is stored before the state's UI changes are made.
        /// </summary>
        private EstadoBusqueda estadoActualDelFormulario;

        private Type tipoDeDatoDelVM;

        private string filtroAplicado = null;

        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }
        private TipoDeBusqueda tipoDeBusquedaActual;

        private DevExpress.XtraBars.BarButtonItem bbiOcultarPanel;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        public DevExpress.XtraEditors.LabelControl lcFiltros;
        private DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda panelFiltrosBusqueda;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.MemoEdit meFiltros;
        private DevExpress.XtraTab.XtraTabControl xtcListado;
        private DevExpress.XtraTab.XtraTabPage xtpListado;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private TileNavPane tileNavPane1;
        private NavButton bbiSeleccionarPlantilla;
        private NavButton bbiConfiguracionDeColumnas;
        private NavButton bbiGuardarCambiosEnPlantilla;
        private NavButton bbiExportarPlantilla;
        private NavButton bbiImportarPlantilla;
        private NavButton bbiImprimir;
        private NavButton bbiFiltrar;
        private NavButton bbNuevoSalir;
        private TileNavCategory tileNavCategory3;
        private TileNavItem tileNavItem1;
        private TileNavItem tileNavItem2;
        private TileNavItem tileNavItem3;
        private TileNavItem tileNavItem4;
        private TileNavItem tileNavItem5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage xtpResumen;
        private GridView gridViewSubcategorias;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridView gridViewDetalle;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridControl gridControl1;
        private int Cant = 0;
        private int Total = 0;
        private GridColumn gcEvento;
        private GridColumn gcTernera;
        private GridColumn gcVq;
        private GridColumn gcV1;
        private GridColumn gcV2;
        private GridColumn gcTernero;
        private GridColumn gcMEJ;
        private GridColumn gcNovillo;
        private GridColumn gcToro;
        private GridColumn gcTotal;

        /// <summary>
        /// InitializeComponent must run first because every grid, view and panel field used below
        /// is created there.
        /// </summary>
        public FrmEventosEnUnPeriodo()
        {
            InitializeComponent();

            // xtpListado
            gridView3.OptionsDetail.ShowDetailTabs = false;
            // Embedded mode draws each detail view inline under its master row instead of in a tab
            // page. The indent setting shifts the detail to the right of the master row.
            gridView3.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            gridView3.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            gridView3.OptionsView.ShowIndicator = false; // quita el ◄

            // xtpResumen
            gridViewSubcategorias.OptionsDetail.ShowDetailTabs = false;
            gridViewSubcategorias.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            gridViewSubcategorias.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            gridViewSubcategorias.OptionsView.ShowIndicator = false;

            gridViewDetalle.OptionsDetail.ShowDetailTabs = false;
            gridViewDetalle.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            gridViewDetalle.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;

            // 3) Ocultar completamente los encabezados de "subcategorias"
            gridViewSubcategorias.OptionsView.ShowColumnHeaders = false;
            // Subcategory rows show no headers, group panel or indicator, so they look like
            // indented continuation lines of the master row.
            gridViewSubcategorias.OptionsView.ShowGroupPanel = false;
            gridViewSubcategorias.OptionsView.ShowIndicator = false;

            // Si deseas evitar que aparezca la barra de desplazamiento horizontal:
            gridViewSubcategorias.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;

            // 4) Ocultar completamente los encabezados de "detalle"
            gridViewDetalle.OptionsView.ShowColumnHeaders = false;
            gridViewDetalle.OptionsView.ShowGroupPanel = false;
            gridViewDetalle.OptionsView.ShowIndicator = false;
            gridViewDetalle.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;

            // Both resource managers are built once per form instance from the resource types
            // given.
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.GestionAnimales.ResxFiles.FrmGAnimalesResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // Same blank state that SeleccionarPlantillaDeBusqueda restores when the dialog
            // returns no template. SinResultados disables the results grid, and the column
            // configuration button stays off until a template with a filter is applied.
            TipoDeDatoDelVM = null;
            filtroListado = null;
            nombreDePlantillaSeleccionada = null;
            CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;

            // Barra de progreso en el evento RowStyle
            GridView vistaPrincipal = gcResultadosDeBusqueda.MainView as GridView;
            // The as cast gives null when the main view is not a GridView, in which case the
            // row-style handler is not attached.
            if (vistaPrincipal != null)
            {
                vistaPrincipal.RowStyle += DXApp.Helpers.GridStylingHelper.GridView_RowStyle;
            }

            // Usamos listaAgrupada en el grid nuevo
            gridControl1.DataSource = listaAgrupada;
            // Builds gridView1's columns from the bound source's element type; at this point
            // listaAgrupada is still empty.
            gridView1.PopulateColumns();

            // Creamos los niveles como objetos separados
            GridLevelNode nodoSubcategorias = new GridLevelNode();
            // The grid matches RelationName to a member of that name on the master row objects,
            // and uses gridViewSubcategorias as the template view when such a row is expanded.
            nodoSubcategorias.RelationName = "Subcategorias";
            nodoSubcategorias.LevelTemplate = gridViewSubcategorias;

            GridLevelNode nodoDetalles = new GridLevelNode();
            // The "Detalles" level gets gridViewDetalle as its template view.
            nodoDetalles.RelationName = "Detalles";
            nodoDetalles.LevelTemplate = gridViewDetalle;

            // Desde el árbol de niveles, le agregamos el nodo "Subcategorias"
            gridControl1.LevelTree.Nodes.Add(nodoSubcategorias);

            // Encabezados siempre visibles
            gridView3.OptionsView.ShowGroupPanel = false;
            gridViewSubcategorias.OptionsView.ShowGroupPanel = false;
            gridViewDetalle.OptionsView.ShowGroupPanel = false;

            // Evitar edición accidental
            gridView3.OptionsBehavior.Editable = false;
            // All three views are read-only, so clicks only select and expand rows.
            gridViewSubcategorias.OptionsBehavior.Editable = false;
            gridViewDetalle.OptionsBehavior.Editable = false;

            // Enganchar los eventos de expansión y alteración de ancho
            gridView3.MasterRowExpanded += GridView3_MasterRowExpanded;
            // Expansion handlers on the master and subcategory levels; the width handlers below
            // are attached to the same two views.
            gridViewSubcategorias.MasterRowExpanded += GridViewSubcategorias_MasterRowExpanded;

            gridView3.ColumnWidthChanged += GridView3_ColumnWidthChanged;
            gridViewSubcategorias.ColumnWidthChanged += GridViewSubcategorias_ColumnWidthChanged;
        }

        /// <summary>
        /// Runs the start-up sequence in order. It loads the VM record, loads its templates,
        /// records the search type, sets the Inicial state, sets the title, empties the results
        /// list, and then either applies the single template or opens the chooser. Any exception
        /// from these steps is shown in an error box captioned with the form text, and the method
        /// returns normally.
        /// </summary>
        public async Task PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                NListado_NombreDeVM nlNombreDeVM = new NListado_NombreDeVM();
                // Must come before the template query, which filters by VMEntidad.VMId.
                VMEntidad = nlNombreDeVM.NombreVM("VMEventoAnimal");

                // Awaited before any UI change, so the form stays in the SinResultados state set
                // by the constructor until the templates have loaded.
                List<Listado_NombreDePlantilla> myListado = await ObtenerListaDePlantillasAsync();

                // Dependiendo del tipo de búsqueda, muestra u oculta las columnas para la selección
                CambiarTipoDeBusqueda(tipoDeBusqueda);

                // Asigna un filtro y pone el formulario en estado inicial
                CambiarEstado(EstadoBusqueda.Inicial);

                // Configura el título en la barra de título y el formulario
                ConfigurarTituloDeFormulario();

                // Inicializa la lista de entidades a su estado inicial, vacía
                InicializarListaDeEntidades();

                // A template is applied without asking only when exactly one exists. For example,
                // with 0 or 2 templates for this VM the chooser dialog opens instead.
                if (myListado.Count == 1)
                {
                    Listado_NombreDePlantilla nuevaPlantillaSeleccionada = myListado.First();

                    // First() on a non-empty list returns its first element, so this check only
                    // guards against a stored null element.
                    if (nuevaPlantillaSeleccionada != null)
                    {
                        AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                        NListado_PlantillaSeleccionada nlPlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        // Stores this template as the VM's selected template.
                        nlPlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);


                        // Only templates with a FiltroId carry a filter. Without one, the column
                        // layout is applied but no filter is configured or applied.
                        if (nuevaPlantillaSeleccionada.FiltroId != null)
                        {
                            // Filtro was loaded eagerly by ObtenerListaDePlantillasAsync, so it is
                            // readable here after that context was disposed. The panel gets the
                            // filter before AplicarFiltro runs.
                            ConfigurarFiltrosAsync(nuevaPlantillaSeleccionada.Filtro, nuevaPlantillaSeleccionada);
                            AplicarFiltro();
                        }
                    }
                }
                else
                {
                    // false opens the dialog in select mode, not delete mode.
                    SeleccionarPlantillaDeBusqueda(false);
                }

                // Any template change made during preparation does not count as a pending change.
                CambioPlantilla = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens a new context per call and disposes it when the using block ends, after the list
        /// has been materialized. Include loads each template's Filtro with the template, so
        /// callers can read it later without a live context.
        /// </summary>
        private async Task<List<Listado_NombreDePlantilla>> ObtenerListaDePlantillasAsync()
        {
            using (CDatos.Model DbContext = CDatos.ConexionActual.CrearDbContext())
            {
                var query = DbContext.Listado_NombresDePlantilla
                                     .Include(x => x.Filtro)
                                     .Where(x => x.VMId == VMEntidad.VMId);

                return await query.ToListAsync();
            }
        }
        /// <summary>
        /// Carga los filtros para la búsqueda de Entidades.
        /// </summary>
        private void ConfigurarFiltrosAsync(FiltroDeBusqueda filtro, Listado_NombreDePlantilla nuevaPlantillaSeleccionada)
        {
            // Stores the filter, enables column configuration and records the template, then sets
            // the panel's entity type, VM type and filter control name. The filter itself is
            // assigned to the panel last.
            filtroListado = filtro;
            bbiConfiguracionDeColumnas.Enabled = true;

            nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

            panelFiltrosBusqueda.TipoDeEntidad = typeof(VMEventoAnimal);

            TipoDeDatoDelVM = typeof(VM_ListadoEventos);

            panelFiltrosBusqueda.UCFiltro = "UCFiltroListadoEventos";

            panelFiltrosBusqueda.Filtro = filtroListado;
        }

        /// <summary>
        /// Depurar la lista de datos de resultados de las búsquedas.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Clearing the columns drops any layout from an earlier template before a new empty
            // list typed to VM_ListadoEventos is bound. Rows added later to listaEntidades reach
            // the grid through BindingList change notifications.
            gvResultadosDeBusqueda.Columns.Clear();

            listaEntidades = new BindingList<VM_ListadoEventos>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }


        /// <summary>
        /// Cambia las acciones que están a disposición del usuario (evento MostrarBusqueda).
        /// </summary>
        /// <param name="tipoDeBusqueda">El nuevo tipo de búsqueda.</param>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            // Only the value is stored, for reading through TipoDeBusquedaActual; neither listed
            // case changes any control.
            tipoDeBusquedaActual = tipoDeBusqueda;
            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    break;
            }

        }

        /// <summary>
        /// Cambia el estado de la búsqueda.
        /// </summary>
        /// <param name="nuevoEstado">El nuevo estado.</param>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            // Stored before the switch, so estadoActualDelFormulario matches the request even for
            // states that change no controls. Oculto hides the form, Inicial and SinResultados
            // disable the results grid, and only ConResultados enables it. Buscando sets the wait
            // cursor, and ItemSeleccionado only records the state.
            estadoActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    this.Hide();
                    break;
                case EstadoBusqueda.Inicial:
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    meFiltros.Visible = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.Buscando:
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    meFiltros.Visible = false;
                    break;
                case EstadoBusqueda.SinResultados:
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.ConResultados:
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                case EstadoBusqueda.ItemSeleccionado:
                    break;
            }
        }

        /// <summary>
        /// Configura el título en la barra de título del formulario y en cabecera etiqueta del formulario.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // string.Format without arguments returns the text as is. The same text goes to the
            // window caption and the header label, and AplicarConfiguracionAColumnas later
            // replaces the label with the template name.
            var t = string.Format("EVENTOS EN UN PERIODO");
            this.Text = t;
            lcTitulo.Text = t;

        }

        /// <summary>
        /// Applies the VM's stored selected template when one exists. Otherwise it applies the
        /// first template found for VMEntidad.VMId and stores that one as selected. When no stored
        /// selection exists and the lookup returns null, nothing is applied.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            NListado_PlantillaSeleccionada nlPListadoPlantillaSeleccionada = new NListado_PlantillaSeleccionada();

            Listado_PlantillaSeleccionada PlantillaSeleccionada = nlPListadoPlantillaSeleccionada.BuscarPlantillaSeleccionada(VMEntidad.VMId);

            if (PlantillaSeleccionada == null)
            {
                Listado_NombreDePlantilla[] plantilla = null;

                NListado_NombreDePlantilla nlPlantilla = new NListado_NombreDePlantilla();
                plantilla = nlPlantilla.BuscarPlantillasVMId(VMEntidad.VMId);

                if (plantilla != null)
                {
                    Listado_NombreDePlantilla PlPrimeraPlantilla = plantilla[0];

                    if (PlPrimeraPlantilla != null)
                    {
                        AplicarConfiguracionAColumnas(PlPrimeraPlantilla);

                        NListado_PlantillaSeleccionada ppa = new NListado_PlantillaSeleccionada();
                        ppa.AsignarPlantillaSeleccionada(PlPrimeraPlantilla, VMEntidad);
                    }
                }
            }
            else
            {
                Listado_NombreDePlantilla plSeleccionada = PlantillaSeleccionada.NombreDePlantilla;

                AplicarConfiguracionAColumnas(plSeleccionada);
            }
        }

        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // The wait cursor stays on while the modal dialog is open and is reset to the default
            // at the end of the method, on both the chosen and cancelled branches.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The dialog receives the currently applied template (null on first use) and the VM
            // record.
            FrmPlantilla formPlantilla = new FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
            formPlantilla.ConfigurarTituloDeFormulario(ParaEliminar);
            formPlantilla.ShowDialog();

            // The choice is read from FrmPlantilla's static Respuesta after the modal dialog
            // closes.
            Listado_NombreDePlantilla plantillaSeleccionada = FrmPlantilla.Respuesta;

            if (plantillaSeleccionada != null)
            {
                // The results list is emptied before the new layout is applied, so rows from the
                // previous template do not stay on screen.
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(plantillaSeleccionada);

                if (plantillaSeleccionada.FiltroId != null)
                {
                    // Same filter-panel setup as ConfigurarFiltrosAsync, followed by
                    // AplicarFiltro; TipoDeDatoDelVM ends as VM_ListadoEventos.
                    filtroListado = plantillaSeleccionada.Filtro;
                    TipoDeDatoDelVM = typeof(VM_Animal);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = plantillaSeleccionada;

                    panelFiltrosBusqueda.TipoDeEntidad = typeof(VMEventoAnimal);

                    TipoDeDatoDelVM = typeof(VM_ListadoEventos);

                    panelFiltrosBusqueda.UCFiltro = "UCFiltroListadoEventos";

                    panelFiltrosBusqueda.Filtro = filtroListado;

                    AplicarFiltro();
                }
                
            }
            else
            {
                // No template was returned, so the form goes back to the constructor's blank
                // state: no VM type, no filter, no template, no results and column configuration
                // disabled.
                TipoDeDatoDelVM = null;
                filtroListado = null;
                nombreDePlantillaSeleccionada = null;
                CambiarEstado(EstadoBusqueda.SinResultados);
                bbiConfiguracionDeColumnas.Enabled = false;

            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Records the template, then lays out gvResultadosDeBusqueda from it. With null, every
        /// column is hidden. Otherwise a column is visible only if a field record has exactly its
        /// FieldName. Each matching field then sets width, order and header and cell appearance.
        /// The header label always ends up showing the template name.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // ToArray takes a snapshot, so VisibleIndex changes made below do not alter the order
            // of this iteration.
            GridColumn[] todasLasColumnas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            if (nombreDePlantillaSeleccionada == null)
            {
                // En este caso, se ocultan todas las columnas
                gcResultadosDeBusqueda.BeginUpdate();
                foreach (GridColumn columna in todasLasColumnas)
                {
                    columna.Visible = false;
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                // Se aplicará la plantilla.
                NListado_CampoDePlantilla nListado_CampoDePlantilla = new NListado_CampoDePlantilla();

                // Field records are looked up by the template's id and kept in camposDePlantilla.
                camposDePlantilla = nListado_CampoDePlantilla.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);

                // Ocultan todos los campos y se mostrarán los seleccionados posteriormente.
                foreach (GridColumn gridColumn in todasLasColumnas)
                {
                    // Matching is an exact string comparison of NombreDeCampo with FieldName. For
                    // example, with fields "Fecha" and "Caravana", only those two columns remain
                    // visible.
                    Listado_CampoDePlantilla campo = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == gridColumn.FieldName);
                    gridColumn.Visible = campo != null;
                }


                gcResultadosDeBusqueda.BeginUpdate();
                foreach (Listado_CampoDePlantilla campo in camposDePlantilla)
                {
                    // Field records naming a column the grid lacks are skipped, so stale fields in
                    // a template do nothing.
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campo.NombreDeCampo) != null)
                    {
                        int widthColumn = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width;

                        // Si campo.ColumnWidth es null se mantiene el ancho por defecto.

                        if (campo.ColumnWidth != null)
                        {
                            // A stored width replaces the current one; for example, 120 gives a
                            // 120-pixel column, while null keeps the current width.
                            widthColumn = (int)campo.ColumnWidth.Value;
                        }

                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width = widthColumn;
                        // The stored VisibleIndex sets the column order; for example, fields with
                        // indexes 0, 1 and 2 appear left to right in that order.
                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].VisibleIndex = campo.VisibleIndex;

                        // Cambio de color y estilo del encabezado - foreColor, backColor, fuente
                        if (campo.HeaderBackColor != null)
                        {
                            // Colors are stored as packed 32-bit ARGB integers. FromArgb(int)
                            // unpacks them into alpha, red, green and blue, which are then rebuilt
                            // into the header back color.
                            System.Drawing.Color colorArgb = System.Drawing.Color.FromArgb(campo.HeaderBackColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(colorArgb.A, colorArgb.R, colorArgb.G, colorArgb.B);
                        }

                        if (campo.HeaderForeColor != null)
                        {
                            System.Drawing.Color colorArgb = System.Drawing.Color.FromArgb(campo.HeaderForeColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(colorArgb.A, colorArgb.R, colorArgb.G, colorArgb.B);
                        }

                        // The header font is rebuilt only when a size or at least one style flag
                        // is set; otherwise the grid's own header font stays.
                        if ((campo.HeaderFontSize != null) || (campo.HeaderFontBold != false) || (campo.HeaderFontItalic != false) || (campo.HeaderFontUnderline != false))
                        {
                            // The current header font supplies the family and the fallback size.
                            System.Drawing.Font defaultFont = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.GetFont();

                            float fontSize;

                            if (campo.HeaderFontSize != null)
                            {
                                fontSize = (float)campo.HeaderFontSize.Value;

                            }
                            else
                            {
                                fontSize = defaultFont.SizeInPoints;
                            }

                            // Style flags are combined with OR; for example, bold and underline
                            // together give Bold | Underline.
                            System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;

                            if (campo.HeaderFontBold)
                            {
                                fontStyle |= System.Drawing.FontStyle.Bold;
                            }

                            if (campo.HeaderFontItalic)
                            {
                                fontStyle |= System.Drawing.FontStyle.Italic;
                            }

                            if (campo.HeaderFontUnderline)
                            {
                                fontStyle |= System.Drawing.FontStyle.Underline;
                            }

                            // The size is given in points, which matches the SizeInPoints
                            // fallback; the last argument is the GDI character set.
                            defaultFont = new System.Drawing.Font(defaultFont.FontFamily, fontSize, fontStyle, System.Drawing.GraphicsUnit.Point, 0);

                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.Font = defaultFont;

                        }

                        // Cambio de color y estilo de la celda - foreColor, backColor, fuente

                        if (campo.CellBackColor != null)
                        {
                            System.Drawing.Color colorArgb = System.Drawing.Color.FromArgb(campo.CellBackColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(colorArgb.A, colorArgb.R, colorArgb.G, colorArgb.B);
                        }

                        // Sets the second background color of the cell appearance.
                        if (campo.CellBackColor2 != null)
                        {
                            System.Drawing.Color colorArgb = System.Drawing.Color.FromArgb(campo.CellBackColor2.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(colorArgb.A, colorArgb.R, colorArgb.G, colorArgb.B);
                        }

                        if (campo.CellForeColor != null)
                        {
                            System.Drawing.Color colorArgb = System.Drawing.Color.FromArgb(campo.CellForeColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(colorArgb.A, colorArgb.R, colorArgb.G, colorArgb.B);
                        }

                        // Cell fonts follow the same rule as headers: they are rebuilt only when a
                        // size or a style flag is stored.
                        if ((campo.CellFontSize != null) || (campo.CellFontBold != false) || (campo.CellFontItalic != false) || (campo.CellFontUnderline != false))
                        {
                            System.Drawing.Font defaultFont = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.GetFont();

                            float fontSize;

                            if (campo.CellFontSize != null)
                            {
                                fontSize = (float)campo.CellFontSize.Value;

                            }
                            else
                            {
                                fontSize = defaultFont.SizeInPoints;
                            }

                            System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;

                            if (campo.CellFontBold)
                            {
                                fontStyle |= System.Drawing.FontStyle.Bold;
                            }

                            if (campo.CellFontItalic)
                            {
                                fontStyle |= System.Drawing.FontStyle.Italic;
                            }

                            if (campo.CellFontUnderline)
                            {
                                fontStyle |= System.Drawing.FontStyle.Underline;
                            }

                            defaultFont = new System.Drawing.Font(defaultFont.FontFamily, fontSize, fontStyle, System.Drawing.GraphicsUnit.Point, 0);

                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.Font = defaultFont;
                        }
                    }
                }

                gcResultadosDeBusqueda.EndUpdate();
            }

            gcResultadosDeBusqueda.EndUpdate();

            // With a null template, the ?. operator yields null and concatenation treats it as
            // empty, so the title ends after "Plantilla:".
            lcTitulo.Text = "Eventos en un Período - Plantilla:  " +  nombreDePlantillaSeleccionada?.NombreDePlantilla;
        }

        /// <summary>
        /// Returns CambioPlantilla unchanged.
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            if (CambioPlantilla == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maneja el evento click del botón Seleccionar o ver otra plantilla.
        /// </summary>
        /// <param name="sender">Origen del evento.</param>
        /// <param name="e">Datos del evento.</param>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // The search runs after the dialog has closed, whichever choice was made in it.
            SeleccionarPlantillaDeBusqueda(false);
            EjecutarBusqueda();
        }

        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // true opens the dialog in delete mode; no search is run afterwards.
            SeleccionarPlantillaDeBusqueda(true);
        }
    }
}
