/*
 * Builds and manages a batch ("carga") of weighing records for animals of the current
 * establishment. Rows can come from an Excel sheet, from a semicolon-separated .sw file, from the
 * ear-tag dialog, or from a batch already stored in the database. All rows live in one
 * BindingList<VM_CargasPesada> that the grid is bound to. Each import parses its rows, flags
 * duplicates against rows already listed, and validates the whole set against database animals on
 * a background task before adding it; the ErrorValidacion and CodigoValidacion values it sets
 * drive row colours and the status filters. Saving hands the whole list, with the header date,
 * responsible and notes, to RutinasCargas under idCarga, which the import handlers obtain first.
 * Deleting removes the stored batch's weighings and lot changes inside a transaction.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Migrations;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DXApp.Forms.GestionCargas.FrmCargaEventoPesadaNEW;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPesadaNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager for this form's own texts. ValidaCargaPesadaAsync and sbEditar_Click
        /// read the "AnimalInexistente" message from it when no animal matches a row.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for the shared dialog texts, used here for the
        /// "ErrorAlIntentarEliminar" and "ErrorAlIntentarGuardar" messages.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// Field names of the grid columns that were visible right after PopulateColumns. The list
        /// is rebuilt on every InicializarEstadoDeColumnas call.
        /// </summary>
        List<string> columnasCargadas;
        FocoControles f;
        /// <summary>
        /// Backing list for the responsible lookup. BuscarResponsable and MasResponsable replace it
        /// with a fresh copy of RepositorioParametros.Responsables and rebind the lookup through a
        /// BindingSource.
        /// </summary>
        List<Responsable> listaResponsables { get; set; }
        List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Grid source holding every row of the batch. It is declared as IBindingList but created
        /// as BindingList&lt;VM_CargasPesada&gt;, and most methods cast it back to that type, so
        /// assigning any other list type would make those casts throw.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Rows parsed by the import in progress. ValidaBuscarEnLista scans it as well, so a row
        /// that repeats an earlier row of the same file is flagged as a duplicate before it reaches
        /// the grid.
        /// </summary>
        List<VM_CargasPesada> listaImportada { get; set; }

        /// <summary>
        /// NuevaCarga sets this to null; no other code in this form reads or writes it.
        /// </summary>
        public FrmCargaEventoPesadaNEW.VMUnico EntidadOrigen;
        EventoAborto entidadPrincipal;
        /// <summary>
        /// A value of 1 means an existing batch is being edited. EjecutarBusquedaConsulta then
        /// enables saving, and LogicadelBotonGuardar writes the stored batch header before saving
        /// the rows. Callers therefore set it before loading the batch.
        /// </summary>
        public int Estado { get => estado; set => estado = value; }

        int estado = 0;
        /// <summary>
        /// Id of the batch that rows are saved under. -1, or any value not above zero, means there
        /// is no batch yet; the import handlers, ConfiguraCarga and EjecutarBusquedaConsulta fill
        /// it in.
        /// </summary>
        int idCarga = -1;
        /// <summary>
        /// Batch type passed to RutinasCargas.BuscarCarga and GuardarCarga_PesadaAsync. Changing it
        /// changes which stored batch is found or created.
        /// </summary>
        int tipoCarga = 15;
        /// <summary>
        /// When true, imports append to the current rows instead of clearing them first. Every path
        /// that reads it also resets it to false afterwards.
        /// </summary>
        bool agregaRango = false;
        /// <summary>
        /// ConfiguraCarga looks up or creates the batch only while this is true.
        /// </summary>
        public bool EsAlta = false;
        /// <summary>
        /// The order of these calls matters. The empty typed list must be bound before
        /// InicializarEstadoDeColumnas builds columns from it, and PonerTotales needs those columns
        /// to place the row count. A MaxValue of now keeps the batch date from lying in the future.
        /// The date set here is the one BuscarCarga receives later unless the user changes it.
        /// </summary>
        public FrmCargaEventoPesadaNEW()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            this.resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(global::DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();

        }
        /// <summary>
        /// Creates fresh, empty lists for the responsible lookup, the grid and the import buffer,
        /// and binds them. Clearing the grid columns first lets the next PopulateColumns rebuild
        /// them from VM_CargasPesada; the empty BindingList still carries that row type. Callers
        /// that need visible columns must run InicializarEstadoDeColumnas after this.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            this.listaResponsables = new List<Responsable>();
            this.sleResponsable.Properties.DataSource = this.listaResponsables;

            this.animalesSeleccionados = new List<int>();

            gvResultadosDeBusqueda.Columns.Clear();

            this.listaEntidades = new BindingList<VM_CargasPesada>();
            this.gcResultadosDeBusqueda.DataSource = this.listaEntidades;

            this.listaImportada = new List<VM_CargasPesada>();
        }
        /// <summary>
        /// Reloads the responsible choices from the cached RepositorioParametros.Responsables and
        /// binds them through a new BindingSource. The popup shows Número and Responsable columns,
        /// the editor displays Nombre, and its EditValue is the ResponsableId that
        /// LogicadelBotonGuardar later parses.
        /// </summary>
        private void BuscarResponsable()
        {

            // Empties the list object that is still bound before the field is pointed at a new
            // list.
            this.listaResponsables.Clear();
            this.sleResponsable.Properties.View.Columns.Clear();

            this.listaResponsables = RepositorioParametros.Responsables.ToList();

            var bsResponsable = new BindingSource
            {
                DataSource = this.listaResponsables
            };
            this.sleResponsable.Properties.DataSource = bsResponsable;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            this.sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            this.sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        /// <summary>
        /// Fills the responsible lookup through LlenarRepositorios, which receives the editor by
        /// reference together with the current list.
        /// </summary>
        private void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }
        /// <summary>
        /// Any change of this editor's value throws away the current batch state by starting a new
        /// batch.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }

        /// <summary>
        /// Lets the user pick an .xlsx file and turns each data row into a VM_CargasPesada appended
        /// to the grid. Row 1 must hold the header names; columns are located by name, so their
        /// order in the sheet does not matter. Each row is checked for duplicates first, then the
        /// whole set is validated against the database before it is shown. Errors are caught here
        /// and shown in a message box, so the caller carries on normally after a failed import.
        /// </summary>
        public async System.Threading.Tasks.Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            // Records whether the grid is inside BeginUpdate with its focus handler detached, so
            // the catch block knows whether it has to undo both.
            bool actualizando = false;

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();

                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // Unless agregaRango is set, the new file replaces whatever rows were
                        // already in the grid.
                        if (!agregaRango) listaEntidades.Clear();




                        // The wait form stays up until CloseForm runs, either at the end of this
                        // block or in the catch block.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");


                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);

                        // EndRowIndex and EndColumnIndex are the last used row and column, and
                        // they bound both loops below.
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        int sec = 1;
                        List<string> columnas = new List<string>();

                        // Header names come from row 1. FindIndex on this list gives a zero-based
                        // position, which is why every cell read below adds 1 to match
                        // SpreadsheetLight's one-based columns.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        // Each import gets a new list, so duplicate checks see only the rows of
                        // this file plus the rows already in the grid.
                        listaImportada = new List<VM_CargasPesada>();
                        listaImportada.Clear();

                        gcResultadosDeBusqueda.BeginUpdate();
                        // The focus handler is detached while rows are added. It is reattached
                        // before EndUpdate and then called once by hand.
                        gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                        actualizando = true;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        for (int i = 2; i <= ultimafila; i++)
                        {

                            // A row with no Caravana, Trazabilidad or IdentificadorElectronico is
                            // skipped entirely and uses up no Orden number.
                            if (String.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1))
                                && String.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1))
                                && String.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1))
                                )
                            {
                                continue;
                            }

                            // RP takes the first non-empty identifier in the order Caravana,
                            // Trazabilidad, IdentificadorElectronico. For a row where only
                            // Trazabilidad is filled, RP is that value.
                            VM_CargasPesada entidad = new VM_CargasPesada();

                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            { entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1); }

                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            { entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1); }
                            // Fecha is read as a date from the "Fecha" column. Below, the "Notas"
                            // column feeds Observaciones and the "Lote" column feeds LoteNuevo.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);

                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            // Peso is read as a double from the "Peso" column.
                            entidad.Peso = (sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "Peso") + 1));
                            // Orden numbers the kept rows from 1 in file order. If sheet rows 2
                            // and 4 have identifiers and row 3 does not, they get Orden 1 and 2.
                            // The grid later sorts ascending on this value.
                            entidad.Orden = sec;
                            sec++;
                            // Rows from this import carry origin 4; the SW import uses 5. Estado 0
                            // marks rows that are not stored yet.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // A blank date, or one equal to the fixed date parsed in this
                            // condition, makes the row an error with CodigoValidacion 1. Any other
                            // date goes on to the duplicate check.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;//Error
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                // ValidaBuscarEnLista resolves the animal by any of its
                                // identifiers. A row keyed by Trazabilidad therefore still
                                // collides with a grid row keyed by the same animal's RP and date.
                                if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                {
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                            }
                            // Flagged rows are kept as well, so they can be reviewed under the
                            // error filter.
                            listaImportada.Add(entidad);
                        }

                        // Procesa las entidades importadas
                        await ValidaCargaPesadaAsync(listaImportada);
                        // Every new row has been validated by this point, so each one enters the
                        // grid with its final status.
                        var listVM = (BindingList<VM_CargasPesada>)listaEntidades;


                        // Sorting on Orden keeps the file order in the grid. The Orden column must
                        // exist, so InicializarEstadoDeColumnas has to have run first.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (VM_CargasPesada entidadOrigen in listaImportada)
                        {
                            // Asignar EntidadOrigen si no está asignada
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                // Each row points to itself as EntidadOrigen. sbEditar_Click and
                                // sbEliminar_Click reach rows through this reference.
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }
                        gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizando = false;
                        // Called directly with a null event argument to run the focus logic once
                        // after the bulk load.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // The focus handler and the grid update are restored only if the failure happened
                // after they were changed.
                if (actualizando)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // SplashScreenManager.Default is checked so that a failure before the wait form
                // opened does not try to close it.
                if (SplashScreenManager.Default != null) SplashScreenManager.CloseForm(false);
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Validates rows against the animals of the current establishment on a thread-pool task.
        /// One query loads every animal whose RP, Trazabilidad or IdentificadorElectronico equals
        /// one of the rows' RP values, together with its pesadas and descartes; matching is then
        /// done in memory. Rows are changed in place, so the caller's list carries the results once
        /// the await returns.
        /// </summary>
        public async System.Threading.Tasks.Task ValidaCargaPesadaAsync(List<VM_CargasPesada> listaAnimales)
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                // Null and empty RPs are left out of the set. Such rows can only match through
                // AnimalId below.
                var rpListHashSet = new HashSet<string>(listaAnimales.Select(y => y.RP).Where(y => !string.IsNullOrEmpty(y)));

                using (var db = ConexionActual.CrearDbContext())
                {
                    // AsNoTracking is used because the animals are only read here. Pesadas and
                    // Descartes are included because RutinasCargas.ValidaCarga_Pesada receives the
                    // animal with them.
                    var animales = db.Animales.AsNoTracking()
                                      .Include(x => x.Pesadas)
                                      .Include(x => x.Descartes)
                                      .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                      && (rpListHashSet.Contains(x.RP)
                                      || rpListHashSet.Contains(x.Trazabilidad)
                                      || rpListHashSet.Contains(x.IdentificadorElectronico)))
                                      .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Matching ignores case and tries RP first, then Trazabilidad, then
                        // IdentificadorElectronico. If one animal's RP equals another animal's
                        // Trazabilidad, the RP match wins.
                        var animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // Rows loaded from a stored batch carry an AnimalId. It is used only when
                        // no identifier matched, and only among the animals the query already
                        // loaded.
                        if (animal == null && entidad.AnimalId > 0)
                        {
                            animal = animales.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }

                        if (animal != null)
                        {
                            // Rows already flagged as duplicates also go through this call.
                            RutinasCargas.ValidaCarga_Pesada(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // With no matching animal, the row becomes an error with
                            // CodigoValidacion 1.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;//Error
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Excel import button. It obtains the batch id if it is missing, runs
        /// ImportarExcelSpreadSheet, then enables saving, row editing and the status filters. The
        /// import catches its own errors, so these steps also run when the file could not be read.
        /// Being async void lets it await inside the event; exceptions thrown in the body land in
        /// the catch here.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Verificar y crear la carga si es necesario
                if (!(idCarga > 0)) { idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId); }


                // Finds the first FrmCargaEventoPesadaNEW among the main form's MDI children and
                // brings it forward; with several open instances this is the first one found.
                Form frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPesadaNEW);

                // Si se encontró el formulario, traer al frente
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
                // Checking rbTodos, if it was not already checked, rebinds the grid to the full
                // list and recomputes the totals through rbTodos_CheckedChanged.
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
                // The four filter options become visible again; LogicadelBotonGuardar hides them
                // after a save.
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
        /// Opens a copy of the Excel template for this import. The header names used when the
        /// template is created are the same names ImportarExcelSpreadSheet searches for, so
        /// renaming one on either side breaks the import of that column. Each copy gets a
        /// timestamped name in the last export folder and is opened with the shell's default
        /// program.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The template is expected under the application's PLANTILLAS folder as
            // CargaPesadas.xlsx.
            string resourceName = System.IO.Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaPesadas.xlsx");

            if (!System.IO.File.Exists(resourceName))
            {

                // Column headers for a generated template. This order is the order of the columns
                // in the sheet; the import finds columns by name.
                List<string> cols = new List<string>()
                  {
                    "Caravana"
                  ,"Trazabilidad"
                  ,"IdentificadorElectronico"
                  ,"Fecha"
                    ,"Peso"
                  ,"Responsable"
                  ,"Accion"
                  ,"Rechazo"
                  ,"Lote"
                  ,"Notas"
                   };
                Operatoria.ExportarListaAExcel(cols, "CargaPesadas");

            }

            try
            {
                // 2) Carpeta donde guardar
                string folder = Properties.Settings.Default.UltimaRutaExportacion;

                // Falls back to a Criar folder under the user's Documents folder when no folder
                // was saved or the saved one no longer exists. CreateDirectory does nothing if the
                // folder is already there.
                if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
                {
                    // Si nunca guardó, usa Documentos\Criar
                    folder = Path.Combine(
                                 Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                 "Criar");
                    Directory.CreateDirectory(folder);
                }

                // The chosen folder is stored in user settings so the next export reuses it.
                Properties.Settings.Default.UltimaRutaExportacion = folder;
                Properties.Settings.Default.Save();

                // 3) Nombre único para no sobrescribir
                string newName = $"CargaPesadas{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The file name carries the date and time to the second. With overwrite false,
                // File.Copy throws if that name already exists, and the catch reports it.
                string destPath = Path.Combine(folder, newName);

                File.Copy(resourceName, destPath, overwrite: false);
                // Process.Start with a file path opens the file with the program associated with
                // .xlsx.
                Process.Start(destPath);            // Abrir Excel con el archivo
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Puts a row count, formatted as left-aligned HTML, in the footer of the first visible
        /// column and makes the footer visible. With no visible columns nothing changes. It is
        /// called after every rebinding or filter change so the count follows the current data
        /// source.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible
                DevExpress.XtraGrid.Columns.GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem();
                // Clears that column's earlier summaries so repeated calls leave a single count.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count; // Cantidad de filas
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>"; // Formato del resumen
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item1);
                // The custom draw forces left alignment only for the footer cell of the chosen
                // column.
                gvResultadosDeBusqueda.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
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
        /// Entry point for callers; it sets up the batch through ConfiguraCarga.
        /// </summary>
        public void PrepararParaCarga()
        {
            ConfiguraCarga();
        }
        /// <summary>
        /// When EsAlta is true, asks RutinasCargas.BuscarCarga for the batch matching the selected
        /// date, batch type and establishment, and stores its id. Otherwise idCarga is left
        /// unchanged.
        /// </summary>
        private void ConfiguraCarga()
        {
            if (EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }


        private void LimpiarControles()
        { }
        /// <summary>
        /// Switches the three header editors between read-only and editable together.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows an existing batch: first its header fields, then its stored weighings read from
        /// the database. The grid is filled inside BeginUpdate with the focus handler detached.
        /// Afterwards the header editors are editable, saving is enabled only when Estado is 1, the
        /// clear-all button is hidden and the delete-batch button is shown. A null batch leaves
        /// idCarga unchanged and adds no rows.
        /// </summary>
        public void EjecutarBusquedaConsulta(CDatos.DataModel.Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (carga != null) idCarga = carga.CargaId;
            CargarInfoCarga(carga);

            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(this.listaEntidades, columnasACargar, carga);

            gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // Each of the next three lines reverses this for one editor, so the header ends up
            // editable.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            // The save button state is decided here, which is why callers must set Estado before
            // calling this method.
            if (Estado == 1) sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;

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
        /// Copies the date, responsible and notes of the batch into the header. A batch without a
        /// ResponsableId leaves the lookup's current value in place.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                ///cargo en GUI Carga
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue) sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }
        }

        /// <summary>
        /// Reads every pesada of the batch, together with its animal, responsible, lot change,
        /// action and rejection, maps each one to a VM_CargasPesada and appends it to the given
        /// list, which must be a BindingList&lt;VM_CargasPesada&gt;. Errors are reported in a
        /// message box.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {

            try
            {
                List<VM_CargasPesada> list_VM_CargasProvenientes = new List<VM_CargasPesada>();
                var listVM = (BindingList<VM_CargasPesada>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (var db = ConexionActual.CrearDbContext())
                    {

                        // The Include paths load the related rows in the same query, so the loop
                        // below reads names and descriptions without further database calls.
                        var pesadas = db.Pesadas.Include(x => x.Responsable)
                            .Include(x => x.Animal)
                            .Include(x => x.CambioLote)
                            .Include(x => x.CambioLote.LoteDestino)
                            .Include(x=>x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Include(x=>x.AccionASeguir) 
                            .Include(x=>x.AccionASeguir.Accion)
                            .Where(x => x.CargaId == carga.CargaId).ToList();
                        foreach (var pesada in pesadas)
                        {
                            VM_CargasPesada cargaProveniente = new VM_CargasPesada();
                            // Pesadas with no loaded animal are skipped.
                            if (pesada.Animal != null)
                            {
                                cargaProveniente.AnimalId = pesada.AnimalId;
                                // RP shows the animal's first non-empty identifier in the order
                                // RP, Trazabilidad, IdentificadorElectronico, which is the same
                                // order the Excel import uses.
                                if (pesada.Animal.RP != null && pesada.Animal.RP != "")
                                    cargaProveniente.RP = pesada.Animal.RP;
                                else if (pesada.Animal.Trazabilidad != null && pesada.Animal.Trazabilidad != "")
                                    cargaProveniente.RP = pesada.Animal.Trazabilidad;
                                else if (pesada.Animal.IdentificadorElectronico != null && pesada.Animal.IdentificadorElectronico != "")
                                    cargaProveniente.RP = pesada.Animal.IdentificadorElectronico;
                                // The lot is filled in only when the lot change has a destination
                                // lot loaded.
                                if (pesada.CambioLote != null)
                                {
                                    if (pesada.CambioLote.LoteDestino != null)
                                    {
                                        cargaProveniente.LoteDestinoId = pesada.CambioLote.LoteDestinoId;
                                        cargaProveniente.LoteNuevo = pesada.CambioLote.LoteDestino.Descripcion;
                                    }
                                }
   
                                if (pesada.AccionASeguir != null && pesada.AccionASeguir.Accion != null)
                                {
                                    cargaProveniente.AccionId = pesada.AccionASeguir.AccionId;
                                    cargaProveniente.Accion = pesada.AccionASeguir.Accion.Detalle;

                                }
                                if (pesada.AccionRechazo != null && pesada.AccionRechazo.Rechazo != null)
                                {
                                    cargaProveniente.RechazoId = pesada.AccionRechazo.RechazoId;
                                    cargaProveniente.Rechazo = pesada.AccionRechazo.Rechazo.Detalle;
                                }

                                // A null stored weight leaves Peso at its default.
                                if (pesada.Peso.HasValue) cargaProveniente.Peso = (double)pesada.Peso.Value;
                                cargaProveniente.Observaciones = pesada.Observaciones;
                                cargaProveniente.Fecha = pesada.Fecha;
                                if (pesada.Responsable != null)
                                { cargaProveniente.ResponsableId = pesada.ResponsableId; cargaProveniente.Responsable = pesada.Responsable.Nombre; }
                                if (pesada.OrdenCarga.HasValue) cargaProveniente.Orden = pesada.OrdenCarga.Value;
                                // Estado 1 marks rows that are already stored. RowStyle paints
                                // them grey, the grid click handler does not enable editing for
                                // them, and the unsaved-rows check on close ignores them.
                                cargaProveniente.Estado = 1;
                                cargaProveniente.ErrorValidacion = pesada.ErrorValidacion;


                                if (!list_VM_CargasProvenientes.Contains(cargaProveniente))
                                    list_VM_CargasProvenientes.Add(cargaProveniente);
                            }

                        }

                    }
                }

                // The same self-reference as in the imports, so edit and delete can find these
                // rows.
                foreach (VM_CargasPesada entidadOrigen in list_VM_CargasProvenientes)
                {
                    // Asignar EntidadOrigen si no está asignada
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                // Sorting by Orden shows the rows in their stored order. Rows without OrdenCarga
                // keep the default Orden.
                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                PonerTotales();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Detached during bulk loads and then called directly with null arguments; with an empty
        /// body, those calls change nothing.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
        /// <summary>
        /// Enables Editar and Eliminar when the focused row has Estado 0, that is, a row added in
        /// this session and not stored yet.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {

            if (gvResultadosDeBusqueda.RowCount > 0)
            {//ya sea modificando o eliminando una et existente
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    object entidad = (VM_CargasPesada)gvResultadosDeBusqueda.GetFocusedRow();
                    if (entidad != null)
                    {
                        entidad = (VM_CargasPesada)gvResultadosDeBusqueda.GetFocusedRow();
                        var vM_CargasRobot = (VM_CargasPesada)entidad;
                        if (vM_CargasRobot.Estado == 0)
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
        /// Opens the animal record of the double-clicked row through ConsultarRegistro.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = (VM_CargasPesada)gvResultadosDeBusqueda.GetFocusedRow();
            if (entidad != null)
            {
                VM_CargasPesada vM_CargaSelected = (VM_CargasPesada)entidad;
                // Rows without an AnimalId have no ficha to open.
                if (vM_CargaSelected.AnimalId.HasValue)
                    ConsultarRegistro(vM_CargaSelected.AnimalId.Value);
            }
        }

        /// <summary>
        /// Loads the animal and its indicators by id in a short-lived context and opens the animal
        /// record form with both. If such a form is already among this form's MDI children, that
        /// form is brought forward instead. An unknown id shows an error message.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal bovino = null;
            IndicadoresAnimal indicadoresAnimal = null;
            Cursor.Current = Cursors.WaitCursor;
            using (var db = ConexionActual.CrearDbContext())
            {
                bovino = db.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                indicadoresAnimal = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);
            }
            if (bovino != null)
            {

                // The search runs over this form's own MDI children.
                Form frm = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);


                // Si se encontró el formulario, traer al frente
                if (frm != null)
                {
                    frm.BringToFront();
                    return;
                }

                // The new form receives the animal and its indicators through properties before it
                // is shown. The indicators are null when no row exists for the animal.
                var animalFicha = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos
                {
                    VMAnimal = indicadoresAnimal,
                    Bovino = bovino
                };
                animalFicha.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dg = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Builds the grid columns from the bound row type and hides the bookkeeping ones.
        /// PopulateColumns names each column "col" followed by its field name, which the Name
        /// checks below rely on; every column whose Name ends in "Id" is hidden. RP gets custom
        /// sorting, so gvResultadosDeBusqueda_CustomColumnSort decides its order. Called from the
        /// constructor and after each SW import.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();
            foreach (var c in gvResultadosDeBusqueda.VisibleColumns)
            {
                // Field names are recorded before anything is hidden, so the list also holds the
                // columns hidden below.
                columnasCargadas.Add(c.FieldName);
            }

            foreach (GridColumn col in gvResultadosDeBusqueda.Columns.ToArray())
            {
                if (col.Name == "colEstado") col.Visible = false;
                if (col.Name == "colCodigoValidacion") col.Visible = false;
                if (col.Name.EndsWith("Id")) col.Visible = false;
                if (col.Name == "colValidacion") col.Visible = false;
                if (col.Name == "colEntidadOrigen") col.Visible = false;
                if (col.Name == "colCambioDG") col.Visible = false;
                if (col.Name == "colLinea") col.Visible = false;
            }
            // ColumnByFieldName returns null for an unknown field, so these lines assume
            // VM_CargasPesada has ErrorValidacion, RP and Observaciones properties.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;

            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

        }



        /// <summary>
        /// Resets the form to an empty batch: idCarga goes back to -1, the date is set to now, the
        /// lookups are refilled, the header becomes editable, the rows are cleared and the filter
        /// captions are reset.
        /// </summary>
        private void NuevaCarga()
        {

            LimpiarControles();
            // A negative idCarga makes the next import ask BuscarCarga for a batch again.
            idCarga = -1;

            f = new FocoControles();
            deFechaCarga.Properties.MaxValue = DateTime.Now;

            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;

            CargarCombos();
            bbiBorrarCarga.Visible = false;
            EstablecerControlesEnSoloLectura(false);
            this.entidadPrincipal = new CDatos.DataModel.EventoAborto();
            agregaRango = false;

            this.listaEntidades.Clear();

            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

        }

        #region AreaFiltrosGrid
        /// <summary>
        /// Colours each row from its ErrorValidacion text, then from its Estado. Text starting with
        /// "ok" in any case gives white, text equal to "insertado" gives dark green, text starting
        /// with "advertencia" gives light yellow, and any other non-empty text gives red. A row
        /// with Estado 1 is grey because that check runs last and overwrites the earlier colours.
        /// HighPriority lets these colours take precedence over the grid's focus and selection
        /// appearance.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {

            GridView view = sender as GridView;
            // Negative handles belong to group rows and the auto-filter row, which keep their
            // default look.
            if (e.RowHandle >= 0)
            {

                // The displayed text is compared, so a display format on that column would change
                // which branch is taken.
                string category = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (category != "")
                {

                    // Because this test comes first, text starting with "ok" never reaches the
                    // later branches.
                    if (category.Substring(0, 2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else if (category.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                    else if (category.Substring(0, 11).ToLower() == "advertencia")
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
                // Estado is compared as text, so the value must display as "1".
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }


            }
        }

        #endregion
        /// <summary>
        /// Handles the lookup's extra buttons by the Tag given in the designer: "MAS" opens the
        /// responsible creation dialog and "DELETE" clears the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit tag = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string botonAccion = System.Convert.ToString(e.Button.Tag);

            if (botonAccion == "MAS")
            {
                MasResponsable();
            }

            if (botonAccion == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;

            }

        }


        /// <summary>
        /// Opens the responsible form modally in create mode. Afterwards it reloads the active
        /// responsibles from the database into the shared RepositorioParametros.Responsables cache
        /// and rebinds the lookup, so a newly created responsible can be picked. The reload also
        /// runs when the dialog was closed without creating anything.
        /// </summary>
        private void MasResponsable()
        {
            var asd = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            Responsable responsable = null;
            asd.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            asd.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {

                // With proxy creation off, the cached list holds plain entity objects rather than
                // proxies.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bsResponsable = new BindingSource
            {
                DataSource = this.listaResponsables
            };
            this.sleResponsable.Properties.DataSource = bsResponsable;
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Delete in the lookup closes its popup and clears the value.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEditBase tag = sender as LookUpEditBase;
            if (tag != null && e.KeyCode == Keys.Delete)
            {
                tag.ClosePopup();
                tag.EditValue = null;
            }
        }

        /// <summary>
        /// Close button. It counts rows with Estado 0 and CodigoValidacion other than 1, meaning
        /// new rows without errors. If there are any, the user must confirm: Yes disposes the form,
        /// while No or Cancel keeps it open. Error rows alone never block closing.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // validar que no hayan registros sin guardar, si los hay preguntar si desea continuar
            var listVM = (BindingList<VM_CargasPesada>)listaEntidades;
            var seleccionadas = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (seleccionadas.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dg = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dg == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dg == DialogResult.Cancel || dg == DialogResult.No)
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
        /// Tells whether a row for the same animal and the exact same Fecha already exists in the
        /// grid or in the import buffer. The given identifier is first resolved to an animal of the
        /// current establishment by RP, then IdentificadorElectronico, then Trazabilidad; each of
        /// that animal's three identifiers is then compared with the RP of existing rows. If no
        /// animal is found, all three stay empty, every comparison is skipped and the result is
        /// false. Each call opens its own database context, so an import makes one lookup per row.
        /// </summary>
        bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool existe = false;
            string rpAnimal = "";
            string ideAnimal = "";
            string trazAnimal = "";
            Animal animal;
            using (var db = ConexionActual.CrearDbContext())
            {
                var animalConRp = db.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" &&
                  x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                  x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (animalConRp == null)
                {
                    animalConRp = db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null &&
                  x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                  x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                  ?? db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null &&
                  x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                  x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }

                animal = animalConRp;
                if (animal != null)
                {
                    rpAnimal = animal.RP;
                    ideAnimal = animal.IdentificadorElectronico;
                    trazAnimal = animal.Trazabilidad;
                }
            }

            // Dates are compared including the time of day.
            foreach (VM_CargasPesada listItem in listaEntidades)
            {
                if (rpAnimal != "")
                {
                    if (rpAnimal == listItem.RP && fecha == listItem.Fecha)
                    {
                        existe = true;
                        break;
                    }
                }
            }
            // For example, if the grid holds a row whose RP is the animal's Trazabilidad and the
            // new row uses the animal's RP, this loop finds the match.
            foreach (VM_CargasPesada listItem in listaEntidades)
            {
                if (trazAnimal != "")
                {
                    if (trazAnimal == listItem.RP && fecha == listItem.Fecha)
                    {
                        existe = true;
                        break;
                    }
                }
            }
            foreach (VM_CargasPesada listItem in listaEntidades)
            {
                if (ideAnimal != "")
                {
                    if (ideAnimal == listItem.RP && fecha == listItem.Fecha)
                    {
                        existe = true;
                        break;
                    }
                }
            }
            // The import buffer is scanned too, so a file that repeats an animal and date has its
            // second occurrence flagged.
            foreach (VM_CargasPesada listItem in listaImportada)
            {
                if (rpAnimal != "")
                {
                    if (rpAnimal == listItem.RP && fecha == listItem.Fecha)
                    {
                        existe = true;
                        break;
                    }
                }
            }
            foreach (VM_CargasPesada listItem in listaImportada)
            {
                if (trazAnimal != "")
                {
                    if (trazAnimal == listItem.RP && fecha == listItem.Fecha)
                    {
                        existe = true;
                        break;
                    }

                }
            }
            foreach (VM_CargasPesada listItem in listaImportada)
            {
                if (ideAnimal != "")
                {

                    if (ideAnimal == listItem.RP && fecha == listItem.Fecha)
                    {
                        existe = true;
                        break;
                    }
                }
            }
            
            return existe;
        }

        /// <summary>
        /// Opens the print preview of the grid. The title is the form title, and the header is the
        /// establishment name followed by the owner's name in parentheses; with no owner the
        /// parentheses are empty.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string grupo = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) grupo = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + grupo + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// Deletes the whole stored batch after confirmation, with the form disabled meanwhile.
        /// Nothing happens unless idCarga is positive. On success the active-animal cache is
        /// cleared, the form is hidden, bull data and animal indicators are reloaded, and the form
        /// is disposed. On failure the wait form closes and an error message is shown.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Clínicas correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {

                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaPesada...");

                        if (!await EliminarCarga())
                        {
                            SplashScreenManager.CloseForm(false);
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DialogResult dg = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            Enabled = true;
        }

        /// <summary>
        /// Deletes the batch's weighings, and for each lot change recorded in this batch deletes
        /// that change only if it is the animal's latest by Fecha. Both deletions are saved and
        /// committed in one transaction. The batch row itself is then removed if
        /// Validaciones.CargaVacia reports the batch empty; otherwise it is set to Visible 1.
        /// Returns false on any exception, or when the batch id does not exist.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    using (var transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // Eliminar Carga y todas las cargas relacionadas
                            Trace.TraceInformation("Iniciando EliminarCargaPesada..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);
                            Carga carga;
                            // Find returns null for an unknown id, which ends the method with
                            // false before anything is deleted.
                            carga = db.Cargas.Find(idCarga);

                            if (carga == null)
                            {

                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }
                            Trace.TraceInformation(String.Format("Eliminando carga con ID: {0}", idCarga));

                            var pesadasABorrar = db.Pesadas.Where(a => a.CargaId == idCarga).ToList();
                            Trace.TraceInformation(String.Format("Se encontraron {0} pesadas a borrar.", pesadasABorrar.Count));
                            db.Pesadas.RemoveRange(pesadasABorrar);


                            //busco los loteos q se cambiaron de lote desde esta carga
                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            var loteosABorrar = new List<EventoCambioLote>();

                            // Example: an animal moved once in this batch and later in another
                            // batch has the later move as its latest, so the move from this batch
                            // is kept. If this batch's move were the latest, it would be deleted.
                            var loteosPorAnimal = db.CambiosLote.Where(x => x.CargaId == idCarga).ToList();

                            foreach (var loteo in loteosPorAnimal)
                            {

                                // obtengo el último loteo del animal de la carga que estoy eliminando
                                var uloteo = db.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();

                                if (uloteo != null)
                                {
                                    // si el loteo que estoy eliminando es el último loteo del animal también lo borro
                                    if (uloteo.CambioLoteId == loteo.CambioLoteId)
                                    {
                                        loteosABorrar.Add(loteo);
                                    }
                                }
                            }
                            db.CambiosLote.RemoveRange(loteosABorrar);


                            // The weighings and lot changes are written and committed together;
                            // the batch row is handled after the commit.
                            await db.SaveChangesAsync();
                            transaction.Commit();
                            // This closes the wait form that LogicaDelBotonEliminar opened, right
                            // after the commit.
                            SplashScreenManager.CloseForm();

                            // CargaVacia is asked about the batch after the commit has run.
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                // Si la carga está vacía, elimina la carga
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaABorrar = db.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    db.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaABorrar = db.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    db.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }
                            // This save comes after the commit, so the removal or Visible change
                            // is written on its own rather than inside the transaction above.
                            db.SaveChanges();

                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error en GuardarCargaDescarte: " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en GuardarCargaDescarte: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Edits the focused row in FrmEditarPesada. The row is located in listaEntidades through
        /// its EntidadOrigen, and the dialog's static Respuesta is read as the edited row. That row
        /// is validated again against the database, takes the old row's OrigenCargaId and replaces
        /// it at the same index. Editar is then disabled, so a row has to be clicked again before
        /// another edit.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {

                object entidad = null;

                entidad = (VM_CargasPesada)gvResultadosDeBusqueda.GetFocusedRow();

                if (entidad != null)
                {
                    entidad = ((VM_CargasPesada)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_CargasPesada entidadVM = (VM_CargasPesada)entidad;
                    // IndexOf searches for the EntidadOrigen object; a result of -1 leaves the
                    // list unchanged.
                    int i = listaEntidades.IndexOf(entidad);


                    Eventos.FrmEditarPesada frmEdit = new Eventos.FrmEditarPesada();
                    frmEdit.Identificacion = entidadVM.RP;
                    frmEdit.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frmEdit.CargarEntidadEnControles(entidadVM);
                    frmEdit.lcTitulo.Text = "Edición Pesada " + entidadVM.RP + " / Fecha: " + entidadVM.Fecha.ToShortDateString();
                    frmEdit.ShowDialog();

                    VM_CargasPesada newEnt = Eventos.FrmEditarPesada.Respuesta;
                    using (var db = ConexionActual.CrearDbContext())
                    {
                        // Looks for one animal of the current establishment whose RP, Trazabilidad
                        // or IdentificadorElectronico, in lower case, equals the edited RP, with
                        // pesadas and descartes loaded for ValidaCarga_Pesada.
                        var animal = db.Animales.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                        && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .Include(x => x.Pesadas)
                            .Include(x => x.Descartes).FirstOrDefault();
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Pesada(newEnt, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;//Error
                            newEnt.Validacion = "Error";

                        }
                    }

                    // OrigenCargaId is copied from the row being replaced.
                    newEnt.OrigenCargaId = entidadVM.OrigenCargaId; // Mantener el mismo valor de OrigenCargaId
                    if (i != -1)
                    {
                        // Assigning through the indexer replaces the item, and the BindingList
                        // reports the change to the grid.
                        listaEntidades[i] = newEnt; // Reemplaza la entidad en la lista          
                    }

                }
            }
            sbEditar.Enabled = false;

        }

        /// <summary>
        /// Exports the grid to Excel with a title through ExportarPlantillas.
        /// </summary>
        private void barButtonItem2_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        /// <summary>
        /// Same as the Excel export, but to PDF.
        /// </summary>
        private void barButtonItem3_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");

        }

        /// <summary>
        /// Shows or hides the header row of the layout. A height of 0 means the header is hidden:
        /// it is then restored to 44 pixels and the button gets the first icon. Otherwise the row
        /// collapses to 0 and the button shows the other icon. The designer starts the row at 42,
        /// so the first click hides it.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            // isVisible is true when the header row is currently collapsed.
            bool isVisible = tlpContenido.RowStyles[1].Height == 0;

            if (isVisible)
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
        /// Every DateTime cell in the grid, whatever its column, is shown as day/month/year without
        /// the time.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateValue)
            {
                // Formatea la fecha según desees
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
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
        /// Eliminar Fila: passes the focused row's EntidadOrigen to Borrar, which asks for
        /// confirmation and removes it from the list.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object entidad = null;
            entidad = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasPesada)?.EntidadOrigen;
            if (entidad != null) Borrar(entidad);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes from listaEntidades the row with the same RP and Fecha as the given one. When
        /// several rows match, the last match is removed: for rows A, B, A with equal dates,
        /// deleting A removes the third row. Afterwards, if a status filter is active, the grid is
        /// rebound to the filtered rows so it reflects the removal.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasPesada vm = new VM_CargasPesada();
            vm = (VM_CargasPesada)entidad;
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dg = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Pesada con fecha " + vm.Fecha.ToString()
                + " para el Animal  " + vm.RP + " ,Desea Continuar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dg == DialogResult.Yes)
            {
                string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();


                int contador = 0;
                int index = 0;
                bool aBorrar = false;
                foreach (VM_CargasPesada listItem in listaEntidades)
                {
                    string rp = listItem.RP;

                    DateTime fecha = listItem.Fecha;
                    if (rp == vm.RP && fecha == vm.Fecha)
                    {
                        index = contador;
                        aBorrar = true;
                    }
                    contador++;
                }
                if (aBorrar) listaEntidades.RemoveAt(index);

                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                var listVM = (BindingList<VM_CargasPesada>)listaEntidades;

                // ResetBindings tells bound controls to reread the whole list.
                listVM.ResetBindings();
                if (rbConError.Checked == true)
                {
                    var listVMms = (BindingList<VM_CargasPesada>)listaEntidades;
                    var seleccionadas = listVMms.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = seleccionadas;
                    PonerTotales();

                }
                else if (rbConAdvertencia.Checked == true)
                {
                    var listVMms = (BindingList<VM_CargasPesada>)listaEntidades;
                    var seleccionadas = listVMms.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = seleccionadas;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked == true)
                {
                    var listVMms = (BindingList<VM_CargasPesada>)listaEntidades;
                    var seleccionadas = listVMms.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = seleccionadas;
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
            if (rbTodos.Checked == true)
            {
                var listVM = (BindingList<VM_CargasPesada>)listaEntidades;
                listVM.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listVM;
                PonerTotales();
            }


        }

        /// <summary>
        /// Con Error: binds the grid to the rows with CodigoValidacion 1.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked == true)
            {
                var listVMms = (BindingList<VM_CargasPesada>)listaEntidades;
                // The filter is a LINQ query over the list rather than a copy of it, so it is
                // evaluated when the grid reads it.
                var seleccionadas = listVMms.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = seleccionadas;
                PonerTotales();

            }
        }

        /// <summary>
        /// Con Advertencia: binds the grid to the rows with CodigoValidacion 2.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked == true)
            {
                var listVMms = (BindingList<VM_CargasPesada>)listaEntidades;
                var seleccionadas = listVMms.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = seleccionadas;
                PonerTotales();
            }
        }

        /// <summary>
        /// Correctos uses Click instead of CheckedChanged. By the time Click runs, the radio button
        /// is already checked, so the grid is filtered to rows with CodigoValidacion 0.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked == true)
            {
                var listVMms = (BindingList<VM_CargasPesada>)listaEntidades;
                var seleccionadas = listVMms.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = seleccionadas;
                PonerTotales();
            }
        }

        /// <summary>
        /// Runs the save. On an exception it closes the wait form, restores the cursor, re-enables
        /// the form and shows the error with the shared save-error text.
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
        /// The full listaEntidades is passed to GuardarCarga_PesadaAsync, error rows included. On
        /// failure the rows are kept and can be saved again; on success only non-error rows stay
        /// visible and editing is turned off.
        /// </summary>
        private async System.Threading.Tasks.Task LogicadelBotonGuardar()
        {
            // 0 means no responsible was chosen, and 0 is then what the save call receives.
            int ResponsableId = 0;

            Cursor.Current = Cursors.WaitCursor;
            Enabled = false;


            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // EditValue holds the ResponsableId set as ValueMember; its string form is parsed back
            // to an int.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            ///si la carga es edicion
            if (Estado == 1 && idCarga > 0)
            {
                using (var model = ConexionActual.CrearDbContext())
                {

                    // When editing a stored batch, the header date (date part only), responsible
                    // and notes are written first. The responsible changes only when one is
                    // selected.
                    var myCarga = model.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        model.Cargas.Attach(myCarga);
                        // Marking the entity Modified makes the save update all of its columns.
                        model.Entry(myCarga).State = EntityState.Modified;
                        model.SaveChanges();
                    }
                }
            }




            //asumo q carga es y guardo el resto de las tablas
            bool guardo = await RutinasCargas.GuardarCarga_PesadaAsync(idCarga, deFechaCarga.DateTime, tipoCarga,
                  RepositorioParametros.EstablecimientoActual.EstablecimientoId,
                  ResponsableId, meNotas.Text, (BindingList<VM_CargasPesada>)listaEntidades);

            // A failed save leaves the rows and buttons in place for another try. A successful
            // save clears the active-animal cache and reloads the animal indicators.
            if (!guardo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dg = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();

            }

            SplashScreenManager.CloseForm();
            // Whether or not the save succeeded, the grid then shows only rows without errors and
            // the filter options are hidden; only the button state below depends on the result.
            var listVM = (BindingList<VM_CargasPesada>)listaEntidades;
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
            // After a failure, all four buttons are enabled again.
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

        private void FrmCargaEventoPesadaNEW_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same unsaved-row check as the close button, except that No or Cancel cancels the closing
        /// instead of simply returning.
        /// </summary>
        private void FrmCargaEventoPesadaNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // validar que no hayan registros sin guardar, si los hay preguntar si desea continuar
            var listVM = (BindingList<VM_CargasPesada>)listaEntidades;
            var seleccionadas = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (seleccionadas.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dg = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dg == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dg == DialogResult.Cancel || dg == DialogResult.No)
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
        /// Splits an identifier into its leading letters, the digits right after them, and
        /// everything after the first character that is neither a letter nor a digit. Example:
        /// "AB12C-7" gives prefix "AB", number 12 and suffix "-7", because the C is skipped along
        /// with the letters and digits. Null or empty input, or input with no digits after the
        /// letters, gives the number -1.
        /// </summary>
        Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", -1M, "");
            string prefix = new string(input.TakeWhile(char.IsLetter).ToArray());
            // Digits are read only right after the leading letters, so in "A-12" the number part
            // is empty.
            string numPart = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string suffix = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal numValue;
            numValue = decimal.TryParse(numPart, out var tempNum) ? tempNum : -1M;

            return Tuple.Create(prefix, numValue, suffix);
        }
        /// <summary>
        /// Custom order for RP: numeric part first, then prefix, then suffix, ignoring case.
        /// Example: "B2" sorts before "A10" because 2 &lt; 10, and "A5" sorts before "B5" because
        /// the numbers tie and A &lt; B. Values with no number part get -1 and come before any
        /// numbered value in ascending order. Other columns keep the default sort because Handled
        /// stays false for them.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                e.Handled = true;
                var part1 = ExtraerPartes(e.Value1?.ToString());
                var part2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar primero por la parte numérica
                int result = part1.Item2.CompareTo(part2.Item2);
                if (result != 0)
                {
                    e.Result = result;
                    return;
                }

                // Si las partes numéricas son iguales, comparamos los prefijos
                result = string.Compare(part1.Item1, part2.Item1, StringComparison.OrdinalIgnoreCase);
                if (result != 0)
                {
                    e.Result = result;
                    return;
                }

                // Si prefijos y partes numéricas son iguales, comparar los sufijos
                e.Result = string.Compare(part1.Item3, part2.Item3, StringComparison.OrdinalIgnoreCase);
            }
        }
        /// <summary>
        /// After any sort the first row gets the focus; with no rows, focus is left alone.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            // Asegúrate de que el GridView tenga filas antes de cambiar el foco.
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Selecciona la primera fila
            }
        }
        /// <summary>
        /// Sorts by Orden, recomputes the totals, and enables saving, the four status filters and
        /// the row buttons for whatever rows the list already holds.
        /// </summary>
        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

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
        /// Opens the ear-tag dialog with listaEntidades itself, so any rows that dialog adds go
        /// straight into this grid's source. Afterwards the same enabling as in bbiSeleccionar is
        /// applied.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            DXApp.Forms.GestionCargas.CargaXCaravana.FrmCargaCaravanaPesada frmCargaCaravanaPreñez = new CargaXCaravana.FrmCargaCaravanaPesada((System.ComponentModel.BindingList<VM_CargasPesada>)listaEntidades);
            frmCargaCaravanaPreñez.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frmCargaCaravanaPreñez.ShowDialog();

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
        /// Completes a partly typed date using EditValue: with two characters of text, the editor
        /// text becomes day/month; with five, it becomes day/month/year. Any edit also clears the
        /// error mark on deFechaCarga.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            DateEdit tag = sender as DateEdit;

            if (tag != null && tag.EditValue is DateTime date)
            {
                // Si el texto editado es solo los días (dd)

                if (tag.Text.Length == 2)
                {
                    tag.Text = date.ToString("dd/MM");
                }
                // Si el texto editado es días y mes (dd/MM)

                else if (tag.Text.Length == 5)
                {
                    tag.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Same completion for the batch date editor, whose EditValueChanged event is wired to this
        /// handler. Typing only the day fills in the month from EditValue; typing day/month adds
        /// the year.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            DateEdit tag = sender as DateEdit;

            if (tag != null && tag.EditValue is DateTime date)
            {
                // Si el texto editado es solo los días (dd)

                if (tag.Text.Length == 2)
                {
                    tag.Text = date.ToString("dd/MM");
                }
                // Si el texto editado es días y mes (dd/MM)

                else if (tag.Text.Length == 5)
                {
                    tag.Text = date.ToString("dd/MM/yyyy");
                }
            }

        }

        /// <summary>
        /// SW import button: the same steps as bbiExcel_ElementClick around ImportarSW, and it also
        /// enables Correctos. ImportarSW disables the form and catches its own errors, so the
        /// Enabled = true here re-enables the form whether the import succeeded or failed.
        /// </summary>
        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Verificar y crear la carga si es necesario
                if (!(idCarga > 0)) { idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId); }


                Form frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPesadaNEW);

                // Si se encontró el formulario, traer al frente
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
        /// Reads a semicolon-separated weighings file line by line in the system default encoding.
        /// Only lines whose first field is "13" become rows; all other lines are ignored. Each row
        /// is checked for duplicates, then all rows are validated together, appended to the grid,
        /// and the columns are rebuilt. Any error, including a line with fewer than eleven fields
        /// or a badly formed date, stops the import and shows the text of the line being read.
        /// </summary>
        public async System.Threading.Tasks.Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            double peso = 0;
            string rp = "";
            int sec = 1;
            bool actualizando = false;
            try
            {

                OpenFileDialog openfile1 = new OpenFileDialog();

                // The dialog lists only files whose name starts with Pes and ends in .sw.
                openfile1.Filter = "Archivos de Pesadas (Pes*.sw)|Pes*.sw";
                openfile1.Title = "Seleccione el archivo de Pesadas";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        if (!agregaRango) listaEntidades.Clear();

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled until the caller re-enables it.
                        Enabled = false;

                        listaImportada = new List<VM_CargasPesada>();
                        listaImportada.Clear();
                        gcResultadosDeBusqueda.BeginUpdate();
                        gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                        actualizando = true;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        using (var reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while (line != null)
                            {
                                line = reader.ReadLine();
                                if (line == null)
                                {
                                    break;
                                }

                                string[] fields = line.Split(';');

                                // Field layout used below: fields 1 to 3 are identifiers, 4 is the
                                // date, 5 the weight, 6 the action, 7 the rejection, 8 the
                                // responsible, 9 the notes, and 10 a flag that chooses between
                                // action and rejection.
                                if (fields[0] == "13")
                                {
                                    peso = 0;
                                    rp = "";
                                    // The identifier is the first non-empty of fields 1, 2 and 3.
                                    // Field 1 is used untrimmed, and field 3 is ignored when it is
                                    // "0".
                                    if (fields[1] != "")
                                    {
                                        rp = (fields[1]);
                                    }
                                    else
                                    {
                                        if (fields[2] != "") rp = fields[2].Trim();
                                        else
                                        if (fields[3] != "" && fields[3] != "0") rp = fields[3].Trim();
                                    }

                                    if (fields[5] != null && fields[5] != "")
                                    {
                                        // The weight is parsed with the current culture, so its
                                        // decimal separator must match that culture. An
                                        // unparseable or zero weight leaves Peso unset.
                                        if (double.TryParse(fields[5], out double ccValue))
                                        {
                                            peso = ccValue;
                                        }

                                    }


                                    VM_CargasPesada entidad = new VM_CargasPesada();

                                    entidad.RP = rp;
                                    // The date must be exactly day/month/year with two-digit day
                                    // and month; ParseExact throws otherwise.
                                    entidad.Fecha = System.DateTime.ParseExact(fields[4], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                    if (peso > 0) entidad.Peso = peso;
                                    if (fields[10] != null && fields[10] != "")
                                    {
                                        // A flag of 1 stores field 7 as the rejection; any other
                                        // number, or an empty flag, stores field 6 as the action.
                                        // A non-numeric flag makes int.Parse throw.
                                        if (int.Parse(fields[10]) == 1)
                                            entidad.Rechazo = fields[7].Trim();
                                        else
                                            entidad.Accion = fields[6].Trim();
                                    }
                                    else
                                        entidad.Accion = fields[6].Trim();
                                    entidad.Responsable = fields[8].Trim();
                                    entidad.Observaciones = fields[9].Trim();
                                    entidad.Orden = sec;
                                    sec++;
                                    entidad.Estado = 0;
                                    // Rows of this import carry origin 5, against 4 for the Excel
                                    // import.
                                    entidad.OrigenCargaId = 5;

                                    // Only duplicates are flagged here. There is no separate date
                                    // check as in the Excel import, because ParseExact already
                                    // rejects bad dates.
                                    if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    listaImportada.Add(entidad);
                                }

                            }
                        }
                        await ValidaCargaPesadaAsync(listaImportada);

                        var listVM = (BindingList<VM_CargasPesada>)listaEntidades;

                        foreach (VM_CargasPesada entidadOrigen in listaImportada)
                        {
                            // Asignar EntidadOrigen si no está asignada
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);

                        }
                        // Columns are rebuilt after the rows are added, whereas the Excel import
                        // keeps the existing columns.
                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizando = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                if (actualizando)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                }
                if (SplashScreenManager.Default != null) SplashScreenManager.CloseForm(false);
                // The message starts with the last line read, which is the record being processed
                // when the error occurred.
                MessageBox.Show("error en linea: " + line + ex.ToString());



            }
        }

        /// <summary>
        /// Flat row shape with optional ids and display names. In this form it appears only as the
        /// type of the public EntidadOrigen field.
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
