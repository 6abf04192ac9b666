/*
 * Builds the weighings listing form. It loads the column templates stored for the "EventoPesada"
 * view model and either applies one automatically or lets the user pick one in a dialog. It then
 * reshapes the results grid from that template's saved fields. PrepararFormulario is the entry
 * point after construction: it resolves VMEntidad first, and every later template lookup and
 * assignment keys on VMEntidad.VMId, so it must run before any template method. The current
 * template, its filter and the view-model type live in shared fields that are overwritten together
 * before AplicarFiltro runs. CambiarEstado maps each search state onto cursor, filter-memo and
 * grid-enabled settings.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Negocio.Clases;
using CDatos.DataModel;
using CDatos;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DXApp.Forms.Plantillas;
using DXApp.Forms.GestionAcciones;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionFiltros;
using DevExpress.XtraReports.UI;
using DXApp.Helpers;


namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmListadoPesadas : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Search states handled by CambiarEstado: Oculto hides the form,
        /// Inicial/SinResultados/ConResultados toggle the results grid, and ItemSeleccionado only
        /// records the state.
        /// </summary>
        public enum EstadoBusqueda { Oculto, Inicial, Buscando, SinResultados, ConResultados, ItemSeleccionado };
        /// <summary>
        /// Kind of search requested by the caller; it is stored by CambiarTipoDeBusqueda and
        /// exposed read-only through TipoDeBusquedaActual.
        /// </summary>
        public enum TipoDeBusqueda { ParaABMC, ParaSeleccion };

        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// View-model record named "EventoPesada", assigned at the start of PrepararFormulario. It
        /// stays null until then, so any method that reads VMEntidad.VMId depends on
        /// PrepararFormulario having run first.
        /// </summary>
        private CDatos.DataModel.Listado_NombreDeVM VMEntidad;
        public CDatos.DataModel.EventoPesada EntidadOrigen = null;

        /// <summary>
        /// Fields of the current template, refreshed on each AplicarConfiguracionAColumnas call
        /// with a non-null template; each entry is matched to a grid column by NombreDeCampo
        /// against FieldName.
        /// </summary>
        private CDatos.DataModel.Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Filter of the current template. It is set together with nombreDePlantillaSeleccionada
        /// and cleared when the template dialog returns nothing.
        /// </summary>
        private CDatos.DataModel.FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Currently applied template. SeleccionarPlantillaDeBusqueda compares its
        /// NombreDePlantillaId with the dialog's answer to decide whether the grid is rebuilt.
        /// </summary>
        private CDatos.DataModel.Listado_NombreDePlantilla nombreDePlantillaSeleccionada = null;

        private List<string> columnasCargadas;
        private EstadoBusqueda estadoActualDelFormulario;

        /// <summary>
        /// Starts as null, so the chart receives a null list in the constructor.
        /// InicializarListaDeEntidades later replaces it with an empty list and hands the new
        /// reference to ucGraficoPesadas.
        /// </summary>
        private List<CDatos.DataModel.EventoPesada> listaPesadasGrafico = null;
        private List<CDatos.DataModel.IndicadoresAnimal> indicadores = new List<CDatos.DataModel.IndicadoresAnimal>();

        /// <summary>
        /// Reset to false at the end of PrepararFormulario, whichever template branch was taken.
        /// </summary>
        private bool CambioPlantilla = false;

        private decimal RegistrosEncontrados = default(decimal);
        private string filtroAplicado = null;
        private int total = 0;
        private double promPeso = 0d;
        private double promPeso2 = 0d;
        private double promGD = 0d;
        private double promDias = 0d;
        private double promGDN = 0d;

        /// <summary>
        /// Obtiene o establece la lista de entidades (VM). Util major a BD.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Plain List bound to gcPesadas and replaced on every InicializarListaDeEntidades call;
        /// unlike the BindingList in listaEntidades, it raises no change notifications to the grid.
        /// </summary>
        private List<VM_ListadoPesadas> listaEntidades_P { get; set; }
        private Type tipoDeDatoDelVM;
        /// <summary>
        /// Write-only from this class and derived ones: set to VM_ListadoPesadas when a template
        /// with a filter is applied, and to null when no template is chosen.
        /// </summary>
        protected Type TipoDeDatoDelVM { set { tipoDeDatoDelVM = value; } }
        private TipoDeBusqueda tipoDeBusquedaActual;
        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }

        /// <summary>
        /// Starts in SinResultados so the results grid is disabled, and keeps column configuration
        /// off until a template with a filter is applied.
        /// </summary>
        public FrmListadoPesadas()
        {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(GestionAnimales.ResxFiles.FrmGAnimalesResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            TipoDeDatoDelVM = null;
            filtroListado = null;
            nombreDePlantillaSeleccionada = null;

            CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;

            // cargo el grafico
            ucGraficoPesadas.ListaAnimalesPesados = listaPesadasGrafico;
            // The chart is prepared with the still-null weighing list; it only receives a real
            // list once InicializarListaDeEntidades runs.
            ucGraficoPesadas.PrepararFormulario();

            // Obtener el GridView asociado al GridControl
            GridView gridView = gcResultadosDeBusqueda.MainView as GridView;

            // Si el GridView es correcto, registrar el evento RowStyle
            if (gridView != null)
            {
                // The row-style handler is attached only when MainView is a GridView; with any
                // other view type the "as" cast yields null and the step is skipped without error.
                gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }

            // The summary and totals tabs start disabled, so only the listing tab is reachable at
            // first.
            xtpResumen.PageEnabled = false;
            xtpTotales.PageEnabled = false;
        }

        /// <summary>
        /// Being async void, it returns to the caller at its first await, so code after the call
        /// runs before templates are loaded. Any exception is caught here and never reaches the
        /// caller, so the form can be left with only part of the setup done.
        /// </summary>
        public async void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                NListado_NombreDeVM vm = new NListado_NombreDeVM();
                // VMEntidad must be set before ObtenerListaDePlantillasAsync, because that query
                // filters on VMEntidad.VMId.
                this.VMEntidad = vm.NombreVM("EventoPesada");

                // 1. Obtener la lista de plantillas de forma asincrona.
                var myListado = await ObtenerListaDePlantillasAsync();

                // 2. Configurar el estado de búsqueda y título del formulario.
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                // Inicial hides the filter memo and disables the results grid until a filter is
                // applied.
                CambiarEstado(EstadoBusqueda.Inicial);
                ConfigurarTituloDeFormulario();

                // 3. Inicializar la lista de entidades y configuraciones de columnas.
                InicializarListaDeEntidades();

                // 4. Seleccionar o aplicar plantilla según la cantidad de registros.
                if (myListado.Count == 1)
                {
                    // Exactly one template is applied without asking. Zero templates and, say,
                    // three templates both fall to the else branch and open the selection dialog.
                    var nuevaPlantillaSeleccionada = myListado.First();
                    if (nuevaPlantillaSeleccionada != null)
                    {
                        // Aplicar configuración de la plantilla a las columnas.
                        AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                        // Asignar la plantilla seleccionada.
                        NListado_PlantillaSeleccionada mps = new NListado_PlantillaSeleccionada();

                        


                        // Records this template as the selected one for the view model, so the
                        // selection is stored along with the on-screen columns.
                        mps.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, this.VMEntidad);

                        // Si la plantilla tiene un filtro asociado, configurarlo.
                        if (nuevaPlantillaSeleccionada.FiltroId.HasValue)
                        {
                            // Only a template with a FiltroId configures the filter panel; without
                            // one, filtroListado keeps its current value (null on the first run)
                            // and AplicarFiltro still runs.
                            ConfigurarFiltrosAsync(nuevaPlantillaSeleccionada.Filtro, nuevaPlantillaSeleccionada);
                        }

                        // Aplicar el filtro a los resultados.
                        AplicarFiltro();
                    }
                }
                else
                {
                    // Si hay más de una plantilla, seleccionamos manualmente.
                    SeleccionarPlantillaDeBusqueda(false);
                }

                this.CambioPlantilla = false;

            }
            catch (Exception)
            {
                // Manejo de error silencioso.
            }
        }

        /// <summary>
        /// Loads every template whose VMId matches VMEntidad. Filtro is eagerly included so it can
        /// still be read after the context is disposed. The await sits inside the using block, so
        /// the context stays alive until the query completes. No match yields an empty list.
        /// </summary>
        private async Task<List<Listado_NombreDePlantilla>> ObtenerListaDePlantillasAsync()
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                return await db.Listado_NombresDePlantilla
                    .Include(x => x.Filtro)
                    .Where(x => x.VMId == this.VMEntidad.VMId)
                    .ToListAsync();
            }
        }

        //Configura "filtroListado", "nombreDePlantillaSeleccionada" y el componente "panelFiltrosBusqueda" en base al filtro recibido
        private void ConfigurarFiltrosAsync(FiltroDeBusqueda filtro, Listado_NombreDePlantilla nuevaPlantillaSeleccionada)
        {
            // Runs synchronously, with no await. It stores the filter and template, enables column
            // configuration, and points the filter panel at EventoPesada with the
            // UCFiltroPesadasListado control before the filter itself is assigned.
            filtroListado = filtro;
            bbiConfiguracionDeColumnas.Enabled = true;
            nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

            panelFiltrosBusqueda.TipoDeEntidad = typeof(EventoPesada);
            TipoDeDatoDelVM = typeof(VM_ListadoPesadas);
            panelFiltrosBusqueda.UCFiltro = "UCFiltroPesadasListado";
            panelFiltrosBusqueda.Filtro = filtroListado;
        }

        //Setea la lista, borra las columnas y se la asigna al GridControl
        private void InicializarListaDeEntidades()
        {
            // Columns are cleared so that columns from a previous template do not stay in the grid
            // when a new list is bound.
            gvResultadosDeBusqueda.Columns.Clear();

            // A new BindingList replaces the previous one, so rows from an earlier template
            // disappear from the grid.
            listaEntidades = new BindingList<VM_ListadoPesadas>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;

            this.listaPesadasGrafico = new List<CDatos.DataModel.EventoPesada>();
            // gcPesadas is first bound to listaEntidades and then rebound to listaEntidades_P a
            // few lines later; the last assignment is the one that holds.
            gcPesadas.DataSource = listaEntidades;            
            // The chart receives the fresh empty list, so it no longer points at any previous
            // weighing list.
            ucGraficoPesadas.ListaAnimalesPesados = this.listaPesadasGrafico;

            this.listaEntidades_P = new List<VM_ListadoPesadas>();
            gcPesadas.DataSource = this.listaEntidades_P;
        }

        //Cambia los permisos en base al tipo del formulario
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            // The value is stored before the switch and is exposed through TipoDeBusquedaActual.
            this.tipoDeBusquedaActual = tipoDeBusqueda;

            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    break;

                case TipoDeBusqueda.ParaSeleccion:
                    break;
            }

        }

        /// <summary>
        /// Cambia mediante un mapeo, el estado de busqueda segun los distintos estados del formulario.
        /// </summary>
        /// <param name="nuevoEstado">El nuevo estado.</param>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            // The state is stored before the switch, so even ItemSeleccionado, which changes no
            // control, is recorded.
            this.estadoActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    // Hide keeps the form alive without disposing it, so it can be shown again
                    // later.
                    this.Hide();
                    break;

                case EstadoBusqueda.Inicial:                  //Busqueda aun no iniciada, estado del formulario instanciado.
                    Cursor.Current = Cursors.Default;           //Cambiar cursor a estado normal.
                    meFiltros.Visible = false;
                    gcResultadosDeBusqueda.Enabled = false;

                    break;

                case EstadoBusqueda.Buscando:           //busqueda en progueso
                    Cursor.Current = Cursors.WaitCursor;           //Cambiar cursor a estado de espera
                    meFiltros.Visible = false;
                    break;

                case EstadoBusqueda.SinResultados:         //busqueda terminadda, sin resultados
                    Cursor.Current = Cursors.Default;           //Cambiar cursor a estado normal.

                    // SinResultados disables the grid but leaves the filter memo's visibility as
                    // it was, unlike Inicial and Buscando, which hide it.
                    gcResultadosDeBusqueda.Enabled = false;
                    break;

                case EstadoBusqueda.ConResultados:         //busqueda terminadda, con resultados
                    Cursor.Current = Cursors.Default;           //Cambiar cursor a estado normal.

                    // ConResultados is the only state that enables the results grid.
                    gcResultadosDeBusqueda.Enabled = true;

                    break;

                case EstadoBusqueda.ItemSeleccionado:
                    //"Objeto" ingresado a la busqupreda.
                    break;
            }
        }

        /// <summary>
        /// Cambiar el titulo del form en base a los datos preparados previamente
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // Fixed title. AplicarConfiguracionAColumnas later overwrites lcTitulo with the
            // template name, while the window Text keeps this value.
            string titulo = "PESADAS";

            this.Text = titulo;
            this.lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Restores the template stored as selected for the view model. If none is stored, it takes
        /// the first template returned for the VMId, applies it and stores it as the selection.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            NListado_PlantillaSeleccionada nps = new NListado_PlantillaSeleccionada();
            CDatos.DataModel.Listado_PlantillaSeleccionada plantillaSeleccionada = nps.BuscarPlantillaSeleccionada(this.VMEntidad.VMId);

            if (plantillaSeleccionada == null)
            {
                CDatos.DataModel.Listado_NombreDePlantilla[] nombreDePlantillas = null;
                NListado_NombreDePlantilla np = new NListado_NombreDePlantilla();
                nombreDePlantillas = np.BuscarPlantillasVMId(this.VMEntidad.VMId);

                if (nombreDePlantillas != null)
                {
                    Listado_NombreDePlantilla plantilla = nombreDePlantillas[0];
                    if (plantilla != null)
                    {

                        AplicarConfiguracionAColumnas(plantilla);

                        NListado_PlantillaSeleccionada mps = new NListado_PlantillaSeleccionada();
                        mps.AsignarPlantillaSeleccionada(plantilla, this.VMEntidad);
                    }
                }
            }
            else
            {

                Listado_NombreDePlantilla nombreDePlantilla = plantillaSeleccionada.NombreDePlantilla;
                AplicarConfiguracionAColumnas(nombreDePlantilla);
            }
        }

        //Recibe el "Nombre_De_Plantilla" y con el configura todos los datos.
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // The wait cursor is set while the dialog is built and is reset to Default after every
            // branch below.
            Cursor.Current = Cursors.WaitCursor;

            // The dialog receives the current template and VMEntidad; the choice is read
            // afterwards from the static FrmPlantilla.Respuesta once the modal dialog closes.
            FrmPlantilla frmBusqueda = new FrmPlantilla(this.nombreDePlantillaSeleccionada, VMEntidad);
            frmBusqueda.ConfigurarTituloDeFormulario(ParaEliminar);
            frmBusqueda.ShowDialog();

            Listado_NombreDePlantilla nombrePlantilla = FrmPlantilla.Respuesta;

            // There are three cases: a first selection, a switch to a different template, and no
            // answer. Picking the template already in use matches none of them. For example, with
            // current id 4, an answer of id 4 leaves the grid and filter untouched, while an
            // answer of id 7 rebuilds the grid.
            if (this.nombreDePlantillaSeleccionada == null && nombrePlantilla != null)
            {
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(nombrePlantilla);

                // Without a FiltroId, the columns are reshaped but no filter is set and
                // AplicarFiltro is not called.
                if (nombrePlantilla.FiltroId.HasValue)  // Si la plantilla tiene un filtro
                {
                    filtroListado = nombrePlantilla.Filtro;
                    TipoDeDatoDelVM = typeof(VM_ListadoPesadas);

                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nombrePlantilla; // Asigna la plantilla seleccionada

                    AplicarFiltro();
                }
            }
            else if (this.nombreDePlantillaSeleccionada != null && nombrePlantilla != null && nombrePlantilla.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(nombrePlantilla);

                if (nombrePlantilla.FiltroId.HasValue)  // Si la plantilla tiene un filtro
                {
                    filtroListado = nombrePlantilla.Filtro;
                    TipoDeDatoDelVM = typeof(VM_ListadoPesadas);

                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nombrePlantilla; // Asigna la plantilla seleccionada

                    AplicarFiltro();
                }
            }
            else if (nombrePlantilla == null)
            {
                // A null answer clears the template, filter and view-model type and returns to
                // SinResultados with column configuration disabled.
                TipoDeDatoDelVM = null;
                nombreDePlantillaSeleccionada = null;
                filtroListado = null;

                CambiarEstado(EstadoBusqueda.SinResultados);
                if (nombreDePlantillaSeleccionada == null) bbiConfiguracionDeColumnas.Enabled = false;
            }

            Cursor.Current = Cursors.Default;
        }

        //
        //Aplica la configuracion de las columnas RECIBIENDO la PLantilla. 
        //SELECCION de columnas y DISPOSICION de columnas
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            // Stored first so the rest of the form sees the new template, even when it is null.
            nombreDePlantillaSeleccionada = plantillaSeleccionada;

            //Que hay en la PLnatilla
            var columnasOrdenadasPorMuestra = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            //si llego NULL
            if (nombreDePlantillaSeleccionada == null)
            {
                // A null template hides every column and changes none of their other settings.
                gcResultadosDeBusqueda.BeginUpdate();

                foreach (GridColumn col in columnasOrdenadasPorMuestra)
                {
                    col.Visible = false; // OCULTO y no le seteo ningun otro parametro
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla nlcDp = new NListado_CampoDePlantilla();
                camposDePlantilla = nlcDp.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);

                foreach (var gridColumn in columnasOrdenadasPorMuestra)
                {
                    // por cada columna segun su nombre de campo, busco el campo correspondiente en la plantilla.
                    Listado_CampoDePlantilla campoPlantilla = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == gridColumn.FieldName);
                    // A column stays visible only when the template has a field whose
                    // NombreDeCampo exactly equals the column's FieldName. The string comparison
                    // is case-sensitive, so a field "Peso" shows column "Peso" but not "peso".
                    gridColumn.Visible = (campoPlantilla != null);
                }


                gcResultadosDeBusqueda.BeginUpdate();

                // recorro los campos de plantilla, buscando el campo correspondiente con column.FieldName
                foreach (CDatos.DataModel.Listado_CampoDePlantilla campo in camposDePlantilla)
                {
                    // Template fields with no matching grid column are skipped.
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campo.NombreDeCampo) != null)
                    {
                        // Primero aseguramos que los valores del campo sean los correctos.
                        int columnWidth = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width;
                        // When ColumnWidth is null, the column keeps its current width; otherwise
                        // the stored value is cast to int.
                        if (campo.ColumnWidth != null)
                        {
                            columnWidth = (int)campo.ColumnWidth.Value;
                        }

                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width = columnWidth;
                        // Stored indices are 1-based and the grid's are 0-based, so a stored 1
                        // becomes position 0. Fields are applied in array order, so a later
                        // field's index assignment can shift columns placed earlier.
                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].VisibleIndex = campo.VisibleIndex - 1;

                        // Apariencia del Header
                        if (campo.HeaderBackColor.HasValue)
                        {
                            // Colours are stored as ARGB integers. Splitting them into A, R, G, B
                            // and rebuilding gives the same colour; for example, 0xFFFF0000 gives
                            // alpha 255, red 255, green 0, blue 0.
                            Color originalColor = Color.FromArgb(campo.HeaderBackColor.Value); // Convierte el ARGB en un objeto Color
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(originalColor.A, originalColor.R, originalColor.G, originalColor.B);
                        }

                        if (campo.HeaderForeColor.HasValue)
                        {
                            Color originalColor = Color.FromArgb(campo.HeaderForeColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(originalColor.A, originalColor.R, originalColor.G, originalColor.B);
                        }

                        // The header font is rebuilt only when some font setting is present. The
                        // size falls back to the current header font's point size. The style
                        // starts as Regular and only the set flags are OR'd in, so a column whose
                        // font was bold turns regular unless HeaderFontBold is set. Bold plus
                        // underline gives Bold | Underline.
                        if (campo.HeaderFontSize.HasValue || campo.HeaderFontBold || campo.HeaderFontItalic || campo.HeaderFontUnderline)
                        {
                            var headerFont = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.GetFont();
                            float headerFontSize;
                            if (campo.HeaderFontSize.HasValue)
                            {
                                headerFontSize = (float)campo.HeaderFontSize.Value;
                            }
                            else
                            {
                                headerFontSize = headerFont.SizeInPoints;
                            }

                            FontStyle headerFontStyle = FontStyle.Regular;
                            if (campo.HeaderFontBold) headerFontStyle |= FontStyle.Bold;
                            if (campo.HeaderFontItalic) headerFontStyle |= FontStyle.Italic;
                            if (campo.HeaderFontUnderline) headerFontStyle |= FontStyle.Underline;

                            // The font keeps the current font family and is built in points with
                            // character set 0.
                            headerFont = new Font(headerFont.FontFamily, headerFontSize, headerFontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.Font = headerFont;
                        }

                        // Apariencia del cuerpo
                        if (campo.CellBackColor.HasValue)
                        {
                            // Cell colours use the same ARGB conversion as the header colours;
                            // BackColor2 is the second colour of the cell background gradient.
                            Color originalColor = Color.FromArgb((int)campo.CellBackColor);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(originalColor.A, originalColor.R, originalColor.G, originalColor.B);
                        }

                        if (campo.CellBackColor2.HasValue)
                        {
                            Color originalColor = Color.FromArgb((int)campo.CellBackColor2);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(originalColor.A, originalColor.R, originalColor.G, originalColor.B);
                        }

                        if (campo.CellForeColor.HasValue)
                        {
                            Color originalColor = Color.FromArgb(campo.CellForeColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(originalColor.A, originalColor.R, originalColor.G, originalColor.B);
                        }

                        // The cell font follows the same rules as the header font: the size falls
                        // back to the current cell font, and the style is built only from the
                        // flags that are set.
                        if (campo.CellFontSize.HasValue || campo.CellFontBold || campo.CellFontItalic || campo.CellFontUnderline)
                        {
                            var CellFont = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.GetFont();
                            float CellFontSize;
                            if (campo.CellFontSize.HasValue)
                            {
                                CellFontSize = (float)campo.CellFontSize.Value;
                            }
                            else
                            {
                                CellFontSize = CellFont.SizeInPoints;
                            }

                            FontStyle CellFontStyle = FontStyle.Regular;
                            if (campo.CellFontBold) CellFontStyle |= FontStyle.Bold;
                            if (campo.CellFontItalic) CellFontStyle |= FontStyle.Italic;
                            if (campo.CellFontUnderline) CellFontStyle |= FontStyle.Underline;

                            CellFont = new Font(CellFont.FontFamily, CellFontSize, CellFontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.Font = CellFont;
                        }
                    }

                }

                // Closes the BeginUpdate opened before the field loop, so the grid redraws once
                // after all column changes.
                gcResultadosDeBusqueda.EndUpdate();

            }
            gcResultadosDeBusqueda.EndUpdate();

            // The title label shows the applied template's name, replacing the fixed "PESADAS" set
            // by ConfigurarTituloDeFormulario.
            lcTitulo.Text = "Pesadas - Plantilla:  " + nombreDePlantillaSeleccionada.NombreDePlantilla;
        }

        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraTab.XtraTabControl xtcListado;
        private DevExpress.XtraTab.XtraTabPage xtpListado;
        /// <summary>
        /// Results grid whose columns are shown, ordered and styled from the template fields in
        /// AplicarConfiguracionAColumnas.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtpResumen;
        private DXApp.Forms.UserControl.UCGraficoPesadas ucGraficoPesadas;
        /// <summary>
        /// Weighings grid bound to listaEntidades_P by InicializarListaDeEntidades.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcPesadas;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gvPesadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdentificacion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPeso;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPesoAnterior;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDias;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGDN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand PESADAANTERIOR;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraTab.XtraTabPage xtpTotales;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.MemoEdit meFiltros;
        /// <summary>
        /// Filter panel that ConfigurarFiltrosAsync sets up with the EventoPesada entity type, the
        /// UCFiltroPesadasListado control and the template's filter.
        /// </summary>
        private DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda panelFiltrosBusqueda;
        public DevExpress.XtraEditors.LabelControl lcFiltros;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionarPlantilla;
        /// <summary>
        /// Enabled only after a template with a filter has been applied, and disabled again when
        /// the template dialog returns nothing.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton bbiConfiguracionDeColumnas;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambiosEnPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiExportarPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiFiltrar;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    }
}
