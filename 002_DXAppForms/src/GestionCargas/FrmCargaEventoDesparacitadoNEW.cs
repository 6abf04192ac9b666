/*
 * Builds a load of deworming-style event rows (VM_CargasDesparacitado) in one grid, fed from an
 * Excel sheet, from the caravana and selection sub-forms, or from an existing load read from the
 * database. Each new row is matched to an animal of the current establishment by RP, Trazabilidad
 * or IdentificadorElectronico and then validated, and the grid paints it by its validation text.
 * Radio buttons filter the grid by CodigoValidacion, where 1 is error, 2 is warning and 0 is
 * correct. Every path works on the same BindingList in listaEntidades, and idCarga names the
 * database load that saving or deleting acts on. idCarga has to be resolved through
 * RutinasCargas.BuscarCarga, or set by opening a load, before rows are saved against it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using SpreadsheetLight;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionResponsables;
using CDatos;
using CDatos.DataModel;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using DXApp.Forms.Eventos;
using CriarUpdater;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using static CDatos.ConexionActual;
using Keys = System.Windows.Forms.Keys;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Tab form for one load. The constructor binds an empty list and builds the grid columns.
    /// Import, sub-form or database reads then fill listaEntidades. The save and delete buttons
    /// push the rows or the whole load to the database through RutinasCargas and a transactional
    /// delete.
    /// </summary>
    public class FrmCargaEventoDesparacitadoNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Supplies the "AnimalInexistente" message written into rows that match no animal.
        /// </summary>
        private ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
        /// <summary>
        /// Supplies the dialog texts shown when a save or delete of the load fails.
        /// </summary>
        private ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
        /// <summary>
        /// Backing list of the responsible lookup. MasResponsable replaces it with a fresh list
        /// wrapped in a BindingSource, and CargarCombos always passes whichever list is current.
        /// </summary>
        private List<CDatos.DataModel.Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Set by the caller. When it is 1, saving first updates the header of the existing load,
        /// and opening a load leaves the save button enabled.
        /// </summary>
        public int Estado { get => estado; set => estado = value; }
        private int estado = 0;
        /// <summary>
        /// Database id of the load being edited, with -1 meaning none yet. It is filled by
        /// BuscarCarga (before an import, or from ConfiguraCarga) or by EjecutarBusquedaConsulta,
        /// and reset by NuevaCarga. Deleting the whole load only runs when it is positive.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Load type code passed unchanged to BuscarCarga and GuardarCarga_DesparacitadoAsync.
        /// </summary>
        private int tipoCarga = 6;
        /// <summary>
        /// While false, an Excel import clears listaEntidades before adding rows; the code here
        /// only ever assigns false, so each import replaces the grid contents.
        /// </summary>
        private bool agregaRango = false;
        /// <summary>
        /// Declared as IBindingList but always holding a BindingList&lt;VM_CargasDesparacitado&gt;.
        /// Most methods cast it back to that type, so storing any other list here breaks those
        /// casts at run time.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Field names of the grid's visible columns, recorded once by InicializarEstadoDeColumnas.
        /// </summary>
        private List<string> columnasCargadas;
        private Negocio.Clases.FocoControles f;
        public VMUnico EntidadOrigen;
        /// <summary>
        /// Rows read from the Excel file in progress. ValidaBuscarEnLista checks it as well as the
        /// grid, so a repeated animal and date within one file is flagged.
        /// </summary>
        private List<VM_CargasDesparacitado> listaImportada { get; set; }
        private EventoAborto entidadPrincipal;
        /// <summary>
        /// When true, ConfiguraCarga resolves idCarga for the header date as soon as
        /// PrepararParaCarga is called.
        /// </summary>
        public bool EsAlta = false;

        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private DevExpress.XtraEditors.SimpleButton sbEditar;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciTodos;
        private DevExpress.XtraLayout.LayoutControlItem lciAdvertencia;
        private DevExpress.XtraLayout.LayoutControlItem lciCorrectos;
        private DevExpress.XtraLayout.LayoutControlItem lciErrores;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCabeceraCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiBorrarCarga;
        private DevExpress.XtraBars.Navigation.NavButton bbiCabeceraExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiCaravana;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionar;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarExcel;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.ComponentModel.IContainer components = null;

        public FrmCargaEventoDesparacitadoNEW()
        {
            // The order matters. The grid must first be bound to the empty typed list so that
            // InicializarEstadoDeColumnas can build columns from the row type, and PonerTotales
            // needs those visible columns to exist.
            InitializeComponent();
            InicializarListaDeEntidades();
            // Caps the header date at the moment the form opens, so a future load date cannot be
            // picked.
            deFechaCarga.Properties.MaxValue = DateTime.Now;

            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            // Caret-advancing date mask in day/month/year order, matching the dd/MM/yyyy text used
            // across the grid and the date handlers.
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;

            // Fills the responsible lookup before the grid is prepared; the lookup's list was
            // created empty just above.
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();
        }

        public void InicializarListaDeEntidades()
        {
            // The lookup is pointed at this list before CargarCombos fills it, so the lookup shows
            // whatever the helper adds.
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            animalesSeleccionados = new List<int>();
            // Clearing the columns lets PopulateColumns rebuild them from the new list's item type
            // instead of keeping any columns left from earlier.
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasDesparacitado>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasDesparacitado>();
        }

        private void CargarCombos()
        {
            // The list is passed along with the editor so the helper can fill the same object the
            // lookup is already bound to.
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            // Any change of that editor resets the form to an empty new load.
            NuevaCarga();
        }

        // Importar desde Excel

        public async Task ImportarExcelSpreadSheet()
        {
            // Reads a user-chosen .xlsx with SpreadsheetLight. Columns are found by the header
            // text in row 1, so their order in the file is free but the header names must match
            // exactly. A missing header gives FindIndex -1 and column index 0. Rows are built,
            // checked for date and duplicates, validated against the database as a batch, and then
            // appended to the bound list in one suspended grid update. Exceptions are rethrown to
            // the caller after the grid and splash are restored.
            string ruta = "";
            // Records that BeginUpdate has been called, so the catch block only calls EndUpdate
            // when there is an update to close.
            bool actualizando = false;

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                // A cancelled dialog skips everything and leaves the grid untouched.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {

                        ruta = openfile1.FileName;
                        // Clears the grid before the file is read, so a file that later fails to
                        // load leaves the grid empty.
                        if (!agregaRango) listaEntidades.Clear();
                        //Lee el excel

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        // The wait form opened just above stays up through the database validation
                        // and is closed on both the success and failure paths.
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // Last used row and column of the sheet, which bound both loops below.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        int sec = 1;
                        List<string> columnas = new List<string>();

                        // Headers are stored 0-based, so every lookup adds 1 to get
                        // SpreadsheetLight's 1-based column. For example, a "Fecha" header in the
                        // fourth column has index 3 and is read from column 4.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        listaImportada = new List<VM_CargasDesparacitado>();
                        listaImportada.Clear();

                        // Suspends grid repainting and removes the focus handler while rows are
                        // added, so neither fires once per row.
                        gcResultadosDeBusqueda.BeginUpdate();
                        actualizando = true;
                        //  Detach event
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns
                                      .Select(c => c.FieldName)
                                      .ToArray();

                        // Data starts at row 2. A row whose Caravana, Trazabilidad and
                        // IdentificadorElectronico cells are all blank is skipped and uses no
                        // Orden number.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1))
                                && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1))
                                && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            }

                            VM_CargasDesparacitado entidad = new VM_CargasDesparacitado();

                            // RP takes the first non-empty identifier in the order Caravana,
                            // Trazabilidad, IdentificadorElectronico. A row with a blank Caravana
                            // and a Trazabilidad of "UY123" gets RP "UY123", and the database
                            // matching later tries that text against all three identifier fields.
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null
                                && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null
                                  && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null
                                  && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            // The remaining cells are copied as text, except Fecha (read as a
                            // date) and CondicionCorporal (read as a double). The "Notas" header
                            // feeds Observaciones and "Lote" feeds LoteNuevo.
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);

                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                            // Orden counts only the kept rows. If rows 2 and 4 hold data and row 3
                            // is blank, they get Orden 1 and 2, and the later sort on Orden shows
                            // them in file order.
                            entidad.Orden = sec;
                            sec += 1;

                            // Estado 0 marks a row not yet saved, while rows read from the
                            // database get 1. The exit checks and the edit and delete buttons rely
                            // on this. OrigenCargaId is a fixed code kept with the row and copied
                            // back after an edit.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // A row whose date equals the one parsed from "01/01/1900" gets error
                            // code 1 and is not checked for duplicates.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                            {
                                // ValidaBuscarEnLista found the same animal with the same date in
                                // the grid or earlier in this file. The row is still added, with
                                // error code 1.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // Every row is kept, errors included. ValidaCargaDesparacitadoAsync
                            // then runs over all of them, and for a row that matches no animal it
                            // overwrites these fields with the AnimalInexistente message.
                            listaImportada.Add(entidad);
                        }
                        // The batch validation runs on a worker thread. The rows are not yet in
                        // the bound list at that point, so the grid does not see them change from
                        // another thread.
                        await ValidaCargaDesparacitadoAsync(listaImportada);

                        // Appending to the existing bound list, rather than replacing the
                        // DataSource, keeps any filter-free binding the grid already holds on
                        // listaEntidades.
                        BindingList<VM_CargasDesparacitado> listVM = (BindingList<VM_CargasDesparacitado>)listaEntidades;

                        // Sorting on Orden shows rows in file order whatever order the list holds
                        // them in.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (VM_CargasDesparacitado entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                // A row points at itself as its origin. sbEditar and sbEliminar
                                // follow EntidadOrigen from the focused row to find the element to
                                // replace or remove in listaEntidades.
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        //  Attach event again
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                        // Closes the update opened above and clears the flag, so a later exception
                        // does not call EndUpdate a second time.
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizando = false;
                        // Invoked by hand with null arguments, since no focus change was raised
                        // while the handler was detached.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                }
            }
            catch
            {
                // Removing the handler before adding it leaves exactly one subscription whether
                // the failure came before or after the re-attach above.
                if (actualizando)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // Closes the wait form and rethrows, so bbiExcel_ElementClick shows the exception
                // text.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                throw;
            }

        }

        /// <summary>
        /// Validates a batch of rows with one database query. It loads every animal of the current
        /// establishment whose RP, Trazabilidad or IdentificadorElectronico appears among the rows'
        /// RP values, and includes their Desparacitados and Descartes for
        /// RutinasCargas.ValidaCarga_Desparacitado. Each row is then matched in memory and either
        /// validated or marked as an unknown animal. The whole body runs inside Task.Run, so the UI
        /// thread stays free while the query executes.
        /// </summary>
        public async Task ValidaCargaDesparacitadoAsync(List<VM_CargasDesparacitado> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Null and empty RPs are left out of the set. Such a row can then only match
                // through its AnimalId, and only if that animal was loaded for another row.
                var rpListHashSet = listaAnimales
                    .Select(y => y.RP)
                    .Where(y => !string.IsNullOrEmpty(y))
                    .ToHashSet();

                // The context lives only for this query. The list is read without change tracking
                // because the loaded animals are only used as input to validation.
                using (Model dbContext = CrearDbContext())
                {
                    // Traigo los animales que matchean en rp o trazabilidad o identificador electronico
                    var animalesEnEstabYRequestYaCargado = dbContext.Animales
                        .AsNoTracking()
                        .Include(x => x.Desparacitados)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                 && (
                                        rpListHashSet.Contains(x.RP)
                                     || rpListHashSet.Contains(x.Trazabilidad)
                                     || rpListHashSet.Contains(x.IdentificadorElectronico)
                                    )
                                )
                        .ToList();

                    // Matching is case-insensitive and tries RP first, then Trazabilidad, then
                    // IdentificadorElectronico, then a positive AnimalId. A row "ab12" matches an
                    // animal whose RP is "AB12" before another animal whose Trazabilidad is
                    // "ab12".
                    foreach (var entidad in listaAnimales)
                    {
                        // primer matcheo por RP,luego caravana ,luego chip
                        var animalDeLaLista = animalesEnEstabYRequestYaCargado.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                                ?? animalesEnEstabYRequestYaCargado.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                                ?? animalesEnEstabYRequestYaCargado.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                                ?? animalesEnEstabYRequestYaCargado.FirstOrDefault(x => x.AnimalId == entidad.AnimalId && entidad.AnimalId > 0);
                        // When an animal is found, the shared validation routine receives the row,
                        // the animal with its loaded events, and the establishment id.
                        if (animalDeLaLista != null)
                        {
                            RutinasCargas.ValidaCarga_Desparacitado(entidad, animalDeLaLista, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // No animal matched: error code 1, with the text taken from the form's
                            // resources.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }


        /// <summary>
        /// Import button handler. It resolves idCarga for the header date if no load is set yet,
        /// brings an open instance of this form forward, and runs the import. It then enables the
        /// filters and row buttons and recounts the footer. Because the handler is async void, any
        /// exception, including one rethrown by the import, is caught here and shown with its full
        /// text.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The load is looked up or obtained for the current header date, so the date has
                // to be chosen before importing.
                if (idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // Searches the main MDI form's children for a form of this type, which can be this
                // same instance.
                var frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDesparacitadoNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }
                // The steps after this line also run when the file dialog was cancelled, since the
                // import simply returns in that case.
                await ImportarExcelSpreadSheet();
                LimpiarControles();
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
                lciAdvertencia.Visibility = LayoutVisibility.Always;
                lciErrores.Visibility = LayoutVisibility.Always;
                lciCorrectos.Visibility = LayoutVisibility.Always;
                lciTodos.Visibility = LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                // Recounts the footer after the new rows arrive.
                PonerTotales();
                Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;

        }


        /// <summary>
        /// Opens an Excel template for this load type. It uses PLANTILLAS\CargaDesparacitado.xlsx
        /// under the application folder, asking ExportarListaAExcel for a header-only sheet when
        /// that file is absent. It copies the template to the last export folder under a
        /// time-stamped name and opens the copy.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Obtiene la ruta de la plantilla en la raíz del proyecto (Application.StartupPath)
            string rutaPlantilla = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaDesparacitado.xlsx");

            if (!File.Exists(rutaPlantilla))
            {
                // These headers are the same names ImportarExcelSpreadSheet looks up, so renaming
                // one here breaks the matching column on import.
                var listaHeader = new List<string> { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Medicamento", "Responsable", "Accion", "Rechazo", "CondicionCorporal", "Lote", "Notas" };
                Negocio.Clases.Operatoria.ExportarListaAExcel(listaHeader, "CargaDesparacitado");
            }
            try
            {
                // The last export folder comes from user settings. When it is empty or no longer
                // exists, a Criar folder under the user's documents folder is created and used
                // instead.
                var ultimaCarpeta = Properties.Settings.Default.UltimaRutaExportacion;
                // Si no hay carpeta guardada o ya no existe, creamos la pormisa
                if (string.IsNullOrWhiteSpace(ultimaCarpeta)
                    || !Directory.Exists(ultimaCarpeta))
                {
                    ultimaCarpeta = Path.Combine(
                        Environment.GetFolderPath(Environment
                                                 .SpecialFolder
                                                 .Personal),
                        "Criar");
                    Directory.CreateDirectory(ultimaCarpeta);
                }
                // guarda esa misma carpeta en la configuración
                Properties.Settings.Default.UltimaRutaExportacion = ultimaCarpeta;
                // The folder is saved on every click, even when it did not change.
                Properties.Settings.Default.Save();

                // The name carries the time to the second, and the copy refuses to overwrite. Two
                // clicks within the same second therefore throw, and the catch below shows the
                // error.
                string nuevoNombre = $"CargaDesparacitado{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                string rutaDeGuardado = Path.Combine(ultimaCarpeta, nuevoNombre);

                File.Copy(rutaPlantilla, rutaDeGuardado, overwrite: false);

                // Abre el archivo guardado directamente
                Process.Start(rutaDeGuardado);
            }
            catch (Exception ex)
            {
                // Any failure in copying or opening, including a template that still does not
                // exist, ends here in a message box.
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // totales
        private void PonerTotales()
        {
            // Puts a row count in the footer under the first visible column, aligned left. The
            // column's summaries are cleared first, so repeated calls after each rebind keep a
            // single count item. With no visible columns nothing is done.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem sumItem = new GridColumnSummaryItem();
                // The first visible column is located again through its AbsoluteIndex in the full
                // column collection, because the summary lives on the column object.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                sumItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The count is wrapped in a paragraph tag with left text alignment, and the footer
                // draw handler below also sets Near alignment on that cell.
                sumItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(sumItem);
                gvResultadosDeBusqueda.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Mostrar la línea de totales en el pie del grid
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        // FIN totales


        public void PrepararParaCarga()
        {
            // Public entry point for callers before the form is shown; it defers to
            // ConfiguraCarga.
            ConfiguraCarga();
        }
        private void ConfiguraCarga()
        {
            // Only for a new load (EsAlta): resolves idCarga from the header date, which is still
            // the construction time unless it was changed.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

        }
        private void LimpiarControles()
        {

        }

        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // Sets read-only on the three header editors together. Any exception while doing so is
            // swallowed.
            try
            {
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
            }
            catch (Exception)
            {

            }
        }
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            // Opens an existing load. It records its id, copies its header into the editors, and
            // appends its stored events to the grid while updates are suspended. It then sets
            // which buttons apply to a load already in the database. A null load leaves idCarga
            // and the header as they were and adds no rows.
            Cursor.Current = Cursors.WaitCursor;
            if (carga != null)
                idCarga = carga.CargaId;

            CargarInfoCarga(carga);

            gcResultadosDeBusqueda.BeginUpdate();
            //  Detach event
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda.VisibleColumns
                                      .Select(c => c.FieldName)
                                      .ToArray();
            // BuscarConsulta appends to listaEntidades and does not clear it, so rows already in
            // the grid stay.
            BuscarConsulta(listaEntidades, columnasACargar, carga);

            //  Attach event again
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // The three editors are made read-only and then editable again below, so the header
            // ends up editable.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            // Only a caller that set Estado to 1 gets an enabled save button for an opened load.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;
            sbAnterior.Visible = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            Cursor.Current = Cursors.Default;
            // The whole-load delete button is shown only here and hidden again by NuevaCarga, so
            // it is offered only for a load opened from the database.
            bbiBorrarCarga.Visible = true;

        }

        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                // Without a responsible on the load, the lookup keeps whatever value it already
                // had.
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }
        }

        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            // Reads every stored event with the given CargaId, eager-loading the related names,
            // and converts each event that has an animal into a grid row marked as saved (Estado
            // 1). Rows are appended to the passed list, sorted on Orden and counted. Any exception
            // is shown in a message box and leaves the rows added so far.
            try
            {
                List<VM_CargasDesparacitado> varEntidades = new List<VM_CargasDesparacitado>();
                BindingList<VM_CargasDesparacitado> varBindingList = (BindingList<VM_CargasDesparacitado>)listaDeEntidadesGenerica;
                if (carga != null)
                {
                    using (Model dbContext = CrearDbContext())
                    {
                        // Loading the related entities here lets each display name be copied
                        // without another query per row.
                        var desparacitado = dbContext.Desparacitados
                            .Include(x => x.Responsable)
                            .Include(x => x.Animal)
                            .Include(x => x.Medicamento)
                            .Include(x => x.CambioLote)
                            .Include(x => x.CambioLote.LoteDestino)
                            .Include(x => x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Include(x => x.AccionASeguir)
                            .Include(x => x.AccionASeguir.Accion)
                            .Where(x => x.CargaId == carga.CargaId)
                            .ToList();

                        foreach (var ev in desparacitado)
                        {
                            VM_CargasDesparacitado entidad = new VM_CargasDesparacitado();

                            // Events without a loaded animal produce no row.
                            if (ev.Animal != null)
                            {
                                entidad.AnimalId = ev.AnimalId;
                                // The row's RP uses the same priority as the Excel import: RP,
                                // then Trazabilidad, then IdentificadorElectronico.
                                if (ev.Animal.RP != null && ev.Animal.RP != "")
                                    entidad.RP = ev.Animal.RP;
                                else if (ev.Animal.Trazabilidad != null && ev.Animal.Trazabilidad != "")
                                    entidad.RP = ev.Animal.Trazabilidad;
                                else if (ev.Animal.IdentificadorElectronico != null && ev.Animal.IdentificadorElectronico != "")
                                    entidad.RP = ev.Animal.IdentificadorElectronico;

                                if (ev.Medicamento != null)
                                {
                                    entidad.MedicamentoId = ev.MedicamentoId;
                                    entidad.Medicamento = ev.Medicamento.Descripcion;
                                }

                                // Lot, action and rejection are copied only when both the link and
                                // its target entity exist, so a partial link leaves both the id
                                // and the text empty.
                                if (ev.CambioLote != null)
                                    if (ev.CambioLote.LoteDestino != null)
                                    {
                                        entidad.LoteDestinoId = ev.CambioLote.LoteDestinoId;
                                        entidad.LoteNuevo = ev.CambioLote.LoteDestino.Descripcion;
                                    }


                                if (ev.AccionASeguir != null)
                                    if (ev.AccionASeguir.Accion != null)
                                    {
                                        entidad.AccionId = ev.AccionASeguir.AccionId;
                                        entidad.Accion = ev.AccionASeguir.Accion.Detalle;
                                    }

                                if (ev.AccionRechazo != null)
                                    if (ev.AccionRechazo.Rechazo != null)
                                    {
                                        entidad.RechazoId = ev.AccionRechazo.RechazoId;
                                        entidad.Rechazo = ev.AccionRechazo.Rechazo.Detalle;
                                    }

                                // The stored condition value is converted to double for the row; a
                                // null leaves CC at its default.
                                if (ev.CondicionCorporal.HasValue)
                                    entidad.CC = (double)ev.CondicionCorporal.Value;

                                entidad.Observaciones = ev.Observaciones;
                                entidad.Fecha = ev.Fecha;

                                if (ev.Responsable != null)
                                {
                                    entidad.ResponsableId = ev.ResponsableId;
                                    entidad.Responsable = ev.Responsable.Nombre;
                                }


                                // A null stored order leaves Orden at 0, so those rows sort first.
                                if (ev.OrdenCarga != null)
                                    entidad.Orden = ev.OrdenCarga.Value;

                                // Estado 1 makes RowStyle paint the row gray and keeps it out of
                                // the unsaved-row checks and the edit and delete buttons.
                                entidad.Estado = 1;
                                // The stored validation text returns with the row. The gray
                                // painting for Estado 1 still takes precedence over the color that
                                // text would give.
                                entidad.ErrorValidacion = ev.ErrorValidacion;

                                if (!varEntidades.Contains(entidad))
                                    varEntidades.Add(entidad);
                            }
                        }
                    }
                }

                foreach (VM_CargasDesparacitado entidad in varEntidades)
                {
                    if (entidad.EntidadOrigen == null)
                    {
                        // Each row becomes its own origin, so edit and delete can find it in the
                        // list.
                        entidad.EntidadOrigen = entidad;
                    }
                    varBindingList.Add(entidad);
                }

                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                PonerTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            // Edit and delete are enabled only when the focused row is unsaved (Estado 0).
            // Clicking a saved row leaves both buttons as they were.
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    if (gvResultadosDeBusqueda.GetFocusedRow() != null)
                    {
                        if (((VM_CargasDesparacitado)gvResultadosDeBusqueda.GetFocusedRow()).Estado == 0)
                        {
                            sbEditar.Enabled = true;
                            sbEliminar.Enabled = true;
                        }
                    }
                }
                else
                {
                    sbEditar.Enabled = false;
                    sbEliminar.Enabled = false;
                }
            }
        }
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            //doblk click muestra la ficha del animal
            object row = null;
            // Double-click opens the animal's record. Rows without an AnimalId do nothing.
            row = gvResultadosDeBusqueda.GetFocusedRow();

            if (row != null)
            {
                VM_CargasDesparacitado entidad = (VM_CargasDesparacitado)row;
                if (entidad.AnimalId.HasValue)
                    ConsultarRegistro(entidad.AnimalId.Value);
            }
        }

        private void ConsultarRegistro(int idAni)
        {
            // Loads the animal and its indicators and opens the animal record form without
            // blocking. If this form already has such a child, that child is brought forward
            // instead and the requested animal is not loaded into it. An animal that does not
            // exist gives an error box.
            Animal myEntidad = null;
            Cursor.Current = Cursors.WaitCursor;
            using (Model dbContext = CrearDbContext())
            {
                myEntidad = dbContext.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                var frmF_ani = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);

                if (myEntidad != null)
                {
                    // The search covers this form's own MdiChildren, not the main window's.
                    var frmFicha = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                    if (frmFicha != null)
                    {
                        frmFicha.BringToFront();
                        return;
                    }

                    FrmFichaAnimalEventos frm = new FrmFichaAnimalEventos();
                    frm.VMAnimal = frmF_ani;
                    frm.Bovino = myEntidad;
                    frm.Show();
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }
            }
            // The wait cursor is restored here; the early return above skips this line.
            Cursor.Current = Cursors.Default;
        }

        public void InicializarEstadoDeColumnas()
        {
            // Builds the grid columns from the bound row type and hides the internal ones. It
            // needs gcResultadosDeBusqueda bound to the typed list first, and the field names used
            // below must exist on the row type or ColumnByFieldName returns no column.
            columnasCargadas = new List<string>();
            // Creates one column per public property of the row type currently bound.
            gvResultadosDeBusqueda.PopulateColumns();

            var columnasACargar = gvResultadosDeBusqueda.VisibleColumns
                                  .Select(c => c.FieldName)
                                  .ToArray();

            // Visible field names are recorded before any column is hidden.
            foreach (string columna in columnasACargar)
            {
                columnasCargadas.Add(columna);
            }

            var Gridcolumns = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn column in Gridcolumns)
            {
                if (column.Name == "colEstado")
                    column.Visible = false;

                if (column.Name == "colCodigoValidacion")
                    column.Visible = false;

                // Any column whose Name ends in "Id" is hidden, which covers every id column in
                // one rule.
                if (column.Name.EndsWith("Id"))
                    column.Visible = false;

                if (column.Name == "colValidacion")
                    column.Visible = false;

                if (column.Name == "colEntidadOrigen")
                    column.Visible = false;

                if (column.Name == "colCambioDG")
                    column.Visible = false;

                if (column.Name == "colLinea")
                    column.Visible = false;

            }
            // Widths for the long text columns. The grid does not auto-fit columns, since
            // ColumnAutoWidth is off.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;

            // RP is ordered by gvResultadosDeBusqueda_CustomColumnSort instead of plain text
            // order.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = ColumnSortMode.Custom;
        }

        private void NuevaCarga()
        {
            // Resets to a brand-new load. idCarga goes to -1 so the next import or save resolves a
            // load again. The header date returns to now, the responsible list is reloaded, the
            // header becomes editable, all rows are dropped and the filter texts are restored.
            LimpiarControles();
            idCarga = -1;

            f = new FocoControles();
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;

            entidadPrincipal = null;
            EntidadOrigen = null;
            // The whole-load delete only applies to a load opened from the database.
            bbiBorrarCarga.Visible = false;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new EventoAborto();
            agregaRango = false;
            // Only the in-memory rows are removed; nothing is deleted from the database.
            listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
        }

        /// <summary>
        /// Row colour comes from the ErrorValidacion text: a text starting "ok" is white,
        /// "insertado" is dark green, a text starting "advertencia" is yellow, and anything else is
        /// red.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles are group rows, which get no validation coloring.
            if (e.RowHandle < 0) return;

            String val = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
            // An empty validation text leaves the default appearance. Otherwise the lower-cased
            // text picks the color, and HighPriority lets it override other appearance settings.
            if (val != "")
            {
                if (val.ToLower().StartsWith("ok", StringComparison.Ordinal))
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else
                if (val.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
                else if (val.ToLower().StartsWith("advertencia", StringComparison.Ordinal))
                {
                    e.Appearance.BackColor = Color.LightYellow;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
            }

            // Applied after the validation colors, so a saved row (Estado shown as "1") is always
            // gray. For example, a loaded row whose text starts "Ok" is first set to white and
            // then to gray.
            String val1 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
            if (val1 == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }

            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (View == null) return;

            if ((e.RowHandle >= 0) || View.GroupCount == 0) return;
            Hashtable summaries = View.GetGroupSummaryValues(e.RowHandle);
            GridSummaryItem countSum = View.GroupSummary[0];
            int recordcount = System.Convert.ToInt32(summaries[countSum]);
        }
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle;
            sle = (SearchLookUpEdit)sender;
            // The two extra lookup buttons carry the tags "MAS" and "DELETE" in
            // InitializeComponent, and those tags select the action here.
            String accion = Convert.ToString(e.Button.Tag);

            if (accion == "MAS")
            {
                MasResponsable();
            }
            if (accion == "DELETE")
            {
                // Both the value and the text are cleared so the lookup shows empty.
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        private void MasResponsable()
        {
            //Responsable
            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            // Opens the responsible form modally in create mode. Whether or not one was created,
            // the active responsibles are then read again and the lookup rebound.
            CDatos.DataModel.Responsable ent = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref ent, null);
            frm.ShowDialog();

            BindingSource bindingSource1;

            using (Model dbContext = CrearDbContext())
            {
                // With proxy creation off, the loaded entities are plain objects that stay usable
                // after the context is disposed.
                dbContext.Configuration.ProxyCreationEnabled = false;
                // The shared repository list is replaced as well, so other forms that read
                // RepositorioParametros.Responsables see the refreshed list.
                RepositorioParametros.Responsables = dbContext.Responsables
                                                                .Where(x => x.Activo == true)
                                                                .ToList();
            }
            // A copy becomes the form's list, wrapped in a new BindingSource so the lookup rebinds
            // to it.
            listaResponsables = RepositorioParametros.Responsables.ToList();

            bindingSource1 = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource1;
        }


        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEditBase looktemp = sender as LookUpEditBase;
            // Delete closes the popup and clears the lookup value.
            if (e.KeyCode == Keys.Delete)
            {
                looktemp.ClosePopup();
                looktemp.EditValue = null;
            }
        }

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            // Pending rows are those unsaved (Estado 0) and not in error (CodigoValidacion other
            // than 1). For example, one saved row, one error row and one valid unsaved row give a
            // count of 1 and a prompt.
            BindingList<VM_CargasDesparacitado> listVM = (BindingList<VM_CargasDesparacitado>)listaEntidades;
            var sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (sel.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                // Yes disposes the form and discards the pending rows; No and Cancel both keep it
                // open.
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dr == System.Windows.Forms.DialogResult.Cancel || dr == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                // With nothing pending the form is disposed without asking.
                Dispose();
            }
        }



        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            // Reports whether the animal behind an identifier already has a row with the same date
            // in the grid or earlier in the current file. The identifier is resolved to an animal
            // of the current establishment by RP, then IdentificadorElectronico, then
            // Trazabilidad, costing up to three queries for each imported row. No animal found
            // means all three identifiers stay empty and the result is false.
            bool ret = false;
            string rparg = "";
            string idaRG = "";
            string rPTX = "";
            Animal entidad;
            using (Model dbContext = CrearDbContext())
            {
                entidad = dbContext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                              dbContext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                              dbContext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            }

            // The animal's three identifiers are compared with each list row's RP, because a row's
            // RP may hold any of them.
            if (entidad != null)
            {
                rparg = entidad.RP;
                idaRG = entidad.IdentificadorElectronico;
                rPTX = entidad.Trazabilidad;
            }

            foreach (VM_CargasDesparacitado itemlis in listaEntidades)
            {
                // The comparisons use == on strings, which is ordinal and case-sensitive, and the
                // dates must be equal including the time part. A row "AB12" is a duplicate of a
                // grid row "AB12" on the same date.
                if (rparg != "")
                    if (rparg == itemlis.RP && fecha == itemlis.Fecha)
                    {
                        return true;
                    }
            }
            foreach (VM_CargasDesparacitado itemlis in listaEntidades)
            {
                if (rPTX != "")
                    if (rPTX == itemlis.RP && fecha == itemlis.Fecha)
                    {
                        return true;
                    }
            }

            foreach (VM_CargasDesparacitado itemlis in listaEntidades)
            {
                if (idaRG != "")
                    if (idaRG == itemlis.RP && fecha == itemlis.Fecha)
                    {
                        return true;
                    }
            }



            // The row being checked has not yet been added to listaImportada, so it never matches
            // itself.
            foreach (VM_CargasDesparacitado itemlis in listaImportada)
            {
                if (rparg != "")
                    if (rparg == itemlis.RP && fecha == itemlis.Fecha)
                    {
                        return true;
                    }
            }
            foreach (VM_CargasDesparacitado itemlis in listaImportada)
            {
                if (rPTX != "")
                    if (rPTX == itemlis.RP && fecha == itemlis.Fecha)
                    {
                        return true;
                    }
            }

            foreach (VM_CargasDesparacitado itemlis in listaImportada)
            {
                if (idaRG != "")
                    if (idaRG == itemlis.RP && fecha == itemlis.Fecha)
                    {
                        return true;
                    }
            }

            return ret;
        }



        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The report subtitle is the establishment name with the owner's name in parentheses.
            // Without an owner the parentheses are empty.
            string establecimientoNombre = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                establecimientoNombre = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + establecimientoNombre + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Runs the whole-load deletion flow.
            LogicaDelBotonEliminar();

        }
        private async void LogicaDelBotonEliminar()
        {
            // The form is disabled through the confirmation and the deletion and enabled again at
            // the end.
            this.Enabled = false;
            bool puedeBorrar = true;
            var stext = "Desea Borrar la carga de Desparacitados correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                // Nothing is deleted unless a database load is set.
                if (idCarga > 0)
                    if (puedeBorrar)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaDesparacitado...");
                        // EliminarCarga closes the wait form itself on success; the close here
                        // covers the failure paths.
                        var b = await EliminarCarga();
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        if (!b)
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        }
                        else
                        {
                            // After a delete, the active-animal cache is cleared and the bull data
                            // and animal indicators are reloaded before the form is disposed.
                            AnimalCache.ClearCacheAnimalesActivos();
                            this.Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            Dispose();
                        }
                    }
            }
            this.Enabled = true;
        }

        private async Task<bool> EliminarCarga()
        {
            // Deletes the load's events in one transaction, together with those of its lot changes
            // that are still the latest one for their animal. It then removes the load or sets it
            // visible, depending on Validaciones.CargaVacia. It returns true on success, and also
            // when no load row exists for idCarga. Any exception returns false after logging.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var model = CrearDbContext())
                using (var transaction = model.Database.BeginTransaction())
                {

                    try
                    {
                        Trace.TraceInformation("Iniciando EliminarCargaDesparacitados..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                        // Obtener la carga
                        Carga carga = model.Cargas.Find(idCarga);
                        // A missing load is logged as an error but reported as success, so the
                        // caller still clears caches and closes the form.
                        if (carga == null)
                        {
                            Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                            return true;
                        }

                        List<EventoDesparacitado> DesparacitadosABorrar = model.Desparacitados
                            .Where(a => a.CargaId == idCarga)
                            .ToList();

                        // Agregar mensajes adicionales para proporcionar información detallada
                        Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                        Trace.TraceInformation($"Se encontraron {DesparacitadosABorrar.Count} desparacitados a borrar.");


                        // Every event stored under this load is removed.
                        model.Desparacitados.RemoveRange(DesparacitadosABorrar);

                        Trace.TraceInformation("Eliminando acciones realacionadas");


                        var loteosABorrar = new List<EventoCambioLote>();
                        var loteosPorAnimal = model.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                        // A lot change from this load is removed only when it is the animal's most
                        // recent one by date. An animal with a later change from another load
                        // keeps this one. Each check runs one query per lot change.
                        foreach (var loteo in loteosPorAnimal)
                        {
                            var uloteo = model.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                            if (uloteo != null)
                                if (uloteo.CambioLoteId == loteo.CambioLoteId)
                                    loteosABorrar.Add(loteo);
                        }

                        model.CambiosLote.RemoveRange(loteosABorrar);

                        // Guardar cambios en la base de datos
                        await model.SaveChangesAsync();
                        // Committed here, so the load removal or update below is saved after the
                        // transaction and outside it.
                        transaction.Commit();

                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        // Verificar si la carga está vacía y ajustar propiedades
                        if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                        {
                            Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                            // The load row is removed when Validaciones.CargaVacia reports it
                            // empty.
                            var cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (cargaABorrar != null)
                            {
                                model.Cargas.Remove(cargaABorrar);
                            }
                        }
                        else
                        {
                            Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                            var cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (cargaABorrar != null)
                            {
                                // Otherwise the load stays, with Visible set to 1 and marked
                                // modified.
                                cargaABorrar.Visible = 1;
                                model.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                            }
                        }

                        // Guardar cambios
                        await model.SaveChangesAsync();

                        Trace.TraceInformation("Borrado Ok");
                        Cursor.Current = Cursors.Default;

                        return true;
                    }
                    catch (Exception e)
                    {
                        // Rolls back the transaction and reports failure to
                        // LogicaDelBotonEliminar.
                        transaction.Rollback();
                        // Manejar excepciones internas y realizar un rollback si es necesario
                        Trace.TraceError("Error en EliminarCargaDesparacitado: " + e.Message);
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Manejar excepciones externas
                Trace.TraceError("Error en EliminarCargaDesparacitado: " + e.Message);
                // Covers failures in creating the context or starting the transaction.
                return false;
            }
        }


        private void sbEditar_Click(object sender, EventArgs e)
        {
            // Edits the focused unsaved row in a modal dialog. The result comes from
            // FrmEditarDesparacitado.Respuesta. It is revalidated against the database, takes back
            // the original OrigenCargaId, and replaces the original element in listaEntidades. If
            // the original is not found in the list, the edit is discarded.
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object row = null;

                row = gvResultadosDeBusqueda.GetFocusedRow();

                if (row != null)
                {
                    // The row's EntidadOrigen, which points at the row itself, is what gets looked
                    // up in the list.
                    row = ((VM_CargasDesparacitado)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_CargasDesparacitado os = (VM_CargasDesparacitado)row;

                    int index = listaEntidades.IndexOf(row);

                    FrmEditarDesparacitado frmEntidad = new FrmEditarDesparacitado();
                    frmEntidad.Identificacion = os.RP;
                    frmEntidad.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;

                    frmEntidad.CargarEntidadEnControles(os);
                    frmEntidad.lcTitulo.Text = "Edición Desparacitado " + os.RP + " / Fecha: " + os.Fecha.ToShortDateString();
                    frmEntidad.ShowDialog();


                    // The edited row is read from a static member of the dialog, not from the
                    // dialog instance.
                    var newEnt = FrmEditarDesparacitado.Respuesta;

                    using (Model dbContext = CrearDbContext())
                    {
                        // The database identifiers are lower-cased and compared with newEnt.RP as
                        // it stands. This query is a single lookup and does not use the batch
                        // matcher from the import.
                        var animalDeLaLista = dbContext.Animales
                        .Include(x => x.Desparacitados)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                    && (
                                        // primer matcheo por RP,luego caravana ,luego chip
                                        x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP

                                       ))
                    .FirstOrDefault();

                        if (animalDeLaLista != null)
                        {
                            RutinasCargas.ValidaCarga_Desparacitado(newEnt, animalDeLaLista, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }

                    // Keeps the original source code on the edited row.
                    newEnt.OrigenCargaId = os.OrigenCargaId;

                    if (index != -1)
                    {
                        // Assigning by index replaces the element in the BindingList, which
                        // updates the grid.
                        listaEntidades[index] = newEnt;
                    }
                }
            }
            // Edit is disabled after any attempt and comes back on the next click on an unsaved
            // row.
            sbEditar.Enabled = false;

        }



        private void barButtonItem2_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Exports the grid to Excel, passing the title "Aborto" as given.
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void barButtonItem3_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Exports the grid to PDF, passing the title "Aborto" as given.
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void bbiPanelSuperior_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Row 1 of tlpContenido holds the header editors. This toggles it between 0 and 44
            // pixels and swaps the button icon; since the row starts at 42, the first click hides
            // it.
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Every date cell shows day/month/year with no time part.
            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        private void sbAnterior_Click(object sender, EventArgs e)
        {
            // Empties the grid after confirmation. Only in-memory rows go; the database is not
            // touched.
            var stext = "Desea Eliminar todos los registros de la Carga?.";

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                LimpiarControles();

                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                agregaRango = false;
            }
        }

        private void sbEliminar_Click(object sender, EventArgs e)
        {
            // Removes one row after confirmation, found through the focused row's EntidadOrigen.
            // With no focused row nothing happens.
            Cursor.Current = Cursors.WaitCursor;


            object row = null;
            row = ((VM_CargasDesparacitado)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            if (row != null)
                Borrar(row);
            Cursor.Current = Cursors.Default;
        }

        private void Borrar(object entidad)
        {
            // Removes the list row with the same RP and Fecha as the chosen one and then
            // re-applies the active filter. The loop does not stop at the first match, so the last
            // matching position wins. With two "A1" rows on the same date at positions 2 and 5,
            // position 5 is removed.
            var entidadRow = new VM_CargasDesparacitado();
            entidadRow = (VM_CargasDesparacitado)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Clínica con fecha " + entidadRow.Fecha.ToString() + " para el Animal  " + entidadRow.RP + " ,Desea Continuar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                var columnasACargar = gvResultadosDeBusqueda.VisibleColumns
                                      .Select(c => c.FieldName)
                                      .ToArray();
                int i = 0;
                int index = 0;
                bool br = false;
                foreach (VM_CargasDesparacitado stockItem in listaEntidades)
                {
                    var RP = stockItem.RP;
                    DateTime Fecha = stockItem.Fecha;

                    if (RP == entidadRow.RP && Fecha == entidadRow.Fecha)
                    {
                        index = i;
                        br = true;
                    }
                    i++;
                }

                // Only one element is removed even when several rows match.
                if (br)
                    listaEntidades.RemoveAt(index);

                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                var listVM = (BindingList<VM_CargasDesparacitado>)listaEntidades;
                // ResetBindings makes the grid reread the full list when it is bound directly to
                // it.
                listVM.ResetBindings();

                // A filtered grid is bound to a Where query, which carries no change
                // notifications, so the active filter is rebuilt from the updated list.
                if (rbConError.Checked)
                {
                    BindingList<VM_CargasDesparacitado> listVm = (BindingList<VM_CargasDesparacitado>)listaEntidades;
                    var selError = listVm.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = (selError);
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasDesparacitado> listVm = (BindingList<VM_CargasDesparacitado>)listaEntidades;
                    var selCorrectos = listVm.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = (selCorrectos);
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasDesparacitado> listVm = (BindingList<VM_CargasDesparacitado>)listaEntidades;
                    var selCorrectos = listVm.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = (selCorrectos);
                    PonerTotales();
                }

                LimpiarControles();
            }

        }

        static protected void OnListChanged(Object sender, ListChangedEventArgs args)
        {

        }
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds the grid to the full list and recounts the footer.
            if (rbTodos.Checked)
            {
                var list = (BindingList<VM_CargasDesparacitado>)listaEntidades;
                list.ResetBindings();
                gcResultadosDeBusqueda.DataSource = (list);
                PonerTotales();
            }
        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            // Shows only rows with error code 1. The grid is bound to a query, not to the list, so
            // later list changes appear only when a filter is applied again.
            if (rbConError.Checked)
            {
                BindingList<VM_CargasDesparacitado> listVm = (BindingList<VM_CargasDesparacitado>)listaEntidades;
                var selError = listVm.Where(m => m.CodigoValidacion == 1);

                gcResultadosDeBusqueda.DataSource = (selError);
                PonerTotales();
            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            // Shows only rows with warning code 2.
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasDesparacitado> listVm = (BindingList<VM_CargasDesparacitado>)listaEntidades;
                var selCorrectos = listVm.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = (selCorrectos);
                PonerTotales();
            }
        }

        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            // Shows only rows with code 0. This one runs on Click rather than CheckedChanged.
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasDesparacitado> listVm = (BindingList<VM_CargasDesparacitado>)listaEntidades;
                var selCorrectos = listVm.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = (selCorrectos);
                PonerTotales();
            }
        }

        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            // Async void handler. LogicadelBotonGuardar disables the form and opens a wait form
            // before awaiting, so on an exception this handler closes the wait form, restores the
            // cursor, re-enables the form and shows the message.
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task LogicadelBotonGuardar()
        {
            // Saves the grid through RutinasCargas.GuardarCarga_DesparacitadoAsync, after first
            // updating the header of an existing load when Estado is 1. On success it refreshes
            // caches. Either way it then shows only non-error rows and locks the filters and, on
            // success, the row buttons.
            int ResponsableId = 0;

            Cursor.Current = Cursors.WaitCursor;
            Enabled = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // An empty lookup leaves ResponsableId at 0. Otherwise its value is parsed as an int,
            // so a non-numeric value throws.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            // Only when Estado is 1 and a load is set is the existing load's header rewritten: the
            // responsible only if one is chosen, the date without its time part, and the notes.
            if (Estado == 1)
                if (idCarga > 0)
                    using (Model dbContext = CrearDbContext())
                    {
                        Carga myCarga = dbContext.Cargas.FirstOrDefault(x => x.CargaId == idCarga);

                        if (myCarga != null)
                        {
                            if (ResponsableId > 0)
                                myCarga.ResponsableId = ResponsableId;

                            myCarga.Fecha = deFechaCarga.DateTime.Date;
                            myCarga.Observaciones = meNotas.Text;
                            dbContext.Cargas.Attach(myCarga);
                            dbContext.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;

                            //Guardo los cambios
                            dbContext.SaveChanges();
                        }
                    }

            // The whole bound list, including error rows and already-saved rows, is passed
            // together with the load id (which may be -1), the date, the type, the establishment,
            // the responsible and the notes. Which rows are stored is decided there.
            bool guardo = await RutinasCargas.GuardarCarga_DesparacitadoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasDesparacitado>)listaEntidades);
            // On failure the rows are kept. On success the animal caches are cleared and the
            // indicators are reloaded from the database.
            if (!guardo)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);

            }
            else
            {
                // The active-animal cache is cleared before the indicators are reloaded, so later
                // readers of the cache see the new events.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }



            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();


            // After saving, the grid shows only rows without errors. The filters are hidden and,
            // after a successful save, the row buttons disabled until rows are loaded again.
            BindingList<VM_CargasDesparacitado> listVM = (BindingList<VM_CargasDesparacitado>)listaEntidades;
            // Error rows drop out of view but stay in listaEntidades. For example, ten rows with
            // three at code 1 leave seven shown, and the footer counts those seven.
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = (sel);
            PonerTotales();


            // The filter radio buttons are hidden whatever the save result was.
            lciAdvertencia.Visibility = LayoutVisibility.Never;
            lciErrores.Visibility = LayoutVisibility.Never;
            lciCorrectos.Visibility = LayoutVisibility.Never;
            lciTodos.Visibility = LayoutVisibility.Never;
            sbGuardar.Enabled = false;

            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            // A failed save gives the row buttons back so the user can correct and retry.
            if (!guardo)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            Enabled = true;
        }
        private void FrmCargaEventoDesparacitadoNEW_Load(object sender, EventArgs e)
        {


        }

        private void FrmCargaEventoDesparacitadoNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the same pending-row test as the exit button. No or Cancel sets e.Cancel so the
            // form stays open, and Yes disposes it during closing.
            BindingList<VM_CargasDesparacitado> listVM = (BindingList<VM_CargasDesparacitado>)listaEntidades;
            var sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (sel.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dr == System.Windows.Forms.DialogResult.Cancel || dr == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                Dispose();
            }
        }

        /// <summary>
        /// Splits an RP into the leading letters, the number right after them, and the rest
        /// starting at the first character that is neither letter nor digit. "AB123-X" gives ("AB",
        /// 123, "-X"). "AB12C-4" gives ("AB", 12, "-4"), because the letter after the digits is
        /// skipped together with them.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // An empty or null value gets the largest number, so it sorts after every RP that has
            // digits.
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Extraer solo las letras iniciales
            string letras = new string(input.TakeWhile(c => char.IsLetter(c)).ToArray());

            // Extraer los números después de las letras
            string numeroTexto = new string(input.SkipWhile(c => char.IsLetter(c))
                                                 .TakeWhile(c => char.IsDigit(c))
                                                 .ToArray());

            // Convertir a número decimal (si no hay número, será el máximo)
            decimal numero = decimal.TryParse(numeroTexto, out decimal ParsedAux) ? ParsedAux : decimal.MaxValue;

            // Extraer lo que está después de los números y las letras
            string restoCadena = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // With no digits after the letters the number is also decimal.MaxValue. For example
            // "ABC" gives ("ABC", MaxValue, "").
            return Tuple.Create(letras, numero, restoCadena);
        }

        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Orders RP by number first, then by letters ignoring case, then by the rest ignoring
            // case. "A9" comes before "A10" because 9 is less than 10, and "a5" and "A5" tie on
            // letters and are ordered by what follows.
            if (e.Column.FieldName == "RP")
            {
                var leftParts = ExtraerPartes(e.Value1?.ToString());
                var rightParts = ExtraerPartes(e.Value2?.ToString());

                // Priorizar el número extraído (Item2)
                int numberResult = leftParts.Item2.CompareTo(rightParts.Item2);
                // Only a tie in the number falls through to the letter comparison.
                if (numberResult != 0)
                {
                    e.Result = numberResult;
                }
                else
                {
                    // Si los números son iguales, ordenar por la letra extraída (Item1)
                    int letterResult = string.Compare(leftParts.Item1, rightParts.Item1, StringComparison.OrdinalIgnoreCase);
                    if (letterResult != 0)
                    {
                        e.Result = letterResult;
                    }
                    else
                    {
                        // Si las letras y números son iguales, ordenar por lo que está a la derecha (Item3)
                        e.Result = string.Compare(leftParts.Item3, rightParts.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true; // Marca que hemos manejado la lógica de ordenación personalizada
            }
        }

        /// <summary>
        /// Focuses the first row after every sort whenever the grid has rows.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // Obtén la referencia a la vista
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Verifica si hay datos en el grid
            if (view.RowCount > 0)
            {
                // Establece el foco en la primera fila
                view.FocusedRowHandle = 0;
            }
        }

        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The selection form receives the bound list itself, so whatever it adds shows in the
            // grid without rebinding. It is shown modally with the current establishment.
            FrmSeleccionarAnimalesDesparacitado frm = new FrmSeleccionarAnimalesDesparacitado((BindingList<VM_CargasDesparacitado>)listaEntidades);
            frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog();
            // After the dialog closes, rows are ordered by Orden and counted, and the filters and
            // row buttons are enabled as after an import.
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = LayoutVisibility.Always;
            lciErrores.Visibility = LayoutVisibility.Always;
            lciCorrectos.Visibility = LayoutVisibility.Always;
            lciTodos.Visibility = LayoutVisibility.Always;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;

        }


        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Same flow as the selection button, using the caravana entry form on the same bound
            // list.
            FrmCargaCaravanaDesparacitado frm = new FrmCargaCaravanaDesparacitado((BindingList<VM_CargasDesparacitado>)listaEntidades);
            frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = LayoutVisibility.Always;
            lciErrores.Visibility = LayoutVisibility.Always;
            lciCorrectos.Visibility = LayoutVisibility.Always;
            lciTodos.Visibility = LayoutVisibility.Always;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;

        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the date error and expands partially typed text into a full date, using the
            // value the editor already parsed. Text of length 2 becomes day/month, and text of
            // length 5 becomes day/month/year. With day 5 of month 3 parsed, "05" becomes "05/03".
            dxErrorProvider.SetError(deFechaCarga, "");
            DateEdit dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime value = (DateTime)dateEdit.EditValue;
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = value.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = value.ToString("dd/MM/yyyy");
                }
            }
        }
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            // Same expansion as deFecha_EditValueChanged; this is the handler attached to
            // deFechaCarga.
            dxErrorProvider.SetError(deFechaCarga, "");
            DateEdit dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime value = (DateTime)dateEdit.EditValue;
                // Verifica si el texto tiene la longitud mínima (por ejemplo, 2 caracteres)
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = value.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = value.ToString("dd/MM/yyyy");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, which holds both error providers, before
            // the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers. Import goes to
        /// bbiExcel_ElementClick, the close button to bbNuevoSalir_ElementClick and print to
        /// bbiImprimir_ElementClick. The grid is read-only, with a find panel, an auto filter row
        /// and a footer. The responsible lookup's extra buttons carry the tags "MAS" and "DELETE"
        /// used by its ButtonClick handler, and notes are capped at 150 characters. tlpContenido
        /// stacks the navigation bar (45 pixels), the header (42) and the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventoDesparacitadoNEW));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiBorrarCarga = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiCabeceraExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiCaravana = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiSeleccionar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiPanelLateral = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpDetalle = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.sbEditar = new DevExpress.XtraEditors.SimpleButton();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cardView4 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rbConError = new System.Windows.Forms.RadioButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbCorrectos = new System.Windows.Forms.RadioButton();
            this.rbConAdvertencia = new System.Windows.Forms.RadioButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTodos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAdvertencia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCorrectos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciErrores = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgCabeceraCarga = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFechaCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tnpDetalle.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.flpBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdvertencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCorrectos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciErrores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCabeceraCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.tabPane1, 0, 2);
            this.tlpContenido.Controls.Add(this.layoutControl1, 0, 1);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(5, 36);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 3;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Size = new System.Drawing.Size(1051, 510);
            this.tlpContenido.TabIndex = 43;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiBorrarCarga);
            this.tileNavPane1.Buttons.Add(this.bbiCabeceraExcel);
            this.tileNavPane1.Buttons.Add(this.bbiCaravana);
            this.tileNavPane1.Buttons.Add(this.bbiSeleccionar);
            this.tileNavPane1.Buttons.Add(this.bbiImportarExcel);
            this.tileNavPane1.Buttons.Add(this.navButton1);
            this.tileNavPane1.Buttons.Add(this.bbiPanelLateral);
            this.tileNavPane1.Buttons.Add(this.navButton2);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tlpContenido.SetColumnSpan(this.tileNavPane1, 2);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1051, 45);
            this.tileNavPane1.TabIndex = 115;
            // 
            // bbiBorrarCarga
            // 
            this.bbiBorrarCarga.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiBorrarCarga.Caption = null;
            this.bbiBorrarCarga.ImageOptions.SvgImage = DXApp.Properties.Resources.ErrorBadge;
            this.bbiBorrarCarga.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiBorrarCarga.Name = "bbiBorrarCarga";
            toolTipItem1.Text = "Borrar Carga";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiBorrarCarga.SuperTip = superToolTip1;
            this.bbiBorrarCarga.Visible = false;
            this.bbiBorrarCarga.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiBorrarCarga_ElementClick);
            // 
            // bbiCabeceraExcel
            // 
            this.bbiCabeceraExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiCabeceraExcel.Caption = null;
            this.bbiCabeceraExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCabeceraExcel.ImageOptions.SvgImage")));
            this.bbiCabeceraExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            toolTipItem2.Text = "Generar Plantilla Excel";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiCabeceraExcel.SuperTip = superToolTip2;
            this.bbiCabeceraExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCabeceraExcel_ElementClick);
            // 
            // bbiCaravana
            // 
            this.bbiCaravana.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiCaravana.Caption = null;
            this.bbiCaravana.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCaravana.ImageOptions.SvgImage")));
            this.bbiCaravana.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiCaravana.Name = "bbiCaravana";
            toolTipItem3.Text = "Cargar Animales por Caravana";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiCaravana.SuperTip = superToolTip3;
            this.bbiCaravana.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCaravana_ElementClick);
            // 
            // bbiSeleccionar
            // 
            this.bbiSeleccionar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiSeleccionar.Caption = null;
            this.bbiSeleccionar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSeleccionar.ImageOptions.SvgImage")));
            this.bbiSeleccionar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiSeleccionar.Name = "bbiSeleccionar";
            toolTipItem4.Text = "Cargar Animales por Rango\r\n";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiSeleccionar.SuperTip = superToolTip4;
            this.bbiSeleccionar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSeleccionar_ElementClick);
            // 
            // bbiImportarExcel
            // 
            this.bbiImportarExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarExcel.Caption = null;
            this.bbiImportarExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarExcel.ImageOptions.SvgImage")));
            this.bbiImportarExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarExcel.Name = "bbiImportarExcel";
            toolTipItem5.Text = "Importar desde Excel";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiImportarExcel.SuperTip = superToolTip5;
            this.bbiImportarExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExcel_ElementClick);
            // 
            // navButton1
            // 
            this.navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton1.Caption = null;
            this.navButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navButton1.ImageOptions.SvgImage")));
            this.navButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton1.Name = "navButton1";
            toolTipItem6.Text = "Imprimir";
            superToolTip6.Items.Add(toolTipItem6);
            this.navButton1.SuperTip = superToolTip6;
            this.navButton1.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbiPanelLateral
            // 
            this.bbiPanelLateral.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiPanelLateral.Caption = null;
            this.bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
            this.bbiPanelLateral.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiPanelLateral.Name = "bbiPanelLateral";
            toolTipItem7.Text = "Ocultar / Mostrar Panel Superior";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiPanelLateral.SuperTip = superToolTip7;
            this.bbiPanelLateral.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiPanelSuperior_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton2.Caption = null;
            this.navButton2.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorMultiply;
            this.navButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton2.Name = "navButton2";
            toolTipItem8.Text = "Cerrar Carga Desparacitados";
            superToolTip8.Items.Add(toolTipItem8);
            this.navButton2.SuperTip = superToolTip8;
            this.navButton2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // tabPane1
            // 
            this.tabPane1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPane1.Appearance.Options.UseBackColor = true;
            this.tabPane1.Controls.Add(this.tnpDetalle);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(3, 90);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpDetalle});
            this.tabPane1.RegularSize = new System.Drawing.Size(1045, 417);
            this.tabPane1.SelectedPage = this.tnpDetalle;
            this.tabPane1.Size = new System.Drawing.Size(1045, 417);
            this.tabPane1.TabIndex = 53;
            this.tabPane1.Text = "tpGeneral";
            // 
            // tnpDetalle
            // 
            this.tnpDetalle.Caption = "Detalle de la Carga";
            this.tnpDetalle.Controls.Add(this.tableLayoutPanel4);
            this.tnpDetalle.Name = "tnpDetalle";
            this.tnpDetalle.Size = new System.Drawing.Size(1045, 384);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.layoutControl2, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.16244F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 384F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1045, 384);
            this.tableLayoutPanel4.TabIndex = 68;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.flpBotones);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda);
            this.layoutControl2.Controls.Add(this.rbConError);
            this.layoutControl2.Controls.Add(this.rbTodos);
            this.layoutControl2.Controls.Add(this.rbCorrectos);
            this.layoutControl2.Controls.Add(this.rbConAdvertencia);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(3, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1039, 378);
            this.layoutControl2.TabIndex = 64;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // flpBotones
            // 
            this.flpBotones.BackColor = System.Drawing.Color.Transparent;
            this.flpBotones.Controls.Add(this.sbGuardar);
            this.flpBotones.Controls.Add(this.sbEliminar);
            this.flpBotones.Controls.Add(this.sbAnterior);
            this.flpBotones.Controls.Add(this.sbEditar);
            this.flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBotones.Location = new System.Drawing.Point(343, 351);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.Size = new System.Drawing.Size(694, 25);
            this.flpBotones.TabIndex = 4;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbGuardar.Appearance.Options.UseBackColor = true;
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Enabled = false;
            this.sbGuardar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbGuardar.Location = new System.Drawing.Point(591, 0);
            this.sbGuardar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbGuardar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbGuardar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(100, 22);
            this.sbGuardar.TabIndex = 4;
            this.sbGuardar.Text = "Guardar Carga";
            this.sbGuardar.Click += new System.EventHandler(this.sbGuardar_Click);
            // 
            // sbEliminar
            // 
            this.sbEliminar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEliminar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbEliminar.Appearance.Options.UseBackColor = true;
            this.sbEliminar.Appearance.Options.UseFont = true;
            this.sbEliminar.Enabled = false;
            this.sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbEliminar.Location = new System.Drawing.Point(485, 0);
            this.sbEliminar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbEliminar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbEliminar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbEliminar.Name = "sbEliminar";
            this.sbEliminar.Size = new System.Drawing.Size(100, 22);
            this.sbEliminar.TabIndex = 5;
            this.sbEliminar.Text = "Eliminar Fila";
            this.sbEliminar.Click += new System.EventHandler(this.sbEliminar_Click);
            // 
            // sbAnterior
            // 
            this.sbAnterior.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAnterior.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbAnterior.Appearance.Options.UseBackColor = true;
            this.sbAnterior.Appearance.Options.UseFont = true;
            this.sbAnterior.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbAnterior.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAnterior.Location = new System.Drawing.Point(379, 0);
            this.sbAnterior.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbAnterior.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbAnterior.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbAnterior.Name = "sbAnterior";
            this.sbAnterior.Size = new System.Drawing.Size(100, 22);
            this.sbAnterior.TabIndex = 1;
            this.sbAnterior.Text = "Quitar Todos";
            this.sbAnterior.Click += new System.EventHandler(this.sbAnterior_Click);
            // 
            // sbEditar
            // 
            this.sbEditar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEditar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbEditar.Appearance.Options.UseBackColor = true;
            this.sbEditar.Appearance.Options.UseFont = true;
            this.sbEditar.Enabled = false;
            this.sbEditar.Location = new System.Drawing.Point(273, 0);
            this.sbEditar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbEditar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbEditar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbEditar.Name = "sbEditar";
            this.sbEditar.Size = new System.Drawing.Size(100, 22);
            this.sbEditar.TabIndex = 79;
            this.sbEditar.Text = "Editar Fila";
            this.sbEditar.Click += new System.EventHandler(this.sbEditar_Click);
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(2, 2);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(1035, 345);
            this.gcResultadosDeBusqueda.TabIndex = 0;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cardView4,
            this.gridView8});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_RowStyle);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            this.gvResultadosDeBusqueda.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvResultadosDeBusqueda_CustomColumnSort);
            this.gvResultadosDeBusqueda.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_CustomColumnDisplayText);
            // 
            // cardView4
            // 
            this.cardView4.GridControl = this.gcResultadosDeBusqueda;
            this.cardView4.Name = "cardView4";
            this.cardView4.OptionsBehavior.Editable = false;
            this.cardView4.OptionsBehavior.FieldAutoHeight = true;
            this.cardView4.OptionsFind.AlwaysVisible = true;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gcResultadosDeBusqueda;
            this.gridView8.Name = "gridView8";
            // 
            // rbConError
            // 
            this.rbConError.BackColor = System.Drawing.Color.Transparent;
            this.rbConError.Enabled = false;
            this.rbConError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbConError.Location = new System.Drawing.Point(253, 351);
            this.rbConError.Name = "rbConError";
            this.rbConError.Size = new System.Drawing.Size(86, 25);
            this.rbConError.TabIndex = 1;
            this.rbConError.Text = "Con Errores";
            this.rbConError.UseVisualStyleBackColor = false;
            this.rbConError.CheckedChanged += new System.EventHandler(this.rbConError_CheckedChanged);
            // 
            // rbTodos
            // 
            this.rbTodos.BackColor = System.Drawing.Color.Transparent;
            this.rbTodos.Checked = true;
            this.rbTodos.Enabled = false;
            this.rbTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbTodos.Location = new System.Drawing.Point(2, 351);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(59, 25);
            this.rbTodos.TabIndex = 2;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = false;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbCorrectos
            // 
            this.rbCorrectos.BackColor = System.Drawing.Color.Transparent;
            this.rbCorrectos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbCorrectos.Location = new System.Drawing.Point(177, 351);
            this.rbCorrectos.Name = "rbCorrectos";
            this.rbCorrectos.Size = new System.Drawing.Size(72, 25);
            this.rbCorrectos.TabIndex = 3;
            this.rbCorrectos.TabStop = true;
            this.rbCorrectos.Text = "Correctos";
            this.rbCorrectos.UseVisualStyleBackColor = false;
            this.rbCorrectos.Click += new System.EventHandler(this.rbCorrectos_Click);
            // 
            // rbConAdvertencia
            // 
            this.rbConAdvertencia.BackColor = System.Drawing.Color.Transparent;
            this.rbConAdvertencia.Enabled = false;
            this.rbConAdvertencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbConAdvertencia.Location = new System.Drawing.Point(65, 351);
            this.rbConAdvertencia.Name = "rbConAdvertencia";
            this.rbConAdvertencia.Size = new System.Drawing.Size(108, 25);
            this.rbConAdvertencia.TabIndex = 1;
            this.rbConAdvertencia.Text = "Con Advertencia";
            this.rbConAdvertencia.UseVisualStyleBackColor = false;
            this.rbConAdvertencia.CheckedChanged += new System.EventHandler(this.rbConAdvertencia_CheckedChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.lciTodos,
            this.lciAdvertencia,
            this.lciCorrectos,
            this.lciErrores,
            this.layoutControlItem15});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1039, 378);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcResultadosDeBusqueda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1039, 349);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciTodos
            // 
            this.lciTodos.Control = this.rbTodos;
            this.lciTodos.Location = new System.Drawing.Point(0, 349);
            this.lciTodos.MaxSize = new System.Drawing.Size(63, 29);
            this.lciTodos.MinSize = new System.Drawing.Size(63, 29);
            this.lciTodos.Name = "lciTodos";
            this.lciTodos.Size = new System.Drawing.Size(63, 29);
            this.lciTodos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTodos.TextSize = new System.Drawing.Size(0, 0);
            this.lciTodos.TextVisible = false;
            // 
            // lciAdvertencia
            // 
            this.lciAdvertencia.Control = this.rbConAdvertencia;
            this.lciAdvertencia.Location = new System.Drawing.Point(63, 349);
            this.lciAdvertencia.MaxSize = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.MinSize = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.Name = "lciAdvertencia";
            this.lciAdvertencia.Size = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAdvertencia.TextSize = new System.Drawing.Size(0, 0);
            this.lciAdvertencia.TextVisible = false;
            // 
            // lciCorrectos
            // 
            this.lciCorrectos.Control = this.rbCorrectos;
            this.lciCorrectos.Location = new System.Drawing.Point(175, 349);
            this.lciCorrectos.MaxSize = new System.Drawing.Size(76, 29);
            this.lciCorrectos.MinSize = new System.Drawing.Size(76, 29);
            this.lciCorrectos.Name = "lciCorrectos";
            this.lciCorrectos.Size = new System.Drawing.Size(76, 29);
            this.lciCorrectos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCorrectos.TextSize = new System.Drawing.Size(0, 0);
            this.lciCorrectos.TextVisible = false;
            // 
            // lciErrores
            // 
            this.lciErrores.Control = this.rbConError;
            this.lciErrores.Location = new System.Drawing.Point(251, 349);
            this.lciErrores.MaxSize = new System.Drawing.Size(90, 29);
            this.lciErrores.MinSize = new System.Drawing.Size(90, 29);
            this.lciErrores.Name = "lciErrores";
            this.lciErrores.Size = new System.Drawing.Size(90, 29);
            this.lciErrores.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciErrores.TextSize = new System.Drawing.Size(0, 0);
            this.lciErrores.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.flpBotones;
            this.layoutControlItem15.Location = new System.Drawing.Point(341, 349);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(698, 29);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deFechaCarga);
            this.layoutControl1.Controls.Add(this.sleResponsable);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 48);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(1045, 36);
            this.layoutControl1.TabIndex = 54;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // deFechaCarga
            // 
            this.deFechaCarga.EditValue = new System.DateTime(2023, 3, 2, 0, 0, 0, 0);
            this.deFechaCarga.EnterMoveNextControl = true;
            this.deFechaCarga.Location = new System.Drawing.Point(93, 7);
            this.deFechaCarga.Name = "deFechaCarga";
            this.deFechaCarga.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.deFechaCarga.Properties.Appearance.Options.UseFont = true;
            this.deFechaCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaCarga.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFechaCarga.Size = new System.Drawing.Size(120, 22);
            this.deFechaCarga.StyleController = this.layoutControl1;
            this.deFechaCarga.TabIndex = 0;
            this.deFechaCarga.EditValueChanged += new System.EventHandler(this.deFechaCarga_EditValueChanged);
            this.deFechaCarga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deFechaCarga_KeyDown);
            // 
            // sleResponsable
            // 
            this.sleResponsable.Location = new System.Drawing.Point(313, 7);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView2;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(257, 22);
            this.sleResponsable.StyleController = this.layoutControl1;
            this.sleResponsable.TabIndex = 6;
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(760, 7);
            this.meNotas.Margin = new System.Windows.Forms.Padding(0);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(278, 22);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(242, 196, 162);
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCabeceraCarga});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1045, 36);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcgCabeceraCarga
            // 
            this.lcgCabeceraCarga.GroupBordersVisible = false;
            this.lcgCabeceraCarga.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFechaCarga,
            this.lciResponsable,
            this.lciNotas});
            this.lcgCabeceraCarga.Location = new System.Drawing.Point(0, 0);
            this.lcgCabeceraCarga.Name = "lcgCabeceraCarga";
            this.lcgCabeceraCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgCabeceraCarga.Size = new System.Drawing.Size(1041, 32);
            this.lcgCabeceraCarga.Text = "Información de la Carga";
            // 
            // lciFechaCarga
            // 
            this.lciFechaCarga.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciFechaCarga.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaCarga.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaCarga.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaCarga.Control = this.deFechaCarga;
            this.lciFechaCarga.Location = new System.Drawing.Point(0, 0);
            this.lciFechaCarga.MinSize = new System.Drawing.Size(213, 26);
            this.lciFechaCarga.Name = "lciFechaCarga";
            this.lciFechaCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciFechaCarga.Size = new System.Drawing.Size(216, 32);
            this.lciFechaCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaCarga.Text = "Fecha Carga:";
            this.lciFechaCarga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciFechaCarga.TextSize = new System.Drawing.Size(81, 16);
            this.lciFechaCarga.TextToControlDistance = 5;
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(216, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciResponsable.Size = new System.Drawing.Size(357, 32);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(85, 16);
            this.lciResponsable.TextToControlDistance = 5;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(573, 0);
            this.lciNotas.MinSize = new System.Drawing.Size(50, 25);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciNotas.Size = new System.Drawing.Size(468, 32);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Observaciones de la Carga:";
            this.lciNotas.TextSize = new System.Drawing.Size(168, 16);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 5);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(1051, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 46;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 36);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(1051, 510);
            this.tabFormContentContainer1.TabIndex = 47;
            // 
            // FrmCargaEventoDesparacitadoNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 551);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Name = "FrmCargaEventoDesparacitadoNEW";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Carga de Desparacitado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCargaEventoDesparacitadoNEW_FormClosing);
            this.tlpContenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpDetalle.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.flpBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdvertencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCorrectos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciErrores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCabeceraCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Property bag used as the type of the public EntidadOrigen field. This form only clears
        /// that field in NuevaCarga and reads none of these properties.
        /// </summary>
        public class VMUnico
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaServicio { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? ServicioId { get; set; }
            public string Servicio { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? ToroId { get; set; }
            public string Toro { get; set; }
            public int? TipoId { get; set; }
            public string Tipo { get; set; }
            public int? DG { get; set; }
            public double? CC { get; set; }
        }
    }
}
