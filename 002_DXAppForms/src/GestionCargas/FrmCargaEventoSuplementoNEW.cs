/*
 * Builds a batch ("carga") of supplement events for the current establishment as
 * VM_CargasSuplemento rows, held in one BindingList that is bound to the grid. Rows come from an
 * imported .xlsx sheet, from the caravana and selection dialogs (which receive that same list), or
 * from an existing carga read from the database. Each row is validated for date, duplicates and
 * animal lookup, then RutinasCargas.ValidaCarga_Suplemento checks it, and the grid colours and
 * filters rows by ErrorValidacion and CodigoValidacion. Guardar hands the whole list to
 * RutinasCargas.GuardarCarga_SuplementoAsync, and Borrar Carga removes the stored events in a
 * transaction. idCarga links the form to the database record and is -1 while no carga is known.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SpreadsheetLight;
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Card;
using DXApp.Forms.Eventos;
using Model = CDatos.Model;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using System.Diagnostics;
using DXApp.Forms.GestionResponsables;
using System.Data.Entity;

namespace DXApp.Forms.GestionCargas
{
    public class FrmCargaEventoSuplementoNEW : DevExpress.XtraBars.TabForm
    {
        #region "Variables"
        /// <summary>
        /// Holds the field names of the columns that are visible right after PopulateColumns.
        /// InicializarEstadoDeColumnas fills it once, before it hides any columns.
        /// </summary>
        private List<string> columnasCargadas;
        /// <summary>
        /// Data source of sleResponsable. MasResponsable replaces it with a fresh list of active
        /// responsables and rebinds the editor through a BindingSource.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados { get; set; }

        /// <summary>
        /// Set by the caller. When it is 1, EjecutarBusquedaConsulta enables Guardar, and
        /// LogicadelBotonGuardar first writes the header fields (responsable, fecha, notas) to the
        /// existing Carga and then saves the rows.
        /// </summary>
        public int Estado { get { return estado; } set { estado = value; } }

        private int estado = 0;
        /// <summary>
        /// Database id of the carga being edited; -1 means none yet. It is filled by
        /// RutinasCargas.BuscarCarga before an import or in ConfiguraCarga, or taken from the Carga
        /// given to EjecutarBusquedaConsulta. Deleting a carga and updating the header only happen
        /// when it is greater than 0.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Passed unchanged as the carga type to both RutinasCargas.BuscarCarga and
        /// RutinasCargas.GuardarCarga_SuplementoAsync, so lookups and saves refer to the same kind
        /// of carga.
        /// </summary>
        private int tipoCarga = 7;

        private Negocio.Clases.FocoControles f;
        public FrmCargaEventoSuplementoNEW.VMUnico EntidadOrigen;
        private EventoAborto entidadPrincipal;
        private bool agregaRango = false;

        protected System.ComponentModel.IBindingList listaEntidades { get; set; }

        /// <summary>
        /// resxOwn supplies the "AnimalInexistente" message used when a row's animal is not found.
        /// resxOwnD supplies the texts of the save and delete error dialogs.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn;
        System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// When true, PrepararParaCarga asks RutinasCargas.BuscarCarga for the carga id of the
        /// header date as soon as the form is prepared, instead of waiting for the first import.
        /// </summary>
        public bool EsAlta = false;

        /// <summary>
        /// Rows built during the current spreadsheet import. ValidaBuscarEnLista also searches this
        /// list, so two rows for the same animal and date inside one sheet are caught before either
        /// reaches the grid. It is replaced with a new list at the start of each import.
        /// </summary>
        List<VM_CargasSuplemento> listaImportada { get; set; }    // usada durante la carga de los div 

        #endregion

        #region "Constructores"

        /// <summary>
        /// The order matters. InitializeComponent must create the controls first.
        /// InicializarListaDeEntidades binds the empty typed list before
        /// InicializarEstadoDeColumnas calls PopulateColumns, so the columns are generated from
        /// VM_CargasSuplemento. PonerTotales needs visible columns, so it runs last.
        /// </summary>
        public FrmCargaEventoSuplementoNEW()
        {
            InitializeComponent();
            // Both resource managers are created before any handler can run, because the
            // validation and error paths read strings from them.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();
            // Capping MaxValue at the moment the form opens stops a future carga date from being
            // chosen in the editor.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            // The advancing-caret mask moves the cursor past the separators while typing, and
            // UseMaskAsDisplayFormat keeps the dd/MM/yyyy format when the editor is not focused.
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();
        }
        #endregion

        #region "Metodos de la Ventana"

        // Se ejecuta al cargar la ventana 
        public void InicializarListaDeEntidades()
        {
            // esto es para inicializar el combo de responsables
            listaResponsables = new List<Responsable>();
            // The list is still empty here. CargarCombos later passes this same list to
            // LlenarRepositorios.BuscarResponsable.
            sleResponsable.Properties.DataSource = listaResponsables;

            // esto es para inicializar el grid
            animalesSeleccionados = new List<int>();
            // Existing grid columns are removed before binding, so InicializarEstadoDeColumnas
            // regenerates them from the bound type rather than keeping design-time columns.
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasSuplemento>() { };
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            // listaImportada starts empty so that ValidaBuscarEnLista can loop over it even before
            // any import.
            listaImportada = new List<VM_CargasSuplemento>();
        }

        // Carga los controles de busqueda con sus datasources 
        private void CargarCombos()
        {
            // The editor is passed by ref together with the responsables list.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        #endregion

        #region "Métodos para La Nueva Carga(1)"

        // Llama al Nuevo 
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {

            // Any change of the event selector resets the whole form through NuevaCarga, which
            // drops every row currently in the grid.
            NuevaCarga();


        }

        // Selecciona el Excel preformateado para cargar 
        public async Task ImportarExcelSpreadSheet()
        {
            // Reads the chosen sheet. Row 1 holds the headers, and each field is found by its
            // exact header text, so columns may be in any order but the names must match the
            // template in bbiCabeceraExcel_ElementClick. Data rows run from 2 to the last used
            // row. After the local checks, the whole batch is validated against the database and
            // then appended to the bound list.
            String ruta = "";
            // Records whether BeginUpdate has been called, so the catch block calls EndUpdate only
            // in that case and the update calls stay balanced.
            bool enActualizacion = false;
            try
            {

                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Guards against an OK result with no file name. Nothing is cleared or shown
                    // unless a path was really chosen.
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // The grid is cleared before anything is read. If reading the file fails
                        // later, the previous rows are already gone.
                        if (!agregaRango) listaEntidades.Clear();
                        // The wait form is closed at the end of this branch or in the catch block,
                        // so every exit after this point must close it.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        
                        // Opens the workbook on the worksheet SpreadsheetLight selects when
                        // loading a file. Only that sheet is read.
                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // EndRowIndex and EndColumnIndex are the last used row and column, so rows
                        // 2 to EndRowIndex are the data rows.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        // Orden counter. It increases only for rows that are kept, so skipped
                        // blank rows leave no gaps; sheet rows 2, 3 (blank) and 4 get Orden 1 and
                        // 2.
                        int sec = 1;

                        List<string> columnas = new List<string>() { };
                        // SpreadsheetLight indexes cells from 1. That is why every header position
                        // found with FindIndex below has 1 added.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                       

                        listaImportada = new List<VM_CargasSuplemento>();
                        listaImportada.Clear();
                       

                        // Suspends repainting while many rows are added. EndUpdate later repaints
                        // once.
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        // Desconecta eventos durante la carga 
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;


                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();


                        // Starts at row 2 because row 1 is the header row read above.
                        for (int i = 2; i <= ultimafila; i++)
                        {

                            // A row whose Caravana, Trazabilidad and IdentificadorElectronico
                            // cells are all blank is dropped silently; it is not shown as an error
                            // row.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            }


                            VM_CargasSuplemento entidad = new VM_CargasSuplemento();

                            //2. Identificación del Animal
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                // Picks one identifier per row in priority order Caravana, then
                                // Trazabilidad, then IdentificadorElectronico, and stores it in
                                // RP. For example, an empty Caravana and a Trazabilidad of "AR123"
                                // give RP = "AR123". Database matching later tries all three
                                // animal fields against RP.
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            // Medicamento, Responsable, Accion, Rechazo and Lote are stored as the
                            // cell text. The matching ...Id properties are not set here.
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            // The date cell is read as a DateTime. A row dated 1 January 1900 is
                            // treated as having no date by the check below.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            // CondicionCorporal is read as a double into CC.
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);

                            
                            // Orden keeps the order of the sheet, and the grid sorts by Orden
                            // after the import.
                            entidad.Orden = sec++;
                            entidad.OrigenCargaId = 4;  // Fijo significa que viene de la carga de excel
                            entidad.Estado = 0;  // 0 no guardado, 1 guardado en DB

                            // Valida La fecha
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                // A row with no usable date is marked as an error
                                // (CodigoValidacion 1) and skips the duplicate check. It is still
                                // added and still goes through the database validation.
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                // The current row is added to listaImportada only after this
                                // check, so it cannot match itself. A match comes from the grid or
                                // from an earlier row of the same sheet with the same animal and
                                // the same Fecha. ValidaBuscarEnLista runs one database query per
                                // row.
                                if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                {
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                            }

                            // Agrega el Nuevo a la lista de importados 
                            listaImportada.Add(entidad);


                        }
                        // Valida con la BD
                        await ValidaCargaSuplementoAsync(listaImportada);


                        // Rows are added only after ValidaCargaSuplementoAsync has run. If a row's
                        // animal is not found, the error text set above is replaced by the
                        // not-found message.
                        var listVM = (BindingList<VM_CargasSuplemento>)listaEntidades;
                        // Sorting by Orden shows the rows in sheet order, even when appending to
                        // rows that were already in the grid.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        foreach (var entidadOrigen in listaImportada)
                        {
                            // Editing and deleting reach a row through its EntidadOrigen, so every
                            // row added to the list must point at least to itself.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            // Each Add raises ListChanged, but the grid stays frozen by
                            // BeginUpdate until EndUpdate below.
                            listVM.Add(entidadOrigen);
                        }

                        //Restaura eventos desconectados
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        // The handler is detached during the load, so it is called once by hand
                        // after the grid is refreshed.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        
                    }
                }

            }
            catch
            {
                // Removing the handler before adding it back leaves exactly one subscription. If
                // the failure happened before the detach, -= removes the original and += restores
                // it; if it happened after, -= does nothing and += restores it.
                gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                if (enActualizacion) gcResultadosDeBusqueda.EndUpdate();
                // The wait form is closed only if one exists. The exception is then rethrown to
                // bbiExcel_ElementClick, which shows its full text.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null) DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                throw;
            }






        }


    

        // Valida con La Base de Datos
        public async Task ValidaCargaSuplementoAsync(List<VM_CargasSuplemento> listaAnimales)
        {
            // Runs on a worker thread so the UI thread stays responsive. In the import path these
            // rows are not yet in the bound list, so changing them there does not touch the grid.
            // The non-empty identifiers are gathered into a set so that one query fetches every
            // candidate animal instead of one query per row.
            await Task.Run(() =>
            {
                // 1. Consultar la base de datos fuera del bucle
                var rpListHashSet = listaAnimales
                    .Select(y => y.RP)
                    .Where(y => !string.IsNullOrEmpty(y))
                    .ToHashSet();

                // A single context serves the whole batch and is disposed when the loop ends.
                using (Model DB = ConexionActual.CrearDbContext())
                {

                    // Loads animals of the current establishment whose RP, Trazabilidad or
                    // IdentificadorElectronico is in the set. Suplementos and Descartes are
                    // included so the per-row validation has them without going back to the
                    // database. AsNoTracking is used because these animals are only read.
                    var animalesEncontrados = DB.Animales
                        .Include(x => x.Suplementos)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                               (rpListHashSet.Contains(x.RP) ||
                                rpListHashSet.Contains(x.Trazabilidad) ||
                                rpListHashSet.Contains(x.IdentificadorElectronico)))
                        .AsNoTracking() // Rendimiento
                        .ToList();

                    // 2. Procesar en memoria
                    foreach (var entidad in listaAnimales)
                    {

                        // Buscar en la lista cacheada
                        var myAni = animalesEncontrados.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                    animalesEncontrados.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                    animalesEncontrados.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        

                        // Si no se encuentra por RP, Trazabilidad o IdentificadorElectronico, tratar AnimalId como respaldo
                        if (myAni == null && (entidad.AnimalId != null && entidad.AnimalId > 0))
                            myAni = animalesEncontrados.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);

                        // Matching runs in memory, ignoring case, in the order RP, then
                        // Trazabilidad, then IdentificadorElectronico, and the first hit wins. A
                        // row that already has a positive AnimalId falls back to that id. A row
                        // with no match gets error code 1.
                        if (myAni != null)
                        {
                            // The per-row checks for the found animal are handed to
                            // RutinasCargas.ValidaCarga_Suplemento, which also receives the
                            // establishment id.
                            RutinasCargas.ValidaCarga_Suplemento(entidad, myAni, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // The message comes from the form's own resource file, so its text
                            // depends on the current UI culture.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        // Se solicita Importar el Excel 
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {

            // Sets the wait cursor for the whole click, and the last line resets it on both the
            // success path and the error path.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Before importing, a carga id is fetched from RutinasCargas.BuscarCarga for the
            // header date and tipoCarga, unless the form already holds one (idCarga > 0).
            try
            {
               
                //Agregado para que seleccione la carga
                if (idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    // Finds the first MDI child of the main form that is a
                    // FrmCargaEventoSuplementoNEW, which may be this form, and brings it to the
                    // front.
                    Form frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoSuplementoNEW);
                    if (frm != null)
                    {
                        frm.BringToFront();
                    }
                    // Any exception from the import, including one rethrown by its catch block,
                    // ends up in the catch below, so the UI updates that follow are skipped.
                    await ImportarExcelSpreadSheet();

                    LimpiarControles();

                    agregaRango = false;
                    sbGuardar.Enabled = true;
                    rbConError.Enabled = true;
                    rbTodos.Enabled = true;
                    rbConAdvertencia.Enabled = true;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    // Setting Checked raises rbTodos_CheckedChanged only when the radio was not
                    // already checked. In that case the grid is rebound to the full list,
                    // replacing any filtered view.
                    rbTodos.Checked = true;
                    sbGuardar.Enabled = true;

                    //Modificación de la vista
                    lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    sbEliminar.Enabled = true;
                    sbAnterior.Enabled = true;
                    sbEditar.Enabled = true;
                    PonerTotales();
                    Enabled = true;
              

                
            }
            catch (Exception ex)
            {
                // Shows ex.ToString(), which includes the exception type and stack trace, not only
                // the message.
                MessageBox.Show(ex.ToString());
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        // Habilita la Exportación de los datos para preformatear la Carga externamente 
        private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Definir la ruta de la plantilla
            string plantillaSrc = System.IO.Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaSuplemento.xlsx");

            // Looks for a template .xlsx under the application folder. If it is missing, a sheet
            // with the header list below is exported instead.
            if (!System.IO.File.Exists(plantillaSrc))
            {
                var titulo = new List<string>()
                {
                    "Caravana",
                    "Trazabilidad" ,
                    "IdentificadorElectronico" ,
                    "Fecha",
                    "Medicamento",
                    "Responsable",
                    "Accion",
                    "Rechazo",
                    "CondicionCorporal",
                    "Lote",
                    "Notas"
                };
                // These header names are exactly the ones ImportarExcelSpreadSheet searches for,
                // so renaming a header on either side breaks the import of that field.
                Negocio.Clases.Operatoria.ExportarListaAExcel(titulo, "CargaSuplemento");
            }

            try
            {
                // The last export folder saved in the user settings is reused. If it is empty or
                // no longer exists, a "Criar" folder under the user's documents folder is created
                // and used instead.
                string destinoBase = Properties.Settings.Default.UltimaRutaExportacion;
                if (string.IsNullOrWhiteSpace(destinoBase) || !System.IO.Directory.Exists(destinoBase))
                {
                    destinoBase = System.IO.Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        "Criar");
                    System.IO.Directory.CreateDirectory(destinoBase);
                }

                // Guarda como la última usada (por si tenía vacío o inválido)
                Properties.Settings.Default.UltimaRutaExportacion = destinoBase;
                // Saves the folder right away so later exports start there, even if the copy below
                // fails.
                Properties.Settings.Default.Save();

                // Nombre único
                string nombreArchivo = $"CargaSuplemento{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name carries a timestamp to the second (yyyyMMdd_HHmmss). Because File.Copy
                // is called with overwrite false, two exports within the same second make the copy
                // throw, and the catch block reports it.
                string archivoDestino = System.IO.Path.Combine(destinoBase, nombreArchivo);

                // Copiar y abrir
                System.IO.File.Copy(plantillaSrc, archivoDestino, overwrite: false);
                // Starting a file path opens the file with the program associated with .xlsx on
                // the machine.
                System.Diagnostics.Process.Start(archivoDestino);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        // Coloca los totales en el Grid 
        private void PonerTotales()
        {
            // Puts a row count in the footer of the first visible column. Nothing is done when the
            // grid has no visible columns.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem item1 = new GridColumnSummaryItem();
                // Clears that column's summaries first, so repeated calls from every filter change
                // do not stack several Total items.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} is replaced by the count of rows in the current data source, so a filtered
                // view shows the filtered count.
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item1); ;
                // The lambda keeps a reference to firstColumn and left-aligns only that column's
                // footer cell. This method subscribes the lambda again every time it runs.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment= DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        #endregion

        #region "Métodos Generales"

        // Pone listo al formulario para entrar en carga, solo debe llamarse desde el form principal 
        public void PrepararParaCarga()
        {
            // Meant to be called by the main form after construction and after EsAlta is set,
            // because ConfiguraCarga reads EsAlta.
            ConfiguraCarga();
        }

        // Verifica el estado de la entidad padre y configura la visión 
        private void ConfiguraCarga()
        {
            // Only a new carga (EsAlta) gets its id here. When the form is used to view a carga,
            // the id comes from EjecutarBusquedaConsulta.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

        }

        // Deja el form en estado para iniciar una carga nueva 
        private void LimpiarControles()
        {

        }

        // Coloca el form en modo visualizacion o quita el modo visualizacion 
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // Any exception while toggling the header editors is swallowed, so this call never
            // fails.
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

        #endregion


        #region "Busqueda y Consulta"

        // Consulta todo el stock a la fecha 
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            // Loads an existing carga. The header controls get its values, its rows are appended
            // to listaEntidades without clearing the list first, and the buttons are set for
            // consultation. A null carga leaves idCarga and the grid unchanged.
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (carga != null)
                idCarga = carga.CargaId;
            CargarInfoCarga(carga);
            gcResultadosDeBusqueda.BeginUpdate();
            // The focus handler is detached while rows are added and called once by hand after
            // EndUpdate.
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasACargar, carga);

            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // All header editors are made read-only and then re-enabled one by one right after, so
            // the date, responsable and notes stay editable for a header update.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            // Guardar is enabled only when Estado is 1, the mode in which LogicadelBotonGuardar
            // updates the existing carga header before saving.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;


            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;
            sbAnterior.Visible = false;
            // Borrar Carga is shown only here, once a stored carga is loaded. NuevaCarga hides it
            // again.
            bbiBorrarCarga.Visible = true;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Copies the carga header into the editors. The responsable is set only when the carga has
        /// one, so otherwise the previous selection stays in sleResponsable.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                // Set valores en el control ComboBox, etc.
                deFechaCarga.EditValue = carga.Fecha;
                // ResponsableId.Value is assigned as the EditValue, so the search editor must use
                // responsable ids as its values.
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;

            }
        }

        // Consulto Carga de Animales
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            // Reads all Suplementos with the carga's id, turns each one into a VM_CargasSuplemento
            // marked as saved (Estado 1), and appends them to the given list after the context is
            // closed. Rows whose Animal cannot be loaded are skipped.
            try
            {
                var listaVM = new List<VM_CargasSuplemento>();
                var listaBinding = (BindingList<VM_CargasSuplemento>)listaDeEntidadesGenerica;
               
                if (carga != null)
                {

                    // All navigation data is loaded eagerly inside this context, so the VM
                    // properties below can read it after the context is disposed.
                    using (Model DB = CDatos.ConexionActual.CrearDbContext())
                    {
                        // CambioLote.LoteDestino, AccionRechazo.Rechazo and AccionASeguir.Accion
                        // are included as chains, so the description texts are available after
                        // disposal.
                        var listaConsulta = DB.Suplementos.Include(x => x.Responsable)
                                                            .Include(x => x.Animal)
                                                            .Include(x => x.Medicamento)    // En Suplementos es critico que este incluido este objeto
                                                            .Include(x => x.CambioLote)
                                                            .Include(x => x.CambioLote.LoteDestino)
                                                            .Include(x => x.AccionRechazo)
                                                            .Include(x => x.AccionRechazo.Rechazo)
                                                            .Include(x => x.AccionASeguir)
                                                            .Include(x => x.AccionASeguir.Accion)
                                                            .Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (var item in listaConsulta)
                        {
                            VM_CargasSuplemento entidadVM = new VM_CargasSuplemento();

                            // A suplemento without a loaded Animal produces no row at all.
                            if (item.Animal != null)
                            {
                                entidadVM.AnimalId = item.AnimalId;
                                // Uses the same identifier priority as the import (RP,
                                // Trazabilidad, IdentificadorElectronico), so a loaded row shows
                                // the same kind of identifier it was entered with.
                                if (item.Animal.RP != null && item.Animal.RP != "") entidadVM.RP = item.Animal.RP;
                                else if (item.Animal.Trazabilidad != null && item.Animal.Trazabilidad != "") entidadVM.RP = item.Animal.Trazabilidad;
                                else if (item.Animal.IdentificadorElectronico != null && item.Animal.IdentificadorElectronico != "") entidadVM.RP = item.Animal.IdentificadorElectronico;
                                // For each related item, both the id and the display text are set
                                // only when the item exists. Otherwise both stay at their
                                // defaults.
                                if (item.Medicamento != null)
                                {
                                    entidadVM.MedicamentoId = item.MedicamentoId;
                                    entidadVM.Medicamento = item.Medicamento.Descripcion;
                                }
                                if(item.CambioLote != null)
                                {
                                    if (item.CambioLote.LoteDestino != null)
                                    {
                                        entidadVM.LoteDestinoId = item.CambioLote.LoteDestinoId;
                                        entidadVM.LoteNuevo = item.CambioLote.LoteDestino.Descripcion;
                                    }
                                }
                                if(item.AccionASeguir != null)
                                {
                                    if (item.AccionASeguir.Accion != null)
                                    {
                                        entidadVM.AccionId = item.AccionASeguir.AccionId;
                                        entidadVM.Accion = item.AccionASeguir.Accion.Detalle;
                                    }
                                }
                                if (item.AccionRechazo != null)
                                {
                                    if(item.AccionRechazo.Rechazo != null)
                                    {
                                        entidadVM.RechazoId = item.AccionRechazo.RechazoId;
                                        entidadVM.Rechazo = item.AccionRechazo.Rechazo.Detalle;
                                    }
                                }
                                if (item.CondicionCorporal.HasValue) entidadVM.CC = (double)item.CondicionCorporal;
                                entidadVM.Observaciones = item.Observaciones;
                                entidadVM.Fecha = item.Fecha;

                                if (item.Responsable != null)
                                {
                                    entidadVM.ResponsableId = item.ResponsableId;
                                    entidadVM.Responsable = item.Responsable.Nombre;
                                }

                                // The stored ErrorValidacion is restored, so
                                // gvResultadosDeBusqueda_RowStyle can colour a loaded row by its
                                // saved status.
                                entidadVM.ErrorValidacion = item.ErrorValidacion;
                                // OrdenCarga keeps the original entry order. Rows without it keep
                                // Orden's default and sort to the start.
                                if (item.OrdenCarga.HasValue) entidadVM.Orden = (int)item.OrdenCarga;
                                // Estado 1 marks the row as already in the database. The grid
                                // shows it gray, the Click handler does not enable editing for it,
                                // and the unsaved-rows checks ignore it.
                                entidadVM.Estado = 1;
                                if (!listaVM.Contains(entidadVM)) listaVM.Add(entidadVM);
                                }
                            }
                    }
                }
                // Each loaded row gets EntidadOrigen pointing to itself, the same rule the import
                // follows, so Editar and Eliminar work on loaded rows too.
                foreach (VM_CargasSuplemento itemVM in listaVM)
                {
                    if (itemVM.EntidadOrigen == null)
                    {
                        itemVM.EntidadOrigen = itemVM;
                    }
                    listaBinding.Add(itemVM);
                }
                // Sorting by Orden shows the rows in the order they were originally entered.
                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                PonerTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


        #region "Acciones de la grilla"

        // Cambio de Focus en la fila de la vista 
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        // Habilita edición y borrado según la fila seleccionada
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            // A click on an unsaved row (Estado 0) enables Editar and Eliminar. Clicking a saved
            // row does not change the buttons.
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    // GetFocusedRow returns the same VM object whether the grid shows the full
                    // list or a filtered projection, so the cast works in every view.
                    object selectedRowObject = (VM_CargasSuplemento)gvResultadosDeBusqueda.GetFocusedRow();
                    if (selectedRowObject != null)
                    {
                        selectedRowObject = (VM_CargasSuplemento)gvResultadosDeBusqueda.GetFocusedRow();
                        VM_CargasSuplemento entidad = (VM_CargasSuplemento)selectedRowObject;

                        // Only rows not yet saved (Estado 0) may be edited or removed from here.
                        if (entidad.Estado == 0)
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

        // Da acceso a consultar el animal seleccionado 
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the animal's record, but only for rows that carry an AnimalId.
            object selectedRowObject = null;
            selectedRowObject = (VM_CargasSuplemento)gvResultadosDeBusqueda.GetFocusedRow();

            if (selectedRowObject != null)
            {
                VM_CargasSuplemento entidad = (VM_CargasSuplemento)selectedRowObject;
                // Rows without an AnimalId are ignored.
                if (entidad.AnimalId.HasValue) ConsultarRegistro(entidad.AnimalId.Value);
            }
        }

        // Va a la Ficha del Animal 
        private void ConsultarRegistro(int idAni)
        {
            // Loads the animal and its IndicadoresAnimal row in one context. If the animal exists,
            // a new FrmFichaAnimalEventos is shown with both, unless one is already among this
            // form's MDI children, in which case that one is brought to the front. A missing
            // animal shows an error box.
            Animal bo = null;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            using (Model DB = CDatos.ConexionActual.CrearDbContext())
            {
                bo = DB.Animales.FirstOrDefault(x => x.AnimalId == idAni);

                // The indicators may be null. They are passed to the record form as they are.
                IndicadoresAnimal indi = DB.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);

                if (bo != null)
                {
                    // Only this form's own MdiChildren are searched, not those of the main form.
                    Form frm = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                    if (frm != null)
                    {
                        frm.BringToFront();
                        return;
                    }
                    else
                    {
                        FrmFichaAnimalEventos frmFichaAnimalEventos = new FrmFichaAnimalEventos();
                        frmFichaAnimalEventos.VMAnimal = indi;
                        frmFichaAnimalEventos.Bovino = bo;
                        frmFichaAnimalEventos.Show();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    // Only reached when no animal with this id exists.
                    DialogResult sResult = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }

            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region "Configuración de Layout"

        /// <summary>
        /// Builds the grid columns from the bound type. PopulateColumns names each column "col"
        /// plus its field name, and the hiding rules below rely on those names.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            // Needs listaEntidades to be bound already, which the constructor does before calling
            // this method.
            gvResultadosDeBusqueda.PopulateColumns();
            var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columna in columnasACargar)
            {
                columnasCargadas.Add(columna);
            }
            // Recorro la lista y oculto columnas 
            GridColumn[] visibleColumns = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn column in visibleColumns)
            {
                // Internal status columns stay hidden. They are still readable, and
                // gvResultadosDeBusqueda_RowStyle reads Estado and ErrorValidacion from them.
                if (column.Name == "colEstado") column.Visible = false;
                if (column.Name == "colCodigoValidacion") column.Visible = false;
                // Any column whose name ends in "Id" is hidden, for example colMedicamentoId,
                // while colMedicamento stays visible.
                if (column.Name.EndsWith("Id")) column.Visible = false;
                if (column.Name == "colValidacion") column.Visible = false;
                if (column.Name == "colEntidadOrigen") column.Visible = false;
                if (column.Name == "colCambioDG") column.Visible = false;
                if (column.Name == "colLinea") column.Visible = false;
            }
            // Seteo el ancho de algunas columnas

            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            // ColumnByFieldName returns null for a missing field, so RP, ErrorValidacion and
            // Observaciones must exist on VM_CargasSuplemento or these lines throw.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // Custom sort mode sends RP sorting to gvResultadosDeBusqueda_CustomColumnSort, which
            // orders identifiers numerically.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        // Libera los controles y los deja listos para una nueva carga 
        private void NuevaCarga()
        {
            // Resets the form for a fresh carga. The id goes back to -1, the date to now (with a
            // new maximum), the responsables are reloaded, the header becomes editable and all
            // rows are removed.
            LimpiarControles();
            idCarga = -1;
            // A new FocoControles instance is created for every new carga.
            f = new Negocio.Clases.FocoControles();
            deFechaCarga.Properties.MaxValue = DateTime.Now;

            deFechaCarga.EditValue = DateTime.Now;

            entidadPrincipal = null;
            EntidadOrigen = null;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new EventoAborto();
            agregaRango = false;
            // Removes every row, saved or not, from the grid. Nothing is deleted in the database.
            listaEntidades.Clear();

            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            // Borrar Carga stays hidden until a stored carga is loaded again.
            bbiBorrarCarga.Visible = false;
        }

        // Setea el estilo de las Filas en el grid 
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Colours each data row by the display text of ErrorValidacion, ignoring case. Text
            // starting with "ok" is white, "insertado" is dark green, text starting with
            // "advertencia" is light yellow, and any other non-empty text is red. Empty text keeps
            // the default look. A saved row (Estado "1") is then painted gray, which overrides any
            // of these.
            GridView View = sender as GridView;

            // Negative row handles belong to special rows such as group rows, which are left
            // untouched.
            if (e.RowHandle >= 0)
            {
                string OrdenDesc = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);

                if (OrdenDesc != "")
                {
                    // "OK - algo" matches here because the check uses StartsWith, while the
                    // "insertado" check needs the whole text to match.
                    if (OrdenDesc.ToLower().StartsWith("ok"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else if (OrdenDesc.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                    else if (OrdenDesc.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                }
                //GRIS
                string Estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                // This check runs last, so a saved row whose text is "Insertado" ends up gray, not
                // green.
                if (Estado == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        // Edita Responsable 
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button tags "MAS" and "DELETE" match the Tag values given to the editor's Plus
            // and Delete buttons in InitializeComponent.
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string Tag = Convert.ToString(e.Button.Tag);
            // "MAS" opens the responsable creation dialog. "DELETE" clears the selection.
            if (Tag == "MAS")
            {
                MasResponsable();
            }

            if (Tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        // Loguea nuevo Responsable 
        private void MasResponsable()
        {
            // Opens FrmCRUDResponsable in Crear mode. Whatever the dialog result, all active
            // responsables are then reloaded, stored in the shared
            // RepositorioParametros.Responsables and rebound to the editor.
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable formulario = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            Responsable responsable = null;
            formulario.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            formulario.ShowDialog();
            using (Model DB = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxy creation off, plain objects are loaded, which stay usable after the
                // context is disposed.
                DB.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = DB.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList makes a separate copy for this form, so later changes to the shared list do
            // not reach this editor's data source.
            listaResponsables = RepositorioParametros.Responsables.ToList();


            BindingSource bs = new BindingSource()
            {
                DataSource = listaResponsables
            };

            // Bound through a new BindingSource instead of the plain list the constructor bound.
            sleResponsable.Properties.DataSource = bs;
        }

        //Mascara en fecha 
        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Delete in the responsable editor closes its popup and clears the value, the
            // same as the DELETE button.
            DevExpress.XtraEditors.LookUpEditBase lue = sender as LookUpEditBase;

            // Uses KeyUp, so the popup closes after the key has been released.
            if (e.KeyCode == Keys.Delete)
            {
                lue.ClosePopup();
                lue.EditValue = null;

            }

        }

        #endregion

        #region "Botonera de Acciones"

        // Cierra el formulario y finaliza toda relación con el  

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Rows still unsaved (Estado 0) that have no error code 1 count as unsaved work. Error
            // rows and saved rows do not trigger the question.
            var listVM = (BindingList<VM_CargasSuplemento>)listaEntidades;
            // sel is evaluated lazily, so Count() enumerates the list at that moment.
            var sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (sel.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                // Libero todo 
                this.Dispose();
            }

        }

        /// <summary>
        /// Reports whether the grid or the current import already holds a row for this animal on
        /// this date. The animal is looked up in the establishment by RP, then
        /// IdentificadorElectronico, then Trazabilidad, and all three of its identifiers are
        /// compared with each row's RP (case-sensitive) and full Fecha. For example, if an animal
        /// has RP "123" and Trazabilidad "T9", and an earlier row "T9" exists for that date, a new
        /// row "123" is a duplicate.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool ret = false;
            string rp1 = "";
            string rp2 = "";
            string rp3 = "";
            // The context is closed before the lists are searched. Only the three identifier
            // strings are kept.
            using (Model DB = CDatos.ConexionActual.CrearDbContext())
            {
                Animal bo = DB.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                ?? DB.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                ?? DB.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId); ;
                // An unknown animal leaves all three identifiers empty, so the method returns
                // false and ValidaCargaSuplementoAsync reports it as not found.
                if (bo != null)
                {
                    rp1 = bo.RP;
                    rp2 = bo.IdentificadorElectronico;
                    rp3 = bo.Trazabilidad;
                }
            }
            // Checks rows already in the grid, in the order RP, Trazabilidad,
            // IdentificadorElectronico.
            foreach (VM_CargasSuplemento item in listaEntidades)
            {
                if (rp1 != "") if (rp1 == item.RP && fecha == item.Fecha) return true;
            }
            foreach (VM_CargasSuplemento item in listaEntidades)
            {
                if (rp3 != "") if (rp3 == item.RP && fecha == item.Fecha) return true;
            }
            foreach (VM_CargasSuplemento item in listaEntidades)
            {
                if (rp2 != "") if (rp2 == item.RP && fecha == item.Fecha) return true;
            }
            // Then checks rows read earlier in the same import, which are not yet in the grid.
            foreach (VM_CargasSuplemento item in listaImportada)
            {
                if (rp1 != "") if (rp1 == item.RP && fecha == item.Fecha) return true;
            }
            foreach (VM_CargasSuplemento item in listaImportada)
            {
                if (rp3 != "") if (rp3 == item.RP && fecha == item.Fecha) return true;
            }
            foreach (VM_CargasSuplemento item in listaImportada)
            {
                if (rp2 != "") if (rp2 == item.RP && fecha == item.Fecha) return true;
            }

            // Returns false when no list has a matching identifier and date.
            return ret;
        }

        // Imprime la grilla de la carga 
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The print title is the establishment name followed by the owner's name in
            // parentheses. With no owner it shows empty parentheses, for example "Campo ()".
            string nombreEstablecimiento = null;

            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombreEstablecimiento = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            // The grid is printed with the filter currently applied, because the current data
            // source is what gets printed.
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEstablecimiento + ")", true);

        }

        // Borra la carga actual, borra los registros en los animales y los eventos de la fecha 
        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// Asks for confirmation, then removes the stored carga. On success the animal cache is
        /// cleared, the form is hidden, the bull data and animal indicators are reloaded, and the
        /// form is disposed. The form is disabled during the operation and enabled again at the
        /// end.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            Enabled = false;
            bool puedeBorrar = true;
            // The question shows the header date, which may differ from the stored carga's date if
            // the editor was changed.
            string stext = "Desea Borrar la carga de Suplementos correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?" + "\n " + "y todos los eventos" +
                " asociados. " +
                "\n  Esta operación es irreversible!.";

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);


            if (dialogResult == DialogResult.Yes)
            {
                // Nothing happens when no carga has been stored yet (idCarga <= 0).
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaSuplemento...");
                        // EliminarCarga closes the wait form itself on success. On failure it is
                        // closed here before the error message.
                        if (!await EliminarCarga())
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        
                        else
                        {
                            // Cached active animals are discarded because their events and lots
                            // may have changed.
                            AnimalCache.ClearCacheAnimalesActivos();
                            Hide();
                        
                            await Negocio.Clases.DataBases.ActualizarDatosToros();
                            await Negocio.Clases.DataBases.CargarIndicadoresAnimales();
                            Dispose();
                        }
                    }
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Removes, in one transaction, all Suplementos of the carga and those of its CambiosLote
        /// that are still the latest lot change of their animal. After the commit it either deletes
        /// the carga record, if Validaciones.CargaVacia reports it empty, or marks it Visible = 1.
        /// It returns false on any failure.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

           
            try
            {
              

               using (Model DB = CDatos.ConexionActual.CrearDbContext())
                {

                    using (var transaction = DB.Database.BeginTransaction())
                    {
                        try
                        {
                            // The trace line records who started the deletion and for which
                            // establishment.
                            Trace.TraceInformation("Iniciando EliminarCargaSuplemento..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            // Elimino los suplementos
                            var carga = DB.Cargas.Find(idCarga);

                            // A carga id that no longer exists returns false. The transaction is
                            // disposed without a commit, so nothing is changed.
                            if (carga == null)
                            {
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                // The cursor is reset here because this exit skips the reset at
                                // the end of the try block.
                                return false;
                            }

                            // 1. Eliminar registros de suplementos asociados
                            var suplementosABorrar = DB.Suplementos.Where(a => a.CargaId == idCarga).ToList();

                            // Logs how many suplementos will be removed, which helps compare
                            // against the grid afterwards.
                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            Trace.TraceInformation($"Se encontraron {suplementosABorrar.Count} suplementos a borrar.");
                            DB.Suplementos.RemoveRange(suplementosABorrar);

                            // Elimino los loteos por Cambio ( los que correspondan)
                            Trace.TraceInformation("Eliminando acciones realacionadas");

                            // A lot change made by this carga is removed only if no later one
                            // exists for the animal. If the animal moved in this carga and again
                            // in a later one, this carga's change stays so the lot history has no
                            // gap.
                            var loteosABorrar = new List<EventoCambioLote>();
                            var loteosPorAnimal = DB.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                            foreach (var loteo in loteosPorAnimal)
                            {
                                // Gets the newest lot change of that animal by Fecha, from any
                                // carga.
                                var uloteo = DB.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null)
                                {
                                    if (uloteo.CambioLoteId == loteo.CambioLoteId) loteosABorrar.Add(loteo);
                                }
                            }
                            // Lot changes that are not the latest stay in the database.
                            DB.CambiosLote.RemoveRange(loteosABorrar);
                            await DB.SaveChangesAsync();
                            // The suplementos and lot changes are committed together. The carga
                            // record itself is handled after the commit.
                            transaction.Commit();
                            // The wait form is closed here on the success path.
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                            // 2. Verificar si la carga está vacía
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaABorrar = DB.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    DB.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaABorrar = DB.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    // A carga that still has other events is kept, with Visible
                                    // set to 1.
                                    cargaABorrar.Visible = 1; // Marcar como visible
                                    DB.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }

                            // This second save covers only the carga record.
                            await DB.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = System.Windows.Forms.Cursors.Default;

                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Undoes the uncommitted removals and reports failure through the
                            // trace and the return value.
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaSuplemento: " + ex.Message);
                            return false;
                        }
                    }
                    
                    
                }
            }
            catch (Exception ex)
            {

                // Catches failures outside the transaction, such as creating the context.
                Trace.TraceError("Error en EliminarCargaSuplemento: " + ex.Message);

                return false;
            }
        }
        #endregion

        #region TODO EL ABM (ALT+BOT+MOD)

        /// <summary>
        /// Edits the focused row in FrmEditarSuplemento, validates the edited copy again against
        /// the database, and replaces the original in the list at the same position.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {

            // Es seguro que algo esta seleccionado porque el mismo codigo deshabilita el control
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                // The cast runs before the null check, so a focused row that is not a
                // VM_CargasSuplemento throws here.
                object selectedRowObject = (VM_CargasSuplemento)gvResultadosDeBusqueda.GetFocusedRow();
                if (selectedRowObject != null)
                {
                    // The row is reached through EntidadOrigen, so the edit works on the row as it
                    // is held in listaEntidades.
                    selectedRowObject = ((VM_CargasSuplemento)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_CargasSuplemento entidad = (VM_CargasSuplemento)selectedRowObject;

                    // IndexOf finds the original object in the full list even when the grid shows
                    // a filtered view. If it is not found, -1 is returned and the list is left
                    // unchanged.
                    int cualIndex = listaEntidades.IndexOf(selectedRowObject);
                    DXApp.Forms.Eventos.FrmEditarSuplemento frm = new DXApp.Forms.Eventos.FrmEditarSuplemento();
                    frm.Identificacion = entidad.RP;
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.CargarEntidadEnControles(entidad);
                    frm.lcTitulo.Text = "Edición Suplemento " + entidad.RP + " / Fecha: " + Convert.ToDateTime(entidad.Fecha).ToShortDateString();
                    frm.ShowDialog();
                    // The edited row is read from a static property of FrmEditarSuplemento after
                    // the modal dialog closes.
                    VM_CargasSuplemento newEnt = DXApp.Forms.Eventos.FrmEditarSuplemento.Respuesta;
                    // The animal is looked up by lower-cased RP, Trazabilidad or
                    // IdentificadorElectronico compared with newEnt.RP. The same validation as the
                    // import is applied, and a miss gives error code 1.
                    using (Model DB = CDatos.ConexionActual.CrearDbContext())
                    {
                        Animal myAni = DB.Animales.Include(x => x.Suplementos).Include(x => x.Descartes).Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                                                (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();

                        if (myAni != null)
                        {
                            RutinasCargas.ValidaCarga_Suplemento(newEnt, myAni, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // The origin of the data (for example 4 for the spreadsheet) is kept on the
                    // replacement row.
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    // Assigning through the indexer raises ListChanged, so the full-list view
                    // repaints the replaced row.
                    if (cualIndex != -1)
                    {
                        listaEntidades[cualIndex] = newEnt;
                    }
                }
            }
            // Editar is disabled after every use. A later click on an unsaved row enables it
            // again.
            sbEditar.Enabled = false;
        }

        #endregion

        #region Botones de Exportación

        private void barButtonItem2_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Exports the grid, with its current view, to a spreadsheet file under the given
            // title.
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void barButtonItem3_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }
        #endregion

        private void bbiPanelSuperior_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Toggles the header row (row 1 of tlpContenido) between 0 and 44 pixels and swaps the
            // button icon. The designer starts it at 42, so the first click hides it.
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                // The absolute size type makes the height exact, so 0 collapses the row
                // completely.
                tlpContenido.RowStyles[1].Height = 44;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }

        }

        /// <summary>
        /// Shows every DateTime cell as dd/MM/yyyy, dropping the time part. Other values keep their
        /// default text.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DateTime myData = DateTime.Now;
            // Only DateTime values are reformatted. The initial value of myData is always replaced
            // before use.
            if (e.Value is DateTime valorCelda)
            {
                myData = valorCelda;
                e.DisplayText = myData.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Removes all rows from the grid after confirmation. Nothing is deleted in the database.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                LimpiarControles();

                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                // Clearing the bound list empties the full-list view. A filtered view keeps
                // showing its snapshot until a filter is chosen again.
                listaEntidades.Clear();
                agregaRango = false;
            }

        }

        /// <summary>
        /// Removes the focused row through its EntidadOrigen. The null-conditional operator makes a
        /// grid with no focused row do nothing.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            object selectedRowObject = null;
            // Uses EntidadOrigen so Borrar works on the row object that is stored in
            // listaEntidades.
            selectedRowObject = ((VM_CargasSuplemento)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            if (selectedRowObject != null) Borrar(selectedRowObject);
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Asks for confirmation, then removes from listaEntidades the row with the same RP and
        /// Fecha, and rebuilds the active filtered view. The database is not touched.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasSuplemento entidadOrigen = new VM_CargasSuplemento();
            entidadOrigen = (VM_CargasSuplemento)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de Eliminar una Clínica con fecha " + entidadOrigen.Fecha.ToString() + " para el Animal  " + entidadOrigen.RP + " ,Desea Continuar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();


                //Busco la posicion en el Grid 
                int count = 0;
                var index = 0;
                var ret = false;
                // The loop goes through the whole list and keeps the last match. With equal RP and
                // Fecha at positions 2 and 5, the row at 5 is removed.
                foreach (VM_CargasSuplemento item in listaEntidades)
                {
                    string rp = item.RP;
                    DateTime fecha = item.Fecha;
                    if (rp == entidadOrigen.RP && fecha == entidadOrigen.Fecha) { index = count; ret = true; }
                    count++;
                }
                // Nothing is removed when no row matches.
                if (ret) listaEntidades.RemoveAt(index);

                listaEntidades.ListChanged += OnListChanged;
                BindingList<VM_CargasSuplemento> listVM;
                listVM = (BindingList<VM_CargasSuplemento>)listaEntidades;
                // ResetBindings raises a reset so the full-list view redraws.
                listVM.ResetBindings();

                // The filtered views are LINQ projections that the grid does not watch. The active
                // one is rebuilt after the removal.
                if (rbConError.Checked)
                {
                    var selError = ((BindingList<VM_CargasSuplemento>)listaEntidades).Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = selError;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    var selAdv = ((BindingList<VM_CargasSuplemento>)listaEntidades).Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = selAdv;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    var selCor = ((BindingList<VM_CargasSuplemento>)listaEntidades).Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = selCor;
                    PonerTotales();
                }

                LimpiarControles();
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        /// <summary>
        /// Binds the full list again, so later additions and removals show up directly in the grid.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                var todos = (BindingList<VM_CargasSuplemento>)listaEntidades;
                todos.ResetBindings();
                gcResultadosDeBusqueda.DataSource = todos;
                PonerTotales();
            }
        }

        /// <summary>
        /// Code 1 marks rows with errors. The view is a LINQ projection that the grid enumerates
        /// when bound.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                var selError = ((BindingList<VM_CargasSuplemento>)listaEntidades).Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = selError;
                PonerTotales();
            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                // Code 2 marks rows with warnings. Code 0 (correct rows) is used only when Borrar
                // rebuilds the Correctos view.
                var selAdv = ((BindingList<VM_CargasSuplemento>)listaEntidades).Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = selAdv;
                PonerTotales();
            }
        }

        private void rbCorrectos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An async void handler must catch everything itself. LogicadelBotonGuardar has no catch,
        /// so this block restores the wait form, the cursor and the enabled state before reporting
        /// the error.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception ex)
            {
                // Closes the wait form that LogicadelBotonGuardar opened, since an exception skips
                // its own CloseForm call.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                Enabled = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the list. In Estado 1 with a known carga, the header record is updated first. Then
        /// RutinasCargas.GuardarCarga_SuplementoAsync receives the id, date, type, establishment,
        /// responsable, notes and every row. Afterwards the grid shows only rows without error code
        /// 1, and the row buttons stay enabled only if the save failed.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Enabled = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // ResponsableId stays 0 when nothing is selected. A selected id such as 12 arrives as
            // EditValue "12" and is parsed to 12. A non-numeric value makes int.Parse throw to
            // sbGuardar_Click.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());



            // The header update only happens in Estado 1. In that case a responsable of 0 keeps
            // the stored one, while the date and notes are always overwritten.
            if (Estado == 1)
            {

                //Primero ajuste de carga, solo actualiza la carga ya existente
                if (idCarga > 0)
                {
                    using (Model DB = CDatos.ConexionActual.CrearDbContext())
                    {

                        Carga myCarga = DB.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                        if (myCarga != null)
                        {
                            if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                            myCarga.Fecha = deFechaCarga.DateTime.Date;
                            myCarga.Observaciones = meNotas.Text;
                            DB.Cargas.Attach(myCarga);
                            DB.Entry(myCarga).State = EntityState.Modified;
                            DB.SaveChanges();

                        }

                    }

                }




            }
            // The whole bound list is passed, including rows with errors and rows already saved.
            bool guardo = await RutinasCargas.GuardarCarga_SuplementoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text,
                                                                        (BindingList<VM_CargasSuplemento>)listaEntidades);
            if (!guardo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            }
            else
            {
                // After a successful save, the animal cache is cleared and the indicators are
                // reloaded so other screens read the new events.
                Negocio.Clases.AnimalCache.ClearCacheAnimalesActivos();
                await Negocio.Clases.DataBases.CargarIndicadoresAnimales();
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            var listVM = (BindingList<VM_CargasSuplemento>)listaEntidades;
            // After saving, only rows without an error (code 1) remain visible and the filters are
            // hidden. After a successful save the row buttons are disabled, so the load cannot be
            // edited further from this state.
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            // The grid now shows a projection without error rows. With the filter radios hidden,
            // later changes to the list are not shown until the grid is rebound.
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();

            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //Aca deshabilito los controles
            sbGuardar.Enabled = false;

            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            // After a failed save the row buttons come back, so the user can correct rows and try
            // again.
            if (!guardo)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
            Enabled = true;
        }

        private void FrmCargaEventoSuplementoNEW_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the same unsaved-rows rule as the Salir button. Choosing No or Cancel stops the
        /// close, and choosing Yes, or having no unsaved rows, disposes the form.
        /// </summary>
        private void FrmCargaEventoSuplementoNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            var listVM = (BindingList<VM_CargasSuplemento>)listaEntidades;
            // Counts unsaved rows that have no error code 1.
            var sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (sel.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    // Setting e.Cancel keeps the form open with its rows.
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // Libero todo 
                this.Dispose();
            }
        }

        /// <summary>
        /// Splits an identifier into leading letters, the digits right after them as a decimal, and
        /// the rest after the first run of letters and digits. "AB12CD-3" gives ("AB", 12, "-3"),
        /// because the rest skips letters and digits together. Leading zeros disappear ("007" gives
        /// 7). With no digits, or more digits than decimal can hold, the number is
        /// decimal.MaxValue.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Null or empty input gets decimal.MaxValue as its number, so it sorts after every
            // identifier that has digits.
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, ""); // Devuelve un string vacío y el máximo decimal para números inválidos

            // Extrae la parte de letras al inicio
            string letras = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extrae la parte numérica (puede incluir ceros iniciales)
            string numeroStr = new string(input.SkipWhile(char.IsLetter)
                                               .TakeWhile(char.IsDigit)
                                               .ToArray());

            // Extrae cualquier cosa restante después de los números
            string restante = new string(input.SkipWhile(c => char.IsLetterOrDigit(c))
                                                .ToArray());

            // Convierte el número extraído a decimal
            decimal numero = decimal.TryParse(numeroStr, out var val) ? val : decimal.MaxValue;

            // Retorna una tupla con el string de letras, el número decimal y el resto
            return Tuple.Create(letras, numero, restante);
        }


        /// <summary>
        /// Orders RP values by their number first, then by leading letters, then by the rest,
        /// ignoring case. "9" comes before "10", unlike plain text order. "A9" comes before "B10"
        /// (9 &lt; 10), and "A10" before "B10" (equal numbers, "A" &lt; "B").
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                // The values are converted with ToString, and null cells pass null, which
                // ExtraerPartes handles.
                var tuple1 = ExtraerPartes(e.Value1?.ToString());
                var tuple2 = ExtraerPartes(e.Value2?.ToString());

                // Compara primero las partes numéricas
                int numCompare = tuple1.Item2.CompareTo(tuple2.Item2);
                // Numbers decide first. Letters and then the rest are compared only when the
                // numbers are equal.
                if (numCompare != 0)
                {
                    e.Result = numCompare;
                }
                else
                {
                    // Si los números son iguales, compara las letras
                    int letraCompare = string.Compare(tuple1.Item1, tuple2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (letraCompare != 0)
                    {
                        e.Result = letraCompare;
                    }
                    else
                    {
                        // Si las letras y los números son iguales, compara las partes restantes
                        e.Result = string.Compare(tuple1.Item3, tuple2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                // Handled tells the grid to use e.Result instead of its own comparison.
                e.Handled = true;
            }
        }

        /// <summary>
        /// After every sort the first row gets the focus, so the focused row is always the top one.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // The cast with as assumes the event comes from a GridView. This handler is attached
            // only to gvResultadosDeBusqueda.
            GridView view = sender as GridView;

            // Verifica si hay filas para seleccionar
            if (view.RowCount > 0)
            {
                // Selecciona la primera fila
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Opens the range selection dialog on the same bound list, so the rows it adds appear
        /// directly in the grid. Afterwards the rows are sorted by Orden, the totals are refreshed,
        /// and saving, filters and row buttons are enabled.
        /// </summary>
        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The dialog receives the list itself, not a copy, and also needs the establishment id
            // set before it is shown.
            FrmSeleccionarAnimalesSuplemento frm = new FrmSeleccionarAnimalesSuplemento((BindingList<VM_CargasSuplemento>)listaEntidades);
            frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog();
            // Sorting by Orden places the added rows after the existing ones, assuming the dialog
            // numbers them that way.
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();

            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            // Checking rbTodos rebinds the full list when it was not already checked.
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;

            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        /// <summary>
        /// Same flow as bbiSeleccionar_ElementClick, using the caravana entry dialog on the same
        /// bound list.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The caravana dialog also edits the bound list in place.
            DXApp.Forms.GestionCargas.CargaXCaravana.FrmCargaCaravanaSuplemento frm = new FrmCargaCaravanaSuplemento((BindingList<VM_CargasSuplemento>)listaEntidades);
            frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;

            frm.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();

            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;

            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        #region "Validaciones"
        //Valida la Entrada de la Fecha
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the date editor's error mark, then completes a partly typed date. The "/" in
            // these formats is the current culture's date separator.
            dxErrorProvider.SetError(deFechaCarga, "");
            if (sender is DateEdit dateEdit)
            {
                // Capturar si el usuario escribe "dd/MM/yyyy dd/MM/yyyy"
                if (dateEdit.EditValue is DateTime fechaOriginal)
                {
                    // A two-character text, for example the day just typed, is rewritten as day
                    // and month from the parsed EditValue. A five-character text gets the year
                    // added.
                    if (dateEdit.Text.Length == 2)
                    {
                        dateEdit.Text = fechaOriginal.ToString("dd/MM");
                    }
                    else if (dateEdit.Text.Length == 5)
                    {
                        dateEdit.Text = fechaOriginal.ToString("dd/MM/yyyy");
                    }
                }
            }
        }

        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            // Same completion as deFecha_EditValueChanged for the header date. Typing "05" while
            // EditValue is the 5th of some month turns the text into "05/" plus that month. Typing
            // further to five characters adds "/" plus the year.
            dxErrorProvider.SetError(deFechaCarga, "");
            if (sender is DateEdit dateEdit)
            {
                // Capturar si el usuario escribe "dd/MM/yyyy dd/MM/yyyy"
                if (dateEdit.EditValue is DateTime fechaOriginal)
                {
                    // The rewrite uses only values already parsed into EditValue, so an incomplete
                    // text that does not parse stays as it is.
                    if (dateEdit.Text.Length == 2)
                    {
                        dateEdit.Text = fechaOriginal.ToString("dd/MM");
                    }
                    else if (dateEdit.Text.Length == 5)
                    {
                        dateEdit.Text = fechaOriginal.ToString("dd/MM/yyyy");
                    }
                }
            }
        }


        #endregion

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the error providers, before the base
            // form disposes the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Codigo Generado por el Diseñador 
        /// <summary>
        /// Container for components that are not controls, such as the two error providers created
        /// in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds every control, sets its initial state and wires the events. This wiring is the
        /// only link between controls and handlers, for example bbiImportarExcel to
        /// bbiExcel_ElementClick, navButton2 to bbNuevoSalir_ElementClick and bbiPanelLateral to
        /// bbiPanelSuperior_ElementClick, so renaming a handler needs its += line changed too.
        /// Guardar, Eliminar, Editar and the filter radios start disabled, Borrar Carga starts
        /// hidden, and the fixed date given to deFechaCarga is replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuperToolTip superToolTip38 = new SuperToolTip();
            ToolTipItem toolTipItem38 = new ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventoSuplementoNEW));
            SuperToolTip superToolTip41 = new SuperToolTip();
            ToolTipItem toolTipItem41 = new ToolTipItem();
            SuperToolTip superToolTip43 = new SuperToolTip();
            ToolTipItem toolTipItem43 = new ToolTipItem();
            SuperToolTip superToolTip45 = new SuperToolTip();
            ToolTipItem toolTipItem45 = new ToolTipItem();
            SuperToolTip superToolTip47 = new SuperToolTip();
            ToolTipItem toolTipItem47 = new ToolTipItem();
            SuperToolTip superToolTip49 = new SuperToolTip();
            ToolTipItem toolTipItem49 = new ToolTipItem();
            SuperToolTip superToolTip51 = new SuperToolTip();
            ToolTipItem toolTipItem51 = new ToolTipItem();
            SuperToolTip superToolTip53 = new SuperToolTip();
            ToolTipItem toolTipItem53 = new ToolTipItem();
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            TileItemElement tileItemElement4 = new TileItemElement();
            TileItemElement tileItemElement5 = new TileItemElement();
            TileItemElement tileItemElement6 = new TileItemElement();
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
            tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiBorrarCarga = new DevExpress.XtraBars.Navigation.NavButton();
            bbiCabeceraExcel = new DevExpress.XtraBars.Navigation.NavButton();
            bbiCaravana = new DevExpress.XtraBars.Navigation.NavButton();
            bbiSeleccionar = new DevExpress.XtraBars.Navigation.NavButton();
            bbiImportarExcel = new DevExpress.XtraBars.Navigation.NavButton();
            bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            bbiPanelLateral = new DevExpress.XtraBars.Navigation.NavButton();
            navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            tnpDetalle = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            sbGuardar = new SimpleButton();
            sbEliminar = new SimpleButton();
            sbAnterior = new SimpleButton();
            sbEditar = new SimpleButton();
            gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            cardView4 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            rbConError = new RadioButton();
            rbTodos = new RadioButton();
            rbCorrectos = new RadioButton();
            rbConAdvertencia = new RadioButton();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTodos = new DevExpress.XtraLayout.LayoutControlItem();
            lciAdvertencia = new DevExpress.XtraLayout.LayoutControlItem();
            lciCorrectos = new DevExpress.XtraLayout.LayoutControlItem();
            lciErrores = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            meNotas = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcgCabeceraCarga = new DevExpress.XtraLayout.LayoutControlGroup();
            lciFechaCarga = new DevExpress.XtraLayout.LayoutControlItem();
            lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            errorProvider = new ErrorProvider(components);
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            tnpDetalle.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            flpBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTodos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAdvertencia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCorrectos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciErrores).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgCabeceraCarga).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFechaCarga).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            SuspendLayout();
            // 
            // tlpContenido
            // 
            tlpContenido.ColumnCount = 1;
            tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpContenido.Controls.Add(tileNavPane1, 0, 0);
            tlpContenido.Controls.Add(tabPane1, 0, 2);
            tlpContenido.Controls.Add(layoutControl1, 0, 1);
            tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpContenido.Location = new System.Drawing.Point(5, 36);
            tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            tlpContenido.Name = "tlpContenido";
            tlpContenido.RowCount = 3;
            tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpContenido.Size = new System.Drawing.Size(1045, 558);
            tlpContenido.TabIndex = 49;
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(bbiBorrarCarga);
            tileNavPane1.Buttons.Add(bbiCabeceraExcel);
            tileNavPane1.Buttons.Add(bbiCaravana);
            tileNavPane1.Buttons.Add(bbiSeleccionar);
            tileNavPane1.Buttons.Add(bbiImportarExcel);
            tileNavPane1.Buttons.Add(bbiImprimir);
            tileNavPane1.Buttons.Add(bbiPanelLateral);
            tileNavPane1.Buttons.Add(navButton2);
            tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory3 });
            tlpContenido.SetColumnSpan(tileNavPane1, 2);
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tileNavPane1.Location = new System.Drawing.Point(0, 0);
            tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(1045, 45);
            tileNavPane1.TabIndex = 116;
            // 
            // bbiBorrarCarga
            // 
            bbiBorrarCarga.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiBorrarCarga.Caption = null;
            bbiBorrarCarga.ImageOptions.SvgImage = Properties.Resources.ErrorBadge;
            bbiBorrarCarga.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiBorrarCarga.Name = "bbiBorrarCarga";
            toolTipItem38.Text = "Borrar Carga";
            superToolTip38.Items.Add(toolTipItem38);
            bbiBorrarCarga.SuperTip = superToolTip38;
            bbiBorrarCarga.Visible = false;
            bbiBorrarCarga.ElementClick += bbiBorrarCarga_ElementClick;
            // 
            // bbiCabeceraExcel
            // 
            bbiCabeceraExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiCabeceraExcel.Caption = null;
            bbiCabeceraExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiCabeceraExcel.ImageOptions.SvgImage");
            bbiCabeceraExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            toolTipItem41.Text = "Generar Plantilla Excel";
            superToolTip41.Items.Add(toolTipItem41);
            bbiCabeceraExcel.SuperTip = superToolTip41;
            bbiCabeceraExcel.ElementClick += bbiCabeceraExcel_ElementClick;
            // 
            // bbiCaravana
            // 
            bbiCaravana.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiCaravana.Caption = null;
            bbiCaravana.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiCaravana.ImageOptions.SvgImage");
            bbiCaravana.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiCaravana.Name = "bbiCaravana";
            toolTipItem43.Text = "Cargar Animales por Caravana";
            superToolTip43.Items.Add(toolTipItem43);
            bbiCaravana.SuperTip = superToolTip43;
            bbiCaravana.ElementClick += bbiCaravana_ElementClick;
            // 
            // bbiSeleccionar
            // 
            bbiSeleccionar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiSeleccionar.Caption = null;
            bbiSeleccionar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiSeleccionar.ImageOptions.SvgImage");
            bbiSeleccionar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiSeleccionar.Name = "bbiSeleccionar";
            toolTipItem45.Text = "Cargar Animales por Rango\r\n";
            superToolTip45.Items.Add(toolTipItem45);
            bbiSeleccionar.SuperTip = superToolTip45;
            bbiSeleccionar.ElementClick += bbiSeleccionar_ElementClick;
            // 
            // bbiImportarExcel
            // 
            bbiImportarExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiImportarExcel.Caption = null;
            bbiImportarExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiImportarExcel.ImageOptions.SvgImage");
            bbiImportarExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiImportarExcel.Name = "bbiImportarExcel";
            toolTipItem47.Text = "Importar desde Excel";
            superToolTip47.Items.Add(toolTipItem47);
            bbiImportarExcel.SuperTip = superToolTip47;
            bbiImportarExcel.ElementClick += bbiExcel_ElementClick;
            // 
            // bbiImprimir
            // 
            bbiImprimir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiImprimir.Caption = null;
            bbiImprimir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiImprimir.ImageOptions.SvgImage");
            bbiImprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiImprimir.Name = "bbiImprimir";
            toolTipItem49.Text = "Imprimir";
            superToolTip49.Items.Add(toolTipItem49);
            bbiImprimir.SuperTip = superToolTip49;
            bbiImprimir.ElementClick += bbiImprimir_ElementClick;
            // 
            // bbiPanelLateral
            // 
            bbiPanelLateral.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiPanelLateral.Caption = null;
            bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.font_icon60698;
            bbiPanelLateral.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiPanelLateral.Name = "bbiPanelLateral";
            toolTipItem51.Text = "Ocultar / Mostrar Panel Superior";
            superToolTip51.Items.Add(toolTipItem51);
            bbiPanelLateral.SuperTip = superToolTip51;
            bbiPanelLateral.ElementClick += bbiPanelSuperior_ElementClick;
            // 
            // navButton2
            // 
            navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            navButton2.Caption = null;
            navButton2.ImageOptions.SvgImage = Properties.Resources.CalculatorMultiply;
            navButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            navButton2.Name = "navButton2";
            toolTipItem53.Text = "Cerrar Carga Suplemento";
            superToolTip53.Items.Add(toolTipItem53);
            navButton2.SuperTip = superToolTip53;
            navButton2.ElementClick += bbNuevoSalir_ElementClick;
            // 
            // tileNavCategory3
            // 
            tileNavCategory3.Caption = "tileNavCategory3";
            tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] { tileNavItem1, tileNavItem2, tileNavItem3, tileNavItem4, tileNavItem5 });
            tileNavCategory3.Name = "tileNavCategory3";
            tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            tileNavItem1.Caption = "tileNavItem1";
            tileNavItem1.Name = "tileNavItem1";
            tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            tileNavItem1.Tile.Elements.Add(tileItemElement2);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            tileNavItem2.Tile.Elements.Add(tileItemElement3);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            tileNavItem3.Tile.Elements.Add(tileItemElement4);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            tileNavItem4.Tile.Elements.Add(tileItemElement5);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            tileNavItem5.Tile.Elements.Add(tileItemElement6);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // tabPane1
            // 
            tabPane1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            tabPane1.Appearance.Options.UseBackColor = true;
            tabPane1.Controls.Add(tnpDetalle);
            tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPane1.Location = new System.Drawing.Point(3, 90);
            tabPane1.Name = "tabPane1";
            tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.InCaptionMenu;
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { tnpDetalle });
            tabPane1.RegularSize = new System.Drawing.Size(1039, 465);
            tabPane1.SelectedPage = tnpDetalle;
            tabPane1.Size = new System.Drawing.Size(1039, 465);
            tabPane1.TabIndex = 53;
            tabPane1.Text = "tpGeneral";
            // 
            // tnpDetalle
            // 
            tnpDetalle.Caption = "Detalle de la Carga";
            tnpDetalle.Controls.Add(tableLayoutPanel4);
            tnpDetalle.Name = "tnpDetalle";
            tnpDetalle.Size = new System.Drawing.Size(1039, 432);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(layoutControl2, 0, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.16244F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 432F));
            tableLayoutPanel4.Size = new System.Drawing.Size(1039, 432);
            tableLayoutPanel4.TabIndex = 68;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(flpBotones);
            layoutControl2.Controls.Add(gcResultadosDeBusqueda);
            layoutControl2.Controls.Add(rbConError);
            layoutControl2.Controls.Add(rbTodos);
            layoutControl2.Controls.Add(rbCorrectos);
            layoutControl2.Controls.Add(rbConAdvertencia);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(3, 3);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup3;
            layoutControl2.Size = new System.Drawing.Size(1033, 426);
            layoutControl2.TabIndex = 64;
            layoutControl2.Text = "layoutControl2";
            // 
            // flpBotones
            // 
            flpBotones.BackColor = System.Drawing.Color.Transparent;
            flpBotones.Controls.Add(sbGuardar);
            flpBotones.Controls.Add(sbEliminar);
            flpBotones.Controls.Add(sbAnterior);
            flpBotones.Controls.Add(sbEditar);
            flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flpBotones.Location = new System.Drawing.Point(343, 399);
            flpBotones.Margin = new System.Windows.Forms.Padding(0);
            flpBotones.Name = "flpBotones";
            flpBotones.Size = new System.Drawing.Size(688, 25);
            flpBotones.TabIndex = 4;
            // 
            // sbGuardar
            // 
            sbGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbGuardar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            sbGuardar.Appearance.Options.UseBackColor = true;
            sbGuardar.Appearance.Options.UseFont = true;
            sbGuardar.Enabled = false;
            sbGuardar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbGuardar.Location = new System.Drawing.Point(585, 0);
            sbGuardar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            sbGuardar.MaximumSize = new System.Drawing.Size(100, 22);
            sbGuardar.MinimumSize = new System.Drawing.Size(100, 22);
            sbGuardar.Name = "sbGuardar";
            sbGuardar.Size = new System.Drawing.Size(100, 22);
            sbGuardar.TabIndex = 4;
            sbGuardar.Text = "Guardar Carga";
            sbGuardar.Click += sbGuardar_Click;
            // 
            // sbEliminar
            // 
            sbEliminar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbEliminar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            sbEliminar.Appearance.Options.UseBackColor = true;
            sbEliminar.Appearance.Options.UseFont = true;
            sbEliminar.Enabled = false;
            sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbEliminar.Location = new System.Drawing.Point(479, 0);
            sbEliminar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            sbEliminar.MaximumSize = new System.Drawing.Size(100, 22);
            sbEliminar.MinimumSize = new System.Drawing.Size(100, 22);
            sbEliminar.Name = "sbEliminar";
            sbEliminar.Size = new System.Drawing.Size(100, 22);
            sbEliminar.TabIndex = 5;
            sbEliminar.Text = "Eliminar Fila";
            sbEliminar.Click += sbEliminar_Click;
            // 
            // sbAnterior
            // 
            sbAnterior.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbAnterior.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            sbAnterior.Appearance.Options.UseBackColor = true;
            sbAnterior.Appearance.Options.UseFont = true;
            sbAnterior.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbAnterior.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            sbAnterior.Location = new System.Drawing.Point(373, 0);
            sbAnterior.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            sbAnterior.MaximumSize = new System.Drawing.Size(100, 22);
            sbAnterior.MinimumSize = new System.Drawing.Size(100, 22);
            sbAnterior.Name = "sbAnterior";
            sbAnterior.Size = new System.Drawing.Size(100, 22);
            sbAnterior.TabIndex = 1;
            sbAnterior.Text = "Quitar Todos";
            sbAnterior.Click += sbAnterior_Click;
            // 
            // sbEditar
            // 
            sbEditar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbEditar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            sbEditar.Appearance.Options.UseBackColor = true;
            sbEditar.Appearance.Options.UseFont = true;
            sbEditar.Enabled = false;
            sbEditar.Location = new System.Drawing.Point(267, 0);
            sbEditar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            sbEditar.MaximumSize = new System.Drawing.Size(100, 22);
            sbEditar.MinimumSize = new System.Drawing.Size(100, 22);
            sbEditar.Name = "sbEditar";
            sbEditar.Size = new System.Drawing.Size(100, 22);
            sbEditar.TabIndex = 79;
            sbEditar.Text = "Editar Fila";
            sbEditar.Click += sbEditar_Click;
            // 
            // gcResultadosDeBusqueda
            // 
            gcResultadosDeBusqueda.Location = new System.Drawing.Point(2, 2);
            gcResultadosDeBusqueda.MainView = gvResultadosDeBusqueda;
            gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            gcResultadosDeBusqueda.Size = new System.Drawing.Size(1029, 393);
            gcResultadosDeBusqueda.TabIndex = 0;
            gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultadosDeBusqueda, cardView4, gridView8 });
            gcResultadosDeBusqueda.Click += gcResultadosDeBusqueda_Click;
            gcResultadosDeBusqueda.DoubleClick += gcResultadosDeBusqueda_DoubleClick;
            // 
            // gvResultadosDeBusqueda
            // 
            gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            gvResultadosDeBusqueda.GridControl = gcResultadosDeBusqueda;
            gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            gvResultadosDeBusqueda.RowStyle += gvResultadosDeBusqueda_RowStyle;
            gvResultadosDeBusqueda.EndSorting += gvResultadosDeBusqueda_EndSorting;
            gvResultadosDeBusqueda.CustomColumnSort += gvResultadosDeBusqueda_CustomColumnSort;
            gvResultadosDeBusqueda.CustomColumnDisplayText += gvResultadosDeBusqueda_CustomColumnDisplayText;
            // 
            // cardView4
            // 
            cardView4.GridControl = gcResultadosDeBusqueda;
            cardView4.Name = "cardView4";
            cardView4.OptionsBehavior.Editable = false;
            cardView4.OptionsBehavior.FieldAutoHeight = true;
            cardView4.OptionsFind.AlwaysVisible = true;
            // 
            // gridView8
            // 
            gridView8.GridControl = gcResultadosDeBusqueda;
            gridView8.Name = "gridView8";
            // 
            // rbConError
            // 
            rbConError.BackColor = System.Drawing.Color.Transparent;
            rbConError.Enabled = false;
            rbConError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            rbConError.Location = new System.Drawing.Point(253, 399);
            rbConError.Name = "rbConError";
            rbConError.Size = new System.Drawing.Size(86, 25);
            rbConError.TabIndex = 1;
            rbConError.Text = "Con Errores";
            rbConError.UseVisualStyleBackColor = false;
            rbConError.CheckedChanged += rbConError_CheckedChanged;
            // 
            // rbTodos
            // 
            rbTodos.BackColor = System.Drawing.Color.Transparent;
            rbTodos.Checked = true;
            rbTodos.Enabled = false;
            rbTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            rbTodos.Location = new System.Drawing.Point(2, 399);
            rbTodos.Name = "rbTodos";
            rbTodos.Size = new System.Drawing.Size(59, 25);
            rbTodos.TabIndex = 2;
            rbTodos.TabStop = true;
            rbTodos.Text = "Todos";
            rbTodos.UseVisualStyleBackColor = false;
            rbTodos.CheckedChanged += rbTodos_CheckedChanged;
            // 
            // rbCorrectos
            // 
            rbCorrectos.BackColor = System.Drawing.Color.Transparent;
            rbCorrectos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            rbCorrectos.Location = new System.Drawing.Point(177, 399);
            rbCorrectos.Name = "rbCorrectos";
            rbCorrectos.Size = new System.Drawing.Size(72, 25);
            rbCorrectos.TabIndex = 3;
            rbCorrectos.TabStop = true;
            rbCorrectos.Text = "Correctos";
            rbCorrectos.UseVisualStyleBackColor = false;
            rbCorrectos.Click += rbCorrectos_Click;
            // 
            // rbConAdvertencia
            // 
            rbConAdvertencia.BackColor = System.Drawing.Color.Transparent;
            rbConAdvertencia.Enabled = false;
            rbConAdvertencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            rbConAdvertencia.Location = new System.Drawing.Point(65, 399);
            rbConAdvertencia.Name = "rbConAdvertencia";
            rbConAdvertencia.Size = new System.Drawing.Size(108, 25);
            rbConAdvertencia.TabIndex = 1;
            rbConAdvertencia.Text = "Con Advertencia";
            rbConAdvertencia.UseVisualStyleBackColor = false;
            rbConAdvertencia.CheckedChanged += rbConAdvertencia_CheckedChanged;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, lciTodos, lciAdvertencia, lciCorrectos, lciErrores, layoutControlItem15 });
            layoutControlGroup3.Name = "Root";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(1033, 426);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gcResultadosDeBusqueda;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1033, 397);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // lciTodos
            // 
            lciTodos.Control = rbTodos;
            lciTodos.Location = new System.Drawing.Point(0, 397);
            lciTodos.MaxSize = new System.Drawing.Size(63, 29);
            lciTodos.MinSize = new System.Drawing.Size(63, 29);
            lciTodos.Name = "lciTodos";
            lciTodos.Size = new System.Drawing.Size(63, 29);
            lciTodos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciTodos.TextSize = new System.Drawing.Size(0, 0);
            lciTodos.TextVisible = false;
            // 
            // lciAdvertencia
            // 
            lciAdvertencia.Control = rbConAdvertencia;
            lciAdvertencia.Location = new System.Drawing.Point(63, 397);
            lciAdvertencia.MaxSize = new System.Drawing.Size(112, 29);
            lciAdvertencia.MinSize = new System.Drawing.Size(112, 29);
            lciAdvertencia.Name = "lciAdvertencia";
            lciAdvertencia.Size = new System.Drawing.Size(112, 29);
            lciAdvertencia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciAdvertencia.TextSize = new System.Drawing.Size(0, 0);
            lciAdvertencia.TextVisible = false;
            // 
            // lciCorrectos
            // 
            lciCorrectos.Control = rbCorrectos;
            lciCorrectos.Location = new System.Drawing.Point(175, 397);
            lciCorrectos.MaxSize = new System.Drawing.Size(76, 29);
            lciCorrectos.MinSize = new System.Drawing.Size(76, 29);
            lciCorrectos.Name = "lciCorrectos";
            lciCorrectos.Size = new System.Drawing.Size(76, 29);
            lciCorrectos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciCorrectos.TextSize = new System.Drawing.Size(0, 0);
            lciCorrectos.TextVisible = false;
            // 
            // lciErrores
            // 
            lciErrores.Control = rbConError;
            lciErrores.Location = new System.Drawing.Point(251, 397);
            lciErrores.MaxSize = new System.Drawing.Size(90, 29);
            lciErrores.MinSize = new System.Drawing.Size(90, 29);
            lciErrores.Name = "lciErrores";
            lciErrores.Size = new System.Drawing.Size(90, 29);
            lciErrores.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciErrores.TextSize = new System.Drawing.Size(0, 0);
            lciErrores.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = flpBotones;
            layoutControlItem15.Location = new System.Drawing.Point(341, 397);
            layoutControlItem15.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(692, 29);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(deFechaCarga);
            layoutControl1.Controls.Add(sleResponsable);
            layoutControl1.Controls.Add(meNotas);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(3, 48);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup2;
            layoutControl1.Size = new System.Drawing.Size(1039, 36);
            layoutControl1.TabIndex = 54;
            layoutControl1.Text = "layoutControl1";
            // 
            // deFechaCarga
            // 
            deFechaCarga.EditValue = new DateTime(2023, 3, 2, 0, 0, 0, 0);
            deFechaCarga.EnterMoveNextControl = true;
            deFechaCarga.Location = new System.Drawing.Point(93, 7);
            deFechaCarga.Name = "deFechaCarga";
            deFechaCarga.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            deFechaCarga.Properties.Appearance.Options.UseFont = true;
            deFechaCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFechaCarga.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            deFechaCarga.Size = new System.Drawing.Size(119, 22);
            deFechaCarga.StyleController = layoutControl1;
            deFechaCarga.TabIndex = 0;
            deFechaCarga.EditValueChanged += deFechaCarga_EditValueChanged;
            deFechaCarga.KeyDown += deFechaCarga_KeyDown;
            // 
            // sleResponsable
            // 
            sleResponsable.Location = new System.Drawing.Point(312, 7);
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView2;
            sleResponsable.Properties.ButtonClick += sleResponsable_Properties_ButtonClick;
            sleResponsable.Size = new System.Drawing.Size(255, 22);
            sleResponsable.StyleController = layoutControl1;
            sleResponsable.TabIndex = 6;
            sleResponsable.KeyUp += sleResponsable_KeyUp;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            meNotas.Location = new System.Drawing.Point(757, 7);
            meNotas.Margin = new System.Windows.Forms.Padding(0);
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.MaxLength = 150;
            meNotas.Size = new System.Drawing.Size(275, 22);
            meNotas.StyleController = layoutControl1;
            meNotas.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(242, 196, 162);
            layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcgCabeceraCarga });
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup2.Size = new System.Drawing.Size(1039, 36);
            layoutControlGroup2.TextVisible = false;
            // 
            // lcgCabeceraCarga
            // 
            lcgCabeceraCarga.GroupBordersVisible = false;
            lcgCabeceraCarga.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciFechaCarga, lciResponsable, lciNotas });
            lcgCabeceraCarga.Location = new System.Drawing.Point(0, 0);
            lcgCabeceraCarga.Name = "lcgCabeceraCarga";
            lcgCabeceraCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lcgCabeceraCarga.Size = new System.Drawing.Size(1035, 32);
            lcgCabeceraCarga.Text = "Información de la Carga";
            // 
            // lciFechaCarga
            // 
            lciFechaCarga.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lciFechaCarga.AppearanceItemCaption.Options.UseFont = true;
            lciFechaCarga.AppearanceItemCaption.Options.UseTextOptions = true;
            lciFechaCarga.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciFechaCarga.Control = deFechaCarga;
            lciFechaCarga.Location = new System.Drawing.Point(0, 0);
            lciFechaCarga.MinSize = new System.Drawing.Size(213, 26);
            lciFechaCarga.Name = "lciFechaCarga";
            lciFechaCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciFechaCarga.Size = new System.Drawing.Size(215, 32);
            lciFechaCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciFechaCarga.Text = "Fecha Carga:";
            lciFechaCarga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciFechaCarga.TextSize = new System.Drawing.Size(81, 16);
            lciFechaCarga.TextToControlDistance = 5;
            // 
            // lciResponsable
            // 
            lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciResponsable.Control = sleResponsable;
            lciResponsable.Location = new System.Drawing.Point(215, 0);
            lciResponsable.Name = "lciResponsable";
            lciResponsable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciResponsable.Size = new System.Drawing.Size(355, 32);
            lciResponsable.Text = "Responsable:";
            lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lciResponsable.TextSize = new System.Drawing.Size(85, 16);
            lciResponsable.TextToControlDistance = 5;
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNotas.Control = meNotas;
            lciNotas.Location = new System.Drawing.Point(570, 0);
            lciNotas.MinSize = new System.Drawing.Size(50, 25);
            lciNotas.Name = "lciNotas";
            lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciNotas.Size = new System.Drawing.Size(465, 32);
            lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciNotas.Text = "Observaciones de la Carga:";
            lciNotas.TextSize = new System.Drawing.Size(168, 16);
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // tabFormControl1
            // 
            tabFormControl1.Location = new System.Drawing.Point(5, 5);
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.ShowAddPageButton = false;
            tabFormControl1.ShowTabCloseButtons = false;
            tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            tabFormControl1.Size = new System.Drawing.Size(1045, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 52;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 36);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(1045, 558);
            tabFormContentContainer1.TabIndex = 53;
            // 
            // FrmCargaEventoSuplementoNEW
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1055, 599);
            Controls.Add(tlpContenido);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            Name = "FrmCargaEventoSuplementoNEW";
            Padding = new System.Windows.Forms.Padding(5);
            TabFormControl = tabFormControl1;
            Text = "Carga de Suplemento";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            
            Load += FrmCargaEventoSuplementoNEW_Load;
            FormClosing += FrmCargaEventoSuplementoNEW_FormClosing;
            tlpContenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            tnpDetalle.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            flpBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcResultadosDeBusqueda).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvResultadosDeBusqueda).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciTodos).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciAdvertencia).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciCorrectos).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciErrores).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFechaCarga.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcgCabeceraCarga).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFechaCarga).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Row 0 holds the navigation buttons, row 1 the carga header (toggled by
        /// bbiPanelSuperior_ElementClick), and row 2 the grid tab.
        /// </summary>
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Lays out the row buttons from right to left, so Guardar appears rightmost.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private DevExpress.XtraEditors.SimpleButton sbEditar;
        /// <summary>
        /// The grid bound to listaEntidades or to one of its filtered projections. It is also what
        /// gets printed and exported.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        /// <summary>
        /// The main view. Its RowStyle, CustomColumnSort, EndSorting and CustomColumnDisplayText
        /// events are handled in this class.
        /// </summary>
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
        /// <summary>
        /// Header date of the carga. It is passed to BuscarCarga and to the save, and written to
        /// the carga when the header is updated.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        /// <summary>
        /// Responsable selector. Its EditValue must hold a numeric responsable id, because the save
        /// parses it with int.Parse.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Carga notes, limited to 150 characters, written to Carga.Observaciones.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCabeceraCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Only the date editor's error mark is touched in this class, and it is cleared whenever
        /// the date changes.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        /// <summary>
        /// Shown only after EjecutarBusquedaConsulta loads a stored carga, and hidden again by
        /// NuevaCarga.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton bbiBorrarCarga;
        private DevExpress.XtraBars.Navigation.NavButton bbiCabeceraExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiCaravana;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionar;
        /// <summary>
        /// Its click starts the spreadsheet import through bbiExcel_ElementClick.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
        /// <summary>
        /// Close button. It uses the same unsaved-rows question as closing the window.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        #endregion

        #region "Clases Auxiliares"

        /// <summary>
        /// A flat record of one event. Each related item (responsable, medicamento, servicio,
        /// accion, rechazo, lote destino, toro) is kept as a nullable id plus a display text. The
        /// public EntidadOrigen field of this form has this type, and NuevaCarga resets it to null.
        /// </summary>
        public class VMUnico
        {
            public int? TipoId { get; set; }
            public string Tipo { get; set; }
            public int? DG { get; set; }
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaServicio { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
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
            /// <summary>
            /// Nullable, so an event without a body condition stays null instead of 0.
            /// </summary>
            public double? CC { get; set; }
            public int Estado { get; set; }
        }


        #endregion



    }
}
