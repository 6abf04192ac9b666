/*
 * Lists users in a DevExpress grid and lets the operator create, view or edit them through
 * FrmCRUDUsuarios. Users are read with Entity Framework and turned into VM_Usuarios rows, and each
 * row gets only the columns that are visible at load time. Saved templates set the grid's layout:
 * which columns show, their order, widths, colors and fonts. The current layout can be saved back
 * into the selected template. PrepararFormulario must run before anything else, because it sets
 * VMEntidad and creates listaEntidades, and most other methods use both. CambiarEstado switches
 * buttons on and off to match the search state, while CambioPlantilla marks layout edits that have
 * not been saved, so closing or exiting asks about them.
 */
namespace DXApp.Forms.GestionUsuarios
{
    #region USING
    using CDatos;
    using CDatos.DataModel;
    using DevExpress.Utils;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Negocio.Clases;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    #endregion
    public partial class FrmGestionUsuarios : DevExpress.XtraBars.TabForm
    {
        #region PROPIEDADES
        /// <summary>
        /// Resource strings owned by this form, such as the titles TituloEnABMC and
        /// TituloEnSeleccion.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Shared dialog strings used for every message box on this form: errors, confirmations and
        /// questions.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// View-model descriptor looked up by the name "Usuario" in PrepararFormulario. Its VMId is
        /// the key for every template lookup and save, so it is null until that method runs.
        /// </summary>
        private Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Passed by ref to FrmCRUDUsuarios when a user is created. NuevoRegistro sets it back to
        /// null before each creation.
        /// </summary>
        public Usuario EntidadOrigen;
        /// <summary>
        /// Fields of the last non-null template applied by AplicarConfiguracionAColumnas. Each
        /// application replaces the whole array.
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Template currently applied to the grid. While it is null, GuardarConfiguracionDeColumnas
        /// returns false and the save button offers to pick a template instead.
        /// </summary>
        Listado_NombreDePlantilla nombreDePlantillaSeleccionada;

        /// <summary>
        /// Field names whose values have already been copied into every row. ColumnPositionChanged
        /// checks it so that a column shown later is filled once, not on every move.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Last state passed to CambiarEstado. Only CambiarEstado writes it.
        /// </summary>
        private EstadoBusqueda estadoActualDelFormulario;

        /// <summary>
        /// Row type assigned through the write-only TipoDeDatoDelVM property.
        /// SeleccionarPlantillaDeBusqueda sets it when a template has a filter and clears it when
        /// no template is chosen.
        /// </summary>
        private Type tipoDeDatoDelVM = null;
        /// <summary>
        /// Binding list behind the grid. InicializarListaDeEntidades creates it as a BindingList of
        /// VM_Usuarios, and ActualizarBusqueda and Actualizar cast it back to that type.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Write-only setter with no getter, so the stored type can only be read through the
        /// private field.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set
            {
                tipoDeDatoDelVM = value;
            }
        }

        #region Estado del Formulario
        /// <summary>
        /// Search states. CambiarEstado turns each one into enabled flags for the buttons and the
        /// grid, and Oculto also hides the form.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto,
            Inicial,
            Buscando,
            SinResultados,
            ConResultados,
            ItemSeleccionado
        }
        #endregion

        #region Tipo de Búsqueda
        /// <summary>
        /// ParaABMC shows the new, edit and view buttons, while ParaSeleccion hides them. The
        /// choice also decides which title ConfigurarTituloDeFormulario shows.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC,
            ParaSeleccion
        }
        private TipoDeBusqueda tipoDeBusquedaActual;
        /// <summary>
        /// Marks unsaved layout changes. Width changes, column moves and the column dialog set it.
        /// A committed save clears it, and so does the end of PrepararFormulario, so changes made
        /// while preparing are not reported.
        /// </summary>
        private bool CambioPlantilla = false;
        /// <summary>
        /// Spanish text of the grid's current column filter, built by LlenarRepositorios and shown
        /// in lcFiltros.
        /// </summary>
        string filtroAplicado = null; 
        public TipoDeBusqueda TipoDeBusquedaActual
        {
            get { return tipoDeBusquedaActual; }
        }
        #endregion
        #endregion
        #region CONSTRUCTOR

        /// <summary>
        /// InitializeComponent must come first, since every later step uses the controls it
        /// creates.
        /// </summary>
        public FrmGestionUsuarios()
        {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionUsuarios.ResxFiles.FrmGUsuariosResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // Oculto calls Hide, so the form stays out of sight until a caller prepares it and
            // changes its state.
            estadoActualDelFormulario = EstadoBusqueda.Oculto;
            // The designer creates no grid columns, so at this point columnasCargadas starts out
            // as an empty list.
            InicializarEstadoDeColumnas();
        }
        #endregion
        #region METODOS DE BÚSQUEDA
        /// <summary>
        /// Efectua una búsqueda de todos los usuarios y actualiza el texto de filtros
        /// </summary>
        private void EjecutarBusqueda()
        {
            // The columns visible right now decide which VM properties are filled in. Hidden
            // columns stay empty until ColumnPositionChanged loads them.
            var columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            ActualizarBusqueda(listaEntidades, columnas);
            
            // The query has no state filter, so this text is fixed. meFiltros is hidden in the
            // designer, and its text only feeds lcFiltros and printing.
            meFiltros.Text = "Estado: Todos";

            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);
            this.lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper() ;

        }
        /// <summary>
        /// Actualiza el grid invocado desde el botón actualizar
        /// </summary>
        /// <param name="listaDeEntidadesGenerica"></param>
        /// <param name="columnasACargar"></param>
        private void        ActualizarBusqueda(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            // Buscando disables the buttons and the grid and shows the wait cursor until a later
            // state call resets them.
            CambiarEstado(EstadoBusqueda.Buscando);

            // Stops grid repaints while the list is emptied and refilled.
            gcResultadosDeBusqueda.BeginUpdate();
            // The handler is detached so that clearing and adding rows does not switch the form's
            // state over and over. It is attached again once the list is ready.
            this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            // Clears the field rather than the parameter. Every caller passes listaEntidades
            // itself, so both are the same list.
            listaEntidades.Clear();
            // Becomes true once EndUpdate and the handler reattach are done, so the catch block
            // does not repeat them.
            bool actualizacionCerrada = false;
            try
            {

                List<Usuario> listaUsuario ;
                // The cast needs a BindingList of VM_Usuarios. Any other list type throws here and
                // ends in the SinResultados state.
                BindingList<VM_Usuarios> listaConvertida = (BindingList<VM_Usuarios>)listaDeEntidadesGenerica;
                // A short-lived context is used for this one query and disposed before the rows
                // are built.
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // With proxies turned off the results are plain Usuario objects. Include loads
                    // UsuarioNivelAcceso up front, so both can still be read after the context is
                    // disposed.
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // Rows come out ordered by Login, and that is the grid's initial order.
                    listaUsuario = dbContext.Usuarios
                        .Include(ul => ul.UsuarioNivelAcceso)
                         .OrderBy(x => x.Login).ToList<Usuario>();
                }
                foreach (Usuario entidad in listaUsuario)
                {
                    VM_Usuarios vmEntidad = new VM_Usuarios();
                    // Fills only the requested columns, and keeps the Usuario in EntidadOrigen for
                    // the view and edit actions.
                    LlenarVM(vmEntidad, entidad, columnasACargar);
                    listaEntidades.Add(vmEntidad);
                }
                // Assigning the list again makes the grid bind to the refilled data.
                gcResultadosDeBusqueda.DataSource = listaEntidades;
                // Resets columnasCargadas to the columns just loaded, and hides EntidadOrigen and
                // any Id columns the grid may have created.
                InicializarEstadoDeColumnas();
                this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                gcResultadosDeBusqueda.EndUpdate();
                actualizacionCerrada = true;
                // The handler ignores its arguments, so passing null is allowed. The call syncs
                // the state: ItemSeleccionado if a row has focus, otherwise ConResultados or
                // SinResultados.
                gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                // Puts the row count in the footer of the first visible column.
                PonerTotales();

            }
            catch (Exception)
            {
                // Removing the handler before adding it again leaves exactly one subscription,
                // even if the failure came before the reattach inside the try block.
                if (!actualizacionCerrada)
                {
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // Any failure leaves the form in SinResultados. The exception itself is not shown
                // to the user.
                CambiarEstado(EstadoBusqueda.SinResultados);
            }

        }
        /// <summary>
        /// Adds a Count summary to the first visible column. If no column is visible, nothing is
        /// added and the footer stays as it was.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();

                // Old summaries are cleared first so that repeated reloads do not stack several
                // totals in the same cell.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                // A fixed width of 200 leaves room for the total text.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} is replaced by the row count, so 12 users show as "Total: 12".
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);
                // Left-aligns the footer text, but only for the column captured at the time of
                // this call.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Without the footer the summary would not be shown.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Efectua una búsqueda desde el formuario de filtros varios
        /// </summary>
        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            // Fills the grid from the user list that FrmFiltrosPlantillas leaves in its static
            // respuestaPlantillaUsuario. If that list is null, the grid is left empty.
            try
            {
                // The list is cleared first, so if there is no result nothing is shown.
                listaEntidades.Clear();
                if (Forms.GestionFiltros.FrmFiltrosPlantillas.respuestaPlantillaUsuario != null)
                {
                    List<Usuario> respuestaUsuario = new List<Usuario>();
                    respuestaUsuario = Forms.GestionFiltros.FrmFiltrosPlantillas.respuestaPlantillaUsuario;
                    foreach (Usuario entidad in respuestaUsuario)
                    {
                        VM_Usuarios vmEntidad = new VM_Usuarios();
                        LlenarVM(vmEntidad, entidad, columnasACargar);
                        listaEntidades.Add(vmEntidad);
                    }
                    gcResultadosDeBusqueda.DataSource = listaEntidades;

                }



               



            }
            catch (Exception)
            {
                // Failures leave the form in SinResultados and are not reported.
                CambiarEstado(EstadoBusqueda.SinResultados);
            }

           
        }
        /// <summary>
        /// Actualiza el Grid según la columnas a actualizar
        /// </summary>
        /// <param name="listaDeEntidadesGenerica"></param>
        /// <param name="columnaACarga"></param>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            // Loads one column into every row that already exists, taking the values from each
            // row's EntidadOrigen. It is used when a column becomes visible after the data was
            // loaded.
            try
            {
                // Same cast rule as in ActualizarBusqueda. A list of another type throws, and the
                // catch below ignores the error.
                BindingList<VM_Usuarios> listaConvertida = (BindingList<VM_Usuarios>)listaDeEntidadesGenerica;

                foreach (VM_Usuarios vmEntidad in listaConvertida)
                {
                    // Passing a single-element array limits LlenarVM to the one requested column.
                    LlenarVM(vmEntidad, (Usuario)vmEntidad.EntidadOrigen, new string[] { columnaACarga });
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies only the properties whose names appear in columnasACargar. Names are compared
        /// exactly, so they must match the grid's field names.
        /// </summary>
        private void LlenarVM(VM_Usuarios vm, Usuario entidadOrigen, string[] columnasACargar)
        {
            try
            {
                // For example, a Login, Email array sets Login and Email and leaves UsuarioId,
                // Descripcion, the access level and Password unset.
                if (columnasACargar.Contains("UsuarioId"))
                {
                    vm.UsuarioId = entidadOrigen.UsuarioId;
                }
                if (columnasACargar.Contains("Login"))
                {
                    vm.Login = entidadOrigen.Login;
                }
                if (columnasACargar.Contains("Descripcion"))
                {
                    vm.Descripcion = entidadOrigen.Descripcion;
                }
                // nameof gives the text "UsuarioNivelAcceso", which must match the column's field
                // name.
                if (columnasACargar.Contains(nameof(UsuarioNivelAcceso)))
                {
                    // With no access level id, the VM value is left as it was.
                    if (entidadOrigen.UsuarioNivelAccesoId.HasValue)
                    {
                        using (Model dbContext = ConexionActual.CrearDbContext())
                        {
                            dbContext.Usuarios.Attach(entidadOrigen);
                            Usuario usuario = dbContext.Usuarios
                                .Include(ul => ul.UsuarioNivelAcceso)
                                .Where(e => e.UsuarioId == entidadOrigen.UsuarioId).First();
                        }
                        // Reads the level text from the Usuario's own navigation property. Any
                        // exception here skips every assignment after it, including EntidadOrigen.
                        vm.UsuarioNivelAcceso = entidadOrigen.UsuarioNivelAcceso.Descripcion;
                    }
                }
                if (columnasACargar.Contains("Email"))
                {
                    vm.Email = entidadOrigen.Email;
                }

                if (columnasACargar.Contains("Password"))
                {
                    // The Password column always shows this fixed mask and never the stored value.
                    vm.Password = "***********";
                }


                // EntidadOrigen is set only once. Later calls from Actualizar keep the first
                // reference.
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
        #region METODOS VARIOS


        /// <summary>
        /// Prepara el form para su correcta operación
        /// </summary>
        /// <param name="tipoDeBusqueda"></param>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            // Entry point to call after construction. Each step depends on the ones before it, and
            // any exception silently skips the rest.
            try
            {
                Negocio.Clases.NListado_NombreDeVM NVM = new Negocio.Clases.NListado_NombreDeVM();
                // "Usuario" selects the view-model descriptor whose VMId keys templates and saved
                // fields.
                VMEntidad = NVM.NombreVM("Usuario");
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                // Inicial keeps the grid disabled until the load below decides the real state.
                CambiarEstado(EstadoBusqueda.Inicial);
                ConfigurarTituloDeFormulario();
                // Must run before ActualizarBusqueda, because it creates the listaEntidades that
                // the load fills.
                InicializarListaDeEntidades();
                var columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                ActualizarBusqueda(listaEntidades, columnas);
                // This text differs from the one EjecutarBusqueda writes, and it is what printing
                // uses until a refresh happens.
                meFiltros.Text = "Filtros Aplicados: Estado: Todos";
                // The template is applied after the load, so it changes which of the loaded
                // columns are shown and in what order.
                CargarPlantillaSeleccionada();
                // When rows exist, the first one gets focus and the edit and view buttons are
                // turned on.
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    gvResultadosDeBusqueda.FocusedRowHandle = 0;
                    var entidad = ((VM_Usuarios)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                }
                // Cleared after the template is applied, so setup changes do not trigger the save
                // prompt.
                CambioPlantilla = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Limpia la lista de entidades cada vez que se inicia una nueva búsqueda
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // All columns are removed so the grid rebuilds them from the new source. Earlier
            // template widths and appearance are lost, so callers apply a template again
            // afterwards.
            gvResultadosDeBusqueda.Columns.Clear();

            listaEntidades = new BindingList<VM_Usuarios>();

            gcResultadosDeBusqueda.DataSource = listaEntidades;

        }

        /// <summary>
        /// Actualiza la variable con el tipo de búsqueda, y configura la interfáz gráfica según el mismo
        /// </summary>
        /// <param name="tipoDeBusqueda"></param>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            // Sets visibility only. CambiarEstado sets the Enabled flags separately, so in
            // ParaSeleccion the buttons stay hidden whatever state is applied.
            tipoDeBusquedaActual = tipoDeBusqueda;
            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    bbiNuevo.Visible = true;
                    bbiModificar.Visible = true;
                    bbiConsultar.Visible = true;
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    bbiNuevo.Visible = false;
                    bbiModificar.Visible = false;
                    bbiConsultar.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Actualiza la interfáz gráfica según el estado del formulario
        /// </summary>
        /// <param name="nuevoEstado"></param>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            // State to UI: only ItemSeleccionado enables edit and view. The grid is disabled in
            // Inicial, Buscando and SinResultados.
            estadoActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    // Oculto hides the form without closing or disposing it.
                    Hide();
                    break;
                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    bbiNuevo.Enabled = true;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.Buscando:
                    Cursor.Current = Cursors.WaitCursor;
                    bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    bbiNuevo.Enabled = true;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                // For example, three rows loaded but none focused gives this state: the grid is
                // usable and the new button works, but edit and view stay off until a row is
                // focused.
                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    bbiNuevo.Enabled = true;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    bbiNuevo.Enabled = true;
                    bbiModificar.Enabled = true;
                    bbiConsultar.Enabled = true;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Configura el título del formulario según el tipo de búsqueda seleccionada
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // If the type matches neither case, the title stays empty.
            string titulo = string.Empty;
            switch (TipoDeBusquedaActual)
            {
                case TipoDeBusqueda.ParaABMC:
                    titulo = resxOwn.GetString("TituloEnABMC");
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    titulo = resxOwn.GetString("TituloEnSeleccion");
                    break;
            }
            // Window caption and title label get the same text.
            this.Text = titulo;
            lcTitulo.Text = titulo;

        }
        /// <summary>
        /// Uses the template stored as selected for this VMId. If there is none, it takes the first
        /// template for the VM, applies it and stores it as selected.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            Negocio.Clases.NListado_PlantillaSeleccionada plantillaSeleccionada = new Negocio.Clases.NListado_PlantillaSeleccionada();
            var PlantillaSelect = plantillaSeleccionada.BuscarPlantillaSeleccionada(VMEntidad.VMId);
            if (PlantillaSelect == null)
            {
                Listado_NombreDePlantilla[] respuestaPlantilla = null;
                Negocio.Clases.NListado_NombreDePlantilla NF = new Negocio.Clases.NListado_NombreDePlantilla();
                respuestaPlantilla = NF.BuscarPlantillasVMId(VMEntidad.VMId);
                if (respuestaPlantilla != null)
                {
                    // Takes the first element only. An empty array throws here, and the exception
                    // reaches PrepararFormulario's catch, which skips the steps that follow.
                    var Plantilla = respuestaPlantilla[0];
                    if (Plantilla != null)
                    {
                        AplicarConfiguracionAColumnas(Plantilla);
                        Negocio.Clases.NListado_PlantillaSeleccionada NPS = new Negocio.Clases.NListado_PlantillaSeleccionada();
                        NPS.AsignarPlantillaSeleccionada(Plantilla, VMEntidad);
                           
                    }
                }
            }
            else 
            {
                // The stored selection carries its template through a navigation property.
                Listado_NombreDePlantilla Plantilla = PlantillaSelect.NombreDePlantilla;
                AplicarConfiguracionAColumnas(Plantilla);
            }
        }



        /// <summary>
        /// Opens the template dialog modally and reads its choice from the static
        /// FrmPlantilla.Respuesta once the dialog closes. Picking the same template again matches
        /// no branch and changes nothing.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(Boolean ParaEliminar)
        {
            Forms.Plantillas.FrmPlantilla GP = new Forms.Plantillas.FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
            GP.ConfigurarTituloDeFormulario(ParaEliminar);
            GP.ShowDialog();
            Listado_NombreDePlantilla respuesta = Forms.Plantillas.FrmPlantilla.Respuesta;

            // First selection: columns are rebuilt and configured. The search runs only when the
            // template has a FiltroId.
            if (nombreDePlantillaSeleccionada == null && respuesta != null)
            {
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(respuesta);
                if (respuesta.FiltroId != null)
                {
                    TipoDeDatoDelVM = typeof(Forms.GestionAcciones.VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = respuesta;
                    EjecutarBusqueda();
                }
            }
            else if (nombreDePlantillaSeleccionada != null && respuesta != null && respuesta.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                // A different template was picked, so the columns are rebuilt and reconfigured,
                // and the search runs again.
                InicializarListaDeEntidades();

                // Here the search runs even without a FiltroId, but the template is recorded as
                // selected only when it has one.
                AplicarConfiguracionAColumnas(respuesta);
                if (respuesta.FiltroId != null)
                {
                    TipoDeDatoDelVM = typeof(Forms.GestionAcciones.VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = respuesta;
                }
                EjecutarBusqueda();
            }
            else if (respuesta == null)
            {
                // Cancelling or returning nothing clears the template and turns off column
                // configuration.
                TipoDeDatoDelVM = null;
                nombreDePlantillaSeleccionada = respuesta;
                CambiarEstado(EstadoBusqueda.SinResultados);
                if (nombreDePlantillaSeleccionada == null)
                    bbiConfiguracionDeColumnas.Enabled = false;
            }


        }

        /// <summary>
        /// Stores the template as current first, so later saves target it.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // A snapshot ordered by display position, taken because the loops below change
            // visibility and order.
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            // A null template hides every column.
            if (nombreDePlantillaSeleccionada == null)
            {
                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (GridColumn column in columnas)
                {
                    column.Visible = false;
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                Negocio.Clases.NListado_CampoDePlantilla NCP = new Negocio.Clases.NListado_CampoDePlantilla();
                camposDePlantilla = NCP.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
                foreach (GridColumn gridColumn in columnas)
                {
                    // A column is visible only if the template has a field with the same name. For
                    // example, a template with Login and Email shows just those two columns.
                    var listado_Campo = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == gridColumn.FieldName);
                    gridColumn.Visible = listado_Campo != null;
                }

                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (Listado_CampoDePlantilla campo in camposDePlantilla)
                {
                    // Template fields that match no grid column are skipped.
                    if (this.gvResultadosDeBusqueda.Columns.ColumnByFieldName(campo.NombreDeCampo) != null)
                    {
                        // If no width is stored, the current width is kept.
                        int ancho = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width;
                        if (campo.ColumnWidth != null)
                        {
                            ancho = (int)campo.ColumnWidth;
                        }
                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width = ancho;
                        // Stored positions reorder the visible columns. Saves write them starting
                        // at 1.
                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].VisibleIndex = campo.VisibleIndex;

                        if (campo.HeaderBackColor.HasValue)
                        {
                            // The int is the packed ARGB value that GuardarConfiguracionDeColumnas
                            // writes with ToArgb. Rebuilding the color from its parts restores the
                            // same alpha and channels.
                            int valorColorInt = campo.HeaderBackColor.Value;
                            Color COLOR = Color.FromArgb(valorColorInt);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(COLOR.A, COLOR.R, COLOR.G, COLOR.B);

                        }

                        if (campo.HeaderForeColor.HasValue)
                        {
                            int valorColorInt = campo.HeaderForeColor.Value;
                            Color COLOR = Color.FromArgb(valorColorInt);

                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(COLOR.A, COLOR.R, COLOR.G, COLOR.B);
                        }
                     

                        // The font is rebuilt only when some font property is set. Style flags
                        // start from Regular, so the current style is not carried over.
                        if (campo.HeaderFontSize != null || campo.HeaderFontBold || campo.HeaderFontItalic || campo.HeaderFontUnderline)
                        {
                            Font font = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.GetFont();
                            float ize;
                            // The size falls back to the current font size. For example, no stored
                            // size with Bold set gives the current family and size in bold only.
                            if (campo.HeaderFontSize != null)
                            {
                                ize = (float)campo.HeaderFontSize;
                            }
                            else
                            {
                                ize= font.SizeInPoints;
                            }
                            FontStyle estilo = FontStyle.Regular;
                            if (campo.HeaderFontBold)
                            {
                                estilo |= FontStyle.Bold;
                            }

                            if (campo.HeaderFontItalic)
                            {
                                estilo |= FontStyle.Italic;
                            }

                            if (campo.HeaderFontUnderline)
                            {
                                estilo |= FontStyle.Underline;
                            }

                            // The size is in points and the charset is 0.
                            font = new Font(font.FontFamily, ize, estilo, GraphicsUnit.Point, 0); 

                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.Font = font; 
                          

                        }





                        if (campo.CellBackColor.HasValue)
                        {
                            int valorColorInt = campo.CellBackColor.Value;
                            Color COLOR = Color.FromArgb(valorColorInt);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(COLOR.A, COLOR.R, COLOR.G, COLOR.B);

                        }

                        if (campo.CellBackColor2.HasValue)
                        {
                            int valorColorInt = campo.CellBackColor2.Value;
                            Color COLOR = Color.FromArgb(valorColorInt);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(COLOR.A, COLOR.R, COLOR.G, COLOR.B);
                        }


                        if (campo.CellForeColor.HasValue)
                        {
                            int valorColorInt = campo.CellForeColor.Value;
                            Color COLOR = Color.FromArgb(valorColorInt);

                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(COLOR.A, COLOR.R, COLOR.G, COLOR.B);
                        }

                        // Cell fonts follow the same rules as header fonts, with the size falling
                        // back to the current cell font size.
                        if(campo.CellFontSize != null ||campo.CellFontBold || campo.CellFontItalic || campo.CellFontUnderline)
                        {
                            Font font = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.GetFont();
                            float ize;
                            if(campo.CellFontSize != null)
                            {
                                ize = (float)campo.CellFontSize;
                            } else
                            {
                                ize = font.SizeInPoints;
                            }
                            FontStyle estilo = FontStyle.Regular;
                            if (campo.CellFontBold)
                            {
                                estilo |= FontStyle.Bold;
                            }

                            if (campo.CellFontItalic)
                            {
                                estilo |= FontStyle.Italic;
                            }

                            if (campo.CellFontUnderline)
                            {
                                estilo |= FontStyle.Underline;
                            }

                            font = new Font(font.FontFamily, ize, estilo, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.Font = font;
                        }
                        
                    }
                    
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            this.gcResultadosDeBusqueda.EndUpdate();

            // Whatever the search type, the label is reset to the ABMC title.
            lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
        }

        /// <summary>
        /// Builds a new field list from the visible columns in display order and replaces the
        /// template's stored fields with it. Returns true only after a commit.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool RESPUESTA = true;
            if (nombreDePlantillaSeleccionada == null)
                return false;
            List<Listado_CampoDePlantilla> NuevaPlantilla = new List<Listado_CampoDePlantilla>();
            // Positions start at 1 and advance only for columns that have a VM field, so they stay
            // contiguous. For example, with Login, Email and Descripcion shown and no field for
            // Email, Login gets 1 and Descripcion 2.
            int visibleIndex = 1;
            GridColumn[] gridColumns = gvResultadosDeBusqueda.Columns.Where(g => g.Visible == true).OrderBy(x => x.VisibleIndex).ToArray();
           
                foreach (GridColumn gridColumn in gridColumns)
                {
                    Negocio.Clases.NListado_CampoDeVM NCV = new Negocio.Clases.NListado_CampoDeVM();
                    // One lookup per visible column matches the grid field to its VM field by
                    // name. Columns without a match are not saved.
                    var cm = NCV.BuscarCampoVMxNombe(gridColumn.FieldName, VMEntidad.VMId);

                    if (cm != null)
                    {

                        var CampoDePlantillaNew = new Listado_CampoDePlantilla();
                        CampoDePlantillaNew.ColumnWidth = gridColumn.Width;
                        CampoDePlantillaNew.VMId = VMEntidad.VMId;
                        CampoDePlantillaNew.CampoDeVMId = cm.CamposVMId;
                        // A selected template is required. Without one the method returns false
                        // at its start.
                        CampoDePlantillaNew.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                        CampoDePlantillaNew.VisibleIndex = visibleIndex;
                        CampoDePlantillaNew.NombreDeCampo = gridColumn.FieldName;
                        CampoDePlantillaNew.NombreDeCampoId = cm.CamposVMId;
                        //cabecera
                        if (gridColumn.AppearanceHeader.BackColor.IsEmpty)
                        {
                            CampoDePlantillaNew.HeaderBackColor = null; // Valor por defecto
                        }
                        else
                        {
                            CampoDePlantillaNew.HeaderBackColor = gridColumn.AppearanceHeader.BackColor.ToArgb();
                        }

                        if (gridColumn.AppearanceHeader.ForeColor.IsEmpty)
                        {
                            CampoDePlantillaNew.HeaderForeColor = null; // Valor por defecto
                        }
                        else
                        {
                            CampoDePlantillaNew.HeaderForeColor = gridColumn.AppearanceHeader.ForeColor.ToArgb();
                        }

                        // Sizes and styles are always stored, so after a save
                        // AplicarConfiguracionAColumnas rebuilds the fonts on every load.
                        CampoDePlantillaNew.HeaderFontSize = gridColumn.AppearanceHeader.Font.Size;
                        CampoDePlantillaNew.HeaderFontBold = gridColumn.AppearanceHeader.Font.Bold;
                        CampoDePlantillaNew.HeaderFontItalic = gridColumn.AppearanceHeader.Font.Italic;
                        CampoDePlantillaNew.HeaderFontUnderline = gridColumn.AppearanceHeader.Font.Underline;

                        //Celda
                        if (gridColumn.AppearanceCell.BackColor.IsEmpty)
                        {
                            CampoDePlantillaNew.CellBackColor = null; // Valor por defecto
                        }
                        else
                        {
                            CampoDePlantillaNew.CellBackColor = gridColumn.AppearanceCell.BackColor.ToArgb();
                        }

                        if (gridColumn.AppearanceCell.BackColor2.IsEmpty)
                        {
                            CampoDePlantillaNew.CellBackColor2 = null; // Valor por defecto
                        }
                        else
                        {
                            CampoDePlantillaNew.CellBackColor2 = gridColumn.AppearanceCell.BackColor2.ToArgb();
                        }


                        if (gridColumn.AppearanceCell.ForeColor.IsEmpty)
                        {
                            CampoDePlantillaNew.CellForeColor = null; // Valor por defecto
                        }
                        else
                        {
                            CampoDePlantillaNew.CellForeColor = gridColumn.AppearanceCell.ForeColor.ToArgb();
                        }


                        CampoDePlantillaNew.CellFontSize = gridColumn.AppearanceCell.Font.Size;
                        CampoDePlantillaNew.CellFontBold = gridColumn.AppearanceCell.Font.Bold;
                        CampoDePlantillaNew.CellFontItalic = gridColumn.AppearanceCell.Font.Italic;
                        CampoDePlantillaNew.CellFontUnderline = gridColumn.AppearanceCell.Font.Underline;


                        NuevaPlantilla.Add(CampoDePlantillaNew);

                        visibleIndex++;
                    }
                }

                try
                {
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        using (var transaction = dbContext.Database.BeginTransaction())
                        {
                            try
                            {
                                
                                // The old fields are deleted and the new ones inserted in a single
                                // transaction. Both SaveChanges calls either commit together or
                                // are rolled back.
                                List<Listado_CampoDePlantilla> camposDePlantilla = dbContext.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();

                          
                                dbContext.Listado_CamposDePlantilla.RemoveRange(camposDePlantilla);
                                dbContext.SaveChanges();
                                dbContext.Listado_CamposDePlantilla.AddRange(NuevaPlantilla);
                                dbContext.SaveChanges();

                                transaction.Commit();
                                // The dirty flag is cleared only after a successful commit.
                                CambioPlantilla = false;
                                return true;
                            }
                            catch
                            {
                                // A failed delete or insert is rolled back, leaving the previous
                                // fields in place.
                                transaction.Rollback();
                                return false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Failures before the transaction starts, such as creating the context, also
                    // return false.
                    RESPUESTA = false;
                }
                return RESPUESTA;
        }

        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return CambioPlantilla;
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Opens the template dialog in select mode.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(false);
        }

        /// <summary>
        /// Opens the same dialog in delete mode. The flag only changes the dialog's title setup.
        /// </summary>
        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(true);
        }

        /// <summary>
        /// With no template it offers to pick one. With no unsaved changes it says so. Otherwise it
        /// saves and reports the result.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
            {
                if (HayCambiosEnConfiguracionDeColumnas())
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                }

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (resultado == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Needs at least one visible column, since it takes the last one. Its summary is cleared
        /// and its width set to 200 before the dialog edits the grid directly.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridColumn columna = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[columna.AbsoluteIndex].Summary.Clear();
            gvResultadosDeBusqueda.Columns[columna.AbsoluteIndex].Width = 200;
            Forms.Plantillas.FrmPlantillaColumnas configuracion = new Forms.Plantillas.FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            configuracion.ConfigurarTituloDelFormulario();
            configuracion.ShowDialog();
            var columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            // After the dialog the data is reloaded for the columns now visible, and the layout is
            // marked changed whether or not anything was edited.
            ActualizarBusqueda(listaEntidades, columnas);
            CambioPlantilla = true;

        }

        /// <summary>
        /// The new template comes back through the static FrmNuevaPlantilla.Respuesta. It is
        /// applied and stored as selected only if the user agrees.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Forms.GestionPlantillas.FrmNuevaPlantilla GF = new Forms.GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
            GF.ObtenerTituloDelFormulario();
            GF.ShowDialog();
            Listado_NombreDePlantilla respuesta = Forms.GestionPlantillas.FrmNuevaPlantilla.Respuesta;
            if (respuesta != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (resultado == DialogResult.Yes)
                {
                    AplicarConfiguracionAColumnas(respuesta);
                    Negocio.Clases.NListado_PlantillaSeleccionada NPS = new Negocio.Clases.NListado_PlantillaSeleccionada();
                    NPS.AsignarPlantillaSeleccionada(respuesta, VMEntidad);
                }
            }
        }

        /// <summary>
        /// Asks only when layout changes are pending. Yes saves; No closes without saving; Cancel
        /// keeps the form open.
        /// </summary>
        private void FrmGestionUsuarios_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool respuesta = true;
            if (HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (resultado == DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        // A failed save shows the error and cancels the close.
                        respuesta = false;
                        e.Cancel = true;
                    }


                    if (respuesta)
                    {
                        // A successful save hides and disposes the form from inside the closing
                        // event.
                        CambiarEstado(EstadoBusqueda.Oculto);
                        Dispose();
                    }
                }
                else if (resultado == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// If this form's MdiChildren already contains a FrmCRUDUsuarios, that one is brought to
        /// the front instead of opening another.
        /// </summary>
        private void NuevoRegistro()
        {
            var FormAbierto = MdiChildren.FirstOrDefault(x => x is FrmCRUDUsuarios);
            if (FormAbierto != null)
            {
                FormAbierto.BringToFront();
            }
            else
            {
                FrmCRUDUsuarios FrmA = new FrmCRUDUsuarios();

                // EntidadOrigen is reset and passed by ref, so the create dialog starts from no
                // user.
                EntidadOrigen = null;
                FrmA.PrepararFormulario(FrmCRUDUsuarios.Verbo.Crear, ref EntidadOrigen, null);
                FrmA.ShowDialog();
                // The list is reloaded after the modal dialog closes, whether or not a user was
                // created.
                CambiarEstado(EstadoBusqueda.ConResultados);
                var columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                ActualizarBusqueda(listaEntidades, columnas);

            }
        }

        /// <summary>
        /// Opens the user read-only. Nothing is reloaded afterwards, since nothing can change.
        /// </summary>
        private void ConsultarRegistro(Usuario entidad)
        {

            var FormAbierto = MdiChildren.FirstOrDefault(x => x is FrmCRUDUsuarios);
            if (FormAbierto != null)
            {
                FormAbierto.BringToFront();
            }
            else
            {
                FrmCRUDUsuarios FrmA = new FrmCRUDUsuarios();
                FrmA.PrepararFormulario(FrmCRUDUsuarios.Verbo.Consultar, ref entidad, null);
                FrmA.ShowDialog();
                var columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray(); 
            }
        }
        /// <summary>
        /// Opens the user for editing, then reloads so the changes appear in the grid.
        /// </summary>
        private void ModificarRegistro(Usuario entidad)
        {
            var FormAbierto = MdiChildren.FirstOrDefault(x => x is FrmCRUDUsuarios);
            if (FormAbierto != null)
            {
                FormAbierto.BringToFront();
            }
            else
            {
                FrmCRUDUsuarios FrmA = new FrmCRUDUsuarios();
                FrmA.PrepararFormulario(FrmCRUDUsuarios.Verbo.Modificar, ref entidad, null);
                FrmA.ShowDialog();
                var columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray(); 
                ActualizarBusqueda(listaEntidades, columnas);
            }
        }

        /// <summary>
        /// Relies on the button being enabled only in ItemSeleccionado, where a row has focus. With
        /// no focused row the member access throws.
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var entidad = ((VM_Usuarios)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                ConsultarRegistro((Usuario)entidad);

            }
        }

        /// <summary>
        /// Disposes the form directly, without the unsaved-layout prompt.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }

        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            NuevoRegistro();
        }

        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
        }

        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var entidad = ((VM_Usuarios)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                ModificarRegistro((Usuario)entidad);
            }
        }

        /// <summary>
        /// Reads only the grid, not its arguments, so it can also be called directly with null.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            }
            else
            {
                if (listaEntidades.Count > 0)
                {
                    CambiarEstado(EstadoBusqueda.ConResultados);
                }
                else
                {
                    CambiarEstado(EstadoBusqueda.SinResultados);
                }
            }
        }

        /// <summary>
        /// A click that leaves a row focused switches to ItemSeleccionado and enables edit and
        /// view.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            object entidad = (VM_Usuarios)gvResultadosDeBusqueda.GetFocusedRow();
            if (entidad != null)
            {
                entidad = ((VM_Usuarios)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            }
        }

        /// <summary>
        /// Reads the focused row from whichever view is active. Double-clicking where no row has
        /// focus does nothing, thanks to the null-conditional access.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            if (gcResultadosDeBusqueda.MainView is GridView)
            {
                entidad = ((VM_Usuarios)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                entidad = ((VM_Usuarios)cvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            }

            if (entidad != null)
            {
                ConsultarRegistro((Usuario)entidad);
            }
        }

        #region EVENTOS GRILLA

        /// <summary>
        /// Shows the ribbon preview only when the printing library is available.
        /// </summary>
        private void bbiVistaPreviaDeImpresión_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (!gcResultadosDeBusqueda.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                gcResultadosDeBusqueda.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Prints the grid with the title, the meFiltros text and the current column filter in
        /// Spanish.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            //Busco el filtro en espanol
            string filtro = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, filtro, "", true);
        }

        /// <summary>
        /// Copies each grid column's position and visibility to the card-view column with the same
        /// field name.
        /// </summary>
        private void bbiCardView_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            gcResultadosDeBusqueda.MainView = cvResultadosDeBusqueda;

            foreach (GridColumn columna in gvResultadosDeBusqueda.Columns)
            {
                cvResultadosDeBusqueda.Columns[columna.FieldName].VisibleIndex = columna.VisibleIndex;
                cvResultadosDeBusqueda.Columns[columna.FieldName].Visible = columna.Visible;

            }
        }

        private void bbiGridView_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            gcResultadosDeBusqueda.MainView = gvResultadosDeBusqueda;
        }

        /// <summary>
        /// Shows the exception message under the export caption.
        /// </summary>
        private void ShowExportErrorMessage(Exception e)
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, resources.GetString("ExportCaption"),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void bbiExporttoPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToPDF();
        }

        private void bbiExporttoHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToHTML();
        }

        private void bbiExporttoDOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToDOCX();
        }

        private void bbiExporttoXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToXLS();
        }

        private void bbiExporttoRTF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToRTF();
        }

        private void bbiExporttoXLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToXLSX();
        }

        private void bbiExporttoText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToText();
        }

        private void bbiExporttoMHT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToMHT();
        }

        private void bbiExporttoCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToCSV();
        }

        /// <summary>
        /// An empty file name means the save dialog was cancelled, so nothing is written. Errors
        /// from exporting or opening the file are shown to the user.
        /// </summary>
        private void ExportTo(string ext, string filter)
        {
            string filename = GetFileName(string.Format("*.{0}", ext), filter);
            if (!String.IsNullOrEmpty(filename))
            {
                try
                {
                    ExportToCore(filename, ext);
                    OpenExportedFile(filename);
                }
                catch (Exception e)
                {
                    ShowExportErrorMessage(e);
                }
            }
        }

        /// <summary>
        /// The extension must match one of these lowercase values exactly. Anything else writes no
        /// file.
        /// </summary>
        private void ExportToCore(string filename, string ext)
        {
            if (gcResultadosDeBusqueda == null) return;
            Cursor prevCursor = Cursor.Current;
            // The wait cursor is shown for the export, and the earlier cursor is restored
            // afterwards.
            Cursor.Current = Cursors.WaitCursor;
            if (ext == "rtf") gcResultadosDeBusqueda.ExportToRtf(filename);
            if (ext == "csv") gcResultadosDeBusqueda.ExportToCsv(filename);
            if (ext == "docx") gcResultadosDeBusqueda.ExportToDocx(filename);
            if (ext == "pdf") gcResultadosDeBusqueda.ExportToPdf(filename);
            if (ext == "mht") gcResultadosDeBusqueda.ExportToMht(filename);
            if (ext == "html") gcResultadosDeBusqueda.ExportToHtml(filename);
            if (ext == "txt") gcResultadosDeBusqueda.ExportToText(filename);
            if (ext == "xls") ExportToXlsInternal(filename);
            if (ext == "xlsx") ExportToXlsxInternal(filename);
            Cursor.Current = prevCursor;
        }

        /// <summary>
        /// Value mode writes the computed values of unbound columns instead of their expressions.
        /// </summary>
        private void ExportToXlsxInternal(string filename)
        {
            DevExpress.XtraPrinting.XlsxExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            advOptions.UnboundExpressionExportMode = DevExpress.Export.UnboundExpressionExportMode.Value;
            gcResultadosDeBusqueda.ExportToXlsx(filename, advOptions);
        }

        private void ExportToXlsInternal(string filename)
        {
            DevExpress.XtraPrinting.XlsExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
            advOptions.UnboundExpressionExportMode = DevExpress.Export.UnboundExpressionExportMode.Value;
            gcResultadosDeBusqueda.ExportToXls(filename, advOptions);
        }

        private void ExportToPDF()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("pdf", resources.GetString("PDFFilter"));
        }

        private void ExportToHTML()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("html", resources.GetString("HTMLFilter"));
        }

        private void ExportToMHT()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("mht", resources.GetString("MHTFilter"));
        }

        private void ExportToXLS()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("xls", resources.GetString("XLSFilter"));
        }

        private void ExportToXLSX()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("xlsx", resources.GetString("XLSXFilter"));
        }

        private void ExportToRTF()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("rtf", resources.GetString("RTFFilter"));
        }

        private void ExportToDOCX()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("docx", resources.GetString("DOCXFilter"));
        }

        private void ExportToText()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("txt", resources.GetString("TextFilter"));
        }

        private void ExportToCSV()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Filter));
            ExportTo("csv", resources.GetString("CSVFilter"));
        }

        /// <summary>
        /// Suggests the product name as the file name. Cancelling returns an empty string, which
        /// ExportTo treats as a request to stop.
        /// </summary>
        private string GetFileName(string extension, string filter)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = filter;
                sfd.FileName = Application.ProductName;
                sfd.DefaultExt = extension;
                if (sfd.ShowDialog() == DialogResult.OK)
                    return sfd.FileName;
            }
            return string.Empty;
        }

        /// <summary>
        /// Opens the exported file through the shell with its associated program, but only if the
        /// user agrees. Failures to launch are ignored.
        /// </summary>
        private void OpenExportedFile(string fileName)
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            if (DevExpress.XtraEditors.XtraMessageBox.Show(resources.GetString("OpenFileQuestion"), resources.GetString("ExportCaption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process process = new Process();
                try
                {
                    process.StartInfo.FileName = fileName;
                    process.Start();
                }
                catch { }
            }
        }
        #endregion



        #endregion EVENTOS

        /// <summary>
        /// The column is filled only when sender is a GridColumn. Every call still marks the layout
        /// as changed.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            GridColumn column = sender as GridColumn;
            if (column != null)
            {
                string columnFieldName = column.FieldName;
                // A column that was hidden at load time has empty values. They are loaded into all
                // rows once and then recorded.
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    CambiarEstado(EstadoBusqueda.Buscando);

                    gcResultadosDeBusqueda.BeginUpdate();
                    // The handler is detached while values are filled and reattached afterwards,
                    // then called to restore the state.
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    Actualizar(listaEntidades, columnFieldName);
                    columnasCargadas.Add(columnFieldName);
                    this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
            }
            CambioPlantilla = true;
        }

        /// <summary>
        /// Records the visible fields as already loaded, then hides the colEntidadOrigen column and
        /// any column whose Name ends in "Id".
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            var columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var campo in columnas)
            {
                columnasCargadas.Add(campo);
            }
            var columnasConfig = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn item in columnasConfig)
            {

                if (item.Name == "colEntidadOrigen")
                    item.Visible = false;

                // Checks the column Name, not the FieldName. For example, a column named
                // colUsuarioId is hidden.
                if (item.Name.EndsWith("Id"))
                    item.Visible = false;
                if (item.Name.EndsWith(" Id"))
                    item.Visible = false;
            }
        }

        /// <summary>
        /// Row 1 holds the title bar. A height of 0 collapses it.
        /// </summary>
        private void sbOcultar_Click(object sender, EventArgs e)
        {
            tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            tlpContenido.RowStyles[1].Height = 0;
        }

        /// <summary>
        /// Gives row 1 a fixed height of 261 again.
        /// </summary>
        private void sbMostrar_Click(object sender, EventArgs e)
        {
            tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            tlpContenido.RowStyles[1].Height = 261;
        }

        private void FrmGestionUsuarios_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any width change counts as an unsaved layout change.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
           
        }

        
        /// <summary>
        /// Exports the grid to Excel with the title label text as its heading.
        /// </summary>
        private void bbiExportarExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Exports the grid to PDF with the title label text as its heading.
        /// </summary>
        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda,lcTitulo.Text);
        }

        /// <summary>
        /// Exit button. Cancel keeps the form, No disposes without saving, and a failed save keeps
        /// the form open after showing the error.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool respuesta = true;
            if (HayCambiosEnConfiguracionDeColumnas())
            {
               DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);


                if (resultado == DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        respuesta = false;
                    }
                    
                }
                else if (resultado == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (respuesta)
            {
                Dispose();
            }
        }

        private void gvResultadosDeBusqueda_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }


        /// <summary>
        /// After grouping, focus moves to the first row handle if there are any rows.
        /// </summary>
        private void gvResultadosDeBusqueda_EndGrouping(object sender, EventArgs e)
        {


            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Reloads every user using the columns visible right now.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Rebuilds the summary label each time the column filter changes.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);
            this.lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }
    }
}
