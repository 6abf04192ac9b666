/*
 * Lists owners (Propietario rows) in a DevExpress grid and lets the user create, view and edit
 * them, switch Activo in place, filter, print and keep per-template column layouts. On Load,
 * EjecutarBusqueda calls Buscar, which queries the database through panelFiltrosDeBusqueda and has
 * LlenarVM copy only the visible fields into VM_Propietarios rows held in listaEntidades, the
 * grid's data source. Columns shown later are filled on demand through Actualizar. Templates set
 * column visibility, order, widths and appearance through AplicarConfiguracionAColumnas, and
 * GuardarConfiguracionDeColumnas writes them back. The CambioPlantilla flag marks unsaved layout
 * edits and is checked before leaving. PrepararFormulario must run before the form loads, because
 * the search needs the list it binds and the filter it sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionFiltros.FiltrosPropietario;
using DXApp.Forms.Plantillas;
using DXApp.Forms.GestionPropietarios.ResxFiles;
using DXApp.ResxFiles;
using Negocio.Clases;
using System.Data.Entity;
using System.Drawing;

namespace DXApp.Forms.GestionPropietarios
{
    public partial class FrmGestionPropietarios : TabForm
    {

        /// <summary>
        /// States of the search screen. CambiarEstado maps each one to a cursor and to the enabled
        /// state of the New, Edit and View buttons and of the grid.
        /// </summary>
        public enum EstadoBusqueda
        {
            /// <summary>
            /// Hides the form. It is also the value the constructor stores after its SinResultados
            /// pass, without calling Hide.
            /// </summary>
            Oculto,
            /// <summary>
            /// Set by PrepararFormulario, with the same enabled controls as SinResultados.
            /// </summary>
            Inicial,
            /// <summary>
            /// Used while rows are rebuilt: wait cursor, and every action button and the grid
            /// disabled.
            /// </summary>
            Buscando,
            /// <summary>
            /// No rows: only New is usable, and the grid is disabled.
            /// </summary>
            SinResultados,
            /// <summary>
            /// Rows are present but none is selected, so the grid works while Edit and View stay
            /// disabled.
            /// </summary>
            ConResultados,
            /// <summary>
            /// A row with an entity is focused, so New, Edit and View are all enabled.
            /// </summary>
            ItemSeleccionado
        }

        /// <summary>
        /// Chooses which action buttons are visible. Visibility is handled in CambiarTipoDeBusqueda
        /// and enabling in CambiarEstado.
        /// </summary>
        public enum TipoDeBusqueda
        {
            /// <summary>
            /// Full management mode: New, Edit and View buttons are shown.
            /// </summary>
            ParaABMC,
            /// <summary>
            /// Picking mode: New, Edit and View buttons are hidden.
            /// </summary>
            ParaSeleccion
        }

        /// <summary>
        /// Localized strings for this form's titles, read by ConfigurarTituloDeFormulario and
        /// AplicarConfiguracionAColumnas.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Localized dialog texts shown by the message boxes for saving, closing and template
        /// selection.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// VM descriptor loaded for "Propietario" in PrepararFormulario. Its VMId keys every
        /// template and template-field lookup, so template actions need PrepararFormulario to have
        /// run first.
        /// </summary>
        private Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Passed by ref to the CRUD dialog when creating. NuevoRegistro resets it to null before
        /// each new record.
        /// </summary>
        public CDatos.DataModel.Propietario EntidadOrigen;

        /// <summary>
        /// Current search filter. Buscar reloads it by FiltroId, so it must be set before a search;
        /// with null, the search ends in SinResultados through Buscar's catch.
        /// </summary>
        private FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Fields of the applied template, cached by AplicarConfiguracionAColumnas.
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Template whose layout is on screen. Null means no template: column configuration is
        /// disabled and the save button offers template selection instead.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        /// <summary>
        /// Field names already filled in every row. ColumnPositionChanged loads any other column on
        /// demand and adds it here. InicializarEstadoDeColumnas rebuilds it after each search.
        /// </summary>
        private List<string> columnasCargadas;

        protected TableLayoutPanel tlpContenido;
        /// <summary>
        /// Last state passed to CambiarEstado.
        /// </summary>
        private FrmGestionPropietarios.EstadoBusqueda estadoActualDelFormulario;
        /// <summary>
        /// Unsaved layout flag. Width changes, position changes and the column dialog set it. A
        /// successful save and PrepararFormulario clear it. FormClosing and the exit button read
        /// it.
        /// </summary>
        private bool CambioPlantilla = false;
        /// <summary>
        /// Grid data source. This class assigns it only a BindingList&lt;VM_Propietarios&gt;, which
        /// Buscar and Actualizar cast it back to.
        /// </summary>
        protected IBindingList listaEntidades
        {
            get;
            set;
        }
        private Type tipoDeDatoDelVM;
        protected Type TipoDeDatoDelVM
        {
            set
            {
                this.tipoDeDatoDelVM = value;
            }
        }
        /// <summary>
        /// Readable description of the grid's own column filter, built by LlenarRepositorios and
        /// shown after "Filtros:" in lcFiltros.
        /// </summary>
        private string filtroAplicado = null;
        private TipoDeBusqueda tipoDeBusquedaActual;

        /// <summary>
        /// Read by ConfigurarTituloDeFormulario to choose the window title.
        /// </summary>
        public FrmGestionPropietarios.TipoDeBusqueda TipoDeBusquedaActual
        {
            get
            {
                return this.tipoDeBusquedaActual;
            }
        }

        private PopupMenu pmExport;

        public FrmGestionPropietarios()
        {
            // InitializeComponent runs first because CambiarEstado and the button settings below
            // use the controls it creates.
            this.InitializeComponent();
            this.resxOwn = new ComponentResourceManager(typeof(FrmGPropietariosResx));
            this.resxOwnD = new ComponentResourceManager(typeof(Dialogos));
            this.TipoDeDatoDelVM = null;
            this.nombreDePlantillaSeleccionada = null;
            this.filtroListado = null;
            // SinResultados disables the grid and the Edit and View buttons. The state field is
            // then set to Oculto directly, which does not hide the form.
            this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.SinResultados);
            this.bbiConfiguracionDeColumnas.Enabled = false;
            this.estadoActualDelFormulario = EstadoBusqueda.Oculto;
            this.TipoDeDatoDelVM = null;
            this.nombreDePlantillaSeleccionada = null;
            this.filtroListado = null;
            this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.SinResultados);
            this.bbiConfiguracionDeColumnas.Enabled = false;
        }

        /// <summary>
        /// Adds a Count summary to the first visible column and shows the grid footer. For example,
        /// 12 rows show "Total: 12" on the left of the footer. It runs after every search, and it
        /// does nothing when no column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                // Crear un resumen para la columna
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem
                {
                    SummaryType = DevExpress.Data.SummaryItemType.Count,
                    DisplayFormat = "<p style='text-align:left'>Total: {0}</p>"
                };
                // The summary is cleared before it is added, so repeated searches leave one Count
                // item on that column rather than several.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                // Each call sets this column to a fixed width of 200, overriding any width the
                // template gave it.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                // Agregar el resumen a la columna
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);

                // Configurar el evento CustomDrawFooterCell
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    // The handler compares the column against the one captured in this call, and
                    // left-aligns the footer text for that column only.
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        // Alinear el texto a la izquierda
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Without ShowFooter the summary is calculated but not drawn.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Queries Propietarios ordered by Nombre and narrowed by the filter panel, then appends
        /// one VM per entity to the given list, filling only the fields in columnasACargar. Any
        /// exception, such as a null filtroListado or an empty FiltrosAplicados, is caught and
        /// switches to SinResultados. The list then keeps whatever was added before the failure.
        /// </summary>
        private void Buscar(
            IBindingList listaDeEntidadesGenerica,
            string[] columnasACargar)
        {
            try
            {
                List<Propietario> listaDeEntidades;
                // The cast throws unless the list is a BindingList<VM_Propietarios>.
                // InicializarListaDeEntidades creates that type.
                BindingList<VM_Propietarios> VM_list = (BindingList<VM_Propietarios>)listaDeEntidadesGenerica;
                using (Model cnn = ConexionActual.CrearDbContext())
                {
                    // Proxy creation is turned off and AsNoTracking is used below. The result is
                    // plain entities that can be kept as EntidadOrigen after this context is
                    // disposed.
                    cnn.Configuration.ProxyCreationEnabled = false;
                    // The filter is reloaded from this context by its id, so the panel builds its
                    // query from the stored version rather than from the cached object.
                    this.filtroListado = cnn.FiltrosDeBusqueda.FirstOrDefault(x => x.FiltroId == this.filtroListado.FiltroId);
                    this.panelFiltrosDeBusqueda.Filtro = this.filtroListado;

                    var query = cnn.Propietarios.OrderBy(x => x.Nombre).AsNoTracking();

                    // GetQuery adds the panel's conditions to the ordered query. ToList runs it
                    // inside the using block, before the context is disposed.
                    query = this.panelFiltrosDeBusqueda.GetQuery(query);
                    listaDeEntidades = query.ToList();
                    // The first applied-filter text goes to the hidden memo. Printing and the
                    // lcFiltros label reuse it.
                    meFiltros.Text = this.panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                    // The grid's own column filter is described separately from the database
                    // filter. For memo text "x" and filter text "y", the label reads "Búsqueda: X
                    // / Filtros: Y".
                    this.filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                    this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + this.filtroAplicado.ToUpper();
                }

                // This loop runs after the context is closed. LlenarVM reads only the entity's own
                // fields and the cached city list.
                foreach (Propietario entidad in listaDeEntidades)
                {
                    VM_Propietarios VM = new VM_Propietarios();
                    LlenarVM(VM, entidad, columnasACargar);
                    VM_list.Add(VM);
                }
            }
            catch (Exception)
            {
                CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }

        /// <summary>
        /// Fills one more field in every existing row from its stored EntidadOrigen. It is used
        /// when a column that was hidden at search time is shown. Exceptions are swallowed, which
        /// leaves rows partly filled.
        /// </summary>
        private void Actualizar(
            IBindingList listaDeEntidadesGenerica,
            string columnaACarga)
        {
            try
            {
                BindingList<VM_Propietarios> VM_list = (BindingList<VM_Propietarios>)listaDeEntidadesGenerica;
                foreach (var VM in VM_list)
                {
                    // The single-item array makes LlenarVM copy only this field. Fields already
                    // set are left as they are.
                    LlenarVM(VM, (Propietario)VM.EntidadOrigen, new string[] { columnaACarga });
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies only the fields named in columnasACargar, and the names must match the grid
        /// FieldNames. For example, ["Nombre","Ciudad"] sets Nombre and Ciudad and leaves Telefono
        /// empty until Actualizar loads it. An exception stops copying at that field.
        /// </summary>
        private void LlenarVM(VM_Propietarios vm, Propietario entidadOrigen, string[] columnasACargar)
        {
            try
            {
                if (columnasACargar.Contains("PropietarioId"))
                {
                    vm.PropietarioId = entidadOrigen.PropietarioId;
                }
                if (columnasACargar.Contains("Numero"))
                {
                    vm.Numero = entidadOrigen.Numero;
                }
                // A Codigo of zero or below is not copied, so the VM keeps its default value.
                if (columnasACargar.Contains("Codigo") && entidadOrigen.Codigo > 0)
                {
                    vm.Codigo = entidadOrigen.Codigo;
                }
                if (columnasACargar.Contains("Nombre"))
                {
                    vm.Nombre = entidadOrigen.Nombre;
                }
                // The city id is turned into its description through the cached
                // RepositorioParametros.Ciudades. An id with no match makes FirstOrDefault return
                // null, and reading Descripcion then throws. The catch leaves the later fields and
                // EntidadOrigen unset for that row.
                if (columnasACargar.Contains("Ciudad") && entidadOrigen.CiudadId.HasValue)
                {
                    vm.Ciudad = RepositorioParametros.Ciudades.FirstOrDefault(x => x.CiudadId == entidadOrigen.CiudadId).Descripcion;
                }
                if (columnasACargar.Contains("Direccion"))
                {
                    vm.Direccion = entidadOrigen.Direccion;
                }
                if (columnasACargar.Contains("Telefono"))
                {
                    vm.Telefono = entidadOrigen.Telefono;
                }
                if (columnasACargar.Contains("Email"))
                {
                    vm.Email = entidadOrigen.Email;
                }
                if (columnasACargar.Contains("Notas"))
                {
                    vm.Notas = entidadOrigen.Notas;
                }
                if (columnasACargar.Contains("Fax"))
                {
                    vm.Fax = entidadOrigen.Fax;
                }
                if (columnasACargar.Contains("Activo"))
                {
                    vm.Activo = entidadOrigen.Activo;
                }
                // EntidadOrigen is set only on the first fill, so later Actualizar calls keep the
                // same entity reference.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Call this after construction and before showing the form. It loads the Propietario VM
        /// and its templates, sets the search mode, the title and an empty bound list. Exactly one
        /// template is applied at once and stored as the selected one. Zero or several templates
        /// open the selection dialog. Exceptions are swallowed and leave the form partly prepared.
        /// </summary>
        public void PrepararFormulario(FrmGestionPropietarios.TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                List<Listado_NombreDePlantilla> listaNPlatillas = null;

                NListado_NombreDeVM clasenNDeVM = new NListado_NombreDeVM();
                // VMEntidad is loaded before anything else because every later template call uses
                // its VMId.
                VMEntidad = clasenNDeVM.NombreVM("Propietario");

                using (Model cnn = ConexionActual.CrearDbContext())
                {
                    // Include loads each template's Filtro eagerly, because it is read below after
                    // the context has been disposed.
                    listaNPlatillas = cnn.Listado_NombresDePlantilla
                        .Include(x => x.Filtro)
                        .Where(x => x.VMId == VMEntidad.VMId)
                        .ToList();
                }

                // Mode first, then state, because the title chosen next depends on
                // TipoDeBusquedaActual.
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.Inicial);
                this.ConfigurarTituloDeFormulario();
                // The bound list is recreated before any template is applied. The layout settings
                // then land on the columns the grid builds for the new list.
                this.InicializarListaDeEntidades();

                // One template is selected automatically. A count of 0 or 2 or more goes to the
                // dialog.
                if (listaNPlatillas.Count() == 1)
                {
                    var pSeleccionada = listaNPlatillas.First();
                    if (pSeleccionada != null)
                    {
                        this.AplicarConfiguracionAColumnas(pSeleccionada);

                        NListado_PlantillaSeleccionada clasePSeleccionada = new NListado_PlantillaSeleccionada();
                        clasePSeleccionada.AsignarPlantillaSeleccionada(pSeleccionada, VMEntidad);

                        // A template without a FiltroId gets its layout applied but no filter. The
                        // search on Load then ends in SinResultados.
                        if (pSeleccionada.FiltroId != null)
                        {
                            this.filtroListado = pSeleccionada.Filtro;
                            this.bbiConfiguracionDeColumnas.Enabled = true;
                            this.nombreDePlantillaSeleccionada = pSeleccionada;

                            // The panel needs the entity type, the filter control name and the
                            // filter before Buscar can call GetQuery.
                            this.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Propietario);
                            this.TipoDeDatoDelVM = typeof(VM_Propietarios);
                            this.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosPropietario";

                            this.panelFiltrosDeBusqueda.Filtro = this.filtroListado;
                        }
                    }
                }
                else
                {
                    //elegir qué plantilla usar o crear plantilla
                    this.SeleccionarPlantillaDeBusqueda(false);
                }
                // A template that was just applied counts as having no unsaved changes.
                this.CambioPlantilla = false;
            }
            catch (Exception)
            {

            }
        }

        private void InicializarListaDeEntidades()
        {
            // With the columns cleared, the grid builds them again from VM_Propietarios when the
            // new empty list is bound. Any earlier template layout is discarded.
            this.gvResultadosDeBusqueda.Columns.Clear();
            this.listaEntidades = new BindingList<VM_Propietarios>();
            this.gcResultadosDeBusqueda.DataSource = this.listaEntidades;
        }

        /// <summary>
        /// Stores the mode and shows or hides New, Edit and View. Whether they are enabled is
        /// handled separately, by CambiarEstado.
        /// </summary>
        protected void CambiarTipoDeBusqueda(FrmGestionPropietarios.TipoDeBusqueda tipoDeBusqueda)
        {
            this.tipoDeBusquedaActual = tipoDeBusqueda;
            switch (tipoDeBusqueda)
            {
                case FrmGestionPropietarios.TipoDeBusqueda.ParaABMC:
                    this.bbiNuevo.Visible = true;
                    this.bbiModificar.Visible = true;
                    this.bbiConsultar.Visible = true;
                    break;
                case FrmGestionPropietarios.TipoDeBusqueda.ParaSeleccion:
                    this.bbiNuevo.Visible = false;
                    this.bbiModificar.Visible = false;
                    this.bbiConsultar.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Se encarga de verificar el estado actual del formulario de búsqueda  y realizar los cambios necesarios
        /// </summary>
        /// <param name="nuevoEstado"></param>
        public void CambiarEstado(FrmGestionPropietarios.EstadoBusqueda nuevoEstado)
        {
            // Outside Buscando, only New stays enabled in every state. Edit and View need
            // ItemSeleccionado. The grid is enabled only in ConResultados and ItemSeleccionado.
            this.estadoActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case FrmGestionPropietarios.EstadoBusqueda.Oculto:

                    // Oculto only hides the form. Buttons keep their previous enabled state.
                    this.Hide();
                    break;
                case FrmGestionPropietarios.EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case FrmGestionPropietarios.EstadoBusqueda.Buscando:
                    Cursor.Current = Cursors.WaitCursor;
                    this.bbiNuevo.Enabled = false;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case FrmGestionPropietarios.EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;

                    break;
                case FrmGestionPropietarios.EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = true;
                    break;
                case FrmGestionPropietarios.EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = true;
                    this.bbiConsultar.Enabled = true;
                    this.gcResultadosDeBusqueda.Enabled = true;
                    break;
            }
        }

        private void ConfigurarTituloDeFormulario()
        {
            // Both the caption and the heading use the same resource string. A mode not listed
            // leaves both empty.
            string empty = string.Empty;
            switch (this.TipoDeBusquedaActual)
            {
                case FrmGestionPropietarios.TipoDeBusqueda.ParaABMC:
                    empty = this.resxOwn.GetString("TituloEnABMC");
                    break;
                case FrmGestionPropietarios.TipoDeBusqueda.ParaSeleccion:
                    empty = this.resxOwn.GetString("TituloEnSeleccion");
                    break;
            }
            this.Text = empty;
            this.lcTitulo.Text = empty;
        }

        private void CargarPlantillaSeleccionada()
        {

            // Uses the persisted selected template for this VM when there is one. Otherwise it
            // takes the first template of the VM and stores it as the selection. When the lookup
            // returns null, the grid keeps its current columns.
            NListado_PlantillaSeleccionada clase = new NListado_PlantillaSeleccionada();
            var Pctual = clase.BuscarPlantillaSeleccionada(this.VMEntidad.VMId);
            if (Pctual == null)
            {
                Listado_NombreDePlantilla[] nPlantillas = null;
                NListado_NombreDePlantilla clase01 = new NListado_NombreDePlantilla();
                nPlantillas = clase01.BuscarPlantillasVMId(this.VMEntidad.VMId);
                if (nPlantillas != null)
                {
                    var pSeleccionada = nPlantillas[0];
                    if (pSeleccionada != null)
                    {
                        this.AplicarConfiguracionAColumnas(pSeleccionada);
                        NListado_PlantillaSeleccionada clasePSeleccionada = new NListado_PlantillaSeleccionada();
                        clasePSeleccionada.AsignarPlantillaSeleccionada(pSeleccionada, VMEntidad);

                    }
                }
            }
            else
            { //si existe plantilla seleccionada se usa la que esta

                Listado_NombreDePlantilla pSeleccionada = Pctual.NombreDePlantilla;
                this.AplicarConfiguracionAColumnas(pSeleccionada);
            }
        }

        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // The grid and column configuration are disabled before the dialog opens. If the user
            // picks the template already on screen, no branch below runs, so they stay that way.
            this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.SinResultados);
            this.bbiConfiguracionDeColumnas.Enabled = false;

            var plantillasDeBusquedaDialog = new FrmPlantilla(this.nombreDePlantillaSeleccionada, VMEntidad);

            plantillasDeBusquedaDialog.ConfigurarTituloDeFormulario(ParaEliminar);
            plantillasDeBusquedaDialog.ShowDialog();

            // Static result of FrmPlantilla, null when the dialog is closed without a choice.
            // First template → apply it and search. Different template → apply it and open the
            // filter dialog. No choice → clear everything.
            var pSeleccionada = FrmPlantilla.Respuesta;
            if (this.nombreDePlantillaSeleccionada == null && pSeleccionada != null)
            {
                // Columns are rebuilt before the new layout is applied, so settings from the
                // earlier template do not carry over.
                this.InicializarListaDeEntidades();
                this.AplicarConfiguracionAColumnas(pSeleccionada);

                // A template without a filter only changes the layout. No search runs, and column
                // configuration stays disabled.
                if (pSeleccionada.FiltroId != null)
                {
                    this.filtroListado = pSeleccionada.Filtro;
                    this.TipoDeDatoDelVM = typeof(VM_Acciones);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = pSeleccionada;
                    this.EjecutarBusqueda();
                }
            }
            else if (this.nombreDePlantillaSeleccionada != null && pSeleccionada != null && pSeleccionada.NombreDePlantillaId != this.nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                this.InicializarListaDeEntidades();
                this.AplicarConfiguracionAColumnas(pSeleccionada);

                if (pSeleccionada.FiltroId != null)
                {
                    this.filtroListado = pSeleccionada.Filtro;
                    this.TipoDeDatoDelVM = typeof(VM_Acciones);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = pSeleccionada;
                    // When switching from one template to another, the filter dialog runs instead
                    // of a direct search.
                    this.AplicarFiltro();
                }
            }
            else if (pSeleccionada == null)
            {
                // With no choice, the template, the filter and the VM type are cleared, and the
                // grid stays disabled.
                TipoDeDatoDelVM = null;
                nombreDePlantillaSeleccionada = null;
                filtroListado = null;
                this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.SinResultados);
                if (this.nombreDePlantillaSeleccionada == null) this.bbiConfiguracionDeColumnas.Enabled = false;
            }
        }

        private void CrearFiltroParaPlantilla(string nombre)
        {
            // Inserts a new FiltroDeBusqueda named nombre for Propietario. It stores the entity
            // class name, the UCFiltrosPropietario class name and its assembly-qualified name.
            // filtroListado then becomes the stored row with the highest FiltroId.
            List<FiltroDeBusqueda> filtros = new List<FiltroDeBusqueda>();

            List<FiltroDeBusqueda> listaDeFiltroIniciales;
            using (Model cnn = ConexionActual.CrearDbContext())
            {
                listaDeFiltroIniciales = cnn.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Propietario").ToList();
            }

            // A single pair: entity type and its filter control. First() below picks it.
            var coleccionDeTipos = new List<Tuple<Type, Type>>
            {
                new Tuple<Type,Type>(typeof(CDatos.DataModel.Propietario),typeof(UCFiltrosPropietario)),
            };

            // Item1 is the entity name, Item2 the control class name, and Item3 the control's
            // assembly-qualified name, which is kept so the type can be found again.
            var itemsDelUsuario = coleccionDeTipos.Select(item => new Tuple<string, string, string>(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName)).ToArray();

            var itemsACrear = itemsDelUsuario.First();

            var filtro = new FiltroDeBusqueda
            {
                Nombre = nombre,
                ClassNameEntidadDeDatos = itemsACrear.Item1,
                ClassNameFiltro = itemsACrear.Item2, //UserControl
                AssemblyQualifiedNameFiltro = itemsACrear.Item3 //type
            };

            filtros.Add(filtro);

            using (Model cnn = ConexionActual.CrearDbContext())
            {
                cnn.FiltrosDeBusqueda.AddRange(filtros);
                cnn.SaveChanges();
                // Read back in the same context after SaveChanges, by taking the highest FiltroId.
                this.filtroListado = cnn.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }

        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            // Stores the template as the current one first. A null template hides every column.
            // Otherwise it shows only columns whose FieldName matches a template field, then
            // applies width, order, colors and fonts field by field. It always ends by setting
            // lcTitulo to the ABMC title.
            this.nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // Snapshot ordered by the current VisibleIndex. Hidden columns have -1 and come first.
            GridColumn[] columnas = this.gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();
            if (this.nombreDePlantillaSeleccionada == null)
            {
                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (GridColumn gridColumn in columnas)
                {
                    gridColumn.Visible = false;
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla clase = new NListado_CampoDePlantilla();
                // The field list is cached in camposDePlantilla for this template.
                this.camposDePlantilla = clase.BuscarCamposPlantilla(this.nombreDePlantillaSeleccionada.NombreDePlantillaId);

                foreach (GridColumn gridColumn in columnas)
                {
                    var campoEncontrado = this.camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == gridColumn.FieldName);
                    // Visibility is decided before ordering, so the VisibleIndex values set below
                    // only rearrange template columns.
                    gridColumn.Visible = campoEncontrado != null;
                }

                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (Listado_CampoDePlantilla campo in this.camposDePlantilla)
                {
                    // Template fields with no matching grid column are skipped.
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campo.NombreDeCampo) != null)
                    {
                        int width = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width;
                        // A stored width replaces the current one. A null width keeps the column
                        // as it is.
                        if (campo.ColumnWidth != null)
                        {
                            width = (int)campo.ColumnWidth;
                        }

                        this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width = width;

                        // Each field receives its stored position in template order. For example,
                        // Nombre=1 and Telefono=2 place Nombre to the left of Telefono.
                        this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].VisibleIndex = campo.VisibleIndex;

                        if (campo.HeaderBackColor != null)
                        {
                            // Colors are stored as packed ARGB ints from Color.ToArgb. For
                            // example, Color.Red.ToArgb() decodes to A=255, R=255, G=0, B=0, and
                            // the component copy builds the same color.
                            Color headerBackColor = Color.FromArgb((int)campo.HeaderBackColor);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(headerBackColor.A, headerBackColor.R, headerBackColor.G, headerBackColor.B);
                        }
                        if (campo.HeaderForeColor != null)
                        {
                            Color headerForeColor = Color.FromArgb((int)campo.HeaderForeColor);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(headerForeColor.A, headerForeColor.R, headerForeColor.G, headerForeColor.B);
                        }
                        // The font is rebuilt when a size or any style is set. A missing size
                        // falls back to the current one, and the styles are OR-ed together. For
                        // example, size null with Bold and Underline gives the current size with
                        // Bold|Underline. Templates saved here always store a size, so they always
                        // take this path.
                        if (campo.HeaderFontSize != null || campo.HeaderFontBold == true || campo.HeaderFontItalic == true || campo.HeaderFontUnderline == true)
                        {

                            Font oldFont = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.GetFont();

                            float fontSize;
                            if (campo.HeaderFontSize != null)
                            {
                                fontSize = (float)campo.HeaderFontSize;
                            }
                            else
                            {
                                // SizeInPoints keeps the fallback size in points, which matches
                                // GraphicsUnit.Point used for the new font.
                                fontSize = oldFont.SizeInPoints;
                            }

                            FontStyle fontStyle = FontStyle.Regular;
                            if (campo.HeaderFontBold == true)
                            {
                                fontStyle |= FontStyle.Bold;
                            }
                            if (campo.HeaderFontItalic == true)
                            {
                                fontStyle |= FontStyle.Italic;
                            }
                            if (campo.HeaderFontUnderline == true)
                            {
                                fontStyle |= FontStyle.Underline;
                            }

                            oldFont = new Font(oldFont.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, 0);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.Font = oldFont;
                        }
                        if (campo.CellBackColor != null)
                        {
                            Color cellBackColor = Color.FromArgb((int)campo.CellBackColor);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(cellBackColor.A, cellBackColor.R, cellBackColor.G, cellBackColor.B);
                        }
                        if (campo.CellBackColor2 != null)
                        {
                            Color cellBackColor2 = Color.FromArgb((int)campo.CellBackColor2);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(cellBackColor2.A, cellBackColor2.R, cellBackColor2.G, cellBackColor2.B);
                        }
                        if (campo.CellForeColor != null)
                        {
                            Color cellForeColor = Color.FromArgb((int)campo.CellForeColor);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(cellForeColor.A, cellForeColor.R, cellForeColor.G, cellForeColor.B);
                        }
                        // Same rules as for the header: size falls back to the current font, and
                        // the styles combine with OR.
                        if (campo.CellFontSize != null || campo.CellFontBold == true || campo.CellFontItalic == true || campo.CellFontUnderline == true)
                        {
                            Font oldFont = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.GetFont();

                            float fontSize;
                            if (campo.CellFontSize != null)
                            {
                                fontSize = (float)campo.CellFontSize;
                            }
                            else
                            {
                                fontSize = oldFont.SizeInPoints;
                            }

                            FontStyle fontStyle = FontStyle.Regular;
                            if (campo.CellFontBold == true)
                            {
                                fontStyle |= FontStyle.Bold;
                            }
                            if (campo.CellFontItalic == true)
                            {
                                fontStyle |= FontStyle.Italic;
                            }
                            if (campo.CellFontUnderline == true)
                            {
                                fontStyle |= FontStyle.Underline;
                            }

                            oldFont = new Font(oldFont.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, 0);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.Font = oldFont;
                        }
                    }

                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            this.gcResultadosDeBusqueda.EndUpdate();
            // The heading is set to the ABMC title whatever TipoDeBusquedaActual is.
            this.lcTitulo.Text = this.resxOwn.GetString("TituloEnABMC");
        }

        /// <summary>
        /// Guardar los cambios en la plantilla
        /// </summary>
        /// <returns></returns>
        private bool GuardarConfiguracionDeColumnas()
        {
            // Replaces all field rows of the selected template with rows built from the visible
            // grid columns, in one transaction. It returns false when there is no template, on
            // rollback, or on any other exception. Success clears CambioPlantilla.
            bool resultado = true;
            if (this.nombreDePlantillaSeleccionada == null) return false;
            List<Listado_CampoDePlantilla> CamposNuevos = new List<Listado_CampoDePlantilla>();
            // Positions are saved from 1 upward and count only columns that have a VM field. For
            // example, visible Nombre, an unmatched column, then Telefono are saved as 1 and 2.
            int q = 1;
            GridColumn[] columnas = this.gvResultadosDeBusqueda.Columns
                .Where(g => g.Visible)
                .OrderBy(x => x.VisibleIndex)
                .ToArray();
            foreach (GridColumn gridColumn in columnas)
            {
                NListado_CampoDeVM claseCampeVM = new NListado_CampoDeVM();
                // One database lookup per visible column maps its FieldName to the VM's field id.
                // Columns without a match are not saved.
                var campoVM = claseCampeVM.BuscarCampoVMxNombe(gridColumn.FieldName, VMEntidad.VMId);
                if (campoVM != null)
                {
                    Listado_CampoDePlantilla campoNuevo = new Listado_CampoDePlantilla();
                    campoNuevo.ColumnWidth = gridColumn.Width;
                    campoNuevo.VMId = VMEntidad.VMId;
                    campoNuevo.CampoDeVMId = campoVM.CamposVMId;
                    campoNuevo.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoNuevo.VisibleIndex = q;
                    campoNuevo.NombreDeCampo = gridColumn.FieldName;
                    campoNuevo.NombreDeCampoId = campoVM.CamposVMId;

                    // Guardar configuración de estilo de la cabecera
                    if (gridColumn.AppearanceHeader.BackColor.IsEmpty)
                    {
                        // An empty color is saved as null, so reapplying the template leaves that
                        // appearance at its default.
                        campoNuevo.HeaderBackColor = null;
                    }
                    else
                    {
                        campoNuevo.HeaderBackColor = gridColumn.AppearanceHeader.BackColor.ToArgb();
                    }

                    if (gridColumn.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        campoNuevo.HeaderForeColor = null;
                    }
                    else
                    {
                        campoNuevo.HeaderForeColor = gridColumn.AppearanceHeader.ForeColor.ToArgb();
                    }

                    // Font size and styles are stored for every column, taken from the font
                    // currently in effect.
                    campoNuevo.HeaderFontSize = gridColumn.AppearanceHeader.Font.Size;
                    campoNuevo.HeaderFontBold = gridColumn.AppearanceHeader.Font.Bold;
                    campoNuevo.HeaderFontItalic = gridColumn.AppearanceHeader.Font.Italic;
                    campoNuevo.HeaderFontUnderline = gridColumn.AppearanceHeader.Font.Underline;

                    if (gridColumn.AppearanceCell.BackColor.IsEmpty)
                    {
                        campoNuevo.CellBackColor = null;
                    }
                    else
                    {
                        campoNuevo.CellBackColor = gridColumn.AppearanceCell.BackColor.ToArgb();
                    }

                    if (gridColumn.AppearanceCell.BackColor2.IsEmpty)
                    {
                        campoNuevo.CellBackColor2 = null;
                    }
                    else
                    {
                        campoNuevo.CellBackColor2 = gridColumn.AppearanceCell.BackColor2.ToArgb();
                    }

                    if (gridColumn.AppearanceCell.ForeColor.IsEmpty)
                    {
                        campoNuevo.CellForeColor = null;
                    }
                    else
                    {
                        campoNuevo.CellForeColor = gridColumn.AppearanceCell.ForeColor.ToArgb();
                    }

                    campoNuevo.CellFontSize = gridColumn.AppearanceCell.Font.Size;
                    campoNuevo.CellFontBold = gridColumn.AppearanceCell.Font.Bold;
                    campoNuevo.CellFontItalic = gridColumn.AppearanceCell.Font.Italic;
                    campoNuevo.CellFontUnderline = gridColumn.AppearanceCell.Font.Underline;

                    CamposNuevos.Add(campoNuevo);
                    q++;
                }
            }
            try
            {
                using (Model cnn = ConexionActual.CrearDbContext())
                {
                    // Delete and insert share one transaction, so a failed insert rolls back and
                    // the old fields stay in place.
                    using (var transaction = cnn.Database.BeginTransaction())
                    {
                        try
                        {
                            var todosLosCampos = cnn.Listado_CamposDePlantilla
                                .Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId)
                                .ToList();

                            cnn.Listado_CamposDePlantilla.RemoveRange(todosLosCampos);
                            cnn.SaveChanges();

                            cnn.Listado_CamposDePlantilla.AddRange(CamposNuevos);
                            cnn.SaveChanges();

                            transaction.Commit();
                            // Only a committed save clears the unsaved flag.
                            CambioPlantilla = false;
                            return true;
                        }
                        catch
                        {
                            transaction.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                resultado = false;
            }
            return resultado;
        }

        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            // Only the flag is reported. The current layout is not compared with the stored one.
            return CambioPlantilla;
        }

        /// <summary>
        /// Opens template selection and then searches again. The selection itself may already have
        /// started a search.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(false);
            EjecutarBusqueda();
        }

        /// <summary>
        /// Opens the same dialog with the removal title. What happens with the result is the same
        /// as for selection.
        /// </summary>
        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(true);
        }

        /// <summary>
        /// With a template, it saves only when CambioPlantilla is set and reports success or
        /// failure. Otherwise it says there is nothing to save. Without a template, it offers the
        /// selection dialog.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.nombreDePlantillaSeleccionada != null)
            {
                DialogResult dialogResult;
                if (this.HayCambiosEnConfiguracionDeColumnas() == true)
                {
                    bool flag1 = this.GuardarConfiguracionDeColumnas();
                    if (flag1 == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, DefaultBoolean.True);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, DefaultBoolean.True);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    this.SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Needs at least one visible column, because index Count-1 on an empty collection
            // throws. The last visible column loses its summary and gets width 200 before the
            // column editor opens.
            GridColumn UltimaColumna = this.gvResultadosDeBusqueda.VisibleColumns[this.gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            this.gvResultadosDeBusqueda.Columns[UltimaColumna.AbsoluteIndex].Summary.Clear();
            this.gvResultadosDeBusqueda.Columns[UltimaColumna.AbsoluteIndex].Width = 200;
            FrmPlantillaColumnas frmPlantillaColumnas = new FrmPlantillaColumnas(this.gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();
            // The layout is marked changed however the column dialog was closed.
            CambioPlantilla = true;
            string[] nombreColumnasVisible = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Opens FrmNuevaPlantilla and reads its static Respuesta. If the user agrees to use the
        /// new template, it is applied, stored as selected, its filter is loaded by FiltroId and a
        /// search runs.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var frmMantNuevoFiltroEnPlantilla = new GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
            frmMantNuevoFiltroEnPlantilla.ObtenerTituloDelFormulario();
            frmMantNuevoFiltroEnPlantilla.ShowDialog();
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    // Records the currently visible columns as loaded before the new layout
                    // changes which ones are shown.
                    InicializarEstadoDeColumnas();
                    this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    NListado_PlantillaSeleccionada clasePSeleccionada = new NListado_PlantillaSeleccionada();
                    clasePSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                    using (Model cnn = ConexionActual.CrearDbContext())
                    {
                        this.filtroListado = cnn.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }
                    this.TipoDeDatoDelVM = typeof(VM_Propietarios);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    this.EjecutarBusqueda();
                }
            }
        }

        /// <summary>
        /// With unsaved layout edits: Yes saves, and on success hides and disposes the form. A
        /// failed save or Cancel keeps the form open. No closes without saving. Without unsaved
        /// edits, closing goes ahead.
        /// </summary>
        private void FrmGPropietarios_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool cerrarFormulario = true;
            if (this.HayCambiosEnConfiguracionDeColumnas() == true)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    bool guardarConfiguracionResult = this.GuardarConfiguracionDeColumnas();
                    if (guardarConfiguracionResult == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                        cerrarFormulario = false;
                        e.Cancel = true;
                    }

                    if (cerrarFormulario == true)
                    {
                        this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.Oculto);
                        this.Dispose();
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void NuevoRegistro()
        {
            // Only one CRUD window at a time: an MDI child of type FrmCRUDPropietario is brought
            // to the front instead of opening another.
            Form formAbierto = (from x in this.MdiChildren where x is FrmCRUDPropietario select x).FirstOrDefault();
            if (formAbierto != null)
            {
                formAbierto.BringToFront();
            }
            else
            {
                FrmCRUDPropietario formVerRegistro = new FrmCRUDPropietario();
                // Reset so the dialog gets no previous entity through the ref parameter.
                EntidadOrigen = null;
                formVerRegistro.PrepararFormulario(FrmCRUDPropietario.Verbo.Crear, ref EntidadOrigen, null);
                formVerRegistro.ShowDialog();
                // After the modal dialog, a full search reloads the list so a new record appears.
                this.EjecutarBusqueda();
                string[] nombreColumnasVisible = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }

        /// <summary>
        /// Opens the view dialog, or brings an open CRUD child forward. The list is not reloaded
        /// afterwards.
        /// </summary>
        private void ConsultarRegistro(CDatos.DataModel.Propietario entidad)
        {
            Form formAbierto = (from x in this.MdiChildren where x is FrmCRUDPropietario select x).FirstOrDefault();
            if (formAbierto != null)
            {
                formAbierto.BringToFront();
            }
            else
            {
                FrmCRUDPropietario frmCRUDPropietario = new FrmCRUDPropietario();
                frmCRUDPropietario.PrepararFormulario(DXApp.Forms.GestionPropietarios.FrmCRUDPropietario.Verbo.Consultar, ref entidad, null);
                frmCRUDPropietario.ShowDialog();
                string[] nombreColumnasVisible = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }

        /// <summary>
        /// Opens the edit dialog, or brings an open CRUD child forward. The list is not reloaded
        /// here; Actualizar Búsqueda refreshes it.
        /// </summary>
        private void ModificarRegistro(CDatos.DataModel.Propietario entidad)
        {
            Form formAbierto = (from x in this.MdiChildren where x is FrmCRUDPropietario select x).FirstOrDefault();
            if (formAbierto != null)
            {
                formAbierto.BringToFront();
            }
            else
            {
                FrmCRUDPropietario frmCRUDPropietario = new FrmCRUDPropietario();
                frmCRUDPropietario.PrepararFormulario(DXApp.Forms.GestionPropietarios.FrmCRUDPropietario.Verbo.Modificar, ref entidad, null);
                frmCRUDPropietario.ShowDialog();
                string[] nombreColumnasVisible = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }

        /// <summary>
        /// Reads the focused row's entity. The button is enabled only in ItemSeleccionado, which is
        /// set while a row is focused.
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            object entidad = ((VM_Propietarios)gvResultadosDeBusqueda.GetRow(gvResultadosDeBusqueda.FocusedRowHandle)).EntidadOrigen;
            if (entidad != null)
            {
                this.ConsultarRegistro((CDatos.DataModel.Propietario)entidad);
            }
        }

        /// <summary>
        /// Disposes the form without checking unsaved layout edits.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }

        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.NuevoRegistro();
        }

        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

        }

        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            object entidad = ((VM_Propietarios)gvResultadosDeBusqueda.GetRow(gvResultadosDeBusqueda.FocusedRowHandle)).EntidadOrigen;
            if (entidad != null)
            {
                this.ModificarRegistro((CDatos.DataModel.Propietario)entidad);
            }
        }

        /// <summary>
        /// A focused row gives ItemSeleccionado. Otherwise the list count gives ConResultados or
        /// SinResultados. Rebuild methods also call it directly with null arguments, which it does
        /// not read.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.ItemSeleccionado);
            }
            else
            {
                if (this.listaEntidades.Count > 0)
                {
                    this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.ConResultados);
                }
                else
                {
                    this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.SinResultados);
                }
            }
        }

        /// <summary>
        /// A click on a focused row that has an entity sets ItemSeleccionado again, which enables
        /// Edit and View.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (this.gvResultadosDeBusqueda.RowCount > 0)
            {
                object entidad = (VM_Propietarios)gvResultadosDeBusqueda.GetRow(gvResultadosDeBusqueda.FocusedRowHandle);
                if (entidad != null)
                {
                    entidad = ((VM_Propietarios)gvResultadosDeBusqueda.GetRow(gvResultadosDeBusqueda.FocusedRowHandle)).EntidadOrigen;
                    if (entidad != null)
                    {
                        this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.ItemSeleccionado);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the view dialog for the focused row of whichever view is the main one. With
        /// another main view nothing is opened.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidadViewModel = null;

            if (this.gcResultadosDeBusqueda.MainView is GridView)
            {
                entidadViewModel = (VM_Propietarios)this.gvResultadosDeBusqueda.GetRow(this.gvResultadosDeBusqueda.FocusedRowHandle);
            }
            else if (this.gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                entidadViewModel = (VM_Propietarios)this.cvResultadosDeBusqueda.GetRow(this.cvResultadosDeBusqueda.FocusedRowHandle);
            }

            if (entidadViewModel != null)
            {
                object entidad = ((VM_Propietarios)entidadViewModel).EntidadOrigen;
                if (entidad != null)
                {
                    this.ConsultarRegistro((CDatos.DataModel.Propietario)entidad);
                }
            }
        }

        /// <summary>
        /// Printing gets the heading, the memo's database-filter text and the current grid filter
        /// description.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string filtro = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, filtro, "", true);
        }

        /// <summary>
        /// When a column that was not filled at search time is moved or shown, its values are
        /// loaded into every row. Any position change marks the layout as unsaved.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Only a sender that is a GridColumn is handled. Other senders change nothing, not
            // even the unsaved flag.
            GridColumn sortedColumn = sender as GridColumn;

            if (sortedColumn != null)
            {
                string columnFieldName = sortedColumn.FieldName;
                if (this.columnasCargadas != null && !this.columnasCargadas.Exists(c => c == columnFieldName))
                {
                    this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.Buscando);
                    this.gcResultadosDeBusqueda.BeginUpdate();
                    // The focus handler is detached while rows change. The manual call after
                    // EndUpdate sets the state again.
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    Actualizar(this.listaEntidades, columnFieldName);
                    this.columnasCargadas.Add(columnFieldName);
                    this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    this.gcResultadosDeBusqueda.EndUpdate();
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
                this.CambioPlantilla = true;
            }
        }

        /// <summary>
        /// Runs after binding. It records the visible field names as loaded, allows editing only in
        /// the Activo column, and hides the entity column and columns whose names end in "Id".
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            this.columnasCargadas = new List<string>();
            string[] nombreColumnasVisible = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string campo in nombreColumnasVisible)
            {
                this.columnasCargadas.Add(campo);
            }
            GridColumn[] columnas = this.gvResultadosDeBusqueda.Columns.ToArray();
            // Editing is turned on for the grid so the Activo checkbox can change in place.
            // CellValueChanging writes that change to the database.
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = true;
            this.gvResultadosDeBusqueda.Columns["Activo"].OptionsColumn.AllowEdit = true;
            foreach (GridColumn gridColumn in this.gvResultadosDeBusqueda.Columns)
            {
                if (gridColumn.FieldName != "Activo") gridColumn.OptionsColumn.AllowEdit = false;
            }
            foreach (GridColumn gridColumn in columnas)
            {
                // The column Name is checked here, not the FieldName. For example, a column named
                // colPropietarioId ends in "Id" and is hidden.
                if (gridColumn.Name == "colEntidadOrigen") gridColumn.Visible = false;
                if (gridColumn.Name.EndsWith("Id")) gridColumn.Visible = false;
                if (gridColumn.Name.EndsWith(" Id")) gridColumn.Visible = false;
            }
        }

        /// <summary>
        /// Exports the selected template by id. Without a template it does nothing.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.nombreDePlantillaSeleccionada == null) return;
            ExportarPlantillas.ExportarPlantilla(this.nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Imports a template for the "Propietario" VM.
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ImportadorPlantillas.ImportarPlantilla("Propietario");
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.AplicarFiltro();
        }
        private void AplicarFiltro()
        {
            // Opens the filter dialog unless an MDI child of that type is already open. After the
            // dialog closes, a non-null static result replaces the rows. Rows are filled only for
            // visible columns, and the state and totals are updated.
            Form formAbierto = (from x in this.MdiChildren where x is DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas select x).FirstOrDefault();
            if (formAbierto != null)
            {
                formAbierto.BringToFront();
            }
            else
            {
                var frmFiltrosPlantillas = new DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas();
                frmFiltrosPlantillas.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Propietario);
                // Both the panel's instance property and the dialog's static TipoDeEntidad receive
                // the entity type.
                DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.Propietario);

                this.TipoDeDatoDelVM = typeof(VM_Propietarios);

                frmFiltrosPlantillas.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosPropietario";
                frmFiltrosPlantillas.panelFiltrosDeBusqueda.Filtro = filtroListado;
                frmFiltrosPlantillas.ShowDialog();
                var respuesta = DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaPropietario;
                if (respuesta != null)
                {
                    // Without a filter the labels are left as they are.
                    if (this.filtroListado != null)
                    using (Model cnn = ConexionActual.CrearDbContext())
                    {
                        cnn.Configuration.ProxyCreationEnabled = false;
                        this.filtroListado = cnn.FiltrosDeBusqueda.FirstOrDefault(x => x.FiltroId == this.filtroListado.FiltroId);
                        this.panelFiltrosDeBusqueda.Filtro = this.filtroListado;

                        // The query is built but never enumerated. The rows come from the dialog's
                        // result below.
                        var query = cnn.Propietarios.OrderBy(x => x.Nombre).AsNoTracking();

                        query = this.panelFiltrosDeBusqueda.GetQuery(query);
                        meFiltros.Text = this.panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();

                        this.filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);

                        this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + this.filtroAplicado.ToUpper();
                    }

                    // Visible names are captured before the list is cleared, so LlenarVM fills the
                    // same columns that are shown.
                    string[] nombreColumnasVisible = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                    this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.Buscando);
                    this.gcResultadosDeBusqueda.BeginUpdate();

                    this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    this.listaEntidades.Clear();

                    // The dialog's static list is read again; it is the same value checked as
                    // respuesta above.
                    List<Propietario> listaDeEntidades = DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaPropietario;

                    foreach (Propietario entidad in listaDeEntidades)
                    {
                        VM_Propietarios VM = new VM_Propietarios();
                        LlenarVM(VM, entidad, nombreColumnasVisible);
                        this.listaEntidades.Add(VM);
                    }

                    this.gcResultadosDeBusqueda.DataSource = this.listaEntidades;
                    InicializarEstadoDeColumnas();
                    this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    this.gcResultadosDeBusqueda.EndUpdate();
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    // Runs after the focus handler, so a non-empty result ends in ConResultados
                    // with Edit and View disabled, even when a row is focused.
                    if (this.listaEntidades.Count > 0)
                        this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.ConResultados);
                    else
                        this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.SinResultados);

                    PonerTotales();
                }
            }
        }

        /// <summary>
        /// First search when the form loads. PrepararFormulario must have created listaEntidades
        /// before this.
        /// </summary>
        private void FrmGestionPropietarios_Load(object sender, EventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Rebuild order: Buscando state, BeginUpdate, focus handler detached, list cleared,
        /// visible columns captured, query, loaded columns recorded, handler reattached, EndUpdate,
        /// state taken from the focused row, totals added.
        /// </summary>
        private void EjecutarBusqueda()
        {
            this.CambiarEstado(FrmGestionPropietarios.EstadoBusqueda.Buscando);
            this.gcResultadosDeBusqueda.BeginUpdate();
            this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            // Clear requires listaEntidades from InicializarListaDeEntidades. A null list throws
            // here, outside any catch.
            this.listaEntidades.Clear();
            // Read before Buscar because only these fields are filled. Columns shown later go
            // through ColumnPositionChanged.
            string[] nombreColumnasVisible = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            Buscar(this.listaEntidades, nombreColumnasVisible);
            InicializarEstadoDeColumnas();
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            this.gcResultadosDeBusqueda.EndUpdate();
            // The final state comes from the focused row: ItemSeleccionado when one is focused,
            // otherwise it depends on the row count.
            this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            PonerTotales();
        }

        /// <summary>
        /// Any width change by the user marks the layout as unsaved.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {

        }

        private void bbiExportarExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Same save prompt as FormClosing. No disposes the form without saving, Cancel returns,
        /// and a failed save keeps the form open.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            bool cerrarFormulario = true;
            if (this.HayCambiosEnConfiguracionDeColumnas() == true)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    bool guardarConfiguracionResult = this.GuardarConfiguracionDeColumnas();
                    if (guardarConfiguracionResult == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                        cerrarFormulario = false;
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (cerrarFormulario == true)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Fires while the Activo cell is being edited, and writes the new value to that
        /// Propietario's row by id, in its own context. The stored EntidadOrigen is not changed
        /// here.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Activo")
            {
                object entidad = (VM_Propietarios)gvResultadosDeBusqueda.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = ((VM_Propietarios)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    var myE = (CDatos.DataModel.Propietario)entidad;
                    using (Model cnn = ConexionActual.CrearDbContext())
                    {
                        var itemActual = cnn.Propietarios.FirstOrDefault(x => x.PropietarioId == myE.PropietarioId);
                        if (itemActual != null)
                        {
                            // e.Value is the editor's pending value. Convert.ToBoolean turns it
                            // into the stored bool.
                            itemActual.Activo = Convert.ToBoolean(e.Value);
                            // Marking the entry Modified makes SaveChanges write all of the row's
                            // columns, not only Activo.
                            cnn.Propietarios.Attach(itemActual);
                            cnn.Entry(itemActual).State = System.Data.Entity.EntityState.Modified;
                            cnn.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a sort, the first row gets focus, which through FocusedRowChanged sets
        /// ItemSeleccionado. With no rows nothing changes.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView.RowCount > 0)
            {
                gridView.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Runs the full search again with the current filter and the visible columns.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Keeps lcFiltros in step with the grid's column filter, reusing the memo text for the
        /// "Búsqueda" part.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + this.filtroAplicado.ToUpper();
        }
    }
}
