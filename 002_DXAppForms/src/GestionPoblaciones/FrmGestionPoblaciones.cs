/*
 * Shows the Poblacion records of the current establishment in a DevExpress grid, with column
 * layout and search filter taken from saved templates for the "Poblacion" VM. PrepararFormulario
 * must run first: it loads the VM record, builds an empty BindingList of VM_Poblaciones as the
 * grid source, picks a template or asks for one, applies its column settings and runs the first
 * search. EjecutarBusqueda and AplicarFiltro each rebuild the list from entities, filling only the
 * visible columns; ColumnPositionChanged fills a newly shown column later. CambiarEstado derives
 * button and grid enablement from an EstadoBusqueda value, and the focused row feeds the side
 * panel and the create, view and edit dialogs. Width and position changes set CambioPlantilla,
 * which decides whether the layout is offered for saving on request or on exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Plantillas;
using Negocio.Clases;

namespace DXApp.Forms.GestionPoblaciones
{
    public partial class FrmGestionPoblaciones : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Resource strings of this form, read for the titles and the missing-establishment
        /// question.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Shared dialog strings, used for every save, error and yes/no message box shown here.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        #region PROPIEDADES
        /// <summary>
        /// VM metadata record set by PrepararFormulario; its VMId keys every template, field and
        /// selection lookup, so methods that read it need PrepararFormulario to have run first.
        /// </summary>
        private CDatos.DataModel.Listado_NombreDeVM VMEntidad;
        #endregion

        #region ATRIBUTOS
        /// <summary>
        /// Public slot passed by ref to the CRUD form in Crear mode; NuevoRegistro nulls it before
        /// each creation.
        /// </summary>
        public CDatos.DataModel.Poblacion EntidadOrigen;
        #endregion

        #region ATRIBUTOS_PARA_CONTROLAR_EL_ESTADO_DEL_FORMULARIO
        /// <summary>
        /// Search filter of the current template; Buscar reads its FiltroId, so it must be set
        /// before a search returns any rows.
        /// </summary>
        private CDatos.DataModel.FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Field list of the template last applied, refreshed by AplicarConfiguracionAColumnas each
        /// time it runs with a template that is not null.
        /// </summary>
        private CDatos.DataModel.Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Template currently in use; null means no template, and the save, column and export
        /// actions depend on it.
        /// </summary>
        private CDatos.DataModel.Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        /// <summary>
        /// Field names whose VM values are already filled; null until InicializarEstadoDeColumnas
        /// first runs, and ColumnPositionChanged checks it to load missing columns on demand.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Grid data source; InicializarListaDeEntidades always assigns a BindingList of
        /// VM_Poblaciones, which Actualizar and Buscar cast back to.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Search phases that CambiarEstado maps to cursor, button and grid enablement.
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
        /// Last state passed to CambiarEstado, or Oculto as set at the end of the constructor.
        /// </summary>
        private EstadoBusqueda estadoActualDelFormulario;
        private Type tipoDeDatoDelVM;
        /// <summary>
        /// Write-only; it just stores the type into tipoDeDatoDelVM.
        /// </summary>
        protected Type TipoDeDatoDelVM { set => tipoDeDatoDelVM = value; }

        private TipoDeBusqueda tipoDeBusquedaActual;
        /// <summary>
        /// Read by ConfigurarTituloDeFormulario to pick the title; set only through
        /// CambiarTipoDeBusqueda.
        /// </summary>
        public TipoDeBusqueda TipoDeBusquedaActual { get => tipoDeBusquedaActual; }

        /// <summary>
        /// ParaABMC shows the new, edit and view buttons; ParaSeleccion hides them.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC,
            ParaSeleccion
        }

        #endregion

        #region CONTROL DE CAMBIOS
        /// <summary>
        /// Dirty flag for the column layout: set by width and position changes and after the column
        /// dialog, cleared by a successful save and at the end of PrepararFormulario.
        /// </summary>
        private bool CambioPlantilla = false;
        #endregion

        #region CONTROL DE FILTRO
        /// <summary>
        /// Text of the grid's current column filter, as placed after "Filtros:" in lcFiltros.
        /// </summary>
        private string filtroAplicado = null;
        #endregion
        /// <summary>
        /// Builds the designer controls, loads both resource managers and starts with no template,
        /// no filter and the column button disabled.
        /// </summary>
        public FrmGestionPoblaciones()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.GestionPoblaciones.ResxFiles.FrmGPoblacionResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            this.ucPoblacion.AutoSize = false;
            TipoDeDatoDelVM = null;
            filtroListado = null;
            nombreDePlantillaSeleccionada = null;
            // Sets the button and grid enablement of SinResultados; the later assignment then
            // overwrites only the recorded state.
            CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;
            // Records Oculto without calling Hide, so the form keeps SinResultados enablement
            // until PrepararFormulario changes the state.
            estadoActualDelFormulario = EstadoBusqueda.Oculto;
        }

        /// <summary>
        /// Adds a row count in the footer under the first visible column and forces that column to
        /// 200 pixels; with no visible columns nothing changes.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls after every search from stacking several
                // count items on the same column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>"; // Cantidad
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);
                // Attached again on each call; each lambda compares against the column found in
                // that call and left-aligns the footer text of that column.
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
        /// Fills one extra column in every VM already in the list, for example "Responsable" after
        /// that column is made visible; the other VM fields stay as they were.
        /// </summary>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                BindingList<VM_Poblaciones> listaDeVMs = (BindingList<VM_Poblaciones>)listaDeEntidadesGenerica;
                // Each VM keeps its source entity in EntidadOrigen, so the value can be read again
                // without a new query.
                foreach (VM_Poblaciones vm in listaDeVMs)
                {
                    // Siempre llenamos los campos por defecto. Los campos especiales se llenarán dependiendo de la selección del usuarios.
                    LlenarVM(vm, (Poblacion)vm.EntidadOrigen, new[] { columnaACarga });
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies from the entity only the VM fields whose names appear in columnasACargar; for
        /// example {"Descripcion","Activo"} sets Descripcion and Activo and leaves the rest at
        /// their defaults.
        /// </summary>
        private void LlenarVM(VM_Poblaciones vm, Poblacion entidadOrigen, string[] columnasACargar)
        {
            try
            {
                #region ASIGNACIÓN DE PROPIEDADES EN EL VM
                if (columnasACargar.Contains("PoblacionId"))
                { vm.PoblacionId = entidadOrigen.PoblacionId;
                }
                // The VM's Notas column shows the entity's Observaciones.
                if (columnasACargar.Contains("Notas"))
                { vm.Notas = entidadOrigen.Observaciones;
                }
                if (columnasACargar.Contains("FechaInicio"))
                { vm.FechaInicio = entidadOrigen.FechaInicio;
                }
                if (columnasACargar.Contains("FechaCierre"))
                { vm.FechaCierre = entidadOrigen.FechaCierre;
                }
                if (columnasACargar.Contains("Descripcion"))
                { vm.Descripcion = entidadOrigen.Descripcion;
                }
                // The name is looked up in the cached RepositorioParametros.Responsables list; an
                // id of 0 or less, or an id not in the list, leaves Responsable unset or null.
                if (columnasACargar.Contains("Responsable"))
                { if (entidadOrigen.ResponsableId > 0) vm.Responsable = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == entidadOrigen.ResponsableId)?.Nombre;
                }
                // The VM's Activo column shows the entity's Estado.
                if (columnasACargar.Contains("Activo"))
                { vm.Activo = entidadOrigen.Estado;
                }


                // Set only once, so Actualizar can refill an existing VM without replacing the
                // entity it already points to.
                if (vm.EntidadOrigen == null) vm.EntidadOrigen = entidadOrigen;
                #endregion

            }
            catch (Exception ex)
            {
            }
            finally
            {
            }
        }
        /// <summary>
        /// Entry point after construction: sets the mode, title and empty list, chooses a template
        /// and runs the first search, in that order.
        /// </summary>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {

            try
            {
                var plantillasDisponibles = new List<Listado_NombreDePlantilla>();
                NListado_NombreDeVM nombreVM = new NListado_NombreDeVM();
                // Loads the VM record whose VMId is then used to find the templates belonging to
                // Poblacion.
                VMEntidad = nombreVM.NombreVM("Poblacion");

                // Include loads each template's Filtro in the same query, so plantilla.Filtro can
                // be read after the context is disposed.
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    plantillasDisponibles = dbContext.Listado_NombresDePlantilla
                    .Include(x => x.Filtro)
                    .Where(x => x.VMId == VMEntidad.VMId)
                    .ToList();
                }
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                CambiarEstado(EstadoBusqueda.Inicial);
                ConfigurarTituloDeFormulario();
                // Must come before the template is applied: it clears the columns and sets a fresh
                // data source, and the template settings are then applied to the columns the grid
                // has for VM_Poblaciones.
                InicializarListaDeEntidades();

                // With exactly one template it is applied without asking; with zero or several the
                // template dialog is shown.
                if (plantillasDisponibles.Count() == 1)
                {
                    var plantilla = plantillasDisponibles.First();
                    if (plantilla != null)
                    {
                        AplicarConfiguracionAColumnas(plantilla);
                        NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        nListado_PlantillaSeleccionada.AsignarPlantillaSeleccionada(plantilla, VMEntidad);
                        // A template without FiltroId leaves filtroListado null, so the search
                        // below ends with no rows.
                        if (plantilla.FiltroId != null)
                        {
                            filtroListado = plantilla.Filtro;
                            TipoDeDatoDelVM = typeof(VM_Poblaciones);
                            bbiConfiguracionDeColumnas.Enabled = true;
                            nombreDePlantillaSeleccionada = plantilla;
                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Poblacion);
                            TipoDeDatoDelVM = typeof(VM_Poblaciones);
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosPoblacion";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;

                        }
                    }
                }
                else
                {
                    // Opens the template chooser; with no template selected yet it also runs its
                    // own search when the chosen template has a filter.
                    SeleccionarPlantillaDeBusqueda(false);
                }
                // Always runs, even when no template or filter was chosen; Buscar then fails on
                // the null filter and the state ends as SinResultados.
                EjecutarBusqueda();
                // Cleared last so that column widths and positions set while loading the template
                // do not count as unsaved changes.
                CambioPlantilla = false;
            }

            catch (Exception ex)
            {

            }
            finally
            {

            }



        }

        /// <summary>
        /// Removes all columns and binds a new empty BindingList, so the grid rebuilds its columns
        /// from the VM_Poblaciones properties and earlier rows and layout are dropped.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_Poblaciones>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }

        /// <summary>
        /// Cambia la propiedad TipoDeBusqueda y realiza los cambios adecuados en el formulario, dependiendo si el formulario se abre en modo Mantenimiento o en modo Busqueda.
        /// </summary>
        /// <param name="tipoDeBusqueda">Indica el objetivo del uso del formulario.</param>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            tipoDeBusquedaActual = tipoDeBusqueda;
            // Only the visibility of the three CRUD buttons changes here; their enablement is
            // handled by CambiarEstado.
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
        /// Habilita/deshabilita botones, modifica el cursor y ejecuta otras acciones dependiendo de la situación del formulario.
        /// </summary>
        /// <param name="nuevoEstado">Estado en el que se encontrará el formulario de búsqueda luego de ejecutar esta función.</param>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            // Stored before the switch, so the field reflects the new state even for Oculto, which
            // also hides the form.
            estadoActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    this.Hide();

                    break;
                // Inicial and SinResultados set the same values: new is enabled only with a
                // current establishment, and edit, view and the grid are disabled.
                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                // The wait cursor and every disabled action mark a search in progress; the caller
                // must switch to another state afterwards.
                case EstadoBusqueda.Buscando:
                    Cursor.Current = Cursors.WaitCursor;

                    bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;

                    break;
                // Results exist but no row is focused, so the grid is usable while edit and view
                // stay off.
                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = true;

                    break;
                // The only state that enables edit and view, which is why their handlers can
                // assume a focused row.
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = true;
                    bbiConsultar.Enabled = true;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Picks the mode's title from resxOwn and writes it to both the window text and the title
        /// label; an unknown mode gives an empty title.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = String.Empty;
            switch (TipoDeBusquedaActual)
            {
                case TipoDeBusqueda.ParaABMC:
                    titulo = resxOwn.GetString("TituloEnABMC");
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    titulo = resxOwn.GetString("TituloEnSeleccion");
                    break;
            }
            Text = titulo;
            lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Applies the template stored as selected for this VM, or, when none is stored, the first
        /// available template, which is then stored as selected.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();

            // Returns null when no template has been recorded as selected for this VM.
            Listado_PlantillaSeleccionada plantillaSeleccionada = nListado_PlantillaSeleccionada.BuscarPlantillaSeleccionada(VMEntidad.VMId);
            if (plantillaSeleccionada == null)
            {
                Listado_NombreDePlantilla[] nombresDePlantillasDisponibles = null;
                NListado_NombreDePlantilla nListado_NombreDePlantilla = new NListado_NombreDePlantilla();
                nombresDePlantillasDisponibles = nListado_NombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId);
                if (nombresDePlantillasDisponibles != null)
                {
                    // Expects a non-null array to hold at least one template.
                    var plantilla = nombresDePlantillasDisponibles[0];
                    if (plantilla != null)
                    {
                        AplicarConfiguracionAColumnas(plantilla);
                        NListado_PlantillaSeleccionada x = new NListado_PlantillaSeleccionada();
                        x.AsignarPlantillaSeleccionada(plantilla, VMEntidad);
                    }
                }
            }
            else
            {
                // The selection record carries its template, which is applied directly.
                var plantilla = plantillaSeleccionada.NombreDePlantilla;
                AplicarConfiguracionAColumnas(plantilla);
            }

        }

        /// <summary>
        /// Shows the template dialog and reacts to its answer in three ways: first choice, switch
        /// to another template, or cancel; ParaEliminar only changes the dialog title.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // The grid is disabled and column configuration blocked until a template with a filter
            // is accepted below.
            CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;
            Listado_NombreDePlantilla nombreDePlantilla = nombreDePlantillaSeleccionada;
            // The current template, possibly null, is passed to the dialog together with
            // VMEntidad.
            FrmPlantilla frmPlantilla = new FrmPlantilla(nombreDePlantilla, VMEntidad);
            frmPlantilla.ConfigurarTituloDeFormulario(ParaEliminar);
            frmPlantilla.ShowDialog();
            // The dialog result is read from a static property of FrmPlantilla after the modal
            // dialog closes, and null means no template was chosen.
            var respuestaPlantilla = FrmPlantilla.Respuesta;
            // No template yet: the list is reset and the answer applied, with null hiding every
            // column; a search runs only if the answer has a filter.
            if (nombreDePlantillaSeleccionada == null)
            {
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(respuestaPlantilla);

                // Both the answer and its FiltroId are checked, since a template without a filter
                // cannot drive Buscar.
                if (respuestaPlantilla != null && respuestaPlantilla.FiltroId != null)
                {
                    filtroListado = respuestaPlantilla.Filtro;
                    TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAcciones.VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = respuestaPlantilla;
                    EjecutarBusqueda();
                }
            }

            else if ((nombreDePlantillaSeleccionada != null) && (respuestaPlantilla != null) && (respuestaPlantilla.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId))
            {
                // A different template was chosen: the list is reset and its columns applied, and
                // if it has a filter the filter dialog opens through AplicarFiltro instead of a
                // direct search.
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(respuestaPlantilla);

                if (respuestaPlantilla.FiltroId != null)
                {
                    filtroListado = respuestaPlantilla.Filtro;
                    TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAcciones.VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = respuestaPlantilla;
                    AplicarFiltro();
                }
            }
            else
            {
                // Reached when a template was already selected and the answer is null or the same
                // template; only a null answer clears the template and filter.
                if (respuestaPlantilla == null)
                {
                    TipoDeDatoDelVM = null;
                    nombreDePlantillaSeleccionada = null;
                    filtroListado = null;
                    CambiarEstado(EstadoBusqueda.SinResultados);
                    if (nombreDePlantillaSeleccionada == null) bbiConfiguracionDeColumnas.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Creates and stores a new FiltroDeBusqueda with the given name for Poblacion, using
        /// UCFiltrosPoblacion as its filter control, and makes it the current filter.
        /// </summary>
        private void CrearFiltroParaPlantilla(string nombre)
        {
            var filtros = new List<FiltroDeBusqueda>();
            List<FiltroDeBusqueda> filtroPredeterminado;
            List<Tuple<Type, Type>> tposITupla = new List<Tuple<Type, Type>>();
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                filtroPredeterminado = dbContext.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Poblacion").ToList();
            }
            // The single pair links the entity type to its filter control type; the names stored
            // in the filter come from these types.
            tposITupla.Add(new Tuple<Type, Type>(typeof(CDatos.DataModel.Poblacion), typeof(DXApp.Forms.GestionFiltros.FiltrosPoblacion.UCFiltrosPoblacion)));
            // Each pair becomes (entity class name, filter class name, filter assembly-qualified
            // name), matching the three string fields of FiltroDeBusqueda.
            var TuplasParaCombo = tposITupla.Select(item => new Tuple<String, String, String>(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName)).ToArray();
            var tuplaParaCombo = TuplasParaCombo.First();
            var filtroNuevo = new FiltroDeBusqueda()
            {
                Nombre = nombre,
                ClassNameEntidadDeDatos = tuplaParaCombo.Item1,
                ClassNameFiltro = tuplaParaCombo.Item2,
                AssemblyQualifiedNameFiltro = tuplaParaCombo.Item3
            };

            filtros.Add(filtroNuevo);
            // A second context is used for the insert, separate from the one that read the default
            // filter.
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                dbContext.FiltrosDeBusqueda.AddRange(filtros);
                dbContext.SaveChanges();
                // The row with the highest FiltroId is taken as the filter just saved.
                filtroListado = dbContext.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Se encarga de setear las propiedades Width, VisibleIndex, AppearanceHeader y AppearanceCell a las columnas del GridView. También se encarga de ocultar/mostrar las columnas dependiendo de si están o no presentes en la plantilla seleccionada.
        /// </summary>
        /// <param name="plantillaSeleccionada">Plantilla seleccionada con la que se fijarán las características de las columnas del GridView</param>
        /// <remarks>
        /// Si recibe un null en el argumento plantillaSeleccionada, ocultará todas las columnas del GridView y comenzará con un GridView en blanco.
        /// </remarks>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            // The template is stored here even when null, so callers that pass null also clear the
            // current selection.
            nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // Columns are taken in their current display order, so the visibility pass walks them
            // from left to right.
            GridColumn[] gridColumnItems = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            // With no template every column is hidden, leaving an empty grid.
            if (nombreDePlantillaSeleccionada == null)
            {
                gcResultadosDeBusqueda.BeginUpdate();
                foreach (GridColumn item in gridColumnItems)
                {
                    item.Visible = false;
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                // The template's saved fields, which also replace camposDePlantilla for later use.
                NListado_CampoDePlantilla nListado_CampoDePlantilla = new NListado_CampoDePlantilla();
                camposDePlantilla = nListado_CampoDePlantilla.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
                foreach (GridColumn item in gridColumnItems)
                {
                    Listado_CampoDePlantilla campoDePlantilla = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == item.FieldName);
                    // A column stays visible only if its FieldName matches a saved field name
                    // exactly; every other column is hidden.
                    item.Visible = campoDePlantilla != null;
                }

                gcResultadosDeBusqueda.BeginUpdate();
                // Saved fields with no matching grid column are skipped.
                foreach (Listado_CampoDePlantilla item in camposDePlantilla)
                {
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(item.NombreDeCampo) != null)
                    {
                        // A null saved width keeps the column's current width.
                        int columnWidth = gvResultadosDeBusqueda.Columns[item.NombreDeCampo].Width;
                        if (item.ColumnWidth != null)
                        {
                            columnWidth = (int)item.ColumnWidth;
                        }
                        gvResultadosDeBusqueda.Columns[item.NombreDeCampo].Width = columnWidth;
                        // Fields are applied in stored order, so each later VisibleIndex
                        // assignment can shift columns placed earlier.
                        gvResultadosDeBusqueda.Columns[item.NombreDeCampo].VisibleIndex = item.VisibleIndex;
                        if (item.HeaderBackColor != null)
                        {
                            // The stored value is an ARGB int; for example -16777216 gives A=255,
                            // R=0, G=0, B=0, opaque black, and the color is rebuilt from those
                            // four parts.
                            Color c = Color.FromArgb((int)item.HeaderBackColor);
                            gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(c.A, c.R, c.G, c.B);
                        }
                        if (item.HeaderForeColor != null)
                        {
                            Color c = Color.FromArgb((int)item.HeaderForeColor);
                            gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(c.A, c.R, c.G, c.B);
                        }
                        // The font is rebuilt only when a size or a true style flag is stored;
                        // otherwise the header keeps its current font.
                        if (item.HeaderFontSize != null || item.HeaderFontBold == true || item.HeaderFontItalic == true || item.HeaderFontUnderline == true)
                        {
                            float fontSize;
                            FontStyle fontStyle;
                            Font font = gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceHeader.GetFont();
                            if (item.HeaderFontSize != null)
                            {
                                fontSize = (float)item.HeaderFontSize;
                            }
                            else
                            {
                                fontSize = font.SizeInPoints;
                            }
                            // The style starts from Regular and adds only flags stored as true, so
                            // with HeaderFontBold true and no size an 8.25 pt header becomes 8.25
                            // pt Bold.
                            fontStyle = FontStyle.Regular;
                            if (item.HeaderFontBold == true)
                            {
                                fontStyle = fontStyle | FontStyle.Bold;
                            }
                            if (item.HeaderFontItalic == true)
                            {
                                fontStyle = fontStyle | FontStyle.Italic;
                            }
                            if (item.HeaderFontUnderline == true)
                            {
                                fontStyle = fontStyle | FontStyle.Underline;
                            }
                            // Only the family is kept from the current font; size and style come
                            // from the saved settings.
                            font = new Font(font.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceHeader.Font = font;
                        }
                        if (item.CellBackColor != null)
                        {
                            Color c = Color.FromArgb((int)item.CellBackColor);
                            gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(c.A, c.R, c.G, c.B);
                        }
                        if (item.CellBackColor2 != null)
                        {
                            Color c = Color.FromArgb((int)item.CellBackColor2);
                            gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(c.A, c.R, c.G, c.B);
                        }
                        if (item.CellForeColor != null)
                        {
                            Color c = Color.FromArgb((int)item.CellForeColor);
                            gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(c.A, c.R, c.G, c.B);
                        }
                        // Cell fonts follow the same rule as header fonts, using the Cell fields.
                        if (item.CellFontSize != null || item.CellFontBold == true || item.CellFontItalic == true || item.CellFontUnderline == true)
                        {
                            float fontSize;
                            FontStyle fontStyle;
                            Font font = gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceCell.GetFont();
                            if (item.CellFontSize != null)
                            {
                                fontSize = (float)item.CellFontSize;
                            }
                            else
                            {
                                fontSize = font.SizeInPoints;
                            }
                            fontStyle = FontStyle.Regular;
                            if (item.CellFontBold == true)
                            {
                                fontStyle = fontStyle | FontStyle.Bold;
                            }
                            if (item.CellFontItalic == true)
                            {
                                fontStyle = fontStyle | FontStyle.Italic;
                            }
                            if (item.CellFontUnderline == true)
                            {
                                fontStyle = fontStyle | FontStyle.Underline;
                            }
                            font = new Font(font.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[item.NombreDeCampo].AppearanceCell.Font = font;
                        }
                    }
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            gcResultadosDeBusqueda.EndUpdate();
            lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
        }

        /// <summary>
        /// Recorre la cantidad de columnas existentes en el gvResultadosDeBusqueda, guarda los datos de las columnas visibles en un objeto plantilla, y finalmente los guarda a la pantilla seleccionada.
        /// </summary>
        /// <returns></returns>
        private bool GuardarConfiguracionDeColumnas()
        {
            // Writes the visible columns of the grid into the current template, replacing all of
            // its saved fields; returns false with no template or on any database error.
            bool retorno = true;
            if (nombreDePlantillaSeleccionada == null) return false;
            List<Listado_CampoDePlantilla> listadoCampoDePlantilla = new List<Listado_CampoDePlantilla>();
            // Numbering starts at 1 and advances only for columns found among the VM fields; with
            // visible A, B and C where B is not found, A is stored as 1 and C as 2.
            int counter = 1;
            // Hidden columns are not saved, so loading the template later hides them again.
            GridColumn[] columnasVisibles = gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();
            foreach (GridColumn itemColumn in columnasVisibles)
            {
                NListado_CampoDeVM nCpampoDeVM = new NListado_CampoDeVM();
                // Looks up the VM field record for the column's FieldName; columns without one are
                // left out of the template.
                Listado_CampoDeVM campoDeVM = nCpampoDeVM.BuscarCampoVMxNombe(itemColumn.FieldName, VMEntidad.VMId);
                if (campoDeVM != null)
                {
                    Listado_CampoDePlantilla campoDePlantilla = new Listado_CampoDePlantilla();
                    campoDePlantilla.ColumnWidth = itemColumn.Width;
                    campoDePlantilla.VMId = VMEntidad.VMId;
                    campoDePlantilla.CampoDeVMId = campoDeVM.CamposVMId;
                    campoDePlantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoDePlantilla.VisibleIndex = counter;
                    campoDePlantilla.NombreDeCampo = itemColumn.FieldName;
                    campoDePlantilla.NombreDeCampoId = campoDeVM.CamposVMId;
                    // An empty color is stored as null, which AplicarConfiguracionAColumnas reads
                    // as keep the default.
                    if (itemColumn.AppearanceHeader.BackColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderBackColor = itemColumn.AppearanceHeader.BackColor.ToArgb();
                    }
                    if (itemColumn.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderForeColor = itemColumn.AppearanceHeader.ForeColor.ToArgb();
                    }
                    // Size and style flags are always stored, so after a save every saved field
                    // rebuilds its font when loaded.
                    campoDePlantilla.HeaderFontSize = itemColumn.AppearanceHeader.Font.Size;
                    campoDePlantilla.HeaderFontBold = itemColumn.AppearanceHeader.Font.Bold;
                    campoDePlantilla.HeaderFontItalic = itemColumn.AppearanceHeader.Font.Italic;
                    campoDePlantilla.HeaderFontUnderline = itemColumn.AppearanceHeader.Font.Underline;

                    if (itemColumn.AppearanceCell.BackColor.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor = itemColumn.AppearanceCell.BackColor.ToArgb();
                    }
                    if (itemColumn.AppearanceCell.BackColor2.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor2 = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor2 = itemColumn.AppearanceCell.BackColor2.ToArgb();
                    }
                    if (itemColumn.AppearanceCell.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.CellForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellForeColor = itemColumn.AppearanceCell.ForeColor.ToArgb();
                    }
                    campoDePlantilla.CellFontSize = itemColumn.AppearanceCell.Font.Size;
                    campoDePlantilla.CellFontBold = itemColumn.AppearanceCell.Font.Bold;
                    campoDePlantilla.CellFontItalic = itemColumn.AppearanceCell.Font.Italic;
                    campoDePlantilla.CellFontUnderline = itemColumn.AppearanceCell.Font.Underline;

                    listadoCampoDePlantilla.Add(campoDePlantilla);
                    counter += 1;
                }
            }

            // The outer catch covers errors opening the context or the transaction; the inner one
            // covers the delete and insert.
            try
            {
                List<Listado_CampoDePlantilla> CamposDePlantillaEliminar;
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    using (var dbContextTransaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            // All existing fields of the template are deleted first, so the saved
                            // list fully replaces them rather than merging.
                            CamposDePlantillaEliminar = dbContext.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            dbContext.Listado_CamposDePlantilla.RemoveRange(CamposDePlantillaEliminar);
                            dbContext.SaveChanges();

                            // The delete and the insert run in one transaction, so a failed insert
                            // does not leave the template without fields.
                            dbContext.Listado_CamposDePlantilla.AddRange(listadoCampoDePlantilla);
                            dbContext.SaveChanges();

                            // Commit comes before clearing CambioPlantilla, so a failed commit
                            // leaves the changes still marked as pending.
                            dbContextTransaction.Commit();
                            CambioPlantilla = false;
                            retorno = true;
                        }
                        catch
                        {
                            // On failure both steps are undone and the caller shows an error.
                            dbContextTransaction.Rollback();
                            retorno = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                retorno = false;
            }
            finally
            {

            }
            return retorno;
        }
        /// <summary>
        /// Analiza la existencia de cambios en la configuración de las columnas visibles en el GridView.
        /// </summary>
        /// <returns>True si hubo cambios y false si no hubo cambios</returns>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            // Only reports the flag; it does not compare the grid with the saved template.
            return CambioPlantilla;
        }

        /// <summary>
        /// Chooses a template and then always searches with whatever filter results, even after the
        /// dialog already searched.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(false);
            EjecutarBusqueda();
        }

        /// <summary>
        /// Only the dialog title differs from a normal template selection.
        /// </summary>
        private void bbiEliminarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(true);
        }


        /// <summary>
        /// With a template, saves the layout only if the dirty flag is set and reports the outcome;
        /// without one, offers to choose a template.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {

            if (nombreDePlantillaSeleccionada != null)
            {
                // Without pending changes a message says there is nothing to save and the database
                // is not touched.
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
                // Choosing Yes opens the template dialog; no save is attempted in this branch.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult pregunta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (pregunta == System.Windows.Forms.DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Opens the column editor for the grid view and then marks the layout as changed.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, NavElementEventArgs e)
        {
            // Needs at least one visible column; the last one has its summary cleared and its
            // width set to 200 before the editor opens.
            GridColumn ultimaColumnaVisible = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[ultimaColumnaVisible.AbsoluteIndex].Summary.Clear();
            gvResultadosDeBusqueda.Columns[ultimaColumnaVisible.AbsoluteIndex].Width = 200;
            // The editor gets the grid view itself along with the VM and the current template.
            FrmPlantillaColumnas fpc = new FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            fpc.ConfigurarTituloDelFormulario();
            fpc.ShowDialog();
            // Set whenever the editor closes, whatever was changed in it.
            CambioPlantilla = true;
            var CamposVisiblesEnColumnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Creates a template through FrmNuevaPlantilla and, if the user agrees, switches the grid
        /// to it, records it as selected, loads its filter and searches.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla fp = new DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
            fp.ObtenerTituloDelFormulario();
            fp.ShowDialog();
            var nuevaPlantillaSeleccionada = DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult pregunta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (pregunta == System.Windows.Forms.DialogResult.Yes)
                {

                    // Called before the template is applied, so the loaded-column list reflects
                    // the columns visible before the switch.
                    InicializarEstadoDeColumnas();
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    nListado_PlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                    // The filter is read by the template's FiltroId; a missing row or a null
                    // FiltroId gives a null filter and the search then returns no rows.
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        filtroListado = dbContext.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }

                    TipoDeDatoDelVM = typeof(VM_Poblaciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    EjecutarBusqueda();
                }
            }
        }

        /// <summary>
        /// On close, with unsaved layout changes, asks Yes, No or Cancel; No closes without saving
        /// and Cancel keeps the form open.
        /// </summary>
        private void FrmGPoblacions_FormClosing(object sender, FormClosingEventArgs e)
        {
            var cancelar = false;
            if (HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                var respuesta = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                // On a successful save the form is hidden and disposed here; on a failed save the
                // error is shown and that step is skipped.
                if (respuesta == DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        cancelar = true;
                    }
                    if (!cancelar)
                    {
                        CambiarEstado(EstadoBusqueda.Oculto);
                        this.Dispose();
                    }
                }
                else if (respuesta == DialogResult.Cancel)
                {
                    // Setting Cancel stops the form from closing.
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Opens a modal creation dialog and reruns the search afterwards so a new population
        /// appears in the list.
        /// </summary>
        private void NuevoRegistro()
        {
            // If a CRUD form is already among this form's MDI children it is brought forward
            // instead of opening a second one.
            Form OK = MdiChildren.FirstOrDefault(x => x is FrmCRUDPoblacion);
            if (OK != null)
            {
                OK.BringToFront();
            }
            else
            {
                FrmCRUDPoblacion Formulario = new FrmCRUDPoblacion();
                // The entity passed by ref starts null for Crear, and the CRUD form gets the
                // reference to it.
                EntidadOrigen = null;
                Formulario.PrepararFormulario(FrmCRUDPoblacion.Verbo.Crear, ref EntidadOrigen, null);
                Formulario.ShowDialog();
                // Runs after the modal dialog closes, whatever its outcome.
                EjecutarBusqueda();
                string[] columnasVisiblesEnGrid = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }
        /// <summary>
        /// Opens the CRUD form read-only for the given entity, or brings an existing one forward.
        /// </summary>
        private void ConsultarRegistro(CDatos.DataModel.Poblacion entidad)
        {
            Form OK = MdiChildren.FirstOrDefault(x => x is FrmCRUDPoblacion);
            if (OK != null)
            {
                OK.BringToFront();
            }
            else
            {
                FrmCRUDPoblacion Formulario = new FrmCRUDPoblacion();
                // Unlike NuevoRegistro, no search is rerun after the dialog closes.
                Formulario.PrepararFormulario(FrmCRUDPoblacion.Verbo.Consultar, ref entidad, null);
                Formulario.ShowDialog();
                string[] columnasVisiblesEnGrid = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }

        /// <summary>
        /// Opens the CRUD form in edit mode for the given entity; the grid is not reloaded
        /// afterwards, bbiActualizar does that.
        /// </summary>
        private void ModificarRegistro(CDatos.DataModel.Poblacion entidad)
        {
            Form OK = MdiChildren.FirstOrDefault(x => x is FrmCRUDPoblacion);
            if (OK != null)
            {
                OK.BringToFront();
            }
            else
            {
                FrmCRUDPoblacion Formulario = new FrmCRUDPoblacion();
                Formulario.PrepararFormulario(FrmCRUDPoblacion.Verbo.Modificar, ref entidad, null);
                // The entity is passed by ref, so the CRUD form may replace the local reference,
                // but the grid row keeps its own.
                Formulario.ShowDialog();
                string[] columnasVisiblesEnGrid = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }
        private void bbiConsultar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Relies on a focused row, which the button being enabled only in ItemSeleccionado
            // guarantees; with no row the cast result is null and the member access throws.
            object entidad = ((VM_Poblaciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                ConsultarRegistro((CDatos.DataModel.Poblacion)entidad);
            }
        }

        /// <summary>
        /// Disposing closes and releases the form without any check for unsaved changes.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, NavElementEventArgs e)
        {
            this.Dispose();
        }

        #region AMP

        /// <summary>
        /// New records need a current establishment; without one the user is offered the
        /// establishment chooser.
        /// </summary>
        private void bbiNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            if (RepositorioParametros.EstablecimientoActual != null)
                NuevoRegistro();
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult pregunta = XtraMessageBox.Show(resxOwn.GetString("FaltaEstablecimiento"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (pregunta == System.Windows.Forms.DialogResult.Yes)
                {
                    // An open chooser among the MDI children is brought forward and the handler
                    // stops there.
                    Form formExiste = MdiChildren.FirstOrDefault(x => x is FrmElegirEstablecimiento);
                    if (formExiste != null)
                    {
                        formExiste.BringToFront();
                        return;
                    }
                    FrmElegirEstablecimiento FEstablecimiento = new FrmElegirEstablecimiento();
                    // After the chooser closes no record is created; the user must press new
                    // again.
                    FEstablecimiento.ShowDialog();
                }
            }
        }

        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {

        }

        /// <summary>
        /// Same focused-row assumption as bbiConsultar_ElementClick, but opens the entity for
        /// editing.
        /// </summary>
        private void bbiModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            object entidad = ((VM_Poblaciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                ModificarRegistro((CDatos.DataModel.Poblacion)entidad);
            }
        }

        /// <summary>
        /// Keeps the side panel and state in line with the focused row; EjecutarBusqueda and
        /// AplicarFiltro also call it directly with null arguments to set the final state.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                // The panel is cleared first, so a row without EntidadOrigen leaves it empty
                // rather than showing the previous population.
                ucPoblacion.PoblacionAni = null;
                ucPoblacion.Refresh();
                object entidad = (VM_Poblaciones)gvResultadosDeBusqueda.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = ((VM_Poblaciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    if (entidad != null)
                    {
                        ucPoblacion.PoblacionAni = (CDatos.DataModel.Poblacion)entidad;
                        CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                    }
                }
            }
            else
            {
                // With no focused row the state depends only on whether the list has items.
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

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
            }
        }

        /// <summary>
        /// Double click opens the focused row read-only, reading it from whichever view is the
        /// grid's MainView.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            // The designer sets the grid view as MainView; the card view branch applies only if
            // MainView is switched.
            if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                entidad = ((VM_Poblaciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                entidad = ((VM_Poblaciones)cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

            }
            if (entidad != null)
            {
                ConsultarRegistro((CDatos.DataModel.Poblacion)entidad);
            }
        }

        #endregion

        #region AMP FILTROS

        /// <summary>
        /// Prints the grid with the title, the search text and the grid filter text, plus a header
        /// of the form "Name (Owner)".
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            string nombrePropietario = null;
            if (RepositorioParametros.EstablecimientoActual?.Propietario != null)
                nombrePropietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            string filtrosAplicados = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);

            // Null parts concatenate as empty text, so with no establishment the header is " ()".
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, filtrosAplicados, RepositorioParametros.EstablecimientoActual?.Nombre + " (" + nombrePropietario + ")", true);
        }

        #endregion
        /// <summary>
        /// When a column that has not been filled yet is moved into view, fills that field in every
        /// VM, then marks the layout as changed.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            var view = sender as GridColumn;
            if (view != null)
            {
                string columnFieldName = view.FieldName;
                // A null list means no search has run yet, so there is nothing to fill.
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    CambiarEstado(EstadoBusqueda.Buscando);
                    gcResultadosDeBusqueda.BeginUpdate();
                    // The focus handler is detached during the refill so it does not change state
                    // mid-update, then called once by hand with the final rows.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    Actualizar(listaEntidades, columnFieldName);
                    columnasCargadas.Add(columnFieldName);
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
                // Set for any sender that is a GridColumn, whether or not a column had to be
                // loaded.
                CambioPlantilla = true;
            }
        }

        /// <summary>
        /// Records the visible columns as already filled and hides the entity column and id
        /// columns, so a later search starts with a fresh loaded-column list.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            // Visible columns are exactly the ones Buscar or AplicarFiltro just filled, so they
            // count as loaded.
            string[] columnasVisiblesEnGrid = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var itemColumnasVisibles in columnasVisiblesEnGrid)
            {
                columnasCargadas.Add(itemColumnasVisibles);
            }
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn item in columnas)
            {
                // The checks use the column Name, not FieldName, so a column named
                // "colPoblacionId" is hidden while one named "colResponsable" is not.
                if (item.Name == "colEntidadOrigen") item.Visible = false;
                if (item.Name.EndsWith("Id")) item.Visible = false;
                if (item.Name.EndsWith(" Id")) item.Visible = false;
            }
        }

        #region AMP EXPORTAR TODAS LAS PLANTILLAS IMPORTAR

        /// <summary>
        /// Needs a selected template, since its id is read directly.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Imports templates for the "Poblacion" VM name.
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            ImportadorPlantillas.ImportarPlantilla("Poblacion");
        }

        #endregion
        private void bbiFiltrar_ElementClick(object sender, NavElementEventArgs e)
        {
            AplicarFiltro();
        }

        /// <summary>
        /// Opens the filter dialog for Poblacion, then replaces the grid rows with the populations
        /// returned by the dialog, refreshes the filter labels, the totals and the side panel.
        /// </summary>
        private void AplicarFiltro()
        {
            // An open filter dialog among the MDI children is brought forward and the rest of the
            // method is skipped.
            Form OK = MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas);
            if (OK != null)
            {
                OK.BringToFront();
            }
            else
            {
                DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas Formulario = new DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas();
                Formulario.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Poblacion);
                // The entity type is set both on the dialog's panel and on a static member of the
                // dialog class.
                DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.Poblacion);
                TipoDeDatoDelVM = typeof(VM_Poblaciones);
                Formulario.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosPoblacion";
                Formulario.panelFiltrosDeBusqueda.Filtro = filtroListado;
                Formulario.ShowDialog();
                IQueryable<Poblacion> query;
                // The dialog returns its results through a static list; null means no result, and
                // the list below is then left empty.
                if (DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaPoblacion != null)
                {
                    // Recupero el filtro seleccionado o creado.
                    // Without a filter the labels are left as they are.
                    if (filtroListado != null)
                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        // Proxy creation is turned off so the entities read here are plain
                        // objects, which can still be used after the context is disposed.
                        dbContext.Configuration.ProxyCreationEnabled = false;
                        filtroListado = dbContext.FiltrosDeBusqueda.FirstOrDefault(x => x.FiltroId == filtroListado.FiltroId);

                        panelFiltrosDeBusqueda.Filtro = filtroListado;
                        query = dbContext.Poblaciones
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        .OrderBy(x => x.Descripcion);
                        query = panelFiltrosDeBusqueda.GetQuery<Poblacion>(query);

                        meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                        filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                        lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                    }
                }

                // Cargo columnas si o si (necesario para que los campos calculados se inicialicen correctamente)
                string[] columnasVisiblesEnGrid = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                // From here on the same rebuild order as EjecutarBusqueda is used, but the rows
                // come from the dialog instead of Buscar.
                CambiarEstado(EstadoBusqueda.Buscando);
                gcResultadosDeBusqueda.BeginUpdate();
                gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                listaEntidades.Clear();

                // Cargo las columnas visibles con sus respectivas propiedades y datos
                List<CDatos.DataModel.Poblacion> entidades = DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaPoblacion;
                // Only the fields of the columns visible before the dialog are filled, the same
                // lazy loading as Buscar.
                if (entidades != null)
                {
                    foreach (CDatos.DataModel.Poblacion entidad in entidades)
                    {
                        VM_Poblaciones nuevoVM = new VM_Poblaciones();
                        LlenarVM(nuevoVM, entidad, columnasVisiblesEnGrid);
                        listaEntidades.Add(nuevoVM);
                    }
                }
                // The data source is reassigned to the same list object after the list is
                // refilled.
                gcResultadosDeBusqueda.DataSource = listaEntidades;

                // Actualizar el estado de las columnas cargadas
                InicializarEstadoDeColumnas();

                gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                gcResultadosDeBusqueda.EndUpdate();
                // Called with null arguments once the handler is reattached, so the state matches
                // the new rows.
                gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                // Sets the state from the row count, overriding what the focus handler just chose;
                // with rows the edit and view buttons end disabled until a row focus change.
                if (listaEntidades.Count > 0)
                    CambiarEstado(EstadoBusqueda.ConResultados);
                else
                    CambiarEstado(EstadoBusqueda.SinResultados);
                PonerTotales();
                // The side panel is cleared and then filled from the first row, when there is one.
                ucPoblacion.PoblacionAni = null;
                ucPoblacion.Refresh();
                // Focusing row 0 makes the first population the one shown in the side panel.
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    gvResultadosDeBusqueda.FocusedRowHandle = 0;
                    var entidad = ((VM_Poblaciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    ucPoblacion.PoblacionAni = (CDatos.DataModel.Poblacion)entidad;
                }
            }
        }

        private void FrmGestionPoblaciones_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the list with the current filter; the order matters, since the focus handler is
        /// detached while rows are added and the loaded-column list is rebuilt from the columns
        /// filled by Buscar.
        /// </summary>
        private void EjecutarBusqueda()
        {
            CambiarEstado(EstadoBusqueda.Buscando);
            gcResultadosDeBusqueda.BeginUpdate();
            // Without detaching, adding rows could run the focus handler repeatedly during the
            // rebuild.
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            listaEntidades.Clear();
            // The visible columns are captured before Buscar, so only those VM fields are filled;
            // other columns are filled later by ColumnPositionChanged.
            string[] columnasVisiblesEnGrid = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            Buscar(listaEntidades, columnasVisiblesEnGrid);
            InicializarEstadoDeColumnas();
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            // Called once by hand with the final rows, which moves the state to ItemSeleccionado,
            // ConResultados or SinResultados.
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // The count footer is rebuilt after each search, since the first visible column may
            // have changed.
            PonerTotales();
        }

        /// <summary>
        /// Comunica a Negocio que ejecute la acción correspondiente al botón. Si retorna una lista de entidades con al menos un registro, recorre cada entidad y la agrega al BindingList del CardView. Si retorna una lista vacía solicita el cambio de estado a SinResultados.
        /// </summary>
        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            // Any exception, such as a null filter, no current establishment or an empty
            // FiltrosAplicados list, ends in the catch, which sets SinResultados and leaves the
            // list with whatever was added.
            try
            {
                List<Poblacion> entidades;
                // Throws InvalidCastException unless the list is the BindingList of VM_Poblaciones
                // that InicializarListaDeEntidades creates.
                BindingList<VM_Poblaciones> listaDeVMs = (BindingList<VM_Poblaciones>)listaDeEntidadesGenerica;
                // Cargo y aplico el filtro seleccionado y mostrarlo en pantalla.
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // Proxy creation is turned off so the loaded populations do not depend on the
                    // context being open after the using block.
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // The filter is read again by id so that changes saved elsewhere are used; a
                    // null filtroListado throws here.
                    filtroListado = dbContext.FiltrosDeBusqueda.FirstOrDefault(x => x.FiltroId == filtroListado.FiltroId);
                    panelFiltrosDeBusqueda.Filtro = filtroListado;
                    // The base query keeps only populations of the current establishment, ordered
                    // by Descripcion, before the filter panel changes it.
                    IQueryable<Poblacion> query = dbContext.Poblaciones
                    .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).OrderBy(x => x.Descripcion);
                    // The panel receives the base query and returns the query that is then
                    // executed.
                    query = panelFiltrosDeBusqueda.GetQuery<Poblacion>(query);
                    entidades = query.ToList();
                    // Only the first applied filter's text is shown.
                    meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                    // The label joins the search text and the grid filter text in capitals; for
                    // example "activo" and "descripcion" give "Búsqueda: ACTIVO / Filtros:
                    // DESCRIPCION".
                    lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                }
                // Entities are turned into VMs after the context is closed, filling only the
                // requested columns.
                foreach (Poblacion entidad in entidades)
                {
                    VM_Poblaciones nuevoVM = new VM_Poblaciones();
                    LlenarVM(nuevoVM, entidad, columnasACargar);
                    listaDeVMs.Add(nuevoVM);
                }
            }
            catch (Exception ex)
            {
                // The state is set here, but EjecutarBusqueda later calls the focus handler, which
                // sets the state again from the list count.
                CambiarEstado(EstadoBusqueda.SinResultados);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Toggles the side panel column between 0 and 30 percent and swaps the button icon to
        /// match.
        /// </summary>
        private void bbiOcultarPanel_ElementClick(object sender, NavElementEventArgs e)
        {
            // A width of 0 means the panel is hidden, so it is shown again at 30 percent.
            if (tlpContenido.ColumnStyles[1].Width == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
                tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                tlpContenido.ColumnStyles[1].Width = 30;
            }
            else
            {
                // With column 1 at 0 percent the 70 percent column takes the whole width, since
                // percent columns share the space in proportion.
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;
                tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                tlpContenido.ColumnStyles[1].Width = 0;
            }
        }

        /// <summary>
        /// Any column resize counts as an unsaved layout change.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the grid as shown, with the title label text as heading.
        /// </summary>
        private void bbiExportarExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        private void bbiExportarPDF_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Leaves the form, offering to save pending layout changes; Cancel stays, a failed save
        /// stays, and No or a successful save disposes the form.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            bool cancelar = false;
            if (HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                var respuesta = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                // Only Yes saves; No falls through to dispose without saving.
                if (respuesta == DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        cancelar = true;
                    }
                }
                else if (respuesta == DialogResult.Cancel)
                {
                    // Returning here keeps the form open with the changes still pending.
                    return;
                }
            }
            if (!cancelar)
            {
                this.Dispose();
            }
        }

        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Pone los DateTime en el grid en formato dd/MM/yyyy
            if (e.Value is DateTime fecha)
            {
                // The time part of the value is not shown.
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// After sorting, focuses the first row, which through FocusedRowChanged also updates the
        /// side panel and the state.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Reruns the search with the current filter and visible columns.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Keeps the label in step with the grid's column filter; the search part reuses the text
        /// already in meFiltros.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }

    }
}
