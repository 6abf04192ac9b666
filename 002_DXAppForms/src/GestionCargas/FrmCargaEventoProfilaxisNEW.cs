using CDatos.DataModel;
using CDatos;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionResponsables;
using DXApp.Properties;
using DXApp.ResxFiles;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;

namespace DXApp.Forms.GestionCargas {
    public partial class FrmCargaEventoProfilaxisNEW : TabForm {
        #region PROPIEDADES

        /// <summary>
        /// Flat record of one animal event: identifiers, dates, and for each lookup (responsible,
        /// medication, service, action, rejection, destination lot, bull, type) both the id and its
        /// display text. Within this form it is only the type of the public EntidadOrigen field,
        /// which NuevaCarga sets back to null.
        /// </summary>
        public class VMUnico {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            //Eventos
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
        /// Strings from FrmCargaEventosResx; the validation paths read "AnimalInexistente" from
        /// here when no animal matches a row.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Strings from the shared Dialogos resource, used for the save and delete failure
        /// messages.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// Data source of the responsible picker. CargarCombos fills it, and MasResponsable
        /// replaces it with a fresh copy of the active responsibles.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Field names of the grid columns that were visible right after PopulateColumns, rebuilt
        /// on each InicializarEstadoDeColumnas call.
        /// </summary>
        private List<string> columnasCargadas;
        /// <summary>
        /// Declared as IBindingList but always created as BindingList&lt;VM_CargasProfilaxis&gt;.
        /// Every cast in this form depends on that, so assigning another list type here breaks
        /// import, save, filters and the closing check.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Rows of the import in progress. They sit here until validation ends so that
        /// ValidaBuscarEnLista can also catch duplicates inside the same file; then they are
        /// appended to listaEntidades.
        /// </summary>
        private List<VM_CargasProfilaxis> listaImportada { get; set; }
        /// <summary>
        /// Backing field of Estado; 0 until a caller sets it.
        /// </summary>
        private int _estado = 0;

        /// <summary>
        /// When 1, the form is showing a stored batch. EjecutarBusquedaConsulta then enables
        /// saving, and LogicadelBotonGuardar updates that batch's header before saving the rows.
        /// Callers must set it before EjecutarBusquedaConsulta runs.
        /// </summary>
        public int Estado {
            get => _estado;
            set => _estado = value;
        }

        FocoControles f;
        public VMUnico EntidadOrigen;
        private EventoAborto entidadPrincipal;
        /// <summary>
        /// Id of the stored Carga this form works on; -1 means none yet. Both import handlers fetch
        /// one from RutinasCargas.BuscarCarga for the chosen date when it is not positive, and
        /// deleting the batch needs a positive value.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Batch type passed to both BuscarCarga and GuardarCarga_ProfilaxisAsync, so lookups and
        /// saves refer to the same kind of batch.
        /// </summary>
        private int tipoCarga = 8;
        /// <summary>
        /// When false, each import first clears listaEntidades; when true, the new rows are
        /// appended to those already in the grid.
        /// </summary>
        private bool agregaRango = false;
        /// <summary>
        /// Only when true does ConfiguraCarga look up or create a batch id for the chosen date.
        /// </summary>
        public bool EsAlta = false;



        #endregion
        #region MÉTODOS
        /// <summary>
        /// The order matters. The grid must be bound to an empty
        /// BindingList&lt;VM_CargasProfilaxis&gt; before InicializarEstadoDeColumnas can build
        /// columns from that type, and PonerTotales needs those visible columns to place its count.
        /// </summary>
        public FrmCargaEventoProfilaxisNEW() {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            InicializarListaDeEntidades();
            // Dates after the moment the form opens are rejected by the editor.
            deFechaCarga.Properties.MaxValue = System.DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            // Advancing-caret mask: the caret jumps to the next date part as digits are typed.
            deFechaCarga.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = System.DateTime.Now;
            // Fills listaResponsables, which the picker is already bound to.
            CargarCombos();

            InicializarEstadoDeColumnas();
            // With an empty list the footer shows a count of 0.
            PonerTotales();
        }

        /// <summary>
        /// Creates fresh empty lists and rebinds both the picker and the grid. Clearing the grid
        /// columns makes the next PopulateColumns rebuild them from VM_CargasProfilaxis, not keep
        /// stale ones.
        /// </summary>
        public void InicializarListaDeEntidades() {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            animalesSeleccionados = new List<int>();
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasProfilaxis>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasProfilaxis>();
        }

        /// <summary>
        /// BuscarResponsable receives the editor by reference together with the list it should load
        /// the responsibles into.
        /// </summary>
        private void CargarCombos() {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        /// <summary>
        /// Starts over with an empty new batch through NuevaCarga.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e) {
            NuevaCarga();
        }

        /// <summary>
        /// Row 1 of the sheet is read as headers, and every field is located by header name:
        /// FindIndex plus one gives the 1-based column index. Data starts at row 2. A row is kept
        /// only if at least one of Caravana, Trazabilidad or IdentificadorElectronico has text.
        /// Grid repaint and the focus handler are suspended while rows are built, and
        /// enActualizacion records that EndUpdate is still owed, so the catch block can balance
        /// BeginUpdate.
        /// </summary>
        public async Task ImportarExcelSpreadSheet() {
            string ruta = "";
            bool enActualizacion = false;
            try {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel"; // Title de la ventana del diálogo

                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK) {
                    if (!openfile1.FileName.Equals("")) {
                        ruta = openfile1.FileName;
                        // Replaces the current grid contents unless rows are being appended.
                        if (!agregaRango) listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        var sl = new SLDocument(ruta);
                        var propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        int sec = 1;

                        // Header captions in sheet order; the position of each name gives its
                        // column.
                        List<string> columnas = new List<string>();
                        for (int i = 1; i <= ultimaColumna; i++) {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        // A new batch list, so the duplicate check in ValidaBuscarEnLista sees
                        // only rows from this file plus those already in the grid.
                        listaImportada = new List<VM_CargasProfilaxis>();
                        listaImportada.Clear();
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        // Detached so focus changes while rows are added do not run the handler
                        // once per row; it is re-attached and called once at the end.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                        for (int i = 2; i <= ultimafila; i++) {
                            // Skips rows with no identifier of any kind, so blank trailing rows of
                            // a template produce nothing.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)) && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1)) && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1))) {
                                continue; // Ignorar esta fila y pasar a la siguiente
                            } else {
                                // The identifier goes into RP by priority. A row with an empty
                                // Caravana and Trazabilidad "AR9" gets RP "AR9", and
                                // IdentificadorElectronico is ignored.
                                var entidad = new VM_CargasProfilaxis();
                                if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "") {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                                } else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "") {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                                } else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "") {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                                }
                                entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                                entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                                entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                                entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                                entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                                entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                                entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                                entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                                // sec only advances for kept rows. If sheet row 2 is blank and
                                // rows 3 and 4 are filled, they get Orden 1 and 2, so the grid
                                // sorted by Orden keeps file order.
                                entidad.Orden = sec++;
                                // Marks the rows as coming from the Excel import; the text-file
                                // import uses 5.
                                entidad.OrigenCargaId = 4;
                                // 0 marks a row not yet stored; the closing prompt counts these
                                // rows.
                                entidad.Estado = 0;

                                // A cell read as the first day of 1900 is treated as a missing
                                // date, and the row is flagged as an error with code 1.
                                if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900")) {
                                    entidad.ErrorValidacion = "Error en Fecha del Evento";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                } else if (ValidaBuscarEnLista(entidad.RP, (DateTime)entidad.Fecha)) {
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                listaImportada.Add(entidad);
                            }
                        }
                        // The database pass runs after all rows are read, so it needs one query
                        // for the whole file.
                        await ValidaCargaProfilaxisAsync(listaImportada);

                        BindingList<VM_CargasProfilaxis> listVM = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                        // Sorting on Orden shows the rows in the order they appeared in the sheet.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        foreach (var entidadOrigen in listaImportada) {
                            // Each row points to itself as its origin. Edit and delete use
                            // EntidadOrigen to find the row's object in listaEntidades, even when
                            // the grid shows a filtered query.
                            if (entidadOrigen.EntidadOrigen == null) {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        // A single manual call stands in for the focus events that were suppressed
                        // during the load.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            } catch (Exception ex) {
                // Removing and then adding leaves exactly one subscription, whether or not the
                // handler was detached when the exception happened.
                gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                if (enActualizacion) gcResultadosDeBusqueda.EndUpdate();
                // false means the call does not throw if the splash was never opened.
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reads a semicolon-separated text file line by line, using the system default ANSI
        /// encoding. Only lines whose first field is "110" become rows. The identifier is field 1,
        /// else field 2, else field 3 (ignored when "0"). Field 4 holds the date as dd/MM/yyyy, 5
        /// the medication, 7 an action or rejection text, 9 the body condition, 10 the responsible
        /// and 11 the notes. Any parse or indexing failure stops the whole import, and the catch
        /// shows the line being read; no row from that file reaches listaEntidades.
        /// </summary>
        public async Task ImportarSW() {
            string ruta = "";
            string line = "";
            double cc = 0;
            string rp = "";
            int sec = 1;
            bool enActualizacion = false;
            try {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Profilaxis (Prof*.sw)|Prof*.sw"; // Tipo de archivo que estaremos buscando
                openfile1.Title = "Seleccione el archivo de Profilaxis"; // Title de la ventana del diálogo

                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK) {
                    if (!openfile1.FileName.Equals("")) {
                        ruta = openfile1.FileName;
                        if (!agregaRango) listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        // The form stays disabled after this method returns;
                        // bbiImportarSW_ElementClick re-enables it once the await finishes.
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        listaImportada = new List<VM_CargasProfilaxis>();
                        listaImportada.Clear();
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default)) {
                            while ((line = reader.ReadLine()) != null) {
                                var fields = line.Split(';');
                                if (fields[0] == "110") {
                                    rp = "";
                                    // Body condition defaults to 0 when field 9 is empty or does
                                    // not parse under the current culture.
                                    cc = 0;
                                    if (fields[1] != "") {
                                        rp = fields[1];
                                    } else if (fields[2] != "") {
                                        rp = fields[2].Trim();
                                    } else if (fields[3] != "" && fields[3] != "0") {
                                        rp = fields[3].Trim();
                                    }
                                    if (fields[9] != null && fields[9] != "") {
                                        if (double.TryParse(fields[9], out double ccValue)) {
                                            cc = ccValue;
                                        }
                                    }

                                    var entidad = new VM_CargasProfilaxis();
                                    entidad.RP = rp;
                                    // The date must be exactly dd/MM/yyyy; any other layout throws
                                    // and ends the import.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy",
                                        System.Globalization.CultureInfo.InvariantCulture);
                                    entidad.Medicamento = fields[5].Trim();
                                    if (fields[8] != null && fields[8] != "") {
                                        // Field 8 decides where field 7 goes: "1" makes it a
                                        // rejection; any other number, or an empty field, makes it
                                        // an action. Non-numeric text in field 8 throws.
                                        if (int.Parse(fields[8]) == 1) entidad.Rechazo = fields[7].Trim();
                                        else entidad.Accion = fields[7].Trim();
                                    } else entidad.Accion = fields[7].Trim();
                                    entidad.Responsable = fields[10].Trim();
                                    entidad.Observaciones = fields[11].Trim();
                                    entidad.CC = cc;
                                    entidad.Orden = sec;
                                    sec++;
                                    entidad.Estado = 0;
                                    // Origin marker for text-file rows; Excel rows use 4.
                                    entidad.OrigenCargaId = 5;
                                    // Same duplicate check as the Excel import. There is no
                                    // date-missing branch, because a bad date already threw above.
                                    if (ValidaBuscarEnLista(entidad.RP, (DateTime)entidad.Fecha)) {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    listaImportada.Add(entidad);
                                }
                            }
                        }
                        await ValidaCargaProfilaxisAsync(listaImportada);
                        BindingList<VM_CargasProfilaxis> listVM = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                        foreach (var entidadOrigen in listaImportada) {
                            if (entidadOrigen.EntidadOrigen == null) {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        // Columns are rebuilt and their visibility rules applied again after the
                        // rows are added, unlike the Excel import, which keeps the existing
                        // columns.
                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            } catch (Exception ex) {
                gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                if (enActualizacion) gcResultadosDeBusqueda.EndUpdate();
                SplashScreenManager.CloseForm(false);
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the thread pool. All non-empty identifiers go into a hash set, and one query
        /// fetches every animal of the current establishment whose RP, Trazabilidad or
        /// IdentificadorElectronico is in that set. Profilaxis and Descartes are eagerly loaded
        /// because RutinasCargas.ValidaCarga_Profilaxis receives the animal with them. AsNoTracking
        /// is used because the animals are only read.
        /// </summary>
        public async Task ValidaCargaProfilaxisAsync(List<VM_CargasProfilaxis> listaAnimales) {
            await Task.Run(() => {
                var rpListHashSet = listaAnimales.Select(y => y.RP).Where(y => !string.IsNullOrEmpty(y)).ToHashSet(); // Lista con los RP que se están cargando

                using (Model ctx = ConexionActual.CrearDbContext()) {
                    // Consulta única a la base de datos para obtener todos los animales relevantes
                    var animales = ctx.Animales
                        .Include(x => x.Profilaxis)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                    && (rpListHashSet.Contains(x.RP)
                                    || rpListHashSet.Contains(x.Trazabilidad)
                                    || rpListHashSet.Contains(x.IdentificadorElectronico)))
                        .AsNoTracking() // Evita el rastreo de cambios en EF, mejora el rendimiento
                        .ToList();

                    // Matching order is RP, then Trazabilidad, then IdentificadorElectronico, all
                    // case-insensitive, then AnimalId if it is positive. For example, row RP
                    // "ab12" matches an animal whose RP is "AB12" before any trace number is
                    // looked at.
                    foreach (var entidad in listaAnimales) {
                        // Buscar el animal correspondiente en la lista obtenida de la base de datos
                        var animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                               ?? animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                               ?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                               ?? (entidad.AnimalId > 0 ? animales.FirstOrDefault(x => x.AnimalId == entidad.AnimalId) : null);

                        // Rows with no matching animal are marked as errors with code 1; rows with
                        // a match get their validation from ValidaCarga_Profilaxis.
                        if (animal != null) {
                            // Proceder con la validación si se encontró el animal
                            RutinasCargas.ValidaCarga_Profilaxis(entidad, animal, 
                                Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        } else {
                            // Marcar como error si no se encontró el animal
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });

        }
        /// <summary>
        /// Handler for the Excel import button. It gets a batch id first when there is none, so the
        /// import and the later save refer to the same batch. It awaits the import, then turns on
        /// saving, the filters and the row buttons, and refreshes the footer count.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                if (!(idCarga > 0)) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // Looks in the main form's MDI children for a form of this type and brings it to
                // the front before the file dialog opens.
                var frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoProfilaxisNEW);
                if (frm != null) {
                    frm.BringToFront();
                }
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
                PonerTotales();
                this.Enabled = true;
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Makes sure a template exists under the application's PLANTILLAS folder; if none is
        /// there, one is generated with the exact header names ImportarExcelSpreadSheet looks for.
        /// A copy with a timestamped name is then placed in the last export folder, or in
        /// Documents\Criar when that folder is unset or gone, and opened with the program
        /// associated with .xlsx files.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e) {
            // Ruta original de la plantilla
            string plantillaOriginal = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaProfilaxis.xlsx");

            if (!File.Exists(plantillaOriginal)) {
                var encabezadosLista = new List<string> {
            "Caravana","Trazabilidad", "IdentificadorElectronico", "Fecha", "Medicamento",
            "Responsable", "Accion", "Rechazo", "CondicionCorporal", "Lote", "Notas"
                    };

                // Generar plantilla si no existe
                Negocio.Clases.Operatoria.ExportarListaAExcel(encabezadosLista, "CargaProfilaxis");
            }

            // Any failure while copying or opening, including a name clash, lands in the catch and
            // is shown as a message box.
            try {
                // Obtener última carpeta usada
                string carpetaDestino = DXApp.Properties.Settings.Default.UltimaRutaExportacion;

                // Si no existe, usar ruta por defecto (MisDocumentos\Criar)
                if (string.IsNullOrWhiteSpace(carpetaDestino) || !Directory.Exists(carpetaDestino)) {
                    // Creates the fallback folder if needed; CreateDirectory does nothing when the
                    // folder exists.
                    carpetaDestino = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");
                    Directory.CreateDirectory(carpetaDestino); // crear si no existe
                }

                // Guardar en Settings por si cambió o no existía
                DXApp.Properties.Settings.Default.UltimaRutaExportacion = carpetaDestino;
                // Saves the chosen folder back to user settings so the next export starts there.
                DXApp.Properties.Settings.Default.Save();

                // Nombre único para no sobrescribir
                string nombreArchivo = $"CargaProfilaxis{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name carries seconds, and File.Copy below is told not to overwrite. Two
                // clicks within the same second therefore hit the error message instead of
                // replacing the first copy.
                string destinoFinal = Path.Combine(carpetaDestino, nombreArchivo);

                // Copiar plantilla y abrir
                File.Copy(plantillaOriginal, destinoFinal, false);
                System.Diagnostics.Process.Start(destinoFinal);
            } catch (Exception ex) {
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Places a row-count summary on the first visible column, clearing that column's summaries
        /// first so repeated calls keep a single total; 25 rows show "Total: 25". Does nothing when
        /// no column is visible.
        /// </summary>
        private void PonerTotales() {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0) {
                var firstColumn = gvResultadosDeBusqueda.VisibleColumns[0]; // La primera columna visible ubicada
                var columna = new GridColumnSummaryItem();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                columna.SummaryType = DevExpress.Data.SummaryItemType.Count;
                columna.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(columna);
                // Left-aligns the footer cell of that column so the total reads from the start of
                // the cell.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) => {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex]) {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true; // Mostrar el footer
            }
        }


        /// <summary>
        /// Public entry point for callers opening a new batch; see ConfiguraCarga.
        /// </summary>
        public void PrepararParaCarga() {
            ConfiguraCarga();
        }

        /// <summary>
        /// Only when EsAlta is set, fetches the batch id for the chosen date and stores it in
        /// idCarga. The current idCarga is passed along to BuscarCarga.
        /// </summary>
        private void ConfiguraCarga() {
            if (EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        private void LimpiarControles() {
        }

        /// <summary>
        /// Switches the three header editors (date, notes, responsible) between read-only and
        /// editable together.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value) {
            try {
            deFechaCarga.ReadOnly = value;
            meNotas.ReadOnly = value;
            sleResponsable.ReadOnly = value;
            } catch (Exception) {
                
            }
        }
        public void EjecutarBusquedaConsulta(Carga carga) {
            Cursor.Current = Cursors.WaitCursor;
            if (carga != null) idCarga = carga.CargaId;
            CargarInfoCarga(carga);

            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            // The loaded rows are appended to listaEntidades; they do not replace it.
            BuscarConsulta(listaEntidades, columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // The three header editors are made editable again right below, so date, responsible
            // and notes end up editable.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            if (Estado == 1) sbGuardar.Enabled = true; else sbGuardar.Enabled = false;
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
        /// Copies date, responsible and notes from the stored batch. When the batch has no
        /// responsible, the picker keeps its current value.
        /// </summary>
        private void CargarInfoCarga(Carga carga) {
            if (carga != null) {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue) sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }
        }

        /// <summary>
        /// Loads the stored events of the batch together with their responsible, animal,
        /// medication, lot change, rejection and follow-up action. Each event becomes a
        /// VM_CargasProfilaxis with Estado 1. Rows are appended to the given list only after the
        /// query and the mapping finish, so a failure leaves the list as it was and shows a
        /// message.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga) {
            try {
                List<VM_CargasProfilaxis> listaAnimales = new List<VM_CargasProfilaxis>();
                BindingList<VM_CargasProfilaxis> newListaEntidades = (BindingList<VM_CargasProfilaxis>)listaDeEntidadesGenerica;
                if (carga != null) {
                    using (Model ctx = ConexionActual.CrearDbContext()) {
                        var Profilaxiss = ctx.Profilaxis.Include(x => x.Responsable)
                            .Include(x => x.Animal)
                            .Include(x => x.Medicamento)
                            .Include(x => x.CambioLote)
                            .Include(x => x.CambioLote.LoteDestino)
                            .Include(x => x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Include(x => x.AccionASeguir)
                            .Include(x => x.AccionASeguir.Accion)
                            .Where(x => x.CargaId == carga.CargaId).ToList();
                        foreach (var Profilaxis in Profilaxiss) {
                            VM_CargasProfilaxis item = new VM_CargasProfilaxis();
                            // Events without an animal are skipped entirely.
                            if (Profilaxis.Animal != null) {
                                item.AnimalId = Profilaxis.Animal.AnimalId;
                                // The shown identifier follows the same priority as the imports:
                                // RP, then Trazabilidad, then IdentificadorElectronico.
                                if (Profilaxis.Animal.RP != null && Profilaxis.Animal.RP != "") item.RP = Profilaxis.Animal.RP;
                                else if (Profilaxis.Animal.Trazabilidad != null && Profilaxis.Animal.Trazabilidad != "") item.RP = Profilaxis.Animal.Trazabilidad;
                                else if (Profilaxis.Animal.IdentificadorElectronico != null && Profilaxis.Animal.IdentificadorElectronico != "") item.RP = Profilaxis.Animal.IdentificadorElectronico;
                                if (Profilaxis.Medicamento != null) {
                                    item.MedicamentoId = Profilaxis.MedicamentoId;
                                    item.Medicamento = Profilaxis.Medicamento.Descripcion;
                                }
                                if (Profilaxis.CambioLote != null && Profilaxis.CambioLote.LoteDestino != null) { item.LoteDestinoId = Profilaxis.CambioLote.LoteDestinoId; item.LoteNuevo = Profilaxis.CambioLote.LoteDestino.Descripcion; }
                                if (Profilaxis.AccionASeguir != null && Profilaxis.AccionASeguir.Accion != null) {
                                    item.AccionId = Profilaxis.AccionASeguir.AccionId;
                                    item.Accion = Profilaxis.AccionASeguir.Accion.Detalle;
                                }
                                if (Profilaxis.AccionRechazo != null && Profilaxis.AccionRechazo.Rechazo != null) {
                                    item.RechazoId = Profilaxis.AccionRechazo.RechazoId;
                                    item.Rechazo = Profilaxis.AccionRechazo.Rechazo.Detalle;
                                }
                                if (Profilaxis.CondicionCorporal.HasValue) item.CC = (double)Profilaxis.CondicionCorporal.Value;
                                item.Observaciones = Profilaxis.Observaciones;
                                item.Fecha = Profilaxis.Fecha;

                                if (Profilaxis.Responsable != null) {
                                    item.ResponsableId = Profilaxis.ResponsableId;
                                    item.Responsable = Profilaxis.Responsable.Nombre;
                                }
                                // Estado 1 greys the row in RowStyle and keeps it out of the
                                // unsaved-rows count when the form closes.
                                item.Estado = 1;
                                item.ErrorValidacion = Profilaxis.ErrorValidacion;
                                // Without a stored load order, Orden keeps its default value and
                                // the row sorts with the others that have that value.
                                if (Profilaxis.OrdenCarga != null) item.Orden = (int)Profilaxis.OrdenCarga;
                                if (listaAnimales.Contains(item) == false)
                                    listaAnimales.Add(item);
                            }
                        }
                    }
                }
                foreach (VM_CargasProfilaxis entidadOrigen in listaAnimales) {
                    if (entidadOrigen.EntidadOrigen == null) {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    newListaEntidades.Add(entidadOrigen);
                }
                // Shows the rows in their stored load order.
                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                PonerTotales();
            } catch (Exception ex) {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {

        }

        /// <summary>
        /// Edit and delete are enabled only when the focused row has Estado 0, that is, not yet
        /// stored. Clicking a stored row leaves both buttons as they were.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e) {
            if (gvResultadosDeBusqueda.RowCount > 0) {
                if (gvResultadosDeBusqueda.RowCount > 0) {
                    object entidad = (VM_CargasProfilaxis)gvResultadosDeBusqueda.GetFocusedRow();
                    if (entidad != null) {
                        VM_CargasProfilaxis item = (VM_CargasProfilaxis)entidad;
                        if (item.Estado == 0) {
                            sbEditar.Enabled = true;
                            sbEliminar.Enabled = true;
                        }
                    }
                } else {
                    sbEditar.Enabled = false;
                    sbEliminar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the animal record for the focused row. A row without AnimalId is looked up as 0.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e) {
            object entidad = null;
            entidad = (VM_CargasProfilaxis)gvResultadosDeBusqueda.GetFocusedRow();

            if (entidad != null) {
                VM_CargasProfilaxis item = (VM_CargasProfilaxis)entidad;
                ConsultarRegistro(item.AnimalId ?? 0);
            }
        }

        /// <summary>
        /// Loads the animal and its indicators row by id. If a FrmFichaAnimalEventos is already
        /// among this form's MDI children, that form is brought forward and the requested animal is
        /// not loaded. An unknown id shows a not-found message.
        /// </summary>
        private void ConsultarRegistro(int idAni) {
                Animal animalConsulta = null;
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                using (Model ctx = ConexionActual.CrearDbContext()) {
                    animalConsulta = ctx.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                    var animalConsultaVM = ctx.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);
                    if (animalConsulta != null) {
                        Form frm = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                        if (frm != null) {
                            frm.BringToFront();
                            return;
                        }
                        FrmFichaAnimalEventos frmFichaAnimalEventos = new FrmFichaAnimalEventos();
                        frmFichaAnimalEventos.VMAnimal = animalConsultaVM;
                        frmFichaAnimalEventos.Bovino = animalConsulta;
                        frmFichaAnimalEventos.Show();
                    } else {
                        XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid columns from the bound list's item type and records which ones are
        /// visible. It then hides bookkeeping columns by the "col" + field name that
        /// PopulateColumns assigns: Estado, CodigoValidacion, Validacion, EntidadOrigen, CambioDG,
        /// Linea, and any column whose name ends in "Id", such as colAnimalId.
        /// </summary>
        public void InicializarEstadoDeColumnas() {
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();
            var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columnaACargar in columnasACargar) {
                columnasCargadas.Add(columnaACargar);
            }
            var Columnas = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn c in Columnas) {
                if (c.Name == "colEstado") c.Visible = false;
                if (c.Name == "colCodigoValidacion") c.Visible = false;
                if (c.Name.EndsWith("Id")) c.Visible = false;
                if (c.Name == "colValidacion") c.Visible = false;
                if (c.Name == "colEntidadOrigen") c.Visible = false;
                if (c.Name == "colCambioDG") c.Visible = false;
                if (c.Name == "colLinea") c.Visible = false;
            }

            // ColumnByFieldName returns null for a missing field, so the bound type must expose
            // ErrorValidacion, RP and Observaciones.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // Custom sort mode routes RP ordering through gvResultadosDeBusqueda_CustomColumnSort.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = ColumnSortMode.Custom;
        }
        /// <summary>
        /// Resets the form to an empty new batch: no batch id, today's date as both default and
        /// maximum, a reloaded responsible list, editable header, an empty grid, the default filter
        /// captions, and the delete-batch button hidden.
        /// </summary>
        private void NuevaCarga() {
            LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            deFechaCarga.Properties.MaxValue = System.DateTime.Now;
            deFechaCarga.EditValue = System.DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new EventoAborto();
            agregaRango = false;
            listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            bbiBorrarCarga.Visible = false;
        }

        /// <summary>
        /// Colours each data row by its ErrorValidacion text. Text starting with "ok" gives white,
        /// text equal to "insertado" gives dark green, text starting with "advertencia" gives light
        /// yellow, and any other non-empty text gives red. A row with Estado 1 is then painted grey
        /// over any of those, because the later assignment wins. A stored row with a warning text
        /// therefore shows grey.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e) {
            GridView View = sender as GridView;
            // Negative handles are group or special rows, which have no cells to read.
            if (e.RowHandle < 0)
                return;

            var errorV = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
            if (errorV != "") {
                if (errorV.Substring(0, 2).ToLower() == "ok") {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                } else
                if (errorV.ToLower() == "insertado") {
                    e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;
                } else if (errorV.Substring(0, 11).ToLower() == "advertencia") {
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                } else {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;
                }
            }
            var indConError = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
            if (indConError == "1") {
                e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }

            GridView gridView = sender as GridView; if (gridView == null)
                return;
            if (e.RowHandle >= 0 || gridView.GroupCount == 0)
                return;

            Hashtable hash = gridView.GetGroupSummaryValues(e.RowHandle);
            GridSummaryItem item = gridView.GroupSummary[0];

            int sumGroup = Convert.ToInt32(hash[item]);
        }

        /// <summary>
        /// The editor's extra buttons carry the tags "MAS" and "DELETE". The first opens the
        /// create-responsible dialog; the second clears the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            SearchLookUpEdit TE = (SearchLookUpEdit)sender;
            string currBTNtag = System.Convert.ToString(e.Button.Tag);
            if (currBTNtag == "MAS") {
                MasResponsable();
            }
            if (currBTNtag == "DELETE") {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Opens the create dialog modally, then reloads the active responsibles into the shared
        /// RepositorioParametros.Responsables cache. Other code reading that cache sees the new
        /// list as well. Proxy creation is turned off so the loaded entities are plain objects that
        /// can live after the context is disposed. The reload runs even when the dialog was
        /// cancelled.
        /// </summary>
        private void MasResponsable() {
            FrmCRUDResponsable frmCRUDReponsable = new FrmCRUDResponsable();
            Responsable entidad = null;
            frmCRUDReponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad);
            frmCRUDReponsable.ShowDialog();

            using(Model ctx = ConexionActual.CrearDbContext()) {ctx.Configuration.ProxyCreationEnabled = false;
                Negocio.Clases.RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            BindingSource listaResponsablesBindingSource = new BindingSource {
                DataSource = listaResponsables
            };
            // Rebinding through a new BindingSource makes the picker show the refreshed list.
            sleResponsable.Properties.DataSource = listaResponsablesBindingSource;
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e) {

        }

        /// <summary>
        /// Pressing Delete in the picker closes its popup and clears the value.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e) {
            LookUpEditBase lookUpEdit = sender as LookUpEditBase;

            if (e.KeyCode == Keys.Delete && lookUpEdit != null) {
                lookUpEdit.ClosePopup();
                lookUpEdit.EditValue = null;
            }
        }

        /// <summary>
        /// Counts rows that are not stored (Estado 0) and not errors (CodigoValidacion other than
        /// 1). For example, 10 rows with 3 errors and 7 new ones give 7, which triggers the prompt.
        /// Yes closes the form; No and Cancel keep it open.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e) {
            BindingList<VM_CargasProfilaxis> listVM = (BindingList<VM_CargasProfilaxis>)listaEntidades;
            var sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            int count = sel.Count();
            if (count > 0) {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes) {
                    Dispose();
                } else if (dr == DialogResult.Cancel || dr == DialogResult.No) {
                    return;
                }
            } else Dispose();
        }
        /// <summary>
        /// Returns true when the animal named by rp already has a row with exactly the same Fecha,
        /// date and time, either in the grid or in the current import batch. The animal is resolved
        /// within the current establishment by RP first, then IdentificadorElectronico, then
        /// Trazabilidad. Rows are then compared under each of that animal's identifiers. When no
        /// animal matches, the identifiers stay empty and the method returns false, leaving the
        /// not-found error to ValidaCargaProfilaxisAsync.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha) {
            bool encuentra = false;
            var rpBase = "";
            var trazaBase = "";
            var identificadorBase = "";
            using (Model ctx = ConexionActual.CrearDbContext()) {
                var animal = ctx.Animales.FirstOrDefault(x => x.RP != "" && x.RP != null && x.RP.Equals(rp,
                StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (animal == null) {
                    animal = ctx.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp,
StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
ctx.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp,
StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }

                if (animal != null) {
                    rpBase = animal.RP;

                    identificadorBase = animal.IdentificadorElectronico;

                    trazaBase = animal.Trazabilidad;
                }
            }


            // Example: an animal with RP "100" and trace "AR9". A grid row stored as "AR9" with
            // the same date makes an incoming "100" a duplicate through the second loop.
            foreach (VM_CargasProfilaxis item in listaEntidades) {
                if (rpBase != "") { if (rpBase == item.RP) { if (fecha == item.Fecha) { return true; } } }
            }
            foreach (VM_CargasProfilaxis item in listaEntidades) {
                if (trazaBase != "") { if (trazaBase == item.RP) { if (fecha == item.Fecha) { return true; } } }
            }
            foreach (VM_CargasProfilaxis item in listaEntidades) {
                if (identificadorBase != "") { if (identificadorBase == item.RP) { if (fecha == item.Fecha) { return true; } } }
            }
            foreach (var item in listaImportada) {
                if (rpBase != "") { if (rpBase == item.RP) { if (fecha == item.Fecha) { return true; } } }
            }
            foreach (var item in listaImportada) {
                if (trazaBase != "") { if (trazaBase == item.RP) { if (fecha == item.Fecha) { return true; } } }
            }
            foreach (var item in listaImportada) {
                if (identificadorBase != "") { if (identificadorBase == item.RP) { if (fecha == item.Fecha) { return true; } } }
            }
            return encuentra;
        }
        /// <summary>
        /// Prints the grid with a subtitle "establishment (owner)"; when the establishment has no
        /// owner, the parentheses stay empty.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e) {
            string propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario + ")");
        }

        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e) {
            LogicaDelBotonEliminar();
        }
        /// <summary>
        /// Asks for confirmation and acts only on a stored batch (positive idCarga). On success it
        /// clears the active-animal cache, hides the form, refreshes the bull and animal-indicator
        /// data, and disposes the form. On failure it shows an error and the form stays open. The
        /// form is disabled for the whole time the question and the deletion run.
        /// </summary>
        private async void LogicaDelBotonEliminar() {
            this.Enabled = false;
            bool puedeBorrar = true;

            string stext = "Desea Borrar la carga de Profilaxiss correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?" + "\n " +
                            "y todos los eventos asociados. " + "\n " +
                            "  Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes) {
                if (idCarga > 0) {
                    if (puedeBorrar) {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaProfilaxis...");
                        var termino = await EliminarCarga();
                        if (!termino) {
                            // The splash may already be closed by EliminarCarga, so false keeps
                            // this call from throwing.
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            DialogResult dialogResul = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else {
                            AnimalCache.ClearCacheAnimalesActivos();
                            this.Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            Dispose();
                        }
                    }
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Runs inside one transaction: it finds the batch, removes all its prophylaxis events, and
        /// removes the lot changes created by this batch. The first save and the commit cover these
        /// steps, and any exception there rolls back and returns false. Afterwards the batch itself
        /// is removed if Validaciones.CargaVacia reports it empty; otherwise its Visible flag is
        /// set to 1.
        /// </summary>
        private async Task<bool> EliminarCarga() {
            Cursor.Current = Cursors.WaitCursor;
            try {
                using (var model = ConexionActual.CrearDbContext()) {
                    using (var transaction = model.Database.BeginTransaction()) {
                        try {
                            Trace.TraceInformation("Iniciando EliminarCargaProfilaxis..." + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login + " Establecimiento" + Negocio.Clases.RepositorioParametros.EstablecimientoActual.Nombre);
                            // A missing batch ends the method with false before anything is
                            // deleted.
                            var carga = model.Cargas.Find(idCarga);
                            if (carga == null) {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // FILTRAR Y ELIMINAR EVENTOS RELACIONADOS
                            var profilaxisABorrar = model.Profilaxis.Where(a => a.CargaId == idCarga).ToList();

                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            Trace.TraceInformation($"Se encontraron {profilaxisABorrar.Count} profilaxis a borrar.");

                            model.Profilaxis.RemoveRange(profilaxisABorrar);
                            //BORRA ACCIONES REALCIONADAS SI ES EL ULTIMO....
                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            List<EventoCambioLote> loteosABorrar = new List<EventoCambioLote>();
                            var loteosPorAnimal = model.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                            // A lot change from this batch is removed only if it is that animal's
                            // latest change by Fecha. If the animal changed lot again later
                            // through another batch, this one is kept.
                            foreach (var loteo in loteosPorAnimal) {
                                var uloteo = model.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null) if (uloteo.CambioLoteId == loteo.CambioLoteId) loteosABorrar.Add(loteo);
                            }
                            model.CambiosLote.RemoveRange(loteosABorrar);
                            await model.SaveChangesAsync();
                            transaction.Commit();
                            // Closes the splash that LogicaDelBotonEliminar opened.
                            SplashScreenManager.CloseForm();
                            if (Negocio.Clases.Validaciones.CargaVacia(idCarga)) {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null) {
                                    model.Cargas.Remove(cargaABorrar);
                                }
                            } else {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null) {
                                    cargaABorrar.Visible = 1;
                                    model.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }

                            await model.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;
                            return true;
                        } catch (Exception ex) {
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaProfilaxis: " + ex.Message);
                            return false;
                        }
                    }
                }
            } catch (Exception ex) {
                Trace.TraceError("Error en EliminarCargaProfilaxis: " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Edits the focused row in a modal FrmEditarProfilaxis. Its EntidadOrigen locates the row
        /// in listaEntidades even while a filter query is bound. The result, read from the static
        /// FrmEditarProfilaxis.Respuesta, is validated again against the database and then replaces
        /// the original entry at the same index. The edit button stays disabled until another grid
        /// click turns it on.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e) {

            if (gvResultadosDeBusqueda.RowCount > 0) {
                var entidad = gvResultadosDeBusqueda.GetFocusedRow();
                if (entidad != null) {
                    entidad = ((VM_CargasProfilaxis)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_CargasProfilaxis item = (VM_CargasProfilaxis)entidad;
                    var index = listaEntidades.IndexOf(entidad);
                    FrmEditarProfilaxis frmeditar = new FrmEditarProfilaxis();
                    frmeditar.Identificacion = item.RP;
                    frmeditar.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frmeditar.CargarEntidadEnControles(item);
                    frmeditar.lcTitulo.Text = "Edición Profilaxis " + item.RP + " / Fecha: " + item.Fecha.ToShortDateString();
                    frmeditar.ShowDialog();
                    VM_CargasProfilaxis newEnt = FrmEditarProfilaxis.Respuesta;
                    using (Model ctx = ConexionActual.CrearDbContext()) {
                        Animal animal = ctx.Animales.Include(x => x.Profilaxis).Include(x => x.Descartes).Where(x => x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                        (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        if (animal != null) {
                            RutinasCargas.ValidaCarga_Profilaxis(newEnt, animal, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        } else {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }

                    }
                    // The origin marker of the original row (Excel or text file) is carried over
                    // to the edited row.
                    newEnt.OrigenCargaId = item.OrigenCargaId;
                    if (index != -1)
                        listaEntidades[index] = newEnt;
                }
            }
            sbEditar.Enabled = false;
        }



        /// <summary>
        /// Exports the grid as shown to Excel with the title "Aborto".
        /// </summary>
        private void barButtonItem2_ElementClick(object sender, NavElementEventArgs e) {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        /// <summary>
        /// Exports the grid as shown to PDF with the title "Aborto".
        /// </summary>
        private void barButtonItem3_ElementClick(object sender, NavElementEventArgs e) {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }
        /// <summary>
        /// Toggles the header row of the main layout between 0 and 44 pixels and switches the
        /// button icon. It starts at 42, so the first click hides the header and the next one shows
        /// it at 44.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e) {
            if (tlpContenido.RowStyles[1].Height == 0f) {
                bbiPanelLateral.ImageOptions.SvgImage = Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            } else {
                bbiPanelLateral.ImageOptions.SvgImage = Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }
        /// <summary>
        /// Every DateTime cell is displayed as dd/MM/yyyy, so the time part never shows in the
        /// grid.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // Verifica si el valor de la celda es de tipo DateTime
            if (e.Value is DateTime dateValue) {
                // Convierte la fecha al formato dd/MM/yyyy
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// After confirmation, removes every row from listaEntidades and resets the filter
        /// captions.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e) {
            {
                string stext = "Desea Eliminar todos los registros de la Carga?.";
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(stext, Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes) {
                    LimpiarControles();
                    rbTodos.Text = "Todos";
                    rbConAdvertencia.Text = "Con Advertencia";
                    rbConError.Text = "Con Error";
                    listaEntidades.Clear();
                    agregaRango = false;
                }
            }
        }

        /// <summary>
        /// Deletes the row behind the focused grid row, found through its EntidadOrigen.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            object entidad = null;
            entidad = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasProfilaxis)?.EntidadOrigen;
            if (entidad != null) Borrar(entidad);
            Cursor.Current = Cursors.Default;
        }
        private void Borrar(object entidad) {
            VM_CargasProfilaxis modificaciones = new VM_CargasProfilaxis();
            modificaciones = (VM_CargasProfilaxis)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de Eliminar una Clínica con fecha " + modificaciones.Fecha.ToString()
                        + " para el Animal  " + modificaciones.RP + " ,Desea Continuar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes) {
                var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0; int pos = 0; bool encuentra = false;
                foreach (VM_CargasProfilaxis source in listaEntidades) {
                    var elemRP = source.RP;
                    var elemFecha = source.Fecha;
                    if (elemRP == modificaciones.RP && elemFecha == modificaciones.Fecha) {
                        pos = i;
                        encuentra = true;
                    }
                    i++;
                }
                if (encuentra) listaEntidades.RemoveAt(pos);
                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                BindingList<VM_CargasProfilaxis> lstT = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                lstT.ResetBindings();
                if (rbConError.Checked) {
                    BindingList<VM_CargasProfilaxis> lst = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                    var value = lst.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = value;
                    PonerTotales();
                } else if (rbConAdvertencia.Checked) {
                    BindingList<VM_CargasProfilaxis> lst = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                    var value = lst.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = value;
                    PonerTotales();
                } else if (rbCorrectos.Checked) {
                    BindingList<VM_CargasProfilaxis> lst = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                    var value = lst.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = value;
                    PonerTotales();
                }
                LimpiarControles();
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args) {
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e) {
            if (rbTodos.Checked) {
                BindingList<VM_CargasProfilaxis> lst = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                lst.ResetBindings();
                gcResultadosDeBusqueda.DataSource = lst;
                PonerTotales();
            }
        }

        /// <summary>
        /// CodigoValidacion 1 marks errors. The grid is bound to a query over the list, not to the
        /// list, so later changes show only after the filter is applied again.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e) {
            if (rbConError.Checked) {
                BindingList<VM_CargasProfilaxis> lst = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                var value = lst.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = value;
                PonerTotales();
            }
        }

        /// <summary>
        /// CodigoValidacion 2 marks warnings; the binding works the same way as the error filter.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e) {
            if (rbConAdvertencia.Checked) {
                BindingList<VM_CargasProfilaxis> lst = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                var value = lst.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = value;
                PonerTotales();
            }
        }

        /// <summary>
        /// CodigoValidacion 0 marks correct rows. This one reacts to Click instead of
        /// CheckedChanged, so it applies only when the user clicks it.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e) {
            if (rbCorrectos.Checked) {
                BindingList<VM_CargasProfilaxis> lst = (BindingList<VM_CargasProfilaxis>)listaEntidades;
                var value = lst.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = value;
                PonerTotales();
            }
        }

        /// <summary>
        /// If the save throws, this handler undoes what LogicadelBotonGuardar had set: it closes
        /// the splash without throwing if it is already closed, resets the cursor and re-enables
        /// the form.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e) {
            try {
                await LogicadelBotonGuardar();
            } catch (Exception ex) {
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The responsible id is read from the picker and is 0 when nothing is chosen. For a stored
        /// batch (Estado 1 with a positive idCarga), the batch header is updated first with that
        /// responsible (only when positive), the date without its time, and the notes. The whole
        /// list is then handed to RutinasCargas.GuardarCarga_ProfilaxisAsync.
        /// </summary>
        private async Task LogicadelBotonGuardar() {
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // The picker's value has to be an integer id, since it is parsed from its text form.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            if (Estado == 1 && idCarga > 0) {
                using (var model = ConexionActual.CrearDbContext()) {
                    Carga myCarga = model.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null) {
                        if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        model.Cargas.Attach(myCarga);
                        model.Entry(myCarga).State = EntityState.Modified;
                        model.SaveChanges();
                    }
                }
            }
            bool guardo = await RutinasCargas.GuardarCarga_ProfilaxisAsync(idCarga, deFechaCarga.DateTime, tipoCarga, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasProfilaxis>)listaEntidades);
            if (!guardo) {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            } else
            {
                 // After a successful save the cached active animals and the animal indicators are
                 // refreshed, so other screens see the new events.
                 AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }
            SplashScreenManager.CloseForm();
            BindingList<VM_CargasProfilaxis> listVM = (BindingList<VM_CargasProfilaxis>)listaEntidades;
            // After saving, only rows without errors are shown and filters are hidden. After a
            // successful save the row buttons are disabled, so the saved batch cannot be changed
            // further here.
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();
            lciAdvertencia.Visibility = LayoutVisibility.Never;
            lciErrores.Visibility = LayoutVisibility.Never;
            lciCorrectos.Visibility = LayoutVisibility.Never;
            lciTodos.Visibility = LayoutVisibility.Never;
            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            // On failure all row buttons are enabled again so the user can correct rows and retry.
            if (!guardo) {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }

        private void FrmCargaEventoProfilaxisNEW_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Applies the same unsaved-rows rule as the close button, but No or Cancel set e.Cancel
        /// and keep the form open.
        /// </summary>
        private void FrmCargaEventoProfilaxisNEW_FormClosing(object sender, FormClosingEventArgs e) {
            BindingList<VM_CargasProfilaxis> listVM = (BindingList<VM_CargasProfilaxis>)listaEntidades;
            var vv = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            int zz = vv.Count();
            if (zz > 0) {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes) {
                    Dispose();
                } else if (dr == DialogResult.Cancel || dr == DialogResult.No) {
                    e.Cancel = true;
                }
            } else Dispose();
        }

        //By Contar los digitos Iniciales------------------------------------------------
        private Tuple<string, decimal, string> ExtraerPartes(string input) {
            // Splits an RP into leading letters, the digits right after them, and the rest of the
            // text. For "AB123-x" this gives ("AB", 123, "-x"). Null, empty or digit-less inputs
            // get decimal.MaxValue as the number, so they sort after every numbered RP in
            // ascending order. For "12A5" the parts are ("", 12, ""), because the rest skips all
            // letters and digits up to the first other character.
            if (string.IsNullOrEmpty(input))
                return new Tuple<string, decimal, string>("", decimal.MaxValue, "");

            // Extrae las letras iniciales
            var letras = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extrae los números después de las letras
            var numerosStr = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Extrae el resto del texto
            var resto = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Convierte los números a decimal
            decimal numeros = decimal.TryParse(numerosStr, out var num) ? num : decimal.MaxValue;

            return new Tuple<string, decimal, string>(letras, numeros, resto);
        }


        //Ordena la gridCOntrol por los primeros digitos en RP.. convertido a numerico
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e) {
            // RP values are compared by number first, then by letters ignoring case, then by the
            // remaining text. "B2" sorts before "A10" because 2 < 10, and "A10" before "b10" on
            // the letters. Other columns keep the grid's default sort.
            if (e.Column.FieldName == "RP") {
                var part1 = ExtraerPartes(e.Value1?.ToString());
                var part2 = ExtraerPartes(e.Value2?.ToString());
                var numComparison = part1.Item2.CompareTo(part2.Item2);
                if (numComparison != 0) {
                    e.Result = numComparison;
                } else {
                    var letterComparison = string.Compare(part1.Item1, part2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (letterComparison != 0) {
                        e.Result = letterComparison;
                    } else {
                        e.Result = string.Compare(part1.Item3, part2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }

        //Posiciona la grd en la primera posicion..
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e) {
            // After every sort, focus moves to the first row when there is one.
            GridView view = sender as GridView;
            if (view.RowCount > 0) {
                view.FocusedRowHandle = 0;  // Mueve el foco a la primera fila
            }
        }


        /// <summary>
        /// The range-selection form receives listaEntidades itself and adds its rows straight into
        /// it, so the grid shows them without copying. Afterwards rows are sorted by Orden, the
        /// total is refreshed, and saving, the filters and the row buttons are enabled.
        /// </summary>
        private void bbiSeleccionar_ElementClick(object sender, NavElementEventArgs e) {
            var frm = new FrmSeleccionarAnimalesProfilaxis((BindingList<VM_CargasProfilaxis>)listaEntidades);
            frm.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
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
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        /// <summary>
        /// Same flow as range selection, with the caravan form writing its rows straight into
        /// listaEntidades.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, NavElementEventArgs e) {
            var frm = new FrmCargaCaravanaProfilaxis((BindingList<VM_CargasProfilaxis>)listaEntidades);
            frm.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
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
        /// <summary>
        /// Clears the date error, then rewrites short typed text from the current value: two
        /// characters become day/month, and five become day/month/year.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e) {
            dxErrorProvider.SetError(deFechaCarga, "");
            var c = sender as DateEdit;
            if (c != null && c.EditValue is DateTime) {
                DateTime date = (DateTime)c.EditValue;
                if (c.Text.Length == 2) {
                    c.Text = date.ToString("dd/MM");
                } else if (c.Text.Length == 5) {
                    c.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Same behaviour as deFecha_EditValueChanged; this is the handler attached to the batch
        /// date editor.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e) {
            dxErrorProvider.SetError(deFechaCarga, "");
            var c = sender as DateEdit;
            if (c != null && c.EditValue is DateTime) {
                DateTime date = (DateTime)c.EditValue;
                if (c.Text.Length == 2) {
                    c.Text = date.ToString("dd/MM");
                } else if (c.Text.Length == 5) {
                    c.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Handler for the text-file import button, the counterpart of the Excel handler. It gets a
        /// batch id first when there is none and awaits the import. It then enables saving, all
        /// four filters and the row buttons, and re-enables the form that ImportarSW disabled.
        /// </summary>
        private async void bbiImportarSW_ElementClick(object sender, NavElementEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                if (!(idCarga > 0)) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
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
                lciAdvertencia.Visibility = LayoutVisibility.Always;
                lciErrores.Visibility = LayoutVisibility.Always;
                lciCorrectos.Visibility = LayoutVisibility.Always;
                lciTodos.Visibility = LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                PonerTotales();
                this.Enabled = true;
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }


            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
