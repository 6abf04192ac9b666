/*
 * Shows the cattle calving forecast: a grid of projected births built from pregnancy-check
 * records, and a board tab that summarises the same rows. PrepararFormulario picks a column
 * template (plantilla) for the view-model record named "EventoTacto", applies its columns, and
 * then AplicarFiltro opens the filter dialog, binds the returned rows, and copies them into the
 * `lista` field. After each search or grid-filter change, ActualizarUserControl sends the grid's
 * visible rows, the check-box flags and the filter text to the board control. Column edits set the
 * CambioPlantilla flag, GuardarConfiguracionDeColumnas writes the current layout back to the
 * template in one transaction, and both the exit button and FormClosing offer to save while the
 * flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Resources;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimales.ResxFiles;
using DXApp.Forms.UserControl;
using DXApp.Helpers;
using DXApp.ResxFiles;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionFiltros;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using DevExpress.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DXApp.Forms.Plantillas;
using DXApp.Forms.GestionPlantillas;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmListadoPartosProyectado : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Form states that CambiarEstado acts on; each one sets the cursor, the grid's Enabled
        /// flag or the form's visibility.
        /// </summary>
        public enum EstadoBusqueda { Oculto, Inicial, Buscando, SinResultados, ConResultados, ItemSeleccionado };
        /// <summary>
        /// Stored by CambiarTipoDeBusqueda and exposed read-only through TipoDeBusquedaActual; no
        /// branch of this form acts on the value.
        /// </summary>
        public enum TipoDeBusqueda { ParaABMC, ParaSeleccion };
        /// <summary>
        /// Resource managers for localized text; resxOwnD supplies every dialog message that the
        /// save, template and exit prompts show.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;

        /// <summary>
        /// The view-model record loaded by name in PrepararFormulario. Its VMId keys both the
        /// template list and the field lookups used when saving, so it must be set before any
        /// template work runs.
        /// </summary>
        private Listado_NombreDeVM VMEntidad;//VM para guardar las columnas(EntityClass)
        public EventoTacto EntidadOrigen;//EVENTO TACTO PARA GRILLA
        /// <summary>
        /// Field rows of the template last applied by AplicarConfiguracionAColumnas, matched to
        /// grid columns by NombreDeCampo.
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Saved search filter of the active template. AplicarFiltro hands it to the filter dialog
        /// so the dialog opens already filled in.
        /// </summary>
        private FiltroDeBusqueda filtroListado;
        /// <summary>
        /// The active template; null means none is selected. Save, export and the column-settings
        /// button depend on it, and every template change replaces it.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        /// <summary>
        /// Field names of the grid's visible columns, recorded after each search by
        /// InicializarEstadoDeColumnas.
        /// </summary>
        private List<string> columnasCargadas;
        private EstadoBusqueda estadoActualDelFormulario;
        private Type tipoDeDatoDelVM;
        private TipoDeBusqueda tipoDeBusquedaActual;
        protected IBindingList listaEntidades { set; get; }
        /// <summary>
        /// Write-only property: the VM type is only recorded, and nothing in this form reads it
        /// back.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set
            {
                this.tipoDeDatoDelVM = value;
            }
        }
        public TipoDeBusqueda TipoDeBusquedaActual
        {
            get { return this.tipoDeBusquedaActual; }
        }

        /// <summary>
        /// Full result set of the last search, copied row by row in AplicarFiltro. The board check
        /// boxes rebuild the board from this list, while ActualizarUserControl uses only the rows
        /// the grid still shows.
        /// </summary>
        List<VM_ListadoTactos> lista = new List<VM_ListadoTactos>();
        List<VMAnimal> animales = new List<VMAnimal>();

        /// <summary>
        /// Dirty flag for the column layout. Width, position and column changes and the
        /// column-settings dialog set it; a successful save and the end of PrepararFormulario clear
        /// it. While it is true, exiting or closing asks whether to save.
        /// </summary>
        bool CambioPlantilla = false;
        private string filtroAplicado = null;

        /// <summary>
        /// The grid stays disabled (SinResultados) and the column-settings button stays off until a
        /// template with a filter is applied.
        /// </summary>
        public FrmListadoPartosProyectado()
        {
            InitializeComponent();

            this.resxOwn = new ComponentResourceManager(typeof(FrmGAnimalesResx));
            this.resxOwnD = new ComponentResourceManager(typeof(Dialogos));

            this.TipoDeDatoDelVM = null;
            this.filtroListado = null;
            nombreDePlantillaSeleccionada = null;

            this.CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;

            // The row-style handler is attached only when the main view is a GridView, which is
            // the designer's default; it is not attached to the card view.
            if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Grid.GridView view)
            {
                view.RowStyle += GridStylingHelper.GridView_RowStyle;
            }

        }

        /// <summary>
        /// Entry point that must be awaited after construction. It loads the templates for the
        /// "EventoTacto" view model. When there is exactly one template, it is applied, stored as
        /// the selected one and searched at once; with zero or several templates, the template
        /// picker opens instead. An exception in any step ends the method without a message and
        /// skips the steps that follow.
        /// </summary>
        public async Task PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                Negocio.Clases.NListado_NombreDeVM nL = new Negocio.Clases.NListado_NombreDeVM();
                // Every later template and field query filters by VMEntidad.VMId, so this lookup
                // has to come first.
                this.VMEntidad = nL.NombreVM("EventoTacto");

                var myListado = await this.ObtenerListaDePlantillasAsync();

                this.CambiarTipoDeBusqueda(tipoDeBusqueda);
                this.CambiarEstado(EstadoBusqueda.Inicial);
                this.ConfigurarTituloDeFormulario();

                this.InicializarListaDeEntidades();

                // Only a single template is chosen automatically. With two or more, or with none,
                // the user chooses in SeleccionarPlantillaDeBusqueda.
                if (myListado.Count == 1)
                {
                    var nuevaPlantillaSeleccionada = myListado.First();
                    if (nuevaPlantillaSeleccionada != null)
                    {
                        // Columns are shown, hidden and styled first, and the choice is then saved
                        // as the selected template for this view model.
                        AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                        var mps = new Negocio.Clases.NListado_PlantillaSeleccionada();
                            mps.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                        // The filter is set up only when the template has one saved. AplicarFiltro
                        // still runs either way and opens the filter dialog, with or without a
                        // preloaded filter.
                        if (nuevaPlantillaSeleccionada.FiltroId != null)
                        {
                            this.ConfigurarFiltrosAsync(nuevaPlantillaSeleccionada.Filtro, nuevaPlantillaSeleccionada);
                        }

                        // me busca con filtros+columnas
                        this.AplicarFiltro();
                    }
                }
                else
                {
                    this.SeleccionarPlantillaDeBusqueda(false);
                }

                // Cleared here so that only column changes made after preparation trigger the save
                // prompt when leaving.
                CambioPlantilla = false;
            }
            catch (Exception)
            {

            }
        }


        
        /// <summary>
        /// Filter is eager-loaded because the context is disposed when the using block ends, and
        /// callers later read Filtro from the returned templates.
        /// </summary>
        private async Task<List<Listado_NombreDePlantilla>> ObtenerListaDePlantillasAsync()
        {
            using (var data = ConexionActual.CrearDbContext())
            {
                return await data.Listado_NombresDePlantilla.Include(x => x.Filtro)
                                                        .Where(x => x.VMId == VMEntidad.VMId)
                                                        .ToListAsync();
            }
        }

        /// <summary>
        /// Runs synchronously. It stores the filter and the template, turns on column settings, and
        /// points the filter panel at pregnancy-check entities with the named filter control.
        /// </summary>
        private void ConfigurarFiltrosAsync(FiltroDeBusqueda filtro, Listado_NombreDePlantilla nuevaPlantillaSeleccionada)
        {
            this.filtroListado = filtro;
            bbiConfiguracionDeColumnas.Enabled = true;
            nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

            this.panelFiltrosBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.EventoTacto);
            this.TipoDeDatoDelVM = typeof(VM_ListadoTactos);
            this.panelFiltrosBusqueda.UCFiltro = "UCFiltroPartosListado";
            this.panelFiltrosBusqueda.Filtro = this.filtroListado;
        }

      

        /// <summary>
        /// The old columns are cleared and a new empty BindingList of VM_ListadoTactos is bound, so
        /// that the grid builds columns from that type's properties. AplicarConfiguracionAColumnas
        /// can then find those columns by FieldName.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            this.gvResultadosDeBusqueda.Columns.Clear();
            this.listaEntidades = new BindingList<VM_ListadoTactos>();
            gcResultadosDeBusqueda.DataSource = this.listaEntidades;
        }

        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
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
        /// Stores the new state and adjusts the UI. Inicial and SinResultados disable the grid,
        /// ConResultados enables it, Buscando shows the wait cursor, and Oculto hides the whole
        /// form.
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
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    // The search-text memo is hidden when the form starts and during a search.
                    // AplicarFiltro later fills it with the filter description, which printing and
                    // the filter label use.
                    this.meFiltros.Visible = false;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.Buscando:
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    this.meFiltros.Visible = false;
                    break;
                case EstadoBusqueda.SinResultados:
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    this.gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.ConResultados:
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    this.gcResultadosDeBusqueda.Enabled = true;
                    break;
                case EstadoBusqueda.ItemSeleccionado:
                    break;
            }
        }

        /// <summary>
        /// Sets both the window caption and the header label. AplicarConfiguracionAColumnas later
        /// replaces the label text with one that includes the template name.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string Titulo = "PROYECTADO DE PARTOS";
            this.Text = Titulo;
            lcTitulo.Text = Titulo.ToUpper();


           
        }

        private void CargarPlantillaSeleccionada()
        {
            var repPS = new NListado_PlantillaSeleccionada();
            var plantillaSeleccionada = repPS.BuscarPlantillaSeleccionada(VMEntidad.VMId);
            if (plantillaSeleccionada == null)
            {
                Listado_NombreDePlantilla[] plantilla = null;
                var repNP = new NListado_NombreDePlantilla();
                plantilla = repNP.BuscarPlantillasVMId(VMEntidad.VMId);
                if (plantilla != null)
                {
                    var plantillaDef = plantilla[0];
                    if (plantillaDef != null)
                    {
                        this.AplicarConfiguracionAColumnas(plantillaDef);

                        var repMPS = new Negocio.Clases.NListado_PlantillaSeleccionada();
                        repMPS.AsignarPlantillaSeleccionada(plantillaDef, VMEntidad);
                    }
                }
            }
            else
            {
                var nuevaPlantillaSeleccionada = plantillaSeleccionada.NombreDePlantilla;
                this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
            }
        }

        /// <summary>
        /// Opens the template picker as a modal dialog and reads its choice from the static
        /// FrmPlantilla.Respuesta. A first pick, or a template with a different id, rebuilds the
        /// grid columns, and the search runs when that template has a filter. A null answer clears
        /// the template and filter. Picking the same template again changes nothing.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {

            Cursor.Current = Cursors.WaitCursor;
            // The picker receives the current template and the view-model record, so it can offer
            // the templates of this view model with the current one marked.
            var frm = new FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
                frm.ConfigurarTituloDeFormulario(ParaEliminar);
                frm.ShowDialog();

            var nuevaPlantillaSeleccionada = DXApp.Forms.Plantillas.FrmPlantilla.Respuesta;
            // Case one: there was no template before and the user picked one.
            if (nombreDePlantillaSeleccionada == null && nuevaPlantillaSeleccionada != null)
            {
                this.InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                if (nuevaPlantillaSeleccionada.FiltroId != null)
                {
                    this.filtroListado = nuevaPlantillaSeleccionada.Filtro;
                    this.TipoDeDatoDelVM = typeof(Forms.GestionAcciones.VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

                    this.AplicarFiltro();

                }
            }
            else if (nombreDePlantillaSeleccionada != null && nuevaPlantillaSeleccionada != null 
                && nuevaPlantillaSeleccionada.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                // Case two: a different template replaces the current one. Ids are compared, so
                // reselecting the same template does not rebuild or search again.
                this.InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                if (nuevaPlantillaSeleccionada.FiltroId != null)
                {
                    this.filtroListado = nuevaPlantillaSeleccionada.Filtro;

                    this.TipoDeDatoDelVM = typeof(Forms.GestionAcciones.VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

                    this.AplicarFiltro();
                }
            }
            else if (nuevaPlantillaSeleccionada == null)
            { 
                // Case three: the picker returned nothing, so the form drops the template and
                // filter and goes back to the empty, disabled grid.
                this.TipoDeDatoDelVM = null;
                nombreDePlantillaSeleccionada = null;
                this.filtroListado = null;
                this.CambiarEstado(EstadoBusqueda.SinResultados);
                if (nombreDePlantillaSeleccionada == null) bbiConfiguracionDeColumnas.Enabled = false;
            }

            // Restores the cursor that was set at the start of the method, whichever branch ran.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies a template to the grid. A column stays visible only if the template has a field
        /// with the same name. Each matching field then sets width, position, header and cell
        /// colors, and fonts. Fields with no grid column are ignored. The stored values are the
        /// ones GuardarConfiguracionDeColumnas writes, so a save followed by an apply reproduces
        /// the layout.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            //Guardar plantilla seleccionada
            nombreDePlantillaSeleccionada = plantillaSeleccionada;

            // Columns are taken in their current display order before visibility changes, so
            // hiding them does not disturb the order in which they are walked.
            var columnasOrdenadas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();
            if (nombreDePlantillaSeleccionada == null)
            {
                //Quitar todos los campos
                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (var c in columnasOrdenadas)
                {
                    c.Visible = false;
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                //Cargar los campos de la plantilla seleccionada
                var repCVP = new NListado_CampoDePlantilla();
                // Field rows are loaded from the database on every apply, so edits saved elsewhere
                // are picked up.
                camposDePlantilla = repCVP.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
                foreach (var c in columnasOrdenadas)
                {
                    // Visibility rule: a column is shown only when a template field has exactly
                    // the same FieldName; the comparison is case-sensitive.
                    Listado_CampoDePlantilla pc = camposDePlantilla.FirstOrDefault(x => x.NombreDeCampo == c.FieldName);
                    c.Visible = (pc != null);
                }

                this.gcResultadosDeBusqueda.BeginUpdate();

                foreach (var plantillaCampo in camposDePlantilla)
                {
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(plantillaCampo.NombreDeCampo) != null)
                    {
                        // Ancho
                        int nuevoAncho = gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].Width;
                        // A stored width overrides the current one; without one, the width the
                        // column already has is kept.
                        if (plantillaCampo.ColumnWidth.HasValue)
                        {
                            nuevoAncho = (int)plantillaCampo.ColumnWidth.Value;
                        }
                        gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].Width = nuevoAncho;

                        // Visible Index
                        gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].VisibleIndex = plantillaCampo.VisibleIndex;

                        // Header
                        if (plantillaCampo.HeaderBackColor != null)
                        {
                            // Colors are stored as packed ARGB integers, written by Color.ToArgb
                            // when saving, and unpacked here. A null color leaves the grid's
                            // current appearance unchanged.
                            var headerColor = System.Drawing.Color.FromArgb((int)plantillaCampo.HeaderBackColor);
                            gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(headerColor.A, headerColor.R, headerColor.G, headerColor.B);
                        }
                        if (plantillaCampo.HeaderForeColor != null)
                        {
                            var headerFore = System.Drawing.Color.FromArgb((int)plantillaCampo.HeaderForeColor);
                            gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(headerFore.A, headerFore.R, headerFore.G, headerFore.B);
                        }

                        // The font is rebuilt only when the template sets a size or a style flag.
                        // Otherwise the header keeps its inherited font.
                        if (plantillaCampo.HeaderFontSize != null || plantillaCampo.HeaderFontBold || plantillaCampo.HeaderFontItalic || plantillaCampo.HeaderFontUnderline)
                        {
                            var headerFont = gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceHeader.GetFont();

                            float hNewSize;
                            if (plantillaCampo.HeaderFontSize != null)
                            {
                                hNewSize = (float)plantillaCampo.HeaderFontSize;
                            }
                            else
                            {
                                hNewSize = headerFont.SizeInPoints;
                            }

                            // The style starts at Regular and adds only the stored flags, so any
                            // style the current font had is replaced. For example, size null with
                            // Bold true and Italic false gives the current size in Bold only.
                            FontStyle hNewStyle = FontStyle.Regular;
                            if (plantillaCampo.HeaderFontBold)
                            {
                                hNewStyle |= FontStyle.Bold;
                            }
                            if (plantillaCampo.HeaderFontItalic)
                            {
                                hNewStyle |= FontStyle.Italic;
                            }
                            if (plantillaCampo.HeaderFontUnderline)
                            {
                                hNewStyle |= FontStyle.Underline;
                            }
                            headerFont = new System.Drawing.Font(headerFont.FontFamily, hNewSize, hNewStyle, GraphicsUnit.Point, 0);

                            gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceHeader.Font = headerFont;
                        }

                        // Cell
                        if (plantillaCampo.CellBackColor != null)
                        {
                            var cellBack = System.Drawing.Color.FromArgb((int)plantillaCampo.CellBackColor);
                            gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(cellBack.A, cellBack.R, cellBack.G, cellBack.B);
                        }
                        if (plantillaCampo.CellBackColor2 != null)
                        {
                            var cell2Back = System.Drawing.Color.FromArgb((int)plantillaCampo.CellBackColor2);
                            gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(cell2Back.A, cell2Back.R, cell2Back.G, cell2Back.B);
                        }

                        if (plantillaCampo.CellForeColor != null)
                        {
                            var cellFore = System.Drawing.Color.FromArgb((int)plantillaCampo.CellForeColor);
                            gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(cellFore.A, cellFore.R, cellFore.G, cellFore.B);
                        }

                        // Same rule for cells as for headers: the font is rebuilt only when a size
                        // or style flag is stored, and the style is built from Regular.
                        if (plantillaCampo.CellFontSize != null || plantillaCampo.CellFontBold || plantillaCampo.CellFontItalic || plantillaCampo.CellFontUnderline)
                        {
                            var cellFont = gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceCell.GetFont();

                            float cNewSize;
                            if (plantillaCampo.CellFontSize != null)
                            {
                                cNewSize = (float)plantillaCampo.CellFontSize;
                            }
                            else
                            {
                                cNewSize = cellFont.SizeInPoints;
                            }

                            FontStyle cNewStyle = FontStyle.Regular;
                            if (plantillaCampo.CellFontBold)
                            {
                                cNewStyle |= FontStyle.Bold;
                            }
                            if (plantillaCampo.CellFontItalic)
                            {
                                cNewStyle |= FontStyle.Italic;
                            }
                            if (plantillaCampo.CellFontUnderline)
                            {
                                cNewStyle |= FontStyle.Underline;
                            }
                            cellFont = new System.Drawing.Font(cellFont.FontFamily, cNewSize, cNewStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[plantillaCampo.NombreDeCampo].AppearanceCell.Font = cellFont;

                        }

                    }
                }

                this.gcResultadosDeBusqueda.EndUpdate();
            }
            this.gcResultadosDeBusqueda.EndUpdate();

            // The header label names the active template, for example "Proyectado de Partos -
            // Plantilla:  Base" for a template named Base.
            lcTitulo.Text = "Proyectado de Partos" + " - Plantilla:  " + nombreDePlantillaSeleccionada.NombreDePlantilla;
        }

        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return this.CambioPlantilla;
        }

        /// <summary>
        /// Opens the picker in normal mode (ParaEliminar false).
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(false);
        }

        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(true);
        }

        /// <summary>
        /// Saves the current column layout into the selected template. With no template selected,
        /// it offers to open the picker instead. Success and failure are both reported in a message
        /// box.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
            {

                if (!this.GuardarConfiguracionDeColumnas())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"),
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    this.SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Opens the column-settings dialog on the live grid view, so the dialog edits the columns
        /// in place. It then marks the layout as changed and re-subscribes the focused-row handler.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            //Poner Totales Vacíos en la última columna para evitar error al configurar columnas
            var lastVisibleColumn = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[lastVisibleColumn.AbsoluteIndex].Summary.Clear();
            // The last visible column also gets a fixed width of 200 before the dialog opens.
            gvResultadosDeBusqueda.Columns[lastVisibleColumn.AbsoluteIndex].Width = 200;

            var frm = new FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            frm.ConfigurarTituloDelFormulario();
            frm.ShowDialog();
            // Set after the dialog regardless of what the user did there, so leaving the form
            // afterwards always asks whether to save.
            this.CambioPlantilla = true;

            var columnasVisibles = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            
            this.gcResultadosDeBusqueda.BeginUpdate();
            // Removing the handler before adding it keeps exactly one subscription, even when this
            // button is pressed several times.
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            this.gcResultadosDeBusqueda.EndUpdate();
        }

        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var frm = new FrmNuevaPlantilla(VMEntidad);
            frm.ObtenerTituloDelFormulario();
            frm.ShowDialog();

            var nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                var result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"),
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    //Inicializar estado de columnas
                    this.InicializarEstadoDeColumnas();

                    //Seleccionar la plantilla recién creada
                    this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                    // Guardar entidad seleccionada
                    var repPS = new Negocio.Clases.NListado_PlantillaSeleccionada();
                    repPS.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                    using (var data = ConexionActual.CrearDbContext())
                    {
                        this.filtroListado = data.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }

                    this.TipoDeDatoDelVM = typeof(Forms.GestionAnimales.VM_Animal);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

                    this.panelFiltrosBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.EventoParto);
                    this.TipoDeDatoDelVM = typeof(VM_ListadoPartos);
                    this.panelFiltrosBusqueda.UCFiltro = "UCFiltroPartosListado";
                    this.panelFiltrosBusqueda.Filtro = this.filtroListado;
                }
            }
        }

        /// <summary>
        /// Export needs a selected template, because the template is exported by its id.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
                ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Starts the import for the "EventoParto" entity name. The imported template is not
        /// applied to this grid here.
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ImportadorPlantillas.ImportarPlantilla("EventoParto");
        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(
        object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Opens the animal record for the focused row. Every row is expected to be a
        /// VM_ListadoTactos, because the cast uses its AnimalId.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            // Obtén la fila seleccionada
            object clickedRow = gvResultadosDeBusqueda.GetFocusedRow();


            if (clickedRow != null)
            {

                var entidad = (VM_ListadoTactos)clickedRow;
                this.ConsultarRegistro(entidad.AnimalId);
            }

        }

        /// <summary>
        /// Loads the animal by id and opens its record form in read-only (Consultar) mode. It does
        /// nothing when no animal has that id, and it re-enables the grid afterwards.
        /// </summary>
        private void ConsultarRegistro(int IdAni)
        {
            Animal animalDefv1 = null;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


            using (var data = CDatos.ConexionActual.CrearDbContext())
            {

                // Discards and current lot are loaded with the animal because the context is
                // disposed before the record form uses them. No-tracking reads the animal without
                // change tracking.
                animalDefv1 = data.Animales.Include(e => e.Descartes).Include(x => x.LoteActual).AsNoTracking().FirstOrDefault(x => x.AnimalId == IdAni);

            }

            if (animalDefv1 != null)
            {
                // The record form is shown without blocking, owned by the main window, and scoped
                // to the current establishment.
                var frm = new FrmFichaAnimalNEW(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frm.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref animalDefv1);
                frm.Owner = CPrimario.MainForm;
                frm.Show();
            }

            // Restablece el cursor a su apariencia predeterminada
            Cursor.Current = System.Windows.Forms.Cursors.Default;

            gcResultadosDeBusqueda.Enabled = true;

        }

        private void bbiVistaPreviaDeImpresión_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            if (!(gcResultadosDeBusqueda.IsPrintingAvailable))
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }

            // shows the print preview form
            gcResultadosDeBusqueda.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Prints whichever tab is open. The grid tab goes to the custom grid viewer, and the board
        /// tab exports the board with the three check-box flags. Both receive the search text and
        /// the grid filter translated to Spanish.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);

            // Nombre Propietario
            string NombreProp = null;
            // The establishment's owner name is optional. When it is missing, the header text
            // reads "Name ()" with empty parentheses.
            if (Negocio.Clases.RepositorioParametros.EstablecimientoActual.Propietario != null) NombreProp = Negocio.Clases.RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            
            // The tab is identified by its designer Name, so renaming the tab pages would stop
            // printing from doing anything.
            if (xtcListado.SelectedTabPage.Name == "xtpListado")
            {                   
                Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text.ToString(), meFiltros.Text, filtroAplicado, Negocio.Clases.RepositorioParametros.EstablecimientoActual.Nombre + " (" + NombreProp + ")", true);
            }
            else if (xtcListado.SelectedTabPage.Name == "xtpResumen")
            {
              
                ucTableroProyectado.Exportar(chkT.Checked, chkTA.Checked, chkL.Checked, meFiltros.Text, filtroAplicado);
            }
        }

        private void bbiCardView_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            gcResultadosDeBusqueda.MainView = cvResultadosDeBusqueda;
            foreach (GridColumn c in gvResultadosDeBusqueda.Columns)
            {
                cvResultadosDeBusqueda.Columns[c.FieldName].VisibleIndex = c.VisibleIndex;
                cvResultadosDeBusqueda.Columns[c.FieldName].Visible = c.Visible;
            }
        }

        private void bbiGridView_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            gcResultadosDeBusqueda.MainView = gvResultadosDeBusqueda;
        }

        void ShowExportErrorMessage(Exception e)
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));
            XtraMessageBox.Show(e.Message, resources.GetString("ExportCaption"),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void bbiExporttoPDF_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToPDF();
        }

        private void bbiExporttoHTML_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToHTML();
        }

        private void bbiExporttoDOCX_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToDOCX();
        }

        private void bbiExporttoXLS_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToXLS();
        }

        private void bbiExporttoRTF_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToRTF();
        }

        private void bbiExporttoXLSX_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToXLSX();
        }

        private void bbiExporttoText_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToText();
        }

        private void bbiExporttoMHT_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToMHT();
        }

        private void bbiExporttoCSV_ElementClick(
        object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToCSV();
        }

        void ExportTo(string ext, string filter)
        {
            string fileName = GetFileName(string.Format("*.{0}", ext), filter);
            if (!string.IsNullOrEmpty(fileName))
                try
                {
                    ExportToCore(fileName, ext);
                    OpenExportedFile(fileName);
                }
                catch (Exception ex)
                {
                    ShowExportErrorMessage(ex);
                }
        }

        void ExportToCore(string filename, string ext)
        {
            if (gcResultadosDeBusqueda == null)
                return;
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (ext == "rtf")
                gcResultadosDeBusqueda.ExportToRtf(filename);
            if (ext == "csv")
                gcResultadosDeBusqueda.ExportToCsv(filename);
            if (ext == "docx")
                gcResultadosDeBusqueda.ExportToDocx(filename);
            if (ext == "pdf")
                gcResultadosDeBusqueda.ExportToPdf(filename);
            if (ext == "mht")
                gcResultadosDeBusqueda.ExportToMht(filename);
            if (ext == "html")
                gcResultadosDeBusqueda.ExportToHtml(filename);
            if (ext == "txt")
                gcResultadosDeBusqueda.ExportToText(filename);
            if (ext == "xls")
                ExportToXlsInternal(filename);
            if (ext == "xlsx")
                ExportToXlsxInternal(filename);
            Cursor.Current = cursor;
        }

        void ExportToXlsxInternal(string filename)
        {
            XlsxExportOptionsEx options = new XlsxExportOptionsEx();
            options.UnboundExpressionExportMode = DevExpress.Export.UnboundExpressionExportMode.AsFormula;
            gcResultadosDeBusqueda.ExportToXlsx(filename, options);
        }

        void ExportToXlsInternal(string filename)
        {
            XlsExportOptionsEx options = new XlsExportOptionsEx();
            options.UnboundExpressionExportMode = DevExpress.Export.UnboundExpressionExportMode.AsFormula;
            gcResultadosDeBusqueda.ExportToXls(filename, options);
        }

        void ExportToPDF()
        {
        }
        void ExportToHTML()
        {
        }
        void ExportToMHT()
        {
        }
        void ExportToXLS()
        {
        }
        void ExportToXLSX()
        {
        }
        void ExportToRTF()
        {
        }
        void ExportToDOCX()
        {
        }
        void ExportToText()
        {
        }
        void ExportToCSV()
        {
        }

        string GetFileName(string extension, string filter)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = filter;
                dlg.FileName = Application.ProductName;
                dlg.DefaultExt = extension;
                if (dlg.ShowDialog() == DialogResult.OK)
                    return dlg.FileName;
            }
            return string.Empty;
        }

        void OpenExportedFile(string fileName)
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));
            if (XtraMessageBox.Show(resources.GetString("OpenFileQuestion"), resources.GetString("ExportCaption"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Process process = new Process();
            try
            {
                process.StartInfo.FileName = fileName;
                process.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moving a column counts as a layout change and makes leaving the form ask whether to
        /// save.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            this.CambioPlantilla = true;
        }

        /// <summary>
        /// Records the visible field names after a search and switches "RP" to custom sorting, so
        /// CustomColumnSort orders it. The grid must have an "RP" column at this point.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            this.columnasCargadas = new List<string>();
            var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var c in columnasACargar)
            {
                this.columnasCargadas.Add(c);
            }

            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        private void FrmListadoPartosProyectado_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a count footer to the first visible column and widens that column to 200. It clears
        /// that column's existing summaries first, so it shows one count.
        /// </summary>
        private void PonerTotales()
        {
            // Asegúrate de que hay al menos una columna visible
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The text is HTML-formatted so the count label renders left-aligned, for example
                // "Total: 42" for 42 rows.
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);

                // Left-aligns the footer cell of that same column when it is drawn; other footer
                // cells keep their default alignment.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Footers are hidden in the designer and are switched on only after the summary is
                // in place.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        private void Actualizar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_ListadoTactos> lista = (BindingList<VM_ListadoTactos>)listaDeEntidadesGenerica;

                foreach (VM_ListadoTactos vm in lista)
                {
                }

                this.gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            }
            catch (Exception)
            {
            }

        }
 
        private void LlenarVMAsyncold(VM_ListadoTactos vm, EventoTacto entidadOrigen, string[] columnasACargar)
        {
            try
            {
                int _días;
                if (entidadOrigen != null)
                {
                    if (entidadOrigen != null)

                    {

                        if (entidadOrigen != null && entidadOrigen.Animal != null)
                        {
                            vm.EntidadOrigen = entidadOrigen;

                            vm.ServicioId = entidadOrigen.ServicioId;
                            (vm.TipoAnimal, vm.TipoAnimalId) = Operatoria.CalcularTipoAnimalHembraAFecha(entidadOrigen.AnimalId.Value, entidadOrigen.FechaProbableParto.Value);
                            vm.TipoServicioId = entidadOrigen.Servicio.TipoServicioId;
                            vm.TipoSemenId = entidadOrigen.Servicio.TipoSemenId;
                            vm.ToroId = entidadOrigen.Servicio.ToroId;

                            vm.AnimalId = entidadOrigen.AnimalId.Value;
                            (vm.Lote, vm.LoteId) = Operatoria.CalcularLoteAFecha(entidadOrigen.AnimalId.Value, entidadOrigen.FechaProbableParto.Value);
                            (vm.LoteServicio, vm.LoteServicioId) = Operatoria.CalcularLoteAFecha(entidadOrigen.AnimalId.Value, entidadOrigen.Servicio.Fecha);


                            if (columnasACargar.Contains("RP"))
                            {
                                string campo = null;
                                if (entidadOrigen.Animal.RP != null && entidadOrigen.Animal.RP != "") campo = entidadOrigen.Animal.RP;
                                else if (entidadOrigen.Animal.Trazabilidad != null && entidadOrigen.Animal.Trazabilidad != "") campo = entidadOrigen.Animal.Trazabilidad;
                                else if (entidadOrigen.Animal.IdentificadorElectronico != null && entidadOrigen.Animal.IdentificadorElectronico != "") campo = entidadOrigen.Animal.IdentificadorElectronico;
                                else campo = "";
                                vm.RP = campo;
                            }

                            if (columnasACargar.Contains("FechaNacimiento"))
                            {
                                vm.FechaNacimiento = entidadOrigen.Animal.FechaNacimiento;
                            }

                            if (columnasACargar.Contains("Raza"))
                            {
                                if (entidadOrigen.Animal.Raza1Id > 0 && entidadOrigen.Animal.Raza1Id != null) vm.Raza = RepositorioParametros.Razas.FirstOrDefault(x => x.RazaId == entidadOrigen.Animal.Raza1Id).Descripcion;
                            }

                            if (columnasACargar.Contains("EstadoAnimal"))
                            {
                                vm.EstadoAnimal = "Activo";
                                if (entidadOrigen.Animal.EstadoAnimalId == 2) vm.EstadoAnimal = "Descartado";
                            }

                            if (columnasACargar.Contains("FechaProbableParto"))
                            {
                                vm.FechaProbableParto = entidadOrigen.FechaProbableParto.Value;
                            }
                            var f1 = entidadOrigen.Fecha;
                            var f2 = entidadOrigen.Servicio.Fecha;
                            _días = (entidadOrigen.Fecha - entidadOrigen.Servicio.Fecha).Days;
                            vm.DG = _días;

                            if (columnasACargar.Contains("TipoServicio"))
                            {
                                if (entidadOrigen.Servicio.TipoServicioId > 0 && entidadOrigen.Servicio.TipoServicioId != null) vm.TipoServicio = RepositorioParametros.TiposServicio.FirstOrDefault(x => x.TipoServicioId == entidadOrigen.Servicio.TipoServicioId).Descripcion;
                            }

                            if (columnasACargar.Contains("ToroS"))
                            {
                                if (entidadOrigen.Servicio.ToroId > 0 && entidadOrigen.Servicio.ToroId != null)
                                {
                                    var toroS = RepositorioParametros.ListaToros.FirstOrDefault(x => x.AnimalId == entidadOrigen.Servicio.ToroId);


                                    if (toroS != null)
                                    {
                                        if (toroS.NumeroHerdBook != null && toroS.NumeroHerdBook != "") vm.ToroS = toroS.NumeroHerdBook;
                                        else if (toroS.HBA != null && toroS.HBA != "") vm.ToroS = toroS.HBA;
                                        else if (toroS.Nombre != null && toroS.Nombre != "") vm.ToroS = toroS.Nombre;
                                        else if (toroS.Apodo != null && toroS.Apodo != "") vm.ToroS = toroS.Apodo;
                                        else vm.ToroS = null;
                                    }
                                }
                            }

                            if (columnasACargar.Contains("CCServicio"))
                            {
                                vm.CCServicio = entidadOrigen.Servicio.CondicionCorporal;
                            }

                            if (columnasACargar.Contains("FechaServicio"))
                            {
                                vm.FechaServicio = entidadOrigen.Servicio.Fecha;
                            }

                            if (columnasACargar.Contains("TipoSemen"))
                            {
                                if (entidadOrigen.Servicio.TipoSemenId > 0 && entidadOrigen.Servicio.TipoSemenId != null) vm.TipoSemen = RepositorioParametros.TiposSemen.FirstOrDefault(x => x.TipoSemenId == entidadOrigen.Servicio.TipoSemenId).Descripcion;
                            }

                            if (columnasACargar.Contains("CUT"))
                            {
                                using (var data1 = ConexionActual.CrearDbContext())
                                {
                                    var indicadorAni = data1.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == entidadOrigen.AnimalId);
                                    vm.CUT = indicadorAni.CUT;
                                }
                            }

                            if (columnasACargar.Contains("IPC"))
                            {
                                using (var data2 = ConexionActual.CrearDbContext())
                                {
                                    var parto = data2.Partos.Where(x => x.Fecha < entidadOrigen.Fecha && x.AnimalId == entidadOrigen.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();

                                    if (parto != null)
                                    {
                                        _días = (entidadOrigen.Servicio.Fecha - parto.Fecha).Days;
                                        vm.IPC = _días;
                                    }
                                }
                            }

                            if (columnasACargar.Contains("NroPartos"))
                            {
                                using (var data3 = ConexionActual.CrearDbContext())
                                {
                                    var NroPartos = data3.Partos.Where(x => x.Fecha < entidadOrigen.FechaProbableParto && x.AnimalId == entidadOrigen.AnimalId).OrderByDescending(x => x.Fecha).Count();

                                    if (entidadOrigen.Animal.NroPartosHistoricos != null)
                                    {
                                        vm.NroPartos = NroPartos + int.Parse(entidadOrigen.Animal.NroPartosHistoricos.ToString());
                                    }
                                    else vm.NroPartos = NroPartos;
                                }
                            }

                        }
                        else
                        {
                            return;
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                Console.WriteLine("Error: " + ex.Message);

            }

        }

        // Función para calcular la mediana
        private double ObtenerMediana(List<int> valores)
        {
            // Ordenamos los valores
            var valoresOrdenados = valores.OrderBy(x => x).ToList();
            int count = valoresOrdenados.Count;

            if (count == 0) return 0;  // Si no hay elementos, retorna 0

            // Si el número de elementos es par
            if (count % 2 == 0)
            {
                return (valoresOrdenados[count / 2 - 1] + valoresOrdenados[count / 2]) / 2.0;
            }
            else
            {
                // Si el número de elementos es impar
                return valoresOrdenados[count / 2];
            }
        }
        private void LimpiarUC()
        {
        }
        private void FrmListadoPartosProyectado_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, or a failed save, keeps the form open. The form is hidden and disposed
            // here only after a successful save.
            bool vieneDeErrorAlGuardar = true;
            // The prompt appears only when the layout has changed. Choosing No closes the form
            // without saving.
            if (CambioPlantilla)
            {
                XtraMessageBox.SmartTextWrap = true;
                var result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        vieneDeErrorAlGuardar = false;
                        e.Cancel = true;
                    }

                    if (vieneDeErrorAlGuardar)
                    {
                        this.CambiarEstado(EstadoBusqueda.Oculto);
                        Dispose();
                    }
                }
                else if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void sbBusqueda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A width change counts as a layout change that can be saved into the template.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            this.CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
            this.CambioPlantilla = true;
        }

        /// <summary>
        /// Rebuilds the selected template's fields from the grid. Only visible columns that have a
        /// field record for this view model are kept, in display order and numbered from 1. They
        /// replace the old fields inside one transaction. It returns false when no template is
        /// selected or the save fails, and clears the dirty flag only on success.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            //Levanto las columnas que SI quiero que se guarden porque están visibles
            bool vieneDeErrorAlGuardar = true;
            if (nombreDePlantillaSeleccionada == null) return false;

            var columnasValidas = new List<Listado_CampoDePlantilla>();
            int visibleInd = 1;
            // Visible columns in display order. A column with no matching view-model field is
            // skipped without using up a position number. For example, with visible A, B and C
            // where B has no field, A is saved as 1 and C as 2.
            foreach (var column in gvResultadosDeBusqueda.Columns.Where(g => g.Visible == true).OrderBy(x => x.VisibleIndex))
            {
                var repCVM = new NListado_CampoDeVM();
                var campoDeClase = repCVM.BuscarCampoVMxNombe(column.FieldName, this.VMEntidad.VMId);
                if (campoDeClase != null)
                {
                    var p = new Listado_CampoDePlantilla();

                    // Ancho
                    p.ColumnWidth = column.Width;

                    // Id modelo
                    p.VMId = VMEntidad.VMId;
                    p.CampoDeVMId = campoDeClase.CamposVMId;

                    // Id plantilla
                    p.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;

                    // Posición visible
                    p.VisibleIndex = visibleInd;

                    // Columna x name
                    p.NombreDeCampo = column.FieldName;
                    p.NombreDeCampoId = campoDeClase.CamposVMId;

                    // Apariencia de la columna
                    if (column.AppearanceHeader.BackColor.IsEmpty)
                    {
                        // An empty color is saved as null so that applying the template later
                        // leaves that color unchanged. Any other color is stored as its packed
                        // ARGB integer.
                        p.HeaderBackColor = null;
                    }
                    else p.HeaderBackColor = column.AppearanceHeader.BackColor.ToArgb();
                    
                    if (column.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        p.HeaderForeColor = null;
                    }
                    else p.HeaderForeColor = column.AppearanceHeader.ForeColor.ToArgb();
                    
                    // Font size and style flags are always stored. Applying the template therefore
                    // always rebuilds header and cell fonts from these values.
                    p.HeaderFontSize = column.AppearanceHeader.Font.Size;
                    p.HeaderFontBold = column.AppearanceHeader.Font.Bold;
                    p.HeaderFontItalic = column.AppearanceHeader.Font.Italic;
                    p.HeaderFontUnderline = column.AppearanceHeader.Font.Underline;
                    
                    if (column.AppearanceCell.BackColor.IsEmpty)
                    {
                        p.CellBackColor = null;
                    }
                    else p.CellBackColor = column.AppearanceCell.BackColor.ToArgb();
                    
                    if (column.AppearanceCell.BackColor2.IsEmpty)
                    {
                        p.CellBackColor2 = null;
                    }
                    else p.CellBackColor2 = column.AppearanceCell.BackColor2.ToArgb();

                    if (column.AppearanceCell.ForeColor.IsEmpty)
                    {
                        p.CellForeColor = null;
                    }
                    else p.CellForeColor = column.AppearanceCell.ForeColor.ToArgb();
                    
                    p.CellFontSize = column.AppearanceCell.Font.Size;
                    p.CellFontBold = column.AppearanceCell.Font.Bold;
                    p.CellFontItalic = column.AppearanceCell.Font.Italic;
                    p.CellFontUnderline = column.AppearanceCell.Font.Underline;

                    columnasValidas.Add(p);
                    visibleInd++;
                }
            }

            try
            {
                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    using (var scope = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // Delete-then-insert: every existing field of the template is removed
                            // and the new list is written, so fields not in the new list
                            // disappear.
                            var campos = db.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            db.Listado_CamposDePlantilla.RemoveRange(campos);
                            db.SaveChanges();

                            db.Listado_CamposDePlantilla.AddRange(columnasValidas);
                            db.SaveChanges();

                            // Both SaveChanges calls commit together, so a failed insert does not
                            // leave the template with no fields.
                            scope.Commit();

                            this.CambioPlantilla = false;

                            return true;
                        }
                        catch
                        {
                            // Any failure between the delete and the commit is rolled back, and
                            // the form's dirty flag stays set.
                            scope.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Reached when opening the context or starting the transaction fails; the method
                // then returns false.
                vieneDeErrorAlGuardar = false;
            }
            return vieneDeErrorAlGuardar;

        }

        private void gvToros_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {

        }

        /// <summary>
        /// Exit button: the same save prompt as closing. Cancel keeps the form open. No, or a
        /// successful save, disposes the form. A failed save shows an error and keeps the form
        /// open.
        /// </summary>
        private void bbiNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool vieneDeErrorAlGuardar = true;
            if (CambioPlantilla)
            {
                XtraMessageBox.SmartTextWrap = true;
                var result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        vieneDeErrorAlGuardar = false;
                    }


                }
                else if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }
            if (vieneDeErrorAlGuardar)
            {
                Dispose();
            }
        }

        /// <summary>
        /// Every DateTime cell is shown as day/month/year, for example 05/03/2025. Only the display
        /// text changes; the underlying value stays a DateTime.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            object value = e.Value;

            if (value is DateTime dateTimeValue)
            {
                e.DisplayText = dateTimeValue.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Each of the three check boxes pushes all three flags and the form width to the board,
        /// then sends a copy of every row from the last search. Grid filters are not applied to
        /// these rows, unlike ActualizarUserControl.
        /// </summary>
        private void chkTA_CheckedChanged(object sender, EventArgs e)
        {
            ucTableroProyectado.anchoFrm = this.Width;
            ucTableroProyectado.VerToro = chkT.Checked;
            ucTableroProyectado.VerLote = chkL.Checked;
            ucTableroProyectado.VerTipoAnimal = chkTA.Checked;


            // The board gets its own copy, so AplicarFiltro clearing `lista` on the next search
            // does not empty the list the board holds.
            var lista0 = new List<VM_ListadoTactos>();
            foreach (var item in lista)
            {
                lista0.Add(item);
            }

            ucTableroProyectado.ListaPartosProbables = lista0;
        }

        /// <summary>
        /// Same update as the animal-type box, run when the bull box changes.
        /// </summary>
        private void chkT_CheckedChanged(object sender, EventArgs e)
        {
            ucTableroProyectado.anchoFrm = this.Width;
            ucTableroProyectado.VerToro = chkT.Checked;
            ucTableroProyectado.VerLote = chkL.Checked;
            ucTableroProyectado.VerTipoAnimal = chkTA.Checked;

            var lista0 = new List<VM_ListadoTactos>();
            foreach (var item in lista)
            {
                lista0.Add(item);
            }

            ucTableroProyectado.ListaPartosProbables = lista0;
        }

        /// <summary>
        /// Same update as the animal-type box, run when the lot box changes.
        /// </summary>
        private void chkL_CheckedChanged(object sender, EventArgs e)
        {

            ucTableroProyectado.anchoFrm = this.Width;
            ucTableroProyectado.VerToro = chkT.Checked;
            ucTableroProyectado.VerLote = chkL.Checked;
            ucTableroProyectado.VerTipoAnimal = chkTA.Checked;

            var lista0 = new List<VM_ListadoTactos>();
            foreach (var item in lista)
            {
                lista0.Add(item);
            }

            ucTableroProyectado.ListaPartosProbables = lista0;
        }

        private void xtcListado_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        /// <summary>
        /// Custom order for the RP column, split by ExtraerPartes. The number is compared first,
        /// then the leading letters ignoring case, then the remainder. For example, "AB9" sorts
        /// before "AB12" because 9 &lt; 12, where plain text order would put "AB12" first. "Z5"
        /// sorts before "A7" because the number decides first. Other columns keep default sorting.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var item1 = ExtraerPartes(e.Value1?.ToString());
                var item2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar primero por el valor numérico
                int valueComparison = item1.Item2.CompareTo(item2.Item2);

                if (valueComparison != 0)
                {
                    e.Result = valueComparison;
                }
                else
                {
                    // Si el valor numérico es igual, comparar alfabéticamente por la parte de texto
                    int textComparison = string.Compare(item1.Item1, item2.Item1, StringComparison.OrdinalIgnoreCase);

                    if (textComparison != 0)
                    {
                        e.Result = textComparison;
                    }
                    else
                    {
                        // Si las partes de texto son iguales, comparar por la parte alfanumérica
                        e.Result = string.Compare(item1.Item3, item2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                // Marks the comparison as done so the grid uses e.Result instead of its default
                // comparison.
                e.Handled = true; // Indica que se ha manejado la comparación
            }
        }

        /// <summary>
        /// Splits a value into three parts: the leading letters, the digits right after them, and
        /// what follows the first run of letters and digits. For example, "AB12-3" gives ("AB", 12,
        /// "-3"). An empty value, or one with no digits there, gets decimal.MaxValue as its number,
        /// so it sorts after every numbered value.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Null and empty values get MaxValue too, so blank values sort last when ascending.
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, "");

            // Extraer la parte alfabética al inicio
            string textPart = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer los números que siguen al texto inicial
            string numericPart = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // La parte restante al final
            string alphanumericPart = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Convertir la parte numérica a decimal para asegurar que comparamos bien los valores numéricos
            decimal numericValue = decimal.TryParse(numericPart, out decimal num) ? num : decimal.MaxValue;

            return Tuple.Create(textPart, numericValue, alphanumericPart);
        }

        /// <summary>
        /// After every sort the focus returns to the first row whenever there are rows.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // Cuando termina el sorting, seleccionamos la primera fila
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.RowCount > 0)
            {
                // Selecciona la primera fila
                view.FocusedRowHandle = 0;  // Establece el foco en la primera fila
            }
        }

        /// <summary>
        /// Rebuilds the board from what the grid currently shows. It walks the visible rows, skips
        /// group rows, and keeps the VM_ListadoTactos items, so column filters and the find panel's
        /// results are reflected on the board. It then updates the filter label.
        /// </summary>
        private void ActualizarUserControl()
        {
            var view = gvResultadosDeBusqueda;

            var filasFiltradas = new List<VM_ListadoTactos>();

            for (int i = 0; i < view.RowCount; i++)
            {
                // Visible index i is turned into a row handle, so the walk follows the grid's
                // current filter and sort order, not the data source order.
                int rowHandle = view.GetVisibleRowHandle(i);

                // Aquí evitamos que se procesen las filas de agrupación
                if (!view.IsGroupRow(rowHandle))
                {
                    if (view.GetRow(rowHandle) is VM_ListadoTactos fila) 
                        filasFiltradas.Add(fila);

                }
            }

            LimpiarUC();

            // Asignar la lista filtrada al UserControl
            ucTableroProyectado.anchoFrm = this.Width;
            ucTableroProyectado.VerToro = chkT.Checked;
            ucTableroProyectado.VerLote = chkL.Checked;
            ucTableroProyectado.VerTipoAnimal = chkTA.Checked;

            // The flags are set before the list is assigned, so the board receives the new list
            // with the current grouping choices already in place.
            ucTableroProyectado.ListaPartosProbables = filasFiltradas;

            filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);
            ucTableroProyectado.filtro = filtroAplicado;
            ucTableroProyectado.subtitulo = meFiltros.Text;

            filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(this.gvResultadosDeBusqueda);

            // The label combines the search text from the filter dialog and the grid's column
            // filter, both in upper case, for example "Búsqueda: ... / Filtros: ...".
            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / " + "Filtros: " + filtroAplicado.ToUpper();

        }
        /// <summary>
        /// Keeps the board in step with the grid whenever a column filter changes.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            ActualizarUserControl();
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }
        
        /// <summary>
        /// Runs a search. If a filter window is already open as a child window, it is brought to
        /// the front and nothing else happens. Otherwise a modal filter dialog opens. When it
        /// returns rows, the grid is rebound, sorted by RP and given a count footer, the board is
        /// refreshed, and the board tab is enabled.
        /// </summary>
        private void AplicarFiltro()
        {
            Cursor.Current = System.Windows.Forms.Cursors.Default;

            var frmFiltrosABuscar = this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (frmFiltrosABuscar != null)
            {
                frmFiltrosABuscar.BringToFront();
            }
            else
            {
                // The dialog is configured for pregnancy-check entities, the named filter control
                // and the template's saved filter, so it opens already filled in.
                var frm = new FrmFiltrosPlantillas();
                frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.EventoTacto);
                // The entity type is set on the dialog's panel and on a static property of the
                // dialog class, and both are set before ShowDialog.
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.EventoTacto);
                frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltroPartosProyectado";
                frm.panelFiltrosDeBusqueda.Filtro = this.filtroListado;
                frm.ShowDialog();

                // The dialog returns its rows through a static property. Null means no search was
                // run, and the grid keeps its previous content.
                if (FrmFiltrosPlantillas.RespuestaListadoTactos != null)
                {
                    var listaDeEntidades = FrmFiltrosPlantillas.RespuestaListadoTactos;
                    // The wait cursor shows while the old data is unbound and the new rows are
                    // copied and bound.
                    this.CambiarEstado(EstadoBusqueda.Buscando);

                    //Limpiar listado
                    this.gcResultadosDeBusqueda.DataSource = null;
                    this.gvResultadosDeBusqueda.RefreshData();

                    // use WaitCursor for SplashScreen.
                    SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    SplashScreenManager.Default.SetWaitFormCaption("Buscando...");
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // BeginUpdate pauses grid redraws while the data source and the board change;
                    // EndUpdate below resumes them.
                    gcResultadosDeBusqueda.BeginUpdate();
                    //Quitar Manejador de Eventos
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    // `lista` keeps its own copy of the results, which the board check boxes use
                    // later.
                    lista.Clear();
                    meFiltros.Text = FrmFiltrosPlantillas.Filtros;
                    foreach (VM_ListadoTactos vm in listaDeEntidades) 
                        lista.Add(vm);
                    // The dialog's list is bound directly, so the grid shows the same rows that
                    // were copied into `lista`.
                    this.gcResultadosDeBusqueda.DataSource = listaDeEntidades;

                    ActualizarUserControl();
                    //Inicializar Nuevamente Manejador de Eventos
                    this.gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                    SplashScreenManager.CloseForm();
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    this.gcResultadosDeBusqueda.EndUpdate();
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    // The column state is recorded and custom sort is set on RP before the
                    // ascending sort order is applied, so that sort goes through CustomColumnSort.
                    this.InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                    // The state follows the row count: the grid is enabled with results and
                    // disabled with none.
                    this.CambiarEstado(listaDeEntidades.Count > 0 ? EstadoBusqueda.ConResultados : EstadoBusqueda.SinResultados);
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                    PonerTotales();

                    // The board tab starts disabled in the designer and becomes available after
                    // the first search that returns a result list.
                    xtpResumen.PageEnabled = true;

                    if (gvResultadosDeBusqueda.RowCount > 0)
                    {
                        // Seleccionamos el primer registro y nos aseguramos que pasará la primera vez al EndSorting
                        gvResultadosDeBusqueda.FocusedRowHandle = 0;

                        // Focusing row 0 and moving through ConResultados and then
                        // ItemSeleccionado leaves the grid enabled with the first row selected
                        // before the board is rebuilt.
                        this.CambiarEstado(EstadoBusqueda.ConResultados);

                        // Seleccionamos el primer registro nuevamente para llamar a la función y cargar el UC
                        gvResultadosDeBusqueda.FocusedRowHandle = 0;
                        var EntidadOrigen = ((VM_ListadoTactos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                        this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);

                        ActualizarUserControl();
                    }
                    else
                    {
                        // With no rows, the board's grouping flags are cleared and its list is set
                        // to null.
                        ucTableroProyectado.VerToro = false;
                        ucTableroProyectado.VerLote = false;
                        ucTableroProyectado.VerTipoAnimal = false;

                        ucTableroProyectado.ListaPartosProbables = null;
                    }


                    bbiConfiguracionDeColumnas.Enabled = true;
                }
            }
        }

        public class VMResumen
        {
            public int? ToroId { get; set; }
            public string Toro { get; set; }
            public int? LoteId { get; set; }
            public string Lote { get; set; }
            public int Mes { get; set; }
            public int Anio { get; set; }
            public DateTime MesAnio { get; set; }
            public int? TipoAnimalId { get; set; }
            public string TipoAnimal { get; set; }
            public int Totales { get; set; }
            public int CantParidas { get; set; }
            public int CantDemorados { get; set; }
            public int CantAParir { get; set; }
            public int VQ { get; set; }
            public int V1 { get; set; }
            public int V2 { get; set; }
        }

        public class VMAnimal
        {
            public int AnimalId { get; set; }
            public string Identificacion { get; set; }
            public int Mes { get; set; }
            public int Anio { get; set; }
            public DateTime FechaPParto { get; set; }
            public string Parida { get; set; }
            public DateTime? FechaParto { get; set; }
            public int? LoteId { get; set; }
        }
    }
}
