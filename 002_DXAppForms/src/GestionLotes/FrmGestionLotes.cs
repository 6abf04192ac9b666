/*
 * Lists the lots (Lote) of the current establishment in a DevExpress grid, wrapping each one in a
 * VM_Lotes row whose fields are filled only for the columns being shown. PrepararFormulario has to
 * run before the form loads, because it creates the bound list and picks the column template.
 * After that, the Load event runs EjecutarBusqueda, which queries through the filter panel, builds
 * the rows, marks the loaded columns and adds a count footer. CambiarEstado is the single place
 * that enables or disables the toolbar buttons and the grid. Column edits set CambioPlantilla.
 * Closing or exiting then offers to save the layout, which replaces all the template's field rows
 * in one transaction.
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

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosLote;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.Plantillas;
using DXApp.ResxFiles;

using Negocio.Clases;
using DXApp.Forms.GestionAcciones;

namespace DXApp.Forms.GestionLotes
{
    public partial class FrmGestionLotes : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Holds this form's own strings, such as the two titles and the FaltaEstablecimiento
        /// question. resxOwnD holds the shared dialog texts used by the save and select prompts.
        /// </summary>
        private global::System.ComponentModel.ComponentResourceManager resxOwn;
        private global::System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// The VM descriptor found under the name "Lote" in PrepararFormulario. Its VMId keys every
        /// template lookup and save in this form, and it is passed to the template dialogs.
        /// </summary>
        private Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Passed by ref to FrmCRUDLote when a new lot is created. NuevoRegistro resets it to null
        /// first, so the dialog starts with no entity.
        /// </summary>
        public Lote EntidadOrigen;
        /// <summary>
        /// The saved filter of the current template. Buscar reloads it from the database by
        /// FiltroId on every search, so changes made in the filter dialog are picked up. It is
        /// cleared when the template dialog returns nothing.
        /// </summary>
        private FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Field rows of the current template, filled by AplicarConfiguracionAColumnas and matched
        /// to grid columns by NombreDeCampo.
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// The current column template. Null means none is chosen: AplicarConfiguracionAColumnas
        /// then hides every column, and GuardarConfiguracionDeColumnas saves nothing.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        /// <summary>
        /// Stays null until InicializarEstadoDeColumnas first runs. Until then, moving a column
        /// loads no data for it.
        /// </summary>
        private List<string> columnasCargadas;        // Contiene los campos que ya fueron cargados en la lista en un listado por partes. (Cada vez que el usuario accede a una columna, 
                                                      // cargo la lista en los elementos de la columna, asi esta cargada y se puede filtrar y ordenar y conforme el 
                                                      // usuario va cargando, me aseguro de no cargar de nuevo un campo.
        private EstadoBusqueda estadoActualDelFormulario;
        private Type tipoDeDatoDelVM;
        /// <summary>
        /// Set only by CambiarTipoDeBusqueda. The title and which CRUD buttons are visible both
        /// follow it.
        /// </summary>
        private TipoDeBusqueda tipoDeBusquedaActual;

        #region "Declaraciones PopupMenu"
        /// <summary>
        /// Assigned by InitializeComponent with the form's components container as owner, so it is
        /// disposed together with the form.
        /// </summary>
        DevExpress.XtraBars.PopupMenu pmExport = null;
        #endregion

        /// <summary>
        /// The Designer controls have to exist before the resource managers and the button states
        /// below can be used, so InitializeComponent comes first.
        /// </summary>
        public FrmGestionLotes()
        {
            InitializeComponent();
            resxOwn = new global::System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionLotes.ResxFiles.FrmGLotesResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            TipoDeDatoDelVM = null;
            this.filtroListado = null;
            this.nombreDePlantillaSeleccionada = null;

            // Runs only for the side effects of SinResultados: the grid is disabled and
            // Modificar/Consultar are off. The recorded state is then overwritten with Oculto
            // without calling Hide, because the form is not shown yet.
            CambiarEstado(EstadoBusqueda.SinResultados);
            // Column configuration stays off until a template with a filter has been chosen, since
            // the dialog edits columns that are bound to that template.
            bbiConfiguracionDeColumnas.Enabled = false;
            this.estadoActualDelFormulario = EstadoBusqueda.Oculto;
        }

        /// <summary>
        /// Adds a row count to the footer of the first visible column and turns the footer on.
        /// </summary>
        private void PonerTotales()
        {
            // With no visible columns, for example before any template is applied, nothing is
            // added and the footer stays as it was.
            if (this.gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                var firstColumn = this.gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem firstColumnFooterCaption = new GridColumnSummaryItem();
                // The summary list is cleared first, so repeated searches keep a single count item
                // on that column instead of stacking several.
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;

                firstColumnFooterCaption.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The summary's row count replaces {0}. With 12 rows in the view, for example, the
                // footer reads Total: 12.
                firstColumnFooterCaption.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(firstColumnFooterCaption);

                // The handler compares against the column captured in this call, so only that
                // column's footer cell is forced to left alignment.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }

        }

        /// <summary>
        /// Fills one more field on every row that is already loaded. It is used when a column that
        /// was not filled at search time becomes visible.
        /// </summary>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                BindingList<VM_Lotes> listaEntidades;
                // The cast only succeeds for the BindingList<VM_Lotes> created by
                // InicializarListaDeEntidades. Any exception ends the loop, and the rows after the
                // failing one keep that field empty.
                listaEntidades = (BindingList<VM_Lotes>)listaDeEntidadesGenerica;

                foreach (VM_Lotes vm in listaEntidades)
                {
                    // Each row already holds its source Lote in EntidadOrigen from the first
                    // LlenarVM call, so no database access is needed here.
                    LlenarVM(vm, (Lote)vm.EntidadOrigen, new string[] { columnaACarga });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies into the VM only the fields named in columnasACargar. The names must equal the
        /// grid column FieldNames, which come from the VM_Lotes property names.
        /// </summary>
        private void LlenarVM(VM_Lotes vm, Lote entidadOrigen, string[] columnasACargar)
        {
            try
            {

                if (columnasACargar.Contains("LoteId"))
                {
                    vm.LoteId = entidadOrigen.LoteId;
                }

                if (columnasACargar.Contains("Notas"))
                {
                    vm.Notas = entidadOrigen.Notas;
                }

                if (columnasACargar.Contains("Numero"))
                {
                    vm.Numero = entidadOrigen.Numero;
                }

                if (columnasACargar.Contains("Descripcion"))
                {
                    vm.Descripcion = entidadOrigen.Descripcion;
                }

                // nameof gives the plain string "TipoLote", which matches the grid column's field
                // name. The text comes from the cached RepositorioParametros lists rather than
                // from the database.
                if (columnasACargar.Contains(nameof(TipoLote)))
                {
                    // An id of zero or less leaves the VM's text field unset, so the cell shows
                    // empty.
                    if (entidadOrigen.TipoLoteId > 0)
                    {
                        vm.TipoLote = RepositorioParametros.TiposLote.FirstOrDefault(x => x.TipoLoteId == entidadOrigen.TipoLoteId).Descripcion;
                    }
                }

                if (columnasACargar.Contains(nameof(Establecimiento)))
                {
                    if (entidadOrigen.EstablecimientoId > 0)
                    {
                        vm.Establecimiento = RepositorioParametros.Establecimientos.FirstOrDefault(x => x.EstablecimientoId == entidadOrigen.EstablecimientoId).Nombre;
                    }
                }

                if (columnasACargar.Contains("Activo"))
                {
                    vm.Activo = entidadOrigen.Activo;
                }

                // EntidadOrigen is set only once, so later single-column calls from Actualizar
                // keep the Lote that was first attached. Editing, consulting, the side panel and
                // the Activo toggle all read it.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets up the form for a search mode and chooses the column template. It must run before
        /// the form is shown, because the Load event searches with the list and filter prepared
        /// here.
        /// </summary>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                List<Listado_NombreDePlantilla> listaDePlantillas = new List<Listado_NombreDePlantilla>();
                NListado_NombreDeVM nListado_NombreDeVM = new NListado_NombreDeVM();
                VMEntidad = nListado_NombreDeVM.NombreVM("Lote");

                using (Model model = ConexionActual.CrearDbContext())
                {
                    // Include loads Filtro eagerly, because the context is disposed at the end of
                    // the using block and plantillaSeleccionada.Filtro is read afterwards.
                    listaDePlantillas = model.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(x => x.VMId == VMEntidad.VMId).ToList();
                }


                // The search type is set before the title, since ConfigurarTituloDeFormulario
                // reads TipoDeBusquedaActual to pick the resource string.
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                CambiarEstado(EstadoBusqueda.Inicial);

                ConfigurarTituloDeFormulario();

                // Columns are cleared and a new list is bound before the template is applied, so
                // the template works on columns built from VM_Lotes.
                InicializarListaDeEntidades();

                // With exactly one template for the VM it is applied and stored as the selected
                // one without asking. With zero or several templates, the template dialog opens
                // instead.
                if (listaDePlantillas.Count() == 1)
                {
                    Listado_NombreDePlantilla plantillaSeleccionada = listaDePlantillas.First();
                    if (plantillaSeleccionada != null)
                    {
                        AplicarConfiguracionAColumnas(plantillaSeleccionada);

                        NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        // Stores this template as the selected one for the VM, which is what
                        // CargarPlantillaSeleccionada looks up first.
                        nListado_PlantillaSeleccionada.AsignarPlantillaSeleccionada(plantillaSeleccionada, VMEntidad);

                        // A template without FiltroId still has its columns applied, but
                        // filtroListado stays unchanged and column configuration remains disabled.
                        if (plantillaSeleccionada.FiltroId.HasValue)
                        {
                            filtroListado = plantillaSeleccionada.Filtro;
                            TipoDeDatoDelVM = typeof(VM_Lotes);

                            bbiConfiguracionDeColumnas.Enabled = true;
                            nombreDePlantillaSeleccionada = plantillaSeleccionada;

                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Lote);
                            TipoDeDatoDelVM = typeof(VM_Lotes);
                            // The filter panel uses this name string to choose which filter
                            // control to show for lots.
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosLote";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                        }
                    }
                }
                else
                    SeleccionarPlantillaDeBusqueda(false);

                // Cleared so that column changes made during setup do not count as user edits when
                // the form closes.
                CambioPlantilla = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The grid's data source. Buscar and Actualizar cast it to BindingList&lt;VM_Lotes&gt;, so
        /// any list assigned here must be of that type.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        private List<Establecimiento> listaEstablecimientos { get; set; }

        /// <summary>
        /// Removing every column before binding a new empty list lets the view build fresh columns
        /// from the VM_Lotes properties. It also drops any template layout applied earlier.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            this.gvResultadosDeBusqueda.Columns.Clear();

            listaEntidades = new BindingList<VM_Lotes>();
            this.gcResultadosDeBusqueda.DataSource = listaEntidades;
        }

        /// <summary>
        /// Write-only: callers record the VM type through this setter.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set { tipoDeDatoDelVM = value; }
        }

        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }

        /// <summary>
        /// Records the search mode and shows or hides the New, Edit and Consult buttons to match.
        /// Whether they are enabled is left to CambiarEstado.
        /// </summary>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {

            tipoDeBusquedaActual = tipoDeBusqueda;
            switch (tipoDeBusqueda)
            {
                // Full create, edit and consult mode shows all three record buttons.
                case TipoDeBusqueda.ParaABMC:
                    this.bbiNuevo.Visible = true;
                    this.bbiModificar.Visible = true;
                    this.bbiConsultar.Visible = true;
                    break;
                // Selection mode hides the record buttons, so only searching and viewing remain.
                case TipoDeBusqueda.ParaSeleccion:
                    this.bbiNuevo.Visible = false;
                    this.bbiModificar.Visible = false;
                    this.bbiConsultar.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Single place that maps a search state to button and grid availability. Cursor.Current
        /// only lasts until the next message loop pass, so the wait cursor covers the synchronous
        /// search and no more.
        /// </summary>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            estadoActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                // Oculto only hides the form and leaves every enabled flag as it was.
                case EstadoBusqueda.Oculto:
                    this.Hide();
                    break;
                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    // In every state except Buscando, New is enabled only while an establishment
                    // is selected, because a new lot is created under
                    // RepositorioParametros.EstablecimientoActual.
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                // During a search every record button and the grid are disabled, so nothing can
                // act on the list while it is being refilled.
                case EstadoBusqueda.Buscando:
                    Cursor.Current = Cursors.WaitCursor;
                    bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                // Results exist but no row is focused yet, so the grid is enabled while Edit and
                // Consult stay off.
                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = true;
                    break;
                // The only state that enables Edit and Consult, because they read the focused
                // row's EntidadOrigen.
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = true;
                    bbiConsultar.Enabled = true;
                    this.gcResultadosDeBusqueda.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Takes the title from resources according to the search type and shows it both in the
        /// window caption and in the header label. Any other type leaves both empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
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
            this.Text = titulo;
            this.lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Picks the template to apply. The one stored as selected for this VM wins. Otherwise the
        /// first template found for the VM is applied and stored as selected.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
            Listado_PlantillaSeleccionada plantillaSeleccionada = nListado_PlantillaSeleccionada.BuscarPlantillaSeleccionada(VMEntidad.VMId);
            if (plantillaSeleccionada == null)
            {

                Listado_NombreDePlantilla[] listaDeNombreDePlantilla = null;
                NListado_NombreDePlantilla nListado_NombreDePlantilla = new NListado_NombreDePlantilla();
                listaDeNombreDePlantilla = nListado_NombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId);

                // A null result means no template exists for the VM, and then the columns are left
                // as they are.
                if (listaDeNombreDePlantilla != null)
                {
                    Listado_NombreDePlantilla nombreDePlantilla = listaDeNombreDePlantilla[0];
                    if (nombreDePlantilla != null)
                    {
                        AplicarConfiguracionAColumnas(nombreDePlantilla);

                        NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada2 = new NListado_PlantillaSeleccionada();
                        nListado_PlantillaSeleccionada2.AsignarPlantillaSeleccionada(nombreDePlantilla, VMEntidad);
                    }
                }
            }
            else
            {
                Listado_NombreDePlantilla nombreDePlantilla = plantillaSeleccionada.NombreDePlantilla;

                AplicarConfiguracionAColumnas(nombreDePlantilla);
            }
        }


        #region "BusquedaYResultados"
        /// <summary>
        /// Opens the template dialog and reacts to its answer. With no previous template, a
        /// filtered choice searches at once. Choosing a different template opens the filter dialog.
        /// A null answer clears the template and filter. Choosing the same template again leaves
        /// everything unchanged.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;

            // The dialog receives the current template and returns its choice through the static
            // FrmPlantilla.Respuesta after ShowDialog ends.
            FrmPlantilla frmPlantillasDeBusqueda = new FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
            frmPlantillasDeBusqueda.ConfigurarTituloDeFormulario(ParaEliminar);
            frmPlantillasDeBusqueda.ShowDialog();

            Listado_NombreDePlantilla plantillaSeleccionada = FrmPlantilla.Respuesta;

            if (nombreDePlantillaSeleccionada == null)
            {
                // The grid is rebuilt before applying, so columns hidden by an earlier state are
                // recreated. A null choice then hides them all.
                this.InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(plantillaSeleccionada);

                if (plantillaSeleccionada != null && plantillaSeleccionada.FiltroId.HasValue)
                {
                    filtroListado = plantillaSeleccionada.Filtro;
                    TipoDeDatoDelVM = typeof(VM_Acciones);

                    bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = plantillaSeleccionada;

                    this.EjecutarBusqueda();
                }
            }
            else if (nombreDePlantillaSeleccionada != null && plantillaSeleccionada != null && plantillaSeleccionada.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                // Reached only when the chosen template's NombreDePlantillaId differs from the
                // current one. Here the filter dialog opens instead of an immediate search, so the
                // user can adjust the filter before data is loaded.
                this.InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(plantillaSeleccionada);

                if (plantillaSeleccionada.FiltroId.HasValue)
                {
                    filtroListado = plantillaSeleccionada.Filtro;
                    TipoDeDatoDelVM = typeof(VM_Acciones);

                    bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = plantillaSeleccionada;

                    this.AplicarFiltro();
                }
            }
            else if (plantillaSeleccionada == null)
            {
                // The dialog returned no template, so the template, the filter and the VM type are
                // all reset and the grid stays disabled.
                TipoDeDatoDelVM = null;
                this.nombreDePlantillaSeleccionada = null;
                filtroListado = null;
                CambiarEstado(EstadoBusqueda.SinResultados);
                if (this.nombreDePlantillaSeleccionada == null) bbiConfiguracionDeColumnas.Enabled = false;
            }
        }

        /// <summary>
        /// Creates and saves a new search filter bound to Lote and its filter control under the
        /// given name, then makes it the current filter.
        /// </summary>
        private void CrearFiltroParaPlantilla(string nombre)
        {
            List<FiltroDeBusqueda> filtrosAGuardar = new List<FiltroDeBusqueda>();
            List<FiltroDeBusqueda> filtroDeBusquedaIncial;
            using (Model model = ConexionActual.CrearDbContext())
            {
                filtroDeBusquedaIncial = model.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == nameof(Lote)).ToList();
            }

            // Pairs the entity type with its filter control type. The stored class names and
            // assembly-qualified name identify which control edits this filter.
            var types = new List<Tuple<Type, Type>>
                {
                    new Tuple<Type,Type>(typeof(Lote), typeof(UCFiltrosLote)),
                };

            var tuples = types.Select(item => new Tuple<string, string, string>(
                item.Item1.Name,
                item.Item2.Name,
                item.Item2.AssemblyQualifiedName)).ToArray();

            var tupla = tuples.First();

            FiltroDeBusqueda nuevoFiltro = new FiltroDeBusqueda()
            {
                Nombre = nombre,
                ClassNameEntidadDeDatos = tupla.Item1,
                ClassNameFiltro = tupla.Item2,
                AssemblyQualifiedNameFiltro = tupla.Item3
            };

            filtrosAGuardar.Add(nuevoFiltro);
            using (Model model = ConexionActual.CrearDbContext())
            {
                model.FiltrosDeBusqueda.AddRange(filtrosAGuardar);
                model.SaveChanges();
                // After saving, the row with the highest FiltroId is read back and used as the
                // current filter.
                filtroListado = model.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Applies a template to the grid. Columns named in it are shown and all others hidden.
        /// Then each matching column gets the stored width, position, colors and fonts. A null
        /// template hides every column.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            // The template becomes the current one even when it is null, so later saves and the
            // configuration button follow it.
            nombreDePlantillaSeleccionada = plantillaSeleccionada;

            // Snapshot ordered by VisibleIndex. Hidden columns have -1, so they come first, which
            // does not matter because every column's visibility is set in the loop.
            var listaDeColumnas = this.gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            if (nombreDePlantillaSeleccionada == null)
            {
                this.gcResultadosDeBusqueda.BeginUpdate();

                foreach (var columna in listaDeColumnas)
                {
                    columna.Visible = false;
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla nListado_CampoDePlantilla = new NListado_CampoDePlantilla();
                camposDePlantilla = nListado_CampoDePlantilla.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);


                // Visibility is decided by matching FieldName to NombreDeCampo. A template field
                // with no grid column is ignored here and in the style loop.
                foreach (var columna in listaDeColumnas)
                {
                    Listado_CampoDePlantilla campo = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == columna.FieldName);
                    if (campo != null)
                    {
                        columna.Visible = true;
                    }
                    else
                    {
                        columna.Visible = false;
                    }
                }

                this.gcResultadosDeBusqueda.BeginUpdate();

                foreach (var campo in camposDePlantilla)
                {
                    if (this.gvResultadosDeBusqueda.Columns.ColumnByFieldName(campo.NombreDeCampo) != null)
                    {

                        // The current width is kept when none is stored. A stored ColumnWidth of
                        // 150.0 becomes 150 pixels.
                        int width = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width;
                        if (campo.ColumnWidth.HasValue)
                        {
                            width = (int)campo.ColumnWidth.Value;
                        }
                        this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width = width;
                        // Positions come from the saved numbering, which starts at 1 in
                        // GuardarConfiguracionDeColumnas.
                        this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].VisibleIndex = campo.VisibleIndex;

                        //titulo
                        if (campo.HeaderBackColor.HasValue)
                        {
                            // Colors are stored as ToArgb integers. FromArgb unpacks them back
                            // into alpha, red, green and blue.
                            Color cb = Color.FromArgb(campo.HeaderBackColor.Value);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(cb.A, cb.R, cb.G, cb.B);
                        }

                        if (campo.HeaderForeColor.HasValue)
                        {
                            Color cb = Color.FromArgb(campo.HeaderForeColor.Value);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(cb.A, cb.R, cb.G, cb.B);
                        }

                        // Fonts are rebuilt only when a size or style flag is stored.
                        // GuardarConfiguracionDeColumnas always writes the size, so any template
                        // saved by this form rebuilds the header font.
                        if (campo.HeaderFontSize.HasValue || campo.HeaderFontBold || campo.HeaderFontItalic || campo.HeaderFontUnderline)
                        {
                            Font currentFont = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.GetFont();

                            float newFontSize;
                            // Mantengo el tamaño existente si no ha cambiado
                            if (campo.HeaderFontSize.HasValue)
                            {
                                newFontSize = (float)campo.HeaderFontSize.Value;
                            }
                            else
                            {
                                newFontSize = currentFont.SizeInPoints;
                            }

                            // Establezco los estilos de la nueva fuente
                            FontStyle newStyle = FontStyle.Regular;
                            // Styles are rebuilt from the stored flags alone. A field with size 10
                            // and every flag false becomes a regular 10 pt font, dropping any bold
                            // or italic the column had.
                            if (campo.HeaderFontBold) newStyle |= FontStyle.Bold;
                            if (campo.HeaderFontItalic) newStyle |= FontStyle.Italic;
                            if (campo.HeaderFontUnderline) newStyle |= FontStyle.Underline;

                            // Creo la nueva fuente
                            currentFont = new Font(currentFont.FontFamily, newFontSize, newStyle, GraphicsUnit.Point, 0);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.Font = currentFont;
                        }

                        //celda
                        if (campo.CellBackColor.HasValue)
                        {
                            // Cell colors follow the same ARGB round trip as the header.
                            // BackColor2 is kept apart because the appearance stores a second
                            // background color.
                            Color cb = Color.FromArgb(campo.CellBackColor.Value);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(cb.A, cb.R, cb.G, cb.B);
                        }

                        if (campo.CellBackColor2.HasValue)
                        {
                            Color cb = Color.FromArgb(campo.CellBackColor2.Value);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(cb.A, cb.R, cb.G, cb.B);
                        }

                        if (campo.CellForeColor.HasValue)
                        {
                            Color cb = Color.FromArgb(campo.CellForeColor.Value);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(cb.A, cb.R, cb.G, cb.B);
                        }

                        // Same rule as the header: with only size 14 stored, the cell font keeps
                        // its family and becomes regular 14 pt.
                        if (campo.CellFontSize.HasValue || campo.CellFontBold || campo.CellFontItalic || campo.CellFontUnderline)
                        {
                            Font currentFont = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.GetFont();

                            float newFontSize;
                            // Mantengo el tamaño existente si no ha cambiado
                            if (campo.CellFontSize.HasValue)
                            {
                                newFontSize = (float)campo.CellFontSize.Value;
                            }
                            else
                            {
                                newFontSize = currentFont.SizeInPoints;
                            }

                            // Establezco los estilos de la nueva fuente
                            FontStyle newStyle = FontStyle.Regular;
                            if (campo.CellFontBold) newStyle |= FontStyle.Bold;
                            if (campo.CellFontItalic) newStyle |= FontStyle.Italic;
                            if (campo.CellFontUnderline) newStyle |= FontStyle.Underline;

                            // Creo la nueva fuente
                            currentFont = new Font(currentFont.FontFamily, newFontSize, newStyle, GraphicsUnit.Point, 0);
                            this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.Font = currentFont;
                        }
                    }
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            this.gcResultadosDeBusqueda.EndUpdate();
            // The header label is set from the TituloEnABMC resource after every template
            // application.
            this.lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
        }

        /// <summary>
        /// Saves the visible columns in on-screen order, numbering VisibleIndex from 1. A column
        /// with no matching VM field record is skipped and does not use a number. For example,
        /// visible columns A, B (no record) and C are stored as A=1 and C=2. Empty colors are
        /// stored as null so that applying the template leaves the grid's default. With no selected
        /// template nothing is saved and false is returned.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool resultado = true;
            if (nombreDePlantillaSeleccionada == null) return false;
            List<Listado_CampoDePlantilla> listaDeCampos = new List<Listado_CampoDePlantilla>();
            int visibleIndex = 1;
            // Only visible columns are saved. On the next apply, columns missing from the template
            // are hidden, so hidden columns stay hidden.
            var listaDeCamposEnGrilla = this.gvResultadosDeBusqueda.Columns.Where(g => g.Visible == true).OrderBy(x => x.VisibleIndex).ToArray();

            foreach (var columna in listaDeCamposEnGrilla)
            {
                NListado_CampoDeVM nListado_CampoDeVM = new NListado_CampoDeVM();
                // Each column name is looked up among the VM's fields. Grid columns that are not
                // VM fields, such as extra view columns, have no record and are not saved.
                Listado_CampoDeVM campoE = nListado_CampoDeVM.BuscarCampoVMxNombe(columna.FieldName, VMEntidad.VMId);
                if (campoE != null)
                {
                    Listado_CampoDePlantilla campoDePlantilla = new Listado_CampoDePlantilla();
                    // The width stored is the column's current pixel width, which
                    // AplicarConfiguracionAColumnas casts back to int.
                    campoDePlantilla.ColumnWidth = columna.Width;
                    campoDePlantilla.VMId = VMEntidad.VMId;
                    campoDePlantilla.CampoDeVMId = campoE.CamposVMId;
                    campoDePlantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoDePlantilla.VisibleIndex = visibleIndex;
                    campoDePlantilla.NombreDeCampo = columna.FieldName;
                    campoDePlantilla.NombreDeCampoId = campoE.CamposVMId;

                    //titulo
                    if (columna.AppearanceHeader.BackColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderBackColor = columna.AppearanceHeader.BackColor.ToArgb();
                    }
                    if (columna.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderForeColor = columna.AppearanceHeader.ForeColor.ToArgb();
                    }
                    // The font size and style flags are always stored, even when they equal the
                    // defaults, so the saved fonts are re-applied exactly.
                    campoDePlantilla.HeaderFontSize = columna.AppearanceHeader.Font.Size;
                    campoDePlantilla.HeaderFontBold = columna.AppearanceHeader.Font.Bold;
                    campoDePlantilla.HeaderFontItalic = columna.AppearanceHeader.Font.Italic;
                    campoDePlantilla.HeaderFontUnderline = columna.AppearanceHeader.Font.Underline;


                    //celda
                    if (columna.AppearanceCell.BackColor.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor = columna.AppearanceCell.BackColor.ToArgb();
                    }

                    if (columna.AppearanceCell.BackColor2.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor2 = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor2 = columna.AppearanceCell.BackColor2.ToArgb();
                    }
                    if (columna.AppearanceCell.ForeColor.IsEmpty)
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

                    listaDeCampos.Add(campoDePlantilla);
                    visibleIndex += 1;
                }
            }

            try
            {
                using (Model model = ConexionActual.CrearDbContext())
                {
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            // Deleting the old field rows and inserting the new ones inside one
                            // transaction means that a failure in either SaveChanges rolls back to
                            // the previous layout.
                            var campos = model.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            model.Listado_CamposDePlantilla.RemoveRange(campos);
                            model.SaveChanges();

                            model.Listado_CamposDePlantilla.AddRange(listaDeCampos);
                            model.SaveChanges();

                            transaction.Commit();
                            // The change flag is cleared only after the commit, so a failed save
                            // still prompts again on exit.
                            CambioPlantilla = false;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            return false;
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // Reached when the context or the transaction cannot be created. The layout is
                // then reported as not saved.
                resultado = false;
            }
            return resultado;
        }

        /// <summary>
        /// Set when the column dialog closes, when a column is moved or when a column's width
        /// changes. Cleared at the end of PrepararFormulario and after a committed save.
        /// </summary>
        private bool CambioPlantilla = false;
        /// <summary>
        /// The only test used by closing and exiting to decide whether to offer a save.
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return CambioPlantilla;
        }

        #endregion

        /// <summary>
        /// Lets the user choose a template, then runs the search again whatever the dialog
        /// returned.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(false);
            EjecutarBusqueda();
        }

        /// <summary>
        /// Opens the same dialog in delete mode. ParaEliminar is passed to the dialog's title
        /// setup.
        /// </summary>
        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(true);
        }

        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

        }

        /// <summary>
        /// The last visible column's summary is cleared and its width set to 200 before the dialog
        /// opens. The dialog edits the grid view directly, so the layout is marked as changed
        /// whether or not the user changed anything.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var lastColumn = this.gvResultadosDeBusqueda.VisibleColumns[this.gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            this.gvResultadosDeBusqueda.Columns[lastColumn.AbsoluteIndex].Summary.Clear();
            this.gvResultadosDeBusqueda.Columns[lastColumn.AbsoluteIndex].Width = 200;

            FrmPlantillaColumnas frmPlantillaColumnas = new FrmPlantillaColumnas(this.gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();
            CambioPlantilla = true;

            // Obtener los nombres de las columnas seleccionadas
            var columnasSeleccionadas = this.gvResultadosDeBusqueda.VisibleColumns
                                     .Select(c => c.FieldName)
                                     .ToArray();
        }

        /// <summary>
        /// Creates a template through its dialog, which returns it in the static
        /// FrmNuevaPlantilla.Respuesta. If the user confirms, the template is applied, stored as
        /// selected, its filter is loaded by FiltroId and the search runs.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmNuevaPlantilla frmDataModel = new FrmNuevaPlantilla(VMEntidad);
            frmDataModel.ObtenerTituloDelFormulario();
            frmDataModel.ShowDialog();
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), (this.Text), MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dResult == DialogResult.Yes)
                {
                    // Runs before the template is applied, so the current visible columns are
                    // marked as loaded and only Activo is editable. It reads Columns["Activo"], so
                    // that column must exist.
                    InicializarEstadoDeColumnas();

                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                    NListado_PlantillaSeleccionada nueva = new NListado_PlantillaSeleccionada();
                    nueva.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                    using (Model model = ConexionActual.CrearDbContext())
                    {
                        filtroListado = model.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }

                    TipoDeDatoDelVM = typeof(VM_Lotes);

                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

                    this.EjecutarBusqueda();
                }
            }
        }

        /// <summary>
        /// On close with unsaved layout changes: Yes saves, and a failed save shows an error and
        /// cancels the close. No closes without saving. Cancel keeps the form open. Without changes
        /// the close goes ahead unasked.
        /// </summary>
        private void FrmGLotes_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool resultadoActualizacion = true;
            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), (this.Text), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dResult == DialogResult.Yes)
                {
                    resultadoActualizacion = this.GuardarConfiguracionDeColumnas();
                    if (!resultadoActualizacion)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), (this.Text), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        resultadoActualizacion = false;
                        e.Cancel = true;
                    }

                    if (resultadoActualizacion)
                    {
                        // After a good save the form is hidden and disposed here, inside its own
                        // closing event.
                        this.CambiarEstado(EstadoBusqueda.Oculto);
                        this.Dispose();
                    }

                }
                else if (dResult == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens the lot dialog in create mode for the current establishment, then reloads the grid
        /// so the new lot appears.
        /// </summary>
        private void NuevoRegistro()
        {
            // If a lot dialog is already open as an MDI child, it is brought to front and no
            // second one is created. The same check guards consult and edit.
            Form menu = MdiChildren.FirstOrDefault(x => x is FrmCRUDLote);
            if (menu != null)
            {
                menu.BringToFront();
                return;
            }

            // EstablecimientoActual is not null here, because bbiNuevo_ElementClick only calls
            // this method after checking it.
            var frmLote = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            this.EntidadOrigen = null;
            frmLote.PrepararFormulario(DXApp.Forms.GestionLotes.FrmCRUDLote.Verbo.Crear, ref this.EntidadOrigen, null);
            frmLote.ShowDialog();
            EjecutarBusqueda();
            string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Opens the lot dialog in consult mode for the lot's own establishment. The ref argument
        /// is a local copy, and the grid is not reloaded afterwards.
        /// </summary>
        private void ConsultarRegistro(Lote entidad)
        {
            Form menu = MdiChildren.FirstOrDefault(x => x is FrmCRUDLote);
            if (menu != null)
            {
                menu.BringToFront();
                return;
            }

            var frmLote = new FrmCRUDLote(entidad.EstablecimientoId);
            frmLote.PrepararFormulario(DXApp.Forms.GestionLotes.FrmCRUDLote.Verbo.Consultar, ref entidad, null);
            frmLote.ShowDialog();
            string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Opens the lot dialog in edit mode. The grid is not reloaded here, so the edited values
        /// show after the next search or refresh.
        /// </summary>
        private void ModificarRegistro(Lote entidad)
        {
            Form menu = MdiChildren.FirstOrDefault(x => x is FrmCRUDLote);
            if (menu != null)
            {
                menu.BringToFront();
                return;
            }

            var frmLote = new FrmCRUDLote(entidad.EstablecimientoId);
            frmLote.PrepararFormulario(DXApp.Forms.GestionLotes.FrmCRUDLote.Verbo.Modificar, ref entidad, null);
            frmLote.ShowDialog();
            string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Consult is enabled only in the ItemSeleccionado state, which is set only when a
            // focused row exists, so GetFocusedRow returns a row here.
            var entidad = ((VM_Lotes)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
                ConsultarRegistro((Lote)entidad);

        }

        /// <summary>
        /// Disposes the form directly, without the save prompt used by the exit button.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// With no establishment selected, offers to choose one. Choosing one does not start a new
        /// lot; the button has to be pressed again.
        /// </summary>
        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (RepositorioParametros.EstablecimientoActual != null)
                NuevoRegistro();
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwn.GetString("FaltaEstablecimiento"), (this.Text), MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dResult == DialogResult.Yes)
                {
                    // If the establishment chooser is already open as an MDI child, it is brought
                    // to front instead of opening another.
                    Form menu = MdiChildren.FirstOrDefault(x => x is FrmElegirEstablecimiento);
                    if (menu != null)
                    {
                        menu.BringToFront();
                        return;
                    }
                    FrmElegirEstablecimiento frmElegirEstablecimiento = new FrmElegirEstablecimiento();
                    frmElegirEstablecimiento.ShowDialog();
                }
            }
        }

        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var entidad = ((VM_Lotes)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
                ModificarRegistro((Lote)entidad);
        }

        /// <summary>
        /// Keeps the side panel and the button state in step with the focused row. Searches also
        /// call it with null arguments, so it reads the grid rather than e.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);

                // The side panel is emptied first, so a row whose EntidadOrigen is null leaves it
                // blank instead of showing the previous lot.
                this.ucLotes1.Lote = null;
                this.ucLotes1.Refresh();

                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    object entidad = (VM_Lotes)this.gvResultadosDeBusqueda.GetFocusedRow();
                    if (entidad != null)
                    {
                        entidad = ((VM_Lotes)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                        if (entidad != null)
                        {
                            this.ucLotes1.Lote = (Lote)entidad;
                            CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                        }
                    }
                }
            }
            else
            {
                // Uses the count of loaded rows, not of rows left after grid filtering. If the
                // auto-filter row hides all 5 loaded lots, the state is still ConResultados.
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

        }

        /// <summary>
        /// Opens the focused lot in consult mode from whichever view is the grid's main view, the
        /// grid view or the card view.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            if (this.gcResultadosDeBusqueda.MainView is GridView)
            {
                entidad = ((VM_Lotes)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (this.gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                entidad = ((VM_Lotes)this.cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }

            if (entidad != null)
                ConsultarRegistro((Lote)entidad);
        }

        /// <summary>
        /// Prints the grid with the title, the search text, the grid's column filters in readable
        /// form and a header naming the establishment and its owner.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string nombrePropietario = null;
            // The owner is optional. Without one, the header reads the establishment name followed
            // by empty parentheses.
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombrePropietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            string filtroImpreso = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);

            Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda, this.lcTitulo.Text,
                this.meFiltros.Text, filtroImpreso, RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombrePropietario + ")", true);

        }

        /// <summary>
        /// Lazily loads a column's data when it is first moved into view. A search fills only the
        /// visible columns, so a newly shown column is filled for every row once and recorded in
        /// columnasCargadas.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            GridColumn column = sender as GridColumn;
            if (column != null)
            {
                string columnFieldName = column.FieldName;

                // Example: a search loaded Numero and Descripcion. Showing Notas fills Notas on
                // every row and adds it to the list. Moving Notas again later loads nothing.
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    CambiarEstado(EstadoBusqueda.Buscando);

                    this.gcResultadosDeBusqueda.BeginUpdate();
                    // The focus handler is detached while the rows change and called once
                    // afterwards, so it does not run repeatedly during the fill.
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    Actualizar(this.listaEntidades, columnFieldName);
                    columnasCargadas.Add(columnFieldName);
                    this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    this.gcResultadosDeBusqueda.EndUpdate();

                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
                // Any column move counts as a layout change, even when its data was already
                // loaded.
                CambioPlantilla = true;
            }
        }

        /// <summary>
        /// Marks the currently visible columns as loaded, makes only Activo editable and hides the
        /// source entity and id columns.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string columnaCargada in columnasACargar)
            {
                columnasCargadas.Add(columnaCargada);
            }

            var listaDeColumnas = this.gvResultadosDeBusqueda.Columns.ToArray();
            // The view must be editable for the Activo checkbox to work. Every other column is
            // then locked one by one.
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = true;
            this.gvResultadosDeBusqueda.Columns["Activo"].OptionsColumn.AllowEdit = true;

            foreach (GridColumn columna in this.gvResultadosDeBusqueda.Columns)
            {
                if (columna.FieldName != "Activo")
                {
                    columna.OptionsColumn.AllowEdit = false;
                }
            }

            foreach (var columna in listaDeColumnas)
            {
                // The hiding uses column Name, not FieldName. It runs after the loaded list was
                // taken, so a hidden id column still counts as loaded. It also overrides a
                // template that lists such a column.
                if (columna.Name == "colEntidadOrigen") columna.Visible = false;

                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith(" Id")) columna.Visible = false;
            }
        }

        /// <summary>
        /// Exports the currently selected template by its id.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Imports a template for the VM named "Lote".
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ImportadorPlantillas.ImportarPlantilla("Lote");
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }

        /// <summary>
        /// Opens the filter dialog for lots with the current filter. If it returns a list of lots,
        /// the grid is refilled with them. If the dialog returns null, the grid is left unchanged.
        /// </summary>
        private void AplicarFiltro()
        {
            // An already open filter dialog is brought to front instead of opening a second one.
            Form menu = MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (menu != null)
            {
                menu.BringToFront();
                return;
            }

            FrmFiltrosPlantillas frmFiltrosPlantillas = new FrmFiltrosPlantillas();
            frmFiltrosPlantillas.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Lote);
            FrmFiltrosPlantillas.TipoDeEntidad = typeof(Lote);
            TipoDeDatoDelVM = typeof(VM_Lotes);
            frmFiltrosPlantillas.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosLote";
            frmFiltrosPlantillas.panelFiltrosDeBusqueda.Filtro = filtroListado;
            // The chosen lots come back in the static FrmFiltrosPlantillas.RespuestaPlantillaLote
            // after the modal dialog closes.
            frmFiltrosPlantillas.ShowDialog();
            if (FrmFiltrosPlantillas.RespuestaPlantillaLote != null)
            {
                string[] columnasACargar;
                List<Lote> lista;

                // Without a filter the labels are left as they are.
                if (filtroListado != null)
                using (Model model = ConexionActual.CrearDbContext())
                {
                    // The query built in this block is not executed. The block reloads the filter
                    // and rebuilds the search and filter labels, and the rows come from the
                    // dialog's list.
                    model.Configuration.ProxyCreationEnabled = false;
                    filtroListado = model.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                    panelFiltrosDeBusqueda.Filtro = filtroListado;
                    var query = model.Lotes.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).OrderBy(x => x.Descripcion).AsNoTracking();
                    query = panelFiltrosDeBusqueda.GetQuery<Lote>(query);

                    this.meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);
                    this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                }

                // Visible columns are read before the list is cleared, and only those fields are
                // filled on the new rows.
                columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                CambiarEstado(EstadoBusqueda.Buscando);
                this.gcResultadosDeBusqueda.BeginUpdate();
                this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                listaEntidades.Clear();
                lista = FrmFiltrosPlantillas.RespuestaPlantillaLote;

                foreach (var item in lista)
                {
                    VM_Lotes v = new VM_Lotes();
                    LlenarVM(v, item, columnasACargar);
                    listaEntidades.Add(v);
                }

                // The same list object is re-assigned as data source, so the grid picks up the
                // refilled rows.
                this.gcResultadosDeBusqueda.DataSource = this.listaEntidades;
                this.InicializarEstadoDeColumnas();
                this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                this.gcResultadosDeBusqueda.EndUpdate();

                gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                // The final state follows the row count: an empty result disables the grid, and
                // any rows enable it.
                if (listaEntidades.Count > 0) CambiarEstado(EstadoBusqueda.ConResultados); else CambiarEstado(EstadoBusqueda.SinResultados);

                PonerTotales();
            }
        }

        /// <summary>
        /// Readable text of the grid's column filters, rebuilt on each search and each column
        /// filter change for the filter label.
        /// </summary>
        private string filtroAplicado = null;



        /// <summary>
        /// First search when the form is shown. It uses the list and filter set up by
        /// PrepararFormulario.
        /// </summary>
        private void FrmGestionLotes_Load(object sender, EventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Runs a full search. The steps are ordered: busy state, suspend drawing and focus events,
        /// clear, read the visible columns, load, mark columns, restore, then one focus call to set
        /// the final state, then the footer.
        /// </summary>
        private void EjecutarBusqueda()
        {
            CambiarEstado(EstadoBusqueda.Buscando);

            this.gcResultadosDeBusqueda.BeginUpdate();
            this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            listaEntidades.Clear();
            // Only fields of the columns visible now are filled. Columns shown later are filled on
            // demand by ColumnPositionChanged.
            string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            Buscar(this.listaEntidades, columnasACargar);
            this.InicializarEstadoDeColumnas();
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            this.gcResultadosDeBusqueda.EndUpdate();

            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // The footer is added after the columns are finalized, so the count goes on the first
            // column that is still visible.
            PonerTotales();
        }

        /// <summary>
        /// Loads the lots of the current establishment that match the current filter, ordered by
        /// Descripcion, and adds a VM row for each. On any error the state becomes SinResultados,
        /// and the list keeps whatever rows were added before the error.
        /// </summary>
        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Lotes> listaEntidades;
                List<Lote> listaOrigen;
                listaEntidades = (BindingList<VM_Lotes>)listaDeEntidadesGenerica;

                using (Model model = ConexionActual.CrearDbContext())
                {
                    // Proxy creation is turned off and the lots are read with AsNoTracking, so
                    // plain Lote objects are kept after the context is disposed.
                    model.Configuration.ProxyCreationEnabled = false;
                    filtroListado = model.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                    panelFiltrosDeBusqueda.Filtro = filtroListado;
                    var query = model.Lotes.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).OrderBy(x => x.Descripcion).AsNoTracking();
                    // The filter panel adds the saved filter's conditions on top of the
                    // establishment restriction.
                    query = panelFiltrosDeBusqueda.GetQuery<Lote>(query);

                    listaOrigen = query.ToList();

                    this.meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);
                    // Builds the label from both parts. Search text "activo" with grid filter
                    // "numero > 3" gives Búsqueda: ACTIVO / Filtros: NUMERO > 3.
                    this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                }

                // The rows are built after the context is closed. LlenarVM uses only the loaded
                // Lote and the cached parameter lists.
                foreach (Lote item in listaOrigen)
                {
                    VM_Lotes v = new VM_Lotes();
                    LlenarVM(v, item, columnasACargar);
                    listaEntidades.Add(v);
                }
            }
            catch (Exception ex)
            {
                CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }

        /// <summary>
        /// Toggles the side panel column between 0 and 30 percent and swaps the button icon. At 0,
        /// the 70 percent grid column takes all the width.
        /// </summary>
        private void bbiOcultarPanel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.tlpContenido.ColumnStyles[1].Width == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.font_icon60698;
                this.tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                this.tlpContenido.ColumnStyles[1].Width = 30;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.RedEye;
                this.tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                this.tlpContenido.ColumnStyles[1].Width = 0;
            }
        }

        /// <summary>
        /// Any column resize marks the layout as changed, so closing offers to save it.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exports the grid to Excel with the header label as title.
        /// </summary>
        private void bbiExportarExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Exports the grid to PDF with the header label as title.
        /// </summary>
        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Exit button: Yes saves, and a failed save shows an error and keeps the form open. No
        /// disposes the form without saving. Cancel returns. Without changes the form is disposed
        /// at once.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool resultadoActualizacion = true;
            if (HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), (this.Text), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dResult == DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), (this.Text), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        resultadoActualizacion = false;
                    }

                }
                else if (dResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (resultadoActualizacion)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Writes the Activo checkbox to the database while the cell value is still changing. The
        /// row is read fresh by LoteId and saved with the new value.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Activo")
            {
                object entidad = (VM_Lotes)this.gvResultadosDeBusqueda.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = ((VM_Lotes)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    var myE = (Lote)entidad;
                    using (Model model = ConexionActual.CrearDbContext())
                    {
                        var item = model.Lotes.Where(x => x.LoteId == myE.LoteId).FirstOrDefault();
                        if (item != null)
                        {
                            // Only the database row is updated here. The cached Lote in
                            // EntidadOrigen keeps its earlier Activo value.
                            item.Activo = Convert.ToBoolean(e.Value);
                            model.Lotes.Attach(item);
                            model.Entry(item).State = EntityState.Modified;
                            model.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After sorting, focus moves to the first row. This raises the focus event, which
        /// refreshes the side panel and the button state.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Reruns the search with the current filter and visible columns.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.EjecutarBusqueda();
        }

        /// <summary>
        /// Rebuilds the filter label from the grid's column filters, keeping the search text from
        /// the last search.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);
            this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }

        /// <summary>
        /// States used by CambiarEstado. Oculto hides the form, and the others set which buttons
        /// and whether the grid are enabled.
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
        /// ParaABMC shows the create, edit and consult buttons. ParaSeleccion hides them and only
        /// allows searching.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC,
            ParaSeleccion,
        }
    }
}
