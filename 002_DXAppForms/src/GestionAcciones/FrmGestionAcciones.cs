/*
 * Lists Accion records in a DevExpress grid, lets the user open the create, view or edit form for
 * a row, and styles and persists the grid columns through saved templates (plantillas) tied to the
 * "Accion" VM. PrepararFormulario must run before the form is first shown: it loads the VM and its
 * templates, binds an empty BindingList<VM_Acciones> and, when exactly one template exists,
 * applies it and its filter. The Load event then runs EjecutarBusqueda, which queries Acciones
 * through the filter panel, wraps each row in a VM_Acciones and refreshes state, editable columns
 * and the count footer. State shared across handlers is the selected template, its
 * FiltroDeBusqueda, the bound list, the set of columns whose VM values are already filled, and the
 * CambioPlantilla flag that makes closing ask to save column changes. CambiarEstado is the single
 * place that enables or disables the buttons and the grid for each EstadoBusqueda value.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.Plantillas;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAcciones
{
    public partial class FrmGestionAcciones : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource strings for this form's own texts, read as "TituloEnABMC" and
        /// "TituloEnSeleccion" in ConfigurarTituloDeFormulario and AplicarConfiguracionAColumnas.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource strings from the shared Dialogos set, used for every message box text here:
        /// save errors, save confirmations and the select-or-save questions.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        // el Entidad del VM, en caso de Listado VM_Animales
        private Listado_NombreDeVM VMEntidad;
        // Entidad original del listado
        public CDatos.DataModel.Accion EntidadOrigen;
        /// <summary>
        /// Search filter tied to the selected template; Buscar and AplicarFiltro reload it from the
        /// database by FiltroId before use, and it is handed to the filter panels as their Filtro.
        /// </summary>
        private FiltroDeBusqueda filtroListado;
        // Array con los campos seleccionados para la Plantilla seleccionada por el usuario.
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Template currently applied to the grid; null means no template, which keeps the save and
        /// column-configuration actions from doing their work. AplicarConfiguracionAColumnas
        /// overwrites it on every call.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        // Columnas cuyos datos ya se cargaron en las VM del listado
        private List<string> columnasCargadas;

        // el tipo de Dato de VM, en caso de Listado VM_Animales el Tipo lo es
        private System.Type tipoDeDatoDelVM;
        // Estado actual del formulario
        private EstadoBusqueda estadoActualDelFormulario;
        /// <summary>
        /// Write-only: the shown code assigns it (null or typeof(VM_Acciones)) but never reads it
        /// back.
        /// </summary>
        protected System.Type TipoDeDatoDelVM { set { tipoDeDatoDelVM = value; } }
        /// <summary>
        /// Bound to the grid as its DataSource; Buscar and Actualizar cast it to
        /// BindingList&lt;VM_Acciones&gt;, so it must always hold that type. It stays null until
        /// InicializarListaDeEntidades runs.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades { get; set; }
        private TipoDeBusqueda tipoDeBusquedaActual;
        /// <summary>
        /// Read-only view of the mode set by CambiarTipoDeBusqueda; ConfigurarTituloDeFormulario
        /// picks the title from it.
        /// </summary>
        public TipoDeBusqueda TipoDeBusquedaActual
        {
            get
            {
                return tipoDeBusquedaActual;
            }
        }

        /// <summary>
        /// ParaABMC shows the New, Edit and View buttons; ParaSeleccion hides all three (see
        /// CambiarTipoDeBusqueda).
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC, ParaSeleccion
        }

        /// <summary>
        /// Each value maps to one fixed set of enabled buttons and grid enablement in
        /// CambiarEstado; Oculto also hides the form.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto, Inicial, Buscando, SinResultados, ConResultados, ItemSeleccionado
        }

        /// <summary>
        /// Last filter text produced from the grid's own column filters; it forms the "/ Filtros:"
        /// part of the lcFiltros label.
        /// </summary>
        string filtroAplicado = null;
        /// <summary>
        /// Set true when the user resizes, moves or reconfigures columns;
        /// HayCambiosEnConfiguracionDeColumnas reads it so that closing the form asks whether to
        /// save, and a successful save resets it.
        /// </summary>
        bool CambioPlantilla = false;

        /// <summary>
        /// Only builds the form in a neutral state; PrepararFormulario has to be called afterwards
        /// to load the VM, templates and bound list before the form is shown.
        /// </summary>
        public FrmGestionAcciones()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.GestionAcciones.ResxFiles.FrmGAccionesResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));

            // Assigned directly instead of through CambiarEstado, so Hide is not called while the
            // form is still being built.
            estadoActualDelFormulario = EstadoBusqueda.Oculto;

            TipoDeDatoDelVM = null;
            this.nombreDePlantillaSeleccionada = null;
            this.filtroListado = null;
            // Deshabilitar la configuración de columnas hasta que se seleccione una plantilla
            bbiConfiguracionDeColumnas.Enabled = false;
            
        }

        /// <summary>
        /// Adds a Count summary to the first visible column and shows the footer. With no visible
        /// columns nothing changes. Any existing summaries on that column are cleared first, so
        /// repeated calls keep one Count item rather than stacking them.
        /// </summary>
        private void PonerTotales()
        {
            // Obtener la colección de columnas visibles
            var visibleColumns = gvResultadosDeBusqueda.VisibleColumns;

            // Verificar si la colección tiene al menos una columna
            if (visibleColumns.Count > 0)
            {
                // Obtener la primera columna de la colección
                GridColumn firstColumn = visibleColumns[0];

                // Crear un resumen para la columna
                GridColumnSummaryItem summary = new GridColumnSummaryItem();

                // Limpiar los resúmenes existentes para la columna
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();

                // Fixed width so the "Total:" text has room, regardless of the width the template
                // stored for that column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;

                // Configurar el resumen para que sea de tipo "Count"
                summary.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} is replaced by the row count; with 12 rows the footer text becomes the
                // paragraph markup around "Total: 12".
                summary.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";


                // Agregar el resumen a la columna
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summary);

                // Configurar el footer para la primera columna
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    // Compares against the column captured when this handler was attached, so only
                    // that footer cell is forced to near (left) alignment.
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Asegurar que el footer sea visible
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Fills one newly shown column for every VM already in the list, reading values from each
        /// VM's stored Accion. Called from ColumnPositionChanged for columns not yet loaded. Any
        /// exception stops the loop silently, leaving later rows unfilled.
        /// </summary>
        private void Actualizar(System.ComponentModel.IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                // This cast requires listaEntidades to be the BindingList<VM_Acciones> created in
                // InicializarListaDeEntidades; any other type throws and lands in the empty catch.
                BindingList<VM_Acciones> ListaDeEntidadesDeNegocios = (BindingList<VM_Acciones>)listaDeEntidadesGenerica;

                foreach (VM_Acciones vM_Entidad in ListaDeEntidadesDeNegocios)
                {
                    // Wraps the single column name in an array so LlenarVM copies only that
                    // property, e.g. "Detalle" copies only vm.Detalle.
                    LlenarVM(vM_Entidad, (CDatos.DataModel.Accion)vM_Entidad.EntidadOrigen, new string[] { columnaACarga});
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies from the Accion only the properties whose names appear in columnasACargar, so
        /// hidden columns stay at their default values until loaded later. Names are matched
        /// exactly and case-sensitively against the VM property names. The source Accion is
        /// attached to the VM the first time, giving later edits and the CRUD forms access to it.
        /// </summary>
        private void LlenarVM(VM_Acciones vm, CDatos.DataModel.Accion entidadOrigen, string[] columnasACargar)
        {
            try
            {
                if (columnasACargar.Contains("AccionId"))
                {
                    vm.AccionId = entidadOrigen.AccionId;
                }
                if (columnasACargar.Contains("Alternativo"))
                {
                    vm.Alternativo = entidadOrigen.Alternativo;
                }
                if (columnasACargar.Contains("Codigo"))
                {
                    // The comparison lifts to nullable int: a null, zero or negative Codigo yields
                    // false, so vm.Codigo keeps its default; only a positive value such as 15 is
                    // copied.
                    if (entidadOrigen.Codigo > 0)
                    {
                        vm.Codigo = entidadOrigen.Codigo.Value;
                    }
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
                if (columnasACargar.Contains("RealizadaParto"))
                {
                    vm.RealizadaParto = entidadOrigen.RealizadaParto;
                }

                if (columnasACargar.Contains("Activo"))
                {
                    vm.Activo = entidadOrigen.Activo;
                }

                // Only set when still empty, so refilling a single column through Actualizar keeps
                // the VM tied to the same Accion object.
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
        /// Entry point that must run before the form is shown, since the Load handler searches
        /// using the list and filter prepared here. Order matters: search mode first, then state
        /// and title (the title depends on the mode), then a fresh bound list, then the template.
        /// Exactly one template is applied automatically; zero or several open the template dialog
        /// instead. Any exception is swallowed, leaving the form partly prepared.
        /// </summary>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                List<Listado_NombreDePlantilla> plantillasDB = null;

                // Obtener VM asociado al formulario FrmGestionAcciones
                // Este VM es el que rige la estructura de las plantillas
                NListado_NombreDeVM NombreVM = new NListado_NombreDeVM();
                // "Accion" is the VM name whose VMId scopes every template, field and
                // saved-selection lookup in this form.
                VMEntidad = NombreVM.NombreVM("Accion");

                // Buscar todas las plantillas asociadas a una VM
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // Include loads each template's Filtro in the same query, because the context
                    // is disposed right after and the filter is read later from plantilla.Filtro.
                    plantillasDB = context.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(x => x.VMId == VMEntidad.VMId).ToList<Listado_NombreDePlantilla>();
                }

                // Runs before ConfigurarTituloDeFormulario, which reads TipoDeBusquedaActual to
                // choose the title.
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                // haciendo visibles o no los botones de ABMC selección
                this.CambiarEstado(EstadoBusqueda.Inicial);

                // Procesar Título
                this.ConfigurarTituloDeFormulario();

                // Creates the BindingList before any search; EjecutarBusqueda calls
                // listaEntidades.Clear() outside any try block, so skipping this would throw on
                // Load.
                this.InicializarListaDeEntidades();

                // Count() == 1 is the only automatic path; with 0 or 2 templates the else branch
                // opens the selection dialog.
                if (plantillasDB.Count() == 1)
                {
                    var plantilla = plantillasDB.First();
                    if (plantilla != null)
                    {
                        AplicarConfiguracionAColumnas(plantilla);
                        // Asignar la plantilla seleccionada
                        Negocio.Clases.NListado_PlantillaSeleccionada PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        // Stores this template as the selected one for the VM, so
                        // CargarPlantillaSeleccionada can later find it through
                        // BuscarPlantillaSeleccionada.
                        PlantillaSeleccionada.AsignarPlantillaSeleccionada(plantilla, VMEntidad);

                        // A template without FiltroId still has its columns applied above, but
                        // filtroListado stays null, so Buscar's FiltroId lookup throws and the
                        // search ends in SinResultados.
                        if (plantilla.FiltroId.HasValue)
                        {
                            filtroListado = plantilla.Filtro;
                            bbiConfiguracionDeColumnas.Enabled = true;
                            nombreDePlantillaSeleccionada = plantilla;

                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Accion);
                            TipoDeDatoDelVM = typeof(VM_Acciones);
                            // The filter panel is told which filter control to use by this name
                            // string together with the entity type set just above.
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAcciones";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                        }
                    }
                }
                else
                {
                    // Si tiene plantillas mostrar la respectiva ventana
                    SeleccionarPlantillaDeBusqueda(false);
                }

                // No hay cambios pendientes en la plantilla
                CambioPlantilla = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Inserts a new FiltroDeBusqueda named as given, bound to the Accion entity and the
        /// UCFiltrosAcciones filter control, and stores it in filtroListado. The type names are
        /// taken from typeof so they match the current class names.
        /// </summary>
        private void CrearFiltroParaPlantilla(string nombre)
        {
            List<FiltroDeBusqueda> filtros = new List<FiltroDeBusqueda>();
            List<FiltroDeBusqueda> filtrosIniciales;

            using (Model context = ConexionActual.CrearDbContext())
            {
                filtrosIniciales = context.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Accion").ToList<FiltroDeBusqueda>();
            }
     
            List<Tuple<Type, Type>> filtrosDefault = new List<Tuple<Type, Type>>();
            filtrosDefault.Add(new Tuple<Type, Type>(typeof(CDatos.DataModel.Accion), typeof(DXApp.Forms.GestionFiltros.FiltrosAcciones.UCFiltrosAcciones)));

            // Converts each (entity type, control type) pair into name strings; for the single
            // entry this yields ("Accion", "UCFiltrosAcciones", the control's assembly-qualified
            // name).
            Tuple<string, string, string>[] filtrosDefaultConTuplaString = filtrosDefault
                .Select(item => new Tuple<string, string, string>(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName))
                .ToArray();

            Tuple<string, string, string> filtroDefault = filtrosDefaultConTuplaString.First();

            FiltroDeBusqueda filtroDeBusquedaACrear = new FiltroDeBusqueda()
            {
                Nombre = nombre,
                ClassNameEntidadDeDatos = filtroDefault.Item1,
                ClassNameFiltro = filtroDefault.Item2,
                AssemblyQualifiedNameFiltro = filtroDefault.Item3
            };

            filtros.Add(filtroDeBusquedaACrear);

            using (Model context = ConexionActual.CrearDbContext())
            {
                context.FiltrosDeBusqueda.AddRange(filtros);
                context.SaveChanges();
                // Takes the row with the highest FiltroId as the filter just inserted, which holds
                // only if no other insert has a larger id.
                this.filtroListado = context.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }

        private void InicializarListaDeEntidades()
        {
            // Clearing columns before binding a new list lets the grid build its columns from
            // VM_Acciones; the template is applied to them afterwards.
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_Acciones>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }

        /// <summary>
        /// Sets the mode and the visibility of the New, Edit and View buttons. Visibility is
        /// independent of CambiarEstado, which only toggles Enabled, so in ParaSeleccion these
        /// buttons stay hidden whatever the state.
        /// </summary>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            tipoDeBusquedaActual = tipoDeBusqueda;
            // Adecuar el formulario a las particularidades del tipo de búsqueda,
            // a) ABMC
            // b) Selección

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
        /// Single place that maps a search state to enabled buttons, cursor and grid enablement.
        /// New is enabled in every state except Buscando; Edit and View only in ItemSeleccionado;
        /// the grid only in ConResultados and ItemSeleccionado. The cursor is the wait cursor only
        /// while Buscando.
        /// </summary>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            estadoActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    {
                        // Hide only; closing or disposing is left to FormClosing and the exit
                        // handler.
                        this.Hide();
                    }
                    break;
                case EstadoBusqueda.Inicial:
                    {
                        // Cursor
                        Cursor.Current = Cursors.Default;
                        // Menúes
                        this.bbiNuevo.Enabled = true;
                        // In Inicial the grid itself is disabled, so no row can be clicked until a
                        // search moves the state to ConResultados or ItemSeleccionado.
                        this.bbiModificar.Enabled = false;
                        this.bbiConsultar.Enabled = false;
                        // Vista previa
                        this.gcResultadosDeBusqueda.Enabled = false;
                    }
                    break;
                case EstadoBusqueda.Buscando:
                    {
                        // Cursor
                        Cursor.Current = Cursors.WaitCursor;
                        // Menúes
                        this.bbiNuevo.Enabled = false;
                        this.bbiModificar.Enabled = false;
                        this.bbiConsultar.Enabled = false;
                        // Vista previa 
                        this.gcResultadosDeBusqueda.Enabled = false;
                    }
                    break;
                case EstadoBusqueda.SinResultados:
                    {
                        // Cursor
                        Cursor.Current = Cursors.Default;
                        // Menúes
                        this.bbiNuevo.Enabled = true;
                        this.bbiModificar.Enabled = false;
                        this.bbiConsultar.Enabled = false;
                        // Vista previa
                        this.gcResultadosDeBusqueda.Enabled = false;
                    }
                    break;
                case EstadoBusqueda.ConResultados:
                    {
                        // Cursor
                        Cursor.Current = Cursors.Default;
                        // Menúes
                        this.bbiNuevo.Enabled = true;
                        this.bbiModificar.Enabled = false;
                        this.bbiConsultar.Enabled = false;
                        // Vista previa
                        this.gcResultadosDeBusqueda.Enabled = true;
                        
                    }
                    break;
                case EstadoBusqueda.ItemSeleccionado:
                    {
                        // Cursor
                        Cursor.Current = Cursors.Default;
                        // Menúes
                        this.bbiNuevo.Enabled = true;
                        this.bbiModificar.Enabled = true;
                        this.bbiConsultar.Enabled = true;
                        // Vista previa
                        this.gcResultadosDeBusqueda.Enabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Picks the resource title for the current mode and puts it both in the window caption and
        /// in the lcTitulo label. Any other mode value would leave an empty title.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;

            switch (this.TipoDeBusquedaActual)
            {
                case TipoDeBusqueda.ParaABMC:
                    titulo = resxOwn.GetString("TituloEnABMC");
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    titulo = resxOwn.GetString("TituloEnSeleccion");
                    break;
            }
            // lcTitulo may be overwritten later: AplicarConfiguracionAColumnas always sets it to
            // the ABMC title, while this.Text keeps the value chosen here.
            this.Text = titulo;
            this.lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Applies the template saved as selected for this VM; when none is saved, falls back to
        /// the first template found for the VM, applies it and saves it as the selection. If
        /// neither exists, the grid columns are left as they are.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            // Buscar primero a la plantilla seleccionada
            Negocio.Clases.NListado_PlantillaSeleccionada PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
            Listado_PlantillaSeleccionada ps = PlantillaSeleccionada.BuscarPlantillaSeleccionada(VMEntidad.VMId);

            // Si no hay plantilla seleccionda buscar una en la tabla Listado_NombreDePlantilla
            if (ps == null)
            {

                Listado_NombreDePlantilla[] Plantillas = null;
                Negocio.Clases.NListado_NombreDePlantilla Plantilla = new NListado_NombreDePlantilla();
                // Obtener las plantillas de esta VM
                Plantillas = Plantilla.BuscarPlantillasVMId(VMEntidad.VMId);

                // Si hay Plantillas, tomar la primera y asignarla como seleccionada y aplicar la configuracion a las columnas
                if (Plantillas != null)
                {
                    var plnatilla = Plantillas[0];
                    if (plnatilla != null)
                    {
                        AplicarConfiguracionAColumnas(plnatilla);

                        // Asignar la plantilla seleccionada
                        Negocio.Clases.NListado_PlantillaSeleccionada PlantillaSeleccionada2 = new NListado_PlantillaSeleccionada();
                        PlantillaSeleccionada2.AsignarPlantillaSeleccionada(plnatilla, VMEntidad);
                    }
                }
            }

            // Si hay plantilla seleccionada, aplicar la configuracion a las columnas
            else 
            {
                // The saved selection record references the template through NombreDePlantilla,
                // which is passed on as the template to apply.
                Listado_NombreDePlantilla plantilla = ps.NombreDePlantilla;
                AplicarConfiguracionAColumnas(plantilla);
            }
        }

        /// <summary>
        /// Opens FrmPlantilla preloaded with the current template and applies whatever the dialog
        /// leaves in its static Respuesta. ParaEliminar is passed to the dialog only to set its
        /// title. Outcomes: no template before, so apply and search; a different template, so apply
        /// and open the filter dialog; the same template, so nothing; none chosen, so clear the
        /// template and filter.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // SinResultados disables the grid and the Edit and View buttons while the dialog is
            // open.
            this.CambiarEstado(EstadoBusqueda.SinResultados);
            // Usar el constructor que acepta una plantilla preseleccionada
            DXApp.Forms.Plantillas.FrmPlantilla frm = new DXApp.Forms.Plantillas.FrmPlantilla(
                this.nombreDePlantillaSeleccionada,
                VMEntidad);

            frm.ConfigurarTituloDeFormulario(ParaEliminar);
            frm.ShowDialog();

            // Respuesta is static on FrmPlantilla, so it carries the choice from the last dialog
            // shown; null means nothing was chosen.
            Listado_NombreDePlantilla plantillaSeleccionada = FrmPlantilla.Respuesta;

            #region aplicar plantilla seleccionada

            // First-selection branch: the grid is rebuilt even when the dialog returned null.
            if (this.nombreDePlantillaSeleccionada == null)
            {
                // Configurar Botones y estados de la Grilla
                this.InicializarListaDeEntidades();

                // With a null result AplicarConfiguracionAColumnas hides every column; with a
                // template it also sets nombreDePlantillaSeleccionada even when the template has
                // no filter.
                AplicarConfiguracionAColumnas(plantillaSeleccionada);

                // Aplicar el Filtro asociado a la plantilla seleccionada
                if (plantillaSeleccionada != null && plantillaSeleccionada.FiltroId.HasValue)
                {
                    filtroListado = plantillaSeleccionada.Filtro;
                    // Tipo de VM Asociada a la plantilla seleccionada
                    TipoDeDatoDelVM = typeof(VM_Acciones);
                    // Configurar Botones y estados de la Grilla
                    bbiConfiguracionDeColumnas.Enabled = true;
                    // Llenar la variable con la plantilla actual
                    nombreDePlantillaSeleccionada = plantillaSeleccionada;
                    // Aplicar filtros de la plantilla seleccionada a los registros principales
                    EjecutarBusqueda();
                }
            }
            else
            {
                // Both sides are non-null here; comparing by NombreDePlantillaId means re-choosing
                // the active template leaves the grid untouched.
                if (this.nombreDePlantillaSeleccionada != null && plantillaSeleccionada != null)
                {
                    // Only a different template rebuilds the list and reapplies columns; the
                    // follow-up uses AplicarFiltro, which shows the filter dialog instead of
                    // running EjecutarBusqueda directly.
                    if (plantillaSeleccionada.NombreDePlantillaId != this.nombreDePlantillaSeleccionada.NombreDePlantillaId)
                    {
                        // Configurar Botones y estados de la Grilla
                        this.InicializarListaDeEntidades();

                        AplicarConfiguracionAColumnas(plantillaSeleccionada);

                        // Aplicar el Filtro asociado a la plantilla seleccionada
                        if (plantillaSeleccionada.FiltroId.HasValue)
                        {
                            // The template's Filtro must already be loaded on the returned object;
                            // it is not re-read from the database here.
                            filtroListado = plantillaSeleccionada.Filtro;
                            // Tipo de VM Asociada a la plantilla seleccionada
                            TipoDeDatoDelVM = typeof(VM_Acciones);
                            // Configurar Botones y estados de la Grilla
                            bbiConfiguracionDeColumnas.Enabled = true;
                            // Llenar la variable con la plantilla actual
                            nombreDePlantillaSeleccionada = plantillaSeleccionada;
                            // Aplicar filtros de la plantilla seleccionada a los registros principales
                            AplicarFiltro();
                        }
                    }
                }
                else if (plantillaSeleccionada == null)
                {
                    // Resetar los datos que se utilizan para mostrar el resultado de los filtros
                    TipoDeDatoDelVM = null;
                    // Clearing the template and filter means a later Buscar throws at
                    // filtroListado.FiltroId and ends in SinResultados until a template is chosen
                    // again.
                    nombreDePlantillaSeleccionada = null;
                    filtroListado = null;
                    // Actualizar estado del formulario
                    this.CambiarEstado(EstadoBusqueda.SinResultados);

                    if (this.nombreDePlantillaSeleccionada == null)
                        bbiConfiguracionDeColumnas.Enabled = false;

                }
            }
            #endregion
        }

        /// <summary>
        /// Makes the grid match a template: only columns listed in the template stay visible, then
        /// each listed column gets its stored width, position, colors and fonts. A null template
        /// hides all columns. The template is also stored as the current one, which other methods
        /// read.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // Obtener todo las columnas, incluso las que se van a ocultar
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();
            // Columns come from the bound VM type; with no template every one of them is hidden,
            // including ones a user could otherwise see.
            if (nombreDePlantillaSeleccionada == null)
            {
                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (GridColumn columna in columnas)
                {
                    columna.Visible = false;
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                // Obtener los campos Configurados para la plantilla
                NListado_CampoDePlantilla CamposDePlantillaN = new NListado_CampoDePlantilla();

                // Fields are kept in camposDePlantilla; the width and style loop below iterates
                // the same array.
                camposDePlantilla = CamposDePlantillaN.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);

                foreach (GridColumn gridColumn in columnas)
                {
                    // si la columna no pertenece a la Plantilla esconderla
                    Listado_CampoDePlantilla colEncontrada = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == gridColumn.FieldName);
                    // Matching is by exact FieldName, so a template field whose name no longer
                    // matches a VM property leaves no visible column.
                    if (colEncontrada != null)
                        gridColumn.Visible = true;
                    else
                        gridColumn.Visible = false;
                }

                // Aplicar los valores configurados por el usuario en la ventana de configuracion de columnas en la Grilla
                this.gcResultadosDeBusqueda.BeginUpdate();
                // Fields without a matching grid column are skipped by the ColumnByFieldName
                // check, so stale template entries are ignored.
                foreach (Listado_CampoDePlantilla campoDePlantilla in camposDePlantilla)
                {
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campoDePlantilla.NombreDeCampo) != null)
                    {
                        // Width
                        int nuevoWidth = gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].Width;
                        if (campoDePlantilla.ColumnWidth.HasValue)
                        {
                            // ColumnWidth is a float and is truncated by the cast, e.g. 150.7
                            // becomes a width of 150.
                            nuevoWidth = (int)campoDePlantilla.ColumnWidth.Value;
                        }
                        gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].Width = nuevoWidth;
                        // Visible Index
                        gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].VisibleIndex = campoDePlantilla.VisibleIndex;

                        // HeaderBackColor, la definición de Layout es global para toda la aplicación
                        // se puede personalizar para cada grilla a través de columnas
                        // El ToArgb() tiene Alpha en los bytes más significativos 
                        if (campoDePlantilla.HeaderBackColor.HasValue)
                        {
                            // The stored int comes from Color.ToArgb, alpha in the top byte; for
                            // 0xFF336699 the rebuilt color has A=255, R=51, G=102, B=153.
                            Color colorEnFormatoRGB = Color.FromArgb(campoDePlantilla.HeaderBackColor.Value);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(colorEnFormatoRGB.A, colorEnFormatoRGB.R, colorEnFormatoRGB.G, colorEnFormatoRGB.B);
                        }

                        // HeaderForeColor
                        if (campoDePlantilla.HeaderForeColor.HasValue)
                        {
                            Color colorEnFormatoRGB = Color.FromArgb(campoDePlantilla.HeaderForeColor.Value);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(colorEnFormatoRGB.A, colorEnFormatoRGB.R, colorEnFormatoRGB.G, colorEnFormatoRGB.B);
                        }
                        // Header Font Size, Style and Font
                        if (campoDePlantilla.HeaderFontSize.HasValue || campoDePlantilla.HeaderFontBold || campoDePlantilla.HeaderFontItalic || campoDePlantilla.HeaderFontUnderline)
                        {
                            // Obtenido
                            Font fuenteOriginal = gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.GetFont();
                            // Propiedades de la Font a usar
                            float tamanio;
                            // Reached only if a size or any style flag is set; otherwise the
                            // header font is left as it was. A missing size keeps the current font
                            // size in points.
                            if (campoDePlantilla.HeaderFontSize.HasValue)

                            {
                                tamanio = (float)campoDePlantilla.HeaderFontSize.Value;
                            }
                            else
                            {
                                tamanio = fuenteOriginal.SizeInPoints;
                            }

                            FontStyle estilo;
                            // Style starts from Regular and ORs each flag, so Bold plus Underline
                            // gives Bold|Underline, and a flag that is false removes that style
                            // even if the current font had it.
                            estilo = FontStyle.Regular;
                            // Bold
                            if (campoDePlantilla.HeaderFontBold)
                            {
                                estilo = estilo | FontStyle.Bold;
                            }
                            // Italic
                            if (campoDePlantilla.HeaderFontItalic)
                            {

                                estilo = estilo | FontStyle.Italic;
                            }
                            // Underline
                            if (campoDePlantilla.HeaderFontUnderline)
                            {
                                estilo = estilo | FontStyle.Underline;
                            }
                            // Nueva Font
                            fuenteOriginal = new System.Drawing.Font(
                                fuenteOriginal.FontFamily,
                                tamanio,
                                estilo,
                                System.Drawing.GraphicsUnit.Point,
                                ((byte)(0)));
                            // The new font keeps the current family and uses point units with
                            // character set 0; only size and style come from the template.
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceHeader.Font = fuenteOriginal;
                        }

                        // CellBackColor                        
                        if (campoDePlantilla.CellBackColor.HasValue)
                        {
                            Color colorEnFormatoRGB = Color.FromArgb(campoDePlantilla.CellBackColor.Value);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(colorEnFormatoRGB.A, colorEnFormatoRGB.R, colorEnFormatoRGB.G, colorEnFormatoRGB.B);
                        }
                        // CellBackColor2
                        if (campoDePlantilla.CellBackColor2.HasValue)
                        {
                            Color colorEnFormatoRGB = Color.FromArgb(campoDePlantilla.CellBackColor2.Value);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(colorEnFormatoRGB.A, colorEnFormatoRGB.R, colorEnFormatoRGB.G, colorEnFormatoRGB.B);
                        }
                        // CellForeColor
                        if (campoDePlantilla.CellForeColor.HasValue)
                        {
                            Color colorEnFormatoRGB = Color.FromArgb(campoDePlantilla.CellForeColor.Value);
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(colorEnFormatoRGB.A, colorEnFormatoRGB.R, colorEnFormatoRGB.G, colorEnFormatoRGB.B);
                        }
                        // Cell Font Size, Style and Font
                        if (campoDePlantilla.CellFontSize.HasValue || campoDePlantilla.CellFontBold || campoDePlantilla.CellFontItalic || campoDePlantilla.CellFontUnderline)
                        {
                            // Obtenido
                            Font fuenteOriginal = gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.GetFont();
                            // Propiedades de la Font a usar
                            float tamanio;
                            // Cell font rules mirror the header ones: the stored size wins,
                            // otherwise the current cell font size in points is kept.
                            if (campoDePlantilla.CellFontSize.HasValue)

                            {
                                tamanio = (float)campoDePlantilla.CellFontSize.Value;
                            }
                            else
                            {
                                tamanio = fuenteOriginal.SizeInPoints;
                            }

                            FontStyle estilo;
                            estilo = FontStyle.Regular;
                            // Bold
                            if (campoDePlantilla.CellFontBold)
                            {
                                estilo = estilo | FontStyle.Bold;
                            }
                            // Italic
                            if (campoDePlantilla.CellFontItalic)
                            {

                                estilo = estilo | FontStyle.Italic;
                            }
                            // Underline
                            if (campoDePlantilla.CellFontUnderline)
                            {
                                estilo = estilo | FontStyle.Underline;
                            }
                            // Nueva Font
                            fuenteOriginal = new System.Drawing.Font(
                                fuenteOriginal.FontFamily,
                                tamanio,
                                estilo,
                                System.Drawing.GraphicsUnit.Point,
                                ((byte)(0)));
                            gvResultadosDeBusqueda.Columns[campoDePlantilla.NombreDeCampo].AppearanceCell.Font = fuenteOriginal;
                        }


                    }
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            // Paired with the BeginUpdate of the null-template branch; the else branch has already
            // called EndUpdate for its own BeginUpdate.
            gcResultadosDeBusqueda.EndUpdate();
            // Sets the ABMC title whatever TipoDeBusquedaActual is.
            lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
        }

        /// <summary>
        /// Replaces the stored fields of the selected template with the grid's current visible
        /// columns, including width, order, colors and fonts. Returns false without a template or
        /// on any database error; on success clears CambioPlantilla. Hidden columns are not
        /// written, so they drop out of the template.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool respuesta = true;
            if (nombreDePlantillaSeleccionada == null) return false;

            List<Listado_CampoDePlantilla> camposDePlantillaAActualizar = new List<Listado_CampoDePlantilla>();
            // Positions are renumbered from 1 in on-screen order, so three visible columns are
            // saved as 1, 2 and 3 whatever their VisibleIndex values were.
            int visibleIndex = 1;
            // Only visible columns are saved, ordered by their current VisibleIndex.
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();
            foreach (GridColumn columna in columnas)
            {
                NListado_CampoDeVM Campos = new NListado_CampoDeVM();
                // Columns with no matching field for this VM are skipped; they are neither saved
                // nor counted in visibleIndex.
                Listado_CampoDeVM campoDeVM = Campos.BuscarCampoVMxNombe(columna.FieldName, VMEntidad.VMId);
                if (campoDeVM != null)
                {
                    Listado_CampoDePlantilla campoDePlantilla = new Listado_CampoDePlantilla();
                    campoDePlantilla.ColumnWidth = (float)columna.Width;
                    campoDePlantilla.VMId = VMEntidad.VMId;
                    campoDePlantilla.CampoDeVMId = campoDeVM.CamposVMId;
                    campoDePlantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoDePlantilla.VisibleIndex = visibleIndex;
                    campoDePlantilla.NombreDeCampo = columna.FieldName;
                    campoDePlantilla.NombreDeCampoId = campoDeVM.CamposVMId;

                    // HeaderBackColor
                    if (columna.AppearanceHeader.BackColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        // ToArgb stores alpha in the high byte; AplicarConfiguracionAColumnas
                        // rebuilds the same color from it. An empty color is stored as null so
                        // reapplying leaves that color untouched.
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
                    // Font size is always stored, so when the template is applied again its font
                    // branch always runs and rebuilds the header font.
                    campoDePlantilla.HeaderFontSize = (float)columna.AppearanceHeader.Font.Size;
                    campoDePlantilla.HeaderFontBold = columna.AppearanceHeader.Font.Bold;
                    campoDePlantilla.HeaderFontItalic = columna.AppearanceHeader.Font.Italic;
                    campoDePlantilla.HeaderFontUnderline = columna.AppearanceHeader.Font.Underline;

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
                    campoDePlantilla.CellFontSize = (float)columna.AppearanceCell.Font.Size;
                    campoDePlantilla.CellFontBold = columna.AppearanceCell.Font.Bold;
                    campoDePlantilla.CellFontItalic = columna.AppearanceCell.Font.Italic;
                    campoDePlantilla.CellFontUnderline = columna.AppearanceCell.Font.Underline;

                    camposDePlantillaAActualizar.Add(campoDePlantilla);
                    visibleIndex = visibleIndex + 1;
                }
            }

            try
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // The delete and the insert run in one transaction; if either SaveChanges
                    // fails, the rollback keeps the template's old fields.
                    using (var transaccion = context.Database.BeginTransaction())
                    {
                        try
                        {
                            List<Listado_CampoDePlantilla> camposDePlantillaAGuardar = context.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList<Listado_CampoDePlantilla>();
                            // All existing fields of the template are removed first, so the new
                            // list fully replaces them rather than merging.
                            context.Listado_CamposDePlantilla.RemoveRange(camposDePlantillaAGuardar);
                            context.SaveChanges();

                            context.Listado_CamposDePlantilla.AddRange(camposDePlantillaAActualizar);
                            context.SaveChanges();
                            // Commit happens only after both saves succeed; only then is the
                            // pending-changes flag cleared.
                            transaccion.Commit();
                            this.CambioPlantilla = false;
                            respuesta = true;
                        }
                        catch
                        {
                            transaccion.Rollback();
                            respuesta = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Covers failures outside the inner try, such as opening the context or starting
                // the transaction.
                respuesta = false;
            }
            return respuesta;
        }

        /// <summary>
        /// Reads the flag set by column moves, width changes and the column configuration dialog.
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            // Indica si hubo cambios en la plantilla mostrada en pantalla
            return this.CambioPlantilla;
        }

        /// <summary>
        /// Opens the template dialog and then always runs a search; if the dialog path already
        /// searched, the search runs a second time.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(false);

            EjecutarBusqueda();
        }

        /// <summary>
        /// Same dialog as selection, only with the title for deletion.
        /// </summary>
        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(true);
        }

        /// <summary>
        /// Saves the current column layout into the selected template and reports the result;
        /// without a template, offers to open the template selection dialog instead.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
            {
                if (!GuardarConfiguracionDeColumnas())
                {

                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(
                        resxOwnD.GetString("ErrorAlIntentarGuardar"),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        DefaultBoolean.True);
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(
                        resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        DefaultBoolean.True);
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                // Choosing Yes opens the selection dialog but does not save anything afterwards.
                DialogResult dlr = XtraMessageBox.Show(
                    resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"),
                    this.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    DefaultBoolean.True);

                if (dlr == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Clears the summary of the last visible column and widens it to 200 before opening the
        /// column configuration dialog on this grid view. After the dialog the template counts as
        /// changed, whatever was done inside it. At least one visible column is needed for the
        /// last-column lookup.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Buscar la última columna de la grilla
            GridColumn UltimaColumna = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            // Remover el Pie de Sumario de la última celda de la grilla
            gvResultadosDeBusqueda.Columns[UltimaColumna.AbsoluteIndex].Summary.Clear();
            // Setear el width de la última columna a 200
            gvResultadosDeBusqueda.Columns[UltimaColumna.AbsoluteIndex].Width = 200;

            DXApp.Forms.Plantillas.FrmPlantillaColumnas frm = new DXApp.Forms.Plantillas.FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            frm.ConfigurarTituloDelFormulario();
            frm.ShowDialog();

            // Marking the change here makes closing the form ask whether to save.
            this.CambioPlantilla = true;

            string[] columnasAMostrar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Creates a template through FrmNuevaPlantilla and, if the user accepts, makes it the
        /// current template, saves it as selected, loads its filter and runs a search.
        /// FrmNuevaPlantilla.Respuesta is static and null when no template was created.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla frm = new DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
            frm.ObtenerTituloDelFormulario();
            frm.ShowDialog();

            CDatos.DataModel.Listado_NombreDePlantilla nuevaPlantillaSeleccionada = DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla.Respuesta;

            // Si el usuario ha seleccionado una plantilla
            if (nuevaPlantillaSeleccionada != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dlr = XtraMessageBox.Show(
                    resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"),
                    this.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    DefaultBoolean.True);

                if (dlr == DialogResult.Yes)
                {
                    // Configurar Botones y estados de la Grilla
                    InicializarEstadoDeColumnas();

                    // Unlike the selection dialog path, the bound list is kept; only the columns
                    // are reconfigured.
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                    // Asignar la plantilla seleccionada
                    Negocio.Clases.NListado_PlantillaSeleccionada PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    PlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                    // Aplicar el Filtro asociado a la plantilla seleccionada
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        // The filter is read by the template's FiltroId; a template without a
                        // filter gives null here, which makes the following search end in
                        // SinResultados.
                        this.filtroListado = context.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }
                    // Tipo de VM Asociada a la plantilla seleccionada
                    TipoDeDatoDelVM = typeof(VM_Acciones);
                    // Configurar Botones y estados de la Grilla
                    bbiConfiguracionDeColumnas.Enabled = true;
                    // Llenar la variable con la plantilla actual
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    // Aplicar filtros de la plantilla seleccionada a los registros principales
                    EjecutarBusqueda();

                    
                }
            }
        }

        /// <summary>
        /// Asks to save only when CambioPlantilla is set. Yes with a good save hides and disposes
        /// the form; Yes with a failed save cancels the close; No lets the close continue without
        /// saving; Cancel keeps the form open.
        /// </summary>
        private void FrmGAcciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool puedeCerrarVentana = true;

            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dlr = XtraMessageBox.Show(
                    resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"),
                    this.Text,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    DefaultBoolean.True);

                if (dlr == DialogResult.Yes)
                {

                    // On failure the error is shown and e.Cancel keeps the window open so the
                    // layout is not lost.
                    if (!GuardarConfiguracionDeColumnas())
                    {

                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(
                            resxOwnD.GetString("ErrorAlIntentarGuardar"),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            DefaultBoolean.True);
                        puedeCerrarVentana = false;
                        e.Cancel = true;
                    }

                    if (puedeCerrarVentana)
                    {
                        this.CambiarEstado(EstadoBusqueda.Oculto);
                        // Goes through CambiarEstado so the form is hidden before it is disposed.
                        Dispose();
                    }
                }
                else if (dlr == DialogResult.Cancel)
                {
                    // Cancel stops the close while CambioPlantilla stays set, so the next close
                    // asks again.
                    e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// Opens FrmCRUDAccion in create mode as a modal dialog and then reruns the search so the
        /// new record appears. If a FrmCRUDAccion is already among this form's MDI children, it is
        /// brought to front and nothing else happens.
        /// </summary>
        private void NuevoRegistro()
        {
            // Only this form's MDI children are checked, so a create form opened elsewhere is not
            // found.
            var formEnUso = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDAccion);
            if (formEnUso != null)
            {
                // Traer al frente el formulario ya abierto
                formEnUso.BringToFront();
                return;
            }

            FrmCRUDAccion frm = new FrmCRUDAccion();
            // The field is reset to null and passed by ref, so the create call starts without an
            // existing entity.
            EntidadOrigen = null;
            frm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref EntidadOrigen, null);
            frm.ShowDialog();

            // The full search reloads every row from the database rather than adding one row.
            EjecutarBusqueda();

            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Opens FrmCRUDAccion in view mode for the given Accion, reusing an already open child
        /// form if one exists. No search is rerun afterwards.
        /// </summary>
        private void ConsultarRegistro(CDatos.DataModel.Accion entidad)
        {
            var formEnUso = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDAccion);
            if (formEnUso != null)
            {
                // Traer al frente el formulario ya abierto
                formEnUso.BringToFront();
                return;
            }

            FrmCRUDAccion frm = new FrmCRUDAccion();
            // The entity passed is the Accion stored in the row's VM, loaded without tracking by
            // Buscar.
            frm.PrepararFormulario(FrmCRUDAccion.Verbo.Consultar, ref entidad, null);
            frm.ShowDialog();

            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

        }

        /// <summary>
        /// Opens FrmCRUDAccion in edit mode for the given Accion; as with viewing, no search is
        /// rerun after the dialog closes, so the grid shows the values loaded before the edit.
        /// </summary>
        private void ModificarRegistro(CDatos.DataModel.Accion entidad)
        {
            var formEnUso = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDAccion);
            if (formEnUso != null)
            {
                // Traer al frente el formulario ya abierto
                formEnUso.BringToFront();
                return;
            }

            FrmCRUDAccion frm = new FrmCRUDAccion();
            frm.PrepararFormulario(FrmCRUDAccion.Verbo.Modificar, ref entidad, null);
            frm.ShowDialog();

            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

        }

        /// <summary>
        /// The button is enabled only in the ItemSeleccionado state, which is entered when a row
        /// has focus or is clicked.
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var entidadVM = gvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones;
            var entidad = entidadVM.EntidadOrigen;
            if (entidad != null)
                ConsultarRegistro(((CDatos.DataModel.Accion)entidad));
        }

        /// <summary>
        /// Disposes the form directly, without the pending-changes prompt that
        /// bbiSalirNuevo_ElementClick shows.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            NuevoRegistro();
        }

        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
        }

        /// <summary>
        /// Same lookup as viewing: the focused row's VM supplies the Accion to edit.
        /// </summary>
        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var entidadVM = gvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones;
            var entidad = entidadVM.EntidadOrigen;
            if (entidad != null)
                ModificarRegistro(((CDatos.DataModel.Accion)entidad));
        }

        /// <summary>
        /// Recomputes the state from focus: a focused row means ItemSeleccionado, otherwise the
        /// list count chooses ConResultados or SinResultados. It ignores its arguments, which is
        /// why search methods call it directly with null after refilling the list.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            }
            else
            {
                // Si hay filas habilitar la grilla, si no mostrar sin resultados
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
        /// Clicking with rows present and a VM focused moves to ItemSeleccionado, enabling Edit and
        /// View even if focus did not change.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object entidad = gvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones;
                
                if (entidad != null)
                {
                    entidad = ((VM_Acciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                }
            }
        }

        /// <summary>
        /// Double-click opens the focused record in view mode from either the grid view or the card
        /// view; with no focused row the null-conditional leaves the value null and nothing opens.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidadVM=null;
            // The card view is not a GridView, so the first check matches only the table view and
            // the second handles the card layout.
            if (this.gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                entidadVM = (gvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones)?.EntidadOrigen;
            }
            else if (this.gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                entidadVM = (cvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones)?.EntidadOrigen;
            }
            if (entidadVM != null){
                ConsultarRegistro(((CDatos.DataModel.Accion)entidadVM));}
        }

        /// <summary>
        /// Prints the grid with the title, the search-filter text and the grid's column filters
        /// translated to Spanish.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // This local variable hides the field of the same name, so the field and the lcFiltros
            // label are not updated by printing.
            string filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, filtroAplicado, "", true);
        }

        /// <summary>
        /// Loads VM values on demand for a column that becomes positioned but has not been filled
        /// yet, using Actualizar for that one column. Requires columnasCargadas to exist, which
        /// InicializarEstadoDeColumnas sets up after a search. Acts only when the sender is a
        /// GridColumn.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            GridColumn columnaSender = sender as GridColumn;
            if (columnaSender != null)
            {
                string columnFieldName = columnaSender.FieldName;
                // A name already in columnasCargadas is skipped, so each column is filled at most
                // once per search.
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                  
                    // página de espera
                    this.CambiarEstado(EstadoBusqueda.Buscando);
                    gcResultadosDeBusqueda.BeginUpdate();
                    // Desvincular el evento FocusedRowChanged
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    // Actualizar
                    
                    this.Actualizar(listaEntidades, columnFieldName);
              
                    // Agregar a las columnas cargadas
                    columnasCargadas.Add(columnFieldName);
                    // Volver a vincular el evento FocusedRowChanged
                    this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                    // With the handler attached again, calling it directly sets the state from the
                    // current focus once, instead of once per row update.
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    // Marcar el estado como cambiado
                    CambioPlantilla = true;
                    
                }
            }
        }

        /// <summary>
        /// Runs after each search: records the visible columns as already loaded, makes the view
        /// editable but only for the four boolean columns, and hides the EntidadOrigen column and
        /// id columns. The four columns Activo, AplicableAHembra, AplicableAMacho and
        /// RealizadaParto must exist in the grid, since they are looked up by name.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // A new list per search: columns shown later start as not loaded and are filled by
            // ColumnPositionChanged.
            columnasCargadas = new List<string>();
            // Las columnas visibles ya tienen sus datos cargados
            string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var columna in columnasVisibles)
            {
                columnasCargadas.Add(columna);
            }

            GridColumn[] columnSnOriginales = gvResultadosDeBusqueda.Columns.ToArray<GridColumn>();
            // Editable is turned on for the whole view; the loop below turns AllowEdit off for
            // every other column, so only the four boolean flags can be edited, and
            // CellValueChanging writes them to the database.
            gvResultadosDeBusqueda.OptionsBehavior.Editable = true;

            gvResultadosDeBusqueda.Columns["Activo"].OptionsColumn.AllowEdit = true;
            gvResultadosDeBusqueda.Columns["AplicableAHembra"].OptionsColumn.AllowEdit = true;
            gvResultadosDeBusqueda.Columns["AplicableAMacho"].OptionsColumn.AllowEdit = true;
            gvResultadosDeBusqueda.Columns["RealizadaParto"].OptionsColumn.AllowEdit = true;
               
            foreach (GridColumn columna in gvResultadosDeBusqueda.Columns)
            {
                if (columna.FieldName != "Activo" && columna.FieldName != "AplicableAHembra" && columna.FieldName != "AplicableAMacho" && columna.FieldName != "RealizadaParto")
                {
                    columna.OptionsColumn.AllowEdit = false;
                }
            }

            // Tests the column Name, not the FieldName; e.g. a column named "colAccionId" ends in
            // "Id" and is hidden.
            foreach (var columna in columnSnOriginales)
            {
                if (columna.Name == "colEntidadOrigen")
                    columna.Visible = false;
                if (columna.Name.EndsWith("Id"))
                    columna.Visible = false;
                if (columna.Name.EndsWith(" Id"))
                    columna.Visible = false;
            }
        }
     

        /// <summary>
        /// Collapses the second row of tlpContenido, which holds the title and filter-text panel,
        /// to zero height.
        /// </summary>
        private void sbOcultar_Click(object sender, EventArgs e)
        {
            tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            tlpContenido.RowStyles[1].Height = 0;
        }

        /// <summary>
        /// Restores the second row of tlpContenido to an absolute height of 261.
        /// </summary>
        private void sbMostrar_Click(object sender, EventArgs e)
        {
            tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            tlpContenido.RowStyles[1].Height = 261;

        }



        /// <summary>
        /// Exports only when a template is selected, passing its id.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
                Negocio.Clases.ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Imports templates for the "Accion" VM name.
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ImportadorPlantillas.ImportarPlantilla("Accion");
        }

        /// <summary>
        /// Opens the filter dialog and, if it returns rows, shows them.
        /// </summary>
        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();

        }

        /// <summary>
        /// Opens FrmFiltrosPlantillas for Accion with the current filter and, if the dialog leaves
        /// rows in its static RespuestaPlantillaAccion, rebuilds the grid from those rows. The rows
        /// come from the dialog's result, not from the query built here, which is only used to
        /// refresh the filter panel and its text. If the dialog is already an MDI child it is
        /// brought to front instead.
        /// </summary>
        private void AplicarFiltro()
        {
            // Prevents a second filter dialog among this form's MDI children.
            var formEnUso = this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (formEnUso != null)
            {
                // Traer al frente el formulario ya abierto
                formEnUso.BringToFront();
                return;
            }
            
            // Indicar el tipo de entidad para la cual se van a crear filtros
            FrmFiltrosPlantillas frm = new FrmFiltrosPlantillas();
            frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Accion);
            // TipoDeEntidad is also set as a static on FrmFiltrosPlantillas, so it applies to that
            // class as a whole and not only to this instance.
            FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.Accion);
            this.TipoDeDatoDelVM = typeof(VM_Acciones);
            frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAcciones";
            frm.panelFiltrosDeBusqueda.Filtro = filtroListado;

            // Modal: the code below runs only after the dialog closes.
            frm.ShowDialog();

            // Null means the dialog produced no result and the grid is left unchanged.
            if (FrmFiltrosPlantillas.RespuestaPlantillaAccion != null)
            {
                // Leer nuevamente el filtro de la plantilla en la DB, para actualizar la selección
                // Without a filter the labels are left as they are.
                if (this.filtroListado != null)
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // The brace-less if above governs this whole using block, so without a filter
                    // the panel is not refreshed while the label update below still runs. Proxy
                    // creation is off so loaded entities are plain objects that can be used after
                    // the context is disposed.
                    context.Configuration.ProxyCreationEnabled = false;
                    this.filtroListado = context.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                    this.panelFiltrosDeBusqueda.Filtro = filtroListado;
                    IQueryable<Accion> queryAccion = context.Acciones.OrderBy(x => x.Detalle).AsNoTracking();
                    // Agregar los filtros nuevos/existentes al query en base al panel de filtros.
                    queryAccion = panelFiltrosDeBusqueda.GetQuery<Accion>(queryAccion);
                    // Obtener los filtros aplicados
                    meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                }

                // Filtros en Español
                filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                // If meFiltros.Text is "abc" and the grid filter text is "xyz", the label reads
                // "Búsqueda: ABC / Filtros: XYZ".
                lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();

                string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                // página de espera
                this.CambiarEstado(EstadoBusqueda.Buscando);
                gcResultadosDeBusqueda.BeginUpdate();
                // Desvincular el evento FocusedRowChanged
                this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);

                // Clearing and refilling the same bound list keeps the reference that Actualizar
                // and Buscar cast to BindingList<VM_Acciones>.
                listaEntidades.Clear();

                // Each Accion from the dialog is wrapped in a new VM filled only for the columns
                // visible right now.
                List<Accion> listado = FrmFiltrosPlantillas.RespuestaPlantillaAccion;

                foreach (var Entidad in listado)
                {
                    VM_Acciones AnimalBandejaEntrada = new VM_Acciones();
                    LlenarVM(AnimalBandejaEntrada, Entidad, columnasACargar);
                    listaEntidades.Add(AnimalBandejaEntrada);
                }
                gcResultadosDeBusqueda.DataSource = listaEntidades;

                // Opciones de edición
                InicializarEstadoDeColumnas();

                // Habilitar el evento FocusedRowChanged
                this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                gcResultadosDeBusqueda.EndUpdate();
                // The manual state call runs before the explicit state below, which then wins: the
                // final state is ConResultados or SinResultados even when a row has focus.
                gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                // Si hay filas habilitar la grilla, si no mostrar sin resultados
                if (listaEntidades.Count > 0)
                    CambiarEstado(EstadoBusqueda.ConResultados);
                else
                    CambiarEstado(EstadoBusqueda.SinResultados);

                // Totals are added after the data is bound so the Count summary sees the new rows.
                PonerTotales();

                // Habilitar el botón de Actualizar
                bbiActualizar.Enabled = true;
            }

        }

        /// <summary>
        /// Same as AplicarFiltro but without showing the dialog: it calls Ejectuar on the filter
        /// form and loads whatever RespuestaPlantillaAccion holds. The filter panel and the
        /// lcFiltros label are not refreshed here.
        /// </summary>
        private void AplicarFiltroInicio()
        {
            var formEnUso = this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (formEnUso != null)
            {
                // Traer al frente el formulario ya abierto
                formEnUso.BringToFront();
                return;
            }

            // Indicar el tipo de entidad para la cual se van a crear filtros
            FrmFiltrosPlantillas frm = new FrmFiltrosPlantillas();
            frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Accion);
            FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.Accion);
            this.TipoDeDatoDelVM = typeof(VM_Acciones);
            frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAcciones";
            frm.panelFiltrosDeBusqueda.Filtro = filtroListado;
         
            // Runs the filter form's logic directly, so any result it sets is available in
            // RespuestaPlantillaAccion right after this call.
            frm.Ejectuar();

            if (FrmFiltrosPlantillas.RespuestaPlantillaAccion != null)
            {
                string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                // página de espera
                this.CambiarEstado(EstadoBusqueda.Buscando);
                gcResultadosDeBusqueda.BeginUpdate();
                // Desvincular el evento FocusedRowChanged
                this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);

                List<Accion> listado = FrmFiltrosPlantillas.RespuestaPlantillaAccion;

                listaEntidades.Clear();
                foreach (var Entidad in listado)
                {
                    VM_Acciones AnimalBandejaEntrada = new VM_Acciones();
                    LlenarVM(AnimalBandejaEntrada, Entidad, columnasACargar);
                    listaEntidades.Add(AnimalBandejaEntrada);
                }
                gcResultadosDeBusqueda.DataSource = listaEntidades;

                // Opciones de edición
                InicializarEstadoDeColumnas();

                // Habilitar el evento FocusedRowChanged
                this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                gcResultadosDeBusqueda.EndUpdate();
                gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                // Si hay filas habilitar la grilla, si no mostrar sin resultados
                if (listaEntidades.Count > 0)
                    CambiarEstado(EstadoBusqueda.ConResultados);
                else
                    CambiarEstado(EstadoBusqueda.SinResultados);

                PonerTotales();
            }
        }

        /// <summary>
        /// Searches as soon as the form loads, so PrepararFormulario must already have created the
        /// bound list and set the filter.
        /// </summary>
        private void FrmGestionAcciones_Load(object sender, EventArgs e)
        {
            this.EjecutarBusqueda();


        }
        /// <summary>
        /// Reloads every row for the current filter. Sequence: Buscando state, suspend grid
        /// drawing, detach FocusedRowChanged so filling rows and focusing the first one do not
        /// change state, clear and refill the list, reset editable and loaded columns, reattach,
        /// resume drawing, set the state once from focus, and rebuild the total footer.
        /// </summary>
        private void EjecutarBusqueda()
        {
            // página de espera
            this.CambiarEstado(EstadoBusqueda.Buscando);
            gcResultadosDeBusqueda.BeginUpdate();
            // Desvincular el evento FocusedRowChanged
            this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            // Captured before clearing: only the columns visible now get values in the new VMs;
            // the others are filled later on demand.
            string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            listaEntidades.Clear();
            Buscar(this.listaEntidades, columnasACargar);
            // Opciones de edición
            InicializarEstadoDeColumnas();

            // Habilitar el evento FocusedRowChanged
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            gcResultadosDeBusqueda.EndUpdate();
            // If Buscar failed and set SinResultados, this call still recomputes the state from
            // focus and list count.
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            PonerTotales();

        }

        /// <summary>
        /// Runs the filtered query on Acciones ordered by Detalle and adds one VM per result to the
        /// given list. Updates the filter panel, meFiltros and lcFiltros on the way. On any
        /// exception, including a null filtroListado, the state becomes SinResultados and the list
        /// keeps whatever was added before the failure.
        /// </summary>
        private void Buscar(System.ComponentModel.IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Acciones> ListaDeEntidadesDeNegocios = (BindingList<VM_Acciones>)listaDeEntidadesGenerica;
                List<CDatos.DataModel.Accion> arreEntidadesOrigen;

                using (Model context = ConexionActual.CrearDbContext())
                {
                    // Desactivar la creación de proxies
                    context.Configuration.ProxyCreationEnabled = false;
                    // Reloads the filter by id so changes saved by the filter dialog are used;
                    // filtroListado must not be null here.
                    this.filtroListado = context.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                    this.panelFiltrosDeBusqueda.Filtro = filtroListado;
                    // AsNoTracking together with disabled proxies gives detached Accion objects
                    // that remain usable as each VM's EntidadOrigen after the context is gone.
                    IQueryable<Accion> queryAccion = context.Acciones.OrderBy(x => x.Detalle).AsNoTracking();
                    // Agregar los filtros nuevos/existentes al query en base al panel de filtros.
                    queryAccion = panelFiltrosDeBusqueda.GetQuery<Accion>(queryAccion);
                    // Obtener los filtros aplicados
                    meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                    lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                    // Ejecutar la consulta
                    arreEntidadesOrigen = queryAccion.ToList<Accion>();
                }

                foreach (CDatos.DataModel.Accion entidadOrigen in arreEntidadesOrigen)
                {
                    VM_Acciones miVM = new VM_Acciones();
                    LlenarVM(miVM, entidadOrigen, columnasACargar);
                    ListaDeEntidadesDeNegocios.Add(miVM);
                }

                // Seleccionar por defecto la primera fila
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    // Focusing the first row runs while FocusedRowChanged is detached in
                    // EjecutarBusqueda, so the state is set afterwards by the manual handler call
                    // there.
                    gvResultadosDeBusqueda.FocusedRowHandle = 0;
                }
            }
            catch (Exception)
            {
                // Sets the state only; the caller goes on and recomputes it from the list.
                CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }

        /// <summary>
        /// Any width change counts as a template change, including the 200 width set by
        /// PonerTotales and by the column configuration button.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
        }

   

        /// <summary>
        /// Exports the grid as shown, titled with the lcTitulo text.
        /// </summary>
        private void bbiExportarExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Same as the Excel export but to PDF.
        /// </summary>
        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Exit button: same save prompt as FormClosing, then disposes the form unless a save
        /// failed or the user chose Cancel. Choosing No disposes without saving.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool puedeCerrarVentana = true;

            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dlr = XtraMessageBox.Show(
                    resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"),
                    this.Text,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    DefaultBoolean.True);

                if (dlr == DialogResult.Yes)
                {

                    if (!GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(
                            resxOwnD.GetString("ErrorAlIntentarGuardar"),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            DefaultBoolean.True);
                        puedeCerrarVentana = false;
                    }
                }
                else if (dlr == DialogResult.Cancel)
                {
                    // Cancel leaves the form open with CambioPlantilla still set.
                    return;
                }
            }

            if (puedeCerrarVentana)
            {
                // Disposing here does not go through CambiarEstado, unlike the FormClosing path.
                Dispose();

            }
        }

        /// <summary>
        /// Writes an edited boolean flag straight to the database as soon as the cell value
        /// changes, one Accion row per change, using the AccionId of the focused row's stored
        /// Accion. Only Activo, AplicableAMacho, AplicableAHembra and RealizadaParto are handled,
        /// which matches the columns InicializarEstadoDeColumnas leaves editable. The VM's stored
        /// Accion object is not updated.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
            if (e.Column.FieldName == "Activo")
            {
                var entidadVM = gvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones;
                if (entidadVM != null)
                {
                    object entidad = ((VM_Acciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    Accion myE = (CDatos.DataModel.Accion)(entidad);
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        // The row is reloaded by AccionId in a new context; if it no longer
                        // exists, nothing is saved.
                        var EntidadAEditar = context.Acciones.FirstOrDefault(x => x.AccionId == myE.AccionId);

                        if (EntidadAEditar != null)
                        {

                            // Convert.ToBoolean takes the new cell value from the event, e.g. a
                            // checked box gives true.
                            EntidadAEditar.Activo = Convert.ToBoolean(e.Value);
                            context.Acciones.Attach(EntidadAEditar);
                            // Marking the whole entity Modified makes EF write all its columns,
                            // not only the changed flag.
                            context.Entry(EntidadAEditar).State = EntityState.Modified;
                            context.SaveChanges();
                        }

                    }
                }

              
            }
            else if (e.Column.FieldName == "AplicableAMacho")
            {
                // Same save path as for Activo, applied to AplicableAMacho.
                var entidadVM = gvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones;
                if (entidadVM != null)
                {
                    object entidad = ((VM_Acciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    Accion myE = (CDatos.DataModel.Accion)(entidad);
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        var EntidadAEditar = context.Acciones.FirstOrDefault(x => x.AccionId == myE.AccionId);

                        if (EntidadAEditar != null)
                        {

                            EntidadAEditar.AplicableAMacho = Convert.ToBoolean(e.Value);
                            context.Acciones.Attach(EntidadAEditar);
                            context.Entry(EntidadAEditar).State = EntityState.Modified;
                            context.SaveChanges();
                        }

                    }
                }
            }
            else if (e.Column.FieldName == "AplicableAHembra")
            {
                // Same save path as for Activo, applied to AplicableAHembra.
                var entidadVM = gvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones;
                if (entidadVM != null)
                {
                    object entidad = ((VM_Acciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    Accion myE = (CDatos.DataModel.Accion)(entidad);
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        var EntidadAEditar = context.Acciones.FirstOrDefault(x => x.AccionId == myE.AccionId);

                        if (EntidadAEditar != null)
                        {

                            EntidadAEditar.AplicableAHembra = Convert.ToBoolean(e.Value);
                            context.Acciones.Attach(EntidadAEditar);
                            context.Entry(EntidadAEditar).State = EntityState.Modified;
                            context.SaveChanges();
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "RealizadaParto")
            {
                // Same save path as for Activo, applied to RealizadaParto.
                var entidadVM = gvResultadosDeBusqueda.GetFocusedRow() as VM_Acciones;
                if (entidadVM != null)
                {
                    object entidad = ((VM_Acciones)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    Accion myE = (CDatos.DataModel.Accion)(entidad);
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        var EntidadAEditar = context.Acciones.FirstOrDefault(x => x.AccionId == myE.AccionId);

                        if (EntidadAEditar != null)
                        {

                            EntidadAEditar.RealizadaParto = Convert.ToBoolean(e.Value);
                            context.Acciones.Attach(EntidadAEditar);
                            context.Entry(EntidadAEditar).State = EntityState.Modified;
                            context.SaveChanges();
                        }

                    }
                }
            }
        }



        /// <summary>
        /// After sorting, focus returns to the first displayed row, which in turn raises
        /// FocusedRowChanged and resets the state.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView gridViewSender = sender as GridView;

            if (gridViewSender.RowCount > 0)
            {
                gridViewSender.FocusedRowHandle = 0;
              
            }
        }

        /// <summary>
        /// Refresh reruns the full search with the current filter and visible columns.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Rebuilds the lcFiltros label whenever a grid column filter changes, combining the search
        /// text with the grid filter in Spanish.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);


            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }
    }
}
