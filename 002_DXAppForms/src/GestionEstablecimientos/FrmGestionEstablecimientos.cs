/*
 * Lists Establecimiento records in a grid. Each record is turned into a VM_Establecimientos row,
 * and only the properties of the visible columns are filled. The column layout (visibility, order,
 * width, colors, fonts) comes from a stored template and is written back by
 * GuardarConfiguracionDeColumnas. Searches run through EjecutarBusqueda and Buscar, or through the
 * filter dialog in AplicarFiltro; both refill listaEntidades in place under a busy state and then
 * call the focus handler to set the buttons and the side indicator panel. PrepararFormulario must
 * run before the Load handler's search, because it creates listaEntidades and sets filtroListado,
 * which Buscar reads. Grid layout edits set CambioPlantilla, which makes the exit paths offer to
 * save.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraPrinting;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.Plantillas;
using DXApp.Forms.UserControl;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmGestionEstablecimientos : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// resxOwn supplies the form's own titles (TituloEnABMC, TituloEnSeleccion). resxOwnD
        /// supplies the dialog texts shown by the message boxes.
        /// </summary>
        private ResourceManager resxOwn;
        private ResourceManager resxOwnD;

        /// <summary>
        /// Set in PrepararFormulario from the name "Establecimiento". Its VMId keys every template
        /// lookup, field lookup and save, so template methods need PrepararFormulario to have run
        /// first.
        /// </summary>
        private Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Passed by ref to the create form in NuevoRegistro, which resets it to null first so an
        /// earlier value is not carried into a new record.
        /// </summary>
        public Establecimiento EntidadOrigen;

        /// <summary>
        /// The stored search filter. Buscar reloads it from the database by its FiltroId on every
        /// search and hands the fresh copy to panelFiltrosDeBusqueda.
        /// </summary>
        private FiltroDeBusqueda filtroListado;

        /// <summary>
        /// Fields of the current template, filled by AplicarConfiguracionAColumnas and used there
        /// to match grid columns by NombreDeCampo.
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// The template currently applied. When it is null, every column is hidden, saving returns
        /// false, and the save button offers the template chooser instead.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;

        /// <summary>
        /// Field names whose VM values are already filled in every row. It stays null until the
        /// first load; InicializarEstadoDeColumnas rebuilds it after each load, and
        /// ColumnPositionChanged adds columns that it fills on demand.
        /// </summary>
        private List<string> columnasCargadas; //control para saber que columnas tienen datos ya cargados

        /// <summary>
        /// Holds the last state given to CambiarEstado. The constructor overwrites it with Oculto
        /// without calling Hide.
        /// </summary>
        private EstadoBusqueda estadoActualDelFormulario;

        /// <summary>
        /// Only ever written, through the TipoDeDatoDelVM setter.
        /// </summary>
        private Type tipoDeDatoDelVM;
        private TipoDeBusqueda tipoDeBusquedaActual;

        private DevExpress.XtraBars.PopupMenu pmExport;




        /// <summary>
        /// Each value sets, in CambiarEstado, the cursor and which of Nuevo, Modificar, Consultar
        /// and the grid are enabled. Oculto hides the form instead.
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
        /// <summary>
        /// ParaABMC shows the new, edit, view and delete buttons. ParaSeleccion hides the first
        /// three and keeps delete visible.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC,
            ParaSeleccion
        }


        #region ===================================================== PROPIEDADES


        /// <summary>
        /// A BindingList&lt;VM_Establecimientos&gt; bound as the grid's DataSource. Searches call
        /// Clear and Add on this same instance, so the grid sees the new rows through binding;
        /// Actualizar and Buscar cast it back to that exact type.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Write-only; nothing in this class reads tipoDeDatoDelVM back.
        /// </summary>
        protected Type TipoDeDatoDelVM { set { this.tipoDeDatoDelVM = value; } }

        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }

        /// <summary>
        /// Set to true by column width, column and position changes and after the column dialog.
        /// Cleared by PrepararFormulario and by a successful save. The close and exit paths ask to
        /// save only while it is true.
        /// </summary>
        private bool CambioPlantilla = false;

        /// <summary>
        /// The Spanish text of the grid's own column filter, recomputed after each search and
        /// filter change and shown in lcFiltros.
        /// </summary>
        private string filtroAplicado = null;

        #endregion




        #region ===================================================== CONSTRUCTOR


        /// <summary>
        /// Only builds the form and sets its initial button state; data and template loading wait
        /// for PrepararFormulario and the Load event.
        /// </summary>
        public FrmGestionEstablecimientos()
        {
            InitializeComponent();

            // Both managers are built from resource classes, so GetString returns null for a key
            // the resource does not contain.
            this.resxOwn = new ResourceManager(typeof(ResxFiles.FrmGEstablecimientosResx));
            this.resxOwnD = new ResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            this.TipoDeDatoDelVM = null;
            this.nombreDePlantillaSeleccionada = null;
            this.filtroListado = null;

            // SinResultados enables Nuevo and disables Modificar, Consultar and the grid. The
            // state field is then set to Oculto without hiding the form, which is not yet shown.
            this.CambiarEstado(EstadoBusqueda.SinResultados);
            this.bbiConfiguracionDeColumnas.Enabled = false;
            this.estadoActualDelFormulario = EstadoBusqueda.Oculto;
        }


        #endregion




        #region ===================================================== METODOS: ORIGEN DE DATOS


        /// <summary>
        /// Adds a Count summary to the first visible column and turns on the footer, so the grid
        /// shows "Total: n" under that column; for example, 12 rows show Total: 12. It also widens
        /// that column to 200.
        /// </summary>
        private void PonerTotales()
        {
            // With no visible columns nothing is added and the footer stays as it was.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                var firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                var summaryItem = new DevExpress.XtraGrid.GridColumnSummaryItem();
                // The summary is cleared before the Count item is added, so repeated calls after
                // each search leave one Count item on that column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);

                // The lambda captures firstColumn and left-aligns only the footer cell of that
                // column; other footer cells keep their default alignment.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e) =>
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
        /// Fills one more property, columnaACarga, in every row already in the list, reading from
        /// each row's stored Establecimiento. ColumnPositionChanged calls it when a not-yet-filled
        /// column comes into view; for example, moving "Telefono" into view copies Telefono for
        /// each row. An exception stops the loop silently, and rows already done keep their values.
        /// </summary>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                // The cast needs the list to be exactly BindingList<VM_Establecimientos>; any
                // other type throws here and the catch below ignores it.
                BindingList<VM_Establecimientos> listaEntidadesTipada = (BindingList<VM_Establecimientos>)listaDeEntidadesGenerica;

                foreach (VM_Establecimientos item in listaEntidadesTipada)
                {
                    LlenarVM(item, (Establecimiento)item.EntidadOrigen, new string[] { columnaACarga });
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Copies into vm only the properties whose names appear in columnasACargar, so hidden
        /// columns keep their default values until Actualizar fills them. For example,
        /// {"Nombre","Ciudad"} copies Nombre and looks up the Ciudad description in
        /// RepositorioParametros.Ciudades by CiudadId. Every step shares one catch, so an exception
        /// leaves the remaining properties unset.
        /// </summary>
        private void LlenarVM(VM_Establecimientos vm, Establecimiento entidadOrigen, string[] columnasACargar)
        {
            try
            {
                // The keys are VM property names matched exactly and case-sensitively against grid
                // FieldNames; "Cuit", for instance, fills vm.Cuit from entidadOrigen.CUIT.
                if (columnasACargar.Contains("EstablecimientoId")) vm.EstablecimientoId = entidadOrigen.EstablecimientoId;
                if (columnasACargar.Contains("Numero")) vm.Numero = entidadOrigen.Numero;
                if (columnasACargar.Contains("Nombre")) vm.Nombre = entidadOrigen.Nombre;
                // Ciudad, Propietario and OficinaElladex are resolved from the cached lists in
                // RepositorioParametros, not from navigation properties, because the entities come
                // from no-tracking queries.
                if (columnasACargar.Contains("Ciudad"))
                {
                    // A null foreign key leaves the VM text unset rather than looking it up.
                    if (entidadOrigen.CiudadId != null)
                        vm.Ciudad = Negocio.Clases.RepositorioParametros.Ciudades.FirstOrDefault(x => x.CiudadId == entidadOrigen.CiudadId).Descripcion;
                }
                if (columnasACargar.Contains("Propietario"))
                {
                    if (entidadOrigen.PropietarioId != null)
                        vm.Propietario = Negocio.Clases.RepositorioParametros.Propietarios.FirstOrDefault(x => x.PropietarioId == entidadOrigen.PropietarioId).Nombre;
                }
                if (columnasACargar.Contains("OficinaElladex"))
                {
                    if (entidadOrigen.OficinaElladexId != null)
                        vm.OficinaElladex = Negocio.Clases.RepositorioParametros.OficinasElladex.FirstOrDefault(x => x.OficinaElladexId == entidadOrigen.OficinaElladexId).Descripcion;
                }
                if (columnasACargar.Contains("Direccion")) vm.Direccion = entidadOrigen.Direccion;
                if (columnasACargar.Contains("Telefono")) vm.Telefono = entidadOrigen.Telefono;
                if (columnasACargar.Contains("Email")) vm.Email = entidadOrigen.Email;
                if (columnasACargar.Contains("Notas")) vm.Notas = entidadOrigen.Notas;
                if (columnasACargar.Contains("CP")) vm.CP = entidadOrigen.CP;
                if (columnasACargar.Contains("Notas")) vm.Notas = entidadOrigen.Notas;
                if (columnasACargar.Contains("Activo")) vm.Activo = entidadOrigen.Activo;

                // EntidadOrigen is linked whatever columns were asked for, so every row keeps its
                // Establecimiento for view, edit, delete and the indicator panel. Only the first
                // assignment takes effect.
                if (vm.EntidadOrigen == null) vm.EntidadOrigen = (object)entidadOrigen;

                if (columnasACargar.Contains("EsGuachera")) vm.EsGuachera = entidadOrigen.EsGuachera;
                if (columnasACargar.Contains("FechaUltimaActualizacion")) vm.FechaUltimaActualizacion = entidadOrigen.FechaUltimaActualizacion;
                // The key uses the VM spelling "HaAlquiladas", while the entity property is
                // haAlquiladas.
                if (columnasACargar.Contains("HaAlquiladas")) vm.HaAlquiladas = entidadOrigen.haAlquiladas;
                if (columnasACargar.Contains("HaPropias")) vm.HaPropias = entidadOrigen.haPropias;
                if (columnasACargar.Contains("Web")) vm.Web = entidadOrigen.Web;
                if (columnasACargar.Contains("Cuit")) vm.Cuit = entidadOrigen.CUIT;
                if (columnasACargar.Contains("CUIG")) vm.CUIG = entidadOrigen.CUIG;
                if (columnasACargar.Contains("RENSPA")) vm.RENSPA = entidadOrigen.RENSPA;
                if (vm.EntidadOrigen == null) vm.EntidadOrigen = (object)entidadOrigen;
            }
            catch (Exception)
            {

            }
        }


        #endregion

        #region ===================================================== METODOS: ESTADO DEL FORMULARIO


        /// <summary>
        /// Sets up the form for a mode. It loads the VM entry and its templates, sets mode, state,
        /// title and an empty bound list, and then either applies the only template or opens the
        /// template chooser. Any exception is swallowed, leaving the form partly set up.
        /// </summary>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                List<Listado_NombreDePlantilla> plantillas = null;

                Negocio.Clases.NListado_NombreDeVM entidadNombreVM = new Negocio.Clases.NListado_NombreDeVM();
                // VMEntidad must be set before the template query below, which filters on its
                // VMId.
                this.VMEntidad = entidadNombreVM.NombreVM("Establecimiento");

                using (var ctx = ConexionActual.CrearDbContext())
                {
                    // Include(Filtro) loads each template's filter with it, so
                    // plantillaSeleccionada.Filtro can be read after the context is disposed.
                    plantillas = ctx.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(x => x.VMId == this.VMEntidad.VMId).ToList();
                }

                this.CambiarTipoDeBusqueda(tipoDeBusqueda);
                this.CambiarEstado(EstadoBusqueda.Inicial);
                this.ConfigurarTituloDeFormulario();
                // Replaces the bound list before any template is applied, so columns from an
                // earlier setup do not remain.
                this.InicializarListaDeEntidades();

                // Exactly one template is applied directly. Zero or two and more open the chooser
                // dialog instead.
                if (plantillas.Count() == 1)
                {
                    Listado_NombreDePlantilla plantillaSeleccionada = plantillas.First();
                    if (plantillaSeleccionada != null)
                    {
                        this.AplicarConfiguracionAColumnas(plantillaSeleccionada);
                        Negocio.Clases.NListado_PlantillaSeleccionada entidadPlantilla = new Negocio.Clases.NListado_PlantillaSeleccionada();
                        // Records this template as the one selected for the VM, so the choice is
                        // stored.
                        entidadPlantilla.AsignarPlantillaSeleccionada(plantillaSeleccionada, this.VMEntidad);

                        // Only a template with a filter sets filtroListado, enables column
                        // configuration and configures the panel; one without a filter leaves
                        // filtroListado null and the later search finds nothing.
                        if (plantillaSeleccionada.FiltroId.HasValue)
                        {
                            this.filtroListado = plantillaSeleccionada.Filtro;

                            TipoDeDatoDelVM = typeof(VM_Establecimientos);
                            this.bbiConfiguracionDeColumnas.Enabled = true;
                            this.nombreDePlantillaSeleccionada = plantillaSeleccionada;

                            // The panel is given the entity type, the filter control's name and
                            // the filter, so its GetQuery can narrow Establecimientos queries in
                            // Buscar and AplicarFiltro.
                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Establecimiento);
                            this.TipoDeDatoDelVM = typeof(VM_Establecimientos);
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosEstablecimiento";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                        }
                    }
                }
                else
                {
                    this.SeleccionarPlantillaDeBusqueda(false);
                }

                // Setup changes the columns, which can fire the change events; clearing the flag
                // here keeps those from triggering the save prompt.
                CambioPlantilla = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Removes every grid column and binds a new, empty BindingList&lt;VM_Establecimientos&gt;.
        /// Callers must then apply a template to set column visibility again.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            gvResultadosDeBusqueda.Columns.Clear();

            this.listaEntidades = new BindingList<VM_Establecimientos>();
            gcResultadosDeBusqueda.DataSource = this.listaEntidades;
        }
        /// <summary>
        /// Stores the mode read by TipoDeBusquedaActual and ConfigurarTituloDeFormulario, and sets
        /// button visibility; enablement is left to CambiarEstado.
        /// </summary>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            this.tipoDeBusquedaActual = tipoDeBusqueda;

            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    this.bbiNuevo.Visible = true;
                    this.bbiModificar.Visible = true;
                    this.bbiConsultar.Visible = true;
                    this.bbiEliminar.Visible = true;
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    this.bbiNuevo.Visible = false;
                    this.bbiModificar.Visible = false;
                    this.bbiConsultar.Visible = false;
                    this.bbiEliminar.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Each state except Oculto sets the cursor and the Enabled flags of Nuevo, Modificar,
        /// Consultar and the grid. Modificar and Consultar are enabled only in ItemSeleccionado,
        /// and the grid only in ConResultados and ItemSeleccionado. The delete button is never
        /// touched here.
        /// </summary>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            this.estadoActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    this.Hide();
                    break;
                case EstadoBusqueda.Inicial:
                    // Cursor.Current changes the cursor only until the next message processing, so
                    // the wait cursor from Buscando lasts while the synchronous search runs.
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
        /// <summary>
        /// Picks the resource title for the current mode and puts it on both the window caption and
        /// lcTitulo. A mode without a case leaves both empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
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


        #endregion

        #region ===================================================== METODOS: PLANTILLAS


        /// <summary>
        /// Applies the template stored as selected for this VM. When none is stored, it takes the
        /// first template of the VM, applies it and stores it as selected.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            Negocio.Clases.NListado_PlantillaSeleccionada entidadPlantilla = new Negocio.Clases.NListado_PlantillaSeleccionada();
            Listado_PlantillaSeleccionada plantillaSeleccionada = entidadPlantilla.BuscarPlantillaSeleccionada(VMEntidad.VMId);

            if (plantillaSeleccionada == null)
            {
                Listado_NombreDePlantilla[] plantillas = null;
                Negocio.Clases.NListado_NombreDePlantilla entidad = new Negocio.Clases.NListado_NombreDePlantilla();
                plantillas = entidad.BuscarPlantillasVMId(VMEntidad.VMId);
                if (plantillas != null)
                {
                    // Index 0 means the first template returned for the VM becomes the default.
                    Listado_NombreDePlantilla plantilla = plantillas[0];

                    if (plantilla != null)
                    {
                        this.AplicarConfiguracionAColumnas(plantilla);
                        Negocio.Clases.NListado_PlantillaSeleccionada entidadPlantilla2 = new Negocio.Clases.NListado_PlantillaSeleccionada();
                        entidadPlantilla2.AsignarPlantillaSeleccionada(plantilla, VMEntidad);
                    }
                }
            }
            else
            {
                Listado_NombreDePlantilla plantilla = plantillaSeleccionada.NombreDePlantilla;
                this.AplicarConfiguracionAColumnas(plantilla);
            }
        }
        /// <summary>
        /// Opens FrmPlantilla modally and reads its static Respuesta. With no earlier template it
        /// applies the choice and searches when the choice has a filter. A different template
        /// applies it and opens the filter dialog. A null answer clears the template, the filter
        /// and the column button. Choosing the same template again changes nothing.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // Disables edit, view and the grid while the chooser is open, since the columns may be
            // replaced.
            this.CambiarEstado(EstadoBusqueda.SinResultados);

            FrmPlantilla frmPlantilla = new FrmPlantilla(this.nombreDePlantillaSeleccionada, this.VMEntidad);
            frmPlantilla.ConfigurarTituloDeFormulario(ParaEliminar);
            frmPlantilla.ShowDialog();

            // The answer comes back through a static property, so it is read after ShowDialog
            // returns.
            Listado_NombreDePlantilla plantilla = FrmPlantilla.Respuesta;

            if (this.nombreDePlantillaSeleccionada == null)
            {
                this.InicializarListaDeEntidades();
                // Runs even when plantilla is null, which hides every column.
                this.AplicarConfiguracionAColumnas(plantilla);

                if (plantilla != null && plantilla.FiltroId.HasValue)
                {
                    this.filtroListado = plantilla.Filtro;
                    this.TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAcciones.VM_Acciones);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = plantilla;
                    // The search runs only after filtroListado is set, because Buscar reloads the
                    // filter by its FiltroId.
                    this.EjecutarBusqueda();
                }
            }
            else
            {
                // Compared by NombreDePlantillaId, so picking the template already in use falls
                // through to the null check and changes nothing.
                if (this.nombreDePlantillaSeleccionada != null &&
                    plantilla != null &&
                    plantilla.NombreDePlantillaId != this.nombreDePlantillaSeleccionada.NombreDePlantillaId)
                {
                    this.InicializarListaDeEntidades();
                    this.AplicarConfiguracionAColumnas(plantilla);

                    if (plantilla.FiltroId.HasValue)
                    {
                        this.filtroListado = plantilla.Filtro;
                        this.TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAcciones.VM_Acciones);
                        this.bbiConfiguracionDeColumnas.Enabled = true;
                        this.nombreDePlantillaSeleccionada = plantilla;
                        // Unlike the first-selection branch, this opens the filter dialog instead
                        // of searching right away.
                        this.AplicarFiltro();
                    }
                }
                else
                {
                    if (plantilla == null)
                    {
                        this.TipoDeDatoDelVM = null;
                        this.nombreDePlantillaSeleccionada = null;
                        this.filtroListado = null;

                        this.CambiarEstado(EstadoBusqueda.SinResultados);

                        if (this.nombreDePlantillaSeleccionada == null)
                            this.bbiConfiguracionDeColumnas.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Creates and saves a FiltroDeBusqueda for Establecimiento that names the filter control
        /// class, then keeps it as filtroListado.
        /// </summary>
        private void CrearFiltroParaPlantilla(string nombre)
        {
            List<FiltroDeBusqueda> listaFiltro = new List<FiltroDeBusqueda>(); //para guardar los filtros que se crean

            List<FiltroDeBusqueda> listadoDeFiltros;
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                listadoDeFiltros = ctx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Establecimiento").ToList();
            }

            //el tipo de entidad (Establecimiento) y el UserContronl de filtros (UCFiltrosEstablecimiento)
            List<Tuple<Type, Type>> tiposEntidadFiltro = new List<Tuple<Type, Type>>();
            // Each tuple pairs an entity type with its filter control type; there is one pair, so
            // First below always picks it.
            tiposEntidadFiltro.Add(new Tuple<Type, Type>(typeof(Establecimiento), typeof(DXApp.Forms.GestionFiltros.FiltrosEstablecimiento.UCFiltrosEstablecimiento)));

            // Item1 is the entity class name, Item2 the control class name and Item3 its
            // assembly-qualified name; they go into ClassNameEntidadDeDatos, ClassNameFiltro and
            // AssemblyQualifiedNameFiltro.
            Tuple<string, string, string>[] camposTieneDetalle = tiposEntidadFiltro.Select(item => new Tuple<string, string, string>(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName)).ToArray();

            Tuple<string, string, string> elegido = camposTieneDetalle.First();

            var filtroDeBusqueda = new FiltroDeBusqueda() { Nombre = nombre, ClassNameEntidadDeDatos = elegido.Item1, ClassNameFiltro = elegido.Item2, AssemblyQualifiedNameFiltro = elegido.Item3 };
            listaFiltro.Add(filtroDeBusqueda);

            using (var ctx2 = CDatos.ConexionActual.CrearDbContext())
            {
                ctx2.FiltrosDeBusqueda.AddRange(listaFiltro);
                ctx2.SaveChanges();

                // The saved row is read back by taking the highest FiltroId, which relies on the
                // new row getting the largest id.
                this.filtroListado = ctx2.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }
        /// <summary>
        /// Makes the grid match a template. A null template hides all columns. Otherwise only
        /// columns whose FieldName is in the template stay visible, and each template field then
        /// sets width, VisibleIndex, header and cell colors and fonts. The title label is reset to
        /// the ABMC title in both cases.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            this.nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // A snapshot array is taken so that changing Visible inside the loops cannot disturb
            // the enumeration.
            var columnas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            if (this.nombreDePlantillaSeleccionada == null)
            {// no se seleccionó plantilla, se ocultan todas las columnas
                gcResultadosDeBusqueda.BeginUpdate();

                foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in columnas)
                {
                    gridColumn.Visible = false;
                }

                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                //busca campos de la plantilla seleccionada
                Negocio.Clases.NListado_CampoDePlantilla entidadCampo = new Negocio.Clases.NListado_CampoDePlantilla();
                // The fields are fetched again on each call, so edits saved by
                // GuardarConfiguracionDeColumnas show up the next time the template is applied.
                this.camposDePlantilla = entidadCampo.BuscarCamposPlantilla(this.nombreDePlantillaSeleccionada.NombreDePlantillaId);

                //se ocultan todas las columnas que no pertenescan a la plantilla
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in columnas)
                {
                    Listado_CampoDePlantilla columnaEncontrada = this.camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == gridColumn.FieldName);
                    // Matching is by NombreDeCampo against FieldName; grid columns with no
                    // template field become hidden.
                    gridColumn.Visible = columnaEncontrada == null ? false : true;
                }

                //actualiza las columnas visibles de acuerdo a la plantilla
                gcResultadosDeBusqueda.BeginUpdate();

                foreach (Listado_CampoDePlantilla campo in this.camposDePlantilla)
                {
                    // Template fields with no matching grid column are skipped.
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campo.NombreDeCampo) != null)
                    {
                        int columnWidth = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width;

                        // A null stored width keeps the column's current width.
                        if (campo.ColumnWidth != null)
                        {
                            columnWidth = (int)campo.ColumnWidth;
                        }

                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width = columnWidth;
                        // Fields are handled in the order returned, and each stored VisibleIndex
                        // is assigned in turn; saved indices start at 1 and run in display order.
                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].VisibleIndex = campo.VisibleIndex;

                        if (campo.HeaderBackColor != null)
                        {
                            // The stored int comes from Color.ToArgb in
                            // GuardarConfiguracionDeColumnas, so the color comes back with its
                            // alpha channel.
                            Color argbHeaderBackColor = Color.FromArgb((int)campo.HeaderBackColor);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(argbHeaderBackColor.A, argbHeaderBackColor.R, argbHeaderBackColor.G, argbHeaderBackColor.B);
                        }

                        if (campo.HeaderForeColor != null)
                        {
                            Color argbHeaderForeColor = Color.FromArgb((int)campo.HeaderForeColor);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(argbHeaderForeColor.A, argbHeaderForeColor.R, argbHeaderForeColor.G, argbHeaderForeColor.B);
                        }

                        // The header font is rebuilt when a size is stored, or bold, italic or
                        // underline is set. For example, size null, bold false, italic false and
                        // underline true rebuilds the font at its current size with Underline.
                        // With all four unset, the font is left alone.
                        if (!(campo.HeaderFontSize == null && campo.HeaderFontBold == false && campo.HeaderFontItalic == false) || campo.HeaderFontUnderline == true)
                        {
                            Font argbHeaderFont = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.GetFont();

                            float headerFontSize;
                            if (campo.HeaderFontSize != null)
                            {
                                headerFontSize = (float)campo.HeaderFontSize;
                            }
                            else
                            {
                                // With no stored size, the current font's point size is kept.
                                headerFontSize = argbHeaderFont.SizeInPoints;
                            }

                            // Styles are built by OR-ing flags onto Regular, so bold plus
                            // underline gives Bold | Underline.
                            FontStyle headerFontStyle = FontStyle.Regular;
                            if (campo.HeaderFontBold)
                            {
                                headerFontStyle = headerFontStyle | FontStyle.Bold;
                            }

                            if (campo.HeaderFontItalic)
                            {
                                headerFontStyle = headerFontStyle | FontStyle.Italic;
                            }

                            if (campo.HeaderFontUnderline)
                            {
                                headerFontStyle = headerFontStyle | FontStyle.Underline;
                            }

                            // The size is read in points, matching the SizeInPoints fallback
                            // above.
                            argbHeaderFont = new Font(argbHeaderFont.FontFamily, headerFontSize, headerFontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.Font = argbHeaderFont;
                        }

                        if (campo.CellBackColor != null)
                        {
                            Color argbCellBackColor = Color.FromArgb((int)campo.CellBackColor);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(argbCellBackColor.A, argbCellBackColor.R, argbCellBackColor.G, argbCellBackColor.B);
                        }

                        if (campo.CellBackColor2 != null)
                        {
                            Color argbCellBackColor2 = Color.FromArgb((int)campo.CellBackColor2);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(argbCellBackColor2.A, argbCellBackColor2.R, argbCellBackColor2.G, argbCellBackColor2.B);
                        }

                        if (campo.CellForeColor != null)
                        {
                            Color argbCellForeColor = Color.FromArgb((int)campo.CellForeColor);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(argbCellForeColor.A, argbCellForeColor.R, argbCellForeColor.G, argbCellForeColor.B);
                        }

                        // Cell fonts follow the same rule as header fonts.
                        if (!(campo.CellFontSize == null && campo.CellFontBold == false && campo.CellFontItalic == false) || campo.CellFontUnderline == true)
                        {
                            Font argbCellFont = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.GetFont();

                            float cellFontSize;
                            if (campo.CellFontSize != null)
                            {
                                cellFontSize = (float)campo.CellFontSize;
                            }
                            else
                            {
                                cellFontSize = argbCellFont.SizeInPoints;
                            }

                            FontStyle cellFontStyle = FontStyle.Regular;
                            if (campo.CellFontBold)
                            {
                                cellFontStyle = cellFontStyle | FontStyle.Bold;
                            }

                            if (campo.CellFontItalic)
                            {
                                cellFontStyle = cellFontStyle | FontStyle.Italic;
                            }

                            if (campo.CellFontUnderline)
                            {
                                cellFontStyle = cellFontStyle | FontStyle.Underline;
                            }

                            argbCellFont = new Font(argbCellFont.FontFamily, cellFontSize, cellFontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.Font = argbCellFont;
                        }
                    }
                }

                gcResultadosDeBusqueda.EndUpdate();
            }

            gcResultadosDeBusqueda.EndUpdate();

            this.lcTitulo.Text = this.resxOwn.GetString("TituloEnABMC");
        }


        #endregion

        #region ===================================================== METODOS: CONFIGURACION DE COLUMNAS

        /// <summary>
        /// Replaces all stored fields of the selected template with the grid's visible columns.
        /// With no nombreDePlantillaSeleccionada nothing is saved. Any failure returns false.
        /// CambioPlantilla is cleared only on success, so the close prompt still appears after a
        /// failed save.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool retorno = true;
            if (nombreDePlantillaSeleccionada == null) return false;

            List<Listado_CampoDePlantilla> camposPlantilla = new List<Listado_CampoDePlantilla>();

            //guardar la configuracion de las columnas visibles
            int visibleIndexActual = 1;
            // Only visible columns are saved, in display order. visibleIndexActual rises only for
            // columns that have a VM field, so stored indices have no gaps: visible Nombre, X (no
            // VM field) and Ciudad store Nombre 1 and Ciudad 2.
            var columnas = this.gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();

            foreach (DevExpress.XtraGrid.Columns.GridColumn columna in columnas)
            {
                //buscar el campo del VM
                Negocio.Clases.NListado_CampoDeVM entidad = new Negocio.Clases.NListado_CampoDeVM();
                // Looks up the VM field by column name and VMId for each column; a column with no
                // VM field is not saved and so disappears from the template.
                Listado_CampoDeVM campoVM = entidad.BuscarCampoVMxNombe(columna.FieldName, this.VMEntidad.VMId);
                if (campoVM != null)
                {
                    Listado_CampoDePlantilla campoPlantilla = new Listado_CampoDePlantilla();

                    campoPlantilla.ColumnWidth = columna.Width;
                    campoPlantilla.VMId = this.VMEntidad.VMId;
                    campoPlantilla.CampoDeVMId = campoVM.CamposVMId;
                    campoPlantilla.NombreDePlantillaId = this.nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoPlantilla.VisibleIndex = visibleIndexActual;
                    campoPlantilla.NombreDeCampo = columna.FieldName;
                    campoPlantilla.NombreDeCampoId = campoVM.CamposVMId;

                    // An empty color is stored as null, so applying the template later keeps the
                    // default appearance for it.
                    if (!columna.AppearanceHeader.BackColor.IsEmpty)
                    {
                        campoPlantilla.HeaderBackColor = columna.AppearanceHeader.BackColor.ToArgb();
                    }
                    else
                    {
                        campoPlantilla.HeaderBackColor = null;
                    }

                    if (!columna.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        campoPlantilla.HeaderForeColor = columna.AppearanceHeader.ForeColor.ToArgb();
                    }
                    else
                    {
                        campoPlantilla.HeaderForeColor = null;
                    }

                    // Font size and styles are always stored, so with a non-null size,
                    // AplicarConfiguracionAColumnas always rebuilds the fonts after a save.
                    campoPlantilla.HeaderFontSize = (float)columna.AppearanceHeader.Font.Size;
                    campoPlantilla.HeaderFontBold = columna.AppearanceHeader.Font.Bold;
                    campoPlantilla.HeaderFontItalic = columna.AppearanceHeader.Font.Italic;
                    campoPlantilla.HeaderFontUnderline = columna.AppearanceHeader.Font.Underline;

                    if (!columna.AppearanceCell.BackColor.IsEmpty)
                    {
                        campoPlantilla.CellBackColor = columna.AppearanceCell.BackColor.ToArgb();
                    }
                    else
                    {
                        campoPlantilla.CellBackColor = null;
                    }

                    if (!columna.AppearanceCell.BackColor2.IsEmpty)
                    {
                        campoPlantilla.CellBackColor2 = columna.AppearanceCell.BackColor2.ToArgb();
                    }
                    else
                    {
                        campoPlantilla.CellBackColor2 = null;
                    }

                    if (!columna.AppearanceCell.ForeColor.IsEmpty)
                    {
                        campoPlantilla.CellForeColor = columna.AppearanceCell.ForeColor.ToArgb();
                    }
                    else
                    {
                        campoPlantilla.CellForeColor = null;
                    }

                    campoPlantilla.CellFontSize = (float)columna.AppearanceCell.Font.Size;
                    campoPlantilla.CellFontBold = columna.AppearanceCell.Font.Bold;
                    campoPlantilla.CellFontItalic = columna.AppearanceCell.Font.Italic;
                    campoPlantilla.CellFontUnderline = columna.AppearanceCell.Font.Underline;

                    camposPlantilla.Add(campoPlantilla);
                    visibleIndexActual++;
                }
            }

            try
            {
                using (var ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    // The delete and the insert share one transaction, so if the insert fails, the
                    // rollback keeps the old fields.
                    using (var dbContextTransaction = ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            //borrar todos los campos de Listado_CampoDePlantilla que le corresponden a la plantilla seleccionada
                            List<Listado_CampoDePlantilla> campos = ctx.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == this.nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            ctx.Listado_CamposDePlantilla.RemoveRange(campos);
                            // The old rows are removed and saved before the new ones are added
                            // within the same transaction.
                            ctx.SaveChanges();

                            //guardar los Listado_CampoDePlantilla nuevos
                            ctx.Listado_CamposDePlantilla.AddRange(camposPlantilla);
                            ctx.SaveChanges();
                            dbContextTransaction.Commit();

                            this.CambioPlantilla = false;
                            retorno = true;
                        }
                        catch
                        {
                            dbContextTransaction.Rollback();
                            retorno = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Catches failures outside the inner block, such as opening the context or
                // starting the transaction.
                retorno = false;
            }

            return retorno;
        }
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return this.CambioPlantilla;
        }


        #endregion




        #region ===================================================== TODOS LOS EVENTOS DICEN LO QUE SON

        /// <summary>
        /// Lets the user choose a template and then searches.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(false);
            this.EjecutarBusqueda();
        }
        /// <summary>
        /// Opens the chooser with ParaEliminar true, which the dialog uses for its title.
        /// </summary>
        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(true);
        }
        /// <summary>
        /// With no template, it offers the chooser. With pending changes, it saves and reports
        /// success or failure. With no changes, it says there is nothing to save.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.nombreDePlantillaSeleccionada != null)
            {
                if (this.HayCambiosEnConfiguracionDeColumnas())
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        // SmartTextWrap is a static XtraMessageBox setting, so it is set before
                        // each Show.
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult preguntaDialog = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (preguntaDialog == DialogResult.Yes)
                {
                    this.SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }
        /// <summary>
        /// Clears the summary on the last visible column and sets its width to 200, then opens
        /// FrmPlantillaColumnas on the live grid view so the dialog edits these columns directly.
        /// It needs at least one visible column, since the index is Count - 1.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn ultimaColumna = this.gvResultadosDeBusqueda.VisibleColumns[this.gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[ultimaColumna.AbsoluteIndex].Summary.Clear();
            gvResultadosDeBusqueda.Columns[ultimaColumna.AbsoluteIndex].Width = 200;

            FrmPlantillaColumnas frmPlantillaColumnas = new FrmPlantillaColumnas(this.gvResultadosDeBusqueda, this.VMEntidad, this.nombreDePlantillaSeleccionada);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();

            // Set however the dialog ended, so just opening it makes closing the form offer to
            // save.
            this.CambioPlantilla = true;
        }
        /// <summary>
        /// Creates a template in FrmNuevaPlantilla. If the user agrees, it applies and stores that
        /// template, loads its filter by FiltroId, and searches.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmNuevaPlantilla frmNuevaPlantilla = new FrmNuevaPlantilla(this.VMEntidad);
            frmNuevaPlantilla.ObtenerTituloDelFormulario();
            frmNuevaPlantilla.ShowDialog();

            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult preguntaDialog = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (preguntaDialog == DialogResult.Yes)
                {
                    // Resets columnasCargadas to the currently visible columns before the new
                    // template changes visibility.
                    this.InicializarEstadoDeColumnas();

                    this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                    Negocio.Clases.NListado_PlantillaSeleccionada entidadPlantilla = new Negocio.Clases.NListado_PlantillaSeleccionada();
                    entidadPlantilla.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, this.VMEntidad);

                    using (var ctx = CDatos.ConexionActual.CrearDbContext())
                    {
                        // The filter is loaded by the template's FiltroId so Buscar can reload it
                        // on the next search.
                        filtroListado = ctx.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }

                    this.TipoDeDatoDelVM = typeof(VM_Establecimientos);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    this.EjecutarBusqueda();
                }
            }
        }
        /// <summary>
        /// Asks only while CambioPlantilla is true. Yes saves; a failed save shows an error and
        /// cancels the close, and a successful one hides and disposes the form. Cancel stops the
        /// close. No closes without saving.
        /// </summary>
        private void FrmGEstablecimientos_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool salirDelFormulario = true;

            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult preguntaDialog = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (preguntaDialog == DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        salirDelFormulario = false;
                        e.Cancel = true;
                    }

                    if (salirDelFormulario)
                    {
                        this.CambiarEstado(EstadoBusqueda.Oculto);
                        this.Dispose();
                    }


                }
                else if (preguntaDialog == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }


        #region ---------------------------------------------------- REGION DE BARBUTTONS

        /// <summary>
        /// If a FrmCRUDEstablecimientosNEW is already an MDI child of this form, it is brought
        /// forward and no search runs. Otherwise the create form opens modally and the search
        /// reruns after it closes, so a new record can appear.
        /// </summary>
        private void NuevoRegistro()
        {
            Form frmABMC = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDEstablecimientosNEW);
            if (frmABMC != null)
            {
                frmABMC.BringToFront();
            }
            else
            {
                DXApp.Forms.GestionEstablecimientos.FrmCRUDEstablecimientosNEW frmCRUD = new DXApp.Forms.GestionEstablecimientos.FrmCRUDEstablecimientosNEW();
                EntidadOrigen = null; //para que no me lleve el valor de la consulta anterior
                frmCRUD.PrepararFormulario(FrmCRUDEstablecimientosNEW.Verbo.Crear, ref EntidadOrigen);
                frmCRUD.ShowDialog();

                this.EjecutarBusqueda();
            }
        }
        /// <summary>
        /// Shows a wait form, loads the record with its Ciudad, opens the view form without
        /// blocking, and closes the wait form once the view form is prepared. An unknown id passes
        /// null to the form.
        /// </summary>
        private void ConsultarRegistro(int id)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando Información...");

            Establecimiento item = null;

            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // Include(Ciudad) loads the city before the context is disposed, and AsNoTracking
                // returns a detached entity.
                item = ctx.Establecimientos.Include(p => p.Ciudad).AsNoTracking().FirstOrDefault(b => b.EstablecimientoId == id);

                var frmCRUD = new DXApp.Forms.GestionEstablecimientos.FrmCRUDEstablecimientosNEW();
                frmCRUD.PrepararFormulario(FrmCRUDEstablecimientosNEW.Verbo.Consultar, ref item);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                // Show returns at once and the context is disposed right after, so the view form
                // works only with the data already loaded.
                frmCRUD.Show();
            }
        }
        /// <summary>
        /// Opens the edit form modally unless one is already an MDI child. The grid is not reloaded
        /// afterwards.
        /// </summary>
        private void ModificarRegistro(Establecimiento entidad)
        {
            Form frmABMC = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDEstablecimientosNEW);

            if (frmABMC != null)
            {
                frmABMC.BringToFront();
            }
            else
            {
                var frmCRUD = new DXApp.Forms.GestionEstablecimientos.FrmCRUDEstablecimientosNEW();
                frmCRUD.PrepararFormulario(FrmCRUDEstablecimientosNEW.Verbo.Modificar, ref entidad);
                frmCRUD.ShowDialog();
            }
        }
        /// <summary>
        /// The focused row is cast directly, which relies on the button being enabled only in
        /// ItemSeleccionado, when a row has focus.
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            VM_Establecimientos vm = (VM_Establecimientos)gvResultadosDeBusqueda.GetFocusedRow();

            var obj = vm.EntidadOrigen;

            if (obj != null)
            {
                Establecimiento Entidad = (Establecimiento)obj;
                this.ConsultarRegistro(Entidad.EstablecimientoId);
            }
        }
        /// <summary>
        /// Disposes the form directly, without the save prompt of the exit button.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }


        /// <summary>
        /// After the create form closes, the cached list of active establecimientos is reloaded so
        /// other screens see the new record.
        /// </summary>
        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.NuevoRegistro();

            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Proxy creation is turned off so the cache holds plain entities that stay usable
                // after the context is disposed.
                ctx.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Establecimientos = ctx.Establecimientos.Where(x => x.Activo == true).ToList();
            }
        }

        /// <summary>
        /// With a selected row, its Establecimiento goes to the delete form; otherwise the form
        /// opens with null. The grid is not reloaded afterwards.
        /// </summary>
        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (gvResultadosDeBusqueda.SelectedRowsCount > 0)
            {
                VM_Establecimientos vm = (VM_Establecimientos)gvResultadosDeBusqueda.GetFocusedRow();
                var item = vm.EntidadOrigen;
                MenosEstablecimiento((Establecimiento)item);
            }
            else
                MenosEstablecimiento(null);
        }
        /// <summary>
        /// Edits the focused row's entity and then reloads the active establecimientos cache. The
        /// grid rows keep their old values until the next search.
        /// </summary>
        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            VM_Establecimientos vm = (VM_Establecimientos)gvResultadosDeBusqueda.GetFocusedRow();

            var obj = vm.EntidadOrigen;
            if (obj != null)
            {
                ModificarRegistro((Establecimiento)obj);

                using (var ctx = ConexionActual.CrearDbContext())
                {
                    ctx.Configuration.ProxyCreationEnabled = false;
                    RepositorioParametros.Establecimientos = ctx.Establecimientos.Where(x => x.Activo == true).ToList();
                }
            }
        }

        #endregion

        /// <summary>
        /// Keeps the buttons and the indicator panel in step with the focused row. Loads also call
        /// it directly with null arguments, so it must not read e. With no focused row, the state
        /// becomes ConResultados or SinResultados based on the list count.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);

                // The panel is cleared and redrawn first, so it does not keep showing the previous
                // row when the new row has no entity.
                this.ucEstablecimientos1.Establecimiento = null;
                this.ucEstablecimientos1.Refresh();

                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    VM_Establecimientos row = (VM_Establecimientos)gvResultadosDeBusqueda.GetFocusedRow();
                    if (row != null)
                    {
                        object obj = row.EntidadOrigen;
                        if (obj != null) //si llegara a ser null es error!!
                        {
                            this.ucEstablecimientos1.Establecimiento = (Establecimiento)obj;
                            this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                        }
                    }
                }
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

        #region ---------------------------------------------------- REGIONES VARIAS: GRID, PRINT

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reads the focused row from whichever view is the MainView, gvResultadosDeBusqueda or the
        /// card view, and opens that record for viewing.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object obj = null;

            if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                obj = ((VM_Establecimientos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                obj = ((VM_Establecimientos)cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }

            if (obj != null)
            {
                Establecimiento Entidad = (Establecimiento)obj;
                this.ConsultarRegistro(Entidad.EstablecimientoId);
            }
        }


        /// <summary>
        /// Sends the grid, the title, the search text from meFiltros and the grid's Spanish filter
        /// text to the print viewer.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string filtro = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda, this.lcTitulo.Text, meFiltros.Text, filtro, "", true);
        }


        /// <summary>
        /// When a column not yet filled is moved into view, its values are filled for every row
        /// under the busy state, and the focus handler then restores the state. The layout flag is
        /// set for any move.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            // The sender is cast to GridColumn; a sender of any other type does nothing, and the
            // layout flag is not set.
            var gridColumn = sender as DevExpress.XtraGrid.Columns.GridColumn;
            if (gridColumn != null)
            {
                string columnFieldName = gridColumn.FieldName;

                // columnasCargadas is null before the first load, so no filling happens then.
                if (columnasCargadas != null && columnasCargadas.Exists(c => c == columnFieldName) == false)
                { //la columna que se acaba de reordenar no ha sido expandida todavía

                    this.CambiarEstado(EstadoBusqueda.Buscando);

                    gcResultadosDeBusqueda.BeginUpdate();
                    // The focus handler is detached while rows are updated and reattached before
                    // EndUpdate, so updates do not run it once per change.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                    this.Actualizar(this.listaEntidades, columnFieldName);
                    columnasCargadas.Add(columnFieldName);

                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();

                    // Called by hand to leave the Buscando state and refresh the panel for the
                    // focused row.
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                }

                this.CambioPlantilla = true;
            }
        }

        /// <summary>
        /// Marks the currently visible fields as loaded, since those are the ones LlenarVM filled.
        /// It then hides the column named colEntidadOrigen and every column whose Name, not
        /// FieldName, ends in "Id"; for example, colEstablecimientoId is hidden.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in columnasVisibles)
            {
                columnasCargadas.Add(columna);
            }

            var columnas = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in columnas)
            {
                if (c.Name == "colEntidadOrigen") c.Visible = false;
                if (c.Name.EndsWith("Id")) c.Visible = false;
                if (c.Name.EndsWith(" Id")) c.Visible = false;
            }
        }

        /// <summary>
        /// Needs a selected template, since its id is read directly.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Imports a template for the VM named "Establecimiento".
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ImportadorPlantillas.ImportarPlantilla("Establecimiento");
        }



        #endregion


        #endregion








        private void bbiEliminar_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens the delete form modally unless one is already an MDI child, passing the entity by
        /// ref; it can be null when no row is selected.
        /// </summary>
        private void MenosEstablecimiento(Establecimiento entidad)
        {
            Form frmABMC = this.MdiChildren.FirstOrDefault(x => x is FrmBorrarEstablecimiento);

            if (frmABMC != null)
            {
                frmABMC.BringToFront();
            }
            else
            {
                var frmCRUD = new DXApp.Forms.GestionEstablecimientos.FrmBorrarEstablecimiento();
                frmCRUD.PrepararFormulario(ref entidad);
                frmCRUD.ShowDialog();
            }
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }

        /// <summary>
        /// Opens FrmFiltrosPlantillas set up for Establecimiento with the current filter. After it
        /// closes, the grid is rebuilt from the static RespuestaPlantillaEstablecimiento list. A
        /// null answer leaves the grid as it was.
        /// </summary>
        private void AplicarFiltro()
        {
            Form frmFiltros = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas);

            if (frmFiltros != null)
            {
                frmFiltros.BringToFront();
            }
            else
            {
                DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas frm = new DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas();

                frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Establecimiento);
                // The entity type is set both on the dialog's panel and on the dialog class's
                // static property.
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(Establecimiento);
                this.TipoDeDatoDelVM = typeof(VM_Establecimientos);

                frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosEstablecimiento";
                frm.panelFiltrosDeBusqueda.Filtro = filtroListado;

                frm.ShowDialog();

                // The result comes back through a static property, so it is read after ShowDialog
                // returns.
                if (FrmFiltrosPlantillas.RespuestaPlantillaEstablecimiento != null)
                {
                    if (this.filtroListado != null)
                    using (var ctx = CDatos.ConexionActual.CrearDbContext())
                    {
                        ctx.Configuration.ProxyCreationEnabled = false;

                        // Without a filter the labels are left as they are.
                        filtroListado = ctx.FiltrosDeBusqueda.Where(x => x.FiltroId == this.filtroListado.FiltroId).FirstOrDefault();
                        this.panelFiltrosDeBusqueda.Filtro = filtroListado;

                        // This query is built but never run here; the rows shown come from the
                        // dialog's result list.
                        var query = ctx.Establecimientos.OrderBy(x => x.Nombre).AsNoTracking();
                        query = panelFiltrosDeBusqueda.GetQuery(query);

                        this.meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();

                        filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);

                        // For example, search text "activo" and grid filter "nombre" give
                        // "Búsqueda: ACTIVO / Filtros: NOMBRE".
                        this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                    }

                    // The visible columns are captured before the rebuild, so only those fields
                    // are filled.
                    string[] columnasVisibles = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                    this.CambiarEstado(EstadoBusqueda.Buscando);

                    gcResultadosDeBusqueda.BeginUpdate();
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                    listaEntidades.Clear();

                    List<Establecimiento> entidades = FrmFiltrosPlantillas.RespuestaPlantillaEstablecimiento;
                    foreach (Establecimiento item in entidades)
                    {
                        VM_Establecimientos entidadVM = new VM_Establecimientos();

                        this.LlenarVM(entidadVM, item, columnasVisibles);

                        listaEntidades.Add(entidadVM);
                    }

                    // The DataSource is set again to the same list, and the loaded-column record
                    // is then reset to the visible fields.
                    gcResultadosDeBusqueda.DataSource = this.listaEntidades;
                    this.InicializarEstadoDeColumnas();

                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();

                    // The direct call sets the panel and state for the current focus; the state is
                    // then set again from the row count.
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                    if (this.listaEntidades.Count > 0)
                        this.CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        this.CambiarEstado(EstadoBusqueda.SinResultados);

                    PonerTotales();

                    this.ucEstablecimientos1.Establecimiento = null;
                    this.ucEstablecimientos1.Refresh();

                    // The first row is focused and its entity goes to the indicator panel, so a
                    // non-empty result always shows a record.
                    if (gvResultadosDeBusqueda.RowCount > 0)
                    {
                        gvResultadosDeBusqueda.FocusedRowHandle = 0;
                        object obj = ((VM_Establecimientos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                        this.ucEstablecimientos1.Establecimiento = (Establecimiento)obj;
                    }
                }
            }
        }

        #region ---------------------------------------------------- REGIONES QUE CARGAN LA GRID

        /// <summary>
        /// Waits for the indicator data to load, then searches. The continuation after await runs
        /// on the UI thread, so grid access is allowed.
        /// </summary>
        private async void FrmGestionEstablecimientos_Load(object sender, EventArgs e)
        {
            await Negocio.Clases.DataBases.CargarIndicadoresEstablecimientos();

            EjecutarBusqueda();
        }
        /// <summary>
        /// Runs a full search. It sets the busy state, detaches the focus handler, clears the bound
        /// list, and fills it through Buscar with only the visible fields. It then resets
        /// columnasCargadas, reattaches the handler, updates state and totals, and focuses the
        /// first row in the panel. It needs listaEntidades and filtroListado already set.
        /// </summary>
        private void EjecutarBusqueda()
        {
            this.CambiarEstado(EstadoBusqueda.Buscando);

            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

            this.listaEntidades.Clear();

            // Only visible fields are filled now; others are filled later by Actualizar when moved
            // into view.
            string[] columnasVisibles = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            this.Buscar(this.listaEntidades, columnasVisibles);

            this.InicializarEstadoDeColumnas();

            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();

            this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            PonerTotales();

            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                gvResultadosDeBusqueda.FocusedRowHandle = 0;
                object obj = ((VM_Establecimientos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                this.ucEstablecimientos1.Establecimiento = (Establecimiento)obj;
            }
        }
        /// <summary>
        /// Reloads filtroListado by its id, gives it to the panel, narrows an ordered no-tracking
        /// query with panelFiltrosDeBusqueda.GetQuery, and fills one VM per result. Any exception
        /// sets SinResultados, and rows added before it stay. With filtroListado null, the lookup
        /// throws, so the list stays empty.
        /// </summary>
        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Establecimientos> listaEntidadesTipada = (BindingList<VM_Establecimientos>)listaDeEntidadesGenerica;
                List<Establecimiento> entidades = null;

                using (var ctx = ConexionActual.CrearDbContext())
                {
                    ctx.Configuration.ProxyCreationEnabled = false;
                    filtroListado = ctx.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                    this.panelFiltrosDeBusqueda.Filtro = filtroListado;

                    // Results are ordered by Nombre unless the panel's query changes the order.
                    var query = ctx.Establecimientos.OrderBy(x => x.Nombre).AsNoTracking();
                    query = panelFiltrosDeBusqueda.GetQuery(query);

                    // ToList runs inside the using block, so the query executes before the context
                    // is disposed.
                    entidades = query.ToList();
                    this.meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();

                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);

                    // Label example: search text "activo" and grid filter "ciudad" give "Búsqueda:
                    // ACTIVO / Filtros: CIUDAD".
                    this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                }

                foreach (Establecimiento item in entidades)
                {
                    VM_Establecimientos entidadVM = new VM_Establecimientos();

                    this.LlenarVM(entidadVM, item, columnasACargar);

                    listaEntidadesTipada.Add(entidadVM);
                }
            }
            catch (Exception)
            {
                this.CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }


        #endregion

        /// <summary>
        /// Toggles the side panel column between 30% and 0% and swaps the button icon. With column
        /// 1 at 0%, column 0 (70%) takes the whole width.
        /// </summary>
        private void bbiOcultarPanel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.tlpContenido.ColumnStyles[1].Width == 0)
            {
                this.bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;

                this.tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                this.tlpContenido.ColumnStyles[1].Width = 30;
            }
            else
            {
                this.bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;

                this.tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                this.tlpContenido.ColumnStyles[1].Width = 0;
            }
        }

        /// <summary>
        /// Any width change marks the layout as changed, so exiting offers to save it.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
            CambioPlantilla = true;
        }

        private void bbiExportarExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Uses the same save prompt as FormClosing. Yes saves and stays open if the save fails;
        /// Cancel returns without closing; No disposes without saving.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool salirDelFormulario = true;

            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult preguntaDialog = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (preguntaDialog == DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        salirDelFormulario = false;
                    }
                }
                else if (preguntaDialog == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (salirDelFormulario)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// After a sort the first row gets focus, which fires the focus handler and updates the
        /// panel. The sender is taken as the GridView.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Reruns the search with the current filter and columns.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Refreshes the label whenever the grid's own column filter changes, such as typing in the
        /// auto-filter row, keeping the last search text.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);

            this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }
    }
}
