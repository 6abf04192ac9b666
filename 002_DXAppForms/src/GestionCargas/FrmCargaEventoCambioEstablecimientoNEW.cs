/*
 * Builds, checks and saves one carga (a batch) of establishment-change events for animals. Every
 * row is a VM_CargasCambioEstablecimiento kept in the BindingList behind listaEntidades, which is
 * bound to the grid. Rows arrive in three ways: from an Excel import, from the two selection
 * dialogs that receive that same list, or from the database when EjecutarBusquedaConsulta opens a
 * stored carga. Imported rows first get local date and duplicate checks, then one batched database
 * match in ValidaCargaCambioEstablecimientoAsync, which fills ErrorValidacion and
 * CodigoValidacion. Those two values drive the row colours, the radio-button filters and the
 * unsaved-rows prompt. Saving hands the whole list and idCarga to RutinasCargas, and deleting
 * removes the carga's changes inside a database transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using System.Diagnostics;
using DevExpress.XtraSplashScreen;
using System.Resources;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Negocio.Clases;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Xml.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoCambioEstablecimientoNEW : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Form-specific message strings; the "AnimalInexistente" entry is written into
        /// ErrorValidacion whenever a row's identifier matches no animal of the current
        /// establishment.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Shared dialog strings, used only for the save and delete error messages shown to the
        /// user.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Field names of the grid columns that were visible straight after PopulateColumns,
        /// captured once in InicializarEstadoDeColumnas before any columns are hidden.
        /// </summary>
        private List<string> columnasCargadas;
        /// <summary>
        /// Replaced with a fresh FocoControles instance each time NuevaCarga starts a new carga.
        /// </summary>
        private FocoControles f;
        /// <summary>
        /// Public holder; NuevaCarga resets it to null, and within this class it is the only use of
        /// the VMUnico type.
        /// </summary>
        public VMUnico EntidadOrigen;
        /// <summary>
        /// Reset to a new, empty EventoAborto each time NuevaCarga runs.
        /// </summary>
        private EventoAborto entidadPrincipal;
        /// <summary>
        /// Backing list for the responsible-person lookup. BuscarResponsable and MasResponsable
        /// replace the reference with a new list and rebind it through a new BindingSource, so a
        /// reference to the old list kept elsewhere no longer reflects the editor.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        /// <summary>
        /// Created empty by InicializarListaDeEntidades.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Master list of carga rows. It is declared as IBindingList but always created as
        /// BindingList&lt;VM_CargasCambioEstablecimiento&gt;, and most methods cast it back to that
        /// type, so any other implementation would make those casts throw. The grid's DataSource
        /// sometimes points at a filtered query instead, but this list stays the full set.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Rows of the current Excel import. It is rebuilt at the start of each import, and
        /// ValidaBuscarEnLista also searches it, so an animal repeated on the same date within one
        /// sheet is caught.
        /// </summary>
        private List<VM_CargasCambioEstablecimiento> listaImportada { get; set; }

        /// <summary>
        /// EjecutarBusquedaConsulta reads this to decide whether Guardar starts enabled.
        /// LogicadelBotonGuardar reads it to decide whether the stored carga header is rewritten
        /// before the rows are saved.
        /// </summary>
        private int estado = 0; // estado 0 = ninguna acción 
        // estado 1 = modificar
        public int Estado
        {
            set { estado = value; }
            get { return estado; }
        }
        /// <summary>
        /// -1 means no carga has been assigned yet, and every check in this class tests for idCarga
        /// &gt; 0. It is set by RutinasCargas.BuscarCarga or from the carga passed to
        /// EjecutarBusquedaConsulta, and NuevaCarga resets it to -1.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Carga type code, passed unchanged to RutinasCargas.BuscarCarga and to
        /// GuardarCarga_CambioEstablecimientoAsync.
        /// </summary>
        private int tipoCarga = 5;
        /// <summary>
        /// When false, an Excel import clears listaEntidades before adding rows. Every assignment
        /// in this class sets it to false, so within this class an import always replaces the
        /// current rows.
        /// </summary>
        private bool agregaRango = false;

        /// <summary>
        /// Public switch read by ConfiguraCarga; when it is true, PrepararParaCarga looks up the
        /// carga id for the selected date before any rows are loaded.
        /// </summary>
        public bool EsAlta = false;


        /// <summary>
        /// Plain holder of nullable ids paired with display strings; within this class it only
        /// serves as the type of the public EntidadOrigen field.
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
        /// The order matters. The empty BindingList must be bound before
        /// InicializarEstadoDeColumnas calls PopulateColumns, so the grid columns come from the
        /// bound list's element type. PonerTotales needs those columns to exist before it can
        /// attach the count summary.
        /// </summary>
        public FrmCargaEventoCambioEstablecimientoNEW()
        {
            InitializeComponent();
            // Both resource managers must exist before any validation or error message runs,
            // because those paths read strings from them without a null check.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            InicializarListaDeEntidades();


            // The DateEdit rejects any date later than the moment the form was built; the mask
            // settings that follow replace the designer's mask with an advancing-caret date mask.
            deFechaCarga.Properties.MaxValue = System.DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = System.DateTime.Now;

            // Loads the responsible-person lookup, then creates and hides grid columns, then adds
            // the footer count that depends on those columns.
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();

        }
        /// <summary>
        /// Resets every working list to a new empty instance. The grid columns are cleared before
        /// binding the new BindingList so the grid does not keep columns from an earlier source;
        /// the columns themselves are rebuilt later by InicializarEstadoDeColumnas.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            animalesSeleccionados = new List<int>();
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasCambioEstablecimiento>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasCambioEstablecimiento>();
        }
        /// <summary>
        /// Rebinds the lookup from the in-memory RepositorioParametros.Responsables cache, not from
        /// the database. Because ValueMember is ResponsableId, the editor's EditValue is the
        /// numeric id, which LogicadelBotonGuardar later parses with int.Parse.
        /// </summary>
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource source = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = source;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        /// <summary>
        /// The lookup is filled by LlenarRepositorios.BuscarResponsable, which receives the editor
        /// by ref together with the current backing list.
        /// </summary>
        private void CargarCombos()
        {
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }
        /// <summary>
        /// Any change of value here starts a new, empty carga through NuevaCarga.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }

        /// <summary>
        /// Imports rows from a user-chosen .xlsx file. Row 1 holds the headers; data rows run from
        /// row 2 to the last used row. Each column is found by its exact header text, so the
        /// template's header names are the contract. If an exception occurs, the catch block undoes
        /// the grid suspension only if it had started, closes the splash, and rethrows to the
        /// caller.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            // Records whether BeginUpdate ran and the focus handler was detached, so the catch
            // block undoes exactly those two steps and nothing more.
            bool enActualizacion = false;
            try
            {

                // Busca la ruta del  archivo 
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                // If the dialog is cancelled, the method returns without touching the list, the
                // grid or the splash.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        // The list is cleared before the splash appears and before the file is
                        // opened, so a file that fails to open still leaves the grid empty.
                        if (agregaRango == false)
                            listaEntidades.Clear();

                        // From here on the splash must be closed on every exit path: the success
                        // path closes it at the end, and the catch block closes it with false.
                        SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                        // obtiene el número de la última filas y columnas con datos
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;


                        // Running order number given only to kept rows, so skipped blank rows use
                        // no number. For example, if sheet rows 2 and 4 have identifiers and row 3
                        // is blank, they get Orden 1 and 2.
                        int sec = 1;

                        // Header texts are stored 0-based while worksheet columns are 1-based,
                        // which is why every FindIndex result below has 1 added before it is used
                        // as a column number.
                        List<String> columnas = new List<string>();
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        listaImportada = new List<VM_CargasCambioEstablecimiento>();
                        listaImportada.Clear();

                        // Suspends grid repainting and detaches the focus handler so adding many
                        // rows does not redraw or fire focus changes once per row.
                        this.gcResultadosDeBusqueda.BeginUpdate();
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        enActualizacion = true;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();


                        // Row 1 is the header row, so data starts at row 2; the upper bound
                        // includes the last used row.
                        for (int i = 2; i <= ultimafila; i++)
                        {

                            // A row is skipped only when all three identifier cells are blank or
                            // whitespace; one non-blank identifier is enough to keep it.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1))
                                &&
                                    string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1))
                                    &&
                                    string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1))
                                    )
                            {
                                continue;
                            }


                            VM_CargasCambioEstablecimiento entidad = new VM_CargasCambioEstablecimiento();


                            // En excel las columnas llevan el  mismo nombre 

                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                // Identifiers are tried in a fixed priority, Caravana first, then
                                // Trazabilidad, then IdentificadorElectronico, and the first
                                // non-empty one is stored in RP whatever column it came from.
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

                            // The remaining cells are copied as read; Notas goes to Observaciones
                            // and Establecimiento goes to EstablecimientoNuevo.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.EstablecimientoNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Establecimiento") + 1);
                            entidad.Orden = sec;
                            sec++;
                            // Estado 0 marks the row as not yet stored, which is what the closing
                            // prompt and the edit/delete enabling look for.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 4; // Excel Spreadsheet 

                            // Only the first failing local check is recorded because the checks
                            // form an else-if chain. Failing rows are still added, so they show in
                            // red instead of disappearing. The literal 01/01/1900 parses to the
                            // same date whether the culture reads day or month first, and it is
                            // treated as a missing date.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {

                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (BuscarEnLista_CambioRPNuevo(entidad.RPNuevo, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe un animal con la caravana nueva en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            listaImportada.Add(entidad);
                        }

                        // Validaciones de todos los aniamles que se cargaron.

                        await ValidaCargaCambioEstablecimientoAsync(listaImportada);




                        // Inserta en lista todos los registros creados o actualizar ok
                        BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;

                        // Sorts the grid by Orden ascending so rows appear in sheet order and not
                        // in arrival order.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (var entidadOrigen in listaImportada)
                        {
                            // Edit and delete work through EntidadOrigen, so a row with no origin
                            // is made to point at itself.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }
                        // The handler is reattached before EndUpdate, then called once directly
                        // with null arguments in place of the focus events that were suppressed
                        // during the update.
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        this.gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }

                }

            }

            catch
            {
                // Undo the suspension only if it had actually begun; calling EndUpdate without a
                // matching BeginUpdate is avoided this way.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // Rethrows the original exception; bbiExcel_ElementClick catches it and shows its
                // full text.
                throw;
            }


        }

        /// <summary>
        /// Pregunta si un numero de RP Nuevo Ya esta cargado en la carga anterior para no duplicar el CE.
        /// </summary>
        /// <param name="rp"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        private bool BuscarEnLista_CambioRPNuevo(string rp, DateTime fecha)
        {
            // Returns true at the first row whose RPNuevo equals rp; an empty rp never matches,
            // and the fecha argument takes no part in the comparison.
            bool yaExiste = false;

            foreach (var entidad in listaEntidades)
            {

                var MiAnimal = (VM_CargasCambioRP)entidad;
                if (rp != "")
                {
                    if (rp == MiAnimal.RPNuevo)
                    {
                        return true;

                    }

                }

            }

            return yaExiste;
        }


        /// <summary>
        /// Runs on a thread-pool thread so the UI stays responsive. It loads, in a single query,
        /// every animal of the current establishment whose RP, Trazabilidad or
        /// IdentificadorElectronico is among the imported identifiers, then matches each row in
        /// memory. Matched rows are handed to RutinasCargas for the establishment-change rules;
        /// unmatched rows are marked as errors.
        /// </summary>
        public async Task ValidaCargaCambioEstablecimientoAsync(List<VM_CargasCambioEstablecimiento> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Crear un HashSet con los valores de rpList para bús.queda rápida
                var rpListHashSet = listaAnimales.Select(y => y.RP).Where(y => !string.IsNullOrEmpty(y)).ToHashSet();
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // Ejecutar la consulta y cargar los datos en memoria en una sola llamada
                    var animalesEncontrados = db.Animales.Include(x => x.CambiosEstablecimiento).Include(x => x.Descartes).
                        Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (rpListHashSet.Contains(x.RP) || rpListHashSet.Contains(x.Trazabilidad) || rpListHashSet.Contains(x.IdentificadorElectronico))).AsNoTracking().ToList();


                    foreach (var entidad in listaAnimales)
                    {

                        // Intentar encontrar el animal por RP, luego por trazabilidad, y luego por IdentificadorElectronico
                        Animal animal = animalesEncontrados.FirstOrDefault(x => x.RP?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true) ??
                        animalesEncontrados.FirstOrDefault(x => x.Trazabilidad?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true) ??
                        animalesEncontrados.FirstOrDefault(x => x.IdentificadorElectronico?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) == true);
                        if (animal == null)
                        {

                            // Falls back to AnimalId for rows that already carry one; this search
                            // only covers animals already loaded by identifier.
                            if (entidad.AnimalId > 0)
                                animal = animalesEncontrados.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_CambioEstablecimiento(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                                       
                        }
                        else
                        {
                            // CodigoValidacion 1 is the error code that the Con Errores filter,
                            // the closing prompt and the post-save view all test for.
                            entidad.ErrorValidacion = this.resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }


        private async void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;

            try
            {



                // Both -1 and 0 count as no carga, so the lookup runs for either. BuscarCarga
                // receives the date, the type code, the current id and the establishment.
                if (!(idCarga > 0))
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);




                // Looks among the main window's MDI children for a form of this type, which may be
                // this same form, and brings it to the front before the file dialog opens.
                Form frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioEstablecimientoNEW);
                if (frm != null)
                {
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

                // Default Checked en Todos
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                // Adds the footer count again now that rows and columns are in place.
                PonerTotales();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the Excel template to a new timestamped file and opens it. The template lives at
        /// StartupPath\PLANTILLAS\CambioEstablecimiento.xlsx; when it is missing, it is generated
        /// first. Generation runs outside the try block, so its exceptions are not turned into the
        /// message box below.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Lista de columnas que aceptan cargar
            string archivoOriginal = Path.Combine(Application.StartupPath, "PLANTILLAS", "CambioEstablecimiento.xlsx");

            // Si la plantilla no existe, la genera
            if (!File.Exists(archivoOriginal))
            {
                // These header texts must match exactly the names ImportarExcelSpreadSheet looks
                // up; renaming one here without changing the import breaks that column.
                List<string> columnas = new List<string>
            {
                "Caravana",
                "Trazabilidad",
                "IdentificadorElectronico",
                "Fecha",
                "Establecimiento",
                "Responsable",
                "Accion",
                "Rechazo",
                "Notas"
            };
                Operatoria.ExportarListaAExcel(columnas, "CambioEstablecimiento");
            }

            try
            {
                // 1) Asegurar que exista la ruta en Settings; si no existe, usar Mis Documentos\Criar
                string destinoBase = Properties.Settings.Default.UltimaRutaExportacion;

                // Falls back to Documents\Criar when the saved folder is empty or no longer
                // exists. CreateDirectory does nothing if the folder is already there.
                if (string.IsNullOrWhiteSpace(destinoBase) || !Directory.Exists(destinoBase))
                {
                    destinoBase = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Criar");
                    Directory.CreateDirectory(destinoBase);
                }

                // 2) Guardar (o restablecer) la ruta en Settings
                Properties.Settings.Default.UltimaRutaExportacion = destinoBase;
                Properties.Settings.Default.Save();

                // 3) Construir nombre de archivo con timestamp (yyyyMMdd_HHmmss)
                string nombreArchivo = $"CambioEstablecimiento{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The timestamp has second resolution and File.Copy is called with overwrite
                // false, so two copies made within the same second throw, and the message box
                // below reports it.
                string destino = Path.Combine(destinoBase, nombreArchivo);

                // 4) Copiar la plantilla original al destino
                File.Copy(archivoOriginal, destino, overwrite: false);

                // 5) Abrir el archivo recién copiado con el programa asociado
                Process.Start(destino);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// Adds a "Total" row count to the footer of the first visible column. The column's
        /// summaries are cleared first, so repeated calls do not stack summaries. Each call also
        /// subscribes one more footer-draw handler that left-aligns the column captured in that
        /// call. With no visible columns, nothing is changed.
        /// </summary>
        private void PonerTotales()
        {
            if (this.gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible
                GridColumn firstColumn = this.gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem MySummaryItem = new GridColumnSummaryItem();

                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                MySummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The display format wraps the count in an HTML paragraph; for example, a count of
                // 12 is formatted as "Total: 12" inside that markup.
                MySummaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(MySummaryItem);

                // Configurar la alineación del texto del pie de página para la primera columna
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Public entry used before loading a carga; it only acts when EsAlta is true.
        /// </summary>
        public void PrepararParaCarga()
        {
            ConfiguraCarga();
        }
        private void ConfiguraCarga()
        {


            // Only for a new carga does this look up, or obtain from RutinasCargas, the carga id
            // for the selected date, the type code and the current establishment.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

        }

        private void LimpiarControles()
        {
        }



        /// <summary>
        /// Switches the three header editors between read-only and editable together; any exception
        /// raised while doing so is swallowed.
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
        /// Opens a stored carga. It takes the id when the carga is not null, fills the header,
        /// appends the stored rows with grid updates suspended, and sets the buttons for viewing.
        /// Rows are appended to whatever listaEntidades already holds. A null carga leaves the
        /// header and id unchanged and adds no rows.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (carga != null)
                idCarga = carga.CargaId;


            CargarInfoCarga(carga);

            this.gcResultadosDeBusqueda.BeginUpdate();

            // The focus handler is detached while rows are appended and then called once directly,
            // as in the import.
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            this.gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura(true);
            // After the shared read-only call, the three header editors are set back to editable
            // one by one, so the header ends up editable.
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;


            // Guardar starts enabled only when Estado is 1; for other states it stays disabled
            // until another action enables it.
            if (Estado == 1) // si ya estaba en modificación la carga puedo agregar pero no modificar datos de cabecera.
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;

            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;
            sbAnterior.Visible = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            // Opciones  de carga 
            bbiBorrarCarga.Visible = true;





            Cursor.Current = Cursors.Default;



        }

        /// <summary>
        /// Copies the carga's date and notes into the header. The responsible person is set only
        /// when the carga has one, so otherwise the editor keeps its previous selection. A null
        /// carga changes nothing.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {

            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;


                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;

            }
        }

        /// <summary>
        /// Loads every establishment change of the carga with its related entities eagerly
        /// included, maps each one to a grid row, and appends the rows. Rows are collected first
        /// and appended only after the query has finished, so a database error leaves the list
        /// unchanged and is shown in a message box.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasCambioEstablecimiento> listaResultado = new List<VM_CargasCambioEstablecimiento>();
                BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaDeEntidadesGenerica;


                if (carga != null)
                {
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        var _list = db.CambiosEstablecimientos
                            .Include(x => x.Responsable)
                            .Include(x => x.Animal)
                            .Include(x => x.EstablecimientoOrigen)
                            .Include(x => x.EstablecimientoDestino)
                            .Include(x => x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Include(x => x.AccionASeguir)
                            .Include(x => x.AccionASeguir.Accion)
                            .Where(x => x.CargaId == carga.CargaId)
                            .ToList();


                        foreach (var eo in _list)
                        {

                            VM_CargasCambioEstablecimiento entidad = new VM_CargasCambioEstablecimiento();

                            // Changes without a loaded Animal are skipped entirely, so they never
                            // appear in the grid.
                            if (eo.Animal != null)
                            {
                                entidad.AnimalId = eo.AnimalId;

                                // Same identifier priority as the import: RP, then Trazabilidad,
                                // then IdentificadorElectronico; the first non-empty value becomes
                                // RP.
                                if (eo.Animal.RP != null && eo.Animal.RP != "")
                                    entidad.RP = eo.Animal.RP;
                                else if (eo.Animal.Trazabilidad != null && eo.Animal.Trazabilidad != "")
                                    entidad.RP = eo.Animal.Trazabilidad;
                                else if (eo.Animal.IdentificadorElectronico != null && eo.Animal.IdentificadorElectronico != "")
                                    entidad.RP = eo.Animal.IdentificadorElectronico;


                                if (eo.EstablecimientoDestino != null)
                                {
                                    entidad.EstablecimientoDestinoId = eo.EstablecimientoDestinoId;
                                    entidad.EstablecimientoNuevo = eo.EstablecimientoDestino.Nombre;
                                }
                                if (eo.EstablecimientoOrigen != null)
                                {
                                    entidad.EstablecimientoOrigenId = eo.EstablecimientoOrigenId;
                                    entidad.EstablecimientoAnterior = eo.EstablecimientoOrigen.Nombre;
                                }
                                if (eo.AccionASeguir != null && eo.AccionASeguir.Accion != null)
                                {
                                    entidad.AccionId = eo.AccionASeguir.AccionId;
                                    entidad.Accion = eo.AccionASeguir.Accion.Detalle;
                                }
                                if (eo.AccionRechazo != null && eo.AccionRechazo.Rechazo != null)
                                {
                                    entidad.RechazoId = eo.AccionRechazo.RechazoId;
                                    entidad.Rechazo = eo.AccionRechazo.Rechazo.Detalle;
                                }



                                entidad.RPNuevo = eo.RPNuevo;



                                entidad.Peso = eo.Peso;

                                entidad.Observaciones = eo.Observaciones;
                                entidad.Fecha = eo.Fecha;

                                if (eo.Responsable != null)
                                {
                                    entidad.ResponsableId = eo.ResponsableId;
                                    entidad.Responsable = eo.Responsable.Nombre;
                                }
                                // Orden is copied only when stored; otherwise it keeps the view
                                // model's default value.
                                if (eo.OrdenCarga.HasValue)
                                    entidad.Orden = eo.OrdenCarga.Value;

                                entidad.Estado = 1;                         // Viene de la BD por lo tanto ya se actualizó 
                                // The stored validation text is kept, so RowStyle colours stored
                                // rows by it before the Estado 1 grey overrides it.
                                entidad.ErrorValidacion = eo.ErrorValidacion;
                                if (!listaResultado.Contains(entidad))
                                    listaResultado.Add(entidad);

                            }

                        }
                    }
                }


                // Each row points at itself as origin, as in the import, so edit and delete can
                // find it.
                foreach (VM_CargasCambioEstablecimiento MiVM in listaResultado)
                {
                    if (MiVM.EntidadOrigen == null)
                    {
                        MiVM.EntidadOrigen = MiVM;
                    }

                    listVM.Add(MiVM);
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


        /// <summary>
        /// Enables Editar and Eliminar only when the focused row has Estado 0, that is, not yet
        /// stored; clicking a stored row leaves both buttons as they were. GetFocusedRow returns
        /// the row object whether the grid shows the full list or a filtered query.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {


            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    dynamic entidad = (VM_CargasCambioEstablecimiento)gvResultadosDeBusqueda.GetFocusedRow();

                    if (entidad != null)
                    {
                        entidad = (VM_CargasCambioEstablecimiento)gvResultadosDeBusqueda.GetFocusedRow();
                        VM_CargasCambioEstablecimiento entidadAnterior = (VM_CargasCambioEstablecimiento)entidad;
                        if (entidadAnterior.Estado == 0)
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
        /// A double-click opens the animal's card only when the focused row has an AnimalId; rows
        /// without one do nothing.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            dynamic entidad = null;


            entidad = (VM_CargasCambioEstablecimiento)gvResultadosDeBusqueda.GetFocusedRow();

            if (entidad != null)
            {

                VM_CargasCambioEstablecimiento entidadAnterior = (VM_CargasCambioEstablecimiento)entidad;
                if (entidadAnterior.AnimalId.HasValue)
                    ConsultarRegistro(entidadAnterior.AnimalId.Value);

            }
        }
        /// <summary>
        /// Loads the animal and its indicators in one context. If a FrmFichaAnimalEventos is
        /// already among this form's MDI children, that form is brought to the front and no new
        /// card is opened. A missing animal produces an error message.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal animal = null;

            Cursor.Current = Cursors.WaitCursor;

            using (Model db = ConexionActual.CrearDbContext())
            {
                animal = db.Animales.FirstOrDefault(x => x.AnimalId == idAni);


                IndicadoresAnimal IndAni = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);



                if (animal != null)
                {
                    Form frm = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);
                    if (frm != null)
                    {
                        frm.BringToFront();
                        return;
                    }


                    DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos Ficha = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();



                    Ficha.VMAnimal = IndAni;
                    Ficha.Bovino = animal;

                    Ficha.Show();
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    var result = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }
            }
            Cursor.Current = Cursors.Default;

        }


        /// <summary>
        /// Creates a column for each bound property, records the visible field names, then hides
        /// the internal columns by name. PopulateColumns names each column "col" plus its field
        /// name, which the name tests below depend on. The width settings use ColumnByFieldName, so
        /// ErrorValidacion, RP and Observaciones must exist on the view model.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {

            columnasCargadas = new List<string>();

            this.gvResultadosDeBusqueda.PopulateColumns();


            var columnasACargarLista = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string nombreCol in columnasACargarLista)
            {
                columnasCargadas.Add(nombreCol);
            }
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (GridColumn col in columnas)
            {

                if (col.Name == "colEstado")
                    col.Visible = false;

                if (col.Name == "colCodigoValidacion")
                    col.Visible = false;


                // Hides every column whose name ends in "Id", for example colAnimalId or
                // colResponsableId, so only display text is visible.
                if (col.Name.EndsWith("Id"))
                    col.Visible = false;

                if (col.Name == "colValidacion")
                    col.Visible = false;

                if (col.Name == "colEntidadOrigen")
                    col.Visible = false;

                if (col.Name == "colCambioDG")
                    col.Visible = false;

                if (col.Name == "colLinea")
                    col.Visible = false;


            }
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // Custom sort mode is what makes the grid call gvResultadosDeBusqueda_CustomColumnSort
            // for RP; without it, RP sorts as plain text.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        /// <summary>
        /// Resets the form to a new, empty carga: no id, today's date as the ceiling and value,
        /// reloaded responsible people, an editable header and an empty row list. The button to
        /// delete a whole carga is hidden because there is no stored carga yet.
        /// </summary>
        private void NuevaCarga()
        {
            LimpiarControles();
            idCarga = -1;


            f = new Negocio.Clases.FocoControles();


            deFechaCarga.Properties.MaxValue = System.DateTime.Now;
            deFechaCarga.EditValue = System.DateTime.Now;


            entidadPrincipal = null;
            EntidadOrigen = null;
            CargarCombos();


            EstablecerControlesEnSoloLectura(false);


            entidadPrincipal = new EventoAborto();
            agregaRango = false;

            // Si es una carga Nueva Limpiar 
            listaEntidades.Clear();
            flpBotones.Visible = true;

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            bbiBorrarCarga.Visible = false;
        }

        /// <summary>
        /// Colours each data row from its ErrorValidacion text, compared after lower-casing: text
        /// starting with "ok" gives white, exactly "insertado" gives dark green, text starting with
        /// "advertencia" gives light yellow, and any other non-empty text gives red. Empty text
        /// leaves the default look. The Estado check runs afterwards and overrides everything, so a
        /// stored row with "OK" ends up grey.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Cambia Color de la Fila si tuviera un error de validacion en la entidad 
            GridView view = sender as GridView;


            if (e.RowHandle >= 0)
            {

                // Recupera estado de validación y muestra los colores.
                var estadoValidacion = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (estadoValidacion != "")
                {

                    if (estadoValidacion.ToLower().StartsWith("ok", StringComparison.Ordinal))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }

                    else
                  if (estadoValidacion.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;

                        e.HighPriority = true;
                    }
                    else
                    if (estadoValidacion.ToLower().StartsWith("advertencia", StringComparison.Ordinal))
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

                // The check compares the display text "1", not the integer value.
                var estadoEntidad = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estadoEntidad == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }

                GridView detailView = sender as GridView;
                if (detailView == null) return;
                if (e.RowHandle >= 0 || detailView.GroupCount == 0) return;

                // Obtener los valores de los resúmenes del grupo
                Hashtable summaryValues = detailView.GetGroupSummaryValues(e.RowHandle);

                GridSummaryItem summaryItem = detailView.GroupSummary[0];

                Int32 miR = Convert.ToInt32(summaryValues[summaryItem]);
            }
        }



        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// The Plus and Delete buttons carry the tags "MAS" and "DELETE" from the designer. The
        /// combo button has no tag, so clicking it falls through both tests.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string MyTag = System.Convert.ToString(e.Button.Tag);
            if (MyTag == "MAS")
            {
                MasResponsable();
            }
            if (MyTag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Opens the responsible-person editor in create mode as a modal dialog. After it closes,
        /// the active responsible people are reloaded from the database, whatever the dialog's
        /// result, and written back to the shared RepositorioParametros.Responsables cache before
        /// the lookup is rebound.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable f = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();

            Responsable entidadActual = null;
            f.PrepararFormulario(Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entidadActual, null);
            f.ShowDialog();



            using (Model db = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the cached entities are plain objects and stay usable
                // after the context is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource source = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = source;
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }


        /// <summary>
        /// The Delete key closes the popup and clears the selection, the same effect as the DELETE
        /// button.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {

            SearchLookUpEdit edit = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Closes the form directly when no row is pending. Pending means Estado 0 and
        /// CodigoValidacion not 1. For example, with one error row, one stored row and one valid
        /// unsaved row the count is 1, so the user is asked; Yes disposes the form, while No or
        /// Cancel keep it open.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
            var s = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);

            if (s.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                Dispose();
            }
        }
        /// <summary>
        /// Resolves rp to an animal of the current establishment, trying RP first, then
        /// IdentificadorElectronico, then Trazabilidad. It then checks whether the grid or this
        /// import already has a row whose RP equals any of that animal's three identifiers, with
        /// exactly the same DateTime. If no animal is found, all three identifiers stay empty and
        /// the method returns false.
        /// </summary>
        private bool ValidaBuscarEnLista(String rp, DateTime fecha)
        {
            bool yaExiste = false;

            string MiRP = "";
            string MiIndiElec = "";
            string MiTrazabilidad = "";
            Animal MiAnimal;
            using (Model db = ConexionActual.CrearDbContext())
            {
                Animal AnimalRecuperado = db.Animales.FirstOrDefault(x => x.RP != "" && x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (AnimalRecuperado == null)
                {
                    AnimalRecuperado = db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
                MiAnimal = AnimalRecuperado;

                if (MiAnimal != null)
                {
                    MiRP = MiAnimal.RP;
                    MiIndiElec = MiAnimal.IdentificadorElectronico;
                    MiTrazabilidad = MiAnimal.Trazabilidad;
                }
            }




            // The six loops return at the first hit. Grid rows are searched before import rows,
            // and RP before Trazabilidad before IdentificadorElectronico. For example, with an
            // animal whose RP is A12 and whose Trazabilidad is T9, a sheet row identified as T9 on
            // date d matches a grid row with RP A12 on date d in the first loop.
            foreach (var entidad in listaEntidades)
            {

                var MiAnimalCE = entidad as VM_CargasCambioEstablecimiento;
                if (MiRP != "")
                {
                    // In-memory comparisons use ==, so they are ordinal and case-sensitive, unlike
                    // the database lookup above.
                    if ((MiRP == MiAnimalCE.RP) && fecha == MiAnimalCE.Fecha)
                    {
                        return true;

                    }

                }

            }

            foreach (var entidad in listaEntidades)
            {

                var MiAnimalCE = entidad as VM_CargasCambioEstablecimiento;
                if (MiTrazabilidad != "")
                {
                    if ((MiTrazabilidad == MiAnimalCE.RP) && fecha == MiAnimalCE.Fecha)
                    {
                        return true;

                    }

                }

            }

            foreach (var entidad in listaEntidades)
            {
                var MiAnimalCE = entidad as VM_CargasCambioEstablecimiento;
                if (MiIndiElec != "")
                {
                    if ((MiIndiElec == MiAnimalCE.RP) && fecha == MiAnimalCE.Fecha)
                    {
                        return true;

                    }

                }


            }

            // Searching listaImportada catches an animal repeated on the same date earlier in the
            // same sheet, because rows are added to that list as they are read.
            foreach (var entidad in listaImportada)
            {

                var MiAnimalCE = entidad as VM_CargasCambioEstablecimiento;
                if (MiRP != "")
                {
                    if ((MiRP == MiAnimalCE.RP) && fecha == MiAnimalCE.Fecha)
                    {
                        return true;

                    }

                }

            }

            foreach (var entidad in listaImportada)
            {
                var MiAnimalCE = entidad as VM_CargasCambioEstablecimiento;
                if (MiTrazabilidad != "")
                {
                    if ((MiTrazabilidad == MiAnimalCE.RP) && fecha == MiAnimalCE.Fecha)
                    {
                        return true;

                    }

                }

            }

            foreach (var entidad in listaImportada)
            {
                var MiAnimalCE = entidad as VM_CargasCambioEstablecimiento;
                if (MiIndiElec != "")
                {
                    if ((MiIndiElec == MiAnimalCE.RP) && (fecha == MiAnimalCE.Fecha))
                    {
                        return true;

                    }

                }

            }


            return yaExiste;
        }



        /// <summary>
        /// Opens a print preview of the grid titled with the form text. The subtitle is the
        /// establishment name followed by the owner's name in parentheses; with no owner the
        /// parentheses are empty, because concatenating a null string adds nothing.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string establecimiento = null;

            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                establecimiento = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;


            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + establecimiento + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// Asks for confirmation and, only for a stored carga (idCarga &gt; 0), deletes it through
        /// EliminarCarga. On success it clears the active-animal cache, hides the form, refreshes
        /// the bull data and the animal indicators, then disposes the form. On failure it closes
        /// the splash and reports the error. The form is disabled while this runs.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            this.Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Cambios de Establecimiento correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";




            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                if (idCarga > 0)
                {

                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando CambiosEstablecimiento...");
                        if (!(await EliminarCarga()))
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        }
                        else
                        {
                            AnimalCache.ClearCacheAnimalesActivos();                            
                            Hide();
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
        /// Deletes every establishment change of the carga and the Pesadas rows with the same
        /// CargaId inside one transaction, then commits. Afterwards it either removes the carga,
        /// when Validaciones reports it empty, or sets its Visible flag to 1, and recomputes the
        /// movements of the affected animals. The carga-not-found case returns false without
        /// changing anything.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            List<Animal> animalesCambioEstablecimiento = new List<Animal>();

            Cursor.Current = Cursors.WaitCursor;
            try
            {


                using (Model db = ConexionActual.CrearDbContext())
                {
                    using (var transaction = db.Database.BeginTransaction())
                    {

                        try
                        {
                            Trace.TraceInformation("Iniciando EliminarCargaCambioEstablecimiento..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            Carga carga = db.Cargas.Find(idCarga);
                            if (carga == null)
                            {
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            var cambiosEstablecimientos = db.CambiosEstablecimientos
                                .Include(x => x.Animal)
                                .Where(cest => cest.CargaId == idCarga).ToList();

                            Trace.TraceInformation(String.Format("Eliminando carga con ID: {0}", idCarga));


                            // The animals are collected before RemoveRange because the removed
                            // change rows are what carry the Animal navigation needed for the
                            // movement update.
                            foreach (var cest in cambiosEstablecimientos)
                            {
                                Animal bovino = cest.Animal;
                                animalesCambioEstablecimiento.Add(bovino);
                            }

                            Trace.TraceInformation(String.Format("Se encontraron {0} cambios de establecimientos a borrar.", cambiosEstablecimientos.Count));
                            db.CambiosEstablecimientos.RemoveRange(cambiosEstablecimientos);
                            db.SaveChanges();
                            await db.SaveChangesAsync();

                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            db.Pesadas.RemoveRange(db.Pesadas.Where(s => s.CargaId == idCarga));
                            db.SaveChanges();
                            await db.SaveChangesAsync();

                            transaction.Commit();

                            // Closes the splash opened by LogicaDelBotonEliminar; a second splash
                            // is opened below for the movement update.
                            SplashScreenManager.CloseForm();


                            if (Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                Carga cargaABorrar = db.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    db.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                Carga cargaABorrar = db.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    db.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }
                            // This save runs after the commit, so removing or hiding the carga is
                            // not part of the transaction above.
                            await db.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");


                            SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Establecimiento Animal");
                            Indicadores.ActualizarMovimientosBovino(animalesCambioEstablecimiento);
                            SplashScreenManager.CloseForm();


                            Cursor.Current = Cursors.Default;

                            return true;
                        }

                        catch (Exception ex)
                        {   
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaCambioEstablecimiento: " + ex.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error en EliminarCargaCambioEstablecimiento: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Opens the single-row editor for the focused row's origin entity and reads the edited
        /// copy from the editor's static Respuesta. The edited copy is validated again against a
        /// newly loaded animal and put back at the origin's position in the list. If the origin is
        /// not in listaEntidades, the index is -1 and nothing is replaced. Editar is disabled
        /// afterwards in every case.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                dynamic entidad = (VM_CargasCambioEstablecimiento)gvResultadosDeBusqueda.GetFocusedRow();

                if (entidad != null)
                {
                    entidad = ((VM_CargasCambioEstablecimiento)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_CargasCambioEstablecimiento entidadOrigen = (VM_CargasCambioEstablecimiento)entidad;
                    int index = listaEntidades.IndexOf(entidad);


                    // Crea un Form de Carga de CE unitaria 

                    DXApp.Forms.Eventos.FrmEditarCambioEstablecimiento f = new Forms.Eventos.FrmEditarCambioEstablecimiento();
                    f.Identificacion = entidadOrigen.RP;
                    f.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;

                    f.CargarEntidadEnControles(entidadOrigen);
                    f.lcTitulo.Text = "Edición CambioEstablecimiento " + entidadOrigen.RP + " / Fecha: " + entidadOrigen.Fecha.ToShortDateString();
                    f.ShowDialog();

                    VM_CargasCambioEstablecimiento newEnt = DXApp.Forms.Eventos.FrmEditarCambioEstablecimiento.Respuesta;


                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        Animal AnimalRecuperado = db.Animales.Include(x => x.CambiosEstablecimiento).Include(x => x.Descartes).
                             Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();



                        if (AnimalRecuperado != null)
                        {
                            RutinasCargas.ValidaCarga_CambioEstablecimiento(newEnt, AnimalRecuperado, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            
                        }
                        else
                        {
                            newEnt.ErrorValidacion = this.resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }

                    // The origin channel (Excel, range, caravana and so on) is carried over from
                    // the row being replaced.
                    newEnt.OrigenCargaId = entidadOrigen.OrigenCargaId;


                    if (index != -1)
                    {
                        // Assigning through the indexer raises an item-change notification on the
                        // BindingList, so the grid redraws that row.
                        listaEntidades[index] = newEnt;
                    }
                }
            }
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Exports the grid as it is currently shown, with the fixed title text given here.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        /// <summary>
        /// Toggles the header-editor row of tlpContenido between 0 and 44 pixels and swaps the
        /// button icon. The designer starts that row at 42, so the first click hides it, and
        /// showing it again restores it at 44.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = global::DXApp.Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;

            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = global::DXApp.Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        /// <summary>
        /// Shows every DateTime cell as dd/MM/yyyy without its time part; sorting and comparisons
        /// still use the full value.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DateTime date;
            if (e.Value is DateTime)
            {
                date = (DateTime)e.Value;

                e.DisplayText = date.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Removes every row from the in-memory list and resets the filter captions. Stored rows in
        /// the database are not touched.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            LimpiarControles();

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            listaEntidades.Clear();
            agregaRango = false;
        }

        /// <summary>
        /// Deletes the focused row's origin entity after Borrar asks for confirmation; with no
        /// focused row, nothing happens.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            dynamic entidad = null;
            entidad = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasCambioEstablecimiento)?.EntidadOrigen;

            if (entidad != null)
                Borrar(entidad);

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// After confirmation, removes from the in-memory list the row with the same RP and the
        /// same DateTime. Because the loop keeps updating posicion, the last match is the one
        /// removed; for example, with rows [A,d], [B,d], [A,d], index 2 goes. When a filter is
        /// active, the filtered query is rebound so the removed row also disappears from the
        /// filtered view.
        /// </summary>
        private void Borrar(dynamic entidad)
        {
            VM_CargasCambioEstablecimiento entidadOrigen = new VM_CargasCambioEstablecimiento();

            entidadOrigen = (VM_CargasCambioEstablecimiento)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de Eliminar un Cambio de Establecimiento con fecha " + entidadOrigen.Fecha.ToString() + " para el Animal  " + entidadOrigen.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {


                string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                int auxI = 0;
                int posicion = 0;
                bool encontrado = false;
                foreach (var item in listaEntidades)
                {
                    string RP = ((dynamic)item).RP;
                    DateTime fecha = ((dynamic)item).Fecha;
                    if ((RP == entidadOrigen.RP) && fecha == entidadOrigen.Fecha)
                    {
                        posicion = auxI;
                        encontrado = true;
                    }

                    auxI++;

                }
                if (encontrado)
                    listaEntidades.RemoveAt(posicion);


                // Adds one more subscription of the static OnListChanged on every deletion.
                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);

                BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
                // ResetBindings tells anything bound to the full list to reread it completely.
                listVM.ResetBindings();

                if (rbConError.Checked)
                {
                    BindingList<VM_CargasCambioEstablecimiento> listVM1 = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
                    var s = listVM1.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = s;

                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasCambioEstablecimiento> listVM1 = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
                    var s = listVM1.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = s;

                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasCambioEstablecimiento> listVM1 = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
                    var s = listVM1.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = s;

                    PonerTotales();
                }
                LimpiarControles();
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        /// <summary>
        /// Rebinds the full BindingList, which brings back live change notifications after a filter
        /// had replaced the DataSource.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
                listVM.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listVM;

                PonerTotales();
            }
        }

        /// <summary>
        /// CodigoValidacion 1 is the error code. The filtered source is a plain LINQ query and not
        /// a binding list, so it raises no change notifications, which is why Borrar rebinds it
        /// after a deletion.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
                var s = listVM.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = s;

                PonerTotales();
            }
        }

        /// <summary>
        /// CodigoValidacion 2 selects the rows with warnings.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
                var s = listVM.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = s;

                PonerTotales();
            }
        }

        /// <summary>
        /// CodigoValidacion 0 selects the rows that passed validation.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
                var s = listVM.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = s;

                PonerTotales();
            }
        }

        /// <summary>
        /// async void handler: any exception from the save is caught here, where the splash is
        /// closed, the cursor restored, the form re-enabled and the message shown, since nothing
        /// above this handler could catch it.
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
        /// Saves the carga. First it rewrites the stored header when the form was opened for
        /// modification, then it passes the whole row list to RutinasCargas. Whatever the result,
        /// the grid is then rebound to the non-error rows and the filter radios are hidden. On
        /// success the row buttons are disabled; on failure they are enabled again so the user can
        /// correct and retry.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;

            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;

            SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // An empty lookup leaves ResponsableId at 0, which the header update below treats as
            // "keep the stored responsible person".
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());


            if (Estado == 1 && idCarga > 0)
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    Carga myCarga = db.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0)
                            myCarga.ResponsableId = ResponsableId;


                        // Only the date part is stored, so a time carried by the editor does not
                        // reach the carga header.
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = this.meNotas.Text;
                        db.Cargas.Attach(myCarga);
                        db.Entry(myCarga).State = EntityState.Modified;
                        db.SaveChanges();
                    }

                }
            }


        // The whole list, error rows included, is passed together with idCarga, the date, the type
        // code, the establishment, the responsible person and the notes.
        bool guardo =  await RutinasCargas.GuardarCarga_CambioEstablecimientoAsync(idCarga,deFechaCarga.DateTime, tipoCarga, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId,meNotas.Text,(BindingList<VM_CargasCambioEstablecimiento>)listaEntidades);
           
         
            
            if (!guardo)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar")+ "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            }
            else
            {
                
                // After a successful save, cached active animals are cleared and the indicators
                // reloaded so other forms see the new establishment.
                Negocio.Clases.AnimalCache.ClearCacheAnimalesActivos();
                await  DataBases.CargarIndicadoresAnimales();
            }

            SplashScreenManager.CloseForm();

            BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
            // Error rows (code 1) are left out of the grid after saving; listaEntidades itself
            // still holds them.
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

        private void FrmCargaEventoCambioEstablecimientoNEW_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the same pending-rows rule as the close button. No or Cancel set e.Cancel so the
        /// form stays open; Yes, or having no pending rows, disposes the form from within this
        /// closing handler.
        /// </summary>
        private void FrmCargaEventoCambioEstablecimientoNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades;
            var s = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);

            if (s.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                Dispose();
            }
        }

        // Método para extraer las partes de la cadena de texto
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {

            if (string.IsNullOrEmpty(input)) return new Tuple<string, decimal, string>("", decimal.MaxValue, ""); // Manejo de null o string vacío

            string letrasInicio = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numeros = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string textoOptional = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal numValue;
            numValue = decimal.TryParse(numeros, out numValue) ? numValue : decimal.MaxValue;

            return new Tuple<string, decimal, string>(letrasInicio, numValue, textoOptional);
        }

        /// <summary>
        /// Orders RP by its number first, then by its leading letters ignoring case, then by its
        /// trailing text ignoring case. For example, "B2" comes before "A10" because 2 &lt; 10, and
        /// "A5" before "B5" because the numbers tie. Handled is set only for RP, so every other
        /// column keeps the default sort.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {


            if (e.Column.FieldName == "RP")
            {
                // Divide el RP en tres partes: letras al inicio, números en el medio y texto al final 
                // Ordena por números en el medio, luego por letras al inicio y, finalmente, por texto al final

                Tuple<string, decimal, string> parts1 = ExtraerPartes(e.Value1?.ToString());
                Tuple<string, decimal, string> parts2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar números en el medio
                int numComparison = parts1.Item2.CompareTo(parts2.Item2);
                if (numComparison != 0)
                {
                    e.Result = numComparison;
                }
                else
                {
                    // Comparar letras al inicio si los números son iguales
                    int lettersComparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (lettersComparison != 0)
                    {
                        e.Result = lettersComparison;
                    }
                    else
                    {
                        // Comparar texto al final si los números y las letras del inicio son iguales
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// After every sort the first row gets the focus, provided the view has any rows.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Opens the range-selection dialog on the grid's own BindingList, then sorts by Orden,
        /// updates the totals and enables the save, filter and row buttons. The controls are
        /// enabled whatever the dialog did, even if it was closed without adding rows.
        /// </summary>
        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            var f = new FrmSeleccionarAnimalesCambioEstablecimiento((BindingList<VM_CargasCambioEstablecimiento>)listaEntidades);
            f.ShowDialog();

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

        /// <summary>
        /// Same steps as range selection, but the caravana dialog also receives the current
        /// establishment id before it is shown.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            var f = new FrmCargaCaravanaCambioEstablecimiento((BindingList<VM_CargasCambioEstablecimiento>)listaEntidades);
            f.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            f.ShowDialog();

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

        /// <summary>
        /// Clears the error icon on the date editor, then expands a short typed date. If the text
        /// has 2 characters it is rewritten as dd/MM of the parsed value, and if it has 5
        /// characters as dd/MM/yyyy. For example, typing "05" gives day 05 of the parsed value's
        /// month.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            // Verifica si el sender es un control DateEdit
            DateEdit dateEdit = sender as DateEdit;


            if (dateEdit != null && dateEdit.EditValue is DateTime dateTimeValue)
            {
                // Verifica si el valor del texto tiene dos o cinco caracteres
                if (dateEdit.Text.Length == 2)
                {
                    // Asigna dd/MM al texto del DateEdit
                    dateEdit.Text = dateTimeValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    // Asigna dd/MM/yyyy al texto del DateEdit
                    dateEdit.Text = dateTimeValue.ToString("dd/MM/yyyy");
                }

            };


        }

        /// <summary>
        /// Same logic as deFecha_EditValueChanged: clears the error icon on deFechaCarga, then
        /// expands a 2- or 5-character date text to dd/MM or dd/MM/yyyy of the parsed value.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            // Verifica si el sender es un control DateEdit
            DateEdit dateEdit = sender as DateEdit;


            if (dateEdit != null && dateEdit.EditValue is DateTime dateTimeValue)
            {
                // Verifica si el valor del texto tiene dos o cinco caracteres
                if (dateEdit.Text.Length == 2)
                {
                    // Asigna dd/MM al texto del DateEdit
                    dateEdit.Text = dateTimeValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    // Asigna dd/MM/yyyy al texto del DateEdit
                    dateEdit.Text = dateTimeValue.ToString("dd/MM/yyyy");
                }

            };
        }
    }
}
