/*
 * Lists external owners in a DevExpress grid by turning each database row into a
 * VM_PropietariosExternos row that carries only the requested columns plus a reference to its
 * source entity. PrepararFormulario sets the buttons and title for the search type, empties the
 * grid, loads every owner ordered by name and then applies the saved column template. Load and the
 * refresh button repeat that full load through EjecutarBusqueda, while the filter button replaces
 * the rows with the list returned by the filter dialog. Column moves, width changes and the
 * column-configuration dialog set CambioPlantilla, which the save button, the exit button and
 * FormClosing read to decide whether to write the visible columns back to the template.
 * CambiarEstado enables or disables the buttons and the grid to match each search state.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.Plantillas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Data.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Linq.Expressions;
using DevExpress.Data;
using System.Data;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionAcciones;
using DevExpress.XtraGrid.Views.Card;
using System.Drawing;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DXApp.Forms.GestionPropietarios;

namespace DXApp.Forms.GestionPropietariosExternos
{
    public partial class FrmGestionPropietariosExterno : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager for this form's own texts. ConfigurarTituloDeFormulario and
        /// AplicarConfiguracionAColumnas read the title keys from it.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for the shared dialog texts. Every XtraMessageBox in this form takes
        /// its question, error or information text from here.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        // Lista que manejará las entidades que se visualizarán en el listado
        protected IBindingList listaEntidades { get; set; }
        // Nombre del VM de la entidad presentada
        private Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Passed by ref to the CRUD form when a new owner is created. NuevoRegistro sets it to
        /// null first, so the create form always starts without an entity.
        /// </summary>
        public PropietarioExterno EntidadOrigen;
        /// <summary>
        /// Text form of the grid's column filter. It is recomputed after each load and after each
        /// column filter change, then shown upper-cased in lcFiltros.
        /// </summary>
        private string filtroAplicado = null;
        // Filtro de Búsqueda
        private FiltroDeBusqueda filtroListado;
        // Campos de Plantilla seleccionado
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// The template whose layout is currently applied. AplicarConfiguracionAColumnas sets it.
        /// While it is null, GuardarConfiguracionDeColumnas saves nothing and returns false, and
        /// the save button offers to pick a template instead.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        // Campos de la entidad que ya se cargaron previamente en la búsqueda (covertura de cargado tardio).
        private List<string> columnasCargadas;
        // Evita realizar cambios en la plantilla si solo se refresca con F5
        private bool CambioPlantilla = false;


        // Campo que detectar en que estado está el formulario
        private EstadoBusqueda estadoActualDelFormulario;
        // Campo donde se guarda el tipo de la entidad presentada (recibido como parámetro necesario)
        private Type tipoDeDatoDelVM;
        /// <summary>
        /// Write-only setter. The template, filter and new-template paths assign the VM type
        /// through it.
        /// </summary>
        protected Type TipoDeDatoDelVM { set { tipoDeDatoDelVM = value; } }
        // Campo donde guardar el tipo de búsqueda actual
        private TipoDeBusqueda tipoDeBusquedaActual;
        /// <summary>
        /// Read-only view of the search type stored by CambiarTipoDeBusqueda.
        /// ConfigurarTituloDeFormulario switches on it to choose the title.
        /// </summary>
        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }

        /// <summary>
        /// Builds the controls, loads both resource managers and starts in the hidden state. Data
        /// is not loaded here; PrepararFormulario or the Load event does that.
        /// </summary>
        public FrmGestionPropietariosExterno()
        {
            // Runs first because the resource managers and InicializarEstadoDeColumnas below use
            // controls that this call creates.
            InitializeComponent();
            this.resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionPropietariosExternos.ResxFiles.FrmPropietariosExternosResx));
            this.resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            
            // Dejar oculto el formulario mientras es posterior a la carga búsqueda inicial
            this.estadoActualDelFormulario = EstadoBusqueda.Oculto;
            // Cargar calumnas visibles-no visibles y editables-no editable
            InicializarEstadoDeColumnas();
        }

        #region METODOS DE BUSQUEDA A EJECUTAR

        /// <summary>
        /// Puts a row count in the footer under the first visible column and forces that footer
        /// cell to left alignment. For example, with 42 rows the cell shows "Total: 42", using the
        /// format string's {0} placeholder.
        /// </summary>
        private void PonerTotales()
        {
            // With no visible column there is nowhere to place the count, so nothing is added and
            // the footer is left as it was.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Configurar posición del totalizador
                var firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem columnTipoGanado = new GridColumnSummaryItem();
                // Clearing first means repeated calls, after every reload, leave a single Count
                // item on the column instead of stacking several.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                // The width is fixed at 200 so the "Total:" text has room, whatever width the
                // template gave that column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                // Count summarises the number of rows shown, so after a column filter the total
                // follows the filtered rows.
                columnTipoGanado.SummaryType = DevExpress.Data.SummaryItemType.Count;
                columnTipoGanado.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(columnTipoGanado);
                // The handler matches the column captured when PonerTotales ran, so the left
                // alignment applies to the column that was first at that moment.
                gvResultadosDeBusqueda.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e) {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // The footer is hidden by default in the designer and only becomes visible once a
                // summary exists.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Loads owners through the stored search filter. It re-reads filtroListado by its
        /// FiltroId, hands the query to the filter panel to add conditions, refreshes the filter
        /// label, and appends one VM per result to the given list. Any exception moves the form to
        /// SinResultados, with the rows added so far left in place.
        /// </summary>
        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                // The list must really be a BindingList of VM_PropietariosExternos. Any other type
                // throws InvalidCastException, which the catch turns into the SinResultados state.
                BindingList<VM_PropietariosExternos> bindingLista = (BindingList<VM_PropietariosExternos>)listaDeEntidadesGenerica;
                // Starts as an empty list, so an empty query result simply adds no rows.
                List<PropietarioExterno> listaEntidadesPersona = new List<PropietarioExterno>();
                // Each load opens its own context and disposes it at the end of the using block.
                // The entities therefore outlive the context that produced them.
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    // With proxy creation off, EF returns plain PropietarioExterno objects. These
                    // are what end up in EntidadOrigen and are later cast back by the row
                    // handlers.
                    dbContext.Configuration.ProxyCreationEnabled = false;

                    // filtroListado is read before it is replaced, so it must already be set. A
                    // null filter throws here and ends in the catch.
                    filtroListado = dbContext.FiltrosDeBusqueda.FirstOrDefault(x => x.FiltroId == filtroListado.FiltroId);

                    // The panel needs the filter before GetQuery, because GetQuery builds its
                    // conditions from it.
                    this.panelFiltrosDeBusqueda.Filtro = filtroListado;

                    // Rows are ordered by Nombre and not tracked, because they are only read and
                    // then kept after the context is gone.
                    IQueryable<PropietarioExterno> queryEntidades = dbContext.PropietariosExternos.OrderBy(x => x.Nombre).AsNoTracking();
                    // The filter panel adds its own conditions to the ordered query and returns
                    // the query it built.
                    queryEntidades = this.panelFiltrosDeBusqueda.GetQuery(queryEntidades);
                            
                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                    this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();

                    // ToList runs the query while the context is still open. Enumerating the
                    // IQueryable after the using block would fail.
                    listaEntidadesPersona = queryEntidades.ToList();
                }

                // VMs are built from the loaded list after the context is disposed, so no database
                // access happens while rows are added.
                foreach (PropietarioExterno entidad in listaEntidadesPersona)
                {
                    VM_PropietariosExternos entidadVisual = new VM_PropietariosExternos();
                    LlenarVM(entidadVisual, entidad, columnasACargar);
                    bindingLista.Add(entidadVisual);
                }
            }
            catch (Exception ex)
            {
                CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }
        /// <summary>
        /// Reloads every owner without any filter and rebuilds listaEntidades from them. It then
        /// rebinds the grid, resets the column state and the loaded-columns list, runs the focus
        /// handler once, and adds the footer total. On an exception the state becomes
        /// SinResultados.
        /// </summary>
        private void ActualizarBusqueda(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            // Suspends grid repainting while the list is cleared and refilled. The matching
            // EndUpdate comes after the list is rebound.
            gcResultadosDeBusqueda.BeginUpdate();
            // Unhooking the focus handler keeps it from running for every row change during the
            // refill. It is hooked again further down.
            gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;
            // listaEntidades must already exist (InicializarListaDeEntidades creates it). This
            // line is outside the try, so a null list throws to the caller.
            listaEntidades.Clear();

            try
            {
                BindingList<VM_PropietariosExternos> bindingLista = (BindingList<VM_PropietariosExternos>)listaDeEntidadesGenerica;
                List<PropietarioExterno> listaEntidadesPersona = new List<PropietarioExterno>();
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // Unlike Buscar, no filter panel is applied here: every owner is read, ordered
                    // by name.
                    listaEntidadesPersona = dbContext.PropietariosExternos.OrderBy(x => x.Nombre).ToList();
                }

                // Only the visible columns in columnasACargar are copied into each VM. Other
                // fields stay at their defaults until Actualizar fills them later.
                foreach (PropietarioExterno entidad in listaEntidadesPersona)
                {
                    VM_PropietariosExternos entidadVisual = new VM_PropietariosExternos();
                    LlenarVM(entidadVisual, entidad, columnasACargar);
                    listaEntidades.Add(entidadVisual);
                }

                // Binding the refilled list makes it the grid's data source again, even if a
                // different list had been bound before.
                gcResultadosDeBusqueda.DataSource = listaEntidades;

                // Runs after binding so that the bound columns exist to be hidden and locked. It
                // also resets columnasCargadas to the columns visible now.
                InicializarEstadoDeColumnas();

                gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
                gcResultadosDeBusqueda.EndUpdate();
                // Called once by hand with null arguments, so whatever the handler does runs a
                // single time for the new data instead of once per row.
                gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                // Runs after EndUpdate so that VisibleColumns reflects the final layout when the
                // first visible column is picked.
                PonerTotales();
            }
            catch (Exception ex)
            {
                CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }
        /// <summary>
        /// Fills a single column on rows that are already in the grid, reading from each row's
        /// EntidadOrigen rather than querying the database. For example, when "Email" was not
        /// loaded and a column move brings it into play, every VM gets its Email copied from its
        /// source entity. Exceptions are ignored.
        /// </summary>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                // The list must be a BindingList of VM_PropietariosExternos. Any other type
                // throws, and the exception is swallowed below.
                BindingList<VM_PropietariosExternos> bindingLista = (BindingList<VM_PropietariosExternos>)listaDeEntidadesGenerica;

                foreach (VM_PropietariosExternos entidad in bindingLista)
                {
                    // Relies on EntidadOrigen having been set by an earlier LlenarVM. Because
                    // LlenarVM only fills the named field, the other columns of the row are left
                    // untouched.
                    LlenarVM(entidad, (PropietarioExterno)entidad.EntidadOrigen, new string[] { columnaACarga });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Lleno una VM con los datos de la entidad. Solo se cargan las columnas indicadas.
        /// </summary>
        /// <param name="vm"></param>
        /// <param name="entidadOrigen"></param>
        /// <param name="columnasACargar"></param>
        private void LlenarVM(VM_PropietariosExternos vm, PropietarioExterno entidadOrigen, string[] columnasACargar)
        {
            // Fields are matched by exact, case-sensitive name against the grid column field
            // names. For example, {"Nombre", "Email"} copies only those two fields and leaves
            // Telefono, Fax and the rest unchanged.
            try
            {
                // Each field is copied only when asked for. This is what lets Actualizar fill one
                // column later without overwriting values already loaded.
                if (columnasACargar.Contains("PropietarioExternoId")) { vm.PropietarioExternoId = entidadOrigen.PropietarioExternoId; }
                if (columnasACargar.Contains("Nombre")) { vm.Nombre = entidadOrigen.Nombre; }
                if (columnasACargar.Contains("Telefono")) { vm.Telefono = entidadOrigen.Telefono; }
                if (columnasACargar.Contains("Email")) { vm.Email = entidadOrigen.Email; }
                if (columnasACargar.Contains("Notas")) { vm.Notas = entidadOrigen.Notas; }
                if (columnasACargar.Contains("Fax")) { vm.Fax = entidadOrigen.Fax; }
                if (columnasACargar.Contains("Activo")) { vm.Activo = entidadOrigen.Activo; }
                // The source entity is stored only the first time. A VM refreshed by Actualizar
                // keeps the entity it was built from.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        /// <summary>
        /// Método que hace lo más básico al cargar el formulario
        /// </summary>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            // Sets up the form in a fixed order: find the VM record, apply the search type and
            // title, empty the grid, load all owners, apply the template, then focus the first
            // row. Any exception is swallowed and leaves the form only partly prepared.
            try
            {
                NListado_NombreDeVM lAcciones = new NListado_NombreDeVM();
                // VMEntidad is the key used for every template lookup and for the VM fields read
                // in CargarPlantillaSeleccionada, GuardarConfiguracionDeColumnas and the template
                // dialogs. It must be set before those run.
                VMEntidad = lAcciones.NombreVM("PropietarioExterno");

                // Dejar configurado el GridView para indicar que tipo de búsqueda está realizando
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                // Establecer el título de Formulario
                ConfigurarTituloDeFormulario();
                // Iniciar la lista de entidades
                InicializarListaDeEntidades();

                // Only the columns visible at this point are copied into the VMs. Columns revealed
                // later are filled by Actualizar or by a reload.
                String[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                // Loads every owner into the list that InicializarListaDeEntidades just created
                // and bound.
                ActualizarBusqueda(listaEntidades, columnasACargar);

                // meFiltros is hidden, but its text feeds the lcFiltros label and the print
                // header.
                this.meFiltros.Text = "Filtros Aplicados: Estado: Todos";

                // Cargar plantilla seleccionada
                CargarPlantillaSeleccionada();

                // Comprobar si hay resultados en la lista de entidades
                if (this.gvResultadosDeBusqueda.RowCount > 0)
                {
                    // Habilitar el GridControl si hay resultados
                    this.gcResultadosDeBusqueda.Enabled = true;

                    // Seleccionar el primer resultado de la lista de entidades
                    this.gvResultadosDeBusqueda.FocusedRowHandle = 0;
                    // GetFocusedRow returns the VM of row 0 here. The cast assumes the grid is
                    // bound to VM_PropietariosExternos.
                    object itemSeleccionado = ((VM_PropietariosExternos)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    // Habilitar los botones de la barra
                    this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                }
                // Applying the template and adding the totals can change column widths, which sets
                // the flag through ColumnWidthChanged. Resetting it here stops that initial layout
                // from counting as a user change when the form is closed.
                CambioPlantilla = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Starts from an empty grid. Existing columns are removed, a new empty list replaces the
        /// previous one, and the grid is bound to it.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // With no columns defined, the grid builds its columns from the bound type's
            // properties when a data source is assigned.
            gvResultadosDeBusqueda.Columns.Clear();
            // Creando nueva lista vacía
            listaEntidades = new BindingList<VM_PropietariosExternos>();
            // Establecer la lista vacía como origen de datos del GridControl
            this.gcResultadosDeBusqueda.DataSource = listaEntidades;
        }		

        /// <summary>
        /// Stores the search type first, so that ConfigurarTituloDeFormulario can read it. ParaABMC
        /// shows the create, edit and consult buttons, ParaSeleccion hides them, and any other
        /// value leaves their visibility as it was.
        /// </summary>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            this.tipoDeBusquedaActual = tipoDeBusqueda;

            switch (tipoDeBusqueda)
            {
                //Caso Gestión
                case TipoDeBusqueda.ParaABMC:
                    this.bbiNuevo.Visible = true;
                    this.bbiModificar.Visible = true;
                    this.bbiConsultar.Visible = true;
                    break;
                //Caso Selección
                case TipoDeBusqueda.ParaSeleccion:
                    this.bbiNuevo.Visible = false;
                    this.bbiModificar.Visible = false;
                    this.bbiConsultar.Visible = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Records the new state and sets the cursor and button enablement to match. For example,
        /// ItemSeleccionado enables all three buttons and the grid, ConResultados enables the grid
        /// but only Nuevo, and Buscando disables everything. Oculto only hides the form and touches
        /// neither buttons nor cursor.
        /// </summary>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            this.estadoActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    // Hiding keeps the form object alive, so it can be shown again later with its
                    // data.
                    this.Hide();
                    break;
                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.Buscando:
                    // The wait cursor stays until another state sets it back to Default. The
                    // Oculto state does not reset it.
                    Cursor.Current = Cursors.WaitCursor;
                    this.bbiNuevo.Enabled = false;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = true;
                    break;
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = true;
                    this.bbiConsultar.Enabled = true;
                    this.gcResultadosDeBusqueda.Enabled = true;
                    break;
            }
        }		
        /// <summary>
        /// Chooses the title text from the resources by search type and writes it to both the
        /// window caption and the header label. A search type with no case gives an empty title.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            String titulo = String.Empty;
            switch (TipoDeBusquedaActual)
            {
                case TipoDeBusqueda.ParaABMC:
                    titulo = resxOwn.GetString("TituloEnABMC");
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    titulo = resxOwn.GetString("TituloEnSeleccion");
                    break;
            }
            this.Text = titulo;
            this.lcTitulo.Text = titulo;
        }

        #region METODO PARA CARGAR PLANTILLA SELECCIONADA SEL SISTEMA

        /// <summary>
        /// Applies the template stored as selected for this VM. When none is stored, the first
        /// template available for the VM is applied and saved as the selected one, so the next
        /// opening finds it directly.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            Negocio.Clases.NListado_PlantillaSeleccionada lPlantilla = new Negocio.Clases.NListado_PlantillaSeleccionada();
            // VMEntidad must already be loaded; PrepararFormulario does that before calling here.
            Listado_PlantillaSeleccionada plantilla = lPlantilla.BuscarPlantillaSeleccionada(VMEntidad.VMId);

            if (plantilla == null)
            {
                // Si no hay una plantilla seleccionada entonces es necesario seleccionar la primera que haya disponible
                Listado_NombreDePlantilla[] listaDePlantillaDisponibles = null;
                NListado_NombreDePlantilla lNombreDePlantilla = new NListado_NombreDePlantilla();
                listaDePlantillaDisponibles = lNombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId);

                // When the lookup returns null there are no templates, and the grid keeps its
                // default columns.
                if (listaDePlantillaDisponibles != null)
                {
                    // Takes the first element of a non-null array. An empty array throws here, and
                    // the exception reaches the caller.
                    Listado_NombreDePlantilla primeraPlantilla = listaDePlantillaDisponibles[0];
                    if (primeraPlantilla != null)
                    {
                        AplicarConfiguracionAColumnas(primeraPlantilla);
                        Negocio.Clases.NListado_PlantillaSeleccionada lAsignarPlantilla = new NListado_PlantillaSeleccionada();
                        // Saves the choice, so later openings take the else branch below.
                        lAsignarPlantilla.AsignarPlantillaSeleccionada(primeraPlantilla, VMEntidad);
                    }
                }
            }
            else
            {
                // The stored selection carries its template, which is applied directly.
                Listado_NombreDePlantilla nombreDePlantilla = plantilla.NombreDePlantilla;
                // Plicar configuración
                AplicarConfiguracionAColumnas(nombreDePlantilla);
            }
        }
        /// <summary>
        /// Opens the template dialog modally and reacts to its static Respuesta. If no template was
        /// selected before and one is chosen, the grid is rebuilt with it and a full search runs.
        /// If a different template is chosen, the grid is rebuilt and the filter dialog opens. If
        /// no template is returned, the template, filter and VM type are cleared. When the chosen
        /// template is the one already selected, none of these branches runs.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // The grid and editing buttons are disabled while the dialog is open. The branches
            // below re-enable them through EjecutarBusqueda or AplicarFiltro.
            CambiarEstado(EstadoBusqueda.SinResultados);
            this.bbiConfiguracionDeColumnas.Enabled = false;

            FrmPlantilla VenPlantilla = new FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
            VenPlantilla.ConfigurarTituloDeFormulario(ParaEliminar);
            VenPlantilla.ShowDialog();
            // Respuesta is a static property read after ShowDialog returns. It holds the template
            // picked in the dialog, or null.
            Listado_NombreDePlantilla respuesta = FrmPlantilla.Respuesta;

            // Caso en que use "Sin Plantilla"
            if (nombreDePlantillaSeleccionada == null && respuesta != null)
            {
                // Limpiar columnas
                InicializarListaDeEntidades();
                // Aplicar configuración de la nueva plantilla seleccionada
                AplicarConfiguracionAColumnas(respuesta);
                // Cargar datos nuevamente con el filtro seleccionado
                if (respuesta.FiltroId != null)
                {
                    // The template's filter becomes the current search filter, used later by the
                    // filter dialog.
                    filtroListado = respuesta.Filtro;
                    TipoDeDatoDelVM = typeof(VM_Acciones);

                    // Habilitar boton para configurar columnas
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    // Guardar plantilla como última seleccionada
                    nombreDePlantillaSeleccionada = respuesta;
                    // Buscar
                    EjecutarBusqueda();
                }
            }
            else if (nombreDePlantillaSeleccionada != null && respuesta != null && respuesta.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                // Limpiar columnas
                InicializarListaDeEntidades();
                // Aplicar configuración de la nueva plantilla seleccionada
                AplicarConfiguracionAColumnas(respuesta);
                // Cargar datos nuevamente con el filtro seleccionado
                if (respuesta.FiltroId != null)
                {
                    // The newly chosen template's filter replaces the current one before the
                    // filter dialog opens with it.
                    filtroListado = respuesta.Filtro;
                    TipoDeDatoDelVM = typeof(VM_Acciones);

                    // Habilitar boton para configurar columnas
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    // Guardar plantilla como última seleccionada
                    nombreDePlantillaSeleccionada = respuesta;
                    // Aplicar filtro
                    AplicarFiltro();
                }
            }
            else if (respuesta == null)
            {
                // All three values are cleared together, so the form returns to having no template
                // and no filter.
                TipoDeDatoDelVM = null;
                nombreDePlantillaSeleccionada = null;
                filtroListado = null;
                // Estado sin resultados
                CambiarEstado(EstadoBusqueda.SinResultados);

                if (nombreDePlantillaSeleccionada == null)
                    this.bbiConfiguracionDeColumnas.Enabled = false;
            }
        }
        /// <summary>
        /// Creates a search filter named nombre for PropietarioExterno, tied to the
        /// UCFiltrosPropietario control. It saves the filter together with the list read in the
        /// first context, then sets filtroListado to the row with the largest FiltroId.
        /// </summary>
        private void CrearFiltroParaPlantilla(string nombre)
        {
            List<FiltroDeBusqueda> listado = new List<FiltroDeBusqueda>();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                listado = dbContext.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "PropietarioExterno").ToList();
            }
            // The table pairs an entity type with its filter control type. It has a single pair,
            // so First below always picks it.
            Tuple<Type, Type>[] tipos = new Tuple<Type, Type>[]
            {
            ( new Tuple<Type, Type>(typeof(CDatos.DataModel.PropietarioExterno), typeof(DXApp.Forms.GestionFiltros.FiltrosPropietario.UCFiltrosPropietario)) )
            };
            // For each pair it keeps the entity class name, the control class name and the
            // control's assembly-qualified name. These are the three strings stored on the filter.
            var listaDeTipos = tipos.Select(item => new Tuple<string, string, string>(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName))
            .ToArray();
            var tipoDefecto = listaDeTipos.First();
            FiltroDeBusqueda EnMemoria = new FiltroDeBusqueda()
            {
                Nombre = nombre,
                ClassNameEntidadDeDatos = tipoDefecto.Item1,
                ClassNameFiltro = tipoDefecto.Item2,
                AssemblyQualifiedNameFiltro = tipoDefecto.Item3
            };
            // The new filter is added after the filters read earlier, and the whole list is passed
            // to AddRange in a second context.
            listado.Add(EnMemoria);
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                dbContext.FiltrosDeBusqueda.AddRange(listado);
                // After SaveChanges, the new filter is taken to be the row with the highest
                // FiltroId.
                dbContext.SaveChanges();
                // Lo ideal sería obtener ya el objeto del método AddRange() pero no lo devuelve por limitaciones de EF,
                // porque no devuelve DbEntityEntry.
                filtroListado = dbContext.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }
        /// <summary>
        /// Makes the grid follow a template. A null template hides every column. Otherwise each
        /// column is visible only if the template has a field with its name, and each such field's
        /// width, position, header and cell colours and fonts are applied. For example, template
        /// fields {Nombre, Email} leave only Nombre and Email visible.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // Columns are taken in their current visible order. Hidden columns have VisibleIndex
            // -1, so they come first in this array.
            var columnas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            if (nombreDePlantillaSeleccionada == null)
            {
                gcResultadosDeBusqueda.BeginUpdate();
                foreach (var columna in columnas)
                {
                    columna.Visible = false;
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla lCamposPlantilla = new NListado_CampoDePlantilla();
                // The fields are kept in camposDePlantilla for the loops below.
                camposDePlantilla = lCamposPlantilla.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);

                foreach (GridColumn column in columnas)
                {
                    Listado_CampoDePlantilla campoDePlantillaBuscado = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == column.FieldName);
                    // A column with no matching field is hidden, and one with a match is shown.
                    // The field's own position is set in the next loop.
                    column.Visible = campoDePlantillaBuscado != null;
                }

                gcResultadosDeBusqueda.BeginUpdate();
                foreach (var campoDePlantilla in camposDePlantilla)
                {
                    //La columna fue no encontrada quizás por haber cambiado el VM y el no actualizar en la Plantilla
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campoDePlantilla.NombreDeCampo) != null)
                    {
                        //ColumnWidth
                        int Ancho = (gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].Width);
                        // A null width keeps the column's current width. A stored 150.7 is
                        // truncated by the int cast to 150.
                        if (campoDePlantilla.ColumnWidth != null)
                        {
                            Ancho = (int)(campoDePlantilla.ColumnWidth.Value);
                        }
                        gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].Width = Ancho;
                        // Positions are set field by field in template order, so setting one
                        // column's VisibleIndex can move columns that were placed earlier.
                        gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].VisibleIndex = campoDePlantilla.VisibleIndex;
                        //Encabezado
                        if (campoDePlantilla.HeaderBackColor != null)
                        {
                            // Colours are stored as the int from Color.ToArgb in
                            // GuardarConfiguracionDeColumnas. FromArgb turns that int back into
                            // alpha, red, green and blue.
                            Color Temp = Color.FromArgb((int)campoDePlantilla.HeaderBackColor);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(Temp.A, Temp.R, Temp.G, Temp.B);
                        }
                        if (campoDePlantilla.HeaderForeColor != null)
                        {
                            Color Temp = Color.FromArgb((int)campoDePlantilla.HeaderForeColor);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(Temp.A, Temp.R, Temp.G, Temp.B);
                        }
                        // The font is rebuilt only when the template gives a size or a style flag.
                        // Otherwise the header keeps the grid's own font.
                        if (campoDePlantilla.HeaderFontSize != null || campoDePlantilla.HeaderFontBold || campoDePlantilla.HeaderFontItalic || campoDePlantilla.HeaderFontUnderline)
                        {
                            System.Drawing.Font Fuente = gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.GetFont();
                            float Size;
                            System.Drawing.FontStyle Estilo;

                            if (campoDePlantilla.HeaderFontSize != null)
                            {
                                Size = (float)campoDePlantilla.HeaderFontSize;
                            }
                            else
                            {
                                // When no size is stored, the current font size in points is kept.
                                // The new font below is also built in points, so the two units
                                // agree.
                                Size = Fuente.SizeInPoints;
                            }

                            // The style starts as Regular and each flag is OR-ed in. Bold plus
                            // Underline, for example, gives Bold | Underline without italic.
                            Estilo = System.Drawing.FontStyle.Regular;
                            if (campoDePlantilla.HeaderFontBold)
                            {
                                Estilo = Estilo | System.Drawing.FontStyle.Bold;
                            }
                            if (campoDePlantilla.HeaderFontItalic)
                            {
                                Estilo = Estilo | System.Drawing.FontStyle.Italic;
                            }
                            if (campoDePlantilla.HeaderFontUnderline)
                            {
                                Estilo = Estilo | System.Drawing.FontStyle.Underline;
                            }

                            // The current font family is kept, and only its size and style change.
                            Fuente = new System.Drawing.Font(Fuente.FontFamily, Size, Estilo, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.Font = Fuente;
                        }
                        //Celda
                        if (campoDePlantilla.CellBackColor != null)
                        {
                            // Cell colours follow the same ARGB rule as the header colours. Each
                            // colour is applied only when it is not null, so a null keeps the grid
                            // default.
                            Color Temp = Color.FromArgb((int)campoDePlantilla.CellBackColor);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(Temp.A, Temp.R, Temp.G, Temp.B);
                        }
                        if (campoDePlantilla.CellBackColor2 != null)
                        {
                            Color Temp = Color.FromArgb((int)campoDePlantilla.CellBackColor2);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(Temp.A, Temp.R, Temp.G, Temp.B);
                        }
                        if (campoDePlantilla.CellForeColor != null)
                        {
                            Color Temp = Color.FromArgb((int)campoDePlantilla.CellForeColor);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(Temp.A, Temp.R, Temp.G, Temp.B);
                        }
                        // Cell fonts are rebuilt under the same rule as header fonts: only when a
                        // size or a style flag is present.
                        if (campoDePlantilla.CellFontSize != null || campoDePlantilla.CellFontBold || campoDePlantilla.CellFontItalic || campoDePlantilla.CellFontUnderline)
                        {
                            System.Drawing.Font Fuente = gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.GetFont();
                            float Size;
                            System.Drawing.FontStyle Estilo;

                            if (campoDePlantilla.CellFontSize != null)
                            {
                                Size = (float)campoDePlantilla.CellFontSize;
                            }
                            else
                            {
                                Size = Fuente.SizeInPoints;
                            }

                            Estilo = System.Drawing.FontStyle.Regular;
                            if (campoDePlantilla.CellFontBold)
                            {
                                Estilo = Estilo | System.Drawing.FontStyle.Bold;
                            }
                            if (campoDePlantilla.CellFontItalic)
                            {
                                Estilo = Estilo | System.Drawing.FontStyle.Italic;
                            }
                            if (campoDePlantilla.CellFontUnderline)
                            {
                                Estilo = Estilo | System.Drawing.FontStyle.Underline;
                            }

                            Fuente = new System.Drawing.Font(Fuente.FontFamily, Size, Estilo, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.Font = Fuente;
                        }
                    }
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            gcResultadosDeBusqueda.EndUpdate();
            // After any template is applied, the header label shows the ABMC title text from the
            // resources.
            this.lcTitulo.Text = this.resxOwn.GetString("TituloEnABMC");
        }
        /// <summary>
        /// Replaces all stored fields of the selected template with the currently visible columns.
        /// With no nombreDePlantillaSeleccionada nothing is saved and false is returned. Columns whose field is not registered as a
        /// VM field for this VMId are dropped. Positions are renumbered from 1 with no gaps:
        /// visible columns A, B, C, where B has no VM field, are saved as A=1 and C=2.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool exito = true;
            if (nombreDePlantillaSeleccionada == null)
                return false;

            List<Listado_CampoDePlantilla> CamposPlantillaTemp = new List<Listado_CampoDePlantilla>();
            int Index = 1;
            // Only visible columns are saved, in the order shown on screen. Hidden columns leave
            // no field in the template.
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();

            foreach (var columna in columnas)
            {
                NListado_CampoDeVM lCampoDeVM = new NListado_CampoDeVM();
                // Each column needs one lookup of its VM field by name. The CamposVMId of that
                // field is stored twice on the template field.
                Listado_CampoDeVM campoDeVM = lCampoDeVM.BuscarCampoVMxNombe(columna.FieldName, VMEntidad.VMId);

                if (campoDeVM != null)
                {
                    Listado_CampoDePlantilla campoDePlantilla = new Listado_CampoDePlantilla();
                    // The width is stored as a float and truncated back to int when the template
                    // is applied.
                    campoDePlantilla.ColumnWidth = ((float)columna.Width);
                    campoDePlantilla.VMId = VMEntidad.VMId;
                    campoDePlantilla.CampoDeVMId = campoDeVM.CamposVMId;
                    campoDePlantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    // Index grows only for saved columns, which is what gives the gap-free
                    // numbering.
                    campoDePlantilla.VisibleIndex = Index;
                    campoDePlantilla.NombreDeCampo = columna.FieldName;
                    campoDePlantilla.NombreDeCampoId = campoDeVM.CamposVMId;
                    // Empty colours are stored as null, so AplicarConfiguracionAColumnas skips
                    // them and the grid default stays in effect.
                    if (columna.AppearanceHeader.BackColor.IsEmpty == true)
                    {
                        campoDePlantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderBackColor = columna.AppearanceHeader.BackColor.ToArgb();
                    }
                    if (columna.AppearanceHeader.ForeColor.IsEmpty == true)
                    {
                        campoDePlantilla.HeaderForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderForeColor = columna.AppearanceHeader.ForeColor.ToArgb();
                    }
                    // Font size and flags are always stored. Because the size is never null
                    // afterwards, applying a saved template always rebuilds both the header and
                    // the cell font.
                    campoDePlantilla.HeaderFontSize = columna.AppearanceHeader.Font.Size;
                    campoDePlantilla.HeaderFontBold = columna.AppearanceHeader.Font.Bold;
                    campoDePlantilla.HeaderFontItalic = columna.AppearanceHeader.Font.Italic;
                    campoDePlantilla.HeaderFontUnderline = columna.AppearanceHeader.Font.Underline;

                    if (columna.AppearanceCell.BackColor.IsEmpty == true)
                    {
                        campoDePlantilla.CellBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor = columna.AppearanceCell.BackColor.ToArgb();
                    }
                    if (columna.AppearanceCell.BackColor2.IsEmpty == true)
                    {
                        campoDePlantilla.CellBackColor2 = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor2 = columna.AppearanceCell.BackColor2.ToArgb();
                    }
                    if (columna.AppearanceCell.ForeColor.IsEmpty == true)
                    {
                        campoDePlantilla.CellForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellForeColor = columna.AppearanceCell.ForeColor.ToArgb();
                    }
                    campoDePlantilla.CellFontSize = columna.AppearanceCell.Font.Size;
                    campoDePlantilla.CellFontBold = columna.AppearanceCell.Font.Bold;
                    campoDePlantilla.CellFontItalic = columna.AppearanceCell.Font.Italic;
                    campoDePlantilla.CellFontUnderline = columna.AppearanceCell.Font.Underline;

                    CamposPlantillaTemp.Add(campoDePlantilla);
                    Index += 1;
                }
            }

            try
            {
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    // Deleting the old fields and inserting the new ones run in one transaction.
                    // Either the template gets the full new set, or it keeps its old one.
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            List<Listado_CampoDePlantilla> CamposPlantilla = dbContext.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            dbContext.Listado_CamposDePlantilla.RemoveRange(CamposPlantilla);
                            // The deletions are sent before the new rows are added, both inside
                            // the same transaction.
                            dbContext.SaveChanges();
                            dbContext.Listado_CamposDePlantilla.AddRange(CamposPlantillaTemp);
                            dbContext.SaveChanges();
                            transaction.Commit();
                            // The change flag is cleared only after a successful commit, so a
                            // failed save still prompts on exit.
                            CambioPlantilla = false;
                            return true;
                        }
                        catch
                        {
                            // Rollback restores the old fields, and the false result makes the
                            // caller show the error message.
                            transaction.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while opening the context or the transaction also end as false.
                exito = false;
            }

            return exito;
        }
        /// <summary>
        /// The flag is set by column moves, width changes and the column dialog, and cleared by
        /// PrepararFormulario and by a successful save.
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return CambioPlantilla;
        }
        #endregion

        #region METODOS Y BOTONES CRUD
        /// <summary>
        /// Picks a template and then always reloads every owner, whatever the dialog returned.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(false);
            EjecutarBusqueda();
        }
        /// <summary>
        /// Opens the same template dialog, titled for removing a template.
        /// </summary>
        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(true);
        }
        /// <summary>
        /// Saves only when a template is selected and something has changed, and reports success,
        /// failure or "nothing to save". With no template it asks whether to pick one.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
            {
                if (HayCambiosEnConfiguracionDeColumnas())
                {
                    if (GuardarConfiguracionDeColumnas() == false)
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(this.resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (resultado == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }
        /// <summary>
        /// Opens the column layout dialog on the live grid, then always marks the template as
        /// changed and reloads every owner with the visible columns. The last visible column loses
        /// its summary and gets width 200 before the dialog opens. With no visible column, the
        /// index is -1 and the access throws.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridColumn columnaTotales = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[columnaTotales.AbsoluteIndex].Summary.Clear();
            gvResultadosDeBusqueda.Columns[columnaTotales.AbsoluteIndex].Width = 200;
            FrmPlantillaColumnas VenPlantillaColumnas = new FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            VenPlantillaColumnas.ConfigurarTituloDelFormulario();
            VenPlantillaColumnas.ShowDialog();
            // The flag is set whatever the dialog did, so closing afterwards always asks about
            // saving.
            CambioPlantilla = true;

            String[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            // Reloading with the new visible set fills newly shown columns, which the earlier load
            // had skipped.
            ActualizarBusqueda(listaEntidades, columnasACargar);
        }
        /// <summary>
        /// Creates a template through a dialog and, if the user accepts it, resets the columns,
        /// applies the template, stores it as selected, loads its filter and runs a full search.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmNuevaPlantilla VenNuevaPlantilla = new FrmNuevaPlantilla(VMEntidad);
            VenNuevaPlantilla.ObtenerTituloDelFormulario();
            VenNuevaPlantilla.ShowDialog();
            // Like FrmPlantilla, this dialog hands back its result through a static property read
            // after ShowDialog.
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;

            if (nuevaPlantillaSeleccionada != null)
            {
                // Mostrar mensaje para elegir la nueva plantilla seleccionada
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (resultado == DialogResult.Yes)
                {
                    // Inicializar estado de columnas
                    InicializarEstadoDeColumnas();
                    // Aplicar configuración de la nueva plantilla seleccionada
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    // Asignar la nuvea plantilla seleccionada en la base de datos
                    Negocio.Clases.NListado_PlantillaSeleccionada lAsignarPlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    lAsignarPlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);
                    // Cargar datos nuevamente con el filtro seleccionado
                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        // The template's filter is read by its id. A template without a filter
                        // gives null here.
                        filtroListado = dbContext.FiltrosDeBusqueda.FirstOrDefault(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId);
                    }
                    TipoDeDatoDelVM = typeof(VM_PropietariosExternos);

                    // Habilitar boton para configurar columnas
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    // Guardar plantilla como última seleccionada
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    // Buscar
                    EjecutarBusqueda();
                }
            }
        }
        /// <summary>
        /// Asks about saving only when there are column changes. Yes saves, and a failed save
        /// cancels the close; after a successful save the form is hidden and disposed. No closes
        /// without saving. Cancel keeps the form open.
        /// </summary>
        private void FrmGestionPropietariosExterno_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool exito = true;

            if (HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (resultado == DialogResult.Yes)
                {
                    if (GuardarConfiguracionDeColumnas() == false)
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        exito = false;
                        // Cancelling the close keeps the unsaved layout on screen, so the user can
                        // try again.
                        e.Cancel = true;
                    }
                    if (exito)
                    {
                        CambiarEstado(EstadoBusqueda.Oculto);
                        this.Dispose();
                    }
                }
                else if (resultado == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Opens the create form modally unless an MDI child of that type is already open, in which
        /// case that form is brought to the front instead. After the dialog closes, all owners are
        /// reloaded so the new record shows up.
        /// </summary>
        private void NuevoRegistro()
        {
            // Comprobar que no esté abierto ya el formulario de propietario externo
            var frmCrearPropietario = (FrmCRUDPropietarioExterno)this.MdiChildren.FirstOrDefault(Nuevo => Nuevo is FrmCRUDPropietarioExterno);

            if (frmCrearPropietario != null)
            {
                // Traer al frente el formulario abierto
                frmCrearPropietario.BringToFront();
            }
            else
            {
                FrmCRUDPropietarioExterno frmCrearPropietario1 = new FrmCRUDPropietarioExterno();
                this.EntidadOrigen = null;
                // EntidadOrigen goes by ref with the create verb, so the CRUD form can write the
                // created entity back into this field.
                frmCrearPropietario1.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref EntidadOrigen, null);
                frmCrearPropietario1.ShowDialog();

                // A full reload without filter; any filter applied through the filter dialog is
                // replaced by the complete list.
                EjecutarBusqueda();

                String[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }
        /// <summary>
        /// Opens the CRUD form in consult mode for the given entity. Since the parameter itself
        /// goes by ref, any reassignment by the CRUD form stays inside this method.
        /// </summary>
        private void ConsultarRegistro(PropietarioExterno entidad)
        {
            // Comprobar que no esté abierto ya el formulario de propietario externo
            var frmConsultarPropietario = (FrmCRUDPropietarioExterno)this.MdiChildren.FirstOrDefault(Nuevo => Nuevo is FrmCRUDPropietarioExterno);

            if (frmConsultarPropietario != null)
            {
                // Traer al frente el formulario abierto
                frmConsultarPropietario.BringToFront();
            }
            else
            {
                FrmCRUDPropietarioExterno frmConsultar = new FrmCRUDPropietarioExterno();
                frmConsultar.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Consultar, ref entidad, null);
                frmConsultar.ShowDialog();

                String[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }
        /// <summary>
        /// Opens the CRUD form in edit mode for the given entity. No reload follows, so the grid
        /// keeps the values it had before the edit.
        /// </summary>
        private void ModificarRegistro(PropietarioExterno entidad)
        {
            // Comprobar que no esté abierto ya el formulario de propietario externo
            var frmModificarPropietario = (FrmCRUDPropietarioExterno)this.MdiChildren.FirstOrDefault(Nuevo => Nuevo is FrmCRUDPropietarioExterno);

            if (frmModificarPropietario != null)
            {
                // Traer al frente el formulario abierto
                frmModificarPropietario.BringToFront();
            }
            else
            {
                FrmCRUDPropietarioExterno frmModificar = new FrmCRUDPropietarioExterno();
                frmModificar.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Modificar, ref entidad, null);
                frmModificar.ShowDialog();

                String[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }
        /// <summary>
        /// Consults the source entity of the focused row. The cast assumes the focused row is a
        /// VM_PropietariosExternos.
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            object Fila = ((VM_PropietariosExternos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (Fila != null)
            {
                ConsultarRegistro((PropietarioExterno)Fila);
            }
        }
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Delegates to NuevoRegistro.
        /// </summary>
        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            NuevoRegistro();
        }
        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
        }
        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
        }
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// Enables the edit and consult buttons once a row with a source entity has focus. The row
        /// and its entity are checked separately because either one can be null.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object Fila = ((VM_PropietariosExternos)gvResultadosDeBusqueda.GetFocusedRow());
                if (Fila != null)
                {
                    Fila = ((VM_PropietariosExternos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    if (Fila != null)
                    {
                        CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                    }
                }
            }
        }
        /// <summary>
        /// Takes the focused row from whichever view is the grid's main view, so a double click
        /// works in both grid and card layouts, then opens it in consult mode.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object Fila = null;
            if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                Fila = ((VM_PropietariosExternos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                Fila = ((VM_PropietariosExternos)cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            if (Fila != null)
            {
                ConsultarRegistro((PropietarioExterno)Fila);
            }
        }
        /// <summary>
        /// The print header receives the title, the meFiltros text and the current grid filter in
        /// text form.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            String Filtro = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, Filtro, "", true);
        }

        /// <summary>
        /// When a column moves and its field was not loaded yet, that field is filled on every row
        /// from the source entities and recorded as loaded, so later moves skip the reload. For
        /// example, moving "Fax" the first time triggers Actualizar, while moving it again does
        /// not. Any move sets the change flag.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = (sender as GridColumn);
            if (gridColumn != null)
            {
                string columnFieldName = gridColumn.FieldName;

                // columnasCargadas is null until InicializarEstadoDeColumnas has run at least
                // once.
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    // The Buscando state disables the grid and buttons. Nothing in this branch
                    // moves the form to another state afterwards.
                    CambiarEstado(EstadoBusqueda.Buscando);
                    gcResultadosDeBusqueda.BeginUpdate();
                    gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;

                    Actualizar(listaEntidades, columnFieldName);
                    columnasCargadas.Add(columnFieldName);

                    gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    // As in ActualizarBusqueda, the focus handler is run once by hand after the
                    // rows are updated.
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
                CambioPlantilla = true;
            }
        }
        /// <summary>
        /// Resets the loaded-columns list to the fields visible now, then hides the source-entity
        /// column and every column whose name ends in "Id". Only colActivo stays editable. The
        /// checks use the column Name rather than FieldName, so for example colPropietarioExternoId
        /// is hidden because its name ends in "Id".
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            // Registrar las columnas visibles como ya cargadas
            String[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in columnasVisibles)
            {
                columnasCargadas.Add(columna);
            }

            // Cargar todas las columnas visibles y no-visibles
            GridColumn[] columnsList = gvResultadosDeBusqueda.Columns.ToArray();
            // The view is made editable here, although the designer sets it read-only. Per-column
            // AllowEdit below then limits editing to the Activo column, whose change is written
            // straight to the database.
            gvResultadosDeBusqueda.OptionsBehavior.Editable = true;
            foreach (GridColumn columna in columnsList)
            {
                // The column holding the source entity is hidden so it never shows as a data
                // column.
                if (columna.Name == "colEntidadOrigen")
                    columna.Visible = false;
                if (columna.Name.EndsWith("Id")) // Columnas que terminan con "Id"
                    columna.Visible = false;
                if (columna.Name.EndsWith(" Id")) // Columnas que terminan con " Id"
                    columna.Visible = false;
                if (columna.Name == "colActivo")
                    columna.OptionsColumn.AllowEdit = true;
                else
                    columna.OptionsColumn.AllowEdit = false;
            }
        }
        /// <summary>
        /// Exports the selected template. With no template selected, the property access throws.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Imports a template for the PropietarioExterno VM name.
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ImportadorPlantillas.ImportarPlantilla("PropietarioExterno");
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }

        /// <summary>
        /// Opens the filter dialog for PropietarioExterno with the current filter, unless an MDI
        /// child of that type is already open. When the dialog's static result is not null, the
        /// grid is rebuilt from that list and the state is set by the row count. A null result
        /// leaves the grid unchanged.
        /// </summary>
        private void AplicarFiltro()
        {
            FrmFiltrosPlantillas frmPrincipal = (FrmFiltrosPlantillas)this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (frmPrincipal != null)
            {
                frmPrincipal.BringToFront();
            }
            else
            {                
                // Configurar filtros
                FrmFiltrosPlantillas vVenFiltrosPlantillas = new FrmFiltrosPlantillas();
                vVenFiltrosPlantillas.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(PropietarioExterno);
                // The entity type is set both on the dialog's panel instance and on the dialog's
                // static property.
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(PropietarioExterno);
                this.TipoDeDatoDelVM = typeof(VM_PropietariosExternos);
                vVenFiltrosPlantillas.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosPropietarios";
                vVenFiltrosPlantillas.panelFiltrosDeBusqueda.Filtro = filtroListado;
                vVenFiltrosPlantillas.ShowDialog();

                if (FrmFiltrosPlantillas.RespuestaPlantillaPropietarioExterno != null)
                {
                    // The visible columns are captured before the list is cleared, so the new VMs
                    // fill the same columns.
                    String[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                    CambiarEstado(EstadoBusqueda.Buscando);
                    gcResultadosDeBusqueda.BeginUpdate();
                    gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;

                    // The rows are replaced, not appended: the list is emptied before the filtered
                    // entities are added.
                    listaEntidades.Clear();
                    List<PropietarioExterno> entidadesBuscadas = FrmFiltrosPlantillas.RespuestaPlantillaPropietarioExterno;

                    foreach (PropietarioExterno entidad in entidadesBuscadas)
                    {
                        VM_PropietariosExternos entidadVisual = new VM_PropietariosExternos();
                        LlenarVM(entidadVisual, entidad, columnasACargar);
                        listaEntidades.Add(entidadVisual);
                    }

                    gcResultadosDeBusqueda.DataSource = listaEntidades;

                    InicializarEstadoDeColumnas();

                    gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    // For example, 0 results give SinResultados with the grid disabled, and 3
                    // results give ConResultados with only Nuevo enabled.
                    if (listaEntidades.Count > 0)
                        CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        CambiarEstado(EstadoBusqueda.SinResultados);

                    PonerTotales();
                }
            }
        }

        /// <summary>
        /// Each time the form loads, every owner is read again without filter.
        /// </summary>
        private void FrmGestionPropietariosExterno_Load(object sender, EventArgs e)
        {
            EjecutarBusqueda();
        }
        
        private void EjecutarBusqueda()
        {
            String[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            ActualizarBusqueda(listaEntidades, columnasACargar);
            this.meFiltros.Text = "Estado: Todos";
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }

        /// <summary>
        /// Any width change, including those made in code when a template or the totals are
        /// applied, marks the layout as changed.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exports the grid, titled with the header label text, to Excel.
        /// </summary>
        private void bbiExportarExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, this.lcTitulo.Text);
        }

        /// <summary>
        /// Exports the grid, titled with the header label text, to PDF.
        /// </summary>
        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, this.lcTitulo.Text);            
        }

        /// <summary>
        /// Closes the form, first asking whether to save when the layout changed. Yes saves and
        /// stays open if the save fails. No disposes without saving. Cancel returns and keeps the
        /// form.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool exito = true;

            if (HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (resultado == DialogResult.Yes)
                {
                    if (GuardarConfiguracionDeColumnas() == false)
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        exito = false;
                    }
                }
                else if (resultado == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (exito)
            {
                // Disposing the form closes it.
                this.Dispose();
            }
        }

        /// <summary>
        /// Writes the Activo checkbox to the database as soon as the cell starts changing. The
        /// owner is reloaded by id in a new context, Activo is set from the new cell value, and the
        /// row is saved as modified. Only the database row and the grid cell change; the VM's
        /// EntidadOrigen keeps its old value.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Activo")
            {
                object Fila = (VM_PropietariosExternos)this.gvResultadosDeBusqueda.GetFocusedRow();
                if (Fila != null)
                {
                    Fila = ((VM_PropietariosExternos)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    var PropietarioEntidad = (PropietarioExterno)Fila;
                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        // Owners are looked up by PropietarioExternoId. An owner missing from the
                        // database is skipped without any message.
                        var Propietario = dbContext.PropietariosExternos.FirstOrDefault(x => x.PropietarioExternoId == PropietarioEntidad.PropietarioExternoId);
                        if (Propietario != null)
                        {
                            // Convert.ToBoolean turns the checkbox value into a bool, for example
                            // false when the box is cleared.
                            Propietario.Activo = System.Convert.ToBoolean(e.Value);
                            dbContext.PropietariosExternos.Attach(Propietario);
                            dbContext.Entry(Propietario).State = System.Data.Entity.EntityState.Modified;
                            dbContext.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves focus to the first row after every sort, so the focused row matches the new top of
        /// the list. An empty grid is left unfocused.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            var Grid = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
            if (Grid.RowCount > 0)
            {
                Grid.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// The refresh button repeats the full unfiltered load.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Refreshes the label whenever a column filter or the auto-filter row changes, keeping the
        /// meFiltros part as it is.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }
        #endregion

        /// <summary>
        /// States that CambiarEstado maps to cursor, button and grid enablement. Oculto is set in
        /// the constructor and before disposing on close.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto = 0,
            Inicial = 1,
            Buscando = 2,
            SinResultados = 3,
            ConResultados = 4,
            ItemSeleccionado = 5,
        }

        /// <summary>
        /// Search modes. ParaABMC shows the create, edit and consult buttons, and ParaSeleccion
        /// hides them. Each mode also has its own title key.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC = 0,
            ParaSeleccion = 1,
        }
    }
}
