/*
 * Lists the campaigns of the current establishment in a DevExpress grid, shapes its columns from a
 * saved template, and opens a separate form to create, view or edit the focused campaign, which
 * the side panel also shows. PrepararFormulario must run before the form loads, because it creates
 * listaEntidades, the grid's data source that EjecutarBusqueda empties and refills on Load. Each
 * search turns entities into VM_Campanias rows through LlenarVM, filling only the visible columns.
 * Column edits set CambioPlantilla, which the save button and FormClosing use to write the
 * template back.
 */
using CDatos.DataModel;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmGestionCampanias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Enumeradores

        /// <summary>
        /// States applied by CambiarEstado. Oculto hides the form. Every other state sets the
        /// enabled state of Nuevo, Modificar and Consultar and of the results grid.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto = 0,
            Inicial = 1,
            Buscando = 2,
            /// <summary>
            /// Grid disabled, Modificar and Consultar disabled. Used when a search fails or returns
            /// nothing, and when a template selection starts.
            /// </summary>
            SinResultados = 3,
            /// <summary>
            /// Grid enabled but Modificar and Consultar stay disabled until a row gets focus.
            /// </summary>
            ConResultados = 4,
            /// <summary>
            /// Only this state enables Modificar and Consultar, which read the focused row and so
            /// need one to exist.
            /// </summary>
            ItemSeleccionado = 5
        }

        /// <summary>
        /// Define los posibles tipos de busqueda del formulario.
        /// </summary>
        public enum TipoDeBusqueda
        {
            /// <summary>
            /// Shows Nuevo, Modificar and Consultar. Eliminar stays hidden.
            /// </summary>
            ParaABMC = 0,
            /// <summary>
            /// Hides all four record buttons, leaving only the template, output and search groups.
            /// </summary>
            ParaSeleccion = 1
        }

        #endregion
        #region Variables Globales

        /// <summary>
        /// Strings for this form: the two titles and the missing-establishment question.
        /// </summary>
        ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.GestionCampanias.RexsFiles.FrmGCampaniaResx));
        /// <summary>
        /// Shared dialog texts used by the save and template-selection prompts.
        /// </summary>
        ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

        /// <summary>
        /// Lista de datos a mostrar, la misma se deberia asignar en el evento que utilice
        /// el formulario.
        /// </summary>
        /// 
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Descriptor of the "Campania" view model, loaded in PrepararFormulario. Its VMId keys
        /// every template lookup and every saved template field, so it must be loaded before any
        /// template action.
        /// </summary>
        private CDatos.DataModel.Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Public slot passed by ref to the creation form in NuevoRegistro after being set to null,
        /// so that form can place the new entity in it.
        /// </summary>
        public CDatos.DataModel.Campania EntidadOrigen;
        /// <summary>
        /// Filter of the current template. It is handed to the filter panel and to the filter
        /// dialog as their starting filter.
        /// </summary>
        private CDatos.DataModel.FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Fields of the template last applied, loaded by AplicarConfiguracionAColumnas.
        /// GuardarConfiguracionDeColumnas builds its own local list of the same name and does not
        /// touch this one.
        /// </summary>
        private CDatos.DataModel.Listado_CampoDePlantilla[] camposDePlantilla;

        /// <summary>
        /// Current template. Null means none is chosen. The save button then offers the selector,
        /// and the export button does nothing.
        /// </summary>
        private CDatos.DataModel.Listado_NombreDePlantilla nombreDePlantillaSeleccionada = null;

        /// <summary>
        /// Columnas que ya han cargado los datos que necesitaban.
        /// Es la lista de filas del datagrid que ya tiene cargada.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Estado actual del formulario.
        /// </summary>
        private EstadoBusqueda estadoActualDelFormulario;

        /// <summary>
        /// Tipo de datos del objeto ViewModel del formulario.
        /// </summary>
        private Type tipoDeDatoDelVM;

        /// <summary>
        /// Propiedad de solo escritura del tipo de datos del ViewModel.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            // Write-only. The constructor resets it to null, and template selection later sets the
            // backing field to typeof(VM_Campanias).
            set { tipoDeDatoDelVM = value; }
        }

        /// <summary>
        /// Tipo de busqueda por el que fue llamado el formulario.
        /// </summary>
        private TipoDeBusqueda tipoDeBusquedaActual;

        /// <summary>
        /// Propiedad de solo lectura el tipo de busqueda actual.
        /// </summary>
        public TipoDeBusqueda TipoDeBusquedaActual
        {
            get { return tipoDeBusquedaActual; }
        }

        /// <summary>
        /// Indica si hubo cambios en la configuración de columnas de la plantilla.
        /// </summary>
        private bool CambioPlantilla = false;

        #endregion

        #region Metodos Publicos

        public FrmGestionCampanias()
        {
            InitializeComponent();

            TipoDeDatoDelVM = null;
            filtroListado = null;
            nombreDePlantillaSeleccionada = null;

            // Disables the grid, Modificar and Consultar. Nuevo is enabled only if an
            // establishment is already set when the form is constructed.
            CambiarEstado(EstadoBusqueda.SinResultados);
            // Column configuration stays off until a template that carries a filter is applied.
            bbiConfiguracionDeColumnas.Enabled = false;

            // Inicializa el formulario dejandolo Oculto.
            // De esta forma se podra evitar que aparezca en la interfaz de usuario.
            // El mismo sera mostrado a travez de metodos publicos.
            estadoActualDelFormulario = EstadoBusqueda.Oculto;
            // Prepares the side panel once. Later code only swaps its myCampania and clears it.
            ucCampanias.PrepararFormulario();
        }

        /// <summary>
        /// Adds a row count to the footer under the first visible column. The summary list of that
        /// column is cleared first, so repeated calls still leave one count item there.
        /// </summary>
        private void PonerTotales()
        {
            // With no visible column, for example when every column was hidden because no template
            // is chosen, nothing is added and the footer stays as it was.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                GridColumnSummaryItem sum = new GridColumnSummaryItem();

                // Remove the auto-generated summaries from the grid columns
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                // Gives the column that carries the count a fixed width of 200, replacing any
                // width the template set.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;

                // Add the count summary to the first column
                sum.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} receives the count. A search returning 12 campaigns shows "Registros
                // Encontrados: 12".
                sum.DisplayFormat = "<p style='text-align:left'>Registros Encontrados: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(sum);

                // Left-aligns only the footer cell of that first column. Other footer cells keep
                // their default alignment.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // The footer is hidden unless this runs, so the count appears only after a search
                // that had visible columns.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Actualiza la información de la lista de Entidades del ABMC de entidades.
        /// Este metodo actualiza las columnas que se le indique del objeto pasado en el 
        /// parametro entidadOrigen.
        /// </summary>
        /// <param name="listaDeEntidadesGenerica">Lista actual de entidades de las que se desea actualizar algunos de sus campos.</param>
        /// <param name="columnaACarga">Columna a cargar.</param>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            // Obtengo una lista de vm segun el tipo pasado por parametro.
            try
            {
                // The cast holds because InicializarListaDeEntidades always binds a
                // BindingList<VM_Campanias>.
                BindingList<VM_Campanias> ListaDeItemsABMC = (BindingList<VM_Campanias>)listaDeEntidadesGenerica;

                // Fills one column for every row from the entity kept in EntidadOrigen, with no
                // database call. Example: if "Notas" was hidden during the search, every VM has no
                // Notas until a column move calls this with "Notas".
                foreach (VM_Campanias item in ListaDeItemsABMC)
                {
                    LlenarVM(item, (CDatos.DataModel.Campania)item.EntidadOrigen, new string[] { columnaACarga });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies into the VM only the properties whose names appear in columnasACargar. Names must
        /// match the grid FieldName exactly, since Contains compares strings as given. Example:
        /// {"Descripcion","Anio"} sets just those two and EntidadOrigen, and every other property
        /// keeps its default until Actualizar fills it.
        /// </summary>
        private void LlenarVM(VM_Campanias vm, Campania entidadOrigen, string[] columnasACargar)
        {
            // Realizo el llenado de los datos del vm solo si el mismo no es null.
            try
            {
                // Obtiene la correspondencia de las columnas que se pasan por parametro.

                #region Correspondencia de Campos

                if (columnasACargar.Contains("CampaniaId"))
                {
                    vm.CampaniaId = entidadOrigen.CampaniaId;
                }

                if (columnasACargar.Contains("Notas"))
                {
                    vm.Notas = entidadOrigen.Notas;
                }

                if (columnasACargar.Contains("FechaInicio"))
                {
                    vm.FechaInicio = ((DateTime)entidadOrigen.FechaInicio);
                }

                if (columnasACargar.Contains("FechaCierre"))
                {
                    vm.FechaCierre = entidadOrigen.FechaCierre;
                }

                if (columnasACargar.Contains("FechaCreacion"))
                {
                    vm.FechaCreacion = entidadOrigen.FechaCreacion;
                }

                if (columnasACargar.Contains("FechaFin"))
                {
                    vm.FechaFin = entidadOrigen.FechaFin;
                }

                if (columnasACargar.Contains("Anio"))
                {
                    vm.Anio = entidadOrigen.Anio;
                }

                if (columnasACargar.Contains("Descripcion"))
                {
                    vm.Descripcion = entidadOrigen.Descripcion;
                }

                if (columnasACargar.Contains(Name = "Responsable"))
                {
                    // The lookup runs only for a positive ResponsableId. Zero or a negative id
                    // leaves vm.Responsable unchanged, and the display name comes from
                    // RepositorioParametros.Responsables rather than from the entity.
                    if (entidadOrigen.ResponsableId > 0)
                        vm.Responsable = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == entidadOrigen.ResponsableId).Nombre;
                }

                if (columnasACargar.Contains("Activo"))
                {
                    vm.Activo = entidadOrigen.Activo;
                }

                // Set only on the first fill, so later Actualizar calls keep the same entity
                // reference. The grid handlers reach the campaign through this property.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
                #endregion
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Realiza todas las inicializaciones necesarias del formulario de busqueda.
        /// </summary>
        /// <param name="tipoDeBusqueda">Tipo de busqueda que se realizara.</param>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                List<Listado_NombreDePlantilla> listaDePlantillas = null;

                // Obtener información de la VM
                NListado_NombreDeVM NombreVM = new NListado_NombreDeVM();
                // Finds the view-model descriptor by the entity name. Later queries here use its
                // VMId.
                VMEntidad = NombreVM.NombreVM("Campania");

                // Buscar plantillas con Filtros asociados
                using (var dbContext = new CDatos.Model())
                {
                    // Include loads each template's Filtro now because the context is disposed at
                    // the end of this block, before plantillaSeleccionada.Filtro is read below.
                    listaDePlantillas = dbContext.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(x => x.VMId == VMEntidad.VMId).ToList();
                }

                // Realiza la configuración del formulario.
                CambiarTipoDeBusqueda(tipoDeBusqueda);

                // Cambia al estado inicial del formulario.
                CambiarEstado(EstadoBusqueda.Inicial);

                // Configura el titulo en base a el estado en el que se ecuentra el formulario.
                ConfigurarTituloDeFormulario();

                // Inicializar la lista de entidades.
                InicializarListaDeEntidades();
                // Exactly one template is applied and recorded as selected without asking. Zero or
                // several templates open the selector dialog instead, so an entity with no
                // templates still shows it.
                if (listaDePlantillas.Count() == 1)
                {
                    Listado_NombreDePlantilla plantillaSeleccionada = listaDePlantillas.First();

                    if (plantillaSeleccionada != null)
                    {
                        AplicarConfiguracionAColumnas(plantillaSeleccionada);
                        NListado_PlantillaSeleccionada PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        // Stores this template as the last one selected for the view model.
                        PlantillaSeleccionada.AsignarPlantillaSeleccionada(plantillaSeleccionada, VMEntidad);

                        // Only a template linked to a filter sets up the filter panel and enables
                        // column configuration. Without a filter its columns are applied, but the
                        // panel and the button stay as they were.
                        if (plantillaSeleccionada.FiltroId != null)
                        {
                            filtroListado = plantillaSeleccionada.Filtro;
                            bbiConfiguracionDeColumnas.Enabled = true;

                            nombreDePlantillaSeleccionada = plantillaSeleccionada;
                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Campania);
                            tipoDeDatoDelVM = typeof(VM_Campanias);
                            // The panel receives the filter control by its class name as a string,
                            // together with the entity type set just above.
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosCampania";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                        }
                    }
                }
                else
                    SeleccionarPlantillaDeBusqueda(false);

                // Clears the modified flag after the setup, so only later column changes by the
                // user make the save prompts appear.
                CambioPlantilla = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Realiza la inicialización de la lista de entidades.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Clearing the columns before binding the new empty list lets the grid build its
            // columns again from the VM_Campanias properties. Any template must be applied after
            // this.
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_Campanias>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }
        #region Metodos Protegidos

        /// <summary>
        /// Cambia el tipo de busqueda dentro del formulario.
        /// Actualiza la visibilidad e/o habilitación de los distintos controles,
        /// respecto del tipo de busqueda seleccionada.
        /// </summary>
        /// <param name="tipoDeBusqueda">Tipo de busqueda que se aplicara al formulario.</param>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            // Stored before anything else because ConfigurarTituloDeFormulario reads it through
            // TipoDeBusquedaActual.
            tipoDeBusquedaActual = tipoDeBusqueda;
            // The template group is visible in both modes.
            rpgPlantilla.Visible = true;

            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    bbiNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bbiModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bbiConsultar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    // Eliminar is hidden in both modes.
                    bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    bbiNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    bbiModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    bbiConsultar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Cambia el estado del formulario y actualiza la habilitación de los controles.
        /// </summary>
        /// 
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            // The state is recorded before the controls change, including for Oculto.
            estadoActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                #region EstadoOculto
                case EstadoBusqueda.Oculto:
                    // Hides the form without closing it, so it can be shown again.
                    this.Hide();
                    break;
                #endregion

                #region EstadoInicial
                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    // In every state except Buscando, Nuevo depends on an establishment being
                    // selected at the moment the state changes.
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    // The grid stays disabled until a search gives results.
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                #endregion

                #region EstadoBuscando
                case EstadoBusqueda.Buscando:
                    // Wait cursor and all record actions off while the list is being rebuilt. The
                    // caller must then set ConResultados, SinResultados or ItemSeleccionado.
                    Cursor.Current = Cursors.WaitCursor;
                    bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                #endregion

                #region EstadoSinResultados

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
                #endregion

                #region EstadoConResultados
                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    // The grid accepts clicks, but Modificar and Consultar wait for a focused row.
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                #endregion

                #region EstadoItemSeleccionado
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
                    // Both buttons read the focused row, which exists in this state.
                    bbiModificar.Enabled = true;
                    bbiConsultar.Enabled = true;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                    #endregion
            }
        }

        #endregion

        #region Metodos Privados
        /// <summary>
        /// Configura el titulo del formulario dependiendo el estado del mismo.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string tituloDelFormulario = string.Empty;

            // Any value outside the two cases leaves the title empty.
            switch (TipoDeBusquedaActual)
            {

                case TipoDeBusqueda.ParaABMC:
                    tituloDelFormulario = resxOwn.GetString("TituloEnABMC");
                    break;

                case TipoDeBusqueda.ParaSeleccion:
                    tituloDelFormulario = resxOwn.GetString("TituloEnSeleccion");
                    break;
            }

            // Writes both the window caption and the header label. AplicarConfiguracionAColumnas
            // later replaces the label text with the title plus the template name.
            this.Text = tituloDelFormulario;
            lcTitulo.Text = tituloDelFormulario;
        }

        /// <summary>
        /// Busca y aplica la configuración de la ultima plantilla seleccionada.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            // Looks up the template last recorded for this view model.
            NListado_PlantillaSeleccionada PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
            CDatos.DataModel.Listado_PlantillaSeleccionada plantillaSeleccionada = PlantillaSeleccionada.BuscarPlantillaSeleccionada(VMEntidad.VMId);

            // With nothing recorded, the first template found for the view model is applied and
            // recorded as selected. Otherwise the recorded template is applied directly.
            if (plantillaSeleccionada == null)
            {
                Listado_NombreDePlantilla[] Plantilla = null;
                NListado_NombreDePlantilla NListado_NombreDePlantilla = new NListado_NombreDePlantilla();
                Plantilla = NListado_NombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId);

                if (Plantilla != null)
                {
                    // Takes the first template in the array.
                    Listado_NombreDePlantilla miPlantilla = Plantilla[0];
                    if (miPlantilla != null)
                    {
                        AplicarConfiguracionAColumnas(miPlantilla);
                        NListado_PlantillaSeleccionada NPlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        NPlantillaSeleccionada.AsignarPlantillaSeleccionada(miPlantilla, VMEntidad);
                    }
                }
            }
            else
            {
                //Busca la plantilla seleccionada y asigna el nombre a la prop. nombreDePlantillaSeleccionada.
                CDatos.DataModel.Listado_NombreDePlantilla nombredeplantilla = plantillaSeleccionada.NombreDePlantilla;

                // Aplica la configuración de la plantilla a las columnas de la grilla.
                AplicarConfiguracionAColumnas(nombredeplantilla);
            }
        }

        /// <summary>
        /// Selecciona el filtro de busqueda a aplicar en la consulta.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // Clears the result state and disables column configuration before the dialog opens,
            // so a cancelled selection leaves the form with no template.
            CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;

            CDatos.DataModel.Listado_NombreDePlantilla plantilla;

            // The dialog receives the current template and the view model. ParaEliminar changes
            // its title for the delete use.
            Plantillas.FrmPlantilla frmPlantillasABMC = new Plantillas.FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
            frmPlantillasABMC.ConfigurarTituloDeFormulario(ParaEliminar);
            frmPlantillasABMC.ShowDialog();
            // The answer comes from a static property that the dialog sets, and is read after
            // ShowDialog returns.
            plantilla = Plantillas.FrmPlantilla.Respuesta;

            // Desde el formulario del selector de filtros,
            // se recuperan el/los filtros a ejecutar y las columnas a traer.
            if (plantilla != null)
            {
                // The list and its columns are rebuilt first, because
                // AplicarConfiguracionAColumnas only shows, hides and styles columns that already
                // exist.
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(plantilla);
                // As in PrepararFormulario, a template without a filter keeps its columns but does
                // not enable configuration.
                if (plantilla.FiltroId != null)
                {
                    filtroListado = plantilla.Filtro;
                    tipoDeDatoDelVM = typeof(VM_Campanias);
                    bbiConfiguracionDeColumnas.Enabled = true;

                    nombreDePlantillaSeleccionada = plantilla;
                }
            }
            else
            {
                // A cancelled or empty answer clears the template, the filter and the view-model
                // type.
                tipoDeDatoDelVM = null;
                filtroListado = null;

                nombreDePlantillaSeleccionada = null;

                CambiarEstado(EstadoBusqueda.SinResultados);

                bbiConfiguracionDeColumnas.Enabled = false;
            }
        }

        /// <summary>
        /// Inserts a new search filter named nombre for Campania, storing the filter control's type
        /// names, and then points filtroListado at it.
        /// </summary>
        private void CrearFiltroParaPlantilla(string nombre)
        {
            List<FiltroDeBusqueda> listaDeFiltros = new List<FiltroDeBusqueda>();

            List<FiltroDeBusqueda> Filtros;
            using (var dbContext = new CDatos.Model())
            {
                Filtros = dbContext.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Campania").ToList();
            }

            // A single entity/control pair, projected to (entity name, control name, control
            // assembly-qualified name). Example: Item1 is "Campania", Item2 is
            // "UCFiltrosCampania".
            var listaDeMiTipoDeFiltro = new List<Tuple<Type, Type>>();
            listaDeMiTipoDeFiltro.Add(new Tuple<Type, Type>(typeof(Campania), typeof(GestionFiltros.FiltrosCampania.UCFiltrosCampania)));

            var tupleUCFiltro = listaDeMiTipoDeFiltro.Select(item => new Tuple<string, string, string>(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName)).ToArray();
            var ItemFiltro = tupleUCFiltro.First();

            FiltroDeBusqueda filtroInicial = new FiltroDeBusqueda { Nombre = nombre, ClassNameEntidadDeDatos = ItemFiltro.Item1, ClassNameFiltro = ItemFiltro.Item2, AssemblyQualifiedNameFiltro = ItemFiltro.Item3 };
            listaDeFiltros.Add(filtroInicial);

            using (var dbContext = new CDatos.Model())
            {
                dbContext.FiltrosDeBusqueda.AddRange(listaDeFiltros);
                dbContext.SaveChanges();
                // Reads back the filter row with the largest FiltroId and takes it as the row just
                // inserted.
                filtroListado = dbContext.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Shows, orders and styles the existing grid columns from a template's stored fields, and
        /// records the template as current.
        /// </summary>
        private void AplicarConfiguracionAColumnas(CDatos.DataModel.Listado_NombreDePlantilla plantillaSeleccionada)
        {
            // Ordena las columnas del datagrid y las guarda en un array.
            nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // Columns sorted by their current VisibleIndex. Hidden columns have VisibleIndex -1
            // and so come first.
            var ColumnasDelDataGrid = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            // A null template hides every column.
            if (nombreDePlantillaSeleccionada == null)
            {
                gcResultadosDeBusqueda.BeginUpdate();
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in ColumnasDelDataGrid)
                {
                    column.Visible = false;
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                // 2. Aplicar visibilidad de columnas.
                NListado_CampoDePlantilla NCampoDePlantilla = new NListado_CampoDePlantilla();
                // Loads the stored fields of this template by NombreDePlantillaId.
                camposDePlantilla = NCampoDePlantilla.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);

                // 2a. Controla si la columnas del dataGrid existen en la plantilla y hace visible la columna.
                foreach (DevExpress.XtraGrid.Columns.GridColumn columgrid in ColumnasDelDataGrid)
                {
                    // A column is visible only when the template has a field whose NombreDeCampo
                    // equals its FieldName. Example: fields "Descripcion" and "Anio" leave just
                    // those two columns visible.
                    var visible = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == columgrid.FieldName);

                    if (visible != null)

                        columgrid.Visible = true;
                    else
                        columgrid.Visible = false;
                }

                // 3. Aplicar ancho de columnas.
                gcResultadosDeBusqueda.BeginUpdate();
                // Walks the template fields and skips any field whose name has no grid column.
                foreach (CDatos.DataModel.Listado_CampoDePlantilla campoPlantilla in camposDePlantilla)
                {
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campoPlantilla.NombreDeCampo) != null)
                    {

                        //Establece el ancho de las columnas
                        int width = gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].Width;
                        // A null stored width keeps the column's current width.
                        if (campoPlantilla.ColumnWidth != null)
                        {
                            width = (int)campoPlantilla.ColumnWidth;
                        }
                        gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].Width = width;

                        //Establece el indice de las columnas
                        gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].VisibleIndex = campoPlantilla.VisibleIndex;

                        //Establece el color de fondo del encabezado
                        if (campoPlantilla.HeaderBackColor != null)
                        {
                            // Colors are stored as ARGB integers by ToArgb when saving. Example:
                            // Color.Red is saved as -65536, and FromArgb(-65536) gives back A=255,
                            // R=255, G=0, B=0.
                            Color color = Color.FromArgb((int)campoPlantilla.HeaderBackColor);
                            gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }

                        //Establece el color de letra del encabezado
                        if (campoPlantilla.HeaderForeColor != null)
                        {
                            Color color = Color.FromArgb((int)campoPlantilla.HeaderForeColor);
                            gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }

                        //Establece la fuente del encabezado
                        if (campoPlantilla.HeaderFontSize != null || campoPlantilla.HeaderFontBold != false || campoPlantilla.HeaderFontItalic != false || campoPlantilla.HeaderFontUnderline != false)
                        {
                            Font headerFont = gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceHeader.GetFont();

                            float fontSize;
                            if (campoPlantilla.HeaderFontSize != null)
                            {
                                fontSize = (float)campoPlantilla.HeaderFontSize;
                            }
                            else
                            {
                                // Without a stored size, the current font size is kept in points.
                                fontSize = headerFont.SizeInPoints;
                            }

                            // Styles are ORed together. Bold=true and Underline=true give
                            // Bold|Underline. Only flags equal to true add a style.
                            FontStyle style = FontStyle.Regular;
                            if (campoPlantilla.HeaderFontBold == true)
                            {
                                style |= FontStyle.Bold;
                            }
                            if (campoPlantilla.HeaderFontItalic == true)
                            {
                                style |= FontStyle.Italic;
                            }
                            if (campoPlantilla.HeaderFontUnderline == true)
                            {
                                style |= FontStyle.Underline;
                            }

                            // Keeps the current font family and builds the new font in points.
                            headerFont = new Font(headerFont.FontFamily, fontSize, style, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceHeader.Font = headerFont;
                        }

                        //Establece el color de pintado de las celdas
                        if (campoPlantilla.CellBackColor != null)
                        {
                            Color color = Color.FromArgb((int)campoPlantilla.CellBackColor);
                            gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }

                        //Establece el color de pintado de las celdas, para el sistema de pintado doble
                        if (campoPlantilla.CellBackColor2 != null)
                        {
                            Color color = Color.FromArgb((int)campoPlantilla.CellBackColor2);
                            gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }

                        //Establece el color de letra de las celdas
                        if (campoPlantilla.CellForeColor != null)
                        {
                            Color color = Color.FromArgb((int)campoPlantilla.CellForeColor);
                            gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }

                        //Establece la fuente de las celdas
                        if (campoPlantilla.CellFontSize != null || campoPlantilla.CellFontBold != false || campoPlantilla.CellFontItalic != false || campoPlantilla.CellFontUnderline != false)
                        {
                            // The same rules as the header font apply to the cell font.
                            Font cellFont = gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceCell.GetFont();

                            float fontSize;
                            if (campoPlantilla.CellFontSize != null)
                            {
                                fontSize = (float)campoPlantilla.CellFontSize;
                            }
                            else
                            {
                                fontSize = cellFont.SizeInPoints;
                            }

                            FontStyle style = FontStyle.Regular;
                            if (campoPlantilla.CellFontBold == true)
                            {
                                style |= FontStyle.Bold;
                            }
                            if (campoPlantilla.CellFontItalic == true)
                            {
                                style |= FontStyle.Italic;
                            }
                            if (campoPlantilla.CellFontUnderline == true)
                            {
                                style |= FontStyle.Underline;
                            }

                            cellFont = new Font(cellFont.FontFamily, fontSize, style, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campoPlantilla.NombreDeCampo].AppearanceCell.Font = cellFont;
                        }
                    }
                }
                gcResultadosDeBusqueda.EndUpdate();
            }

            gcResultadosDeBusqueda.EndUpdate();

            // The header label shows the base title plus the template name. A template named
            // "Base" gives "<TituloEnABMC> - Plantilla:  Base".
            lcTitulo.Text = resxOwn.GetString("TituloEnABMC") + " - Plantilla:  " + nombreDePlantillaSeleccionada.NombreDePlantilla;
        }

        /// <summary>
        /// Replaces the stored fields of the current template with the visible grid columns as they
        /// are now. Returns true on success and clears CambioPlantilla.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool resultado = true;

            List<Listado_CampoDePlantilla> camposDePlantilla = new List<Listado_CampoDePlantilla>();

            // Saved positions start at 1 and are consecutive in on-screen order. Example: three
            // visible columns at visible indices 0, 1, 2 are saved as 1, 2, 3.
            int nroCol = 1;

            // Only visible columns are saved, left to right. Hidden columns are not stored, so
            // after reloading they are hidden again.
            foreach (DevExpress.XtraGrid.Columns.GridColumn grcol in gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray())
            {
                var vmporname = new Negocio.Clases.NListado_CampoDeVM();
                // A column with no matching view-model field for this VMId is skipped and does not
                // use up a position number.
                CDatos.DataModel.Listado_CampoDeVM campoVM = vmporname.BuscarCampoVMxNombe(grcol.FieldName, VMEntidad.VMId);

                if (campoVM != null)
                {
                    var campoDePlantilla = new CDatos.DataModel.Listado_CampoDePlantilla();

                    campoDePlantilla.ColumnWidth = grcol.Width;
                    campoDePlantilla.VMId = VMEntidad.VMId;
                    campoDePlantilla.CampoDeVMId = campoVM.CamposVMId;
                    campoDePlantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoDePlantilla.VisibleIndex = nroCol;
                    campoDePlantilla.NombreDeCampo = grcol.FieldName;
                    campoDePlantilla.NombreDeCampoId = campoVM.CamposVMId;

                    // An empty color is saved as null, and applying a null leaves the column
                    // appearance untouched, so default colors survive a save and load.
                    if (grcol.AppearanceHeader.BackColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderBackColor = grcol.AppearanceHeader.BackColor.ToArgb();
                    }

                    if (grcol.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderForeColor = grcol.AppearanceHeader.ForeColor.ToArgb();
                    }

                    // Font size and flags are always stored from the current font, so a saved
                    // field always has a size and applying it always rebuilds the font.
                    campoDePlantilla.HeaderFontSize = grcol.AppearanceHeader.Font.Size;
                    campoDePlantilla.HeaderFontBold = grcol.AppearanceHeader.Font.Bold;
                    campoDePlantilla.HeaderFontItalic = grcol.AppearanceHeader.Font.Italic;
                    campoDePlantilla.HeaderFontUnderline = grcol.AppearanceHeader.Font.Underline;

                    if (grcol.AppearanceCell.BackColor.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor = grcol.AppearanceCell.BackColor.ToArgb();
                    }

                    if (grcol.AppearanceCell.BackColor2.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor2 = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor2 = grcol.AppearanceCell.BackColor2.ToArgb();
                    }

                    if (grcol.AppearanceCell.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.CellForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellForeColor = grcol.AppearanceCell.ForeColor.ToArgb();
                    }

                    campoDePlantilla.CellFontSize = grcol.AppearanceCell.Font.Size;
                    campoDePlantilla.CellFontBold = grcol.AppearanceCell.Font.Bold;
                    campoDePlantilla.CellFontItalic = grcol.AppearanceCell.Font.Italic;
                    campoDePlantilla.CellFontUnderline = grcol.AppearanceCell.Font.Underline;

                    camposDePlantilla.Add(campoDePlantilla);

                    nroCol++;
                }
            }

            // Any error outside the inner transaction block, such as opening the context, ends
            // here with false.
            try
            {
                using (var dbContext = new CDatos.Model())
                {
                    // Removing and re-adding happen in one transaction. If either SaveChanges
                    // fails, the rollback keeps the previous fields and the method returns false.
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            // Every stored field of the template is deleted before the new set is
                            // added, so the saved set matches the visible columns exactly.
                            var camposAEliminar = dbContext.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            dbContext.Listado_CamposDePlantilla.RemoveRange(camposAEliminar);
                            dbContext.SaveChanges();

                            dbContext.Listado_CamposDePlantilla.AddRange(camposDePlantilla);
                            dbContext.SaveChanges();

                            transaction.Commit();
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

        /// <summary>
        /// Reports whether any column width, position or property changed since the last save or
        /// setup.
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return CambioPlantilla;
        }

        #endregion

        #region Eventos

        private void bbiSeleccionarPlantilla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A search follows even when the selection is cancelled.
            SeleccionarPlantillaDeBusqueda(false);

            EjecutarBusqueda();
        }

        private void bbiEliminarPlantilla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same dialog in delete mode. No search follows.
            SeleccionarPlantillaDeBusqueda(true);
        }

        /// <summary>
        /// Three outcomes: with no template it offers the selector, with no changes it says so, and
        /// otherwise it saves and reports success or failure.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
            {
                if (HayCambiosEnConfiguracionDeColumnas())
                {
                    if (GuardarConfiguracionDeColumnas() == false)
                    {
                        // SmartTextWrap is a static setting that affects every XtraMessageBox
                        // shown after this.
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                if (result == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Opens the column configuration dialog on this grid view, then marks the template
        /// modified whatever the dialog did.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs at least one visible column. The button is enabled only after a template with
            // a filter is applied.
            var lastColumn = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[lastColumn.AbsoluteIndex].Summary.Clear();
            gvResultadosDeBusqueda.Columns[lastColumn.AbsoluteIndex].Width = 200;

            // The dialog receives the grid view itself, so its changes act directly on these
            // columns.
            Plantillas.FrmPlantillaColumnas aplicarConfiguracion = new Plantillas.FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            aplicarConfiguracion.ConfigurarTituloDelFormulario();
            aplicarConfiguracion.ShowDialog();
            CambioPlantilla = true;

            var columnasAEliminar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        private void bbiNuevaPlantilla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Creates a template through its own dialog. The created template comes back through a
            // static Respuesta.
            GestionPlantillas.FrmNuevaPlantilla frmNuevaPlantilla = new GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
            frmNuevaPlantilla.ObtenerTituloDelFormulario();
            frmNuevaPlantilla.ShowDialog();
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = GestionPlantillas.FrmNuevaPlantilla.Respuesta;

            if (nuevaPlantillaSeleccionada != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                if (result == DialogResult.Yes)
                {
                    // Records the currently visible columns as loaded before the new template
                    // changes which columns are visible.
                    InicializarEstadoDeColumnas();
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    NListado_PlantillaSeleccionada PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    PlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);
                    using (var dbContext = new CDatos.Model())
                    {
                        // Loads the template's filter by FiltroId. FirstOrDefault gives null when
                        // the template has none.
                        filtroListado = dbContext.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }
                    tipoDeDatoDelVM = typeof(VM_Campanias);
                    bbiConfiguracionDeColumnas.Enabled = true;

                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    // Runs a new search so the rows carry values for the newly visible columns.
                    EjecutarBusqueda();
                }
            }
        }

        private void FrmGCampanias_FormClosing(object sender, FormClosingEventArgs e)
        {
            // resultado becomes false only when the save fails, and then blocks the hide and
            // dispose below. With no pending change the whole block is skipped and the form closes
            // without asking.
            bool resultado = true;
            // Cancel keeps the form open. No closes without saving, and a failed save shows the
            // error and keeps the form open.
            if (HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                if (result == DialogResult.Yes)
                {
                    if (GuardarConfiguracionDeColumnas() == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result2 = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        resultado = false;
                        e.Cancel = true;
                    }

                    if(resultado)
                    {
                        // After a successful save the form is hidden and disposed here, without
                        // cancelling the close.
                        CambiarEstado(EstadoBusqueda.Oculto);
                        Dispose();
                    }
                }
                else
                    if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        private void NuevoRegistro()
        {
            // If a campaign form is already an MDI child of this form, it is brought forward
            // instead of opening another.
            Form childPrincipal = MdiChildren.FirstOrDefault(x => x is FrmCRUDCampanias);
            if (childPrincipal != null)
            {
                childPrincipal.BringToFront();
            }
            else
            {
                FrmCRUDCampanias frmCRUDABMCampanias = new FrmCRUDCampanias();
                EntidadOrigen = null;
                // EntidadOrigen is passed by ref after being reset, so the creation form receives
                // no entity and can place the new one there.
                frmCRUDABMCampanias.PrepararFormulario(FrmCRUDCampanias.Verbo.Crear, ref EntidadOrigen, null);
                frmCRUDABMCampanias.ShowDialog();
                // After the modal form closes, the list is reloaded from the database.
                CambiarEstado(EstadoBusqueda.ConResultados);
                var columnasAEliminar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                EjecutarBusqueda();
            }
        }

        private void ConsultarRegistro(Campania entidad)
        {
            // The wait form covers the preparation of the campaign form and is closed just before
            // the modal dialog opens.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Cargando Información...");

            Form childPrincipal = MdiChildren.FirstOrDefault(x => x is FrmCRUDCampanias);
            if (childPrincipal != null)
            {
                childPrincipal.BringToFront();
            }
            else
            {
                FrmCRUDCampanias frmCRUDABMCampanias = new FrmCRUDCampanias();
                frmCRUDABMCampanias.PrepararFormulario(FrmCRUDCampanias.Verbo.Consultar, ref entidad, null);
                SplashScreenManager.CloseForm();
                frmCRUDABMCampanias.ShowDialog();
                var columnasAEliminar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();            
                EjecutarBusqueda();
            }
        }

        /// <summary>
        /// Unlike Nuevo and Consultar, the edit form is opened modeless with Show, so this method
        /// returns at once and the following search runs while the form is still open.
        /// </summary>
        private void ModificarRegistro(Campania entidad)
        {
            Form childPrincipal = MdiChildren.FirstOrDefault(x => x is FrmCRUDCampanias);
            if (childPrincipal != null)
            {
                childPrincipal.BringToFront();
            }
            else
            {
                FrmCRUDCampanias frmCRUDABMCampanias = new FrmCRUDCampanias();
                frmCRUDABMCampanias.PrepararFormulario(FrmCRUDCampanias.Verbo.Modificar, ref entidad, null);
                frmCRUDABMCampanias.Show();
                var columnasAEliminar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                EjecutarBusqueda();
            }
        }

        private void bbiConsultar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs a focused row. The button is enabled only in ItemSeleccionado.
            Campania entidad = (Campania)((VM_Campanias)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                ConsultarRegistro(entidad);
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dispose();
        }

        private void bbiNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Creating needs a selected establishment. Otherwise the user is asked whether to
            // choose one.
            if (RepositorioParametros.EstablecimientoActual != null)
                NuevoRegistro();
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwn.GetString("FaltaEstablecimiento"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {
                    //Chequeo que Form ELEGIR ESTABLECIMIENTO este abierto
                    Form childElegirEstablecimiento = MdiChildren.FirstOrDefault(x => x is FrmElegirEstablecimiento);
                    if (childElegirEstablecimiento != null)
                    {
                        //Si esta abierto el form come foco
                        childElegirEstablecimiento.BringToFront();
                    }
                    else
                    {
                        //Sino esta abierto, lo lanzo
                        FrmElegirEstablecimiento frmElegirEstablecimiento = new FrmElegirEstablecimiento();
                        // After choosing an establishment Nuevo must be clicked again. This
                        // handler does not continue to NuevoRegistro.
                        frmElegirEstablecimiento.ShowDialog();
                    }
                }

            }
        }

        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void bbiModificar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs a focused row, like Consultar.
            Campania entidad = (Campania)((VM_Campanias)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                ModificarRegistro(entidad);
            }

        }

        /// <summary>
        /// Also called directly with null arguments after each reload. It never reads e, only the
        /// view's focused row.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                // The side panel is cleared before the new campaign is assigned, so a row without
                // an entity leaves it empty.
                ucCampanias.myCampania = null;
                ucCampanias.Limpiar();
                ucCampanias.Refresh();
                var vm = ((VM_Campanias)gvResultadosDeBusqueda.GetFocusedRow());

                if (vm != null)
                {
                    var entidad = ((VM_Campanias)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    if (entidad != null)
                    {
                        ucCampanias.myCampania = (Campania)entidad;
                        CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                    }
                }
            }
            else
            {
                // With no focused row, the list size decides between the results and no-results
                // states.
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

        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            Object entidad = null;
            if (gcResultadosDeBusqueda.MainView is GridView)
            {
                // The focused row is read from whichever view is the grid's MainView.
                entidad = ((VM_Campanias)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is CardView)
            {
                entidad = ((VM_Campanias)cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }

            if (entidad != null)
            {
                // A double click opens the campaign read-only.
                ConsultarRegistro((Campania)entidad);
            }
        }

        private void bbiImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string firmante = null;
            // Without a current establishment its name is left empty. Without an owner, the subtitle ends in " ()".
            if (RepositorioParametros.EstablecimientoActual?.Propietario != null)
                firmante = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            // The subtitle joins the filter memo text, the establishment name and the owner.
            // Example: " / Establecimiento: <nombre> (<propietario>)".
            ReportGenerator.GenerateReport(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text + " / Establecimiento: " + RepositorioParametros.EstablecimientoActual?.Nombre + " (" + firmante + ")", true);
        }

        /// <summary>
        /// A column moved into view that was not loaded by the last search gets its values filled
        /// from the stored entities.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            var cul = sender as DevExpress.XtraGrid.Columns.GridColumn;

            if (cul != null)
            {
                string columnFieldName = cul.FieldName;

                // columnasCargadas is null before the first search, so no loading happens then. A
                // column that is already loaded is not filled again.
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    CambiarEstado(EstadoBusqueda.Buscando);

                    gcResultadosDeBusqueda.BeginUpdate();

                    // The focus handler is detached while every row is refilled and is then run
                    // once by hand.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    Actualizar(listaEntidades, columnFieldName);
                    columnasCargadas.Add(columnFieldName);
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                    gcResultadosDeBusqueda.EndUpdate();

                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
            }

            // Any column move marks the template modified, even when nothing is loaded.
            CambioPlantilla = true;
        }

        /// <summary>
        /// Records the visible columns as already loaded and hides the entity column and the id
        /// columns.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            var columnasCargadasOld = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var item in columnasCargadasOld)
            {
                columnasCargadas.Add(item);
            }

            // Runs after the template is applied in EjecutarBusqueda and AplicarFiltro, so a
            // column named colEntidadOrigen or ending in "Id" stays hidden even when the template
            // lists it. Example: "colCampaniaId" is hidden, "colDescripcion" is not.
            DevExpress.XtraGrid.Columns.GridColumn[] cols = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn cu in cols)
            {
                if (cu.Name == "colEntidadOrigen") cu.Visible = false;
                if (cu.Name.EndsWith("Id")) cu.Visible = false;
                if (cu.Name.EndsWith(" Id")) cu.Visible = false;
            }
        }

        private void bbiExportarPlantilla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export needs a current template and is keyed by its id.
            if (nombreDePlantillaSeleccionada != null)
                ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        private void bbiImportarPlantilla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Import is keyed by the entity name "Campania".
            ImportadorPlantillas.ImportarPlantilla("Campania");
        }

        private void bbiFiltrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AplicarFiltro();
        }

        private void AplicarFiltro()
        {
            // If the filter dialog is already an MDI child, it is brought forward and no search
            // runs.
            Form childPrincipal = MdiChildren.FirstOrDefault(x => x is GestionFiltros.FrmFiltrosPlantillas);
            if (childPrincipal != null)
            {
                childPrincipal.BringToFront();
            }
            else
            {
                GestionFiltros.FrmFiltrosPlantillas frmFD = new GestionFiltros.FrmFiltrosPlantillas();
                frmFD.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Campania);
                // The entity type is set both on the dialog's panel and on a static property of
                // the dialog class.
                GestionFiltros.FrmFiltrosPlantillas.TipoDeEntidad = typeof(Campania);
                tipoDeDatoDelVM = typeof(VM_Campanias);
                frmFD.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosCampania";
                frmFD.panelFiltrosDeBusqueda.Filtro = filtroListado;
                frmFD.ShowDialog();

                // The dialog returns its campaigns through a static list. Null means no result,
                // and then the grid is left as it was.
                if (GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaCampania != null)
                {
                    // Visible field names are captured first so that LlenarVM fills only those
                    // properties for the new rows.
                    var columnasAEliminar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                    CambiarEstado(EstadoBusqueda.Buscando);

                    gcResultadosDeBusqueda.BeginUpdate();

                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                    listaEntidades.Clear();
                    List<Campania> respuestaBusqueda = GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaCampania;
                    foreach (Campania entidad in respuestaBusqueda)
                    {
                        // Each returned campaign is registered for read use with this form as the
                        // holder, as in Buscar.
                        GestorDeEntidadesEnUso.RegistrarEntidad(typeof(Campania), GestorDeEntidadesEnUso.TipoDePermiso.Lectura, entidad.CampaniaId, this);
                        VM_Campanias vm = new VM_Campanias();
                        LlenarVM(vm, entidad, columnasAEliminar);
                        listaEntidades.Add(vm);
                    }

                    gcResultadosDeBusqueda.DataSource = listaEntidades;
                    InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                    gcResultadosDeBusqueda.EndUpdate();

                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                    // The state is set after the manual focus call, so it replaces any state that
                    // call chose.
                    if (listaEntidades.Count > 0)
                        CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        CambiarEstado(EstadoBusqueda.SinResultados);
                    PonerTotales();

                    ucCampanias.myCampania = null;
                    ucCampanias.Limpiar();
                    ucCampanias.Refresh();

                    // Focuses the first row and shows its campaign in the side panel.
                    if (gvResultadosDeBusqueda.RowCount > 0)
                    {
                        gvResultadosDeBusqueda.FocusedRowHandle = 0;
                        Campania entidad = (Campania)((VM_Campanias)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                        ucCampanias.myCampania = (Campania)entidad;
                    }
                }
            }
        }

        private void FrmGestionCampanias_Load(object sender, EventArgs e)
        {
            // The header color comes from the shared parameters. The first search runs on load.
            lcTitulo.Appearance.ForeColor = RepositorioParametros.Color1NivelMenos2;
            EjecutarBusqueda();
        }

        /// <summary>
        /// Reloads the grid from the database with the current filter panel and fills only the
        /// visible columns.
        /// </summary>
        private void EjecutarBusqueda()
        {
            CambiarEstado(EstadoBusqueda.Buscando);
            gcResultadosDeBusqueda.BeginUpdate();
            // The focus handler is detached so that rebuilding rows does not refresh the side
            // panel for each row. It is reattached and run once after the reload.
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

            // Vacia la lista se entidades.
            listaEntidades.Clear();

            // Recupera en un array las columnas visibles.
            var columnasAEliminar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Realiza la busqueda.
            Buscar(listaEntidades, columnasAEliminar);

            // Runs after the rows are loaded so that the columns just filled count as loaded.
            InicializarEstadoDeColumnas();
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // The footer count is added after the data is bound.
            PonerTotales();

            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                gvResultadosDeBusqueda.FocusedRowHandle = 0;
                CDatos.DataModel.Campania entidad = (CDatos.DataModel.Campania)((VM_Campanias)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                ucCampanias.myCampania = (CDatos.DataModel.Campania)entidad;
            }
        }

        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {

            // Obtengo una lista de vm segun el tipo pasado por parametro.
            try
            {
                BindingList<VM_Campanias> ListaDeItemsABMC = (BindingList<VM_Campanias>)listaDeEntidadesGenerica;
                List<Campania> AvancesObra;
                using (var dbContext = new CDatos.Model())
                {
                    // With proxies off and no tracking, plain entities are returned that stay
                    // usable after the context is disposed, without lazy loading.
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // Limited to the current establishment and ordered by Descripcion. With no
                    // establishment selected, reading its id throws, and the catch below leaves
                    // the list empty in SinResultados.
                    IQueryable<CDatos.DataModel.Campania> query = dbContext.Campanias.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).AsNoTracking().OrderBy(x=>x.Descripcion);
                    // The filter panel adds its own conditions to the query.
                    query = panelFiltrosDeBusqueda.GetQuery(query);
                    AvancesObra = query.ToList();
                }

                // Each campaign read is registered for read use with this form as the holder.
                foreach (Campania entidad in AvancesObra)
                    // Inscribe el bloqueo de lectura para la entidad a traer.
                    GestorDeEntidadesEnUso.RegistrarEntidad(typeof(Campania), GestorDeEntidadesEnUso.TipoDePermiso.Lectura, entidad.CampaniaId, this);

                // Procesa la lista y llena las propiedades de la VM.
                foreach (var item in AvancesObra)
                {
                    VM_Campanias vm = new VM_Campanias();
                    LlenarVM(vm, item, columnasACargar);
                    ListaDeItemsABMC.Add(vm);
                }
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    gvResultadosDeBusqueda.FocusedRowHandle = 0;
                    CDatos.DataModel.Campania entidad = (CDatos.DataModel.Campania)((VM_Campanias)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    ucCampanias.myCampania = (CDatos.DataModel.Campania)entidad;
                }
            }
            catch (Exception)
            {
                // Any failure in the query or the fill ends in the no-results state.
                CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }

        /// <summary>
        /// Switches the side column between 40 percent and 0. The grid column stays at 60 percent
        /// and takes the full width while the panel is at 0, because percent columns share the
        /// space in proportion.
        /// </summary>
        private void bbiOcultarPanel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tlpContenido.ColumnStyles[1].Width == 0)
            {
                bbiOcultarPanel.Caption = "Ocultar Panel Lateral";
                tlpContenido.ColumnStyles[1].SizeType = SizeType.Percent;
                tlpContenido.ColumnStyles[1].Width = 40;
            }
            else
            {
                bbiOcultarPanel.Caption = "Mostrar Panel Lateral";
                tlpContenido.ColumnStyles[1].SizeType = SizeType.Percent;
                tlpContenido.ColumnStyles[1].Width = 0;
            }

        }

        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Any width change marks the template modified, so closing asks whether to save.
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
            // Any other column change also marks the template modified.
            CambioPlantilla = true;
        }
    }
}
