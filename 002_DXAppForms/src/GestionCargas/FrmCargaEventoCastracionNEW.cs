/*
 * Builds, checks, saves and deletes a load (Carga) of castration events for the current
 * establishment. Every row is a VM_CargasCastracion held in listaEntidades, a BindingList bound to
 * the grid. Rows come from three places: an Excel import, two selection dialogs that receive the
 * same list, or an existing load read back by EjecutarBusquedaConsulta. The import runs local
 * checks per row (date, then duplicates through ValidaBuscarEnLista), then
 * ValidaCargaServicioAsync matches every row against the database and sets CodigoValidacion and
 * ErrorValidacion. RowStyle colours rows from those values, and the radio buttons rebind the grid
 * to views filtered by CodigoValidacion. Saving passes the whole list to RutinasCargas; deleting
 * removes every castration of idCarga inside a transaction.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoCastracionNEW : DevExpress.XtraBars.TabForm
    {
        #region Constructor
        //Estado Activo:1 Inactivo:0
        public int Estado { get { return estado; } set { estado = value; } }
        /// <summary>
        /// Backing field for Estado. EjecutarBusquedaConsulta enables sbGuardar only when it is 1.
        /// LogicadelBotonGuardar rewrites the stored Carga header first only when it is 1 and
        /// idCarga is positive.
        /// </summary>
        private int estado = 0;
        /// <summary>
        /// A value of -1 (or anything not above zero) means no stored load is known yet.
        /// bbiExcel_ElementClick fills it from RutinasCargas.BuscarCarga only while it is still not
        /// positive, and ConfiguraCarga fills it when EsAlta is set. EjecutarBusquedaConsulta takes
        /// it from the loaded Carga and NuevaCarga resets it to -1. Deleting a load requires it to
        /// be above zero.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Passed unchanged to RutinasCargas.BuscarCarga and GuardarCarga_CastracionAsync to name
        /// this kind of load; the number is never altered in this form.
        /// </summary>
        private int tipoCarga = 12;
        /// <summary>
        /// While false, ImportarExcelSpreadSheet empties listaEntidades before adding the file's
        /// rows; while true, imported rows are appended to what the grid already holds.
        /// bbiExcel_ElementClick, EjecutarBusquedaConsulta, NuevaCarga and sbAnterior_Click all set
        /// it back to false.
        /// </summary>
        private bool agregaRango = false;
        /// <summary>
        /// Read only by ConfiguraCarga, which looks up an existing load for the chosen date when
        /// this is true.
        /// </summary>
        public bool EsAlta = false;
        /// <summary>
        /// Supplies the "AnimalInexistente" text written into ErrorValidacion by the import
        /// validation and by row editing.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Supplies the "ErrorAlIntentarGuardar" and "ErrorAlIntentarEliminar" texts shown when
        /// saving or deleting fails.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Rebuilt by every InicializarEstadoDeColumnas call with the field names of the columns
        /// that were visible right after PopulateColumns, before the bookkeeping columns are
        /// hidden.
        /// </summary>
        private List<string> columnasCargadas;
        private Negocio.Clases.FocoControles f;
        public VMUnico EntidadOrigen;
        private EventoServicio entidadPrincipal;
        //Lista para Luego generar Eventos
        private List<Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Master row list. It is always created as BindingList&lt;VM_CargasCastracion&gt;, and
        /// many handlers cast it back to that type. Assigning any other IBindingList implementation
        /// would make those casts throw. The grid's DataSource is sometimes a filtered query over
        /// this list instead of the list itself.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        //Lista Importada
        private List<VM_CargasCastracion> listaImportada { get; set; }
        /// <summary>
        /// Order matters here. InitializeComponent must create the controls first.
        /// InicializarListaDeEntidades then binds an empty BindingList so that
        /// InicializarEstadoDeColumnas can build columns from VM_CargasCastracion and look up RP,
        /// ErrorValidacion and Observaciones by field name. PonerTotales runs last because it needs
        /// at least one visible column.
        /// </summary>
        public FrmCargaEventoCastracionNEW()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();
            //Fecha Maxima es Hoy
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            // The mask set here replaces the designer's mask settings. DateTimeAdvancingCaret
            // moves the caret past the separators as digits are typed, and UseMaskAsDisplayFormat
            // keeps the same day/month/year pattern when the editor is not focused.
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            // Replaces the fixed date set in the designer with the current moment. This raises
            // deFecha_EditValueChanged, which clears any error shown on the editor.
            deFechaCarga.EditValue = DateTime.Now;
            // Fills the responsible-person lookup through LlenarRepositorios, passing the empty
            // listaResponsables created just before.
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();
        }

        //Inicializa Las Listas
        public void InicializarListaDeEntidades()
        {
            // Creates fresh, empty lists and rebinds them. Both the lookup and the grid must point
            // at the new instances, because handlers later reach the data through these fields,
            // not through the controls.
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            animalesSeleccionados = new List<int>();
            // Columns are cleared before the new list is bound, so the next PopulateColumns call
            // rebuilds them from VM_CargasCastracion rather than keeping earlier ones.
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasCastracion>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasCastracion>();
        }
        #endregion

        #region Carga Combos
        /// <summary>
        /// Reloads the lookup from RepositorioParametros.Responsables through a BindingSource.
        /// Nombre is the display member and ResponsableId is the value member, so the editor's
        /// EditValue is the id that LogicadelBotonGuardar later parses with Int32.Parse.
        /// </summary>
        private void BuscarResponsable()
        {
            //Limpia la lista de Responsables
            listaResponsables.Clear();
            // View columns are cleared so that calling this more than once does not add Número and
            // Responsable columns a second time.
            sleResponsable.Properties.View.Columns.Clear();
            //Carga la Lista de Responsables
            listaResponsables = RepositorioParametros.Responsables.ToList();

            BindingSource listaResp = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = listaResp;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        private void CargarCombos()
        {
            // The lookup editor is passed by ref together with the current responsable list; the
            // fill itself happens in LlenarRepositorios.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, this.listaResponsables);
        }
        #endregion

        #region EventosIniciales
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            // Any change of that editor's value starts a brand new load through NuevaCarga, which
            // discards all grid rows.
            NuevaCarga();
        }
        #endregion

        /// <summary>
        /// Reads a .xlsx sheet whose first row holds the column headers. Each header is looked up
        /// by name, so columns may appear in any order. Rows from 2 to the last used row become
        /// VM_CargasCastracion entries. Each row gets local checks, then the whole batch is
        /// validated against the database in ValidaCargaServicioAsync. Only after that are the rows
        /// appended to listaEntidades. Grid redraw and the FocusedRowChanged handler are suspended
        /// for the whole pass. Exceptions are caught here and shown, so callers continue normally
        /// after a failure.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            // Tracks whether BeginUpdate ran and the handler was detached. The catch block can
            // then undo exactly that, and never calls EndUpdate or adds the handler when they were
            // not suspended.
            bool actualizacionSuspendida = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();

                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                // A cancelled dialog skips everything, so the grid and listaImportada keep their
                // contents.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        // The wait form is closed at the end of this block, or by the catch on an error.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        ruta = openfile1.FileName;
                        // The grid is emptied only after a file has been chosen and the wait form
                        // is up. With agregaRango true, the rows already in the grid stay, and new
                        // ones are added after them.
                        if (!agregaRango) listaEntidades.Clear(); //limpiamos grilla
                        //Usa la libreria SpreadSheetLight
                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);
                        //Con esto se saca el numero de filas y columnas a barrer.
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // The statistics give the last used row and column. For example, headers
                        // in A1:H1 with ten data rows under them give EndRowIndex 11 and
                        // EndColumnIndex 8, so the loops below read columns 1–8 and rows 2–11.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        //Secuencial que se guarda en la columna Orden de la Carga
                        int sec = 1;
                        // The header names are stored in sheet order, so list index i is sheet
                        // column i+1. Every later FindIndex(...)+1 therefore yields the 1-based
                        // column of a header. For example, "Fecha" as the fourth header gives
                        // FindIndex 3 and column 4. A header that is absent gives FindIndex -1 and
                        // asks for column 0.
                        List<string> columnas = new List<string>();
                        //Buscar el número de columna de cada columna del excel por si han cambiado de orden
                        for (int i = (1); i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        // The form stays disabled through the database validation.
                        // bbiExcel_ElementClick re-enables it after this method returns, on
                        // success and on a caught failure alike.
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        // The list starts empty for each file, so the duplicate check in
                        // ValidaBuscarEnLista compares each row only with rows read earlier from
                        // the same file and with those already in the grid.
                        listaImportada = new List<VM_CargasCastracion>();
                        listaImportada.Clear();
                        // Suspending repaint and detaching the focus handler keeps the grid from
                        // redrawing or reacting for every row added. Both are restored after the
                        // rows are added, or in the catch block.
                        gcResultadosDeBusqueda.BeginUpdate();
                        // detach the FocusedRowChanged event handler
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        actualizacionSuspendida = true;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        //Barre la Hojas del excel
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            // A row is skipped when all three identifier cells are blank or
                            // whitespace. A skipped row does not use up an Orden number. For
                            // example, a row holding only a Medicamento value is ignored and the
                            // next kept row gets the following sequence number.
                            if ((string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)) &&
                                 string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1))) &&
                                 string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                                continue;

                            VM_CargasCastracion entidad = new VM_CargasCastracion();

                            //Obtengo la Caravana principal
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                // The first non-empty of Caravana, Trazabilidad and
                                // IdentificadorElectronico becomes RP, in that order. For example,
                                // an empty Caravana with Trazabilidad "X7" gives RP "X7", even
                                // when an electronic identifier is also present.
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

                            // The remaining fields are read by header name as well. The template's
                            // "Notas" column fills Observaciones, Fecha is read as a DateTime and
                            // CondicionCorporal as a double.
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            // Orden is 1-based and counts only the rows kept in this file,
                            // restarting at 1 on every import. The grid is later sorted ascending
                            // on it, so rows appear in file order.
                            entidad.Orden = sec;
                            sec++;

                            //Forzamos estos valores de Origen Carga=Importada
                            entidad.OrigenCargaId = 4;
                            // Estado 0 marks the row as not yet stored. The exit checks count such
                            // rows as unsaved unless they are errors, and RowStyle paints only
                            // Estado 1 rows grey.
                            entidad.Estado = 0;

                            // Validamos si la carga tiene fecha.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                // A Fecha equal to 1 January 1900 counts as missing. Error rows
                                // always get CodigoValidacion 1, which the "Con Errores" filter
                                // selects and the unsaved-rows check on exit ignores.
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                //PONEMOS FORZADO UN CODIGO>0 YA QUE ES UN ERROE
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // Validamos si el animal ya tiene el evento en la carga.
                            else if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                            {
                                // The duplicate check runs only when the date passed, because a
                                // row with a missing date cannot be matched on date anyway.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                //PONEMOS FORZADO UN CODIGO>0 YA QUE ES UN ERROR
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // Rows flagged as errors are still kept, so they can be reviewed under
                            // the "Con Errores" filter and removed or edited before saving.
                            listaImportada.Add(entidad);

                        }
                        //Valida contra los animales del establecimiento
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        // The database pass looks at every row again, including rows already
                        // flagged above. For rows whose animal is missing, or whose Sexo is not 1,
                        // it replaces ErrorValidacion with its own message.
                        await ValidaCargaServicioAsync(listaImportada);
                        // The cast holds because listaEntidades is only ever created as
                        // BindingList<VM_CargasCastracion>.
                        BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
                        // The Orden column exists because the constructor already ran
                        // InicializarEstadoDeColumnas on this list's item type.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        //Añade al Listado Principal los Import

                        foreach (var entidadOrigen in listaImportada)
                        {
                            // Edit and delete read the focused row's EntidadOrigen, so each new
                            // row points to itself unless some earlier step already set it.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }

                        // Columns are rebuilt and the bookkeeping ones hidden again before the
                        // grid redraws with the new rows.
                        InicializarEstadoDeColumnas();
                        // The handler is re-attached before EndUpdate, and then called once by
                        // hand with null arguments, because focus changes made during the bulk add
                        // were not seen.
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizacionSuspendida = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Undo the suspension only when it actually happened; an exception thrown before
                // BeginUpdate leaves the grid untouched.
                if (actualizacionSuspendida)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // Closes the wait form opened above, then shows the full exception text including
                // its stack trace.
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on a worker thread through Task.Run, so the UI thread stays free while it works. It
        /// makes one database query for all identifiers in the batch, then matches and validates
        /// each row in memory. Results are written directly onto the row objects, and the caller
        /// binds them to the grid afterwards.
        /// </summary>
        public async Task ValidaCargaServicioAsync(List<VM_CargasCastracion> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Blank identifiers are dropped, and duplicates collapse. For example, rows with
                // RP "A1", "A1" and "" give the set {"A1"}, which feeds the Contains filters
                // below.
                HashSet<string> rpListHashSet = listaAnimales.Select(y => y.RP).Where(y => !string.IsNullOrEmpty(y)).ToHashSet();

                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // One query returns the current establishment's animals whose RP, Trazabilidad
                    // or IdentificadorElectronico is in the set. Descartes and Castraciones are
                    // loaded eagerly, so ValidaCarga_Castracion can use them after the context is
                    // disposed. AsNoTracking keeps the context from tracking the results.
                    List<Animal> listaAnimalesDB = dbContext.Animales.Include(x => x.Descartes).Include(x => x.Castraciones)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                               (rpListHashSet.Contains(x.RP) ||
                                rpListHashSet.Contains(x.Trazabilidad) ||
                                rpListHashSet.Contains(x.IdentificadorElectronico)))
                        .AsNoTracking()
                        .ToList();

                    foreach (var entidad in listaAnimales)
                    {

                        // Matching is case-insensitive, and RP wins over Trazabilidad, which wins
                        // over the electronic identifier. For example, if one animal's RP and
                        // another animal's Trazabilidad both equal "55", the row is tied to the
                        // first animal.
                        var animal = listaAnimalesDB.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? listaAnimalesDB.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? listaAnimalesDB.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // Rows that already carry an AnimalId, such as those built from a stored
                        // load or by the selection dialogs, can still be matched by id. This works
                        // only against the animals the identifier query above returned.
                        if (animal == null && entidad.AnimalId>0) {
                            animal= listaAnimalesDB.FirstOrDefault(x =>  x.AnimalId == entidad.AnimalId);
                        }

                        if (animal != null)
                        {
                            // Only Sexo 1 goes on to the castration rules. Any other value is an
                            // error whose message starts with the animal's first non-empty
                            // identifier. For example, an animal with an empty RP and Trazabilidad
                            // "T9" gives "T9 - Animal Hembra, no se admite para el evento".
                            if (animal.Sexo != 1)// Hembra
                            {
                                string idenHembra = "";
                                if ((animal.RP != null) && (animal.RP != ""))
                                {
                                    idenHembra = animal.RP;
                                }
                                else if ((animal.Trazabilidad != null) && (animal.Trazabilidad != ""))
                                {
                                    idenHembra = animal.Trazabilidad;
                                }
                                else if ((animal.IdentificadorElectronico != null) && (animal.IdentificadorElectronico != ""))
                                {
                                    idenHembra = animal.IdentificadorElectronico;
                                }
                                entidad.ErrorValidacion = idenHembra + " - Animal Hembra, no se admite para el evento";
                                //PONEMOS FORZADO UN CODIGO>0 YA QUE ES UN ERROR
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                // The remaining castration rules for an accepted animal are
                                // applied to the row by RutinasCargas.ValidaCarga_Castracion.
                                RutinasCargas.ValidaCarga_Castracion(entidad, animal);
                            }
                        }
                        else
                        {
                            // Reached when no animal of the current establishment matches the
                            // row's identifier or its AnimalId.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            //PONEMOS FORZADO UN CODIGO>0 YA QUE ES UN ERROE
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// idCarga is looked up only while still unknown. Unless agregaRango is set, the grid is
        /// cleared once a file is chosen. Re-enabling the form at the end undoes the disable done
        /// by the import.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The wait cursor is set before the load lookup, because BuscarCarga may hit the
            // database.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                //Busca el ID de la carga si existe
                if (idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // The search covers the main form's MDI children and takes the first form of this
                // type, which can be this very form.
                Form frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCastracionNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }
                // ImportarExcelSpreadSheet catches its own exceptions. The lines below therefore
                // run after a cancelled dialog or a failed import too, and enable the buttons and
                // filters either way.
                await ImportarExcelSpreadSheet();
                LimpiarControles();
                agregaRango = false;
                sbGuardar.Enabled = true;
                this.rbConError.Enabled = true;
                this.rbTodos.Enabled = true;
                this.rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                // Setting Checked raises CheckedChanged only when rbTodos was not already checked;
                // in that case rbTodos_CheckedChanged rebinds the grid to the full list.
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
                // The four filter items are shown again here; a finished save hides them.
                this.lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                // Totals are recomputed because the import rebuilt the columns, so the count
                // summary has to be put back on the first visible column.
                PonerTotales();
                // Undoes the disable done inside ImportarExcelSpreadSheet.
                this.Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Reached on both the normal path and the caught-exception path, so the cursor is
            // always reset.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Gives the user an Excel template to fill in. The master copy under the application's
        /// PLANTILLAS folder is generated when it is absent, then copied under a timestamped name
        /// into the last export folder, then opened with the shell's default program for .xlsx.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Ruta base de la aplicación y nombre de la plantilla
            string baseDir = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaCastracion.xlsx");

            // 1. Si aún no existe en PLANTILLAS, la generamos
            if (!File.Exists(baseDir))
            {
                // These header names must stay exactly as ImportarExcelSpreadSheet searches for
                // them, since the import finds columns by these strings. "Notas" is the header
                // that fills Observaciones.
                var campos = new List<string>
            {
                "Caravana",
                "Trazabilidad",
                "IdentificadorElectronico",
                "Fecha",
                "Medicamento",
                "Responsable",
                "CondicionCorporal",
                "Notas"
            };
                // Generation runs outside the try block below. The copy that follows reads from
                // baseDir.
                Operatoria.ExportarListaAExcel(campos, "CargaCastracion");
            }

            try
            {
                // 2. Asegurarnos de que ‘UltimaRutaExportacion’ apunta a un directorio válido
                string rutaDestino = Properties.Settings.Default.UltimaRutaExportacion;
                // An empty or vanished setting falls back to a "Criar" folder in the user's
                // Documents. CreateDirectory does nothing when that folder already exists.
                if (string.IsNullOrWhiteSpace(rutaDestino) || !Directory.Exists(rutaDestino))
                {
                    rutaDestino = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        "Criar"
                    );
                    Directory.CreateDirectory(rutaDestino);
                }
                // Guardar la ruta “reparada”
                Properties.Settings.Default.UltimaRutaExportacion = rutaDestino;
                // The repaired folder is persisted, so the next export starts from a folder that
                // exists.
                Properties.Settings.Default.Save();

                // 3. Construir un nombre único con timestamp y combinarlo
                string nombreArchivo = $"CargaCastracion{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The file name carries the date and time to the second. A copy made at 14:05:09
                // gets a name ending in "_140509.xlsx", so two clicks in the same second would
                // collide and File.Copy without overwrite would throw.
                string rutaCompleta = Path.Combine(rutaDestino, nombreArchivo);

                // 4. Copiar la plantilla sin sobreescribir un archivo existente
                //    En caso de que el nombre ya exista (poco probable con timestamp), no se sobreescribe
                File.Copy(baseDir, rutaCompleta, overwrite: false);

                // 5. Abrir el archivo copiado
                System.Diagnostics.Process.Start(rutaCompleta);
            }
            catch (Exception ex)
            {
                // Failures while reading settings, copying or opening the file are caught and
                // shown with their message only.
                MessageBox.Show(
                    "Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// Puts a row-count summary on whichever column is first visible, and turns the footer on.
        /// Several handlers call it after changing the grid's data source or columns, because those
        /// changes can move the first visible column.
        /// </summary>
        private void PonerTotales()
        {
            // Without visible columns, as with an empty column set, nothing is added and the
            // footer setting is left as it is.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                var item = new GridColumnSummaryItem();
                // The column's old summary items are cleared first, so repeated calls leave
                // exactly one Count item on that column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);
                // A new footer-draw handler is subscribed on every call. Each one captures its own
                // call's firstColumn and left-aligns that column's footer text.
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
        /// Public entry point that only runs ConfiguraCarga.
        /// </summary>
        public void PrepararParaCarga()
        {
            ConfiguraCarga();
        }
        private void ConfiguraCarga()
        {
            // Only a new load (EsAlta) looks up an already stored load for the chosen date, load
            // type and establishment. The previous idCarga value is passed along to that lookup.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }
        private void LimpiarControles()
        {
            // Only entidadPrincipal is reset; the grid, the header editors and the filters keep
            // their state.
            entidadPrincipal = null;
        }

        /// <summary>
        /// Sets the read-only state of the three header editors together; exceptions are swallowed.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value; ;
                sleResponsable.ReadOnly = value; ;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Shows a stored load. It copies the header fields, adds its castrations to listaEntidades
        /// with redraw and the focus handler suspended, then sets up the buttons. Save depends on
        /// Estado, the row filters are disabled, and the delete-load button is shown. A null carga
        /// leaves idCarga and the grid rows as they were.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (carga != null) idCarga = carga.CargaId;
            CargarInfoCarga(carga);
            gcResultadosDeBusqueda.BeginUpdate();
            // detach the FocusedRowChanged event handler
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            // The field names of the visible columns are collected and handed to BuscarConsulta.
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            //Pone los Controles en Solo Lectura
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false; ;
            sleResponsable.ReadOnly = false; ;
            meNotas.ReadOnly = false; ;
            // Saving an existing load is allowed only when Estado is 1.
            if (this.Estado == 1) sbGuardar.Enabled = true;
            else sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;
            this.sbAnterior.Visible = false;
            this.sleResponsable.ReadOnly = false;
            this.meNotas.ReadOnly = false;
            this.bbiBorrarCarga.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the header fields of a stored load into the editors. When ResponsableId has no
        /// value, the previous selection in the lookup is left in place.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                // Fecha de la Carga
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue) sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }

        }

        /// <summary>
        /// Builds one row per castration of the load; events without an Animal are skipped. Rows
        /// get Estado 1, so they show grey and do not count as unsaved. An exception is shown
        /// and leaves whatever rows were already added.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasCastracion> thisEditList = new List<VM_CargasCastracion>(); ;
                // The cast requires the caller to pass the master BindingList;
                // EjecutarBusquedaConsulta passes listaEntidades.
                BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        // Responsable, Animal and Medicamento are loaded eagerly so their names
                        // can be read inside the loop.
                        List<EventoCastracion> lista =
                        dbContext.Castraciones.Include(x => x.Responsable).Include(x => x.Animal).Include(x => x.Medicamento)
                        .Where(x => x.CargaId == carga.CargaId).ToList();
                        foreach (var thisEvento in lista) //Rutina_ListaEventosEditados Fuera del DBContexts
                        {
                            VM_CargasCastracion thisEdit = new VM_CargasCastracion();

                            if (thisEvento.Animal != null)
                            {
                                thisEdit.AnimalId = thisEvento.AnimalId;
                                // The row's RP is the animal's first non-empty identifier, in the
                                // same order as the import: RP, then Trazabilidad, then electronic
                                // identifier.
                                if ((thisEvento.Animal.RP != null) && (thisEvento.Animal.RP != "")) thisEdit.RP = thisEvento.Animal.RP;
                                else if ((thisEvento.Animal.Trazabilidad != null) && (thisEvento.Animal.Trazabilidad != "")) thisEdit.RP = thisEvento.Animal.Trazabilidad;
                                else if ((thisEvento.Animal.IdentificadorElectronico != null) && (thisEvento.Animal.IdentificadorElectronico != "")) thisEdit.RP = thisEvento.Animal.IdentificadorElectronico;
                                if (thisEvento.Medicamento != null)
                                {
                                    thisEdit.MedicamentoId = thisEvento.MedicamentoId;
                                    thisEdit.Medicamento = thisEvento.Medicamento.Descripcion;
                                }
                                // The stored condition is copied only when it has a value;
                                // otherwise CC keeps its default.
                                if (thisEvento.CondicionCorporal.HasValue) thisEdit.CC = (double)thisEvento.CondicionCorporal.Value;
                                thisEdit.Observaciones = thisEvento.Observaciones;
                                thisEdit.Fecha = thisEvento.Fecha;
                                if (thisEvento.Responsable != null)
                                {
                                    thisEdit.ResponsableId = thisEvento.ResponsableId;
                                    thisEdit.Responsable = thisEvento.Responsable.Nombre;
                                }
                                thisEdit.ErrorValidacion = thisEvento.ErrorValidacion;
                                // Estado 1 makes the row grey in RowStyle, keeps it out of the
                                // unsaved count, and keeps the Edit and Delete buttons off when it
                                // is clicked.
                                thisEdit.Estado = 1;
                                // The stored order becomes Orden, so sorting by Orden reproduces
                                // the sequence in which the load was built.
                                if (thisEvento.OrdenCarga.HasValue) thisEdit.Orden = thisEvento.OrdenCarga.Value;
                                if (!thisEditList.Contains(thisEdit)) thisEditList.Add(thisEdit);
                            }
                        }
                    }
                }

                // Each row points to itself through EntidadOrigen before it is added, as in the
                // import.
                foreach (var entidadOrigen in thisEditList)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }
                // Totals are refreshed after the rows are added.
                PonerTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Has no body. Bulk loads detach it, re-attach it and then call it once by hand, so any
        /// logic added here would run once after each bulk change rather than once per row.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Turns on Edit and Delete when the clicked, focused row has Estado 0, meaning it is not
        /// yet stored. Clicking a stored row, or a blank area, leaves both buttons as they were.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    // A focused group row or a missing focus returns null here, and nothing
                    // changes.
                    object data = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasCastracion;
                    if (data != null)
                    {
                        data = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasCastracion;
                        VM_CargasCastracion registro = (VM_CargasCastracion)data;
                        if (registro.Estado == 0)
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

        /// <summary>
        /// Opens the animal record for the focused row. Rows without an AnimalId do nothing.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object data = null;
            data = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasCastracion;
            if (data != null)
            {
                var registro = (VM_CargasCastracion)data;
                if (registro.AnimalId.HasValue) ConsultarRegistro(registro.AnimalId.Value);
            }
        }

        /// <summary>
        /// Loads the animal and its indicators in one context, and opens FrmFichaAnimalEventos with
        /// both.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal bovino = null;
            Cursor.Current = Cursors.WaitCursor;
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                //Busqueda Correcta
                bovino = dbContext.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                IndicadoresAnimal indi = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);
                if (bovino != null)
                {
                    // The search covers this form's own MDI children. If a record form is found
                    // there, it is only brought forward and is not switched to the new animal.
                    Form toro = MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);
                    if (toro != null)
                    {
                        toro.BringToFront();
                    }
                    else
                    {
                        var frmFichaBoviano = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();
                        frmFichaBoviano.VMAnimal = indi;
                        frmFichaBoviano.Bovino = bovino;
                        frmFichaBoviano.Show();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    // Shown when the id no longer matches any animal.
                    DialogResult dialogResult1 = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid columns from the bound item type and hides the bookkeeping ones. The
        /// bound list must have VM_CargasCastracion items, because RP, ErrorValidacion and
        /// Observaciones are looked up by field name below.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            // PopulateColumns creates one column per public property of the bound type, named
            // "col" plus the field name, which the Name checks below rely on.
            gvResultadosDeBusqueda.PopulateColumns();
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var c in columnasACargar)
            {
                columnasCargadas.Add(c);
            }
            // The checks run over a copy of the columns array and test Name rather than FieldName.
            GridColumn[] list1 = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (var gc in list1)
            {
                if (gc.Name == "colEstado") gc.Visible = false;
                if (gc.Name == "colCodigoValidacion") gc.Visible = false;
                // Every column whose Name ends in "Id" is hidden. For example, colAnimalId,
                // colResponsableId and colMedicamentoId never show.
                if (gc.Name.EndsWith("Id")) gc.Visible = false;
                if (gc.Name == "colValidacion") gc.Visible = false;
                if (gc.Name == "colEntidadOrigen") gc.Visible = false;
                if (gc.Name == "colCambioDG") gc.Visible = false;
                if (gc.Name == "colLinea") gc.Visible = false;

            }
            // ColumnByFieldName finds nothing if a field is renamed, and the Width assignment
            // would then throw. Right after the widths, RP's SortMode becomes Custom, so clicking
            // its header sorts through gvResultadosDeBusqueda_CustomColumnSort.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;

            // Establecer SortMode en Custom para la columna
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;



        }
        /// <summary>
        /// Resets the form for a new load. It clears the rows, forgets any stored-load id, reloads
        /// the lookup, makes the header editable, and restores the filter captions and the button
        /// layout.
        /// </summary>
        private void NuevaCarga()
        {
            LimpiarControles();
            // With -1, the next import looks the load up again, and the next save treats the load
            // as new.
            idCarga = -1;
            f = new Negocio.Clases.FocoControles();
            // MaxValue is taken from the clock again at this moment, not kept from the
            // constructor.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new EventoServicio();
            agregaRango = false;
            // Only the master list is cleared; a filtered view bound to the grid is not rebound
            // here.
            listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            bbiBorrarCarga.Visible = false;
        }
        /// <summary>
        /// Colours each data row from the display text of ErrorValidacion. Text starting with "ok"
        /// (any case) is white. Exactly "insertado" is dark green. Text starting with "advertencia"
        /// is light yellow. Any other non-empty text is red, and empty text keeps the default look.
        /// After that, Estado "1" overrides all of these with grey. For example, a stored row with
        /// "Advertencia..." shows grey.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles belong to the filter row and group rows, which are left unstyled.
            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (category != "")
                {
                    if (category.ToLower().StartsWith("ok", StringComparison.Ordinal))
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (category.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (category.ToLower().StartsWith("advertencia", StringComparison.Ordinal))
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

                // The Estado column is hidden, but its display text can still be read by field
                // name.
                string Estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (Estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }


            }
        }

        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the notes editor, but only while it is enabled.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled) meNotas.Focus();

            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The sender is cast directly; this handler is attached only to sleResponsable.
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            // The two extra buttons are told apart by the Tag strings "MAS" and "DELETE" given in
            // the designer's EditorButton constructors.
            String tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
            if (tag == "DELETE")
            {
                // Both EditValue and Text are cleared; an empty EditValue later gives
                // ResponsableId 0 when saving.
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }

        }

        /// <summary>
        /// Opens the responsable editor as a modal dialog, then reloads the active responsables
        /// into the shared RepositorioParametros.Responsables and rebinds the lookup. The reload
        /// happens whether or not a person was created.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frmCRUDResponsable = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            Responsable entidadBasica = null;
            frmCRUDResponsable.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entidadBasica, null);
            frmCRUDResponsable.ShowDialog();

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // Proxy creation is turned off, so the list holds plain entities that stay usable
                // after the context is disposed.
                dbContext.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = dbContext.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource listaResp = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = listaResp;
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // The cast cannot fail here, because the handler is attached only to sleResponsable.
            SearchLookUpEdit editor = sender as SearchLookUpEdit;

            // Delete closes the popup before clearing EditValue, so the popup does not reselect a
            // row.
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }
        }

        /// <summary>
        /// Closes the form. It asks first when any row has Estado 0 and CodigoValidacion other than
        /// 1, that is, new rows that are not errors. For example, three imported rows with one
        /// error give two unsaved rows and a prompt. No and Cancel both keep the form open.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
            IEnumerable<VM_CargasCastracion> seleccion = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);

            if (seleccion.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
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
                this.Dispose();
            }
        }

        /// <summary>
        /// Returns true when the row's identifier resolves to an animal of the current
        /// establishment and the grid or the current import batch already has a row for that animal
        /// on exactly the same Fecha, time included. The lookup tries RP, then electronic
        /// identifier, then Trazabilidad. Each of the animal's three identifiers is then compared
        /// with the RP of existing rows. Each call opens its own context and can run up to three
        /// queries.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool esta = false;
            string rpObjetivo = "";
            string rp2 = "";
            string rp3 = "";
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                Animal entidad = dbContext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                    x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // The electronic identifier is tried before Trazabilidad, the reverse of the order
                // used by the import and by ValidaCargaServicioAsync.
                if (entidad == null)
                {
                    entidad = dbContext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                        x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                                dbContext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                                 x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
                var enti = entidad;
                // When no animal is found, all three targets stay "", every loop below is skipped,
                // and the result is false.
                if (enti != null)
                {
                    rpObjetivo = enti.RP;
                    rp2 = enti.IdentificadorElectronico;
                    rp3 = enti.Trazabilidad;
                }
            }

            #region

            // For example, a file row "T55" may resolve to an animal whose RP is "100". If the
            // grid already holds RP "100" with the same Fecha, the method returns true through
            // this loop.
            foreach (VM_CargasCastracion editables in listaEntidades)
            {
                if (rpObjetivo != "")
                {
                    if (rpObjetivo == editables.RP && fecha == editables.Fecha)
                        return true;
                }
            }
            foreach (VM_CargasCastracion importados in listaImportada)
            {
                if (rpObjetivo != "")
                {
                    if (rpObjetivo == importados.RP && fecha == importados.Fecha)
                        return true;
                }
            }
            foreach (VM_CargasCastracion editables in listaEntidades)
            {
                if (rp3 != "")
                {
                    if (rp3 == editables.RP && fecha == editables.Fecha)
                        return true;
                }
            }
            foreach (VM_CargasCastracion importados in listaImportada)
            {
                if (rp3 != "")
                {
                    if (rp3 == importados.RP && fecha == importados.Fecha)
                        return true;
                }
            }
            foreach (VM_CargasCastracion editables in listaEntidades)
            {
                if (rp2 != "")
                {
                    if (rp2 == editables.RP && fecha == editables.Fecha)
                        return true;
                }
            }
            foreach (VM_CargasCastracion importados in listaImportada)
            {
                if (rp2 != "")
                {
                    if (rp2 == importados.RP && fecha == importados.Fecha)
                        return true;
                }
            }
            #endregion
            // Reached only when no loop found a match; esta is never changed from false.
            return esta;

        }

        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string unidadProductiva = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                unidadProductiva = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            // The subtitle is built as "Establishment (Owner)". An establishment without an owner
            // prints empty parentheses.
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + unidadProductiva + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }
        async void LogicaDelBotonEliminar()
        {
            // The form is disabled before the question is asked and re-enabled at the end,
            // whatever the answer.
            this.Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Castraciones correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // A load that was never stored (idCarga not above zero) makes the confirmation do
                // nothing.
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Borrando Castraciones...");
                        // EliminarCarga closes this wait form itself before committing. It opens
                        // another one while updating animals and closes it before returning true.
                        var borro = await EliminarCarga();
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        if (borro == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DialogResult dialogResult1 = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            // Limpiar el cache de animales activos
                            AnimalCache.ClearCacheAnimalesActivos();

                            this.Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            this.Dispose();
                        }

                    }


                }

            }
            this.Enabled = true;
        }

        /// <summary>
        /// Deletes every castration of idCarga and saves inside a transaction, then commits. After
        /// the commit it removes the Carga row if CargaVacia reports it empty, or marks it Visible
        /// 1 and Modified otherwise, and saves that as a separate step. Last, it refreshes the
        /// indicators of the animals that lost an event. It returns false when the load is missing
        /// or on any exception, after rolling back where a transaction is open.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                System.Diagnostics.Trace.TraceInformation("Iniciando EliminarEntidadCastracion..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            // A missing load ends the method with false before anything is
                            // changed.
                            Carga carga = dbContext.Cargas.Find(idCarga);
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                System.Diagnostics.Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // All castrations of the load are read in one query, so the animal ids
                            // can be taken before they are removed.
                            List<EventoCastracion> castracionesABorrar = dbContext.Castraciones
                                .Where(a => a.CargaId == idCarga)
                                .ToList();

                            List<Animal> listaAnimalesCastraciones = new List<Animal>();
                            if (castracionesABorrar.Count > 0)
                            {
                                // Extraemos los AnimalId que serán afectados
                                List<int> animalIds = castracionesABorrar.Select(castracion => castracion.AnimalId.Value).ToList();

                                // A castration with a null AnimalId makes .Value throw on the line
                                // above. The inner catch then rolls back and returns false, and
                                // nothing is removed.
                                dbContext.Castraciones.RemoveRange(castracionesABorrar);
                                await dbContext.SaveChangesAsync();

                                System.Diagnostics.Trace.TraceInformation("Cargando animales ...");
                                // The affected animals are read after the castrations are removed,
                                // so their indicators are recomputed without those events.
                                listaAnimalesCastraciones = dbContext.Animales.Where(ani => animalIds.Contains(ani.AnimalId)).ToList();
                            }

                            SplashScreenManager.CloseForm();
                            // The commit covers the removal of the castrations only. The change to
                            // the Carga row below is saved by the second SaveChangesAsync on its
                            // own.
                            transaction.Commit();

                            // Actualizar la carga
                            if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            {
                                System.Diagnostics.Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                // The empty load's row is read again through this context and
                                // removed; a row that has already vanished is skipped.
                                Carga cargaABorrar = dbContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    dbContext.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                System.Diagnostics.Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                Carga cargaABorrar = dbContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    // A load that still holds events keeps its row, with Visible
                                    // set to 1 and its state forced to Modified.
                                    cargaABorrar.Visible = 1;
                                    dbContext.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }

                            await dbContext.SaveChangesAsync();
                            System.Diagnostics.Trace.TraceInformation("Borrado Ok");

                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");
                            // Actualizamos indicadores generales de los bovinos afectados
                            Negocio.Clases.Indicadores.ActualizarIndicadoresAnimal(listaAnimalesCastraciones);

                            SplashScreenManager.CloseForm();
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();
                            System.Diagnostics.Trace.TraceError("Error en EliminarEntidadCastracion: " + e.Message);
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Catches failures before the transaction exists, such as creating the context.
                System.Diagnostics.Trace.TraceError("Error en EliminarEntidadCastracion: " + e.Message);
                return false;

            }
        }

        /// <summary>
        /// Edits the origin of the focused row in FrmEditarCastracion. It reads the result from
        /// that form's static Respuesta, checks it again against the database with the same rules
        /// as the import, and puts it back at the origin's position in listaEntidades. The Edit
        /// button is turned off afterwards, whatever happened.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object data = null;
                data = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasCastracion;
                if (data != null)
                {
                    // The origin row is edited, not the displayed row; for rows built here the two
                    // are the same object.
                    data = ((VM_CargasCastracion)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_CargasCastracion registro = (VM_CargasCastracion)data;
                    // IndexOf gives -1 when the origin is no longer in the master list, and then
                    // the list is left unchanged.
                    int numLinea = listaEntidades.IndexOf(data);
                    DXApp.Forms.Eventos.FrmEditarCastracion frm = new DXApp.Forms.Eventos.FrmEditarCastracion();
                    frm.Identificacion = registro.RP;
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.CargarEntidadEnControles(registro);
                    frm.lcTitulo.Text = "Edición Castración " + registro.RP + " / Fecha: " + registro.Fecha.ToShortDateString();
                    frm.ShowDialog();
                    // The result is read from a static field after the modal dialog closes, not
                    // from the form instance.
                    VM_CargasCastracion newEnt = DXApp.Forms.Eventos.FrmEditarCastracion.Respuesta;
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        // A single animal is looked up whose RP, Trazabilidad or electronic
                        // identifier, lower-cased, equals the edited RP, within the current
                        // establishment.
                        Animal bovino = dbContext.Animales.Include(x => x.Castraciones).Include(x => x.Descartes).Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                       && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();

                        if (bovino != null)
                        {
                            if (bovino.Sexo != 1) //Animal es Hembra
                            {
                                newEnt.ErrorValidacion = "Animal Hembra, no se admite para el evento";
                                //PONEMOS FORZADO UN CODIGO>0 YA QUE ES UN ERROR
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Castracion(newEnt, bovino);
                            }

                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            //PONEMOS FORZADO UN CODIGO>0 YA QUE ES UN ERROE
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";


                        }
                    }

                    // The edited row keeps the origin's OrigenCargaId, so an imported row stays
                    // marked as imported.
                    newEnt.OrigenCargaId = registro.OrigenCargaId;
                    if (numLinea != -1)
                    {
                        // Assigning through the indexer replaces the item and raises ListChanged,
                        // so a grid bound to the list itself shows the new row.
                        listaEntidades[numLinea] = newEnt;
                    }
                }
            }
            sbEditar.Enabled = false;
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid with the fixed title "Servicio" through ExportarPlantillas.
            ExportarPlantillas.ExportarGridAExcelConTitulo(this.gcResultadosDeBusqueda, "Servicio");
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as the Excel export, but to PDF.
            ExportarPlantillas.ExportarGridAPDFConTitulo(this.gcResultadosDeBusqueda, "Servicio");
        }

        /// <summary>
        /// Shows or hides the header row, which is row 1 of tlpContenido, by setting its height to
        /// 44 or 0 and swapping the button icon. The designer starts that row at 48, which is not
        /// 0, so the first click hides it.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (((TableLayoutRowStyleCollection)this.tlpContenido.RowStyles)[1].Height == 0.0f)
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
                ((TableLayoutRowStyleCollection)this.tlpContenido.RowStyles)[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                ((TableLayoutRowStyleCollection)this.tlpContenido.RowStyles)[1].Height = 44.0f;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;
                ((TableLayoutRowStyleCollection)this.tlpContenido.RowStyles)[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                ((TableLayoutRowStyleCollection)this.tlpContenido.RowStyles)[1].Height = 0.0f;
            }
        }

        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Every DateTime cell in every column is shown as day/month/year, and the time part is
            // dropped.
            if (e.Value is DateTime fecha)
            {
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        /// <summary>
        /// Asks, then empties listaEntidades and resets the filter captions and agregaRango.
        /// Nothing in the database is touched, so rows of a stored load only leave the grid.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                LimpiarControles();
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                this.listaEntidades.Clear();
                this.agregaRango = false;

            }

        }

        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object data = null;
            // The origin of the focused row is deleted; a missing focus or a group row does
            // nothing.
            data = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasCastracion)?.EntidadOrigen;
            if (data != null) Borrar(data);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks, then removes from listaEntidades the last row whose RP and Fecha equal the
        /// origin's. If an error, warning or correct filter is checked, the grid is rebound to a
        /// fresh filtered view. The database is not touched.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasCastracion entOrigen = new VM_CargasCastracion();
            entOrigen = (VM_CargasCastracion)entidad;
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Castración con fecha " + entOrigen.Fecha.ToString() + " para el Animal  " + entOrigen.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                int contItem = 0;
                int response = 0;
                bool encontrado = false;
                // The scan does not stop at the first match, so the last match wins. For example,
                // matches at indexes 2 and 5 remove index 5.
                foreach (VM_CargasCastracion poEdit in listaEntidades)
                {
                    string rp = poEdit.RP;
                    DateTime fechaP = poEdit.Fecha;
                    if (rp == entOrigen.RP && fechaP == entOrigen.Fecha)
                    {
                        response = contItem;
                        encontrado = true;
                    }
                    contItem++;
                }
                if (encontrado) listaEntidades.RemoveAt(response);
                // Another subscription to the empty OnListChanged is added on every deletion.
                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
                // ResetBindings makes a grid bound to the list itself refresh; the filtered cases
                // below also rebind.
                listVM.ResetBindings();
                if (rbConError.Checked)
                {
                    BindingList<VM_CargasCastracion> listVMAux = (BindingList<VM_CargasCastracion>)listaEntidades;
                    IEnumerable<VM_CargasCastracion> seleccion = listVMAux.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = seleccion;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasCastracion> listVMAux = (BindingList<VM_CargasCastracion>)listaEntidades;
                    IEnumerable<VM_CargasCastracion> seleccion = listVMAux.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = seleccion;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasCastracion> listVMAux = (BindingList<VM_CargasCastracion>)listaEntidades;
                    IEnumerable<VM_CargasCastracion> seleccion = listVMAux.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = seleccion;
                    PonerTotales();
                }
                LimpiarControles();

            }
        }
        /// <summary>
        /// Empty handler subscribed by Borrar.
        /// </summary>
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }
        /// <summary>
        /// CheckedChanged fires on uncheck as well, hence the guard; when checked, the grid is
        /// bound back to the full master list.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
                listVM.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listVM;
                PonerTotales();
            }
        }

        /// <summary>
        /// Binds the grid to a Where query over the master list that keeps CodigoValidacion 1, the
        /// value every error path in this form assigns.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
                IEnumerable<VM_CargasCastracion> seleccion = listVM.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = seleccion;
                PonerTotales();
            }
        }

        /// <summary>
        /// Keeps the rows with CodigoValidacion 2.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
                IEnumerable<VM_CargasCastracion> seleccion = listVM.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = seleccion;
                PonerTotales();
            }


        }
        /// <summary>
        /// Hooked to Click rather than CheckedChanged; keeps the rows with CodigoValidacion 0.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
                IEnumerable<VM_CargasCastracion> seleccion = listVM.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = seleccion;
                PonerTotales();
            }
        }
        /// <summary>
        /// Any exception from the save restores the UI: the wait form is closed, the cursor reset,
        /// the form re-enabled, and the error shown.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Saves the load. For a stored, active load (Estado 1, idCarga above zero) the Carga
        /// header row is updated first. Then the whole master list goes to
        /// GuardarCarga_CastracionAsync. On success the animal caches are refreshed. Either way the
        /// grid is then rebound to the rows without CodigoValidacion 1 and the filter items are
        /// hidden. The row buttons come back only when the save failed.
        /// </summary>
        async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;

            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // An empty lookup leaves ResponsableId at 0, which the header update below skips and
            // which is passed on unchanged to the save routine.
            if ((sleResponsable.EditValue != null) && (sleResponsable.EditValue.ToString() != "")) ResponsableId = Int32.Parse(sleResponsable.EditValue.ToString());
            if (Estado == 1 && idCarga > 0)
            {

                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    Carga myCarga = dbContext.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                        // Only the date part of the editor's value is stored on the header, while
                        // the full DateTime is passed to the save routine below.
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        dbContext.Cargas.Attach(myCarga);
                        dbContext.Entry(myCarga).State = EntityState.Modified;
                        dbContext.SaveChanges();
                    }
                }
            }
            // The full master list is passed, including error rows and rows that are already
            // stored; how each kind is treated is decided inside the save routine.
            bool guardo = await RutinasCargas.GuardarCarga_CastracionAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                ResponsableId, this.meNotas.Text, (BindingList<VM_CargasCastracion>)listaEntidades);
            if (guardo == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            }
            else
            {
                // Limpiar el cache de animales activos
                AnimalCache.ClearCacheAnimalesActivos();
                // The bull data and the animal indicators are refreshed only after a successful
                // save.
                await DataBases.ActualizarDatosToros();
                await DataBases.CargarIndicadoresAnimales();
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
            // After saving, error rows leave the view and the filters are hidden; after a successful
            // save the row buttons stay off until another import or selection turns them on.
            IEnumerable<VM_CargasCastracion> seleccion = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = seleccion;
            PonerTotales();
            this.lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            // On failure the row buttons are turned back on, so the rows can be corrected and
            // saved again.
            if (guardo == false)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }

        private void FrmCargaEventoCastracionNEW_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every attempt to close first reloads RepositorioParametros.ListaToros from the database,
        /// even when the close is then cancelled. It then runs the same unsaved-rows check as the
        /// close button. No and Cancel both set e.Cancel.
        /// </summary>
        private void FrmCargaEventoCastracionNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            RepositorioParametros.ListaToros.Clear();
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // The shared list is replaced with animals having TipoAnimalId 10 and Sexo 1,
                // ordered by Apodo.
                RepositorioParametros.ListaToros = dbContext.Animales.Where(x => x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Apodo).ToList(); ;
            }
            BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades;
            IEnumerable<VM_CargasCastracion> seleccion = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);

            if (seleccion.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                }

            }
            else
            {
                this.Dispose();
            }

        }

        /// <summary>
        /// Splits an identifier into its leading letters, the digits right after them, and the
        /// remainder after the first letter-or-digit run. For example, "AB123-X" gives ("AB", 123,
        /// "-X"), and "12A34" gives ("", 12, ""). "X-5" gives ("X", MaxValue, "-5"), because no
        /// digits follow the letters. Null or empty input gives ("", MaxValue, "").
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, "");

            string letters = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numbers = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string rest = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Text without digits gets decimal.MaxValue, so such identifiers sort after every
            // numbered one.
            decimal numPart = decimal.TryParse(numbers, out var num) ? num : decimal.MaxValue;

            return Tuple.Create(letters, numPart, rest);
        }

        /// <summary>
        /// Sorts RP by its numeric part first, then by leading letters ignoring case, then by the
        /// remainder. For example, "B2" comes before "A10" because 2 is less than 10, and "a5"
        /// comes before "B5". Handled must be set so the grid uses Result; other columns fall back
        /// to the default sort.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                // A null cell becomes a null string through ?., which ExtraerPartes treats as
                // empty.
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // First, compare the numeric parts
                int comparison = parts1.Item2.CompareTo(parts2.Item2);

                if (comparison != 0)
                {
                    e.Result = comparison;
                }
                else
                {
                    // If numbers are equal, compare the letter parts
                    comparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);

                    if (comparison != 0)
                    {
                        e.Result = comparison;
                    }
                    else
                    {
                        // If letters are also equal, compare the rest of the string
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // After any sort, focus goes to the first row when there is one.
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The dialog receives the master BindingList itself, not a copy, and the grid is
            // refreshed after it closes.
            DXApp.Forms.GestionCargas.CargaXSeleccion.FrmSeleccionarAnimalesCastracion frmAnimal = new DXApp.Forms.GestionCargas.CargaXSeleccion.FrmSeleccionarAnimalesCastracion(((BindingList<VM_CargasCastracion>)listaEntidades));
            frmAnimal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frmAnimal.ShowDialog();
            // After the dialog closes, rows are sorted by Orden, totals are redone, and saving,
            // the filters and the row buttons are all enabled.
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            this.lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            rbCorrectos.Enabled = true;
            this.rbConError.Enabled = true;
            this.rbTodos.Enabled = true;
            this.rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;

        }

        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Same flow as bbiSeleccionar_ElementClick, using the tag-number dialog on the same
            // master list.
            DXApp.Forms.GestionCargas.CargaXCaravana.FrmCargaCaravanaCastracion frmAnimal = new DXApp.Forms.GestionCargas.CargaXCaravana.FrmCargaCaravanaCastracion(((BindingList<VM_CargasCastracion>)listaEntidades));
            frmAnimal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frmAnimal.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            this.lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.rbConError.Enabled = true;
            this.rbTodos.Enabled = true;
            this.rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Any error shown on the date editor is cleared on each change.
            dxErrorProvider.SetError(deFechaCarga, "");
            DateEdit fecha = sender as DateEdit;
            if (fecha?.EditValue is DateTime dateTime)
            {
                // Text of 2 characters is rewritten as day/month, and text of 5 characters as
                // day/month/year, both taken from the parsed value. For example, a value of 5
                // March with the text "05" becomes "05/03".
                if (fecha.Text.Length == 2)
                {
                    fecha.Text = dateTime.ToString("dd/MM");
                }
                else if (fecha.Text.Length == 5)
                {
                    fecha.Text = dateTime.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Plain property holder with no behaviour. The form's public EntidadOrigen field is of
        /// this type, and NuevaCarga sets it to null.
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
