/*
 * Handles a batch ("carga") of animal tag changes: rows come from an Excel sheet, from a tag-entry
 * dialog, or from a saved carga, and all of them live in one BindingList<VM_CargasCambioRP> bound
 * to the grid. Imported rows first get in-memory date and duplicate checks, then one background
 * database match per import. CodigoValidacion (0 correct, 1 error, 2 warning) drives the radio
 * filters, while the ErrorValidacion text and Estado drive the row colours. Saving hands the list
 * and header to RutinasCargas, and deleting a saved carga restores the previous tags inside a
 * transaction. The list must exist and be bound before columns are generated from it.
 */
using CDatos;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionLotes;
using DXApp.ResxFiles;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoCambioRPNEW : TabForm
    {
        // Resources
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Second resource manager, read for the generic save and delete error texts; resxOwn
        /// supplies the per-row message for an unknown animal.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Field names of the columns that are visible right after PopulateColumns, recorded before
        /// any of them are hidden.
        /// </summary>
        private List<string> columnasCargadas;
        private FocoControles f;
        // VM
        public class VMUnico
        {
            /// <summary>
            /// Nullable ids let each event kind leave unrelated references empty; the three
            /// DateTime properties are not nullable, so they hold DateTime.MinValue until set.
            /// </summary>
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
        /// Public reference of the VMUnico shape; NuevaCarga sets it back to null when a fresh
        /// carga starts.
        /// </summary>
        public VMUnico EntidadOrigen;
        private List<CDatos.DataModel.Animal> toroServicio { get; set; }
        /// <summary>
        /// Backing list for the responsible-person lookup; BuscarResponsable and MasResponsable
        /// replace it with a fresh copy of RepositorioParametros.Responsables and rebind through a
        /// new BindingSource.
        /// </summary>
        private List<CDatos.DataModel.Responsable> listaResponsables { get; set; }

        /// <summary>
        /// Always created as a BindingList&lt;VM_CargasCambioRP&gt; and bound to the grid. It is
        /// typed as IBindingList here, so most methods cast it back, and any other list type
        /// assigned here would make those casts throw InvalidCastException.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Rows read from the current Excel file. Besides feeding the grid, it lets the duplicate
        /// checks see earlier rows of the same file that are not yet in listaEntidades.
        /// </summary>
        private List<VM_CargasCambioRP> listaImportada { get; set; }

        // Poner Estado en 1 cuando estemos editando, en 0 cuando es todo nuevo...
        private int estado = 0;

        /// <summary>
        /// Read by EjecutarBusquedaConsulta to decide whether Guardar is enabled for a loaded
        /// carga, and by LogicadelBotonGuardar, which rewrites the stored carga header only when
        /// this is 1 and idCarga is positive.
        /// </summary>
        public int Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        /// <summary>
        /// Id of the carga being worked on. A value of 0 or less means none is known yet, so the
        /// Excel import and ConfiguraCarga look one up by date, type and establishment through
        /// RutinasCargas.BuscarCarga.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Carga type passed both to BuscarCarga and to the save routine, so lookup and storage use
        /// the same type.
        /// </summary>
        private int tipoCarga = 3;
        private bool agregaRango = false;
        /// <summary>
        /// When true, ConfiguraCarga resolves idCarga from the chosen date; otherwise
        /// PrepararParaCarga leaves idCarga unchanged.
        /// </summary>
        public bool EsAlta = false;
        public FrmCargaEventoCambioRPNEW()
        {
            // Controls must exist before anything below touches them.
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // Inicializaciones
            InicializarListaDeEntidades();
            // Caps the date picker at the moment of construction so a future load date cannot be
            // chosen; the cap moves forward again only when NuevaCarga runs.
            deFechaCarga.Properties.MaxValue = System.DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = System.DateTime.Now;
            CargarCombos();
            // Must run after the list is bound: PopulateColumns builds the columns from the list
            // now bound to the grid, and PonerTotales then needs a visible column to hold the
            // count footer.
            InicializarEstadoDeColumnas();
            PonerTotales();
        }

        public void InicializarListaDeEntidades()
        {
            // The lookup and the grid get new empty lists, and the grid's columns are cleared so
            // that InicializarEstadoDeColumnas can regenerate them from VM_CargasCambioRP.
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasCambioRP>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasCambioRP>();
        }

        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            // Replaces the list reference, so the lookup shows the BindingSource built below
            // rather than the earlier DataSource; clearing first only empties the previous
            // instance.
            listaResponsables = RepositorioParametros.Responsables.ToList();


            var binding = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = binding;
            // The lookup displays Nombre but stores ResponsableId as its EditValue, which
            // LogicadelBotonGuardar later parses as an int.
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            // Columnas visibles
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        private void CargarCombos()
        {
            // Filling the responsible lookup is delegated to LlenarRepositorios, which receives
            // the editor by ref together with the current backing list.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            // Starts a new, empty carga; NuevaCarga lists what gets reset.
            NuevaCarga();
        }
        /// <summary>
        /// Reads a user-chosen .xlsx into VM_CargasCambioRP rows. Row 1 holds column names matched
        /// by exact text, so the sheet's columns may come in any order, and data starts at row 2.
        /// Each row is checked in memory for a bad date or duplicates. After the loop, all rows are
        /// validated against the database at once and then appended to the grid. Exceptions are
        /// rethrown to the caller once the splash screen and the grid update have been closed.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            // Records whether BeginUpdate has run, so the catch block knows whether the grid must
            // be released.
            bool enActualizacion = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    // A cancelled dialog or an empty file name does nothing and leaves the grid
                    // untouched.
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // Clearing happens before the file is read, so when agregaRango is false a
                        // failure while reading still leaves the grid empty.
                        if (!agregaRango) listaEntidades.Clear();
                        // The splash opens only after a file was chosen, so cancelling the dialog
                        // never needs CloseForm.
                        SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SLDocument sl = new(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila, ultimaColumna;
                        // EndRowIndex and EndColumnIndex bound the used range, and both loops
                        // below include them.
                        ultimafila = propiedades.EndRowIndex;
                        ultimaColumna = propiedades.EndColumnIndex;

                        // Aqui capturo la fila y cuantos registros tengo en la base
                        int b = 0, sec = 1;
                        List<string> columnas = new List<string>();
                        // Builds the header list in sheet order, so a name's list index plus one
                        // is its 1-based column. A header that is absent makes FindIndex return -1
                        // and the column index 0.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        listaImportada = new List<VM_CargasCambioRP>();
                        listaImportada.Clear();

                        // Emputar las columnas al Grid
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        // The focus handler is detached for the bulk insert, reattached once after
                        // EndUpdate, and then called by hand with null arguments.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        // Leer la BD Excel y guardar las entidades validadas en listaImportada


                        for (int i = 2; i <= ultimafila; i++)
                        {
                            // A row whose three old-tag columns are all blank or whitespace is
                            // skipped without taking an Orden number, so blank rows leave no gaps
                            // in the sequence.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaActual") + 1))
                                && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1))
                                && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            }

                            VM_CargasCambioRP entidad = new VM_CargasCambioRP();

                            // The old tag comes from the first non-empty column in the order
                            // CaravanaActual, Trazabilidad, IdentificadorElectronico. For example,
                            // a row with both Trazabilidad and IdentificadorElectronico filled
                            // takes the Trazabilidad value. A whitespace-only CaravanaActual is
                            // still taken here as the old tag when another column is filled.
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaActual") + 1) != null &&
                                sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaActual") + 1) != "")
                            {
                                entidad.RPAnterior = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaActual") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null &&
                                     sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RPAnterior = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null &&
                                    sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RPAnterior = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            // CaravanaNueva, Fecha, Notas and Responsable are read as they are;
                            // the responsible name stays text and is not resolved to an id here.
                            entidad.RPNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaNueva") + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            // Orden restarts at 1 for every import and follows sheet order among
                            // the rows that are not skipped; the grid is later sorted ascending on
                            // it.
                            entidad.Orden = sec;
                            b = sec++;
                            entidad.Estado = 0;
                            // Every imported row gets origin id 4 and Estado 0 (not yet saved),
                            // which is what the close prompts count as unsaved.
                            entidad.OrigenCargaId = 4;
                            // A date equal to the sentinel parsed here, compared by date only,
                            // flags the row with error code 1 and skips both duplicate checks; the
                            // parse follows the current culture.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento"; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                            }
                            else
                            if (ValidaBuscarEnLista(entidad.RPAnterior, entidad.Fecha))
                            {
                                // The current row is added to listaImportada only after these
                                // checks, so both duplicate tests compare it with the grid and
                                // with earlier rows of the same file, never with itself.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga "; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                            }
                            else if (BuscarEnListaNuevo(entidad.RPNuevo, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe un animal con la caravana nueva en la carga "; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                            }
                            listaImportada.Add(entidad);
                        }

                        // Every row goes through the database check, including those already
                        // flagged above; how a found animal changes a row's validation fields is
                        // decided by RutinasCargas.ValidaCarga_CambioRP.
                        await ValidaCargaCambioRPAsync(listaImportada);

                        // Cargar los datos importados en el Grid
                        BindingList<VM_CargasCambioRP> listVM = (BindingList<VM_CargasCambioRP>)listaEntidades;
                        // Sorting on Orden keeps imported rows in sheet order whatever sort the
                        // user had set.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (var entidadOrigen in listaImportada)
                        {
                            // A row without EntidadOrigen points to itself, because edit and
                            // delete reach rows through EntidadOrigen.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            // Rows are appended after any rows already in the grid; when
                            // agregaRango is false, those were cleared at the start.
                            listVM.Add(entidadOrigen);
                        }

                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch
            {
                // CloseForm(false) does not throw when the splash was never shown or is already
                // closed, e.g. when the failure came before ShowForm.
                SplashScreenManager.CloseForm(false);
                if (enActualizacion)
                {
                    // Removing before adding leaves the focus handler attached exactly once,
                    // whether the failure came before or after it was reattached.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // Rethrown so that bbiExcel_ElementClick shows the exception and skips enabling
                // the save and filter controls.
                throw;
            }
        }

        /// <summary>
        /// Returns true when a row already in the grid, or read earlier from the file being
        /// imported, has the same new tag. An empty tag never matches.
        /// </summary>
        private bool BuscarEnListaNuevo(string rp, DateTime fecha)
        {
            bool respuesta = false;

            foreach (var e in listaEntidades)
            {
                // The comparison is ordinal and case-sensitive, so "A1" and "a1" count as
                // different new tags; the fecha argument plays no part.
                if (rp != "")
                {
                    if (rp == ((VM_CargasCambioRP)e).RPNuevo)
                    {
                        return true;
                    }
                }
            }

            foreach (var e in listaImportada)
            {
                if (rp != "" && rp == e.RPNuevo)
                {
                    return true;
                }
            }

            return respuesta;
        }

        /// <summary>
        /// Runs on a thread-pool thread with its own DbContext, keeping the UI responsive. It
        /// writes only to the row objects, so it must finish before they join the bound list; the
        /// import guarantees this by awaiting it first.
        /// </summary>
        public async Task ValidaCargaCambioRPAsync(List<VM_CargasCambioRP> listaAnimales)
        {
            await Task.Run(() =>
                         {
                             // 1. Obtener lista de RPs a validar
                             var rpListHashSet = listaAnimales.Select(y => y.RPAnterior).Where(y => !string.IsNullOrEmpty(y)).ToHashSet();

                             using (var model = ConexionActual.CrearDbContext())
                             {
                                 // One query loads every animal of the current establishment whose
                                 // RP, Trazabilidad or IdentificadorElectronico is in the set,
                                 // with its discards and tag changes. Results are untracked
                                 // because the context is disposed right after; case handling in
                                 // this query follows the database collation.
                                 var listaAnimales2 = model.Animales
                                     .Include(x => x.Descartes)
                                     .Include(x => x.CambiosRP)
                                     .AsNoTracking()
                                     .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                        && (rpListHashSet.Contains(x.RP) || rpListHashSet.Contains(x.Trazabilidad) || rpListHashSet.Contains(x.IdentificadorElectronico)))
                                     .ToList();

                                 // 3. Validar en memoria
                                 foreach (var entidad in listaAnimales)
                                 {
                                     // In memory the match ignores case and prefers RP, then
                                     // Trazabilidad, then IdentificadorElectronico. For example,
                                     // if "X1" is one animal's Trazabilidad and another animal's
                                     // RP, the animal whose RP is "X1" wins.
                                     var Animal = listaAnimales2.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RPAnterior, StringComparison.OrdinalIgnoreCase))
                                         ?? listaAnimales2.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RPAnterior, StringComparison.OrdinalIgnoreCase))
                                         ?? listaAnimales2.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RPAnterior, StringComparison.OrdinalIgnoreCase));

                                     // The AnimalId fallback searches only the animals already
                                     // loaded by the tag query above.
                                     if (Animal == null && (entidad.AnimalId > 0))
                                         Animal = listaAnimales2.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);

                                     if (Animal != null)
                                     {
                                         // Validation of a found animal is left to RutinasCargas,
                                         // which receives the row, the animal and the
                                         // establishment id.
                                         RutinasCargas.ValidaCarga_CambioRP(entidad, Animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                     }
                                     else
                                     {
                                         // Unmatched rows get the localized unknown-animal text
                                         // with code 1, so the error filter selects them.
                                         entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                                         entidad.CodigoValidacion = 1;
                                         entidad.Validacion = "Error";
                                     }
                                 }
                             }
                         });
        }
        /// <summary>
        /// async void, so every failure must be handled here. Exceptions from the import end in a
        /// message box and leave the buttons and filters in their previous state.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An unknown carga id is looked up from the picker's date, the carga type and the
                // establishment before importing; a known positive id is kept.
                if (idCarga <= 0) { idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId); }
                // Any open instance of this form among the main window's MDI children, possibly
                // this one, is brought to the front before the file dialog opens.
                var frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioRPNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }
                await ImportarExcelSpreadSheet();

                LimpiarControles();
                agregaRango = false;
                // After an import, the save button, row buttons, filter items and radio buttons
                // are switched on. rbTodos is checked so the grid shows the whole list, and the
                // total is recounted.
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
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // The template is expected under PLANTILLAS in the application folder; when it is
            // absent, the header list below is handed to Operatoria.ExportarListaAExcel.
            string filePath = Path.Combine(Application.StartupPath, "PLANTILLAS", "CambioCaravana.xlsx");

            if (!File.Exists(filePath))
            {
                // These are the exact header names ImportarExcelSpreadSheet searches for, so
                // renaming one here requires the same change in the import.
                List<string> columnasObligatorias = new List<string>
                {
                  "CaravanaActual","Trazabilidad","IdentificadorElectronico","Fecha","CaravanaNueva","Responsable","Notas"
                };
                Operatoria.ExportarListaAExcel(columnasObligatorias, "CambioCaravana");
            }

            try
            {
                // A template that is still missing, or any failing copy or open, ends in the catch
                // below and is shown to the user.
                string rutaDestino = Properties.Settings.Default.UltimaRutaExportacion;

                // Verificar si la ruta guardada en Settings.settings es válida
                if (string.IsNullOrWhiteSpace(rutaDestino) || !Directory.Exists(rutaDestino))
                {
                    // Si la ruta en settings está vacía o la carpeta no existe, seleccionar la ruta de Documentos
                    rutaDestino = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");

                    // Crear la carpeta predeterminada si no existe
                    Directory.CreateDirectory(rutaDestino);
                }

                // Guardar la ruta seleccionada en Settings.settings
                Properties.Settings.Default.UltimaRutaExportacion = rutaDestino;
                Properties.Settings.Default.Save();  // Guardar los cambios en la configuración

                // Generar el nombre del archivo con la fecha y hora actuales
                string nombreArchivo = $"CambioCaravana{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";



                // Construir la ruta completa donde se guardará el archivo
                string rutaCompleta = Path.Combine(rutaDestino, nombreArchivo);

                // Copiar el archivo de plantilla a la ubicación especificada
                File.Copy(filePath, rutaCompleta);

                // Abrir el archivo generado con la aplicación predeterminada
                System.Diagnostics.Process.Start(rutaCompleta);
            }
            catch (Exception ex)
            {
                // Also reached when two copies are requested within the same second: File.Copy
                // without overwrite throws when the stamped file name already exists.
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Places a Count summary on whichever column is visible first, after clearing that
        /// column's summaries so repeated calls keep a single total. It is called after every
        /// change of data source or filter; with no visible columns it does nothing.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem col1 = new GridColumnSummaryItem();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                col1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                col1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(col1);

                // Implementar evento para alinear a la izquierda el texto del total:
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    // The closure captured firstColumn at the time of the call, so left alignment
                    // applies to the column that was first then.
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near; // Alinea a la izquierda
                        e.Appearance.Options.UseTextOptions = true; // Necesario para que surta efecto
                    }
                };

                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        public void PrepararParaCarga()
        {
            ConfiguraCarga();
        }

        private void ConfiguraCarga()
        {
            // Only a new carga (EsAlta) resolves idCarga from the date; for an existing one,
            // idCarga stays as EjecutarBusquedaConsulta set it.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }
        private void LimpiarControles()
        {
        }

        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                // Affects only the three header editors; grid rows are not editable in any case,
                // since the view has Editable off.
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
               
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Loads a saved carga for viewing and editing: header fields first, then its tag changes
        /// appended to the grid as Estado 1 rows, with the focus handler detached during the load.
        /// A null carga leaves idCarga and the header unchanged and adds no rows.
        /// </summary>
        public void EjecutarBusquedaConsulta(CDatos.DataModel.Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (carga != null)
                idCarga = carga.CargaId;
            CargarInfoCarga(carga);

            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarConsulta(listaEntidades, columnasACargar, carga); ;

            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            if (Estado == 1) sbGuardar.Enabled = true; else sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;
            sbAnterior.Visible = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            bbiBorrarCarga.Visible = true;

            Cursor.Current = Cursors.Default;
        }
        private void CargarInfoCarga(CDatos.DataModel.Carga carga)
        {
            // The responsible lookup is set only when the carga has one, so a carga without it
            // keeps whatever value the lookup already showed.
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;
            }
        }
        /// <summary>
        /// Appends and never clears: the caller's list keeps its rows, and the carga's tag changes
        /// are added after them. The stored RPActual becomes the row's RPNuevo. Errors are reported
        /// in a message box instead of being thrown.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, CDatos.DataModel.Carga carga)
        {
            try
            {
                List<VM_CargasCambioRP> listVM = new();
                BindingList<VM_CargasCambioRP> tempLista = (BindingList<VM_CargasCambioRP>)listaDeEntidadesGenerica;
                if (carga != null)
                {
                    List<CDatos.DataModel.EventoCambioRP> cambiosVeterinarios = new();
                    using (var model = ConexionActual.CrearDbContext())
                    {
                        // Responsable is loaded with the changes so that Nombre can be read inside
                        // the loop, which therefore stays inside the using block.
                        cambiosVeterinarios = model.CambiosRP.Include(x => x.Responsable).Where(x => x.CargaId == carga.CargaId).ToList();
                        foreach (var i in cambiosVeterinarios)
                        {
                            VM_CargasCambioRP nuevoRP = new();
                            nuevoRP.RPAnterior = i.RPAnterior;
                            nuevoRP.RPNuevo = i.RPActual;
                            nuevoRP.AnimalId = i.AnimalId;
                            // Stored changes without OrdenCarga keep the view model's default
                            // Orden.
                            if (i.OrdenCarga.HasValue) nuevoRP.Orden = i.OrdenCarga.Value;
                            nuevoRP.Observaciones = i.Observaciones;
                            nuevoRP.Fecha = i.Fecha;
                            if (i.ResponsableId.HasValue)
                            {
                                nuevoRP.ResponsableId = i.ResponsableId;
                                nuevoRP.Responsable = i.Responsable.Nombre;
                            }
                            nuevoRP.ErrorValidacion = i.ErrorValidacion;
                            nuevoRP.Estado = 1; // Importante para el color de la fila y la edición
                            if (!listVM.Contains(nuevoRP))
                                listVM.Add(nuevoRP);
                        }
                    }
                }
                foreach (var cc in listVM)
                {
                    if (cc.EntidadOrigen == null)
                    {
                        cc.EntidadOrigen = cc;
                    }
                    tempLista.Add(cc);
                }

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

        /// <summary>
        /// Edit and delete are switched on only for rows with Estado 0, i.e. rows not loaded from
        /// the database; clicking a saved row leaves the buttons as they were.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {

            if (gvResultadosDeBusqueda.RowCount > 0)
            {

                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    object row = (VM_CargasCambioRP)gvResultadosDeBusqueda.GetFocusedRow();
                    if (row != null)
                    {
                        row = (VM_CargasCambioRP)gvResultadosDeBusqueda.GetFocusedRow();
                        VM_CargasCambioRP c = (VM_CargasCambioRP)row;
                        if (c.Estado == 0)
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
        /// A row without AnimalId passes 0 to ConsultarRegistro.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object row = null;
            row = (VM_CargasCambioRP)gvResultadosDeBusqueda.GetFocusedRow();
            if (row != null)
            {
                VM_CargasCambioRP c = (VM_CargasCambioRP)row;
                ConsultarRegistro(c.AnimalId ?? 0);
            }
        }

        /// <summary>
        /// Opens the animal sheet for the given id, reading the Animal and its IndicadoresAnimal
        /// row in one context. If a sheet is already among this form's MDI children, it is brought
        /// forward and nothing new opens. An id with no animal shows a not-found message.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            CDatos.DataModel.Animal Animal = null;
            Cursor.Current = Cursors.WaitCursor;
            using (var model = ConexionActual.CrearDbContext())
            {
                Animal = model.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                var V_animal = model.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);

                if (Animal != null)
                {
                    var frm = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                    if (frm != null)
                    {
                        frm.BringToFront();
                        return;
                    }
                    FrmFichaAnimalEventos f = new();
                    // The indicator row may be null even when the animal exists; it is passed on
                    // as it is.
                    f.VMAnimal = V_animal;
                    f.Bovino = Animal;
                    f.Show();
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogRes = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        public void InicializarEstadoDeColumnas()
        {
            // PopulateColumns builds one column per public property of VM_CargasCambioRP from the
            // bound empty list and names each "col" plus its field name, which the name checks
            // below rely on.
            columnasCargadas = new List<string>();
            this.gvResultadosDeBusqueda.PopulateColumns();
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string nombreCol in columnasACargar)
            {
                columnasCargadas.Add(nombreCol);
            }
            var columnas = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (DevExpress.XtraGrid.Columns.GridColumn c in columnas)
            {
                if (c.Name == "colEstado") c.Visible = false;
                if (c.Name == "colCodigoValidacion") c.Visible = false;
                // Every column whose name ends in Id is hidden, e.g. colAnimalId and
                // colResponsableId, while text columns such as Responsable stay visible.
                if (c.Name.EndsWith("Id")) c.Visible = false;
                if (c.Name == "colValidacion") c.Visible = false;
                if (c.Name == "colEntidadOrigen") c.Visible = false;
                if (c.Name == "colCambioDG") c.Visible = false;
                if (c.Name == "colLinea") c.Visible = false;
            }

            // ColumnByFieldName returns null for an unknown field, so these lines require the view
            // model to keep ErrorValidacion, RPAnterior and Observaciones.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RPAnterior").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // Custom sort mode makes the grid raise CustomColumnSort for this column instead of
            // comparing the values itself.
            gvResultadosDeBusqueda.Columns["RPAnterior"].SortMode = ColumnSortMode.Custom; // Para nro de dispositivo
        }

        /// <summary>
        /// Resets the form for a fresh carga. idCarga goes back to -1, so the next import or save
        /// looks it up again. The date and its cap move to now, the header becomes editable, the
        /// grid is emptied, and the delete-carga button is hidden.
        /// </summary>
        private void NuevaCarga()
        {
            LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            deFechaCarga.Properties.MaxValue = System.DateTime.Now;
            deFechaCarga.EditValue = System.DateTime.Now;
            EntidadOrigen = null;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            agregaRango = false;
            listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            bbiBorrarCarga.Visible = false;

        }

        /// <summary>
        /// Colour comes from the ErrorValidacion text, lower-cased: white if it starts with "ok",
        /// dark green if it is exactly "insertado", light yellow if it starts with "advertencia",
        /// red for any other non-empty text; empty text keeps the default look. The Estado check
        /// runs afterwards, so a saved row shown as "1" is grey whatever its message.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)

        {

            GridView View = sender as GridView;
            // Negative handles belong to group and special rows, which keep the default style.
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
                string cat = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);

                if (cat == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Dispatches on the Tag of the pressed editor button: "MAS" opens the create dialog
            // and "DELETE" clears the selection; other buttons, such as the dropdown, fall
            // through.
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;

            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Opens the create dialog modally, then reloads only active responsables into the shared
        /// RepositorioParametros.Responsables and rebinds the lookup. The newly created person is
        /// not selected automatically.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable oResponsable = new();
            CDatos.DataModel.Responsable oEnt = null;
            oResponsable.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref oEnt, null);
            oResponsable.ShowDialog();

            using (var model = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the cached entities are plain objects rather than
                // lazy-loading proxies tied to this context.
                model.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = model.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var binding2 = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = binding2;
        }
        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes the popup and clears the value, the keyboard counterpart of the DELETE
            // button.
            PopupBaseEdit le = sender as PopupBaseEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {

                le.ClosePopup();
                le.EditValue = null;
            }

        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Unsaved rows are those with Estado 0 and an error code other than 1, so a grid
            // holding only error rows or saved rows closes without asking. For example, 3 new rows
            // of which 2 have errors still trigger the question. Yes disposes the form; No and
            // Cancel keep it open.
            bool hayRegistrosNoGuardados = false;
            BindingList<VM_CargasCambioRP> listVM = (BindingList<VM_CargasCambioRP>)listaEntidades;
            var res = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (res.Count() > 0)
            {
                hayRegistrosNoGuardados = true;
            }

            if (hayRegistrosNoGuardados)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogRes = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogRes == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogRes == DialogResult.Cancel || dialogRes == DialogResult.No) return;
            }
            else
            {
                Dispose();
            }
        }

        /// <summary>
        /// Resolves the tag to an animal of the current establishment, trying RP, then
        /// IdentificadorElectronico, then Trazabilidad. Returns true when any of that animal's
        /// three identifiers is the RPAnterior of a grid or imported row with exactly the same
        /// Fecha, time included. Example: for an animal with RP "12" and Trazabilidad "T7", an
        /// earlier row for "T7" on the same date makes a new row for "12" a duplicate. A tag that
        /// matches no animal yields false.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool respuesta = false;

            string rpBD = "", caravanaElectronica = "", trazabilidad = "";
            CDatos.DataModel.Animal a = null;
            // One context and up to three queries are spent for each imported row.
            using (var model = ConexionActual.CrearDbContext())
            {
                a = model.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)
                && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (a == null)
                    a = model.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)
                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                    model.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)
                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (a != null)
                {
                    rpBD = a.RP;
                    caravanaElectronica = a.IdentificadorElectronico;
                    trazabilidad = a.Trazabilidad;
                }
            }

            // Each identifier is checked against grid rows before file rows; the order only
            // matters for speed, since any hit returns true.
            foreach (var e in listaEntidades)
            {
                if (rpBD != "")
                {
                    if (rpBD == ((VM_CargasCambioRP)e).RPAnterior && fecha == ((VM_CargasCambioRP)e).Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var e in listaImportada)
            {
                if (rpBD != "")
                {
                    if (rpBD == e.RPAnterior && fecha == e.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (var e in listaEntidades)
            {
                if (trazabilidad != "")
                {
                    if (trazabilidad == ((VM_CargasCambioRP)e).RPAnterior && fecha == ((VM_CargasCambioRP)e).Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var e in listaImportada)
            {
                if (trazabilidad != "")
                {
                    if (trazabilidad == e.RPAnterior && fecha == e.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (var e in listaEntidades)
            {
                if (caravanaElectronica != "")
                {
                    if (caravanaElectronica == ((VM_CargasCambioRP)e).RPAnterior && fecha == ((VM_CargasCambioRP)e).Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var e in listaImportada)
            {
                if (caravanaElectronica != "")
                {
                    if (caravanaElectronica == e.RPAnterior && fecha == e.Fecha)
                    {
                        return true;
                    }
                }
            }
            return respuesta;
        }
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            // The report header shows the establishment name with the owner in parentheses;
            // without an owner the parentheses stay empty, as in "Name ()".
            string lblEstabl = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                lblEstabl = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            Impresion.MostrarVisorPersonalizadoGrid
             (gcResultadosDeBusqueda, this.Text,
                    "",
                    "",
                    RepositorioParametros.EstablecimientoActual.Nombre + " (" + lblEstabl + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e)
        {

            LogicaDelBotonEliminar();
        }
        /// <summary>
        /// async void. The form is disabled while the user confirms and while deletion runs, then
        /// re-enabled. Deletion needs a Yes answer and a known carga (idCarga above 0). On success,
        /// the animal cache is cleared, the form hidden, bull and indicator data refreshed, and the
        /// form disposed.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            this.Enabled = false;
            bool puedeBorrar = true;
            // Dialogo de si desea borrar la carga con la fecha actual
            string stext = "Desea Borrar la carga de Cambios de Caravana correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;

            DialogResult dialogResult = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Cambios de Caravana...");
                        bool eliminado = await EliminarCarga();
                        // CloseForm(false) tolerates the splash having been closed already inside
                        // EliminarCarga.
                        SplashScreenManager.CloseForm(false);
                        if (!eliminado)
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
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
         /// Undoes a saved carga in one transaction. Each tag change restores its animal's RP to
         /// the previous tag and is deleted; the carga's actions and rejection actions are deleted;
         /// the restored tags are also written with direct SQL. After commit, the carga is removed
         /// if it is empty or its Visible flag is set to 1 otherwise. Any exception inside rolls
         /// back and returns false.
         /// </summary>
         private async Task<bool> EliminarCarga()
        {
            // Lista de animales cuya caravana se restaura
            List<CDatos.DataModel.Animal> animalesCambioRP = new List<CDatos.DataModel.Animal>();
            Cursor.Current = Cursors.WaitCursor;

            Trace.TraceInformation("Iniciando EliminarCargaCambioRP..." + System.DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);
            try
            {
                using (var model = ConexionActual.CrearDbContext())
                {
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            // Buscar la carga
                            var carga = model.Cargas.Find(idCarga);
                            // A missing carga counts as success, so the caller treats it as
                            // already deleted.
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return true;
                            }

                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                          
                            // 1. Eliminar cambios RP
                            var cambiosRP = model.CambiosRP.Include(x => x.Animal).Where(cr => cr.CargaId == idCarga).ToList();
                            // Obtener la lista de animales asociadas a estos RP
                            Trace.TraceInformation($"Se encontraron {cambiosRP.Count} cambios RP a borrar.");
                            // When one animal has several changes in this carga, the one processed
                            // last decides the restored tag; e.g. changes with RPAnterior "A" then
                            // "B" leave RP = "B".
                            foreach (var crp in cambiosRP)
                            {
                                crp.Animal.RP = crp.RPAnterior;
                                animalesCambioRP.Add(crp.Animal);
                            }
                            model.CambiosRP.RemoveRange(cambiosRP);
                            await model.SaveChangesAsync();
                            
                            // 2. Eliminar acciones
                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            model.AccionesASeguir.RemoveRange(model.AccionesASeguir.Where(a => a.CargaId == idCarga));
                            model.AccionesRechazos.RemoveRange(model.AccionesRechazos.Where(a => a.CargaId == idCarga));
                            await model.SaveChangesAsync();

                           // One context returns a single instance per key, so repeated animals
                           // are the same object and the HashSet leaves one UPDATE per animal.
                           HashSet<CDatos.DataModel.Animal> animalesUnicos = new(animalesCambioRP);
                           animalesCambioRP.Clear();
                           animalesCambioRP.AddRange(animalesUnicos);

                           string updateSql = "";
                            foreach (var entity in animalesCambioRP)
                            {
                                // The parameterised update writes the restored RP, or NULL when it
                                // is null, straight to Br_Animales inside the open transaction.
                                updateSql = "UPDATE Br_Animales SET RP=@NuevoValor1 WHERE AnimalId = @EntityId";
                                var parameters = new[]{
                                    new SqlParameter("NuevoValor1", entity.RP ?? (object)DBNull.Value),
                                    new SqlParameter("EntityId", entity.AnimalId)
                                    };
                                model.Database.ExecuteSqlCommand(updateSql, parameters);
                            }

                            transaction.Commit();
                            // Closes the splash shown by LogicaDelBotonEliminar right after
                            // commit.
                            SplashScreenManager.CloseForm();

                            // Everything from here runs after the commit, so the restored tags
                            // stay committed whatever happens to the carga update below.
                            if (Validaciones.CargaVacia(idCarga))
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
                                    // A carga that still holds other events is kept, and only its
                                    // Visible flag is set.
                                    cargaABorrar.Visible = 1;
                                    model.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }

                            await model.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");
                            SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso),true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Caravana Animal...");                           
                            SplashScreenManager.CloseForm();
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaCambioCaravana: " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en EliminarCargaCambioCaravana: " + e.Message);
                return false;
            }

        }
        /// <summary>
        /// Edits the focused row through its EntidadOrigen. The edit dialog returns its result in
        /// the static FrmEditarCambioCaravana.Respuesta, which is revalidated against the database
        /// and written back at the original row's index. If EntidadOrigen is not in listaEntidades
        /// (index -1), the edited result is discarded.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    object row = (VM_CargasCambioRP)gvResultadosDeBusqueda.GetFocusedRow();
                    if (row != null)
                    {
                        row = ((VM_CargasCambioRP)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                        VM_CargasCambioRP row2 = (VM_CargasCambioRP)row;
                        int orden = listaEntidades.IndexOf(row);

                        FrmEditarCambioCaravana f = new FrmEditarCambioCaravana();

                        f.Identificacion = row2.RPAnterior;

                        f.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;

                        f.CargarEntidadEnControles(row2);
                        f.lcTitulo.Text = "Edición Cambio Caravana "+row2.RPAnterior+" / Fecha: "+row2.Fecha.ToShortDateString();
                        f.ShowDialog();
                        VM_CargasCambioRP newEnt = FrmEditarCambioCaravana.Respuesta;

                        using (var model = ConexionActual.CrearDbContext())
                        {
                            // Unlike the bulk import, this lookup lower-cases the stored
                            // identifiers, compares them with RPAnterior as given, and takes the
                            // first animal matching any of the three.
                            var animal = model.Animales.Include(x => x.Descartes).Include(x => x.CambiosRP)
                                .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                && (x.RP.ToLower() == newEnt.RPAnterior || x.Trazabilidad.ToLower() == newEnt.RPAnterior
                                || x.IdentificadorElectronico.ToLower()== newEnt.RPAnterior)).FirstOrDefault();

                            if (animal != null)
                            {
                                RutinasCargas.ValidaCarga_CambioRP( newEnt, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);                                
                            }
                            else
                            {
                                newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                        }
                        // Copying OrigenCargaId keeps an imported row marked with its origin after
                        // editing.
                        newEnt.OrigenCargaId= row2.OrigenCargaId; 
                        if (!orden.Equals(-1))
                        {
                            // Setting an item by index raises a ListChanged event, so the bound
                            // grid shows the replacement.
                            listaEntidades[orden] = newEnt;
                        }
                    }
                }
            }
            // The button is turned off after each edit until a click on a new row turns it back
            // on.
            sbEditar.Enabled = false;
            return;
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the current grid to Excel under the title given here; the next handler does
            // the same to PDF.
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            // Toggles the header row (row 1 of tlpContenido) between hidden at height 0 and shown
            // at 44 pixels, and swaps the icon to match.
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = global::DXApp.Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = global::DXApp.Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Every DateTime cell, Fecha included, is shown as day/month/year without the time.
            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        private void sbAnterior_Click(object sender, EventArgs e)
        {
            LimpiarControles();
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            listaEntidades.Clear();
            agregaRango = false;
        }

        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object row = null;
            // Acts on the focused row's EntidadOrigen; with no focused row, nothing happens.
            row = ((VM_CargasCambioRP)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            if (row != null) Borrar(row);
            Cursor.Current = Cursors.Default;
        }

        private void Borrar(object entidad)
        {
            // Removes one row from the in-memory list after confirmation, matched by old tag and
            // exact Fecha. If several rows match, the loop keeps going and the last match is
            // removed. The database is not touched. When an error, warning or correct filter is
            // active, the grid is rebound to that filter so the removal shows.
            VM_CargasCambioRP buscaEntidad = new VM_CargasCambioRP();
            buscaEntidad = (VM_CargasCambioRP)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogRes = XtraMessageBox.Show("Esta a punto de Eliminar un Cambio de Caravana con fecha " + buscaEntidad.Fecha.ToString() + " para el Animal  " + buscaEntidad.RPAnterior + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogRes == DialogResult.Yes)
            {
                string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                int i = 0, indice = 0;
                bool encontrado = false;
                foreach (VM_CargasCambioRP m in listaEntidades)
                {
                    string rpanterior = ((VM_CargasCambioRP)m).RPAnterior;
                    DateTime fecha = ((VM_CargasCambioRP)m).Fecha;

                    if (rpanterior == buscaEntidad.RPAnterior && fecha == buscaEntidad.Fecha)
                    {
                        indice = i;
                        encontrado = true;
                    }
                    i++;
                }
                // indice defaults to 0, so the encontrado flag is what stops the first row being
                // removed when nothing matched.
                if (encontrado) listaEntidades.RemoveAt(indice);
                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                BindingList<VM_CargasCambioRP> listVM = (BindingList<VM_CargasCambioRP>)listaEntidades;
                listVM.ResetBindings();

                if (rbConError.Checked)
                {
                    BindingList<VM_CargasCambioRP> n = (BindingList<VM_CargasCambioRP>)listaEntidades;
                    var sel = n.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasCambioRP> n = (BindingList<VM_CargasCambioRP>)listaEntidades;
                    var sel = n.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasCambioRP> n = (BindingList<VM_CargasCambioRP>)listaEntidades;
                    var sel = n.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                LimpiarControles();
            }
        }
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasCambioRP> n = (BindingList<VM_CargasCambioRP>)listaEntidades;
                n.ResetBindings();
                gcResultadosDeBusqueda.DataSource = n;
                PonerTotales();
            }
        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasCambioRP> n = (BindingList<VM_CargasCambioRP>)listaEntidades;
                var sel = n.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }

        }
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasCambioRP> n = (BindingList<VM_CargasCambioRP>)listaEntidades;
                var sel = n.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasCambioRP> n = (BindingList<VM_CargasCambioRP>)listaEntidades;
                var sel = n.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        /// <summary>
        /// async void entry point: any exception from saving closes the splash, restores the cursor
        /// and the form, and is shown with the localized save error.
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
        /// Saves the grid list as one carga. The responsible id is parsed from the lookup (0 when
        /// empty), and when editing an existing carga its stored header is updated first. Then
        /// GuardarCarga_CambioRPAsync receives idCarga, date, type, establishment, responsible,
        /// notes and the whole list.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // EditValue holds ResponsableId; a non-numeric value would make Int32.Parse throw,
            // which sbGuardar_Click reports.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = Int32.Parse(sleResponsable.EditValue.ToString());

            // Actualizar la cabecera de lla carga.
            if (Estado == 1 && idCarga > 0)
            {
                using (var model = ConexionActual.CrearDbContext())
                {
                    var myCarga = model.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                        // Only the date part is stored; the picker's time is dropped.
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        // Attach plus the Modified state makes EF write every column of the
                        // header.
                        model.Cargas.Attach(myCarga);
                        model.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;
                        model.SaveChanges();
                    }
                }
            }
            // The whole list is passed, error rows included; RutinasCargas decides which rows get
            // stored.
            bool guardo = await RutinasCargas.GuardarCarga_CambioRPAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasCambioRP>)listaEntidades);

            if (!guardo)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogRes = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            }
            else
            {
                // Cache clearing and the indicator reload happen only after a successful save.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }
            SplashScreenManager.CloseForm();
            BindingList<VM_CargasCambioRP> listVM = (BindingList<VM_CargasCambioRP>)listaEntidades;
            // After saving, only rows without error code 1 are shown. Filters stay off, and after a
            // successful save the row buttons too, until a new import or tag entry turns them on.
            var sel = listVM.Where(m => !(m.CodigoValidacion == 1));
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
            if (!guardo)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }

        private void FrmCargaEventoCambioRPNEW_Load(object sender, EventArgs e)
        {
        }

        private void FrmCargaEventoCambioRPNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same unsaved-row rule as bbNuevoSalir_ElementClick, but here No and Cancel set
            // e.Cancel so the form stays open.
            bool hayRegistrosNoGuardados = false;
            BindingList<VM_CargasCambioRP> listVM = (BindingList<VM_CargasCambioRP>)listaEntidades;
            var res = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (res.Count() > 0)
            {
                hayRegistrosNoGuardados = true;
            }

            if (hayRegistrosNoGuardados)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogRes = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogRes == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogRes == DialogResult.Cancel || dialogRes == DialogResult.No) e.Cancel = true;
            }
            else
            {
                Dispose();
            }
        }
        /// <summary>
        /// Splits an identifier into its leading letters, the digits right after them, and the rest
        /// starting at the first character that is neither letter nor digit. Example: "A12B-1"
        /// gives ("A", 12, "-1"), with "B" dropped. "ABC" has no digits, so its number is
        /// decimal.MaxValue and it sorts after every numbered tag. Null or empty gives ("",
        /// MaxValue, "").
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Extraer la parte de letras iniciales
            string letrasIniciales = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer la parte decimal que sigue a las letras iniciales
            string parteDecimalStr = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Extraer la parte posterior
            string posterior = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Intentar convertir la parte numérica a decimal; manejar casos de error
            decimal parteDecimal = decimal.TryParse(parteDecimalStr, out decimal result)
                                    ? result
                                    : decimal.MaxValue;

            // Retornar la tupla
            return Tuple.Create(letrasIniciales, parteDecimal, posterior);
        }


        /// <summary>
        /// Handles only a column whose FieldName is "RP": the number decides first, then the
        /// letters ignoring case, then the rest ignoring case. Example: "B2" sorts before "A10"
        /// because 2 &lt; 10, and "a5" before "B5" because the numbers tie and "a" precedes "B".
        /// Events from other columns are left unhandled, so the grid compares their values itself.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var part1 = ExtraerPartes(e.Value1?.ToString());
                var part2 = ExtraerPartes(e.Value2?.ToString());

                // Ordenar por la parte decimal primero
                int result = part1.Item2.CompareTo(part2.Item2);
                if (result != 0)
                {
                    e.Result = result;
                }
                else
                {
                    // Si la parte decimal es igual, ordenar por la primera letra de la parte 1
                    result = string.Compare(part1.Item1, part2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (result != 0)
                    {
                        e.Result = result;
                    }
                    else
                    {
                        // Finalmente ordenar por la parte posterior si la primera letra es igual
                        e.Result = string.Compare(part1.Item3, part2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }

        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // After every sort the first row takes focus, so the top row is the focused one after
            // reordering.
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void bbiSeleccionar_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbiCaravana_ElementClick(object sender, NavElementEventArgs e)
        {
                FrmCargaCaravanaCambioRP frm = new((BindingList<VM_CargasCambioRP>)listaEntidades);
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

        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            // Clears any date error, then rewrites short typed text from the parsed value: text of
            // exactly 2 characters, such as a two-digit day, becomes day/month, and a 5-character
            // day/month becomes the full day/month/year.
            this.dxErrorProvider.SetError(this.deFechaCarga, "");
            DateEdit de = sender as DateEdit;
            if (de != null && de.EditValue is DateTime)
            {
                DateTime dateValue = (DateTime)de.EditValue;
                if (de.Text.Length == 2)
                {
                    de.Text = dateValue.ToString("dd/MM");
                }
                else
                if (de.Text.Length == 5)
                {
                    de.Text = dateValue.ToString("dd/MM/yyyy");
                }
            }
        }
    }
}
