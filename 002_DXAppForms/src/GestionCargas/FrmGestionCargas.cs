/*
 * Lists "Carga" records in a DevExpress grid bound to a BindingList of VM_Cargas, whose columns
 * and filter come from a saved template (plantilla) stored per view model. After construction,
 * PrepararFormulario must be called: it resolves the view model record, reads its templates from
 * the database, and sets the search type, title, empty list and grid columns. With exactly one
 * template it applies that template directly; otherwise a modal template dialog decides whether to
 * search, re-filter, clear or keep the current results. CambiarEstado is the single place that
 * enables or disables the action buttons and the grid for each search stage. LlenarVM copies only
 * requested columns from a Carga into its view model, and Actualizar reuses it to refresh one
 * column across the whole list.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DXApp.Forms.GestionCargas.ResxFiles;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmGestionCargas : DevExpress.XtraBars.TabForm
    {

        #region ATRIBUTOS
        /// <summary>
        /// The list bound to the grid; InicializarListaDeEntidades replaces it with a new empty
        /// BindingList&lt;VM_Cargas&gt;, and Actualizar casts it back to that type.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Write-only: set to VM_Cargas when a template with a filter becomes active, and back to
        /// null when the template dialog returns nothing.
        /// </summary>
        protected System.Type TipoDeDatoDelVM { set { tipoDeDatoDelVM = value; } }
        /// <summary>
        /// Read by ConfigurarTituloDeFormulario to choose the title resource, so
        /// CambiarTipoDeBusqueda must run before it.
        /// </summary>
        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }
        public CDatos.DataModel.Carga EntidadOrigen;
        /// <summary>
        /// resxOwn supplies this form's strings such as the titles; resxOwnD holds the shared
        /// dialog strings.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn;
        System.ComponentModel.ComponentResourceManager resxOwnD;
        CDatos.DataModel.Listado_NombreDeVM VMEntidad = null;
        /// <summary>
        /// Filter of the active template, handed to the filter panel; cleared together with the
        /// template when the dialog is cancelled.
        /// </summary>
        CDatos.DataModel.FiltroDeBusqueda filtroListado = null;
        CDatos.DataModel.Listado_CampoDePlantilla[] camposDePlantilla = null;
        /// <summary>
        /// The active template; SeleccionarPlantillaDeBusqueda compares its NombreDePlantillaId
        /// with the dialog's answer to tell a new choice from the same one.
        /// </summary>
        CDatos.DataModel.Listado_NombreDePlantilla nombreDePlantillaSeleccionada = null;
        List<string> columnasCargadas;
        /// <summary>
        /// Written by every CambiarEstado call, and once directly in the constructor.
        /// </summary>
        EstadoBusqueda estadoActualDelFormulario;
        System.Type tipoDeDatoDelVM;
        TipoDeBusqueda tipoDeBusquedaActual;
        #endregion

        #region Enumerations
        /// <summary>
        /// Search stages; CambiarEstado maps each one to cursor, button and grid settings.
        /// </summary>
        public enum EstadoBusqueda { Oculto, Inicial, Buscando, SinResultados, ConResultados, ItemSeleccionado }

        /// <summary>
        /// ParaABMC shows the Modificar and Consultar buttons, ParaSeleccion hides them.
        /// </summary>
        public enum TipoDeBusqueda { ParaABMC, ParaSeleccion }

        /// <summary>Estado de las pantallas de carga: 0 alta, 1 modificación de una carga existente.</summary>
        private static class EstadoABM { public const int Modificar = 1; }

        /// <summary>Las altas del móvil (tipo 22) no se listan, como en bbiBorrarCarga.</summary>
        private enum enumTipoCarga { EliminarEntidad = 22 }
        #endregion Enumerations

        private string filtroAplicado = null;
        /// <summary>
        /// Reset to false at the end of PrepararFormulario.
        /// </summary>
        private bool CambioPlantilla = false;
        private DevExpress.XtraBars.PopupMenu pmExport;// Popup menu for export buttons

        #region CONTROLES
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TileItem tiDesparacitados;
        private DevExpress.XtraBars.Navigation.AccordionControl accMenuRapido;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiCambioEstablecimiento;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiAnimales;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiCambioLote;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiCambioCaravana;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiServicios;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiTactos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiPartos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiAbortos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiCastraciones;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiClinicas;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiPata;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiUbre;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiSuplementos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiProfilaxis;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiDescartes;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiDestetes;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiPesadas;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiDesparacitados;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator3;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator4;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator5;
        private DXApp.Forms.GestionFiltros.UCPanelFiltrosBusqueda panelFiltrosDeBusqueda;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiIdentificadores;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraEditors.MemoEdit meFiltros;
        public DevExpress.XtraEditors.LabelControl lcFiltros;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiConsultar;
        private DevExpress.XtraBars.Navigation.NavButton bbiConfiguracionDeColumnas;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambiosEnPlantilla;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiFiltrar;
        private DevExpress.XtraBars.Navigation.NavButton bbiActualizar;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// Fields are set before CambiarEstado so the state switch starts from a known form.
        /// </summary>
        public FrmGestionCargas()
        {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmGCargasResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // A direct assignment does not hide the form; only CambiarEstado(Oculto) calls Hide,
            // and the next call overwrites this value.
            estadoActualDelFormulario = EstadoBusqueda.Oculto;
            TipoDeDatoDelVM = null;
            filtroListado = null;
            nombreDePlantillaSeleccionada = null;
            // SinResultados disables Modificar, Consultar and the grid until a search has results.
            CambiarEstado(EstadoBusqueda.SinResultados);
            // Column configuration stays off until a template with a filter is active.
            bbiConfiguracionDeColumnas.Enabled = false;
        }
        #endregion
        #region METODOS

        // Sets and displays the grid footer summaries.
        private void PonerTotales()
        {
            // With no visible columns nothing is changed and the footer keeps its previous
            // setting.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking several summary items on the
                // same column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();

                // Configure column to display a fixed-width text value.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                // A Count summary counts rows; with 37 rows the format below renders "Total: 37".
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);

                // The handler captures firstColumn and left-aligns only that column's footer cell,
                // leaving other footer cells untouched.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Display the footer panel.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        // Updates a specific column in the binding list.
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                // The cast needs the list to be a BindingList<VM_Cargas>; any other type throws,
                // the catch discards it, and no item is updated.
                BindingList<VM_Cargas> listaEntidades = (System.ComponentModel.BindingList<VM_Cargas>)listaDeEntidadesGenerica;

                foreach (VM_Cargas entidad in listaEntidades)
                {
                    // Each item is refilled from its own stored EntidadOrigen, but only for the
                    // one named column, leaving the other properties as they were.
                    LlenarVM(entidad, (CDatos.DataModel.Carga)entidad.EntidadOrigen, new string[] { columnaACarga });
                }
            }
            catch (Exception ex)
            {

            }
        }

        // Fills the view model with data from the origin entity.
        private void LlenarVM(VM_Cargas vm, Carga entidadOrigen, string[] columnasACargar)
        {
            // Any exception stops the remaining columns for this item and is discarded by the
            // catch, so the view model can be left partly filled.
            try
            {
                // Each block runs only when its column name is in columnasACargar; for example
                // {"Fecha"} copies only Fecha.
                if (columnasACargar.Contains("CargaId"))
                {
                    vm.CargaId = entidadOrigen.CargaId;
                }
                if (columnasACargar.Contains("Responsable"))
                {
                    // A null ResponsableId leaves vm.Responsable unchanged rather than blanking
                    // it.
                    if (entidadOrigen.ResponsableId != null)
                    {
                        // The name comes from the cached RepositorioParametros list, not from a
                        // new query.
                        vm.Responsable = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == entidadOrigen.ResponsableId).Nombre;
                    }
                }
                if (columnasACargar.Contains("Fecha"))
                {
                    vm.Fecha = entidadOrigen.Fecha;
                }
                if (columnasACargar.Contains("TipoCarga"))
                {
                    // A TipoCargaId of zero or less is treated as absent and skipped.
                    if (entidadOrigen.TipoCargaId > 0)
                    {
                        vm.TipoCarga = RepositorioParametros.TiposCarga.FirstOrDefault(x => x.TipoCargaId == entidadOrigen.TipoCargaId).Descripcion;
                    }
                }
                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }
                if (columnasACargar.Contains(Name = "Usuario"))
                {
                    if (entidadOrigen.UsuarioId != null)
                    {
                        vm.Usuario = RepositorioParametros.Usuarios.FirstOrDefault(x => x.UsuarioId == entidadOrigen.UsuarioId).Descripcion;
                    }
                }
                if (columnasACargar.Contains(Name = "Establecimiento"))
                {
                    if (entidadOrigen.EstablecimientoId > 0)
                    {
                        vm.Establecimiento = RepositorioParametros.Establecimientos.FirstOrDefault(x => x.EstablecimientoId == entidadOrigen.EstablecimientoId).Nombre;
                    }
                }
                // Only the first fill links the view model to its entity; later calls keep the
                // entity already stored there.
                if (vm.EntidadOrigen == null) vm.EntidadOrigen = entidadOrigen;
            }
            catch (Exception ex)
            {

            }
        }

        // Prepares the form for search based on the search type.
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                List<CDatos.DataModel.Listado_NombreDePlantilla> plantillasDisponibles = null;
                NListado_NombreDeVM NombreVM = new NListado_NombreDeVM();
                // The view model record for "Carga" is the key used for every template lookup and
                // selection in this form.
                VMEntidad = NombreVM.NombreVM(nameof(Carga));
                // The context is disposed when the block ends; ToList materialises the templates
                // first, and Include loads Filtro eagerly so plantilla.Filtro can still be read
                // afterwards.
                using (CDatos.Model CrearBD = CDatos.ConexionActual.CrearDbContext())
                {
                    plantillasDisponibles = CrearBD.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(x => x.VMId == VMEntidad.VMId).ToList();
                }
                // Order matters: the title reads the search type set here, and the list reset
                // clears the old columns before a template adds its own.
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                CambiarEstado(EstadoBusqueda.Inicial);
                ConfigurarTituloDeFormulario();
                InicializarListaDeEntidades();
                // Exactly one template is applied without asking; zero or several templates open
                // the selection dialog instead.
                if (plantillasDisponibles.Count() == 1)
                {
                    var plantilla = plantillasDisponibles.First();
                    if (plantilla != null)
                    {
                        AplicarConfiguracionAColumnas(plantilla);
                        var NuevaPlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        // Stores this template as the selected one for the view model.
                        NuevaPlantillaSeleccionada.AsignarPlantillaSeleccionada(plantilla, VMEntidad);
                        
                        // Only a template with a filter configures the panel and enables column
                        // configuration; unlike the dialog path, no search is started here.
                        if (plantilla.FiltroId != null)
                        {
                            filtroListado = plantilla.Filtro;
                            bbiConfiguracionDeColumnas.Enabled = true;
                            nombreDePlantillaSeleccionada = plantilla;
                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Carga);
                            TipoDeDatoDelVM = typeof(DXApp.Forms.GestionCargas.VM_Cargas);
                            // The panel receives the entity type, the filter control name and the
                            // filter together, so it can build its filter UI for Carga.
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosCarga";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                        }
                    }
                }
                else SeleccionarPlantillaDeBusqueda(false);
                // Reset here whether the template came from the single-template path or from the
                // dialog.
                CambioPlantilla = false;
            }
            catch (Exception ex)
            {

            }
        }

        // Initializes the list of entities and clears the view columns.
        private void InicializarListaDeEntidades()
        {
            // Columns are cleared before binding the new list so columns from a previous template
            // do not remain.
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_Cargas>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }

        // Shows the specified search type in the form controls.
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            // Stored so the title and later callers see the current mode.
            tipoDeBusquedaActual = tipoDeBusqueda;
            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    bbiModificar.Visible = true;
                    bbiConsultar.Visible = true;
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    bbiModificar.Visible = false;
                    bbiConsultar.Visible = false;
                    break;
            }
        }

        // Changes the form state for each search stage.
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            estadoActualDelFormulario = nuevoEstado;

            // Only ItemSeleccionado enables Modificar and Consultar; only ConResultados and
            // ItemSeleccionado enable the grid; Buscando alone shows the wait cursor.
            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    // Oculto hides the form and changes no button or grid settings.
                    Hide();
                    break;
                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.Buscando:
                    Cursor.Current = Cursors.WaitCursor;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    bbiModificar.Enabled = true;
                    bbiConsultar.Enabled = true;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
            }
        }

        // Sets the form title based on the search type.
        private void ConfigurarTituloDeFormulario()
        {
            // If the search type matched neither case the title would be left empty.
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
            Text = titulo;
            lcTitulo.Text = titulo;
        }

        // Loads the selected plantilla data for search.
        private void CargarPlantillaSeleccionada()
        {
            NListado_PlantillaSeleccionada NPlanSel = new NListado_PlantillaSeleccionada();
            // Looks up the template already stored as selected for this view model.
            Listado_PlantillaSeleccionada PlanSel = NPlanSel.BuscarPlantillaSeleccionada(VMEntidad.VMId);

            // With no stored selection, the first template for the view model is applied and then
            // stored as the selection.
            if (PlanSel == null)
            {
                CDatos.DataModel.Listado_NombreDePlantilla[] Plantillas = null;
                NListado_NombreDePlantilla NPlantilla = new NListado_NombreDePlantilla();
                Plantillas = NPlantilla.BuscarPlantillasVMId(VMEntidad.VMId);

                if (Plantillas != null)
                {
                    var plantilla = Plantillas[0];
                    if (plantilla != null)
                    {
                        AplicarConfiguracionAColumnas(plantilla);
                        var NuevaPlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        NuevaPlantillaSeleccionada.AsignarPlantillaSeleccionada(plantilla, VMEntidad);
                    }
                }
            }
            else
            {
                // A stored selection is applied as is, without storing it again.
                var plantilla = PlanSel.NombreDePlantilla;
                AplicarConfiguracionAColumnas(plantilla);
            }
        }

        // Opens the dialog for selecting a plantilla for search or elimination.
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // Buttons and the grid are disabled while the user chooses; the branches below restore
            // a state afterwards.
            CambiarEstado(EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;


            // The dialog receives the current selection and the view model; ParaEliminar only
            // changes its title.
            var frmPlantilla = new Forms.Plantillas.FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
            frmPlantilla.ConfigurarTituloDeFormulario(ParaEliminar);
            // The dialog is modal; its result is read from the static FrmPlantilla.Respuesta after
            // it closes.
            frmPlantilla.ShowDialog();


            var Respuesta = Forms.Plantillas.FrmPlantilla.Respuesta;

            // First template chosen while none was active: columns are rebuilt and, when it has a
            // filter, a full search runs.
            if (nombreDePlantillaSeleccionada == null && Respuesta != null)
            {
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(Respuesta);
                if (Respuesta.FiltroId != null)
                {
                    filtroListado = Respuesta.Filtro;
                    TipoDeDatoDelVM = typeof(DXApp.Forms.GestionCargas.VM_Cargas);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = Respuesta;
                    EjecutarBusqueda();
                }
            }
            else
            if (nombreDePlantillaSeleccionada != null && Respuesta != null && Respuesta.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(Respuesta);
                if (Respuesta.FiltroId != null)
                {
                    filtroListado = Respuesta.Filtro;
                    TipoDeDatoDelVM = typeof(DXApp.Forms.GestionCargas.VM_Cargas);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = Respuesta;
                    AplicarFiltro();
                }
            }
            else
            if (Respuesta == null)
            {
                TipoDeDatoDelVM = null;
                nombreDePlantillaSeleccionada = null;
                filtroListado = null;
                CambiarEstado(EstadoBusqueda.SinResultados);
                if (nombreDePlantillaSeleccionada == null) bbiConfiguracionDeColumnas.Enabled = false;
            }
            else
            {
                // The same template was chosen again: the state is restored from the current list,
                // so an empty list gives SinResultados and 5 items give ConResultados.
                CambiarEstado(listaEntidades != null && listaEntidades.Count > 0 ? EstadoBusqueda.ConResultados : EstadoBusqueda.SinResultados);
                bbiConfiguracionDeColumnas.Enabled = true;
            }
        }
        #endregion
    }
}
