/*
 * Lists discard reasons (MotivoDescarte rows) in a grid whose columns and search filter come from
 * a saved template. PrepararFormulario loads the templates for the VM record named
 * "MotivoDescarte", sets the mode and applies the template's column setup and filter, and then the
 * Load event runs EjecutarBusqueda. EjecutarBusqueda asks Buscar to query the database through
 * panelFiltrosDeBusqueda.GetQuery, wraps each entity in a VM_MotivoDescarte through LlenarVM, and
 * moves the buttons through CambiarEstado. The form's fields hold the selected template, its
 * filter, the bound list and the CambioPlantilla flag; column edits set that flag, and the exit
 * paths check it to offer saving through GuardarConfiguracionDeColumnas. PrepararFormulario has to
 * run before the form loads, because the first search reads VMEntidad, listaEntidades and
 * filtroListado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.GestionFiltros;
using Negocio.Clases;

namespace DXApp.Forms.GestionMotivosDescartes
{
    public partial class FrmGestionMotivoDescarte : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Resource manager for this form's own strings, used for the window titles under the keys
        /// TituloEnABMC and TituloEnSeleccion.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for the shared dialog messages (save errors, confirmations and
        /// questions) shown through XtraMessageBox.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// VM registry record looked up by the name "MotivoDescarte"; its VMId is the key used to
        /// find templates, template fields and VM fields.
        /// </summary>
        Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Passed by ref to the CRUD form when creating; NuevoRegistro sets it to null before each
        /// call.
        /// </summary>
        public MotivoDescarte EntidadOrigen = null;

        /// <summary>
        /// Saved search filter of the selected template. Buscar reloads it from the database by
        /// FiltroId on every search, so it must be non-null before a search runs.
        /// </summary>
        FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Field records of the selected template, filled by AplicarConfiguracionAColumnas and then
        /// read to set visibility, order and appearance.
        /// </summary>
        Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Currently selected template; null means none is selected. Saving column settings needs
        /// it, because its id keys every saved field row.
        /// </summary>
        Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        /// <summary>
        /// Field names whose VM values are already filled in. A column that becomes visible and is
        /// not in this list gets its values loaded on demand in
        /// gvResultadosDeBusqueda_ColumnPositionChanged.
        /// </summary>
        List<String> columnasCargadas;
        EstadoBusqueda estadoActualDelFormulario;
        Type tipoDeDatoDelVM;
        TipoDeBusqueda tipoDeBusquedaActual;

        /// <summary>
        /// Search states. CambiarEstado maps each one to the enabled state of the New, Edit and
        /// View buttons and of the grid.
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
        /// ParaABMC shows the create, edit and view buttons; ParaSeleccion hides them. Titles also
        /// differ per mode.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC,
            ParaSeleccion
        }

        /// <summary>
        /// The list bound to the grid as its DataSource. Searches clear and refill this same
        /// object, so the binding stays in place; InicializarListaDeEntidades is the only place
        /// that replaces it.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Write-only: the value is stored in tipoDeDatoDelVM and only set, never read, by the code
        /// shown here.
        /// </summary>
        protected Type TipoDeDatoDelVM { set { this.tipoDeDatoDelVM = value; } }


        public TipoDeBusqueda TipoDeBusquedaActual
        {
            get
            {
                return this.tipoDeBusquedaActual;
            }
        }

        /// <summary>
        /// Dirty flag for the column layout. Width changes, newly loaded columns and the column
        /// dialog set it. A successful save and the end of PrepararFormulario clear it. Both exit
        /// paths ask to save while it is true.
        /// </summary>
        private bool CambioPlantilla = false;
        /// <summary>
        /// Spanish text of the grid's own column filter, produced by
        /// LlenarRepositorios.ObtenerFiltroEnEspanol and shown after "Filtros:" in lcFiltros.
        /// </summary>
        string filtroAplicado = null;

        public FrmGestionMotivoDescarte()
        {
            // Has to come first: it creates bbiConfiguracionDeColumnas and the other controls that
            // the lines below use.
            InitializeComponent();

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmGMotivosDescarteResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));


            // The state is written directly instead of through CambiarEstado, so Hide is not
            // called while the form is still being built.
            this.estadoActualDelFormulario = EstadoBusqueda.Oculto;
            this.TipoDeDatoDelVM = null;
            nombreDePlantillaSeleccionada = null;
            filtroListado = null;
            // Stays disabled until a template that has a filter has been applied.
            bbiConfiguracionDeColumnas.Enabled = false;



        }

        /// <summary>
        /// Shows a row count in the footer of the first visible column. For example, 12 rows
        /// display "Total: 12". It does nothing when no column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                GridColumnSummaryItem summaryFooter = new GridColumnSummaryItem();
                // Existing summaries on that column are removed first, so repeated calls leave
                // only one count item.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                // The width is fixed at 200 so the total text fits. This is a programmatic width
                // change, so it can also raise ColumnWidthChanged.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                summaryFooter.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} is replaced by the count; the HTML paragraph asks for left alignment of the
                // text.
                summaryFooter.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryFooter);
                // Left-aligns only the footer cell of the column captured at this call, comparing
                // it by its absolute index.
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
        /// Fills one property, named by columnaACarga, for every VM already in the list, reading
        /// from each VM's own EntidadOrigen. The list must really be a
        /// BindingList&lt;VM_MotivoDescarte&gt;. Any exception is swallowed, so rows processed
        /// before a failure keep the new value and the rest do not.
        /// </summary>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                BindingList<VM_MotivoDescarte> lista = (BindingList<VM_MotivoDescarte>)listaDeEntidadesGenerica;
                foreach (var v in lista)
                {
                    // A one-element array, so LlenarVM copies only that one property.
                    LlenarVM(v, (MotivoDescarte)v.EntidadOrigen, new string[] { columnaACarga });
                }
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Copies only the properties whose names appear in columnasACargar. The names must match
        /// grid FieldNames exactly, including "Aternativo". Properties that are not listed keep
        /// their VM defaults until Actualizar fills them later. An exception stops the copy at that
        /// point and is swallowed.
        /// </summary>
        private void LlenarVM(VM_MotivoDescarte vm, MotivoDescarte entidadOrigen, string[] columnasACargar)
        {
            try
            {
                if (columnasACargar.Contains("MotivoDescarteId"))
                {
                    vm.MotivoDescarteId = entidadOrigen.MotivoDescarteId;
                }
                if (columnasACargar.Contains("Aternativo"))
                {
                    vm.Aternativo = entidadOrigen.Aternativo;
                }
                if (columnasACargar.Contains("Codigo"))
                {
                    // A code that is not greater than zero is not copied, so the VM keeps its
                    // default code.
                    if (entidadOrigen.Codigo > 0)
                    {
                        vm.Codigo = (int)entidadOrigen.Codigo;
                    }
                }
                if (columnasACargar.Contains("Descripcion"))
                {
                    vm.Descripcion = entidadOrigen.Descripcion;
                }
                if (columnasACargar.Contains("Visualizar"))
                {
                    // The stored value is numeric, and only 1 maps to true; null or any other
                    // number gives false. gvResultadosDeBusqueda_CellValueChanging writes it back
                    // as 1 or null.
                    if ((entidadOrigen.Visualizar == 1)) vm.Visualizar = true; else vm.Visualizar = false;
                }
                if (columnasACargar.Contains("Activo"))
                {
                    vm.Activo = entidadOrigen.Activo;
                }

                // The source entity is attached only once, so later partial fills through
                // Actualizar keep the same reference. The view and edit handlers pass this entity
                // to the CRUD form.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }

            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Sets up the form before it is shown. It resolves the VM record, loads its templates and
        /// sets the mode and title. With exactly one template it applies that template directly;
        /// with zero or several it opens the template dialog. Any exception is shown in a message
        /// box after making sure a bound list exists.
        /// </summary>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                List<Listado_NombreDePlantilla> listaDePantillas = null;

                NListado_NombreDeVM nListado_NombreDeVM = new NListado_NombreDeVM();
                this.VMEntidad = nListado_NombreDeVM.NombreVM("MotivoDescarte");

                // The context is disposed right after the query. Include loads Filtro eagerly, so
                // p.Filtro can still be read after disposal.
                using (Model DAO = ConexionActual.CrearDbContext())
                {
                    listaDePantillas = DAO.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(x => x.VMId == VMEntidad.VMId).ToList();
                }

                this.CambiarTipoDeBusqueda(tipoDeBusqueda); //Antes de Poner Titulo del Formulario y Cargar entidades
                this.ConfigurarTituloDeFormulario();
                // Clears the grid columns and binds an empty list. The column setup applied next
                // therefore works on the columns of the fresh binding.
                this.InicializarListaDeEntidades();

                // The single template is also recorded as the selected template for this VM
                // through AsignarPlantillaSeleccionada.
                if (listaDePantillas.Count() == 1)
                {

                    Listado_NombreDePlantilla p = listaDePantillas.First();
                    if (p != null)
                    {
                        this.AplicarConfiguracionAColumnas(p);
                        NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        nListado_PlantillaSeleccionada.AsignarPlantillaSeleccionada(p, this.VMEntidad);
                        // Only a template with a filter wires up the filter panel and enables
                        // column configuration. Without a filter, filtroListado stays null.
                        if (p.FiltroId != null)
                        {
                            filtroListado = p.Filtro;
                            bbiConfiguracionDeColumnas.Enabled = true;
                            nombreDePlantillaSeleccionada = p;
                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.MotivoDescarte);
                            TipoDeDatoDelVM = typeof(DXApp.Forms.GestionMotivosDescartes.VM_MotivoDescarte);
                            // This string names the filter control the panel should use for
                            // discard reasons.
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosMotivosDescate";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                        }
                    }
                }
                else
                {
                    // Zero or several templates: the user picks one in the dialog, which may also
                    // start a search.
                    this.SeleccionarPlantillaDeBusqueda(false);
                }
                // Applying a template sets column widths, which can raise ColumnWidthChanged and
                // set the flag. Clearing it here keeps the exit prompt from appearing without user
                // changes.
                this.CambioPlantilla = false;
            }
            catch (Exception exc)
            {
                // Makes sure the grid has a bound list even after a failure, so the later Clear
                // calls in the search methods have an object to work on.
                if (this.listaEntidades == null)
                {
                    this.InicializarListaDeEntidades();
                }
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Removes all grid columns and binds a new empty list. Any earlier list object is no
        /// longer bound after this.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            gvResultadosDeBusqueda.Columns.Clear();
            this.listaEntidades = new BindingList<VM_MotivoDescarte>();
            this.gcResultadosDeBusqueda.DataSource = listaEntidades;
        }

        /// <summary>
        /// Changes only the visibility of the CRUD buttons; their enabled state is handled by
        /// CambiarEstado.
        /// </summary>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            this.tipoDeBusquedaActual = tipoDeBusqueda;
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
        /// Records the state and applies it to the UI. Edit and View are enabled only in
        /// ItemSeleccionado, because their handlers read the focused row. New is disabled only
        /// while Buscando. The grid is disabled in Inicial, Buscando and SinResultados. Oculto only
        /// hides the form and leaves the buttons as they were.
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
                    Cursor.Current = Cursors.Default;
                    this.bbiNuevo.Enabled = true;
                    this.bbiModificar.Enabled = false;
                    this.bbiConsultar.Enabled = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.Buscando:
                    // The wait cursor set here is put back to the default by every later state
                    // except Oculto.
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
        /// Picks the title resource by mode and writes it to both the window caption and the title
        /// label.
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

            this.Text = titulo;
            this.lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Applies the template stored as selected for this VM. If none is stored, it takes the
        /// first template found for the VM, applies it and records it as the selected one.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
            Listado_PlantillaSeleccionada plantillaSeleccionada = nListado_PlantillaSeleccionada.BuscarPlantillaSeleccionada(this.VMEntidad.VMId);
            if (plantillaSeleccionada == null)
            {

                Listado_NombreDePlantilla[] plantillas = null;

                NListado_NombreDePlantilla nListado_NombreDePlantilla = new NListado_NombreDePlantilla();
                plantillas = nListado_NombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId);

                if (plantillas != null)
                {
                    Listado_NombreDePlantilla p = plantillas[0];
                    if (p != null)
                    {
                        this.AplicarConfiguracionAColumnas(p);
                        NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada1 = new NListado_PlantillaSeleccionada();
                        nListado_PlantillaSeleccionada1.AsignarPlantillaSeleccionada(p, this.VMEntidad);
                    }
                }
            }
            else
            {
                Listado_NombreDePlantilla p = plantillaSeleccionada.NombreDePlantilla;
                this.AplicarConfiguracionAColumnas(p);
            }
        }
        /// <summary>
        /// Runs the template dialog and acts on its answer. With no previous template, it applies
        /// the answer, and a null answer hides every column; if the answer has a filter, it runs a
        /// search. If a different template is chosen, it applies it and opens the filter dialog. A
        /// null answer with a previous template clears the selection. Choosing the same template
        /// again changes nothing. ParaEliminar only affects the dialog title.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {

            // The state is reset and the configuration button disabled before the dialog opens.
            // Only paths that apply a template with a filter enable the button again.
            this.CambiarEstado(EstadoBusqueda.SinResultados);
            this.bbiConfiguracionDeColumnas.Enabled = false;
            DXApp.Forms.Plantillas.FrmPlantilla f = new DXApp.Forms.Plantillas.FrmPlantilla(this.nombreDePlantillaSeleccionada, this.VMEntidad);
            f.ConfigurarTituloDeFormulario(ParaEliminar);
            f.ShowDialog();

            // Respuesta is a static field, read after ShowDialog returns.
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = DXApp.Forms.Plantillas.FrmPlantilla.Respuesta;

            if (nombreDePlantillaSeleccionada == null)
            {
                this.InicializarListaDeEntidades();
                // Called even when the answer is null. In that case every column is hidden and
                // nombreDePlantillaSeleccionada becomes null.
                this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                if (nuevaPlantillaSeleccionada != null && nuevaPlantillaSeleccionada.FiltroId != null)
                {
                    filtroListado = nuevaPlantillaSeleccionada.Filtro;
                    TipoDeDatoDelVM = typeof(GestionAcciones.VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    EjecutarBusqueda();
                }
            }
            else
            {
                if (nombreDePlantillaSeleccionada != null && nuevaPlantillaSeleccionada != null && nuevaPlantillaSeleccionada.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
                {
                    this.InicializarListaDeEntidades();
                    this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    if (nuevaPlantillaSeleccionada.FiltroId != null)
                    {
                        filtroListado = nuevaPlantillaSeleccionada.Filtro;
                        TipoDeDatoDelVM = typeof(GestionAcciones.VM_Acciones);
                        bbiConfiguracionDeColumnas.Enabled = true;
                        nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                        // Goes through the filter dialog, so the user can adjust the new
                        // template's filter before results load.
                        AplicarFiltro();
                    }
                }
                else
                {
                    // The dialog returned nothing, so the selection, the filter and the column
                    // configuration button are all cleared.
                    if (nuevaPlantillaSeleccionada == null)
                    {
                        this.TipoDeDatoDelVM = null;
                        nombreDePlantillaSeleccionada = null;
                        filtroListado = null;
                        this.CambiarEstado(EstadoBusqueda.SinResultados);
                        if (nombreDePlantillaSeleccionada == null) this.bbiConfiguracionDeColumnas.Enabled = false;
                    }
                }

            }
        }

        /// <summary>
        /// Makes plantillaSeleccionada the current template and lays out the grid from its field
        /// records. Null hides all columns. Otherwise only columns whose FieldName appears among
        /// the fields stay visible, and each matching field sets width, order, colors and fonts.
        /// Fields with no matching column are skipped. Example: fields Codigo (width 80, index 0)
        /// and Descripcion (no width, index 1) show Codigo first at 80, then Descripcion at its
        /// current width, and hide Activo.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            this.nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // A snapshot ordered by VisibleIndex; hidden columns have index -1 and sort first.
            GridColumn[] columnas = this.gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();


            if (nombreDePlantillaSeleccionada == null)
            {
                this.gcResultadosDeBusqueda.BeginUpdate();
                //Ocultamos Todas las Columnas        
                foreach (var c in columnas)
                {
                    c.Visible = false;
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla nListado_CampoDePlantilla = new NListado_CampoDePlantilla();
                camposDePlantilla = nListado_CampoDePlantilla.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);

                foreach (GridColumn columna in columnas)
                {
                    var existe = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == columna.FieldName);
                    // Visibility is settled for every column before the per-field settings. The
                    // VisibleIndex values assigned below then order the shown columns.
                    columna.Visible = (existe != null);
                }

                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (var c in camposDePlantilla)
                {
                    if (this.gvResultadosDeBusqueda.Columns.ColumnByFieldName(c.NombreDeCampo) != null)
                    {
                        int Ancho = this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].Width;
                        // A field with no stored width keeps the column's current width.
                        if (c.ColumnWidth.HasValue)
                        {
                            Ancho = (int)c.ColumnWidth.Value;
                        }
                        this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].Width = Ancho;
                        // Indexes are assigned in the order the fields are returned, so a later
                        // assignment can shift columns that were placed earlier.
                        this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].VisibleIndex = (int)c.VisibleIndex;




                        // Colors are stored as ARGB integers. They are rebuilt from their alpha,
                        // red, green and blue parts, which gives the same color that ToArgb saved
                        // in GuardarConfiguracionDeColumnas.
                        if (c.HeaderBackColor != null)
                        {
                            Color cGducardadoBD = Color.FromArgb((int)c.HeaderBackColor);
                            this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(cGducardadoBD.A, cGducardadoBD.R, cGducardadoBD.G, cGducardadoBD.B);
                        }

                        if (c.HeaderForeColor != null)
                        {
                            Color cGducardadoBD = Color.FromArgb((int)c.HeaderForeColor);
                            this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(cGducardadoBD.A, cGducardadoBD.R, cGducardadoBD.G, cGducardadoBD.B);
                        }

                        // The font is rebuilt only when a size or any style flag is stored. The
                        // size comes from the template, or else from the current header font in
                        // points.
                        if (c.HeaderFontSize != null || c.HeaderFontBold || c.HeaderFontItalic || c.HeaderFontUnderline)
                        {
                            Font columnHeaderFont = this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceHeader.GetFont();

                            float fontSize;
                            if (c.HeaderFontSize != null)
                            {
                                fontSize = (float)c.HeaderFontSize;
                            }
                            else
                            {
                                fontSize = columnHeaderFont.SizeInPoints;
                            }

                            // Establece el estilo de fuente base
                            FontStyle fontStyle = FontStyle.Regular;
                            // The style flags are OR-ed together; for example, bold and underline
                            // give Bold | Underline.
                            if (c.HeaderFontBold) fontStyle |= FontStyle.Bold;
                            if (c.HeaderFontItalic) fontStyle |= FontStyle.Italic;
                            if (c.HeaderFontUnderline) fontStyle |= FontStyle.Underline;

                            // The new font keeps the family of the current font and takes the size
                            // in points with character set 0.
                            columnHeaderFont = new Font(columnHeaderFont.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, ((byte)(0)));

                            this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceHeader.Font = columnHeaderFont;

                        }

                        if (c.CellBackColor != null)
                        {
                            Color cGducardadoBD = Color.FromArgb((int)c.CellBackColor);
                            this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(cGducardadoBD.A, cGducardadoBD.R, cGducardadoBD.G, cGducardadoBD.B);
                        }

                        if (c.CellBackColor2 != null)
                        {
                            Color cGducardadoBD = Color.FromArgb((int)c.CellBackColor2);
                            this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(cGducardadoBD.A, cGducardadoBD.R, cGducardadoBD.G, cGducardadoBD.B);
                        }

                        if (c.CellForeColor != null)
                        {
                            Color cGducardadoBD = Color.FromArgb((int)c.CellForeColor);
                            this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(cGducardadoBD.A, cGducardadoBD.R, cGducardadoBD.G, cGducardadoBD.B);
                        }

                        // Same rebuild for the cell font, from the cell appearance's current font.
                        // The variable name is reused from the header branch.
                        if (c.CellFontSize != null || c.CellFontBold || c.CellFontItalic || c.CellFontUnderline)
                        {
                            Font columnHeaderFont = this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.GetFont();

                            float fontSize;
                            if (c.CellFontSize != null)
                            {
                                fontSize = (float)c.CellFontSize;
                            }
                            else
                            {
                                fontSize = columnHeaderFont.SizeInPoints;
                            }

                            // Establece el estilo de fuente base
                            FontStyle fontStyle = FontStyle.Regular;
                            if (c.CellFontBold) fontStyle |= FontStyle.Bold;
                            if (c.CellFontItalic) fontStyle |= FontStyle.Italic;
                            if (c.CellFontUnderline) fontStyle |= FontStyle.Underline;

                            columnHeaderFont = new Font(columnHeaderFont.FontFamily, fontSize, fontStyle, GraphicsUnit.Point, ((byte)(0)));
                            this.gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.Font = columnHeaderFont;
                        }

                    }

                }

                this.gcResultadosDeBusqueda.EndUpdate();
            }

            this.gcResultadosDeBusqueda.EndUpdate();

            // The label is set to the ABMC title whatever TipoDeBusquedaActual is.
            this.lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
        }
        /// <summary>
        /// Saves only visible columns that have a field record for this VM, in on-screen order. A
        /// template must be selected, because its id keys every row; without one nothing is saved.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            // Becomes false only when an exception escapes the inner try; the inner block returns
            // its own result directly.
            bool exito = true;
            if (this.nombreDePlantillaSeleccionada == null) return false;

            List<Listado_CampoDePlantilla> camposPlantilla = new List<Listado_CampoDePlantilla>();
            //Buscamos solo las columnas que son visibles para guardarlas en orden

            int visibleIndex = 1;
            // Numbering starts at 1 and advances only for columns that get saved, so the stored
            // indexes stay consecutive. For example, visible Codigo, a column without a VM field,
            // and Descripcion are saved as 1 and 2.
            GridColumn[] columnasVisibles = gvResultadosDeBusqueda.Columns.Where(g => g.Visible == true).OrderBy(x => x.VisibleIndex).ToArray();
            foreach (GridColumn c in columnasVisibles)
            {
                NListado_CampoDeVM nListado_CampoDeVM = new NListado_CampoDeVM();
                // One lookup per visible column. A column with no field record for this VM is
                // skipped and not saved.
                Listado_CampoDeVM listado_CampoDeVM = nListado_CampoDeVM.BuscarCampoVMxNombe(c.FieldName, this.VMEntidad.VMId);
                if(listado_CampoDeVM != null)
                {

                    Listado_CampoDePlantilla listado_CampoDePlantilla = new Listado_CampoDePlantilla();
                    listado_CampoDePlantilla.ColumnWidth = c.Width;
                    listado_CampoDePlantilla.VMId = this.VMEntidad.VMId;
                    // Both id properties get the same VM field id.
                    listado_CampoDePlantilla.CampoDeVMId = listado_CampoDeVM.CamposVMId;
                    listado_CampoDePlantilla.NombreDePlantillaId = this.nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    listado_CampoDePlantilla.VisibleIndex = visibleIndex;
                    listado_CampoDePlantilla.NombreDeCampo = c.FieldName;
                    listado_CampoDePlantilla.NombreDeCampoId = listado_CampoDeVM.CamposVMId;

                    // An empty color is stored as null, so reapplying leaves that appearance at
                    // its default. Other colors are stored as ToArgb integers.
                    if (c.AppearanceHeader.BackColor.IsEmpty)
                    {
                        listado_CampoDePlantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        listado_CampoDePlantilla.HeaderBackColor = c.AppearanceHeader.BackColor.ToArgb();
                    }

                    if (c.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        listado_CampoDePlantilla.HeaderForeColor = null;
                    }
                    else
                    {
                        listado_CampoDePlantilla.HeaderForeColor = c.AppearanceHeader.ForeColor.ToArgb();
                    }

                    // The font size is always stored. When the template is applied later,
                    // HeaderFontSize is therefore non-null and the header font is always rebuilt.
                    listado_CampoDePlantilla.HeaderFontSize = c.AppearanceHeader.Font.Size;
                    listado_CampoDePlantilla.HeaderFontBold = c.AppearanceHeader.Font.Bold;
                    listado_CampoDePlantilla.HeaderFontItalic = c.AppearanceHeader.Font.Italic;
                    listado_CampoDePlantilla.HeaderFontUnderline = c.AppearanceHeader.Font.Underline;

                    if (c.AppearanceCell.BackColor.IsEmpty)
                    {
                        listado_CampoDePlantilla.CellBackColor = null;
                    }
                    else
                    {
                        listado_CampoDePlantilla.CellBackColor = c.AppearanceCell.BackColor.ToArgb();
                    }

                    if (c.AppearanceCell.BackColor2.IsEmpty)
                    {
                        listado_CampoDePlantilla.CellBackColor2 = null;
                    }
                    else
                    {
                        listado_CampoDePlantilla.CellBackColor2 = c.AppearanceCell.BackColor2.ToArgb();
                    }

                    if (c.AppearanceCell.ForeColor.IsEmpty)
                    {
                        listado_CampoDePlantilla.CellForeColor = null;
                    }
                    else
                    {
                        listado_CampoDePlantilla.CellForeColor = c.AppearanceCell.ForeColor.ToArgb();
                    }

                    // Same as for the header: the cell font size and styles are always stored, so
                    // applying later always rebuilds the cell font.
                    listado_CampoDePlantilla.CellFontSize = c.AppearanceCell.Font.Size;
                    listado_CampoDePlantilla.CellFontBold = c.AppearanceCell.Font.Bold;
                    listado_CampoDePlantilla.CellFontItalic = c.AppearanceCell.Font.Italic;
                    listado_CampoDePlantilla.CellFontUnderline = c.AppearanceCell.Font.Underline;

                    camposPlantilla.Add(listado_CampoDePlantilla);
                    visibleIndex++;
                }

            }


            try
            {
                // Replaces the template's field rows: it deletes all old rows, then inserts the
                // new set, inside one transaction. Any failure rolls back and the previous rows
                // remain.
                using (Model DAO = ConexionActual.CrearDbContext())
                {
                    using (var dbContextTransaction = DAO.Database.BeginTransaction())
                    {
                        try
                        {
                            List<Listado_CampoDePlantilla> listaAnterior = DAO.Listado_CamposDePlantilla
                                .Where(i => i.NombreDePlantillaId == this.nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            DAO.Listado_CamposDePlantilla.RemoveRange(listaAnterior);
                            DAO.SaveChanges();
                            DAO.Listado_CamposDePlantilla.AddRange(camposPlantilla);
                            DAO.SaveChanges();
                            dbContextTransaction.Commit();
                            // The dirty flag is cleared only after the commit succeeds.
                            CambioPlantilla = false;
                            return true;
                        }
                        catch (Exception)
                        {
                            dbContextTransaction.Rollback();
                            return false;
                        }

                    }

                }
            }
            catch (Exception exc)
            {
                // Reached when opening the context or starting the transaction throws.
                exito = false;
            }
            return exito;
        }
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return CambioPlantilla;
        }

        /// <summary>
        /// Runs a search after the dialog, whatever template the dialog returned.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(false);
            this.EjecutarBusqueda();
        }

        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // With true, only the dialog title differs; removing a template is left to the dialog
            // itself.
            this.SeleccionarPlantillaDeBusqueda(true);
        }
        /// <summary>
        /// With a selected template, saves the layout and reports success or failure. Without one,
        /// nothing is saved and the user is offered the template dialog.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
            {
                if (!this.GuardarConfiguracionDeColumnas())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (respuesta == DialogResult.Yes)
                {
                    this.SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Clears summaries on the last visible column and sets its width to 200. It then opens the
        /// column dialog on the live grid view, so changes apply straight to this grid. The dirty
        /// flag is set after the dialog closes, whether or not anything changed.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridColumn columnaOrigen = gvResultadosDeBusqueda.VisibleColumns[(gvResultadosDeBusqueda.VisibleColumns.Count - 1)];
            this.gvResultadosDeBusqueda.Columns[columnaOrigen.AbsoluteIndex].Summary.Clear();
            this.gvResultadosDeBusqueda.Columns[columnaOrigen.AbsoluteIndex].Width = 200;


            DXApp.Forms.Plantillas.FrmPlantillaColumnas frmPlantillaColumnas = new Plantillas.FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad,nombreDePlantillaSeleccionada);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();
            CambioPlantilla = true;
            
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Opens the new-template dialog. If a template was created and the user agrees to use it,
        /// the method records the currently visible columns, applies and stores the template, loads
        /// its filter and searches.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla frmNuevaPlantilla = new DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
            frmNuevaPlantilla.ObtenerTituloDelFormulario();
            frmNuevaPlantilla.ShowDialog();

            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla.Respuesta;

            if (nuevaPlantillaSeleccionada != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                var respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (respuesta == DialogResult.Yes)
                {
                    // Records the currently visible columns as already loaded before the new
                    // template changes which columns are visible.
                    this.InicializarEstadoDeColumnas();
                    this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    nListado_PlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, this.VMEntidad);

                    using (CDatos.Model DAO = CDatos.ConexionActual.CrearDbContext())
                    {
                        // FirstOrDefault gives null when the template has no filter.
                        filtroListado = DAO.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }

                    this.TipoDeDatoDelVM = typeof(DXApp.Forms.GestionMotivosDescartes.VM_MotivoDescarte);
                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    this.EjecutarBusqueda();
                }
            }
        }

        /// <summary>
        /// Asks to save only when the layout is dirty. Yes saves; if saving works, the form is
        /// hidden and disposed. A failed save shows an error. Cancel sets e.Cancel and keeps the
        /// form open. No lets the close go on without saving.
        /// </summary>
        private void FrmGMotivosDescate_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool cerrar = true;
            if (this.HayCambiosEnConfiguracionDeColumnas() == true)
            {
   
                XtraMessageBox.SmartTextWrap = true;
                var respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"),this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (respuesta == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cerrar = false;
                    }
                    if (cerrar)
                    {
                        this.CambiarEstado(EstadoBusqueda.Oculto);
                        this.Dispose();
                    }
                }
                else
                {
                    if (respuesta == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// If a CRUD form is already among this form's MDI children, that form is brought to the
        /// front instead of opening a new one. Otherwise the CRUD form opens modally in Crear mode,
        /// and the grid is searched again afterwards to show the new record.
        /// </summary>
        private void NuevoRegistro()
        {
            var formActivo = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDMotivoDescarte);
            if (formActivo != null) { formActivo.BringToFront(); }
            else
            {
                FrmCRUDMotivoDescarte frmCRUDMotivo = new FrmCRUDMotivoDescarte();
                // Cleared so the CRUD form gets no entity in Crear mode.
                this.EntidadOrigen = null;
                frmCRUDMotivo.PrepararFormulario(FrmCRUDMotivoDescarte.Verbo.Crear, ref this.EntidadOrigen);
                frmCRUDMotivo.ShowDialog();
                // Set before searching; the state is then recomputed from the focused row by
                // EjecutarBusqueda.
                CambiarEstado(EstadoBusqueda.ConResultados);
                string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                this.EjecutarBusqueda();
            }
        }

        /// <summary>
        /// Opens the CRUD form modally in Consultar mode for the entity, passing a local copy of
        /// the reference, and refreshes the grid after it closes.
        /// </summary>
        private void ConsultarRegistro(MotivoDescarte entidad)
        {
            var formActivo = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDMotivoDescarte);
            if (formActivo != null) { formActivo.BringToFront(); }
            else
            {
                FrmCRUDMotivoDescarte frmCRUDmotivo = new FrmCRUDMotivoDescarte();
                frmCRUDmotivo.PrepararFormulario(FrmCRUDMotivoDescarte.Verbo.Consultar, ref entidad);
                frmCRUDmotivo.ShowDialog();
                string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                this.EjecutarBusqueda();
            }
        }

        /// <summary>
        /// Same flow as ConsultarRegistro, but in Modificar mode, so changes made in the CRUD form
        /// show up in the following search.
        /// </summary>
        private void ModificarRegistro(MotivoDescarte entidad)
        {
            var formActivo = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDMotivoDescarte);
            if (formActivo != null) { formActivo.BringToFront(); }
            else
            {
                FrmCRUDMotivoDescarte frmCRUDMotivo = new FrmCRUDMotivoDescarte();
                frmCRUDMotivo.PrepararFormulario(FrmCRUDMotivoDescarte.Verbo.Modificar, ref entidad);
                frmCRUDMotivo.ShowDialog();
                string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                this.EjecutarBusqueda();
            }
        }

        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Uses the focused row's source entity. The button is enabled only in
            // ItemSeleccionado, when a row has focus.
            var entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                this.ConsultarRegistro((MotivoDescarte)entidad);
            }

        }

        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Disposes the form directly, without checking CambioPlantilla.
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
            // Same focused-row lookup as the view button, but opens the record for editing.
            var entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                this.ModificarRegistro((MotivoDescarte)entidad);
            }
        }

        /// <summary>
        /// Works out the state from focus: a focused row gives ItemSeleccionado; no focused row
        /// gives ConResultados or SinResultados depending on the list count. Search code also calls
        /// it directly with null args, so it must not read e.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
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

        /// <summary>
        /// When rows exist and a row has focus, enables the edit and view buttons through
        /// ItemSeleccionado.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow());
                if (entidad != null)
                {
                    entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                }
            }
        }

        /// <summary>
        /// Reads the focused row from whichever view is the grid's main view, then opens that
        /// record read-only.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {

            object entidad = null;
            if (gcResultadosDeBusqueda.MainView is GridView)
            {
                entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                entidad = ((VM_MotivoDescarte)this.cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            if (entidad != null)
            {
                this.ConsultarRegistro((MotivoDescarte)entidad);
            }
        }

        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

        }

        /// <summary>
        /// Acts only when sender is a GridColumn. When a column whose values were never loaded
        /// shows up, its property is filled for every row, the field is added to columnasCargadas
        /// and the layout is marked dirty. Nothing happens before the first search, while
        /// columnasCargadas is null.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            GridColumn columna = sender as GridColumn;
            if (columna != null)
            {
                string columnFieldName = columna.FieldName;
                if (columnasCargadas != null && !columnasCargadas.Exists((c) => c == columnFieldName))
                {

                    this.CambiarEstado(EstadoBusqueda.Buscando);
                    this.gcResultadosDeBusqueda.BeginUpdate();
                    // Desvincular el evento de seleccionar las filas
                    gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;
                    this.Actualizar(this.listaEntidades, columnFieldName);
                    columnasCargadas.Add(columnFieldName);
                    gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gcResultadosDeBusqueda.EndUpdate();
                    // Called with null args to recompute the state once the refresh is finished.
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    CambioPlantilla = true;
                }
            }
        }

        /// <summary>
        /// Resets the loaded set to the columns visible now. It makes the view editable, but only
        /// the Activo and Visualizar columns accept edits, and those edits are written to the
        /// database in CellValueChanging. It also hides the EntidadOrigen column and every column
        /// whose Name ends in "Id". Columns with the field names Activo and Visualizar must exist,
        /// or the lookups fail.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            this.columnasCargadas = new List<string>();
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columna in columnasACargar)
            {
                columnasCargadas.Add(columna);
            }
            GridColumn[] columnas = this.gvResultadosDeBusqueda.Columns.ToArray();
            // AllowEdit on a column has effect only while the view as a whole is editable.
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = true;
            this.gvResultadosDeBusqueda.Columns["Activo"].OptionsColumn.AllowEdit = true;
            this.gvResultadosDeBusqueda.Columns["Visualizar"].OptionsColumn.AllowEdit = true;
            foreach (GridColumn c in this.gvResultadosDeBusqueda.Columns)
            {
                if (c.FieldName != "Activo" && c.FieldName != "Visualizar")
                {
                    c.OptionsColumn.AllowEdit = false;
                }
            }
            foreach (GridColumn c in columnas)
            {
                if (c.Name == "colEntidadOrigen")
                    c.Visible = false;

                // Checks the column's Name, not its FieldName; for example, a column named
                // colMotivoDescarteId is hidden.
                if (c.Name.EndsWith("Id"))
                    c.Visible = false;
                if (c.Name.EndsWith(" Id"))
                    c.Visible = false;
            }
        }
        private void sbOcultar_Click(object sender, EventArgs e)
        {
            // Collapses row 1 of the main layout, the strip with the title and filter memo, to
            // zero height.
            this.tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            this.tlpContenido.RowStyles[1].Height = 0;
        }

        private void sbMostrar_Click(object sender, EventArgs e)
        {
            this.tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            // Restores row 1 to a fixed height of 261.
            this.tlpContenido.RowStyles[1].Height = 261F;
        }

        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Exports the selected template by id; a template must be selected.
            Negocio.Clases.ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Imports templates for the VM named "MotivoDescarte".
            Negocio.Clases.ImportadorPlantillas.ImportarPlantilla("MotivoDescarte");
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();

        }

        /// <summary>
        /// Opens the filter dialog modally, set up for MotivoDescarte with the current filter. A
        /// null static response leaves the current results in place. Otherwise the labels are
        /// refreshed when a filter exists, and the list is rebuilt from the entities the dialog
        /// returned. The method then rebinds, resets column state, sets the state and adds totals.
        /// </summary>
        private void AplicarFiltro()
        {
            var formActivo = this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (formActivo != null) { formActivo.BringToFront(); }
            else
            {
                FrmFiltrosPlantillas frmFiltros = new FrmFiltrosPlantillas();
                frmFiltros.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.MotivoDescarte);
                // The entity type is set both on the dialog's panel and on the dialog class's
                // static property.
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.MotivoDescarte);
                TipoDeDatoDelVM = typeof(DXApp.Forms.GestionMotivosDescartes.VM_MotivoDescarte);
                frmFiltros.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosMotivosDescate";
                frmFiltros.panelFiltrosDeBusqueda.Filtro = filtroListado;
                frmFiltros.ShowDialog();

                if (FrmFiltrosPlantillas.RespuestaPlantillaMotivoDescarte != null)
                {
                    // Without a filter the labels are left as they are.
                    if (filtroListado != null)
                    using (Model DAO = ConexionActual.CrearDbContext())
                    {
                        // With proxy creation off, the reloaded filter is a plain object that can
                        // still be used after the context is disposed.
                        DAO.Configuration.ProxyCreationEnabled = false;
                        filtroListado = DAO.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                        panelFiltrosDeBusqueda.Filtro = filtroListado;

                        // The panel composes its filter onto an untracked query ordered by
                        // Descripcion. The first entry of FiltrosAplicados then becomes the search
                        // text in meFiltros.
                        var result = DAO.MotivosDescate.OrderBy(x => x.Descripcion).AsNoTracking();
                        result = panelFiltrosDeBusqueda.GetQuery(result);
                        meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();

                        filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                        // Example label: "Búsqueda: " plus the search text in upper case, then " /
                        // Filtros: " plus the grid filter text in upper case.
                        lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();

                    }
                    // Captured before the list is rebuilt, so only currently visible columns are
                    // filled. Hidden columns load later when shown.
                    string[] columnasCarga = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                    CambiarEstado(EstadoBusqueda.Buscando);
                    this.gcResultadosDeBusqueda.BeginUpdate();
                    // Desvincular el evento de seleccionar las filas
                    gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;
                    // Clears the list in place, so the grid stays bound to the same object.
                    this.listaEntidades.Clear();
                    var lista = FrmFiltrosPlantillas.RespuestaPlantillaMotivoDescarte;
                    foreach (var p in lista)
                    {
                        VM_MotivoDescarte vM_Presentaciones = new VM_MotivoDescarte();
                        LlenarVM(vM_Presentaciones, p, columnasCarga);

                        this.listaEntidades.Add(vM_Presentaciones);
                    }
                    this.gcResultadosDeBusqueda.DataSource = listaEntidades;
                    this.InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gcResultadosDeBusqueda.EndUpdate();
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    // The final state depends only on the count. Even with a focused row, edit and
                    // view stay disabled until focus changes or the grid is clicked.
                    if (listaEntidades.Count > 0) CambiarEstado(EstadoBusqueda.ConResultados); else CambiarEstado(EstadoBusqueda.SinResultados);
                    PonerTotales();
                }
            }

        }
        /// <summary>
        /// Same rebuild as AplicarFiltro, but it runs the dialog's search through Ejectuar without
        /// showing the dialog, and it does not refresh the filter labels.
        /// </summary>
        private void AplicarFiltroInicio()
        {
            var formActivo = this.MdiChildren.FirstOrDefault(x => x is GestionFiltros.FrmFiltrosPlantillas);
            if (formActivo != null) { formActivo.BringToFront(); }
            else
            {
                GestionFiltros.FrmFiltrosPlantillas frmFiltros = new GestionFiltros.FrmFiltrosPlantillas();
                frmFiltros.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.MotivoDescarte);
                GestionFiltros.FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.MotivoDescarte);
                TipoDeDatoDelVM = typeof(GestionMotivosDescartes.VM_MotivoDescarte);
                frmFiltros.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosMotivosDescate";
                frmFiltros.panelFiltrosDeBusqueda.Filtro = filtroListado;
                frmFiltros.Ejectuar();

                if (FrmFiltrosPlantillas.RespuestaPlantillaMotivoDescarte != null)
                {
                    string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                    CambiarEstado(EstadoBusqueda.Buscando);
                    this.gcResultadosDeBusqueda.BeginUpdate();
                    // Desvincular el evento de seleccionar las filas
                    gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;
                    this.listaEntidades.Clear();
                    var lista = GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaMotivoDescarte;
                    foreach (var p in lista)
                    {
                        VM_MotivoDescarte vM_Presentaciones = new VM_MotivoDescarte();
                        LlenarVM(vM_Presentaciones, p, columnasACargar);

                        this.listaEntidades.Add(vM_Presentaciones);
                    }
                    this.gcResultadosDeBusqueda.DataSource = listaEntidades;
                    this.InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gcResultadosDeBusqueda.EndUpdate();
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    if (listaEntidades.Count > 0) CambiarEstado(EstadoBusqueda.ConResultados); else CambiarEstado(EstadoBusqueda.SinResultados);

                    PonerTotales();
                }
            }

        }

        private void FrmGestionMotivosDescate_Load(object sender, EventArgs e)
        {
            // Relies on PrepararFormulario having set VMEntidad, the bound list and filtroListado
            // first.
            this.EjecutarBusqueda();
        }

        /// <summary>
        /// Full refresh. It sets the busy state and suspends grid updates. It detaches the focus
        /// handler, refills the bound list through Buscar and resets column state. It reattaches
        /// the handler, resumes updates, derives the state from the focused row and adds totals.
        /// </summary>
        private void EjecutarBusqueda()
        {
            this.CambiarEstado(EstadoBusqueda.Buscando);
            this.gcResultadosDeBusqueda.BeginUpdate();
            // Desvincular el evento de seleccionar las filas
            gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged;
            this.listaEntidades.Clear();
            // Only visible columns are filled in each VM; the others load on demand when they
            // become visible.
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            this.Buscar(this.listaEntidades, columnasACargar);
            this.InicializarEstadoDeColumnas();
            gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged;
            this.gcResultadosDeBusqueda.EndUpdate();
            this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            PonerTotales();
        }

        /// <summary>
        /// Reloads the template filter, applies it to an untracked query ordered by Descripcion and
        /// materializes the results. It updates the filter labels and adds one VM per entity to the
        /// list. Any exception sets SinResultados and keeps whatever rows were added before it; a
        /// null filtroListado makes the first lookup throw and ends up here.
        /// </summary>
        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_MotivoDescarte> lista = (BindingList<VM_MotivoDescarte>)listaDeEntidadesGenerica;
                List<MotivoDescarte> entidades;
                using (var DAO = ConexionActual.CrearDbContext())
                {
                    // Materialized entities are plain objects. They stay usable after the context
                    // is disposed and are kept as EntidadOrigen.
                    DAO.Configuration.ProxyCreationEnabled = false;
                    filtroListado = DAO.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                    panelFiltrosDeBusqueda.Filtro = filtroListado;

                    // AsNoTracking leaves the entities detached. The checkbox handler reloads a
                    // row by id in a new context before saving it.
                    var result = DAO.MotivosDescate.OrderBy(x => x.Descripcion).AsNoTracking();
                    result = panelFiltrosDeBusqueda.GetQuery(result);
                    entidades = result.ToList();
                    meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();

                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                    lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                }
                foreach (var p in entidades)
                {
                    VM_MotivoDescarte vM_Acciones = new VM_MotivoDescarte();

                    LlenarVM(vM_Acciones, p, columnasACargar);

                    lista.Add(vM_Acciones);
                }
                if (this.gvResultadosDeBusqueda.RowCount > 0)
                {
                    // Focuses the first row whenever the grid has rows, so the state check that
                    // follows can find a focused row.
                    this.gvResultadosDeBusqueda.FocusedRowHandle = 0;
                }
            }
            catch (Exception exc)
            {
                CambiarEstado(EstadoBusqueda.SinResultados);
            }

        }



        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Any width change marks the layout dirty, including widths set by code.
            this.CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
        }

        private void bbiExportarExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Exports the grid to Excel with the title label's text as the heading.
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda,lcTitulo.Text);
        }

        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Exports the grid to PDF with the title label's text as the heading.
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Exit button. When the layout is dirty it asks Yes/No/Cancel. Cancel returns without
        /// closing, and a failed save keeps the form open. Yes with a successful save, or No,
        /// disposes the form.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool cerrar = true;

            if (this.HayCambiosEnConfiguracionDeColumnas() == true)
            {
                XtraMessageBox.SmartTextWrap = true;
                var respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (respuesta == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cerrar = false;
                    }
                }
                else
                {
                    if (respuesta == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            if (cerrar)
            {
                this.Dispose();
            }

        }

        /// <summary>
        /// Writes a toggled Activo or Visualizar value straight to the database. It loads the row
        /// by id in a new context, because the grid's entities are detached. e.Value carries the
        /// new cell value while the edit is still in progress.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Activo")
            {
                object entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow());
                if (entidad != null)
                {
                    entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    MotivoDescarte entidadOrigen = (MotivoDescarte)entidad;
                    using (CDatos.Model DAO = CDatos.ConexionActual.CrearDbContext())
                    {
                        MotivoDescarte actual = DAO.MotivosDescate.Where(x => x.MotivoDescarteId == entidadOrigen.MotivoDescarteId).FirstOrDefault();

                        if (actual != null)
                        {
                            // The checkbox value is converted to bool for the Activo column.
                            actual.Activo = Convert.ToBoolean(e.Value);
                            DAO.MotivosDescate.Attach(actual);
                            // Marking the entry Modified makes the save write every column of the
                            // loaded row.
                            DAO.Entry(actual).State = EntityState.Modified;
                            DAO.SaveChanges();

                        }
                    }
                }

            }

            if (e.Column.FieldName == "Visualizar")
            {
                object entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow());
                if (entidad != null)
                {
                    entidad = ((VM_MotivoDescarte)this.gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    MotivoDescarte entidadOrigen = (MotivoDescarte)entidad;
                    using (CDatos.Model DAO = CDatos.ConexionActual.CrearDbContext())
                    {
                        MotivoDescarte actual = DAO.MotivosDescate.Where(x => x.MotivoDescarteId == entidadOrigen.MotivoDescarteId).FirstOrDefault();

                        if (actual != null)
                        {
                            bool validacion = Convert.ToBoolean(e.Value);
                            // true is stored as 1 and false as null, matching how LlenarVM reads
                            // the value.
                            if (validacion) actual.Visualizar = 1; else actual.Visualizar = null;
                            DAO.MotivosDescate.Attach(actual);
                            DAO.Entry(actual).State = EntityState.Modified;
                            DAO.SaveChanges();

                        }
                    }
                }

            }
        }

        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // Puts focus on the first row after each sort. The sender is expected to be a
            // GridView.
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void bbiActualizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Runs the search again with the current template filter.
            EjecutarBusqueda();
        }


        private void bbiImprimir_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the custom print viewer with the title, the search text from meFiltros and the
            // grid's own filter in Spanish.
            var Filtros = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, Filtros, "", true);
        }

        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Rebuilds the filter label whenever the grid's column filter changes, for example
            // from the auto-filter row, and keeps the current search text.
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }
    }
}
