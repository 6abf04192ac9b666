/*
 * Sets up the bulk-load form for animal movement events: RP change, lot change and establishment
 * change, each with a single-animal and a mass user control. The constructor configures the
 * load-date editor and the row styling of four grids, hides every event-specific layout item, and
 * puts the six controls into load mode, filling their lot, establishment, action and rejection
 * lookups. It also picks the identifier-format radio button from an establishment parameter, seeds
 * the responsible and lot counters, and routes each control's plus-key event to a shared handler.
 * InicializarListaDeEntidades and CargarCombos then bind fresh lists to the grids and lookups.
 * AgregarSeleccionadosAPrincipal_CambioRP builds RP-change rows from the selected animals,
 * validates them and appends them to the main RP grid.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reentrancy guard for TuControlUsuario_TeclaMasPresionada: any plus-key event raised
        /// while sbAgregar's click is still running is dropped instead of starting a nested add.
        /// </summary>
        private bool eventoManejado = false; // Flag para evitar recursividad
        /// <summary>
        /// Same guard for the mass handler, kept separate so the single and mass handlers do not
        /// block each other.
        /// </summary>
        private bool eventoManejadoMasivo = false; // Flag para evitar recursividad
        private bool guardarEnProceso = false; // Flag para evitar recursividad al guardar
        private bool eliminarPlus = false; // Flag para controlar el evento de eliminar los animales agregados en carga masiva
        private Animal bovino = new Animal();
        private bool puedeCerrarFormulario = true; // Variable para controlar si se puede cerrar el formulario
        /// <summary>
        /// Highest numeric responsible Numero found at construction, with unparseable numbers
        /// counting as 0; it stays 0 when there are no responsibles.
        /// </summary>
        private int ContResponsables = 0;
        /// <summary>
        /// Highest lot Numero for the current establishment, read once at construction; it stays 0
        /// when the establishment has no lots.
        /// </summary>
        private int ContLotes = 0;
        private int idCarga = -1; // ID de la carga
        private int correctos = 0, conErrores = 0, conAdvertencia = 0; // Contadores para los resultados de la carga
        private bool guardado = false; // Flag para indicar si se guardó correctamente
        public bool EsAlta = false;
        private int tipoBusqueda = 1; // 1= por RP, 2 = por establecimiento, 3 = todos los animales
        //----------------VARIABLES BASE DE LOS FORMULARIOS DE EVENTOS----------------------//
        private bool estaEditando = false;
        private bool agregaRango = false;
        private List<int> filasQueHanCambiado = new List<int>();
        //----------------VARIABLES BASE DE LOS FORMULARIOS DE EVENTOS----------------------//
        string letra = null;
        string rpNuevo = null;
        string obs = null;
        string loteNuevo = null;
        string EstablecimientoNuevo = null;
        public FrmCargaEventosMovimientos()
        {
            InitializeComponent();
            // Three resource managers are created: one for this form's texts, one for the
            // lot-change texts and one for the shared dialogs.
            this.resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            this.resxOwnL = new ComponentResourceManager(typeof(Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx));
            this.resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // The maximum is fixed when the form is created, so a load date later than that moment
            // is rejected even if the form stays open for a long time.
            deFechaCarga.Properties.MaxValue = System.DateTime.Now;
            ((RepositoryItemTextEdit)deFechaCarga.Properties).Mask.EditMask = "dd/MM/yyyy";
            ((RepositoryItemTextEdit)deFechaCarga.Properties).Mask.UseMaskAsDisplayFormat = true;
            ((RepositoryItemTextEdit)deFechaCarga.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            #region "Formatos"
            // The `as` cast yields null when a main view is not a GridView, so the row-style
            // handler is attached only to grid views, and a different view type is skipped rather
            // than throwing.
            var gridView = gridControl.MainView as GridView;
            if (gridView != null)
            {
                gridView.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            var gridView1 = gridControlParcial_CambioEstablecimiento.MainView as GridView;
            if (gridView1 != null)
            {
                gridView1.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            var gridView2 = gridControlParcial_CambioLote.MainView as GridView;
            if (gridView2 != null)
            {
                gridView2.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            var gridView3 = gridControlParcial_CambioRP.MainView as GridView;
            if (gridView3 != null)
            {
                gridView3.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            #endregion

            #region "Parámetros generales"
            // Hiding the four tab headers means the user cannot switch pages by clicking a tab.
            tabPendientes.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabDetalle.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabEventoMasivo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabEvento.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            #endregion

            #region "Parámetros de vistas"
            // Every single, mass, partial-grid and detail-grid item for all three event types
            // starts hidden, so the form opens with none of them visible.
            carga_CambioRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_CambioRPMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            grillaParcial_CambioRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_CambioRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            carga_CambioLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_CambioLoteMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            grillaParcial_CambioLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_CambioLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            carga_CambioEstablecimiento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_CambioEstablecimientoMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            grillaParcial_CambioEstablecimiento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_CambioEstablecimiento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ucCargaCambioRP.EsCarga = true;
            // The RP control is switched to load mode, where its group uses the regular layout and
            // the origin RP and update items are hidden.
            ucCargaCambioRP.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;//todos los campos-campo-grupo single
            ucCargaCambioRP.teRPOrigen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioRP.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //Lotes
            ucCargaCambioLote.EsCarga = true;
            ucCargaCambioLote.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;//todos los campos-campo-grupo single
            ucCargaCambioLote.teLoteOrigen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioLote.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The lot lookup is limited to the current establishment's lots, the same scope used
            // for ContLotes further down.
            ucCargaCambioLote.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);//Buscar lotes
            ucCargaCambioLote.BuscarAccionCarga();//Buscar Acciones
            ucCargaCambioLote.BuscarRechazoCarga();//Buscar Rechazos
            //Establecimientos
            ucCargaCambioEstablecimiento.EsCarga = true;
            ucCargaCambioEstablecimiento.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;//todos los campos-campo-grupo single
            ucCargaCambioEstablecimiento.teEstablecimientoOrigen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioEstablecimiento.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Establishment lookup, actions and rejection reasons are loaded into the single
            // establishment control.
            ucCargaCambioEstablecimiento.BuscarEstablecimientos();//Buscar establecimientos
            ucCargaCambioEstablecimiento.BuscarAccionCarga();//Buscar Acciones
            ucCargaCambioEstablecimiento.BuscarRechazoCarga();//Buscar Rechazos
            #endregion
            #region "Parámetros Masivo"
            //RP
            ucCargaCambioRPMasivo.EsCarga = true;
            ucCargaCambioRPMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;//todos los campos-campo-grupo single
            ucCargaCambioRPMasivo.teRPOrigen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioRPMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The mass RP control also hides the new-RP item, because in mass mode the new RP is
            // built from teLetra plus each animal's current RP (see
            // AgregarSeleccionadosAPrincipal_CambioRP).
            ucCargaCambioRPMasivo.lciNuevoRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //Lotes
            ucCargaCambioLoteMasivo.EsCarga = true;
            ucCargaCambioLoteMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;//todos los campos-campo-grupo single
            ucCargaCambioLoteMasivo.teLoteOrigen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioLoteMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioLoteMasivo.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);//Buscar lotes
            ucCargaCambioLoteMasivo.BuscarAccionCarga();//Buscar Acciones
            ucCargaCambioLoteMasivo.BuscarRechazoCarga();//Buscar Rechazos
            //Establecimientos
            ucCargaCambioEstablecimientoMasivo.EsCarga = true;
            ucCargaCambioEstablecimientoMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;//todos los campos-campo-grupo single
            ucCargaCambioEstablecimientoMasivo.teEstablecimientoOrigen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioEstablecimientoMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The mass establishment control hides both the new-RP item and the weight item.
            ucCargaCambioEstablecimientoMasivo.lciNuevoRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioEstablecimientoMasivo.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCambioEstablecimientoMasivo.BuscarEstablecimientos();//Buscar establecimientos
            ucCargaCambioEstablecimientoMasivo.BuscarAccionCarga();//Buscar Acciones
            ucCargaCambioEstablecimientoMasivo.BuscarRechazoCarga();//Buscar Rechazos
            #endregion
            // Finds the parameter whose Referencia is 18 for the current establishment and casts
            // its Valor to int, and this value chooses the identifier radio button and the RP
            // label.
            int parametroFormatoCaravana = (int)(RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)).Valor;
            // Values 1, 2 and 3 select Caravana, electronic id and traceability, and any other
            // value falls back to Caravana, so the form always has one option checked.
            if (parametroFormatoCaravana == 1)
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }
            else if (parametroFormatoCaravana == 2)
            {
                rbIdentificadorElectronico.Checked = true;
                lciRP.Text = "Id. Electrónico";
            }
            else if (parametroFormatoCaravana == 3)
            {
                rbTrazabilidad.Checked = true;
                lciRP.Text = "Trazabilidad";
            }
            else
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }
            // The Count check avoids calling Max on an empty sequence, which would throw; for
            // example, numbers "5", "x" and "12" become 5, 0 and 12, giving 12.
            if (RepositorioParametros.Responsables.Count() > 0)
                ContResponsables = RepositorioParametros.Responsables.Select(e => int.TryParse(e.Numero, out var num) ? num : 0).Max();
            // The data context is disposed when the block ends, so the lots are materialised with
            // ToList inside it.
            using (CDatos.Model context = new CDatos.Model())
            {
                List<Lote> lotes = context.Lotes.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).ToList();
                // Max over Numero is only reached when at least one lot exists, because Max on an
                // empty query would fail.
                if (lotes.Count() > 0) ContLotes = context.Lotes.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Max(e => e.Numero);
            }
            // Two handler instances are shared: all three single controls trigger the add button,
            // and all three mass controls trigger the validated next step.
            EventHandler handler1 = new EventHandler(TuControlUsuario_TeclaMasPresionada);
            EventHandler handler2 = new EventHandler(TuControlUsuarioMasivo_TeclaMasPresionada);
            ucCargaCambioEstablecimiento.TeclaMasPresionada += handler1;
            ucCargaCambioEstablecimientoMasivo.TeclaMasPresionada += handler2;
            ucCargaCambioLote.TeclaMasPresionada += handler1;
            ucCargaCambioLoteMasivo.TeclaMasPresionada += handler2;
            ucCargaCambioRP.TeclaMasPresionada += handler1;
            ucCargaCambioRPMasivo.TeclaMasPresionada += handler2;
            // Column state is initialised here and again at the end of
            // InicializarListaDeEntidades, after the grids get new data sources.
            InicializarEstadoDeColumnasAnimales();
            // Registrar el método HandleCacheUpdated
            AnimalCache.CacheUpdated += AnimalCache.HandleCacheUpdated;
        }
        /// <summary>
        /// Plus-key handler for the single controls; it behaves as if sbAgregar were clicked.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // While the flag is set, a second plus-key event that arrives during the click is
            // ignored.
            if (!eventoManejado)
            {
                eventoManejado = true;
                // PerformClick runs the click handler synchronously, so the flag is cleared only
                // after that handler returns.
                sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }
        /// <summary>
        /// Plus-key handler for the mass controls. It validates the initial data of the chosen
        /// event type and, only when that validation passes, clicks sbSiguienteMasivo.
        /// </summary>
        private void TuControlUsuarioMasivo_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejadoMasivo)
            {
                eventoManejadoMasivo = true;
                // With no event selected, nothing happens apart from setting and clearing the
                // flag.
                if (sleEvento.EditValue != null)
                {
                    // EditValue holds ValorReferencia, the value member set in BuscarEventos, and
                    // its string form is parsed to int.
                    int tipoEvento = int.Parse(sleEvento.EditValue.ToString());
                    //Datos animal movimiento
                    if (tipoEvento == 19)
                    {
                        // For example, with event 19 ValidaInicial_CambioRP runs, and a false
                        // result leaves the form on the current step.
                        if (ValidaInicial_CambioRP())
                            sbSiguienteMasivo.PerformClick();
                    }
                    //Datos animal lote
                    if (tipoEvento == 1)
                    {
                        if (ValidaInicial_CambioLote())
                            sbSiguienteMasivo.PerformClick();
                    }
                    //Datos animal establecimiento
                    if (tipoEvento == 2)
                    {
                        if (ValidaInicial_CambioEstablecimiento())
                            sbSiguienteMasivo.PerformClick();
                    }
                }
                // The flag is reset once the chosen branch has finished, so the next plus-key
                // press is handled again.
                eventoManejadoMasivo = false;
            }
        }
        /// <summary>
        /// Replaces every working list with a new empty one and rebinds the grids and the
        /// responsible lookup, so rows from an earlier load are no longer shown.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaAnimales = new BindingList<GestionAnimales.VM_Animal>();
            // A BindingList raises change notifications, so rows added to listaAnimales show in
            // gridControl without rebinding.
            gridControl.DataSource = listaAnimales;
            //inicializar lista responsables
            listaResponsables = new List<Responsable>();
            ((RepositoryItemLookUpEditBase)sleResponsable.Properties).DataSource = listaResponsables;
            //lit animales para el evento asociado
            listEntidadesH = new List<Animal>();
            // Both animal lists and the selected-id list start empty here.
            listEntidadesM = new List<Animal>();
            animalesSeleccionados = new List<int>();
            //inicialzar lista tipos de eventos bovinos
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            //Lista Movimiento
            gvResultadosDeBusqueda_CambioRP.Columns.Clear();
            // Main result grids are bound to BindingLists, while partial grids get plain Lists,
            // which raise no change notifications, so the partial grids need an explicit refresh
            // after their lists change.
            listaEntidades_CambioRP = new BindingList<VM_CargasCambioRP>();
            gcResultadosDeBusqueda_CambioRP.DataSource = listaEntidades_CambioRP;
            listaEntidadesParciales_CambioRP = new List<VM_CargasCambioRP>();
            gridControlParcial_CambioRP.DataSource = listaEntidadesParciales_CambioRP;
            //Lista Lote
            gvResultadosDeBusqueda_CambioLote.Columns.Clear();
            listaEntidades_CambioLote = new BindingList<VM_CargasCambioLote>();
            gcResultadosDeBusqueda_CambioLote.DataSource = listaEntidades_CambioLote;
            listaEntidadesParciales_CambioLote = new List<VM_CargasCambioLote>();
            gridControlParcial_CambioLote.DataSource = listaEntidadesParciales_CambioLote;
            //Lista Establecimiento
            gvResultadosDeBusqueda_CambioEstablecimiento.Columns.Clear();
            listaEntidades_CambioEstablecimiento = new BindingList<VM_CargasCambioEstablecimiento>();
            gcResultadosDeBusqueda_CambioEstablecimiento.DataSource = listaEntidades_CambioEstablecimiento;
            listaEntidadesParciales_CambioEstablecimiento = new List<VM_CargasCambioEstablecimiento>();
            gridControlParcial_CambioEstablecimiento.DataSource = listaEntidadesParciales_CambioEstablecimiento;
            // Column state is reset after the grids are rebound.
            InicializarEstadoDeColumnasAnimales();
        }
        /// <summary>
        /// Refills the responsible lookup from RepositorioParametros.Responsables. The name is
        /// shown as the text, ResponsableId is stored as the value, and the popup lists number and
        /// name.
        /// </summary>
        private void BuscarResponsable()
        {
            // Old columns are cleared before new ones are added, so repeated calls do not stack
            // duplicate columns.
            listaResponsables.Clear();
            ((RepositoryItemGridLookUpEditBase)sleResponsable.Properties).View.Columns.Clear();
            // ToList makes a new list, so listaResponsables is replaced rather than refilled in
            // place.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            //responsable    
            BindingSource a = new BindingSource();
            a.DataSource = listaResponsables;
            ((RepositoryItemLookUpEditBase)sleResponsable.Properties).DataSource = a;
            ((RepositoryItemLookUpEditBase)sleResponsable.Properties).DisplayMember = "Nombre";
            ((RepositoryItemLookUpEditBase)sleResponsable.Properties).ValueMember = "ResponsableId";
            ((RepositoryItemGridLookUpEditBase)sleResponsable.Properties).View.Columns.AddVisible("Numero").Caption = "Número";
            ((RepositoryItemGridLookUpEditBase)sleResponsable.Properties).View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        /// <summary>
        /// Refills the event lookup with the bovine event types, leaving out ValorReferencia 3 and
        /// 4. It stores ValorReferencia as the value that the mass plus-key handler later parses.
        /// </summary>
        public void BuscarEventos()
        {

            listaEventos.Clear();
            ((RepositoryItemGridLookUpEditBase)sleEvento.Properties).View.Columns.Clear();
            // Only event types whose ValorReferencia is neither 3 nor 4 can be chosen.
            listaEventos = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia != 3 && x.ValorReferencia != 4).ToList();
            //evento    
            BindingSource a = new BindingSource();
            a.DataSource = listaEventos;
            ((RepositoryItemLookUpEditBase)sleEvento.Properties).DataSource = a;
            ((RepositoryItemLookUpEditBase)sleEvento.Properties).DisplayMember = "Descripción";
            ((RepositoryItemLookUpEditBase)sleEvento.Properties).ValueMember = "ValorReferencia";
            ((RepositoryItemGridLookUpEditBase)sleEvento.Properties).View.Columns.AddVisible("Descripción").Caption = "Evento";
        }
        /// <summary>
        /// Loads the responsible lookup and then the event lookup, and neither load depends on the
        /// other.
        /// </summary>
        private void CargarCombos()
        {
            BuscarResponsable();
            BuscarEventos();
        }

        #region "Field Totales Grilla CambioRP"
        /// <summary>
        /// Adds a left-aligned "Total: n" row-count summary to the first visible column of the RP
        /// result grid and turns on the footer.
        /// </summary>
        private void PonerTotales_CambioRP()
        {
            // When no column is visible, there is nowhere to put the total and nothing changes.
            if (gvResultadosDeBusqueda_CambioRP.VisibleColumns.Count > 0)
            {
                // VisibleColumns is ordered by display position, and AbsoluteIndex maps that
                // column back into the Columns collection.
                GridColumn firstColumn = gvResultadosDeBusqueda_CambioRP.VisibleColumns[0];
                GridColumnSummaryItem it = new GridColumnSummaryItem();
                // Clearing the summary first leaves only one count item on the column, even after
                // repeated calls.
                gvResultadosDeBusqueda_CambioRP.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_CambioRP.Columns[firstColumn.AbsoluteIndex].Width = 250;
                it.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The footer text uses HTML-style markup, and {0} receives the count, for example
                // "Total: 12".
                it.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_CambioRP.Columns[firstColumn.AbsoluteIndex].Summary.Add(it);
                // The handler captures firstColumn and left-aligns only that column's footer cell.
                gvResultadosDeBusqueda_CambioRP.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_CambioRP.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near; // Alinea el texto a la izquierda
                        e.Appearance.Options.UseTextOptions = true; // Inicializa las opciones de texto
                    }
                };
                gvResultadosDeBusqueda_CambioRP.OptionsView.ShowFooter = true;
            }
        }
        #endregion
        /// <summary>
        /// Builds RP-change rows from the animals selected in gridView1, validates the whole batch,
        /// then appends it to the given list and rebinds the RP result grid.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_CambioRP(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                #region "Parte 1: Cargando datos"
                string rp = null;
                List<VM_CargasCambioRP> listEntidades = new List<VM_CargasCambioRP>();
                // The caller must pass a BindingList<VM_CargasCambioRP>; any other type throws
                // here, and the catch below reports the error.
                BindingList<VM_CargasCambioRP> listVM = (BindingList<VM_CargasCambioRP>)listaDeEntidadesGenerica;
                // Every data row is visited, but only selected rows whose VM_Animal has an
                // EntidadOrigen produce an entry.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        object fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                        if (fila != null)
                        {
                            VM_CargasCambioRP entidad = new VM_CargasCambioRP();
                            Animal filaSeleccionada = (Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RPAnterior = rp;
                            // Responsible name and id are copied only when the mass control has a
                            // responsible chosen, and the id comes from parsing its EditValue.
                            if (ucCargaCambioRPMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaCambioRPMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(ucCargaCambioRPMasivo.sleResponsable.EditValue.ToString());
                            }
                            // New RP is the upper-cased letter placed before the current RP; for
                            // example, letter "a" and RP "1234" give "A1234".
                            entidad.RPNuevo = teLetra.Text.ToUpper() + rp;
                            // When the mass control has no date, the fixed date 1950-01-01 is used
                            // instead.
                            if (ucCargaCambioRPMasivo.deFecha.EditValue != null && ucCargaCambioRPMasivo.deFecha.Text != "")
                                entidad.Fecha = ucCargaCambioRPMasivo.deFecha.DateTime.Date;
                            else
                                entidad.Fecha = System.DateTime.Parse("01/01/1950");
                            entidad.Observaciones = ucCargaCambioRPMasivo.meNotas.Text;
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;
                            // Duplicates within this batch are skipped, and so is any animal for
                            // which BuscarEnLista_CambioRP returns true for the same previous RP
                            // and date.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_CambioRP(entidad.RPAnterior, entidad.Fecha))
                                listEntidades.Add(entidad);
                        }
                    }
                }
                #endregion
                #region "Parte 2: Validación"
                // The batch is validated as a whole before any row reaches the grid.
                await ValidaCargaCambioRPAsync(listEntidades);
                #endregion
                #region "Parte 3: Sumando datos a la grilla"
                foreach (VM_CargasCambioRP entidadOrigen in listEntidades)
                {
                    // A row without an origin gets itself as its origin, so code that reads
                    // EntidadOrigen always finds an object.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }
                // Detaching and reattaching the list makes the grid rebind to it, so the newly
                // added rows are displayed.
                gcResultadosDeBusqueda_CambioRP.RefreshDataSource();
                gcResultadosDeBusqueda_CambioRP.DataSource = null;
                gcResultadosDeBusqueda_CambioRP.DataSource = listVM;
                gvResultadosDeBusqueda_CambioRP.RefreshData();
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure, including a wrong list type or a validation error, is shown in a
                // message box titled with the form's caption.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "Funciones CambioRP"
        /// <summary>
        /// Public entry point that prepares the form for an RP-change load by running
        /// ConfiguraCargaCambioRP.
        /// </summary>
        public void PrepararParaCargaCambioRP()
        {
            ConfiguraCargaCambioRP();
        }
        #endregion
    }
}
