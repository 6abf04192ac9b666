using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionRechazos.ResxFiles;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosAcciones;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.Plantillas;
using DXApp.ResxFiles;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Negocio.Clases;

namespace DXApp.Forms.GestionRechazos
{
    /// <summary>
    /// Esta clase es el formulario gestion de Rechazos
    /// la misma tiene las siguientes responsabilidades
    /// 1) <see cref="FrmGestionRechazos"/> encargada de gestionar todas las acciones - CRUD - relacionadas con el formulario      
    /// </summary>
    public partial class FrmGestionRechazos : TabForm
    {
        #region Enumeradores

        /// <summary>
        /// los estados del formulario de busqueda definen las acciones (habilitado/inhabilitado) que los participantes pueden realizar
        /// </summary>
        public enum EstadoBusqueda
        {
            /// <summary>
            /// El formulario pasa a este estado cuando esta siendo creado, o cuando no tiene datos cargados
            /// </summary>
            Oculto,
            /// <summary>
            /// State set by PrepararFormulario: only Nuevo is enabled and the grid is disabled
            /// until a search returns rows.
            /// </summary>
            Inicial,
            /// <summary>
            /// Cuando el formulario esta realizando alguna busqueda
            /// </summary>
            Buscando,
            /// <summary>
            /// El formulario pasa a este estado cuando realizado la busqueda de datos, no oibtiene ninguno correspondiente a los parametros determinados
            /// Characteristics: columnas del resultado 0 y lista de resultado 0
            /// </summary>
            SinResultados,
            /// <summary>
            /// El formulario pasa a este estado cuando realizado la busqueda de datos, si obtiene datos correspondientes a los parametros determinados
            /// Characteristics: columnas del resultado > 0 y lista de resultado >0
            /// </summary>
            ConResultados,
            /// <summary>
            /// El formulario pasa a este estado cuando realizado la busqueda de datos, obtiene datos correspondientes a los parametros determinados y el participante selecciona alguno de ellos
            /// </summary>
            ItemSeleccionado
        }

        /// <summary>
        /// ParaABMC shows the create, edit and view buttons. ParaSeleccion hides them.
        /// </summary>
        public enum TipoDeBusqueda { ParaABMC, ParaSeleccion }
        #endregion

        #region Atributos

        /// <summary>
        /// resxOwn supplies this form's titles. resxOwnD supplies the shared dialog messages.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(FrmGRechazosResx));
        private System.ComponentModel.ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(Dialogos));

        /// <summary>
        /// Set in PrepararFormulario. Template and field lookups need its VMId.
        /// </summary>
        private Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Used as the ref target when a new record is created.
        /// </summary>
        public Rechazo EntidadOrigen;

        /// <summary>
        /// Datos que definen listados de entidades
        /// corresponden a campos de la tabla FiltrosDeBusqueda
        /// </summary>
        private FiltroDeBusqueda filtroListado;

        /// <summary>
        /// Datos que definen la plantilla de busqueda 
        /// corresponden a campos de la tabla Listado_NombreDePlantillas
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;

        /// <summary>
        /// Entidad que contiene el nombre de la plantilla seleccionada
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;

        /// <summary>
        /// Names of the columns whose field is already loaded in every VM. It stays null until the
        /// first search.
        /// </summary>
        private List<string> columnasCargadas = null;

        private EstadoBusqueda estadoActualDelFormulario = EstadoBusqueda.Oculto;
        private Type tipoDeDatoDelVM;
        private TipoDeBusqueda tipoDeBusquedaActual;

        /// <summary>
        /// <see cref="BindingList{T}"/>
        /// Lista especializada  que admite el enlace a datos y expone eventos relacionados con los cambios en la lista que realiza.
        /// Habitualmente, debe utilizarse BindingList cuando se desea obtener los eventos <see cref="BindingList{T}.ListChanged"/> para enlazar a datos con la clase <see cref="DataGrid"/> u otros controles similares.)
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Tipo de dato de la VM utilizada por el formulario
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set
            {
                tipoDeDatoDelVM = value;
            }
        }
        #endregion
        #region Propiedades

        public TipoDeBusqueda TipoDeBusquedaActual
        {
            get
            {
                return this.tipoDeBusquedaActual;
            }
        }
        #endregion


        #region Logica
        #region Constructores

        /// <summary>
        /// <see cref="FrmGestionRechazos()"/> Constructor por Defecto
        /// </summary>
        public FrmGestionRechazos()
        {
            InitializeComponent();            
            this.estadoActualDelFormulario = EstadoBusqueda.Oculto;
            this.TipoDeDatoDelVM = null;
            this.nombreDePlantillaSeleccionada = null;
            this.filtroListado = null;
            this.bbiConfiguracionDeColumnas.Enabled = false;
        }

        #endregion

        #region Funciones Auxiliares
        /// <summary>
        /// Set by width changes, by newly shown columns and by the column dialog. Cleared after a
        /// successful save and at the end of PrepararFormulario.
        /// </summary>
        bool CambioPlantilla = false;
        /// <summary>
        /// Spanish text of the grid's column filter, shown in lcFiltros.
        /// </summary>
        string filtroAplicado = null;
        private void PonerTotales()
        {
            // With no visible columns, no summary is added.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                var item = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking count items on the same
                // column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                // This fixed width of 200 overrides any width the template set for the first
                // visible column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                item.SummaryType = SummaryItemType.Count;
                // Example: 37 rows render as "Total: 37", left-aligned in the footer.
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);
                this.gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) => {
                    if (e.Column == this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Esta funcion recupera los datos almacenados en la columna de la tabla Rechazos pasada como parámetro
        /// y los almacena en el campo correspondiente de la ViewModel (<see cref="DXApp.Forms.GestionAcciones.VM_Rechazos"/>).
        /// </summary>
        /// <param name="listaDeEntidadesGenerica">Objeto genérico que contiene la lista de datos a actualizar</param>
        /// <param name="columnaACarga">Es el nombre, en formato texto, del campo de la tabla correspondiente que se volcara en la vm </param>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, String columnaACarga)
        {
            try
            {
                // The same list type is required here. A failed cast is swallowed and nothing is
                // filled.
                BindingList<VM_Rechazos> lista = (BindingList<VM_Rechazos>)listaDeEntidadesGenerica;

                //Cada rechazo en la colección genérica, representa un registro en la Tabla Rechazos, del cual se entraerán los datos necesarios para mostrar
                //en los listados. Estos datos serán almacenados en las VM_Rechazos
                foreach (VM_Rechazos vm in lista)
                {
                    // Loads a single field into every row. An exception stops the loop quietly, so
                    // later rows keep that field unfilled.
                    LlenarVM(vm, (Rechazo)vm.EntidadOrigen, new string[] { columnaACarga });
                }                
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Esta funcion recupera los datos almacenados en la fila de la tabla Rechazos pasada como parámetro y los almacena en 
        /// en las columnas correspondiente de la ViewModel (<see cref="DXApp.Forms.GestionAcciones.VM_Rechazos"/>) pasada como parámetro.        
        /// </summary>
        /// <param name="vm">View Model donde se almacenaran los datos</param>
        /// <param name="entidadOrigen">Registro que provee los datos</param>
        /// <param name="columnasACargar">Es la colección de datos, en formato texto, de los campos</param>
        private void LlenarVM(VM_Rechazos vm, Rechazo entidadOrigen, String[] columnasACargar)
        {
            // Any exception is swallowed, which leaves the VM partly filled: fields copied before
            // the failure stay, later ones stay empty.
            try
            {
                #region Datos propios de la Entidad
                // Each name in columnasACargar must match the field name exactly, for example
                // "RechazoId" or "Activo". Names that match none of these branches are ignored.
                if (columnasACargar.Contains("RechazoId"))
                {
                    vm.RechazoId = entidadOrigen.RechazoId;
                }
                if (columnasACargar.Contains("Alternativo"))
                {
                    vm.Alternativo = entidadOrigen.Alternativo;
                }
                // Only a Codigo greater than zero is copied. Zero or less leaves the VM's Codigo
                // at whatever value it already holds.
                if (columnasACargar.Contains("Codigo") && entidadOrigen.Codigo > 0)
                {
                    vm.Codigo = (int)entidadOrigen.Codigo;
                }
                if (columnasACargar.Contains("Detalle"))
                {
                    vm.Detalle = entidadOrigen.Detalle;
                }
                if (columnasACargar.Contains("AplicableAHembra"))
                {
                    vm.AplicableAHembra = entidadOrigen.AplicableAHembra;
                }
                if (columnasACargar.Contains("AplicableAMacho"))
                {
                    vm.AplicableAMacho = entidadOrigen.AplicableAMacho;
                }
                if (columnasACargar.Contains("Activo"))
                {
                    vm.Activo = entidadOrigen.Activo;
                }
                #endregion
                // The first Rechazo given to a VM stays its source. Later calls from Actualizar
                // pass that same entity back, so it is never replaced.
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
        /// Esta funcion es llamada en el formulario principal cada vez que se quiere mostrar el formulario
        /// Inicializa parametros basicos, recupera la plantilla que se va a utilizar para mostrar los datos del formulario.
        /// Ademas determina el estado del formulario
        /// </summary>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            // Order matters here. The search type is set before the title because
            // ConfigurarTituloDeFormulario reads TipoDeBusquedaActual. The list is created before
            // any template is applied. Any exception ends the preparation silently.
            try
            {
                List<Listado_NombreDePlantilla> plantillasDeBusqueda = null;
                //Obtenemos los datos de la VM correspondiente a este formulario
                NListado_NombreDeVM nlistado_NombreDeVM = new NListado_NombreDeVM();
                // The VM is looked up by the name "Rechazo". Every template, field and selection
                // lookup in this form is keyed by its VMId.
                VMEntidad = nlistado_NombreDeVM.NombreVM("Rechazo");
                // Include loads each template's Filtro before the context is disposed. This lets
                // nombreDePlantilla.Filtro be read below after the using block.
                using (Model db = ConexionActual.CrearDbContext())
                {
                    plantillasDeBusqueda = db.Listado_NombresDePlantilla.Include( x => x.Filtro).Where(x => x.VMId == VMEntidad.VMId).ToList();
                }
                //Determinamos el tipo de formulario para crear ABMC o Busqueda
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                //Determinamos el estado del formulario
                //En la funcion CambiarEstado se habilitan o no los botones del ribbon correspondiente a las opciones de edición y nuevo registro, seleccionar plantilla
                CambiarEstado(EstadoBusqueda.Inicial);
                //Ponemos el titulo apropiado para el tipo de busqueda (ABMC o Busqueda)                
                ConfigurarTituloDeFormulario();
                //Inicializamos la lista con los datos que se mostrarán en el formulario. Este Listado no posee ningún registro en un comienzo
                InicializarListaDeEntidades();
                //En caso que haya mas de una plantilla posible se deja al usuario que decida cual usar, en caso de que haya 1 sola se ejecuta
                if (plantillasDeBusqueda.Count() == 1)
                {
                    // Exactly one template is applied without asking. Zero or several templates go
                    // to the selection dialog.
                    Listado_NombreDePlantilla nombreDePlantilla = plantillasDeBusqueda.First();
                    if (nombreDePlantilla != null)
                    {
                        AplicarConfiguracionAColumnas(nombreDePlantilla);
                        NListado_PlantillaSeleccionada seleccion = new NListado_PlantillaSeleccionada();
                        seleccion.AsignarPlantillaSeleccionada(nombreDePlantilla, VMEntidad);
                        // configurar el filtro por defecto
                        
                            if (nombreDePlantilla.FiltroId != null)
                            {
                                // Only a template with a filter configures the panel and enables
                                // column configuration. Without one, filtroListado keeps its
                                // previous value.
                                filtroListado = nombreDePlantilla.Filtro;
                                bbiConfiguracionDeColumnas.Enabled = true;
                                nombreDePlantillaSeleccionada = nombreDePlantilla;
                                // The panel is configured here because Buscar builds its query
                                // through panelFiltrosDeBusqueda.GetQuery.
                                panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Rechazo);
                                TipoDeDatoDelVM = typeof(VM_Rechazos);
                                panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosRechazos";
                                panelFiltrosDeBusqueda.Filtro = filtroListado;
                            }
                        
                    }
                }
                else
                    //Si la lista tiene mas de una plantilla asociada a la VM, le damos opciones al participante para que decida
                    SeleccionarPlantillaDeBusqueda(false);
                // Cleared last, so the form starts with no pending template changes whatever the
                // steps above flagged.
                CambioPlantilla = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Creates a filter bound to Rechazo and UCFiltrosRechazos, storing the filter control's
        /// class name and assembly-qualified name.
        /// </summary>
        private void CrearFiltroParaPlantilla(string nombre)
        {
            List<Tuple<Type, Type>> dbEntities = new List<Tuple<Type, Type>>
            {
                Tuple.Create(typeof(Rechazo), typeof(UCFiltrosRechazos))
            };

            Tuple<string, string, string>[] classesProperties = dbEntities
                .Select(item => new Tuple<string, string, string>(item.Item1.Name,
                                                                  item.Item2.Name,
                                                                  item.Item2.AssemblyQualifiedName)).ToArray();
            Tuple<string, string, string> selectedClassProperties = classesProperties.First();

            List<FiltroDeBusqueda> filtroBusquedaLista = new List<FiltroDeBusqueda>();
            List<FiltroDeBusqueda> filtrosIniciales;

            using (Model db = ConexionActual.CrearDbContext())
            {
                filtrosIniciales = db.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Rechazo").ToList();                
            }
            FiltroDeBusqueda filtroBusqueda = new FiltroDeBusqueda()
            {
                Nombre = nombre,
                ClassNameEntidadDeDatos = selectedClassProperties.Item1,
                ClassNameFiltro = selectedClassProperties.Item2,
                AssemblyQualifiedNameFiltro = selectedClassProperties.Item3
            };
            filtroBusquedaLista.Add(filtroBusqueda);
            using (Model db = ConexionActual.CrearDbContext())
            {
                db.FiltrosDeBusqueda.AddRange(filtroBusquedaLista);
                db.SaveChanges();
                // The row with the highest FiltroId is taken as the one just inserted.
                filtroListado = db.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Se instancia la lista que contendra los registros a ser mostrados en el formulario, limpiamos columnas del Listado 
        /// y descargamos el contenido de la lista del control gcResultadosDeBusqueda que muestra los datos.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Columns are removed so the next template rebuilds the layout from scratch.
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_Rechazos>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }
        /// <summary>
        /// Esta funcion actualiza la visibilidad de las opciones del Ribbon, dependiendo de cual sea el tipo de busqueda que requiere el formulario.
        /// <remarks>
        /// Tipos de búsqueda pueden ser ABMC o busqueda solamente
        /// </remarks>        
        /// </summary>
        /// <param name="tipoDeBusqueda">Tipo de Busqueda: ABMC - Only Search </param>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            // ParaSeleccion hides the create, edit and view buttons. ParaABMC shows them.
            this.tipoDeBusquedaActual = tipoDeBusqueda;
            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    this.bbiNuevo.Visible = true;
                    this.bbiModificar.Visible = true;
                    this.bbiConsultar.Visible = true;                    
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    this.bbiNuevo.Visible = false;
                    this.bbiModificar.Visible = false;
                    this.bbiConsultar.Visible = false;                    
                    break;
            }
        }
        /// <summary>
        /// Esta funcion actualiza la visibilidad de las opciones del Ribbon, dependiendo del estado en el que se encuentra el formulario
        /// <remarks>
        /// Cuando hay un elemento seleccionado en la grilla, se permiten las opciones de consultar y editar
        /// Cuando no hay un elemento seleccionado, solo se permite crear, es decir los botones editar y consultar se muestran inhabilitados
        /// </remarks>        
        /// </summary>
        /// <param name="nuevoEstado"></param>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            // The state decides the buttons: Modificar and Consultar need ItemSeleccionado, Nuevo
            // is off only while Buscando, and the grid is enabled only when there are results.
            this.estadoActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    // Oculto only hides the form. The buttons keep their last state.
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
        /// <summary>
        /// Esta funcion carga el nombre del formulario (<see cref="FrmGestionRechazos"/>) con el apropiado para el tipo de busqueda (ABMC o Busqueda)
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // The title is shown both in the window caption and in lcTitulo.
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
        /// Esta funcion es la encargada de determinar cual es la plantilla especifica para el formulario
        /// <remarks>
        /// Si este formulario ya fue abierto con anterioridad y el participante ya selecciono una plantilla,
        /// se carga la configuración de esa plantilla especifica.
        /// Si no hay plantilla seleccionada, se aplica la primera de las plantillas correspondientes a la Vista Modelo asignada.
        /// </remarks>
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            // A stored selection for this VM takes precedence. Otherwise the first template found
            // for the VM is applied and stored as the selection.
            NListado_PlantillaSeleccionada nlistado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
            Listado_PlantillaSeleccionada plantillaSeleccionada = nlistado_PlantillaSeleccionada.BuscarPlantillaSeleccionada(VMEntidad.VMId);
            if (plantillaSeleccionada == null)
            {                
                Listado_NombreDePlantilla[] nombreDePlantilla = null;
                NListado_NombreDePlantilla nlistado_NombreDePlantilla = new NListado_NombreDePlantilla();
                nombreDePlantilla = nlistado_NombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId);                
                if(nombreDePlantilla != null)
                {
                    Listado_NombreDePlantilla nombrePlant = nombreDePlantilla[0];
                    if(nombrePlant != null)
                    {
                        AplicarConfiguracionAColumnas(nombrePlant);
                        NListado_PlantillaSeleccionada seleccion = new NListado_PlantillaSeleccionada();
                        seleccion.AsignarPlantillaSeleccionada(nombrePlant, VMEntidad);
                    }
                }
            }
            else
            {
                Listado_NombreDePlantilla nombreDePlantilla = plantillaSeleccionada.NombreDePlantilla;
                AplicarConfiguracionAColumnas(nombreDePlantilla);
            }
        }
        /// <summary>
        /// En caso que haya mas de una plantilla posible se deja al usuario que decida cual usar
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // Edit buttons are disabled and the grid is locked while the template dialog is open.
            CambiarEstado(EstadoBusqueda.SinResultados);
            // The current template is passed so the dialog knows which one is in use.
            FrmPlantilla frmSeleccionarPlantilla = new FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);                        
            frmSeleccionarPlantilla.ConfigurarTituloDeFormulario(ParaEliminar);
            frmSeleccionarPlantilla.ShowDialog();
            //Obtenemos el plantilla que eligio el usuario 
            Listado_NombreDePlantilla plantillaSeleccionada = FrmPlantilla.Respuesta;            
            //SI ES DISTINTO ACTUALIZAMOS EL FORMULARIO                        
            if (plantillaSeleccionada != null && (nombreDePlantillaSeleccionada == null || plantillaSeleccionada.NombreDePlantilla != nombreDePlantillaSeleccionada.NombreDePlantilla))
            {
                //Aplicamos la configuracion de columnas de la plantilla seleccionada
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(plantillaSeleccionada);
                // ejecutar la busqueda
                if (plantillaSeleccionada.FiltroId != null)
                {
                    filtroListado = plantillaSeleccionada.Filtro;                    
                    TipoDeDatoDelVM = typeof(VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = plantillaSeleccionada;
                    // Applying the filter opens the filter dialog, and the rows come from there.
                    AplicarFiltro();
                }
            }
            else
            {
                //Esta entrada se da cuando el participante ya tenia una plantilla seleccionada pero
                //cuando se le pregunta nuevamente cual quiere usar selecciona la X
                if (plantillaSeleccionada == null)
                {
                    TipoDeDatoDelVM = null;
                    nombreDePlantillaSeleccionada = null;
                    filtroListado = null;
                    CambiarEstado(EstadoBusqueda.SinResultados);

                    if(nombreDePlantillaSeleccionada == null)
                    this.bbiConfiguracionDeColumnas.Enabled = false;
                }
                //No Actualizamos el formulario con la misma plantilla
            }
        }

        /// <summary>
        /// Esta función aplica configuración de columnas de acuerdo a los datos en la tabla Listado_CamposDePlantilla.
        /// Los datos aplicados afectan el color y el tamaño de las mismas.
        /// <remarks>
        /// Para cada campo que se visualizará en la grilla correspondiente, se buscan datos en Listado_CamposDePlantilla, si existen y no son nulos,
        /// se cargan a la columna que muestra los datos y al campo correspondiente en Listado_CamposDePlantilla.        
        /// También se ajustan el ancho de la columna y el color de la misma, si están definidos en Listado_CamposDePlantilla
        /// </remarks>
        /// </summary>
        /// <param name="plantillaSeleccionada">Entidad con el nombre de la plantilla seleccionada</param>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            // The field is assigned first, because the save and filter methods read
            // nombreDePlantillaSeleccionada later.
            nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // Snapshot of the columns taken before any visibility change, so that hiding columns
            // inside the loops does not alter the set being walked.
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            // A null template hides every column.
            if (nombreDePlantillaSeleccionada == null)
            {
                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (GridColumn columna in columnas)
                {
                    columna.Visible = false;
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla nlistado_CampoDePlantilla = new NListado_CampoDePlantilla();
                camposDePlantilla = nlistado_CampoDePlantilla.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);

                
                    foreach (GridColumn columna in columnas)
                    {
                        // Visibility is decided only by matching FieldName against the template's
                        // NombreDeCampo. Width, order and colors are applied in the next loop.
                        Listado_CampoDePlantilla campo = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == columna.FieldName);
                        if (campo != null)
                            columna.Visible = true;
                        else
                            columna.Visible = false;
                    }
                

                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (Listado_CampoDePlantilla campo in camposDePlantilla)
                {
                    // Template fields that have no matching grid column are skipped.
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campo.NombreDeCampo) != null)
                    {
                        // Without a saved width, the column keeps its current width.
                        int width = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width;
                        if (campo.ColumnWidth.HasValue)
                            width = (int)campo.ColumnWidth.Value;
                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width = width;
                        // The saved VisibleIndex sets the column's position.
                        // GuardarConfiguracionDeColumnas numbers these from 1.
                        gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].VisibleIndex = campo.VisibleIndex;

                        if (campo.HeaderBackColor.HasValue)
                        {
                            // Colors are stored as 32-bit ARGB integers. Example: opaque black,
                            // 0xFF000000, is stored as -16777216, because alpha 255 sets the sign
                            // bit.
                            Color color = Color.FromArgb(campo.HeaderBackColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }

                        if (campo.HeaderForeColor.HasValue)
                        {
                            Color color = Color.FromArgb(campo.HeaderForeColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }

                        // The font is rebuilt only when the template sets a size or a style flag.
                        // Otherwise the column keeps its current font.
                        if (campo.HeaderFontSize.HasValue || campo.HeaderFontBold || campo.HeaderFontItalic || campo.HeaderFontUnderline )
                        {
                            Font font = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.GetFont();
                            // A missing size keeps the current size. Example: size null with Bold
                            // and Underline set on a 9 pt font gives 9 pt Bold|Underline.
                            float fontSize;
                            if (campo.HeaderFontSize.HasValue)
                                fontSize = (float)campo.HeaderFontSize;
                            else
                                fontSize = font.SizeInPoints;

                            // Style starts as Regular and only adds flags, so a template without
                            // flags removes any bold, italic or underline the column had.
                            FontStyle fontStyle = FontStyle.Regular;
                            if (campo.HeaderFontBold)
                                fontStyle |= FontStyle.Bold;
                            if (campo.HeaderFontItalic)
                                fontStyle |= FontStyle.Italic;
                            if (campo.HeaderFontUnderline)
                                fontStyle |= FontStyle.Underline;

                            // The size is always taken as points, matching SizeInPoints above.
                            // Character set 0 is passed explicitly.
                            font = new Font(font.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.Font = font;
                        }

                        if (campo.CellBackColor.HasValue)
                        {
                            Color color = Color.FromArgb(campo.CellBackColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }
                        if (campo.CellBackColor2.HasValue)
                        {
                            Color color = Color.FromArgb(campo.CellBackColor2.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }
                        if (campo.CellForeColor.HasValue)
                        {
                            Color color = Color.FromArgb(campo.CellForeColor.Value);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(color.A, color.R, color.G, color.B);
                        }

                        if (campo.CellFontSize.HasValue || campo.CellFontBold || campo.CellFontItalic || campo.CellFontUnderline)
                        {
                            Font font = gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.GetFont();
                            float fontSize;
                            if (campo.CellFontSize.HasValue)
                                fontSize = (float)campo.CellFontSize;
                            else
                                fontSize = font.SizeInPoints;

                            FontStyle fontStyle = FontStyle.Regular;
                            if (campo.CellFontBold)
                                fontStyle |= FontStyle.Bold;
                            if (campo.CellFontItalic)
                                fontStyle |= FontStyle.Italic;
                            if (campo.CellFontUnderline)
                                fontStyle |= FontStyle.Underline;

                            font = new Font(font.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.Font = font;
                        }
                    }
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            this.gcResultadosDeBusqueda.EndUpdate();
            this.lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
        }

        /// <summary>
        ///  Esta función guarda los datos de configuración de columnas que se pueden ver en el formulario en la tabla Listado_CamposDePlantilla
        /// Los datos aplicados afectan el color y el tamaño de las mismas.
        /// <remarks>
        /// Para cada columna visible de la grilla, se buscan datos en Listado_CamposDeVM, si existen,
        /// se genera el campo correspondiente en Listado_CamposDePlantilla con el ancho, colores y fuentes de la columna.        
        /// </remarks>
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool guardadoOK = true;
            if (nombreDePlantillaSeleccionada == null) return false;
            List<Listado_CampoDePlantilla> listado_CampoDePlantillaLista = new List<Listado_CampoDePlantilla>();
            // Saved positions are renumbered from 1 in on-screen order. Example: visible columns
            // at indexes 0, 2 and 5 are stored as 1, 2 and 3.
            int cantidadDeColumnas = 1;

            // Only visible columns are saved. When the template is reapplied,
            // AplicarConfiguracionAColumnas hides every column that has no saved field.
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();
            foreach (GridColumn columna in columnas)
            {
                NListado_CampoDeVM nlistado_CampoDeVM = new NListado_CampoDeVM();
                Listado_CampoDeVM campoVM = nlistado_CampoDeVM.BuscarCampoVMxNombe(columna.FieldName, VMEntidad.VMId);
                // A column with no Listado_CampoDeVM entry for this VM is left out of the template
                // and does not use up a position number.
                if (campoVM != null)
                {
                    Listado_CampoDePlantilla nuevaConfiguracionColumna = new Listado_CampoDePlantilla();
                    nuevaConfiguracionColumna.ColumnWidth = columna.Width;
                    nuevaConfiguracionColumna.VMId = VMEntidad.VMId;
                    nuevaConfiguracionColumna.CampoDeVMId = campoVM.CamposVMId;
                    // Precondition: a template must be selected. bbiGuardarCambiosEnPlantilla
                    // checks nombreDePlantillaSeleccionada before calling this.
                    nuevaConfiguracionColumna.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    nuevaConfiguracionColumna.VisibleIndex = cantidadDeColumnas;
                    nuevaConfiguracionColumna.NombreDeCampo = columna.FieldName;
                    nuevaConfiguracionColumna.NombreDeCampoId = campoVM.CamposVMId;

                    // An empty color is stored as null, so reapplying the template leaves that
                    // appearance at the grid default. Any other color is stored as its ARGB
                    // integer.
                    if (columna.AppearanceHeader.BackColor.IsEmpty)
                        nuevaConfiguracionColumna.HeaderBackColor = null;
                    else
                        nuevaConfiguracionColumna.HeaderBackColor = columna.AppearanceHeader.BackColor.ToArgb();
                    if (columna.AppearanceHeader.ForeColor.IsEmpty)
                        nuevaConfiguracionColumna.HeaderForeColor = null;
                    else
                        nuevaConfiguracionColumna.HeaderForeColor = columna.AppearanceHeader.ForeColor.ToArgb();
                    // Font size and style are always stored. After a save, every field therefore
                    // rebuilds both fonts when the template is applied.
                    nuevaConfiguracionColumna.HeaderFontSize = columna.AppearanceHeader.Font.Size;
                    nuevaConfiguracionColumna.HeaderFontBold = columna.AppearanceHeader.Font.Bold;
                    nuevaConfiguracionColumna.HeaderFontItalic = columna.AppearanceHeader.Font.Italic;
                    nuevaConfiguracionColumna.HeaderFontUnderline = columna.AppearanceHeader.Font.Underline;

                    if (columna.AppearanceCell.BackColor.IsEmpty)
                        nuevaConfiguracionColumna.CellBackColor = null;
                    else
                        nuevaConfiguracionColumna.CellBackColor = columna.AppearanceCell.BackColor.ToArgb();
                    if (columna.AppearanceCell.BackColor2.IsEmpty)
                        nuevaConfiguracionColumna.CellBackColor2 = null;
                    else
                        nuevaConfiguracionColumna.CellBackColor2 = columna.AppearanceCell.BackColor2.ToArgb();
                    if (columna.AppearanceCell.ForeColor.IsEmpty)
                        nuevaConfiguracionColumna.CellForeColor = null;
                    else
                        nuevaConfiguracionColumna.CellForeColor = columna.AppearanceCell.ForeColor.ToArgb();
                    nuevaConfiguracionColumna.CellFontSize = columna.AppearanceCell.Font.Size;
                    nuevaConfiguracionColumna.CellFontBold = columna.AppearanceCell.Font.Bold;
                    nuevaConfiguracionColumna.CellFontItalic = columna.AppearanceCell.Font.Italic;
                    nuevaConfiguracionColumna.CellFontUnderline = columna.AppearanceCell.Font.Underline;
                    listado_CampoDePlantillaLista.Add(nuevaConfiguracionColumna);
                    cantidadDeColumnas++;
                }
                            
            }
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    using (var dbContextTransaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // Deleting the old fields and inserting the new ones share one
                            // transaction. If the insert fails, the rollback keeps the template's
                            // previous fields.
                            List<Listado_CampoDePlantilla> campos = db.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            db.Listado_CamposDePlantilla.RemoveRange(campos);
                            db.SaveChanges();
                            db.Listado_CamposDePlantilla.AddRange(listado_CampoDePlantillaLista);
                            db.SaveChanges();
                            dbContextTransaction.Commit();
                            // CambioPlantilla is cleared only after the commit, so a failed save
                            // still counts as pending.
                            CambioPlantilla = false;
                            return true;
                        }
                        catch
                        {
                            // Both failure paths return false, and the callers show
                            // ErrorAlIntentarGuardar.
                            dbContextTransaction.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                guardadoOK = false;
            }
            return guardadoOK;
        }

        /// <summary>
        /// Cuando el participante hace cambios en la organizacion de las columnas del grid que muestra los datos, si desea
        /// puede guardarlas. Esta funcion determina si hay cambios pendientes por guardar 
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            // The flag is the only change tracking. Nothing compares the grid with the stored
            // template.
            return CambioPlantilla;
        }

        #endregion

        #region Funciones Manejadoras del Ribbon
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(false);
            EjecutarBusqueda();
        }
        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(true);
        }
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Saving needs a selected template. Without one, the user is offered the selection
            // dialog instead.
            if (nombreDePlantillaSeleccionada != null)
            {
                //Cuando el participante hace cambios en la organizacion de las columnas del grid que muestra los datos, si desea
                //puede guardarlos
                if (HayCambiosEnConfiguracionDeColumnas())
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        // SmartTextWrap is a static XtraMessageBox setting, so it is set again
                        // before every message.
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(this.resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Esta función lanza el formulario que permite al participante elegir que campos de los disponibles se mostrarán en el Grid.
        /// Solo actualizamos estos campos en la entidad <see cref="Listado_CampoDePlantilla"/>, los datos se guardaran en la tabla indicada 
        /// en caso de que el participante selecciones la opción de guardar plantilla actualizada.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Precondition: at least one visible column, otherwise the index is -1. The button
            // stays disabled until a template with a filter is applied.
            GridColumn columnaConSummary = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[columnaConSummary.AbsoluteIndex].Summary.Clear();
            gvResultadosDeBusqueda.Columns[columnaConSummary.AbsoluteIndex].Width = 200;
            FrmPlantillaColumnas frmPlantillaDecolumnas = new FrmPlantillaColumnas(this.gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            frmPlantillaDecolumnas.ConfigurarTituloDelFormulario();
            frmPlantillaDecolumnas.ShowDialog();
            // The template is marked as changed whether or not the dialog altered anything, so
            // closing will ask to save.
            CambioPlantilla = true;
            string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmNuevaPlantilla frmNuevaPlantilla = new FrmNuevaPlantilla(VMEntidad);
            frmNuevaPlantilla.ObtenerTituloDelFormulario();
            frmNuevaPlantilla.ShowDialog();
            // The new template is read from a static property after the modal dialog closes. Null
            // means nothing was created.
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;                        
            if (nuevaPlantillaSeleccionada != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // The loaded-column set and the editable flags are reset before the new
                    // template changes which columns are visible.
                    InicializarEstadoDeColumnas();
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    NListado_PlantillaSeleccionada nlistado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    nlistado_PlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // FirstOrDefault returns null when the template has no filter or the
                        // filter no longer exists.
                        filtroListado = db.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();                        
                    }
                    TipoDeDatoDelVM = typeof(VM_Rechazos);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    // The search runs at once with the new template's filter.
                    EjecutarBusqueda();
                }
            }
        }

        /// <summary>
        /// Esta función se encarga de interceptar el cierre del formulario y determinar los pasos a seguir si
        /// el participante hizo cambios en la plantilla que vino aplicando.
        /// También permite guardar los cambios en la plantilla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGRechazos_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool salir = true;
            // Prompt on close only when CambioPlantilla is set. Yes saves and closes, No closes
            // without saving, Cancel keeps the form open.
            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        salir = false;
                    }
                    if (salir == true)
                    {
                        this.CambiarEstado(EstadoBusqueda.Oculto);
                        this.Dispose();
                    }
                }
                else
                {
                    if (dr == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // Setting e.Cancel is what keeps the form open on Cancel.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Esta función abre un formulario (FrmCRUDRechazo) de tipo modal, en blanco, con los campos inicializados.
        /// Pensada para agregar un nuevo registro a la tabla Rechazos
        /// Luego de ingresados los datos y guardarlos, el resultado de esta función es una entidad <see cref="Rechazo"/> con los campos inicializados.
        /// </summary>
        private void NuevoRegistro()
        {
            // If an FrmCRUDRechazo is already open as an MDI child, it is brought to the front
            // instead of opening a second one.
            Form childForm = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDRechazo);
            if (childForm != null)
            {
                childForm.BringToFront();
            }
            else
            {
                FrmCRUDRechazo frm = new FrmCRUDRechazo();                
                // EntidadOrigen is cleared and passed by ref, so after the dialog it holds
                // whatever FrmCRUDRechazo assigned to it.
                this.EntidadOrigen = null;
                frm.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref this.EntidadOrigen, null);
                frm.ShowDialog(); 
                EjecutarBusqueda();
                string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }

        /// <summary>
        /// Esta función abre un formulario (FrmCRUDRechazo) de tipo modal, con los campos inicializados con la info pasada como parámetro.
        /// Pensada para agregar visualizar los datos que contiene dicha entidad.
        /// </summary>
        /// <param name="entidad">Entidad a ser visualizada en el formulario FrmCRUDRechazo</param>
        private void ConsultarRegistro(Rechazo entidad)
        {
            Form childForm = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDRechazo);
            if (childForm != null)
            {
                childForm.BringToFront();
            }
            else
            {
                FrmCRUDRechazo frm = new FrmCRUDRechazo();
                // Consultar opens the record for viewing. The grid is not reloaded afterwards.
                frm.PrepararFormulario(FrmCRUDRechazo.Verbo.Consultar, ref entidad, null);
                frm.ShowDialog();
                string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }
        
        /// <summary>
        /// Esta función abre un formulario (FrmCRUDRechazo) de tipo modal, con los campos inicializados con la info pasada como parámetro.
        /// Pensada para que las pueda editar y luego guardar.
        /// </summary>
        /// <param name="entidad">Entidad a ser visualizada en el formulario FrmCRUDRechazo</param>
        private void ModificarRegistro(Rechazo entidad)
        {
            Form childForm = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDRechazo);
            if (childForm != null)
            {
                childForm.BringToFront();
            }
            else
            {
                FrmCRUDRechazo frm = new FrmCRUDRechazo();
                // After editing, the grid keeps the values loaded by the last search until it is
                // reloaded.
                frm.PrepararFormulario(FrmCRUDRechazo.Verbo.Modificar, ref entidad, null);
                frm.ShowDialog();
                string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }

        /// <summary>
        /// Esta función lleva al formulario FrmCRUDRechazo en modo consulta
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Precondition: a focused row exists. Consultar is enabled only in ItemSeleccionado,
            // which requires one.
            object entidadOrigenLista = ((VM_Rechazos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidadOrigenLista != null)
            {
                ConsultarRegistro((Rechazo)entidadOrigenLista);
            }
        }

        /// <summary>
        /// Esta función helper del ribbon cierra el formulario.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Esta función helper del ribbon lleva al formulario <see cref="FrmCRUDRechazo"/> para crear un nuevo registro
        /// </summary>
        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.NuevoRegistro();
        }

        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            
        }
        /// <summary>
        /// Esta función helper del ribbon lleva al formulario  <see cref="FrmCRUDRechazo"/> en modo modificación
        /// </summary>
        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Same precondition as Consultar: the button is enabled only while a row has focus.
            object entidadOrigenLista = ((VM_Rechazos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidadOrigenLista != null)
            {
                ModificarRegistro((Rechazo)entidadOrigenLista);
            }
        }
        #endregion        
        #region Funciones Manejadoras De Eventos

        /// <summary>
        /// Modificar and Consultar are enabled only while a row has focus.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            }
            else
            {
                    
                // This counts the bound list, not the rows left after the grid's own column
                // filter.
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
            // Clicking the row that already has focus raises no FocusedRowChanged, so the selected
            // state is set here as well.
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                Object o = (VM_Rechazos)this.gvResultadosDeBusqueda.GetFocusedRow();
                if (o != null)
                {
                    o = ((VM_Rechazos)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                }
            }
        }
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            Object o = null;
            // The record is taken from whichever view is active, grid or card, and is opened for
            // viewing only.
            if (gcResultadosDeBusqueda.MainView is GridView)
            {
                o = ((VM_Rechazos)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                o = ((VM_Rechazos)this.cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            if (o != null)
            {
                ConsultarRegistro((Rechazo)o);
            }
        }

        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The printout takes the title, the search text and the grid's column filter rendered
            // in Spanish.
            string filtro = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, filtro, "", true);
        }

        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = sender as DevExpress.XtraGrid.Columns.GridColumn;
            if (column != null)
            {
                string columnFieldName = column.FieldName;
                // Columns are loaded lazily. A search fills only the fields of the columns visible
                // at that moment. When a column not yet in columnasCargadas appears or moves, its
                // field is copied into every row here and the name is recorded, so each column is
                // filled once per search. While columnasCargadas is still null (no search has
                // run), nothing is loaded.
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    CambiarEstado(EstadoBusqueda.Buscando);
                    gcResultadosDeBusqueda.BeginUpdate();
                    // The focus handler is detached while rows are rewritten so it does not switch
                    // the state for every row. After the update it is called once by hand.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    Actualizar(listaEntidades, columnFieldName);
                    columnasCargadas.Add(columnFieldName);
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    // Passing null for the event arguments is acceptable because
                    // gvResultadosDeBusqueda_FocusedRowChanged never reads them. It only checks
                    // the focused row and the list count.
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    // Showing a new column counts as a change to the template, so closing the form
                    // will offer to save it.
                    CambioPlantilla = true;
                }
            }
        }

        private void InicializarEstadoDeColumnas()
        {
            // Resets the loaded set to the columns visible right now, matching what the last
            // search filled.
            columnasCargadas = new List<string>();
            string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var item in columnasVisibles)
            {
                columnasCargadas.Add(item);
            }
            DevExpress.XtraGrid.Columns.GridColumn[] column = gvResultadosDeBusqueda.Columns.ToArray();
            gvResultadosDeBusqueda.OptionsBehavior.Editable = true;
            // The designer makes the view read-only. Here only Activo, AplicableAHembra and
            // AplicableAMacho are editable, and their edits are saved by
            // gvResultadosDeBusqueda_CellValueChanging.
            gvResultadosDeBusqueda.Columns["Activo"].OptionsColumn.AllowEdit = true;
            gvResultadosDeBusqueda.Columns["AplicableAHembra"].OptionsColumn.AllowEdit = true;
            gvResultadosDeBusqueda.Columns["AplicableAMacho"].OptionsColumn.AllowEdit = true;
            foreach (GridColumn item in gvResultadosDeBusqueda.Columns)
            {

                if (item.FieldName != "Activo" && item.FieldName != "AplicableAHembra" && item.FieldName != "AplicableAMacho")
                    item.OptionsColumn.AllowEdit = false;
            }
            foreach (var item in column)
            {
                // Hiding goes by the column's Name, not its FieldName. colEntidadOrigen and every
                // name ending in "Id" or " Id" are hidden.
                if (item.Name == "colEntidadOrigen")
                    item.Visible = false;
                if (item.Name.EndsWith("Id"))
                    item.Visible = false;
                if (item.Name.EndsWith(" Id"))
                    item.Visible = false;
            }
        }

                        
        private void sbOcultar_Click(object sender, EventArgs e)
        {            
            // Row 1 of tlpContenido holds the title and search strip. A height of 0 collapses it.
            tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            tlpContenido.RowStyles[1].Height = 0;
        }

        private void sbMostrar_Click(object sender, EventArgs e)
        {
            tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            // Shows row 1 again at a fixed height of 261.
            tlpContenido.RowStyles[1].Height = 261;
        }

        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Precondition: a template is selected, because its NombreDePlantillaId is exported.
            ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Templates are imported for the VM named "Rechazo".
            ImportadorPlantillas.ImportarPlantilla("Rechazo");
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }
        private void AplicarFiltro()
        {
            // If a FrmFiltrosPlantillas is already open as an MDI child, it is brought to the
            // front and nothing is reloaded.
            Form childForm = this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (childForm != null)
            {
                childForm.BringToFront();
            }
            else
            {
                FrmFiltrosPlantillas frmFiltrosPlantillas = new FrmFiltrosPlantillas();
                frmFiltrosPlantillas.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Rechazo);
                // The entity type is set both on the panel instance and on the static
                // FrmFiltrosPlantillas.TipoDeEntidad.
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(Rechazo);
                TipoDeDatoDelVM = typeof(VM_Rechazos);
                frmFiltrosPlantillas.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosRechazos";
                frmFiltrosPlantillas.panelFiltrosDeBusqueda.Filtro = filtroListado;
                frmFiltrosPlantillas.ShowDialog();
                
                // The dialog's answer is read from a static property after ShowDialog returns. A
                // null answer leaves the grid as it was.
                if(FrmFiltrosPlantillas.RespuestaPlantillaRechazo != null)                
                {
                    //obtenemos las visibles antes de actualizar la grilla
                    string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                    //ponemos el estado en buscando
                    CambiarEstado(EstadoBusqueda.Buscando);
                    //actualizamos la grilla
                    gcResultadosDeBusqueda.BeginUpdate();
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    listaEntidades.Clear();
                    // The list returned by the dialog only signals acceptance. The rows come from
                    // the query run below.
                    List<Rechazo> resultados = FrmFiltrosPlantillas.RespuestaPlantillaRechazo;
                    
                    // Without a filter the dialog's rows are shown and the labels are left as they
                    // are.
                    if (filtroListado != null)
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        db.Configuration.ProxyCreationEnabled = false;
                        // The filter is read again by FiltroId, so the grid uses the stored
                        // filter, not the instance handed to the dialog.
                        filtroListado = db.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                        panelFiltrosDeBusqueda.Filtro = filtroListado;
                      
                        IQueryable<Rechazo> query = db.Rechazos
                                                    .OrderBy(x => x.Detalle)
                                                    .AsNoTracking();
                        query = this.panelFiltrosDeBusqueda.GetQuery<Rechazo>(query);
                        meFiltros.Text = this.panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                        filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                        lcFiltros.Text = ("Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper());
                        resultados = query.ToList();
                    }
                    foreach (Rechazo detalle in resultados)
                    {
                        VM_Rechazos vm = new VM_Rechazos();
                        LlenarVM(vm, detalle, columnasVisibles);
                        listaEntidades.Add(vm);
                    }
                    // The same list is bound again after being refilled.
                    this.gcResultadosDeBusqueda.DataSource = listaEntidades;
                    InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;                    
                    this.gcResultadosDeBusqueda.EndUpdate();
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    if (listaEntidades.Count > 0)
                        CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        CambiarEstado(EstadoBusqueda.SinResultados);
                    // The footer count is placed after the state is set, on the first column
                    // visible after the reload.
                    PonerTotales();
                }
            }
        }
        private void AplicarFiltroInicio()
        {
            Form childForm = this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (childForm != null)
            {
                childForm.BringToFront();
            }
            else
            {
                FrmFiltrosPlantillas frmFiltrosPlantillas = new FrmFiltrosPlantillas();
                frmFiltrosPlantillas.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Rechazo);
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(Rechazo);
                TipoDeDatoDelVM = typeof(VM_Rechazos);
                frmFiltrosPlantillas.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosRechazos";
                frmFiltrosPlantillas.panelFiltrosDeBusqueda.Filtro = filtroListado;                
                // Runs the stored filter without showing the dialog and uses the rows it returns
                // directly, without querying again.
                frmFiltrosPlantillas.Ejectuar();
                
                if (FrmFiltrosPlantillas.RespuestaPlantillaRechazo != null)
                {
                    //obtenemos las visibles antes de actualizar la grilla
                    string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                    //ponemos el estado en buscando
                    CambiarEstado(EstadoBusqueda.Buscando);
                    //actualizamos la grilla
                    gcResultadosDeBusqueda.BeginUpdate();
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    listaEntidades.Clear();
                    List<Rechazo> resultados = FrmFiltrosPlantillas.RespuestaPlantillaRechazo;
                    foreach (Rechazo detalle in resultados)
                    {
                        VM_Rechazos vm = new VM_Rechazos();
                        LlenarVM(vm, detalle, columnasVisibles);
                        listaEntidades.Add(vm);
                    }
                    this.gcResultadosDeBusqueda.DataSource = listaEntidades;
                    InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gcResultadosDeBusqueda.EndUpdate();
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    if (listaEntidades.Count > 0)
                        CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        CambiarEstado(EstadoBusqueda.SinResultados);
                    PonerTotales();
                }
            }
        }

        /// <summary>
        /// Precondition: PrepararFormulario must run before the form loads, because listaEntidades,
        /// VMEntidad and filtroListado are set there and EjecutarBusqueda uses them.
        /// </summary>
        private void FrmGestionRechazos_Load(object sender, EventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Esta función orquesta el flujo cuando el participante intenta buscar. Obtiene las columnas que se mostraran en el 
        /// datagrid <see cref="gvResultadosDeBusqueda"/>. Cambia los Estado en el formulario y ejecuta Buscar.        
        /// </summary>
        private void EjecutarBusqueda()
        {
            // Sequence: lock the buttons, suspend grid updates, detach the focus handler, reload,
            // mark the loaded columns, then restore everything and recompute the state from the
            // list count.
            CambiarEstado(EstadoBusqueda.Buscando);

            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            listaEntidades.Clear();

            // Only the fields of the columns visible now are copied into the VMs. Other fields are
            // filled when their column is shown.
            string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            Buscar(listaEntidades, columnasVisibles);
            // After the reload, the visible columns become the loaded set and the three flag
            // columns become editable.
            InicializarEstadoDeColumnas();
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            this.gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // The count footer is rebuilt after every reload.
            PonerTotales();
        }
        /// <summary>
        /// Esta función es la encargada de buscar en la tabla Rechazos y crea las VM a ser mostradas en el datagrid.
        /// Solo carga la información correspondiente a las columnas que se muestraran en el datagrid definidas en <see cref="EjecutarBusqueda"/>
        /// Los datos de las filas junto con las columnas correspondientes a estos, serán presentadas en <see cref="gcResultadosDeBusqueda"/> luego de que sean filtradas
        /// de acuerdo a lo que determine el participante.
        /// </summary>
        /// <param name="listaDeEntidadesGenerica">Lista para almacenar los datos a mostrar</param>
        /// <param name="columnasACargar">Colleccion para definir las columnas </param>
        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<Rechazo> resultados;
                // The list must be the BindingList<VM_Rechazos> created in
                // InicializarListaDeEntidades; any other type fails the cast and ends the search.
                BindingList<VM_Rechazos> lista = (BindingList<VM_Rechazos>)listaDeEntidadesGenerica;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // With proxy creation off, Rechazo instances are plain objects, so nothing
                    // tries to lazy-load after the context is disposed.
                    db.Configuration.ProxyCreationEnabled = false;

                    // The filter is read again by FiltroId on every search, so the query uses the
                    // stored version.
                    filtroListado = db.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                    panelFiltrosDeBusqueda.Filtro = filtroListado;

                    // Results are ordered by Detalle and are not tracked. Edits to them are
                    // written through a fresh context, as in
                    // gvResultadosDeBusqueda_CellValueChanging.
                    IQueryable<Rechazo> query = db.Rechazos
                                                .OrderBy(x => x.Detalle)
                                                .AsNoTracking();
                    query = this.panelFiltrosDeBusqueda.GetQuery<Rechazo>(query);
                    meFiltros.Text = this.panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                    
                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                    // Label format example: search text "abc" and grid filter "xyz" give
                    // "Búsqueda: ABC / Filtros: XYZ".
                    lcFiltros.Text = ("Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper());
                    resultados = query.ToList();
                }
                foreach (Rechazo detalle in resultados)
                {
                    VM_Rechazos vm = new VM_Rechazos();
                    LlenarVM(vm, detalle, columnasACargar);
                    lista.Add(vm);
                }
                // Puts focus on the first row when rows exist, which enables Modificar and
                // Consultar once the handler is reattached.
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    this.gvResultadosDeBusqueda.FocusedRowHandle = 0;
                }
            }
            catch (Exception)
            {
                // An exception stops adding rows. This state is then recomputed from the list
                // count by EjecutarBusqueda.
                CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }
        #endregion

        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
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

        private void bbiSalirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool salir = true;
            // Same prompt as on close. Cancel returns before disposing, and a failed save keeps
            // the form open.
            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        salir = false;
                    }
                }
                else
                {
                    if (dr == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            if (salir == true)
            {
                // Reached after No, after a successful save, or when nothing was pending.
                this.Dispose();
            }
        }

        /// <summary>
        /// CellValueChanging fires while the cell is still being edited, and e.Value holds the new
        /// value. Each flag is therefore written to the database at once, without waiting for the
        /// editor to close.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Activo")
            {
                object entidadOrigenLista = (VM_Rechazos)gvResultadosDeBusqueda.GetFocusedRow();
                if (entidadOrigenLista != null)
                {
                    entidadOrigenLista = ((VM_Rechazos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    Rechazo myE = (Rechazo)entidadOrigenLista;
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // The row is read again by RechazoId in a new context because the Rechazo
                        // held by the VM came from an AsNoTracking query and is not attached. If
                        // the row no longer exists, nothing is written.
                        Rechazo r = db.Rechazos.FirstOrDefault(x => x.RechazoId == myE.RechazoId);
                        if (r != null)
                        {
                            // Convert.ToBoolean on a null object returns false, so an empty cell
                            // value is stored as false.
                            r.Activo = Convert.ToBoolean(e.Value);
                            db.Rechazos.Attach(r);
                            // Marking the entry Modified makes SaveChanges update every column of
                            // the row as it was just read, with only this one flag changed. The
                            // Rechazo held by the VM is not touched here and keeps its old value
                            // until the next search.
                            db.Entry(r).State = System.Data.Entity.EntityState.Modified;
                            db.SaveChanges();
                        }
                    }
                }            
            }
            else if (e.Column.FieldName == "AplicableAMacho")
            {
                object entidadOrigenLista = (VM_Rechazos)gvResultadosDeBusqueda.GetFocusedRow();
                if (entidadOrigenLista != null)
                {
                    entidadOrigenLista = ((VM_Rechazos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    Rechazo myE = (Rechazo)entidadOrigenLista;
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        Rechazo r = db.Rechazos.FirstOrDefault(x => x.RechazoId == myE.RechazoId);
                        if (r != null)
                        {
                            r.AplicableAMacho = Convert.ToBoolean(e.Value);
                            db.Rechazos.Attach(r);
                            db.Entry(r).State = System.Data.Entity.EntityState.Modified;
                            db.SaveChanges();
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "AplicableAHembra")
            {
                object entidadOrigenLista = (VM_Rechazos)gvResultadosDeBusqueda.GetFocusedRow();
                if (entidadOrigenLista != null)
                {
                    entidadOrigenLista = ((VM_Rechazos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    Rechazo myE = (Rechazo)entidadOrigenLista;
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        Rechazo r = db.Rechazos.FirstOrDefault(x => x.RechazoId == myE.RechazoId);
                        if (r != null)
                        {
                            r.AplicableAHembra = Convert.ToBoolean(e.Value);
                            db.Rechazos.Attach(r);
                            db.Entry(r).State = System.Data.Entity.EntityState.Modified;
                            db.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After sorting, focus returns to the first row when there is one.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void bbiActualizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// The label is rebuilt on every grid filter change, keeping the search part from
        /// meFiltros.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            lcFiltros.Text = ("Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper());
        }
    }

    #endregion
}
