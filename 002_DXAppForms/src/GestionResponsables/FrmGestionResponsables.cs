/*
 * Lists Responsable records in a DevExpress grid as VM_Responsables rows, with actions to create,
 * view, edit, import, print and filter them and to toggle Activo. A saved column template
 * (Listado_NombreDePlantilla) decides which grid columns show and how they look, and its
 * FiltroDeBusqueda narrows the query that the filter panel builds. EjecutarBusqueda clears the
 * bound list and fills only the visible fields; a column shown later is filled on demand, tracked
 * in columnasCargadas. CambiarEstado turns an EstadoBusqueda value into enabled buttons, and
 * layout edits set CambioPlantilla so saving or leaving offers to write them back.
 * PrepararFormulario has to run before Load, because Load clears listaEntidades and only
 * InicializarListaDeEntidades creates it.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.Plantillas;
using DXApp.ResxFiles;
using Negocio.Clases;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosResponsables;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Resources;
using static CDatos.DataModel.Responsable;

#endregion Using directives

namespace DXApp.Forms.GestionResponsables
{
    public partial class FrmGestionResponsables : TabForm

    {
        #region Enumerations

        /// <summary>
        /// States of the search screen. CambiarEstado maps each one to which of bbiNuevo,
        /// bbiModificar, bbiConsultar and the grid are enabled, and Oculto hides the form.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto, // ok
            Inicial, // ok
            Buscando, // ok
            SinResultados, // ok
            ConResultados, // ok
            ItemSeleccionado // ok
        };

        /// <summary>
        /// ParaABMC shows the create, edit and view buttons and ParaSeleccion hides them.
        /// CambiarTipoDeBusqueda applies the choice, and ConfigurarTituloDeFormulario picks the
        /// title from it.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC,
            ParaSeleccion
        };

        #endregion Enumerations

        #region Private Fields

        /// <summary>
        /// String resources of this form, read here for the titles TituloEnABMC and
        /// TituloEnSeleccion.
        /// </summary>
        private readonly ComponentResourceManager resxOwn;
        /// <summary>
        /// Shared dialog texts, used for the question, error and information message boxes about
        /// templates.
        /// </summary>
        private readonly ComponentResourceManager resxOwnD;
        // parametro para la busqueda
        private Listado_NombreDeVM VMEntidad;

        // entidad de origen
        public Responsable EntidadOrigen;

        // filtro  para especificar que registros quiero ver en la busqueda
        private FiltroDeBusqueda filtroListado;

        /// <summary>
        /// Fields of the template last applied by AplicarConfiguracionAColumnas, replaced each time
        /// a non-null template is applied.
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;

        /// <summary>
        /// The template currently chosen, or null when there is none. AplicarConfiguracionAColumnas
        /// overwrites it with whatever it is given, null included, and saving the column layout
        /// requires it to be set.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;

        /// <summary>
        /// Field names whose values are already filled into every VM of the list.
        /// InicializarEstadoDeColumnas resets it to the visible columns after a refresh, and
        /// ColumnPositionChanged adds a field once it has filled it. It is null until the first
        /// refresh, and while it is null nothing is filled on demand.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Last state passed to CambiarEstado. The constructor sets it back to Oculto directly,
        /// without hiding the form.
        /// </summary>
        private EstadoBusqueda estadoActualDelFormulario = EstadoBusqueda.Oculto;

        private Type tipoDeDatoDelVM = null;

        /// <summary>
        /// Set only by CambiarTipoDeBusqueda and exposed read-only through TipoDeBusquedaActual.
        /// </summary>
        private TipoDeBusqueda tipoDeBusquedaActual;

        /// <summary>
        /// True once the grid layout differs from the saved template. Column width or position
        /// changes and the column dialog set it; a successful save and the end of
        /// PrepararFormulario clear it. HayCambiosEnConfiguracionDeColumnas reads it.
        /// </summary>
        private bool CambioPlantilla = false;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Builds the controls, loads the two resource sets and starts with no filter and no
        /// template. The grid stays disabled and the column button off until a template with a
        /// filter is chosen.
        /// </summary>
        public FrmGestionResponsables()
        {
            InitializeComponent();
            this.resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmGResponsablesResx));
            this.resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            this.TipoDeDatoDelVM = null;
            this.filtroListado = null;

            this.nombreDePlantillaSeleccionada = null;

            // SinResultados sets up the buttons and disables the grid. The state field is then
            // overwritten with Oculto directly, so CambiarEstado does not hide the form while it
            // is being constructed.
            this.CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;

            this.estadoActualDelFormulario = EstadoBusqueda.Oculto;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// The list bound to gcResultadosDeBusqueda, holding VM_Responsables rows. It stays null
        /// until InicializarListaDeEntidades runs.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        protected System.ComponentModel.IBindingList listaEntidades { get; set; }
        protected System.Type TipoDeDatoDelVM { set { tipoDeDatoDelVM = value; } }

        public TipoDeBusqueda TipoDeBusquedaActual => tipoDeBusquedaActual;

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Shows a row count in the footer under the first visible column and widens that column to
        /// 200. The format wraps the count in a left-aligned paragraph, so 37 rows read as "Total:
        /// 37", and the footer draw handler aligns that cell to the near side. With no visible
        /// columns nothing changes.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem item1 = new GridColumnSummaryItem();

                // Clearing first keeps a single count summary on the column even though this runs
                // after every refresh.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;

                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item1);
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Runs the database query for the current filter and appends one VM per Responsable to the
        /// bound list, filling only the fields named in columnasACargar. Any exception sets
        /// SinResultados and leaves the list as filled so far.
        /// </summary>
        private void Buscar(System.ComponentModel.IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<Responsable> entidadesEncontradas;

                // obtenemos la lista a llenar
                BindingList<VM_Responsables> listaDeEntidades = (BindingList<VM_Responsables>)listaDeEntidadesGenerica;

                // realizamos la busqueda en la DB
                using (Model contexto = ConexionActual.CrearDbContext())
                {
                    // With proxies off, the entities are plain Responsable objects. Ciudad and
                    // Actividad are brought in by the Include calls below.
                    contexto.Configuration.ProxyCreationEnabled = false;

                    // obtenemos el filtro actual para realizar la busqueda
                    this.filtroListado = (from x in contexto.FiltrosDeBusqueda
                                          where x.FiltroId == this.filtroListado.FiltroId
                                          select x).FirstOrDefault();

                    // The freshly read filter goes to the panel, which turns it into query
                    // conditions in GetQuery. filtroListado must be non-null before this method
                    // runs, because the query reads its FiltroId.
                    panelFiltrosDeBusqueda.Filtro = filtroListado;


                    // Obtengo el IQuerible con el filtro incluido
                    IQueryable<Responsable> queryListado = contexto.Responsables.OrderBy(x => x.Nombre).AsNoTracking();

                    // GetQuery adds the filter's conditions to the untracked base query, which is
                    // already ordered by Nombre.
                    queryListado = panelFiltrosDeBusqueda.GetQuery<Responsable>(queryListado);

                    queryListado = queryListado
                        .Include(b => b.Ciudad)
                        .Include(b => b.Actividad);

                    // The query runs here, while the context is still open. The VMs are built
                    // after the context is disposed.
                    entidadesEncontradas = queryListado.ToList();

                    //filtro De consulta
                    meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.FirstOrDefault()?.ToString() ?? string.Empty;
                    // With no entry in FiltrosAplicados the text is left empty and the rows are
                    // still loaded.
                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                    // The label joins the panel's search text and the grid's own column filter,
                    // both upper-cased, as "Búsqueda: X / Filtros: Y". ColumnFilterChanged and
                    // AplicarFiltro use the same format.
                    lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + this.filtroAplicado.ToUpper();
                }
                // llenamos la lista
                foreach (var entidadEncontrada in entidadesEncontradas)
                {
                    // One new VM per entity. LlenarVM also stores the entity in it, so edit and
                    // view can reach it without a new query.
                    VM_Responsables vm = new VM_Responsables();
                    this.LlenarVM(vm, (Responsable)entidadEncontrada, columnasACargar);
                    listaDeEntidades.Add(vm);
                }
            }
            catch (Exception err)
            {
                // EjecutarBusqueda calls the focus handler right after this, and that call sets
                // the state again from the list count.
                this.CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }
        /// <summary>
        /// Fills one more field into every VM already in the list, using the entity each VM keeps.
        /// It is used when a hidden column becomes visible. The list must be a
        /// BindingList&lt;VM_Responsables&gt;; any error is ignored and leaves the remaining VMs
        /// unfilled.
        /// </summary>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                BindingList<VM_Responsables> listaDeEntidades = (BindingList<VM_Responsables>)listaDeEntidadesGenerica;
                foreach (VM_Responsables entidad in listaDeEntidades)
                {
                    this.LlenarVM(entidad, (Responsable)entidad.EntidadOrigen, new[] { columnaACarga });
                }
            }
            catch (Exception err)
            {
            }
        }
        // Metodos Llenar VM ....
        private void LlenarVM(VM_Responsables vm, Responsable entidadOrigen, string[] columnasACargar)
        {
            // Copies into the VM only the fields whose VM property name appears in
            // columnasACargar, so a refresh with only Nombre and Ciudad visible fills just those
            // two. An exception stops the copy at that field and leaves the later fields and the
            // stored entity as they were.
            try
            {
                if (columnasACargar.Contains(nameof(vm.ResponsableId)))
                    vm.ResponsableId = entidadOrigen.ResponsableId;
                if (columnasACargar.Contains(nameof(vm.Numero)))
                    vm.Numero = entidadOrigen.Numero;
                // Codigo is copied only when it is positive. Zero or less leaves the VM's value
                // untouched.
                if (columnasACargar.Contains(nameof(vm.Codigo))) if (entidadOrigen.Codigo > 0) vm.Codigo = entidadOrigen.Codigo;
                if (columnasACargar.Contains(nameof(vm.Nombre)))
                    vm.Nombre = entidadOrigen.Nombre;
                // Ciudad and Actividad show the Descripcion found in RepositorioParametros by id.
                // A null id leaves the text unset, and an id missing from the repository throws
                // into the catch below.
                if (columnasACargar.Contains(nameof(vm.Ciudad)))
                {
                    int? ciudadId = entidadOrigen.CiudadId;
                    if (ciudadId.HasValue)
                        vm.Ciudad = RepositorioParametros.Ciudades.FirstOrDefault(x => x.CiudadId == entidadOrigen.CiudadId).Descripcion;
                }

                if (columnasACargar.Contains(nameof(vm.Direccion)))
                    vm.Direccion = entidadOrigen.Direccion;

                if (columnasACargar.Contains(nameof(vm.Telefono)))
                    vm.Telefono = entidadOrigen.Telefono;
                if (columnasACargar.Contains(nameof(vm.Email)))
                    vm.Email = entidadOrigen.Email;
                if (columnasACargar.Contains(nameof(vm.Notas)))
                    vm.Notas = entidadOrigen.Notas;

                if (columnasACargar.Contains(nameof(vm.Fax)))
                    vm.Fax = entidadOrigen.Fax;
                if (columnasACargar.Contains(nameof(vm.Actividad)))
                {
                    int? actividadId = entidadOrigen.ActividadId;
                    if (actividadId.HasValue)
                        vm.Actividad = RepositorioParametros.Actividades.FirstOrDefault(x => x.ActividadId == entidadOrigen.ActividadId).Descripcion;
                }

                if (columnasACargar.Contains(nameof(vm.Activo)))
                    vm.Activo = entidadOrigen.Activo;


                // guardamos la entidad origen en el vm para luego poder acceder
                // a ella sin tener que volver a realizar la busqueda en la DB
                if (vm.EntidadOrigen == null)
                {
                    // Set only the first time, so Actualizar filling an existing VM again keeps
                    // the entity it already holds.
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception err)
            {
                // no preocuparse si hubo un error acá
            }
        }
        //ok - total
        private void ConfigurarColumnasGrilla()
        {
            // Hides columns that should not be shown: four validation fields matched by exact
            // name, and any field ending in "Id", such as ResponsableId or CiudadId. The match is
            // case sensitive, so a name ending in "id" stays visible.
            GridColumn[] gridColumns = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (GridColumn gridColumn in gridColumns)
            {
                if (gridColumn.FieldName == "Validación") { gridColumn.Visible = false; }
                else if (gridColumn.FieldName == "CodigoValidacion") { gridColumn.Visible = false; }
                else if (gridColumn.FieldName == "Validacion") { gridColumn.Visible = false; }
                else if (gridColumn.FieldName == "ErrorValidacion") { gridColumn.Visible = false; }
                else if (gridColumn.FieldName.EndsWith("Id")) { gridColumn.Visible = false; }
            }
        }
        /// <summary>
        /// Este metodo setea el form a un estado inicial al primerizarse
        /// </summary>
        /// <param name="tipoDeBusqueda"></param>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            // Prepares the form before it is shown. It loads the templates of the "Responsable" VM
            // and sets the search type, state, title and a fresh bound list, then either applies
            // the only template or asks for one. It must run before Load, which searches into
            // listaEntidades.
            try
            {
                List<Listado_NombreDePlantilla> listNombresDePlantillas = null;

                NListado_NombreDeVM nNombreDeVM = new NListado_NombreDeVM();
                // VMEntidad.VMId is the key for every template, template field and
                // selected-template lookup in this form.
                VMEntidad = nNombreDeVM.NombreVM("Responsable");//ok

                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // Filtro is included because a template's filter is used as the search filter
                    // below, after this context is closed.
                    listNombresDePlantillas = dbContext.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(x => x.VMId == VMEntidad.VMId).ToList();
                }


                // Configuramos el formulario en base al tipo de busqueda que se quiera realizar
                this.CambiarTipoDeBusqueda(tipoDeBusqueda);

                // seteamos el estado del formulario a inicial
                this.CambiarEstado(EstadoBusqueda.Inicial);

                // configuramos el titulo del formulario
                this.ConfigurarTituloDeFormulario();

                // inicializamos la lista de entidades
                this.InicializarListaDeEntidades();

                // Si la cantidad de plantillas es 1, ejecuto directamente.
                if (listNombresDePlantillas.Count() == 1)
                {
                    // With exactly one template, it is applied and stored as selected without
                    // asking. Zero templates or several go to the chooser dialog instead.
                    Listado_NombreDePlantilla nombrePlantilla = listNombresDePlantillas.First();
                    if (nombrePlantilla != null)
                    {
                        // The columns must already exist here, and InicializarListaDeEntidades
                        // just above ensures that by binding the grid again.
                        this.AplicarConfiguracionAColumnas(nombrePlantilla);


                        NListado_PlantillaSeleccionada plantillaSeleccionada = new Negocio.Clases.NListado_PlantillaSeleccionada();
                        plantillaSeleccionada.AsignarPlantillaSeleccionada(nombrePlantilla, VMEntidad);

                        // Only a template with a filter enables column configuration and sets up
                        // the filter panel. Without one, filtroListado stays null and the first
                        // search at Load finds no rows.
                        if (nombrePlantilla.FiltroId != null)
                        {
                            this.filtroListado = nombrePlantilla.Filtro;
                            this.bbiConfiguracionDeColumnas.Enabled = true;
                            this.nombreDePlantillaSeleccionada = nombrePlantilla;

                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Responsable);
                            this.TipoDeDatoDelVM = typeof(VM_Responsables);
                            // The panel is given the entity type and the name of the filter
                            // control to use for Responsable.
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosResponsables";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                        }
                    }
                }
                else
                {
                    this.SeleccionarPlantillaDeBusqueda(false);
                }
                // configuramos las columnas de resultados de busqueda
                this.ConfigurarColumnasGrilla();//ok

                // Column changes made while preparing can set CambioPlantilla through the grid
                // events. Clearing it here keeps them from being offered for saving.
                CambioPlantilla = false;
            }
            catch (Exception err)
            {
                // On failure a list is still created, so that EjecutarBusqueda at Load has
                // something to clear. The error text is then shown.
                if (this.listaEntidades == null)
                {
                    this.InicializarListaDeEntidades();
                }
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Public Methods

        // volver a enlazar la lista a los resultados de la consulta
        private void InicializarListaDeEntidades()
        {
            // Removing the columns before binding a new empty list lets the grid build its columns
            // again from VM_Responsables, which drops any template layout. Callers apply the
            // template again afterwards.
            gvResultadosDeBusqueda.Columns.Clear();
            this.listaEntidades = new BindingList<VM_Responsables>();
            gcResultadosDeBusqueda.DataSource = this.listaEntidades;
        } // ok

        #region Private Methods
        // Metodos de edición de pantalla el formulario (FrmGestionResponsables)
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)//ok - para la edición de puntos
        {
            // Stores the type and shows or hides the create, edit and view buttons. Enabling or
            // disabling those buttons is left to CambiarEstado.
            this.tipoDeBusquedaActual = tipoDeBusqueda;

            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    // en este tipo de busqueda quiero mostrar los botones para crear, modificar y eliminar
                    this.bbiNuevo.Visible = true;
                    this.bbiModificar.Visible = true;
                    this.bbiConsultar.Visible = true;
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    // en este tipo de busqueda NO quiero mostrar los botones para crear, modificar y eliminar
                    this.bbiNuevo.Visible = false;
                    this.bbiModificar.Visible = false;
                    this.bbiConsultar.Visible = false;
                    break;
            }
        }
        //ok - para la edición de los estados del formulario
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            // Records the state and sets the cursor and buttons. Only ItemSeleccionado enables
            // edit and view, and only ConResultados and ItemSeleccionado enable the grid. Oculto
            // hides the form and leaves the buttons as they are.
            this.estadoActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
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
        //ok - cambia el titulo del formulario
        private void ConfigurarTituloDeFormulario()
        {
            // The title is read from the form's resource strings according to the search type, and
            // shown in both the window caption and lcTitulo.
            string titulo = string.Empty;

            switch (this.TipoDeBusquedaActual)
            {
                case TipoDeBusqueda.ParaABMC:
                    titulo = this.resxOwn.GetString("TituloEnABMC");
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    titulo = this.resxOwn.GetString("TituloEnSeleccion");
                    break;
            }

            this.Text = titulo;
            this.lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Restores the template stored as selected for this VM. With none stored, the first
        /// template of the VM is applied and stored as the selection. Only the column layout is
        /// applied here, not the filter.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();


            Listado_PlantillaSeleccionada plantillaSeleccionada = nListado_PlantillaSeleccionada.BuscarPlantillaSeleccionada(VMEntidad.VMId);

            // Si no hay plantilla seleccionada toma la primera plantilla del VM
            if (plantillaSeleccionada == null)
            {
                Listado_NombreDePlantilla[] plantillas = null;

                NListado_NombreDePlantilla _NListado_NombreDePlantilla = new NListado_NombreDePlantilla();

                plantillas = _NListado_NombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId);

                if (plantillas != null)
                {
                    // The first element is used. A null array leaves the columns as they are.
                    Listado_NombreDePlantilla np = plantillas[0];
                    if (np != null)
                    {
                        this.AplicarConfiguracionAColumnas(np);

                        nListado_PlantillaSeleccionada.AsignarPlantillaSeleccionada(np, VMEntidad);
                    }
                }
            }
            else // Si hay plantilla cargo la plantilla seleccionada.
            {
                Listado_NombreDePlantilla nombrePlantilla = plantillaSeleccionada.NombreDePlantilla;
                this.AplicarConfiguracionAColumnas(nombrePlantilla);
            }
        }
        // ok
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // Resets to SinResultados and turns the column button off before the dialog, so both
            // stay that way if the user cancels or picks the same template.
            this.CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;

            // The dialog receives the current template to preselect, and ParaEliminar switches its
            // title to delete mode. Its result comes back through the static
            // FrmPlantilla.Respuesta.
            FrmPlantilla frm = new FrmPlantilla(this.nombreDePlantillaSeleccionada, this.VMEntidad);
            frm.ConfigurarTituloDeFormulario(ParaEliminar);
            frm.ShowDialog();

            Listado_NombreDePlantilla resultado = FrmPlantilla.Respuesta;

            // Three outcomes follow. With no template before, the chosen one is applied and
            // searched. With a different template, it is applied and the filter dialog opens. With
            // no template chosen, selection and filter are cleared. Picking the same template
            // again does nothing more.
            if (this.nombreDePlantillaSeleccionada == null)
            {
                this.InicializarListaDeEntidades();
                // A null result here hides every column, which is what
                // AplicarConfiguracionAColumnas does with null.
                this.AplicarConfiguracionAColumnas(resultado);
                if (resultado != null && resultado.FiltroId != null)
                {
                    this.filtroListado = resultado.Filtro;
                    this.TipoDeDatoDelVM = typeof(GestionAcciones.VM_Acciones);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = resultado;
                    this.EjecutarBusqueda();
                }
            }
            else if (this.nombreDePlantillaSeleccionada != null && resultado != null && resultado.NombreDePlantillaId != this.nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                this.InicializarListaDeEntidades();
                this.AplicarConfiguracionAColumnas(resultado);
                if (resultado.FiltroId != null)
                {
                    this.filtroListado = resultado.Filtro;
                    this.TipoDeDatoDelVM = typeof(GestionAcciones.VM_Acciones);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = resultado;
                    this.AplicarFiltro();
                }
            }
            else if (resultado == null)
            {
                // Clears selection, filter and type, so the next search finds no rows until a
                // template is chosen.
                this.TipoDeDatoDelVM = null;
                this.nombreDePlantillaSeleccionada = null;
                this.filtroListado = null;

                this.CambiarEstado(EstadoBusqueda.SinResultados);
                if (this.nombreDePlantillaSeleccionada == null)
                    bbiConfiguracionDeColumnas.Enabled = false;
            }
        }

        /// <summary>
        /// Creates and saves a new FiltroDeBusqueda for Responsable under the given name. It
        /// records the entity class name, the filter control's class name and that control's
        /// assembly-qualified name. filtroListado then becomes the row with the highest FiltroId,
        /// taken as the one just saved.
        /// </summary>
        private void CrearFiltroParaPlantilla(string nombre)
        {
            List<FiltroDeBusqueda> nuevoFiltroLista = new List<FiltroDeBusqueda>();

            List<FiltroDeBusqueda> lfiltrosdeBusquedaIncial;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                lfiltrosdeBusquedaIncial = dbContext.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Responsable").ToList();
            }

            // (DE, PARA)
            List<Tuple<Type, Type>> lTuplaEntidadEntidadFiltroEntidad = new List<Tuple<Type, Type>>();
            // A single (entity, filter control) pair. Only the first pair of the list is read
            // below.
            lTuplaEntidadEntidadFiltroEntidad.Add(Tuple.Create(typeof(Responsable), typeof(UCFiltrosResponsable)));

            var list = lTuplaEntidadEntidadFiltroEntidad.Select(item => Tuple.Create(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName)).ToArray();
            var first = list.First();

            FiltroDeBusqueda i = new FiltroDeBusqueda
            {
                Nombre = nombre,
                ClassNameEntidadDeDatos = first.Item1,
                ClassNameFiltro = first.Item2,
                AssemblyQualifiedNameFiltro = first.Item3
            };
            nuevoFiltroLista.Add(i);

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                dbContext.FiltrosDeBusqueda.AddRange(nuevoFiltroLista);
                dbContext.SaveChanges();

                filtroListado = dbContext.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }

        //ok
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            // Stores the template and shows its columns. With null, every column is hidden.
            // Otherwise a column is visible only if the template has a field with the same
            // FieldName, and each matching field then sets the column's width, position and header
            // and cell appearance.
            this.nombreDePlantillaSeleccionada = plantillaSeleccionada;

            GridColumn[] columnasDeGrilla = this.gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            if (this.nombreDePlantillaSeleccionada == null)
            {
                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (GridColumn itemDeColumnaDeGrilla in columnasDeGrilla)
                {
                    itemDeColumnaDeGrilla.Visible = false;
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla nListado_CampoDePlantilla = new NListado_CampoDePlantilla();
                this.camposDePlantilla = nListado_CampoDePlantilla.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
                foreach (GridColumn itemDeColumnaDeGrilla in columnasDeGrilla)
                {
                    // Fields are matched by exact FieldName. A template field with no grid column
                    // is skipped below by the ColumnByFieldName check.
                    Listado_CampoDePlantilla itemCampoDePlantilla = this.camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == itemDeColumnaDeGrilla.FieldName);
                    itemDeColumnaDeGrilla.Visible = itemCampoDePlantilla != null;
                }

                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (var campoDePlantilla in this.camposDePlantilla)
                {
                    if (this.gvResultadosDeBusqueda.Columns.ColumnByFieldName(campoDePlantilla.NombreDeCampo) != null)
                    {
                        // Width falls back to the current width when the template stores none.
                        // VisibleIndex is used as stored; GuardarConfiguracionDeColumnas saves
                        // these positions counting from 1.
                        int columnWidth = this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].Width;
                        if (campoDePlantilla.ColumnWidth != null)
                        {
                            columnWidth = (int)campoDePlantilla.ColumnWidth;
                        }
                        this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].Width = columnWidth;
                        this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].VisibleIndex = campoDePlantilla.VisibleIndex;

                        //Propiedades del AppearanceHeader
                        if (campoDePlantilla.HeaderBackColor != null)
                        {
                            // Stored colors are ARGB integers, and the color is built again from
                            // its A, R, G and B parts. For example, -16777216 gives opaque black.
                            Color backColor = Color.FromArgb((int)campoDePlantilla.HeaderBackColor);
                            this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(backColor.A, backColor.R, backColor.G, backColor.B);
                        }
                        if (campoDePlantilla.HeaderForeColor != null)
                        {
                            Color foreColor = Color.FromArgb((int)campoDePlantilla.HeaderForeColor);
                            this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(foreColor.A, foreColor.R, foreColor.G, foreColor.B);
                        }
                        // A new font is made only if the template sets a size or any style. With
                        // only Bold set, the current size is kept and the style becomes Bold.
                        if (campoDePlantilla.HeaderFontSize != null || campoDePlantilla.HeaderFontBold != false || campoDePlantilla.HeaderFontItalic != false || campoDePlantilla.HeaderFontUnderline != false)
                        {
                            Font fontHeader = this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.GetFont();
                            float fontSize;
                            if (campoDePlantilla.HeaderFontSize != null)
                            {
                                fontSize = (float)campoDePlantilla.HeaderFontSize;
                            }
                            else
                            {
                                fontSize = fontHeader.SizeInPoints;
                            }

                            // Styles start from Regular, so a style the template does not set is
                            // removed from the current font rather than kept.
                            FontStyle fontStyle = new FontStyle();
                            fontStyle = FontStyle.Regular;
                            if (campoDePlantilla.HeaderFontBold != false)
                            {
                                fontStyle = fontStyle | FontStyle.Bold;
                            }
                            if (campoDePlantilla.HeaderFontItalic != false)
                            {
                                fontStyle = fontStyle | FontStyle.Italic;
                            }
                            if (campoDePlantilla.HeaderFontUnderline != false)
                            {
                                fontStyle = fontStyle | FontStyle.Underline;
                            }

                            // The size is taken in points, with character set 0.
                            fontHeader = new Font(fontHeader.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, 0);
                            this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.Font = fontHeader;
                        }

                        //Propiedades del AppearanceCell
                        if (campoDePlantilla.CellBackColor != null)
                        {
                            Color backColor = Color.FromArgb((int)campoDePlantilla.CellBackColor);
                            this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(backColor.A, backColor.R, backColor.G, backColor.B);
                        }
                        if (campoDePlantilla.CellBackColor2 != null)
                        {
                            Color backColor2 = Color.FromArgb((int)campoDePlantilla.CellBackColor2);
                            this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(backColor2.A, backColor2.R, backColor2.G, backColor2.B);
                        }
                        if (campoDePlantilla.CellForeColor != null)
                        {
                            Color foreColor = Color.FromArgb((int)campoDePlantilla.CellForeColor);
                            this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(foreColor.A, foreColor.R, foreColor.G, foreColor.B);
                        }
                        // Same rules as for the header font, applied to the cell appearance.
                        if (campoDePlantilla.CellFontSize != null || campoDePlantilla.CellFontBold != false || campoDePlantilla.CellFontItalic != false || campoDePlantilla.CellFontUnderline != false)
                        {
                            Font font = this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.GetFont();
                            float fontSize;
                            if (campoDePlantilla.CellFontSize != null)
                            {
                                fontSize = (float)campoDePlantilla.CellFontSize;
                            }
                            else
                            {
                                fontSize = font.SizeInPoints;
                            }

                            FontStyle fontStyle = new FontStyle();
                            fontStyle = FontStyle.Regular;
                            if (campoDePlantilla.CellFontBold != false)
                            {
                                fontStyle = fontStyle | FontStyle.Bold;
                            }
                            if (campoDePlantilla.CellFontItalic != false)
                            {
                                fontStyle = fontStyle | FontStyle.Italic;
                            }
                            if (campoDePlantilla.CellFontUnderline != false)
                            {
                                fontStyle = fontStyle | FontStyle.Underline;
                            }

                            font = new Font(font.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, 0);
                            this.gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.Font = font;
                        }
                    }
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            this.gcResultadosDeBusqueda.EndUpdate();
            // The title is reset to the ABMC title, whatever the search type.
            this.lcTitulo.Text = this.resxOwn.GetString("TituloEnABMC");
        }
        //ok
        private bool GuardarConfiguracionDeColumnas()
        {
            // Replaces the stored fields of the selected template with the current visible
            // columns. Without a selected template there is nothing to save it in.
            bool resultado = true;
            if (this.nombreDePlantillaSeleccionada == null)
                return false;

            List<Listado_CampoDePlantilla> camposDePlantilla = new List<Listado_CampoDePlantilla>();
            // Saved positions count from 1 in on-screen order, so visible Nombre, Ciudad and Email
            // become 1, 2 and 3. A column without a VM field record is skipped and takes no
            // number.
            int visibleIndex = 1;
            GridColumn[] columnasDeGrilla = this.gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();

            foreach (GridColumn itemDeColumnaDeGrilla in columnasDeGrilla)
            {
                NListado_CampoDeVM nListado_CampoDeVM = new NListado_CampoDeVM();

                // The VM field is looked up by the column's FieldName. Only fields registered for
                // this VM can be saved.
                Listado_CampoDeVM campoVM = nListado_CampoDeVM.BuscarCampoVMxNombe(itemDeColumnaDeGrilla.FieldName, this.VMEntidad.VMId);

                if (campoVM != null)
                {
                    Listado_CampoDePlantilla campoDePlantilla = new Listado_CampoDePlantilla();



                    campoDePlantilla.ColumnWidth = itemDeColumnaDeGrilla.Width;
                    campoDePlantilla.VMId = this.VMEntidad.VMId;
                    campoDePlantilla.CampoDeVMId = campoVM.CamposVMId;
                    campoDePlantilla.NombreDePlantillaId = this.nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoDePlantilla.VisibleIndex = visibleIndex;

                    campoDePlantilla.NombreDeCampo = itemDeColumnaDeGrilla.FieldName;
                    campoDePlantilla.NombreDeCampoId = campoVM.CamposVMId;

                    //Propiedades del AppearanceHeader
                    if (itemDeColumnaDeGrilla.AppearanceHeader.BackColor.IsEmpty)
                    {
                        // Empty colors are stored as null, so AplicarConfiguracionAColumnas leaves
                        // the grid default for them. Other colors are stored as ARGB integers.
                        campoDePlantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderBackColor = itemDeColumnaDeGrilla.AppearanceHeader.BackColor.ToArgb();
                    }
                    if (itemDeColumnaDeGrilla.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderForeColor = itemDeColumnaDeGrilla.AppearanceHeader.ForeColor.ToArgb();
                    }
                    // Size and styles are stored for every saved column, so applying the template
                    // later builds a new font for each of these columns.
                    campoDePlantilla.HeaderFontSize = itemDeColumnaDeGrilla.AppearanceHeader.Font.Size;
                    campoDePlantilla.HeaderFontBold = itemDeColumnaDeGrilla.AppearanceHeader.Font.Bold;
                    campoDePlantilla.HeaderFontItalic = itemDeColumnaDeGrilla.AppearanceHeader.Font.Italic;
                    campoDePlantilla.HeaderFontUnderline = itemDeColumnaDeGrilla.AppearanceHeader.Font.Underline;

                    //Propiedades del AppearanceCell
                    if (itemDeColumnaDeGrilla.AppearanceCell.BackColor.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor = itemDeColumnaDeGrilla.AppearanceCell.BackColor.ToArgb();
                    }
                    if (itemDeColumnaDeGrilla.AppearanceCell.BackColor2.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor2 = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor2 = itemDeColumnaDeGrilla.AppearanceCell.BackColor2.ToArgb();
                    }
                    if (itemDeColumnaDeGrilla.AppearanceCell.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.CellForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellForeColor = itemDeColumnaDeGrilla.AppearanceCell.ForeColor.ToArgb();
                    }
                    campoDePlantilla.CellFontSize = itemDeColumnaDeGrilla.AppearanceCell.Font.Size;
                    campoDePlantilla.CellFontBold = itemDeColumnaDeGrilla.AppearanceCell.Font.Bold;
                    campoDePlantilla.CellFontItalic = itemDeColumnaDeGrilla.AppearanceCell.Font.Italic;
                    campoDePlantilla.CellFontUnderline = itemDeColumnaDeGrilla.AppearanceCell.Font.Underline;

                    camposDePlantilla.Add(campoDePlantilla);
                    visibleIndex++;
                }
            }
            try
            {
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // Old fields are deleted and new ones added inside one transaction. A failure
                    // rolls back, and the template keeps its previous fields.
                    using (var dbContextTransaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            List<Listado_CampoDePlantilla> campoDePlantillaList = dbContext.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == this.nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            dbContext.Listado_CamposDePlantilla.RemoveRange(campoDePlantillaList);
                            dbContext.SaveChanges();

                            dbContext.Listado_CamposDePlantilla.AddRange(camposDePlantilla);
                            dbContext.SaveChanges();
                            dbContextTransaction.Commit();
                            // Only a committed save clears the unsaved-changes flag. A failure
                            // returns false and leaves the flag set.
                            CambioPlantilla = false;

                            return true;
                        }
                        catch
                        {
                            dbContextTransaction.Rollback();

                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                resultado = false;
            }

            return resultado;
        }
        ///  ok
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return CambioPlantilla;
        }

        #endregion Private Methods

        #region Event Handling

        /// <summary>
        /// Opens the template chooser, then searches again with whatever filter remains.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            //Acciones a realizar luego de seleccionar una plantilla
            SeleccionarPlantillaDeBusqueda(false);
            EjecutarBusqueda();
        }
        /// <summary>
        /// Opens the same chooser in delete mode. No search follows.
        /// </summary>
        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            //Acciones a realizar luego de eliminar una plantilla
            SeleccionarPlantillaDeBusqueda(true);
        }
        // Para Columnas ....
        //ok
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // With a template, saves when CambioPlantilla is set and reports success or error, and
            // otherwise says there is nothing to save. Without a template, offers to choose one
            // instead.
            if (this.nombreDePlantillaSeleccionada != null)
            {
                if (this.HayCambiosEnConfiguracionDeColumnas())
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(this.resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"),
                                    this.Text,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this.SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }
        //ok
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Hides the validation and id columns, then clears the summary of the last visible
            // column and sets its width to 200 before the column editor opens. At least one column
            // has to be visible here.
            this.ConfigurarColumnasGrilla();
            GridColumn firstColumn = this.gvResultadosDeBusqueda.VisibleColumns[this.gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
            this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;

            // The dialog works on gvResultadosDeBusqueda itself, so its edits are already shown
            // when it returns.
            FrmPlantillaColumnas frmPlantillaColumnas = new FrmPlantillaColumnas(this.gvResultadosDeBusqueda, this.VMEntidad, this.nombreDePlantillaSeleccionada);

            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();

            // The layout is marked as changed whether or not the dialog changed anything.
            this.CambioPlantilla = true;
            var columnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }
        //ok
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Creates a template through a dialog, whose result comes back in the static
            // FrmNuevaPlantilla.Respuesta. If the user then accepts it, it is applied and stored
            // as selected, its filter is loaded by FiltroId and a search runs.
            FrmNuevaPlantilla nFrmNuevaPlantilla = new FrmNuevaPlantilla(this.VMEntidad);
            nFrmNuevaPlantilla.ObtenerTituloDelFormulario();
            nFrmNuevaPlantilla.ShowDialog();

            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;

            if (nuevaPlantillaSeleccionada != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"),
                                    this.Text,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Records the currently visible columns as loaded before the new layout is
                    // applied.
                    this.InicializarEstadoDeColumnas();
                    this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                    NListado_PlantillaSeleccionada plantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    plantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        // filtroListado becomes null when the new template has no filter.
                        this.filtroListado = dbContext.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }

                    this.TipoDeDatoDelVM = typeof(VM_Responsables);

                    bbiConfiguracionDeColumnas.Enabled = true;

                    this.nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

                    panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Responsable);
                    this.TipoDeDatoDelVM = typeof(VM_Responsables);
                    panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosResponsables";
                    panelFiltrosDeBusqueda.Filtro = filtroListado;

                    this.EjecutarBusqueda();
                }
            }
        }

        /// <summary>
        /// With unsaved layout changes, Yes saves and then hides and disposes the form if the save
        /// worked, No lets the close go on without saving, and Cancel stops the close. Without
        /// changes nothing is asked.
        /// </summary>
        private void FrmGestionResponsables_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool Cont = true;
            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"),
                                    this.Text,
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Cont = false;
                    }
                    if (Cont)
                    {
                        this.CambiarEstado(EstadoBusqueda.Oculto);
                        Dispose();
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Opens the record form in create mode, unless an MDI child of that type already exists,
        /// in which case that one is brought forward. EntidadOrigen is reset and passed by
        /// reference to receive the new entity, and after the modal dialog closes the list is
        /// searched again.
        /// </summary>
        private void NuevoRegistro()
        {
            Form FrmYaCreado = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDResponsable);
            if (FrmYaCreado != null)
            {
                //este bucle hace que me traiga la pagina ya creada para no crear una nueva (para no repetir)
                FrmYaCreado.BringToFront();
            }
            else
            {
                FrmCRUDResponsable frm = new FrmCRUDResponsable();
                this.EntidadOrigen = null;
                frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref this.EntidadOrigen, null);
                frm.ShowDialog();

                // Set before the search, which works out the state again from the focused row.
                this.CambiarEstado(EstadoBusqueda.ConResultados);
                var columnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                this.EjecutarBusqueda();
            }
        }

        /// <summary>
        /// View mode. The entity comes from the focused VM, and no search follows when the form
        /// closes.
        /// </summary>
        private void ConsultarRegistro(CDatos.DataModel.Responsable entidad)
        {
            Form FrmYaCreado = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDResponsable);
            if (FrmYaCreado != null)
            {
                //este bucle hace que me traiga la pagina ya creada para no crear una nueva (para no repetir)
                FrmYaCreado.BringToFront();
            }
            else
            {
                FrmCRUDResponsable frm = new FrmCRUDResponsable();
                frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Consultar, ref entidad, null);
                frm.ShowDialog();
                var columnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }

        private void ModificarRegistro(CDatos.DataModel.Responsable entidad)
        {
            Form FrmYaCreado = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDResponsable);
            if (FrmYaCreado != null)
            {
                //este bucle hace que me traiga la pagina ya creada para no crear una nueva (para no repetir)
                FrmYaCreado.BringToFront();
            }
            else
            {
                // The entity passed is the one held by the focused row's VM. The list is searched
                // again after the dialog closes.
                FrmCRUDResponsable frm = new FrmCRUDResponsable();
                frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Modificar, ref entidad, null);
                frm.ShowDialog();
                var columnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                this.EjecutarBusqueda();
            }
        }
        /// <summary>
        /// The button is enabled only in ItemSeleccionado, which is set when a row has focus. A VM
        /// without a stored entity does nothing.
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var entidad = ((VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (((VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen != null)
            {
                this.ConsultarRegistro((CDatos.DataModel.Responsable)entidad);
            }
        }

        /// <summary>
        /// Closes by disposing, without asking about unsaved template changes as bbiSalirNuevo
        /// does.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        // Este personaliza cuando el click es un NAvButton !! (no el normal)
        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            NuevoRegistro();
        }

        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
        }

        /// <summary>
        /// Same focused-row rule as the view button, but opens edit mode.
        /// </summary>
        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var entidad = ((VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (((VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen != null)
            {
                this.ModificarRegistro((CDatos.DataModel.Responsable)entidad);
            }
        }

        //ok
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Obtener la entidad actualmente seleccionada
            if (this.gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                // Works out the state after a change of focus. A focused row allows edit and view;
                // otherwise the list count chooses ConResultados or SinResultados. Refresh code
                // calls this directly with null arguments, and the arguments are not read.
                this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            }
            else
            {
                if (this.listaEntidades.Count > 0)
                {
                    this.CambiarEstado(EstadoBusqueda.ConResultados);
                }
                else
                {
                    this.CambiarEstado(EstadoBusqueda.SinResultados);
                }
            }
        }

        //ok
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            // A click selects only when the focused VM holds its entity. Otherwise the state stays
            // as it was.
            if (this.gvResultadosDeBusqueda.RowCount > 0)
            {
                object a = (VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow();
                if (a != null)
                {
                    a = ((VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    if (a != null)
                    {
                        this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                    }
                }
            }
        }
        //ok
        // Este se dispara al hacer doble click sobre la tabla
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            // The focused row is read from whichever view is the main one, grid or card. Any other
            // view type gives no entity, and nothing opens.
            object entidad = null;
            if (this.gcResultadosDeBusqueda.MainView is GridView)
            {
                entidad = ((VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (this.gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                entidad = ((VM_Responsables)this.cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }

            if (entidad != null)
            {
                this.ConsultarRegistro((CDatos.DataModel.Responsable)entidad);
            }
        }


        /// <summary>
        /// Prints the grid with the title, the search text and the grid's column filter described
        /// in Spanish.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string fil = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);

            Impresion.MostrarVisorPersonalizadoGrid(
                gcResultadosDeBusqueda,
                this.lcTitulo.Text,
                this.meFiltros.Text,
                fil,
                "",
                true);
        }
        //ok
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Mira si se llego al final de la grilla
            // Si es asi verifica cuales columns ya esta cargadas
            // Carga todas las que falten de las columnas que esten en la plantilla actual
            GridColumn column = sender as GridColumn;
            // Only a column not yet filled is loaded. The state goes to Buscando and the focus
            // handler is detached so filling does not switch states row by row. The field is then
            // filled into every VM and recorded, and focus handling and state are restored. Any
            // column move marks the template as changed.
            if (column != null)
            {
                string columnFieldName = column.FieldName;
                if (this.columnasCargadas != null && !this.columnasCargadas.Exists(c => c == columnFieldName))
                {
                    this.CambiarEstado(EstadoBusqueda.Buscando);
                    this.gcResultadosDeBusqueda.BeginUpdate();
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;

                    // cargamos la columna y agregamos la columna a la lista de columnas
                    this.Actualizar(this.listaEntidades, columnFieldName);
                    this.columnasCargadas.Add(columnFieldName);

                    this.gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gcResultadosDeBusqueda.EndUpdate();

                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
                CambioPlantilla = true;
            }
        }
        // ok
        private void InicializarEstadoDeColumnas()
        {
            // Records every visible field as loaded, matching what EjecutarBusqueda or
            // AplicarFiltro has just filled. The view becomes editable with only Activo open to
            // edits, and columns whose Name is "colEntidadOrigen" or ends in "Id" or " Id" are
            // hidden.
            columnasCargadas = new List<string>();

            var columnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in columnas)
            {
                columnasCargadas.Add(columna);
            }
            GridColumn[] gridColumns = this.gvResultadosDeBusqueda.Columns.ToArray();

            gvResultadosDeBusqueda.OptionsBehavior.Editable = true;
            // The grid is expected to have an Activo column.
            this.gvResultadosDeBusqueda.Columns["Activo"].OptionsColumn.AllowEdit = true;
            foreach (GridColumn gridColumn in this.gvResultadosDeBusqueda.Columns)
            {
                if (gridColumn.FieldName != "Activo")
                {
                    gridColumn.OptionsColumn.AllowEdit = false;
                }
            }
            foreach (GridColumn gridColumn in gridColumns)
            {
                if (gridColumn.Name == "colEntidadOrigen") gridColumn.Visible = false;
                if (gridColumn.Name.EndsWith("Id")) gridColumn.Visible = false;
                if (gridColumn.Name.EndsWith(" Id")) gridColumn.Visible = false;
            }
        }
        // Metodos para mostrar el filtro usado
        private void sbOcultar_Click(object sender, EventArgs e)
        {
            // Row 1 holds the title and search text panel, and a height of 0 hides it.
            this.tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
            this.tlpContenido.RowStyles[1].Height = 0F;
        }

        /// <summary>
        /// Setting row 1 to 261 pixels shows the title and search text panel again.
        /// </summary>
        private void sbMostrar_Click(object sender, EventArgs e)
        {
            this.tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
            this.tlpContenido.RowStyles[1].Height = 261F;
        }

        /// <summary>
        /// Opens the importer modally unless one is already an MDI child, then searches again so
        /// imported rows appear.
        /// </summary>
        private void bbiImportar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Form FrmYaCreado = this.MdiChildren.FirstOrDefault(x => x is FrmImportarResponsables);
            if (FrmYaCreado != null)
            {
                //este bucle hace que me traiga la pagina ya creada para no crear una nueva (para no repetir)
                FrmYaCreado.BringToFront();
            }
            else
            {
                FrmImportarResponsables frm = new FrmImportarResponsables();
                frm.ShowDialog();
                var columnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                this.EjecutarBusqueda();
            }
        }

        /// <summary>
        /// Exports these header names to Excel under the name CargaResponsables.
        /// </summary>
        private void bbiCabecera_ElementClick(object sender, NavElementEventArgs e)
        {
            var lstcsv = new List<string> { "Nombre", "Codigo", "Direccion", "Telefono", "email", "Fax", "Actividad", "Observaciones", "Ciudad" };
            Operatoria.ExportarListaAExcel(lstcsv, "CargaResponsables");
        }

        /// <summary>
        /// Exports the selected template by its id, so a template must be selected.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Imports templates for the "Responsable" VM name.
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            ImportadorPlantillas.ImportarPlantilla("Responsable");
        }

        private void bbiFiltrar_ElementClick(object sender, NavElementEventArgs e)
        {
            this.AplicarFiltro();
        }

        /// <summary>
        /// Opens the filter dialog for Responsable with the current filter, unless one is already
        /// an MDI child. When the dialog returns entities in the static
        /// RespuestaPlantillaResponsable, the filter is read again and the labels are rebuilt. The
        /// list is then refilled from those entities using the visible columns, as EjecutarBusqueda
        /// does from the database.
        /// </summary>
        private void AplicarFiltro()
        {
            Form FrmYaCreado = this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (FrmYaCreado != null)
            {
                //este bucle hace que me traiga la pagina ya creada para no crear una nueva (para no repetir)
                FrmYaCreado.BringToFront();
            }
            else
            {
                FrmFiltrosPlantillas formFiltroPlantillas = new FrmFiltrosPlantillas();

                formFiltroPlantillas.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Responsable);
                // The entity type is set both on the dialog's panel and on the dialog's static
                // TipoDeEntidad.
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(Responsable);

                this.TipoDeDatoDelVM = typeof(VM_Responsables);
                formFiltroPlantillas.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosResponsables";
                formFiltroPlantillas.panelFiltrosDeBusqueda.Filtro = filtroListado;
                formFiltroPlantillas.ShowDialog();

                // A null answer, such as a cancelled dialog, leaves the list and the labels
                // untouched.
                if (FrmFiltrosPlantillas.RespuestaPlantillaResponsable != null)
                {
                    // Without a filter the labels are left as they are.
                    if (this.filtroListado != null)
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        dbContext.Configuration.ProxyCreationEnabled = false;

                        // obtenemos el filtro actual para realizar la busqueda
                        this.filtroListado = (from x in dbContext.FiltrosDeBusqueda
                                              where x.FiltroId == this.filtroListado.FiltroId
                                              select x).FirstOrDefault();

                        panelFiltrosDeBusqueda.Filtro = filtroListado;

                        // Obtengo el IQuerible con el filtro incluido
                        IQueryable<Responsable> queryListado = dbContext.Responsables.OrderBy(x => x.Nombre).AsNoTracking();

                        queryListado = panelFiltrosDeBusqueda.GetQuery<Responsable>(queryListado);

                        queryListado = queryListado
                            .Include(b => b.Ciudad)
                            .Include(b => b.Actividad);

                        //filtro De consulta
                        meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                        // Same label format as in Buscar. First requires the panel to report at
                        // least one applied filter.
                        filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                        lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + this.filtroAplicado.ToUpper();

                    }
                    var columnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                    // Same refresh sequence as EjecutarBusqueda, except that the rows come from
                    // the dialog instead of a query.
                    this.CambiarEstado(EstadoBusqueda.Buscando);
                    this.gcResultadosDeBusqueda.BeginUpdate();
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;

                    this.listaEntidades.Clear();

                    var ents = FrmFiltrosPlantillas.RespuestaPlantillaResponsable;

                    foreach (var ent in ents)
                    {
                        VM_Responsables vm = new VM_Responsables();
                        LlenarVM(vm, ent, columnas);
                        this.listaEntidades.Add(vm);
                    }
                    // Assigning the list as DataSource again binds the grid to it again.
                    this.gcResultadosDeBusqueda.DataSource = this.listaEntidades;

                    //siempre antes del endUpdate() 
                    this.InicializarEstadoDeColumnas();

                    this.gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gcResultadosDeBusqueda.EndUpdate();

                    // Sets the state from the current focus. The count check below then overrides
                    // it, so with rows the state ends as ConResultados.
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);


                    if (this.listaEntidades.Count > 0)
                        this.CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        this.CambiarEstado(EstadoBusqueda.SinResultados);

                    this.PonerTotales();
                }
            }
        }

        /// <summary>
        /// First search when the form loads. It requires listaEntidades, which PrepararFormulario
        /// sets.
        /// </summary>
        private void FrmGestionResponsables_Load(object sender, EventArgs e)
        {
            this.EjecutarBusqueda();
        }
        /// <summary>
        /// Refreshes the list from the database with the current filter. Focus changes are unhooked
        /// while the list is cleared and refilled, so the state goes only through Buscando and is
        /// then set once from the focused row.
        /// </summary>
        private void EjecutarBusqueda()
        {
            this.CambiarEstado(EstadoBusqueda.Buscando);
            this.gcResultadosDeBusqueda.BeginUpdate();

            this.gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;

            this.listaEntidades.Clear();

            // Only the fields of visible columns are loaded. Other fields are filled when their
            // column is shown.
            var columnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            this.Buscar(this.listaEntidades, columnas);

            //siempre antes del endUpdate() 
            this.InicializarEstadoDeColumnas();

            this.gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
            this.gcResultadosDeBusqueda.EndUpdate();

            this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // Totals are rebuilt after every refresh, on the first visible column.
            this.PonerTotales();
        }

        /// <summary>
        /// Marca la plantilla seleccionada como modificada al cambiar el ancho de una columna.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Exports the grid to Excel with the current title.
        /// </summary>
        private void bbiExportarExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, this.lcTitulo.Text);
        }
        /// <summary>
        /// Exports the grid to PDF with the current title.
        /// </summary>
        private void bbiExportarPDF_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, this.lcTitulo.Text);
        }

        /// <summary>
        /// Leaves the form after asking about unsaved layout changes. Cancel returns and a failed
        /// save keeps the form open; Yes with a good save, or No, disposes it.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            bool Cont = true;
            //Se ejecuta cuando quiero cerrar esta ventana por default (Nuevo diseño con boton "nuevo" y "salir"
            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"),
                                    this.Text,
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Cont = false;
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (Cont)
            {
                this.Dispose();
            }
        }
        // Para cambiar una columna cuando eseta habilitado
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Runs while an Activo cell changes and writes the new value straight to the database.
            // The entity is loaded again by ResponsableId in a new context, Activo is set from the
            // edited value, and it is saved. A record no longer in the database is ignored.
            if (e.Column.FieldName == "Activo")
            {
                var v = (VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow();
                if (v != null)
                {
                    var a = ((VM_Responsables)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    // Tomo el valor
                    CDatos.DataModel.Responsable myE = (CDatos.DataModel.Responsable)a;

                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        //obtenemos la entidad
                        CDatos.DataModel.Responsable ent = dbContext.Responsables
                            .Where(x => x.ResponsableId == myE.ResponsableId)
                            .FirstOrDefault();

                        if (ent != null)
                        {
                            ent.Activo = Convert.ToBoolean(e.Value);
                            //actualizamos la entidad en la Base de datos
                            dbContext.Responsables.Attach(ent);
                            // Marking the entity Modified makes SaveChanges update all of its
                            // columns, not only Activo.
                            dbContext.Entry(ent).State = System.Data.Entity.EntityState.Modified;
                            dbContext.SaveChanges();
                        }
                    }
                }
            }
        }

        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // After a sort with rows present, focus is put on the top row, and the focus handler
            // then sets the state for it.
            GridView gridView = sender as GridView;
            if (gridView.RowCount > 0)
            {
                gridView.FocusedRowHandle = 0;
            }

        }




        /// <summary>
        /// Searches again with the current filter and visible columns.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, NavElementEventArgs e)
        {
            this.EjecutarBusqueda();
        }

        /// <summary>
        /// Spanish description of the grid's column filter, shared by the three places that build
        /// lcFiltros.
        /// </summary>
        private string filtroAplicado = null;
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {

            // Rebuilds the filter label whenever the grid's column filter changes, keeping the
            // search text part from meFiltros.
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + this.filtroAplicado.ToUpper();


        }

        #endregion Event Handling
    }
}
