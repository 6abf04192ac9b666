/*
 * Builds, validates, saves and deletes a batch of clinical sanitary events for the current
 * establishment, shown as VM_CargasClinica rows in one grid. Rows come from an Excel sheet, a
 * semicolon-separated Cli*.sw text file, or the caravana and selection dialogs, which write into
 * listaEntidades directly. In consult mode they come from the EvSanitarios stored under a Carga.
 * Imported rows are checked for duplicates by ValidaBuscarEnLista, then matched to an Animal by
 * ValidaCargaClinicaAsync, and only then appended to listaEntidades. The filter radios rebind the
 * grid to subsets by CodigoValidacion, while saving and deleting act on idCarga.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DXApp;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using DXApp.Forms.GestionResponsables;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoClinicaNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Supplies form-specific strings such as "AnimalInexistente", written into rows whose
        /// animal cannot be matched. resxOwnD below supplies the shared dialog texts
        /// "ErrorAlIntentarGuardar" and "ErrorAlIntentarEliminar".
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Filled by InicializarEstadoDeColumnas with the field names that are visible right after
        /// PopulateColumns, before any bookkeeping column is hidden.
        /// </summary>
        private List<string> columnasCargadas;

        Negocio.Clases.FocoControles f;

        public VMUnico EntidadOrigen;
        CDatos.DataModel.EventoAborto entidadPrincipal;

        /// <summary>
        /// A flat row shape that keeps each reference as a nullable id next to its display text,
        /// for example ResponsableId with Responsable or LoteDestinoId with LoteDestino. In this
        /// form it is only the type of the public EntidadOrigen field.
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


        /// <summary>
        /// Starts empty and bound to sleResponsable by InicializarListaDeEntidades. CargarCombos
        /// hands it to LlenarRepositorios.BuscarResponsable. MasResponsable and BuscarResponsable
        /// replace it with a copy of RepositorioParametros.Responsables and rebind it through a new
        /// BindingSource.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Int32> animalesSeleccionados { get; set; }
        /// <summary>
        /// Typed as IBindingList but created as a BindingList&lt;VM_CargasClinica&gt;, and every
        /// cast in this form depends on that. It is the grid's full data source and the list the
        /// selection and caravana dialogs add into. It is also passed whole to
        /// GuardarCarga_ClinicaAsync. The filter radios bind derived subsets and never modify it.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Holds the rows of the import in progress. ValidaBuscarEnLista scans it as well as
        /// listaEntidades, so a line repeated inside one file is flagged against its earlier copy
        /// before either reaches the grid.
        /// </summary>
        private List<VM_CargasClinica> listaImportada { get; set; }

        /// <summary>
        /// With Estado 1 and a positive idCarga, saving first rewrites the stored header (date,
        /// responsible, notes). EjecutarBusquedaConsulta enables Guardar only when Estado is 1.
        /// </summary>
        public int Estado { get; set; } = 0; //0 alta 1 consulta
        /// <summary>
        /// Id of the batch being worked on; -1 means none yet. Both file imports call
        /// RutinasCargas.BuscarCarga whenever it is zero or less, and EjecutarBusquedaConsulta
        /// copies it from the consulted Carga. NuevaCarga resets it to -1. Save and delete both use
        /// it, and deleting does nothing unless it is positive.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Batch type passed unchanged to RutinasCargas.BuscarCarga and GuardarCarga_ClinicaAsync;
        /// this form never changes it.
        /// </summary>
        private int tipoCarga = 11;
        /// <summary>
        /// When false, both file imports clear listaEntidades before reading. This form only ever
        /// assigns false, so every Excel or text-file import replaces the grid's rows instead of
        /// adding to them.
        /// </summary>
        private bool agregaRango = false;
        /// <summary>
        /// When true, PrepararParaCarga resolves idCarga for the date in deFechaCarga through
        /// RutinasCargas.BuscarCarga.
        /// </summary>
        public bool EsAlta = false;



        public FrmCargaEventoClinicaNEW()
        {

            // Must run first, because every statement below reads controls that
            // InitializeComponent creates.
            InitializeComponent();

            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // The empty BindingList must be bound before InicializarEstadoDeColumnas, because
            // PopulateColumns builds the grid columns from the bound list's item type.
            // PonerTotales in turn needs those columns to find a visible one for the count.
            InicializarListaDeEntidades();
            // Forbids future dates. The limit is the construction time, so a form left open past
            // midnight keeps the earlier day as its maximum until NuevaCarga sets it again.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            // These settings replace the designer's date mask with an advancing-caret date mask,
            // which moves the caret to the next date part as each one is completed. The mask is
            // also used as the display format.
            deFechaCarga.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;
            CargarCombos();

            InicializarEstadoDeColumnas();
            PonerTotales();

        }

        /// <summary>
        /// Resets the form's lists to new empty instances and binds them: the responsible lookup to
        /// listaResponsables and the grid to a fresh BindingList&lt;VM_CargasClinica&gt;. Grid
        /// columns are cleared so the next PopulateColumns regenerates them from VM_CargasClinica.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();

            sleResponsable.Properties.DataSource = listaResponsables;

            animalesSeleccionados = new List<int>();

            gvResultadosDeBusqueda.Columns.Clear();

            listaEntidades = new BindingList<VM_CargasClinica>();

            gcResultadosDeBusqueda.DataSource = listaEntidades;

            listaImportada = new List<VM_CargasClinica>();
        }
        /// <summary>
        /// DisplayMember Nombre and ValueMember ResponsableId make the editor's EditValue the
        /// responsible's integer id. CargarInfoCarga assigns that id and LogicadelBotonGuardar
        /// parses it back. The popup columns are cleared before Numero and Nombre are added, so
        /// repeated calls do not duplicate them.
        /// </summary>
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var sourceProv = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = sourceProv;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }




        private void CargarCombos()
        {
            // Fills the responsible lookup through the shared LlenarRepositorios.BuscarResponsable
            // helper, which receives the editor by reference together with the form's current
            // list.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }


        /// <summary>
        /// Any change routed here discards the current rows and header through NuevaCarga.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }




        /// <summary>
        /// Reads the chosen .xlsx with SpreadsheetLight. Row 1 holds headers and every field is
        /// located by header name, so the sheet's column order does not matter. FindIndex gives a
        /// 0-based position while SpreadsheetLight columns start at 1, hence the + 1. Example:
        /// headers Caravana, Trazabilidad, IdentificadorElectronico, Fecha put Fecha at index 3, so
        /// it is read from column 4. Rows are built and checked for duplicates one by one. The
        /// whole list is then validated against the database and appended to listaEntidades.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            var ruta = "";
            // Records whether the grid is inside BeginUpdate with its focus handler detached, so
            // the catch block restores the grid only when it was actually suspended.
            bool enActualizacion = false;

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the dialog or returning no file name leaves the grid and
                    // listaEntidades as they were.
                    if (openfile1.FileName.Equals("")) return;

                    ruta = openfile1.FileName;
                    if (agregaRango == false) listaEntidades.Clear(); //Limpia solo sias atarke por Rango
                    // The wait form opens only after a file is chosen; both the normal path and
                    // the catch block close it.
                    SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");



                    SLDocument sl = new SLDocument(ruta);
                    // EndRowIndex and EndColumnIndex are the last used row and column, and they
                    // bound both the header scan and the data loop.
                    SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                    int ultimafila = propiedades.EndRowIndex;
                    int ultimaColumna = propiedades.EndColumnIndex;

                    // Orden counter for this import. Skipped rows take no number: with data in
                    // sheet rows 2 and 4 and row 3 blank, those rows get Orden 1 and 2.
                    var sec = 1;
                    List<string> columnas = new List<string>();
                    for (int Col = 1; Col <= ultimaColumna; Col++)
                    {
                        columnas.Add(sl.GetCellValueAsString(1, Col));

                    }

                    listaImportada = new List<VM_CargasClinica>();
                    listaImportada.Clear();
                    // Suspending repaint and detaching FocusedRowChanged keeps the grid from
                    // reacting row by row while the list is filled. Both are undone after the
                    // append loop or in the catch.
                    gcResultadosDeBusqueda.BeginUpdate();
                    enActualizacion = true;
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                    // Data starts at row 2 because row 1 holds the headers.
                    for (int r = 2; r <= ultimafila; r++)
                    {
                        // A row is skipped only when all three identification cells are blank; any
                        // other field may be empty.
                        if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Caravana") + 1))
                            && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Trazabilidad") + 1))
                            && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            continue;

                        VM_CargasClinica entidad = new VM_CargasClinica();

                        // The first non-empty identification wins, in the order Caravana,
                        // Trazabilidad, IdentificadorElectronico. Example: an empty Caravana and
                        // Trazabilidad "AR123" give RP "AR123". ValidaCargaClinicaAsync later
                        // tries that value against all three animal fields.
                        if (sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Caravana") + 1) != null &&
                            sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                        {
                            entidad.RP = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Caravana") + 1);
                        }
                        else if (sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null &&
                            sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                        {
                            entidad.RP = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                        }
                        else if (sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null &&
                            sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                        {
                            entidad.RP = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                        }

                        // The remaining fields are copied by header name. Medicamento,
                        // Diagnostico, Accion, Rechazo, Responsable and Lote stay as plain text
                        // here for the validation routine to resolve. CondicionCorporal and Peso
                        // are read as doubles.
                        entidad.Medicamento = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Medicamento") + 1);
                        entidad.Fecha = sl.GetCellValueAsDateTime(r, columnas.FindIndex(x => x == "Fecha") + 1);
                        entidad.Observaciones = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Notas") + 1);
                        entidad.Responsable = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Responsable") + 1);
                        entidad.Diagnostico = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Diagnostico") + 1);
                        entidad.Accion = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Accion") + 1);
                        entidad.Rechazo = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Rechazo") + 1);
                        entidad.CC = sl.GetCellValueAsDouble(r, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                        entidad.Peso = sl.GetCellValueAsDouble(r, columnas.FindIndex(x => x == "Peso") + 1);
                        entidad.LoteNuevo = sl.GetCellValueAsString(r, columnas.FindIndex(x => x == "Lote") + 1);
                        entidad.Orden = sec; sec++;
                        // Excel rows carry origin 4 and text-file rows 5; sbEditar copies the
                        // origin onto an edited row. Estado 0 marks the row as not yet stored. The
                        // exit checks count such rows, and gcResultadosDeBusqueda_Click requires
                        // Estado 0 before enabling edit and delete.
                        entidad.OrigenCargaId = 4;
                        entidad.Estado = 0;

                        // A date equal to the fixed value parsed in this condition is treated as a
                        // cell that could not be read, and the row becomes an error with
                        // CodigoValidacion 1. The duplicate check runs only for rows with a usable
                        // date.
                        if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date.ToString() == DateTime.Parse("01/01/1900").ToString())
                        {
                            entidad.ErrorValidacion = "Error en Fecha del Evento";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                        else
                        {
                            // A row is a duplicate when the same animal, date and diagnosis
                            // already sit in the grid or earlier in this file; see
                            // ValidaBuscarEnLista.
                            if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha, entidad.Diagnostico))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                        }
                        // Rows with errors are still added, so they appear under the Con Errores
                        // filter instead of being dropped.
                        listaImportada.Add(entidad);


                    }
                    // Validation waits until every row has been read so that one database query
                    // covers the whole file.
                    await ValidaCargaClinicaAsync(listaImportada);

                    var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
                    // Sorting by Orden shows the rows in file order. The custom RP comparison
                    // applies only when the user sorts by that column.
                    gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    foreach (var entidadOrigen in listaImportada)
                    {
                        // Each row points at itself through EntidadOrigen. sbEditar and sbEliminar
                        // fetch that reference and look it up in listaEntidades, so it must be the
                        // very object added here.
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            entidadOrigen.EntidadOrigen = entidadOrigen;
                        }
                        listVM.Add(entidadOrigen);


                    }
                    // Reattaches the focus handler and resumes drawing. The handler is then called
                    // once by hand with null arguments, since no focus change was raised while it
                    // was detached.
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    enActualizacion = false;
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    SplashScreenManager.CloseForm();



                }



            }
            catch
            {
                // Removing and then adding the handler leaves exactly one subscription, whether
                // the failure came before the handler was reattached or after.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // After cleanup the exception is rethrown, so the caller decides how to report it.
                SplashScreenManager.CloseForm(false);
                throw;
            }
        }


        /// <summary>
        /// An empty rp never matches. The scan stops with true at the first entry whose RPNuevo
        /// equals rp.
        /// </summary>
        private bool BuscarEnLista_CambioRPNuevo(string rp, DateTime fecha)
        {
            bool encontro = false; // Variable para indicar si se encontró la combinación

            // Verifica la lista de Entidades
            foreach (VM_CargasCambioRP carga in listaEntidades)
            {
                if (rp != "")
                {
                    if (rp == carga.RPNuevo )
                    {
                        return true; // Devuelve true si se encuentra una repetición en la lista de entidades
                    }
                }
            }

            return encontro; // Devuelve false si no se encontró la combinación


        }
        /// <summary>
        /// Matches each row to an Animal of the current establishment and writes the outcome into
        /// the row. The work runs inside Task.Run, off the UI thread, so it may touch only the rows
        /// and the database, never a control. One untracked query loads every animal whose RP,
        /// Trazabilidad or IdentificadorElectronico is in the set of row identifiers, including
        /// EventosSanitarios and Descartes for the validation routine.
        /// </summary>
        public async Task ValidaCargaClinicaAsync(List<VM_CargasClinica> listaAnimales)
       {

            await Task.Run(() =>
            {
                // Null and empty RPs are left out of the set, so such rows can only match through
                // AnimalId.
                var rpListHashSet = listaAnimales.Select(y => y.RP).Where(y => !string.IsNullOrEmpty(y)).ToHashSet();

                using (var _unitOfWork = CDatos.ConexionActual.CrearDbContext())
                {
                    var animales = _unitOfWork.Animales
                        .Include(x => x.EventosSanitarios)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                        (rpListHashSet.Contains(x.RP) || rpListHashSet.Contains(x.Trazabilidad) || rpListHashSet.Contains(x.IdentificadorElectronico))).AsNoTracking().ToList();
                  
                    foreach (var entidad in listaAnimales)
                    {
                        // Matching ignores case and tries RP, then Trazabilidad, then
                        // IdentificadorElectronico. Example: a row with "ab12" matches an animal
                        // whose RP is "AB12" ahead of any animal whose Trazabilidad is "ab12".
                        var animalAux = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))   // Busca coincidencia exacta de RP
                        ?? animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))  // Si no es Trazabilidad
                        ?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));  // Si no es IdentificadorElectronico
                        // Fallback by id for rows that already carry a positive AnimalId; a null
                        // AnimalId fails the > 0 test. It searches only the animals loaded above,
                        // which were selected by identifier.
                        if (animalAux == null)
                        {
                            if(entidad.AnimalId > 0)
                            animalAux = animales.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }
                            if (animalAux != null)
                        {
                            // Each matched row is handed, with its animal, to the shared clinic
                            // validation, which fills the row's validation fields.
                            RutinasCargas.ValidaCarga_Clinica(entidad, animalAux, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                                     
                        }
                        else
                        {
                            // An unmatched row becomes an error, with CodigoValidacion 1,
                            // Validacion "Error" and the resource text for a missing animal.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }

                    }

                }



            });


        }



    /// <summary>
    /// Runs the Excel import for the current batch. idCarga is looked up or created from the header
    /// date before reading, so the import and the later save share one batch id. After the import,
    /// Guardar, the filters and the row buttons are enabled, and the radio for all rows is checked.
    /// </summary>
    private async void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        try
        {
            // The batch is resolved only when none is known yet, so later imports reuse the same
            // idCarga.
            if (idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            // Brings the first open child window of this form type on the main MDI form to the
            // front; that may be this same form.
            var frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoClinicaNEW);
            if (frm != null)
            {
                    frm.BringToFront();
            }


            // ImportarExcelSpreadSheet passes its exceptions on after restoring the grid, so the
            // lines below are skipped if the file could not be read.
            await ImportarExcelSpreadSheet();
            // These steps also run when the file dialog was cancelled, because the import then
            // returns normally. In that case they enable saving even for an empty grid.
            LimpiarControles();
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
                // Makes the filter radios visible again after a previous save hid them.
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
            // Shows the full exception text, including the stack trace, for any failure rethrown
            // by the import.
            MessageBox.Show(ex.ToString());
        }
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Copies the Excel template to a timestamped file in the last export folder and opens it. The
    /// template is looked for in PLANTILLAS under the application folder. If it is missing,
    /// Operatoria.ExportarListaAExcel is called with the header names below. Those are the names
    /// ImportarExcelSpreadSheet looks up, so their order is free.
    /// </summary>
    private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
    {
            string rutaOrigen = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaClinica.xlsx");
            if (!File.Exists(rutaOrigen))
            {
                List<string> columnas = new List<string>
            {
                "Caravana",
                "Trazabilidad",
                "IdentificadorElectronico",
                "Fecha",
                "Diagnostico",
                "Medicamento",
                "Responsable",
                "Accion",
                "Rechazo",
                "CondicionCorporal",
                "Peso",
                "Lote",
                "Notas"
            };
                Operatoria.ExportarListaAExcel(columnas, "CargaClinica");
            }

            try
            {
                
                // The last export folder comes from user settings. If it is unset or no longer
                // exists, a Criar folder under the user's Documents folder is used and created;
                // CreateDirectory does nothing when it already exists.
                string modelosPath = DXApp.Properties.Settings.Default.UltimaRutaExportacion;
                if (string.IsNullOrWhiteSpace(modelosPath) || !Directory.Exists(modelosPath))
                {
                    modelosPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");
                    Directory.CreateDirectory(modelosPath);
                }
               
                // The chosen folder is saved back, so a fallback folder becomes the remembered one
                // for the next export.
                DXApp.Properties.Settings.Default.UltimaRutaExportacion = modelosPath;
                DXApp.Properties.Settings.Default.Save();
                // The name carries the current time to the second. overwrite: false therefore
                // fails only when two copies are made within the same second, and the catch below
                // reports that case.
                string nombreArchivo = $"CargaClinica{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

                string rutaSalida = Path.Combine(modelosPath, nombreArchivo);
                File.Copy(rutaOrigen, rutaSalida, overwrite: false);
                // Process.Start on a file path opens it with the program associated with .xlsx.
                Process.Start(rutaSalida);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          


    }


        /// <summary>
        /// Shows a Count summary on the first visible column, left-aligned by a footer draw
        /// handler. The count follows the grid's current data source, so after a filter radio
        /// rebinds the grid it counts only that subset. Example: with 10 rows of which 3 have
        /// CodigoValidacion 1, Con Errores shows Total: 3. Nothing happens while the view has no
        /// visible columns.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                // Crear el ítem de resumen para el total
                GridColumnSummaryItem totalSummary = new GridColumnSummaryItem();
                // Clearing the column's summaries first keeps repeated calls from stacking several
                // totals.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                totalSummary.SummaryType = DevExpress.Data.SummaryItemType.Count;
                totalSummary.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(totalSummary);

                // Alinear el texto del total
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Mostrar el footer en GridView
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Public entry for starting a new batch; it acts only when EsAlta is true.
        /// </summary>
        public void PrepararParaCarga()
        {
            ConfiguraCarga();
        }

        private void ConfiguraCarga()
        {
            if (EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        private void LimpiarControles()
        {

        }
        /// <summary>
        /// Sets read-only on the three header editors (date, notes, responsible) together.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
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
        /// <summary>
        /// Opens a stored batch: copies its header into the editors, loads its events into the
        /// grid, then sets the buttons for consult mode. With a null carga, idCarga and the header
        /// stay as they were and no rows are added. The header editors are locked and then unlocked
        /// at once, so they remain editable. That lets LogicadelBotonGuardar rewrite the header
        /// when Estado is 1.
        /// </summary>
        public void EjecutarBusquedaConsulta(CDatos.DataModel.Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (carga != null)  idCarga = carga.CargaId;

            CargarInfoCarga(carga);
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarConsulta(listaEntidades,  columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            if (Estado == 1) sbGuardar.Enabled = true;
            else sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;
            sbAnterior.Visible = false;
            bbiBorrarCarga.Visible = true;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// EditValue gets the integer id because the lookup's ValueMember is ResponsableId. A batch
        /// with no responsible leaves the previous selection in place.
        /// </summary>
        private void CargarInfoCarga(CDatos.DataModel.Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue) sleResponsable.EditValue = (int)carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }
        }


        /// <summary>
        /// Reads every EventoEvSanitario whose CargaId is the batch's id and turns each into a
        /// VM_CargasClinica. The rows are appended to the given list, which must be a
        /// BindingList&lt;VM_CargasClinica&gt;. Events whose Animal is not loaded are skipped
        /// entirely. Every row gets Estado 1, so it is shaded grey, does not count as unsaved and
        /// does not enable the row buttons when clicked. Any exception is shown in a message box
        /// and not rethrown.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar,CDatos.DataModel.Carga carga)
        {
            try
            {

                List<VM_CargasClinica> lista = new List<VM_CargasClinica>();
                var listVM = (BindingList<VM_CargasClinica>)listaDeEntidadesGenerica;
                if (carga != null)
                {
                    using (var _unitOfWork = CDatos.ConexionActual.CrearDbContext())
                    {
                        // The Include calls fetch Responsable, Animal, Medicamento, Diagnostico,
                        // CambioLote with LoteDestino, AccionRechazo with Rechazo and
                        // AccionASeguir with Accion in the same query. The loop can then read
                        // their descriptions without further loads.
                        List<EventoEvSanitario> lisEve = _unitOfWork.EvSanitarios
                           .Include(x => x.Responsable)
                           .Include(x => x.Animal)
                           .Include(x => x.Medicamento)
                           .Include(x => x.Diagnostico)
                           .Include(x => x.CambioLote)
                           .Include(x => x.CambioLote.LoteDestino)
                           .Include(x => x.AccionRechazo)
                           .Include(x => x.AccionRechazo.Rechazo)
                           .Include(x => x.AccionASeguir)
                           .Include(x => x.AccionASeguir.Accion)
                           .Where(x => (x.CargaId == carga.CargaId))
                           .ToList();

                        foreach (var entidad in lisEve)
                        {
                            VM_CargasClinica entrada = new VM_CargasClinica();
                            if (entidad.Animal != null)
                            {
                                entrada.AnimalId = entidad.AnimalId;
                                // RP is filled from the animal's RP, else Trazabilidad, else
                                // IdentificadorElectronico, the same precedence the Excel import
                                // uses for its three columns.
                                if (entidad.Animal.RP != null && entidad.Animal.RP != "") entrada.RP = entidad.Animal.RP;
                                else if (entidad.Animal.Trazabilidad != null && entidad.Animal.Trazabilidad != "") entrada.RP = entidad.Animal.Trazabilidad;
                                else if (entidad.Animal.IdentificadorElectronico != null && entidad.Animal.IdentificadorElectronico != "") entrada.RP = entidad.Animal.IdentificadorElectronico;
                                if (entidad.Medicamento != null)
                                {
                                    entrada.MedicamentoId = entidad.MedicamentoId;
                                    entrada.Medicamento = entidad.Medicamento.Descripcion;

                                }
                                if (entidad.Diagnostico != null)
                                {
                                    entrada.DiagnosticoId = entidad.DiagnosticoId;

                                    entrada.Diagnostico = entidad.Diagnostico.Descripcion;

                                }
                                // Lot, action and rejection are copied only when both the link
                                // record and its target are loaded; otherwise those row fields
                                // stay empty.
                                if (entidad.CambioLote != null)
                                {
                                    if (entidad.CambioLote.LoteDestino != null)
                                    {
                                        entrada.LoteDestinoId = entidad.CambioLote.LoteDestinoId;
                                     
                                        entrada.LoteNuevo = entidad.CambioLote.LoteDestino.Descripcion;
                                    }

                                }

                                if (entidad.AccionASeguir != null)
                                {
                                    if (entidad.AccionASeguir.Accion != null)
                                    {
                                        entrada.AccionId = entidad.AccionASeguir.AccionId;
                                     
                                        entrada.Accion = entidad.AccionASeguir.Accion.Detalle;
                                    }

                                }
                                if (entidad.AccionRechazo != null)
                                {
                                    if (entidad.AccionRechazo.Rechazo != null)
                                    {
                                        entrada.RechazoId = entidad.AccionRechazo.RechazoId;                                       
                                        entrada.Rechazo = entidad.AccionRechazo.Rechazo.Detalle;
                                    }

                                }
                                // Stored nullable values are converted to double only when
                                // present; a missing value keeps the row's default.
                                if (entidad.CondicionCorporal.HasValue) entrada.CC = (double)entidad.CondicionCorporal.Value;
                                if (entidad.Peso.HasValue) entrada.Peso = (double)entidad.Peso.Value;
                                entrada.Observaciones = entidad.Observaciones;
                                // The stored ErrorValidacion text is kept, so RowStyle colours the
                                // row by it before the Estado check replaces the colour with grey.
                                entrada.ErrorValidacion = entidad.ErrorValidacion;
                                entrada.Fecha = entidad.Fecha;
                                if (entidad.Responsable != null) 
                                {
                                    entrada.ResponsableId = entidad.ResponsableId;
                                    entrada.Responsable = entidad.Responsable.Nombre;
                                }
                                // Orden comes from OrdenCarga when it is stored. The grid sorts by
                                // Orden below, so rows appear in their saved order.
                                if (entidad.OrdenCarga.HasValue) entrada.Orden = entidad.OrdenCarga.Value;

                                 entrada.Estado = 1;
                                if (!lista.Contains(entrada)) lista.Add(entrada);

                            }
                        }

                    }
                }

                // The same self-reference as in the imports, needed by the edit and delete
                // buttons.
                foreach (var entidadOrigen in lista)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);


                }
                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                // Actualizar los totales cuando cambia la entidad
                PonerTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Enables Editar and Eliminar when the focused row is unsaved (Estado 0). A click on a
        /// saved row leaves both buttons as they were.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            object entidad = null;

            if (gvResultadosDeBusqueda.RowCount > 0)
            {


                if (gvResultadosDeBusqueda.RowCount > 0)
                {

                    entidad = gvResultadosDeBusqueda.GetFocusedRow();
                    if (entidad != null)
                    {
                        entidad = gvResultadosDeBusqueda.GetFocusedRow();
                        var ent = (VM_CargasClinica)entidad;
                        if (ent.Estado == 0)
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
        /// Opens the animal card for the focused row. A row without AnimalId passes 0, which finds
        /// no animal and shows the not-found message.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {

            object entidad = null;
            entidad = gvResultadosDeBusqueda.GetFocusedRow();
            if (entidad != null)
            {
                VM_CargasClinica VM = (VM_CargasClinica)entidad;
                ConsultarRegistro(VM.AnimalId ?? 0);
            }



        }



        /// <summary>
        /// Loads the Animal and its IndicadoresAnimal row by id in one context. If this form
        /// already has an FrmFichaAnimalEventos child, that window is brought forward and no new
        /// card opens. Otherwise a new, modeless card receives both objects.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal ani = null;
            Cursor.Current = Cursors.WaitCursor;
            using (var _unitOfWork = CDatos.ConexionActual.CrearDbContext())
            {
                ani = _unitOfWork.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                var vmAnimal = _unitOfWork.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);

                if (ani != null)
                {
                    var Ficha = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                    if (Ficha != null)
                    {
                        Ficha.BringToFront();
                        return;
                    }


                    FrmFichaAnimalEventos FichaEventos = new FrmFichaAnimalEventos();
                    FichaEventos.VMAnimal = vmAnimal;

                    FichaEventos.Bovino = ani;
                    FichaEventos.Show();
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult Result = XtraMessageBox.Show("Animal No Encotrado",
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        DevExpress.Utils.DefaultBoolean.True);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the grid columns from the bound item type and hides bookkeeping ones.
        /// PopulateColumns recreates every column, so any summary or sort order set earlier is
        /// dropped; both callers here run PonerTotales afterwards. The Name checks below rely on
        /// the col-plus-field-name pattern that PopulateColumns gives.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            gvResultadosDeBusqueda.PopulateColumns();

            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string columna in columnasACargar)
            {
                columnasCargadas.Add(columna);
            }
            var columnas = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (var column in columnas)
            {

                if (column.Name == "colEstado") column.Visible = false;
                if (column.Name == "colCodigoValidacion") column.Visible = false;
                // Any column whose name ends in Id is hidden: colResponsableId goes, while
                // colResponsable with the display text stays.
                if (column.Name.EndsWith("Id")) column.Visible = false;

                if (column.Name == "colValidacion") column.Visible = false;
                if (column.Name == "colEntidadOrigen") column.Visible = false;
                if (column.Name == "colCambioDG") column.Visible = false;
                if (column.Name == "colLinea") column.Visible = false;



            }

            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;

            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;

            // Custom sort mode routes RP sorting through gvResultadosDeBusqueda_CustomColumnSort.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        /// <summary>
        /// Starts an empty batch. idCarga goes back to -1, so the next import looks up or creates a
        /// batch again. The date limit and value move to now, and the responsible lookup is
        /// refilled. The header editors are unlocked, all rows are dropped and whole-batch deletion
        /// is hidden.
        /// </summary>
        private void NuevaCarga()
        {
            LimpiarControles();
            idCarga = -1;
            this.f = new FocoControles();
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;

            entidadPrincipal = null;
            this.EntidadOrigen = null;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new CDatos.DataModel.EventoAborto();
            agregaRango = false;
            listaEntidades.Clear();
            flpBotones.Visible = true;

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            bbiBorrarCarga.Visible = false;
        }


        /// <summary>
        /// Colours each data row by its ErrorValidacion display text, compared in lower case. Text
        /// starting with "ok" gives white, exactly "insertado" dark green, text starting with
        /// "advertencia" light yellow, and any other non-empty text red. Empty text keeps the
        /// default. Example: "Advertencia: ..." turns yellow and "OK" white.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            var gridView = sender as GridView;

            // Verificar si la fila actual es una fila de datos
            if (e.RowHandle < 0)
            {
                // No se aplican estilos en filas de grupo
                return;
            }

            // Verificar si la celda es la celda correspondiente al campo "ErrorValidacion"
            var result = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["ErrorValidacion"]);
            if (result != "" )
            {
                if (result.ToLower().StartsWith("ok", StringComparison.Ordinal))
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else if (result.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
                else if (result.ToLower().StartsWith("advertencia", StringComparison.Ordinal))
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

            // The Estado check runs last, so a stored row (Estado 1) is grey whatever its
            // validation text says.
            var result1 = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Estado"]);
            if (result1 == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }
        /// <summary>
        /// The extra editor buttons are told apart by the Tag strings MAS and DELETE set in the
        /// designer. MAS opens the creation dialog; DELETE clears both the value and the text.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string tagStr = Convert.ToString(e.Button.Tag);
            if (tagStr == "MAS")
            {
                MasResponsable();

            }
            if (tagStr == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }

        }

        /// <summary>
        /// After the creation dialog closes, whatever its result, active responsibles are reread
        /// from the database into RepositorioParametros.Responsables and rebound, so a newly
        /// created one appears in the lookup. Display and value members set earlier stay in place.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable FormNew = new FrmCRUDResponsable();
            Responsable entidad = null;
            FormNew.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            FormNew.ShowDialog();
            using (var model = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxy creation off, Entity Framework returns plain entities without lazy
                // loading, which remain usable after the context is disposed.
                model.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = model.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var sourceProv = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = sourceProv;

        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Delete on the lookup closes its popup and clears the selection.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEditBase edit = sender as LookUpEditBase;
            if (edit != null && e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }
        /// <summary>
        /// Unsaved rows are those with Estado 0 that are not errors (CodigoValidacion other than
        /// 1), the same rows FormClosing checks. Example: a grid holding only error rows closes
        /// without asking. Yes disposes the form; No and Cancel keep it open.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
            var borrar = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1); //Borrar
            if (borrar.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult Result = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?",
                    this.Text,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    DevExpress.Utils.DefaultBoolean.True);
                if (Result == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else
                if ((Result == DialogResult.Cancel) || (Result == DialogResult.No))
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
        /// Returns true when the animal named by rp already has a row with the same Fecha and
        /// Diagnostico in listaEntidades or listaImportada. The animal is looked up by RP, then
        /// IdentificadorElectronico, then Trazabilidad, and rows are compared against each of its
        /// three identifiers. Example: a file lists "AR55" (the animal's Trazabilidad) and later
        /// "100" (its RP) with equal date and diagnosis; vivoAux is "AR55", so the second is
        /// flagged. An unknown animal is never a duplicate.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha, string diagnostico)
        {
            bool encontro = false; // Variable para indicar si se encontró la combinación

            var rpAux = "";
            var nueRpAux = "";
            var vivoAux = "";
            using (var model = CDatos.ConexionActual.CrearDbContext())
            {
                var aux = model.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)  && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                ?? model.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                ?? model.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (aux != null)
                {
                    rpAux = aux.RP;
                    nueRpAux = aux.IdentificadorElectronico;
                    vivoAux = aux.Trazabilidad;
                }

            }


            // Verifica la lista de Entidades
            foreach (VM_CargasClinica carga in listaEntidades)
            {
                // Grid rows are checked against the animal's RP, then Trazabilidad, then
                // IdentificadorElectronico, and each pass returns at its first hit. Fecha is
                // compared including the time part.
                if (rpAux != "")
                {
                    if (rpAux == carga.RP && fecha == carga.Fecha && diagnostico == carga.Diagnostico)
                    {
                        return true; // Devuelve true si se encuentra una repetición en la lista de entidades
                    }
                }
            }
            foreach (VM_CargasClinica carga in listaEntidades)
            {
                if (vivoAux != "")
                {
                    if (vivoAux == carga.RP && fecha == carga.Fecha && diagnostico == carga.Diagnostico)
                    {
                        return true; // Devuelve true si se encuentra una repetición en la lista de entidades
                    }
                }
            }
            foreach (VM_CargasClinica carga in listaEntidades)
            {
                if (nueRpAux != "")
                {
                    if (nueRpAux == carga.RP && fecha == carga.Fecha && diagnostico == carga.Diagnostico)
                    {
                        return true; // Devuelve true si se encuentra una repetición en la lista de entidades
                    }
                }

            }
            // Verifica la lista temporal
            foreach (var carga in listaImportada)
            {
                if (rpAux != "")
                {
                    if (rpAux == carga.RP && fecha == carga.Fecha && diagnostico == carga.Diagnostico)
                    {
                        return true; // Devuelve true si se encuentra una repetición en la lista de entidades
                    }
                }
            }
            // Verifica la lista temporal
            foreach (var carga in listaImportada)
            {
                if (vivoAux != "")
                {
                    if (vivoAux == carga.RP && fecha == carga.Fecha && diagnostico == carga.Diagnostico)
                    {
                        return true; // Devuelve true si se encuentra una repetición en la lista de entidades
                    }
                }
            }
            // Verifica la lista temporal
            foreach (var carga in listaImportada)
            {
                if (nueRpAux != "")
                {
                    if (nueRpAux == carga.RP && fecha == carga.Fecha && diagnostico == carga.Diagnostico)
                    {
                        return true; // Devuelve true si se encuentra una repetición en la lista de entidades
                    }
                }

            }


            return encontro; // Devuelve false si no se encontró la combinación
        }



        /// <summary>
        /// Prints the grid through Impresion.MostrarVisorPersonalizadoGrid with the form caption
        /// and a line made of the establishment name followed by its owner's name in parentheses.
        /// With no owner the parentheses are empty.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string establecimientoInfo = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                establecimientoInfo = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(
                 gcResultadosDeBusqueda,
                 this.Text,
                 "",
                 "",
                RepositorioParametros.EstablecimientoActual.Nombre + " (" + establecimientoInfo + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }
        /// <summary>
        /// Deletes the whole stored batch after confirmation, and only when idCarga is positive. On
        /// success the animal cache is cleared, the form is hidden, DataBases.ActualizarDatosToros
        /// and CargarIndicadoresAnimales are awaited, and the form is disposed. On failure an error
        /// dialog appears. The form stays disabled while the operation runs.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Clínicas correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                if (idCarga > 0)
                {

                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaClinica...");
                        // EliminarCarga closes the wait form itself after its commit; on the
                        // failure path it is closed here.
                        if (!await EliminarCarga())
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            DialogResult Result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                            Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            DevExpress.Utils.DefaultBoolean.True);


                        }
                        else
                        {
                            AnimalCache.ClearCacheAnimalesActivos(); //NO SACAR DE ACA !!!!
                            // Hiding first keeps the form out of sight during the awaited reloads
                            // that precede its disposal.
                            Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            this.Dispose();


                        }


                    }
                }
            }
            Enabled = true;
         

        }
        /// <summary>
        /// Removes the batch's sanitary events, weighings and lot changes inside one transaction.
        /// It then drops the Carga itself if Validaciones.CargaVacia reports it empty, or otherwise
        /// sets its Visible to 1. Returns false with a trace entry when the Carga is missing or a
        /// step throws; inside the transaction block the failure also rolls back.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            System.Collections.Generic.List<Animal> animalesCambioEstablecimiento = new System.Collections.Generic.List<Animal>();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Trace.TraceInformation("Iniciando EliminarEntidadClinica..." + System.DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);
                using (var model = CDatos.ConexionActual.CrearDbContext())
                {
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            // Obtener la carga
                            var carga = model.Cargas.Find(idCarga);
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Ahora borramos
                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            var clinicasABorrar = model.EvSanitarios
                                .Where(a => a.CargaId == idCarga)
                                .ToList();

                            Trace.TraceInformation($"Se encontraron {clinicasABorrar.Count} clinicas a borrar.");

                            // The events are deleted by this first save. Both saves share the
                            // transaction, so a failure in the second one is rolled back together
                            // with the first.
                            model.EvSanitarios.RemoveRange(clinicasABorrar);
                            await model.SaveChangesAsync();

                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            int cargaId = carga.CargaId;
                            // RemoveRange receives the query directly; the matching weighings are
                            // loaded, marked for deletion and removed by the next
                            // SaveChangesAsync.
                            model.Pesadas.RemoveRange(model.Pesadas.Where(s => s.CargaId == cargaId));
                            
                            var loteosABorrar = new List<EventoCambioLote>();

                            var loteosPorAnimal = model.CambiosLote.Where(x => x.CargaId == idCarga).ToList();

                            foreach (var loteo in loteosPorAnimal)
                            {
                                var uloteo = model.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null)
                                {
                                    if (uloteo.CambioLoteId == loteo.CambioLoteId) loteosABorrar.Add(loteo);
                                }
                            }


                            // Every lot change carrying this CargaId is removed.
                            model.CambiosLote.RemoveRange(loteosPorAnimal);
                            await model.SaveChangesAsync();
                            // The commit happens only after both saves succeed, and the wait form
                            // opened by LogicaDelBotonEliminar is closed right after it.
                            transaction.Commit();
                            SplashScreenManager.CloseForm();


                            // The emptiness check runs after the commit and receives only the id,
                            // so it sees the batch without the deleted rows. Removing or updating
                            // the Carga is saved by the separate SaveChanges below, outside the
                            // transaction.
                            if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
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
                                    cargaABorrar.Visible = 1;
                                    model.Entry(cargaABorrar).State = EntityState.Modified;
                                }

                            }
                            model.SaveChanges();


                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;

                            return true;
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();

                            Trace.TraceError("Error en EliminarCargaClinica: " + e.Message);
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en EliminarCargaClinica: " + e.Message);
                Cursor.Current = Cursors.Default;
                return false;
            }
        }

        /// <summary>
        /// Edits the focused row in FrmEditarClinica. The dialog's static Respuesta is revalidated
        /// against the animal found by RP, Trazabilidad or IdentificadorElectronico and keeps the
        /// old origin. It then replaces the old object at the same index in listaEntidades, which
        /// raises an item-changed notice the grid redraws from. If the old object is not in the
        /// list (index -1), nothing is replaced. Editar is disabled afterwards.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {


                object entidad = null;
                entidad = gvResultadosDeBusqueda.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = ((VM_CargasClinica)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    VM_CargasClinica oldEnt = (VM_CargasClinica)entidad;

                    int i = listaEntidades.IndexOf(entidad);

                    FrmEditarClinica FormEdicion = new FrmEditarClinica();
                    FormEdicion.Identificacion = oldEnt.RP;
                    FormEdicion.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    FormEdicion.CargarEntidadEnControles(oldEnt);
                    FormEdicion.lcTitulo.Text = "Edición Clinica " + oldEnt.RP + " / Fecha: " + oldEnt.Fecha.ToShortDateString();
                    FormEdicion.ShowDialog();

                    VM_CargasClinica newEnt = FrmEditarClinica.Respuesta;

                    using (var model = CDatos.ConexionActual.CrearDbContext())
                    {
                        // As in ValidaCargaClinicaAsync, the animal is loaded with
                        // EventosSanitarios and Descartes for the validation routine; here only
                        // the first match is used.
                        var animal = model.Animales
                            .Include(x => x.EventosSanitarios)
                            .Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Clinica(newEnt, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    newEnt.OrigenCargaId = oldEnt.OrigenCargaId;
                    if (i != -1)
                    {
                        listaEntidades[i] = newEnt;

                    }
                }
            }
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Exports the grid to Excel with the title text "Aborto"; the next handler does the same
        /// to PDF.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        /// <summary>
        /// Toggles the header row of tlpContenido between hidden (height 0) and 44 pixels, swapping
        /// the button icon. Any non-zero height counts as shown: the designer's 42 hides on the
        /// first click, and the second click restores 44.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var t = tlpContenido.RowStyles[1].Height;
            if (t == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;

            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        /// <summary>
        /// Every DateTime cell is shown as dd/MM/yyyy without its time part; other values keep
        /// their default text.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }


        }





        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (result == DialogResult.Yes)
            {
                LimpiarControles();
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                agregaRango = false;
            }
        }



        /// <summary>
        /// Deletes through the focused row's EntidadOrigen. With no focused row, nothing happens.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object entidad = null;
            entidad = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasClinica)?.EntidadOrigen;

            if (entidad != null) Borrar(entidad);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes one row from listaEntidades after confirmation, matching on RP and Fecha. The
        /// loop does not stop at a hit, so when several rows share both values the last match is
        /// removed: matches at positions 0 and 3 remove position 3. The grid is then refreshed and,
        /// if a filter radio is checked, rebound to a fresh subset.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasClinica entEliminar = new VM_CargasClinica();
            entEliminar = (VM_CargasClinica)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de Eliminar una Clínica con fecha " + entEliminar.Fecha.ToString() +
               " para el Animal  " + entEliminar.RP + " ,Desea Continuar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {

                string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                int a = 0;
                int num = 0;
                bool found = false;

                foreach (VM_CargasClinica enti in listaEntidades)
                {
                    var rpAux = enti.RP;
                    var fechaAux = enti.Fecha;



                    if (rpAux == entEliminar.RP && fechaAux == entEliminar.Fecha)
                    {
                        a = num;
                        found = true;
                    }


                    num = num + 1;
                }

                if (found) listaEntidades.RemoveAt(a);
                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);

                var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
                // ResetBindings makes the grid reread the full list. A filtered source is a LINQ
                // sequence that raises no change notices, so the active filter is rebuilt and
                // rebound below.
                listVM.ResetBindings();
                //----------------------Actualizo la presentacion depende de lo que esta seleccionado en los RadioButton
                if (rbConError.Checked)
                {
                    var listVM1 = (BindingList<VM_CargasClinica>)listaEntidades;
                    var listado = listVM1.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = listado;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    var listVM1 = (BindingList<VM_CargasClinica>)listaEntidades;
                    var listado = listVM1.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = listado;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    var listVM1 = (BindingList<VM_CargasClinica>)listaEntidades;
                    var listado = listVM1.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = listado;
                    PonerTotales();
                }
                LimpiarControles();

            }
        }
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        /// <summary>
        /// Rebinds the grid to the full list after a filter was shown and recomputes the total;
        /// unchecking does nothing.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {

                var listVM = (BindingList<VM_CargasClinica>)listaEntidades;

                // Actualizar los datos de la vista
                listVM.ResetBindings();

                gcResultadosDeBusqueda.DataSource = listVM;
                PonerTotales();
            }



        }

        /// <summary>
        /// Shows only rows with CodigoValidacion 1. The designer wires this to Click, so it runs on
        /// every click, and the Checked test skips any click that leaves it unchecked.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
                var listado = listVM.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = listado;
                PonerTotales();
            }



        }

        /// <summary>
        /// Shows only rows with CodigoValidacion 2.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
                var listado = listVM.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = listado;
                PonerTotales();
            }

        }

        /// <summary>
        /// Shows only rows with CodigoValidacion 0.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
                var listado = listVM.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = listado;
                PonerTotales();
            }

        }

        /// <summary>
        /// Any exception from saving is caught here. The wait form is closed, the cursor and form
        /// are restored, and the message is shown after the shared save-error text.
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
        /// Saves the batch. When an existing batch is being consulted (Estado 1 with an id), the
        /// header date, responsible and notes are updated first. Then all rows in listaEntidades
        /// are passed to GuardarCarga_ClinicaAsync. Without a selection ResponsableId stays 0, and
        /// the header keeps its current responsible. On failure the rows are kept. On success the
        /// animal cache is cleared before the indicators reload, mirroring the deletion path.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // The selection is read through its string form, so int.Parse receives the text of the
            // ResponsableId bound as ValueMember.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            if (Estado == 1 && idCarga > 0)
            {
                using (var App = CDatos.ConexionActual.CrearDbContext())
                {
                    var myCarga = App.Cargas.FirstOrDefault(x => x.CargaId == idCarga);

                    if (myCarga != null)
                    {
                        if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                        // Only the date part of deFechaCarga is stored in the header.
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        App.Cargas.Attach(myCarga);
                        App.Entry(myCarga).State = EntityState.Modified;
                        App.SaveChanges();
                    }
                }
            }

            // The whole list, error rows included, goes to the save routine with the header values
            // and idCarga as they stand; that routine decides what is stored for each row.
            var guardo = await RutinasCargas.GuardarCarga_ClinicaAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasClinica>)listaEntidades);

            if (!guardo)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            }else
            {
                AnimalCache.ClearCacheAnimalesActivos(); //NO SACAR DE ACA !!!!


                await DataBases.CargarIndicadoresAnimales();
            }



            SplashScreenManager.CloseForm();
            var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
            // After saving, the grid shows only the rows without errors (CodigoValidacion other
            // than 1). The filter radios are hidden and, after a successful save, the row buttons
            // disabled until a new import or selection turns them on again.
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            // A failed save turns Guardar and the row buttons back on, so rows can be corrected
            // and the save retried.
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


        private void FrmCargaEventoClinicaNEW_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised for every close. Unsaved rows are counted as in bbNuevoSalir_ElementClick, and No
        /// or Cancel sets e.Cancel so the form stays open.
        /// </summary>
        private void FrmCargaEventoClinicaNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
            var borrar = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (borrar.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult Result = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?",
                    this.Text,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    DevExpress.Utils.DefaultBoolean.True);
                if (Result == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else
                if ((Result == DialogResult.Cancel) || (Result == DialogResult.No))
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Splits an identifier into its leading letters, the digits that follow them, and whatever
        /// comes after the first character that is neither letter nor digit. Example: "AB12C3-X"
        /// gives ("AB", 12, "-X"), dropping "C3". Null or empty gives ("", -1, ""). A value with no
        /// digits after its letters, such as "ABC", gives ("ABC", -1, "").
        /// </summary>
        static Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", (decimal)-1, ""); // Indicador de valor negativo -1

            var textoInicio = new string(input.TakeWhile(char.IsLetter).ToArray());
            var numero = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            var textoFin = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal valorNumerico;
            valorNumerico = decimal.TryParse(numero, out var num) ? num : -1;

            return Tuple.Create(textoInicio, valorNumerico, textoFin);

        }
        /// <summary>
        /// Orders RP values by their number first, then by their leading letters, then by their
        /// tail, ignoring case. Example: "9" sorts before "12" because 9 is less than 12, where
        /// plain text order would put "12" first; "B2" precedes "A5". Values without a number carry
        /// -1 and come before all numbered ones. Other columns keep the default sort.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {


            if (e.Column.FieldName == "RP")
            {
                var val1 = ExtraerPartes(e.Value1?.ToString());
                var val2 = ExtraerPartes(e.Value2?.ToString());

                int compareNumericos = val1.Item2.CompareTo(val2.Item2);
                if (compareNumericos != 0)
                {
                    e.Result = compareNumericos;
                }
                else
                {
                    int compareTextosInicio = string.Compare(val1.Item1, val2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (compareTextosInicio != 0)
                    {
                        e.Result = compareTextosInicio;
                    }
                    else
                    {
                        e.Result = string.Compare(val1.Item3, val2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;

            }
        }

        /// <summary>
        /// After each sort, the first row gets the focus.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0)
            {

                view.FocusedRowHandle = 0;
            }


        }
       

        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmSeleccionarAnimalesClinica form = new FrmSeleccionarAnimalesClinica((BindingList<VM_CargasClinica>)listaEntidades);
            form.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            rbConError.Enabled = true; rbTodos.Enabled = true; rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        /// <summary>
        /// Same flow as bbiSeleccionar_ElementClick, through the caravana dialog, which also
        /// receives the current establishment id.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmCargaCaravanaClinica form = new FrmCargaCaravanaClinica((BindingList<VM_CargasClinica>)listaEntidades);
            form.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            form.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            rbConError.Enabled = true; rbTodos.Enabled = true; rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        /// <summary>
        /// Completes a short typed date from the editor's current value: a two-character text
        /// becomes day and month, and a five-character text becomes the full dd/MM/yyyy form. Any
        /// earlier error mark on deFechaCarga is cleared first.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            var datEdit = sender as DevExpress.XtraEditors.DateEdit;
            if (datEdit != null && datEdit.EditValue is DateTime)
            {
                var date = (DateTime)datEdit.EditValue;
                if (datEdit.Text.Length == 2)
                {
                    datEdit.Text = date.ToString("dd/MM");
                }
                else if (datEdit.Text.Length == 5)
                {
                    datEdit.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Same completion rule as deFecha_EditValueChanged; this is the handler the designer
        /// attaches to deFechaCarga.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            var datEdit = sender as DevExpress.XtraEditors.DateEdit;
            if (datEdit != null && datEdit.EditValue is DateTime)
            {
                var date = (DateTime)datEdit.EditValue;
                if (datEdit.Text.Length == 2)
                {
                    datEdit.Text = date.ToString("dd/MM");
                }
                else if (datEdit.Text.Length == 5)
                {
                    datEdit.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Runs the text-file import. Unlike the Excel import, ImportarSW catches and reports its
        /// own errors, so the enabling steps below also run after a failed read or a cancelled
        /// dialog. Enabled = true here undoes the Enabled = false set during the import.
        /// </summary>
        private async void bbiSW_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                var frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoClinicaNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }


                await ImportarSW();
                LimpiarControles();
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbCorrectos.Enabled = true;

                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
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
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Reads a semicolon-separated file in which each line whose first field is "10" becomes
        /// one row; other lines are ignored. By position: 1 to 3 identification, 4 date, 5
        /// Medicamento, 6 Diagnostico, 7 Accion or Rechazo, 8 the switch between them, 9 CC, 10
        /// Responsable, 11 Observaciones. A short line or bad date stops the import and leaves the
        /// cleared grid empty.
        /// </summary>
        public async Task ImportarSW()
        {
            var ruta = "";
            // line is declared outside the loop so the catch can show the text of the line being
            // processed.
            string line = "";
            var cc = 0.0;
            var rp = "";
            var sec = 1;
            bool enActualizacion = false;

            try
            {

                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();
                openfile1.Filter = "Archivos de Clinicas (Cli*.sw)|Cli*.sw";
                openfile1.Title = "Seleccione el archivo de Clinicas";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (openfile1.FileName.Equals("")) return;
                    ruta = openfile1.FileName;
                    if (agregaRango == false) listaEntidades.Clear(); //Limpia solo sias atarke por Rango

                    SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                    Cursor.Current = Cursors.WaitCursor;
                    Enabled = false;



                    listaImportada = new List<VM_CargasClinica>();
                    listaImportada.Clear();
                    gcResultadosDeBusqueda.BeginUpdate();
                    enActualizacion = true;
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();


                    // Encoding.Default reads the file with the system's default encoding.
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(ruta, System.Text.Encoding.Default))
                    {
                        while ((line = reader.ReadLine()) != null)
                        {
                            var fields = line.Split(';');
                            rp = "";
                            // Reset on every line so that a value from the previous line never
                            // carries over.
                            cc = 0.0;
                            if (fields[0] == "10")
                            {

                                {
                                    // The first non-empty identification is used: field 1 as is,
                                    // field 2 trimmed, or field 3 trimmed unless it is "0".
                                    // Example: an empty field 1 and " 4512 " in field 2 give RP
                                    // "4512".
                                    if (fields[1] != "") { rp = fields[1]; }
                                    else if (fields[2] != "") { rp = fields[2].Trim(); }
                                    else if (fields[3] != "" && fields[3] != "0") { rp = fields[3].Trim(); }

                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        double ccValue;
                                        // TryParse uses the current culture, and a value that does
                                        // not parse leaves 0.0.
                                        if (double.TryParse(fields[9], out ccValue))
                                        {
                                            cc = ccValue;

                                        }
                                    }
                                    VM_CargasClinica entidad = new VM_CargasClinica();
                                    entidad.RP = rp;
                                    entidad.Orden = sec;
                                    sec++;
                                    // ParseExact with the invariant culture accepts only
                                    // dd/MM/yyyy; any other form throws and ends the import.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    entidad.Medicamento = fields[5].Trim();
                                    entidad.Diagnostico = fields[6].Trim();
                                    if (fields[8] != null && fields[8] != "")
                                    {
                                        // Field 8 equal to 1 puts field 7 into Rechazo; any other
                                        // number, or an empty field 8, puts it into Accion.
                                        // Non-numeric text in field 8 throws.
                                        if (int.Parse(fields[8]) == 1) entidad.Rechazo = fields[7].Trim();
                                        else entidad.Accion = fields[7].Trim();
                                    }
                                    else entidad.Accion = fields[7].Trim();
                                    entidad.Responsable = fields[10].Trim();
                                    entidad.Observaciones = fields[11].Trim();
                                    entidad.CC = cc;
                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 5;


                                    // The duplicate check runs before the row joins
                                    // listaImportada, so it compares only with rows already in the
                                    // grid and with earlier lines of this file.
                                    if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha, entidad.Diagnostico))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    listaImportada.Add(entidad);

                                }



                            }
                        }
                    }

                    // Validation runs once, after the whole file has been read.
                    await ValidaCargaClinicaAsync(listaImportada);


                    var listVM = (BindingList<VM_CargasClinica>)listaEntidades;
                    foreach (var entidadOrigen in listaImportada)
                    {
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            entidadOrigen.EntidadOrigen = entidadOrigen;
                        }
                        listVM.Add(entidadOrigen);


                    }
                    // Columns are rebuilt after the rows are added; bbiSW_ElementClick restores
                    // the total afterwards.
                    InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    enActualizacion = false;
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    SplashScreenManager.CloseForm();
                }
            }
            catch (Exception ex)
            {
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // The whole exception is shown together with the last line read, and nothing is
                // rethrown.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }
    }
}
