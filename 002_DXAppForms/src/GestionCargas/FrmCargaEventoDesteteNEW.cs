/*
 * Builds, checks and saves a batch (carga) of destete events for the current establishment, and
 * can also reopen or delete a saved one. Rows come from an Excel sheet, a semicolon-separated .sw
 * file or two selection dialogs, and all of them end up in the shared BindingList listaEntidades
 * that the grid shows. Imported rows are first checked for duplicates against the grid and the
 * file, then validated together in one database query by ValidaCargaDesteteAsync, which fills
 * ErrorValidacion and CodigoValidacion. The radio buttons rebind the grid to filtered views of
 * that list. idCarga ties import, save and delete to the same carga row.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using DXApp.Forms.GestionResponsables;
using DXApp.ResxFiles;
using FluentFTP.Helpers;
using Negocio.Clases;
using Newtonsoft.Json;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoDesteteNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager over FrmCargaEventosResx; it supplies the "AnimalInexistente" text that
        /// validation writes into rows whose animal cannot be found.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager over Dialogos; it supplies the error texts shown when saving or
        /// deleting the carga fails.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// Filled by InicializarEstadoDeColumnas with the field names of the columns that are
        /// visible right after PopulateColumns, before the hiding rules run.
        /// </summary>
        private List<string> columnasCargadas;
        /// <summary>
        /// List behind the responsable lookup. Reloads assign a new list instead of refilling this
        /// one, so the lookup has to be rebound to the new instance each time, as BuscarResponsable
        /// and MasResponsable do.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// The grid's row source. It is declared as IBindingList but is created as
        /// BindingList&lt;VM_CargasDestete&gt; in InicializarListaDeEntidades, and many methods
        /// cast it back to that type. Assigning any other list type here would make those casts
        /// throw InvalidCastException.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        FocoControles f;
        public VMUnico EntidadOrigen;
        private EventoAborto entidadPrincipal;
        /// <summary>
        /// Rows parsed by the current import, rebuilt for each file. ValidaBuscarEnLista also
        /// searches this list, so a file that has the same animal and date twice flags the second
        /// row as a duplicate. For example, when two lines both give A1 on the same day, the first
        /// is added here before the second is checked, and the second gets the error.
        /// </summary>
        private List<VM_CargasDestete> listaImportada { get; set; }

        /// <summary>
        /// Only the value 1 is tested: EjecutarBusquedaConsulta enables Guardar only when it is 1,
        /// and LogicadelBotonGuardar rewrites the carga header only when it is 1 and idCarga is
        /// above 0.
        /// </summary>
        private int estado = 0;  // 1 es Editar los otros crear
        public int Estado
        {
            get
            {
                return estado;
            }
            set
            {
                estado = value;
            }
        }
        /// <summary>
        /// -1 means no carga is known yet. Import handlers call RutinasCargas.BuscarCarga only
        /// while it is 0 or less, EjecutarBusquedaConsulta takes it from the carga it is given,
        /// NuevaCarga resets it, and save and delete use it. Delete does nothing unless it is above
        /// 0.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Carga type code, passed unchanged to BuscarCarga and GuardarCarga_DesteteAsync.
        /// </summary>
        private int tipoCarga = 13;
        /// <summary>
        /// When false, an import empties listaEntidades before adding its rows. Every assignment in
        /// this form sets it to false, so each import replaces what the grid held.
        /// </summary>
        private bool agregaRango = false;
        /// <summary>
        /// Read only by ConfiguraCarga: when true, PrepararParaCarga resolves idCarga for the
        /// current date straight away.
        /// </summary>
        public bool EsAlta = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Flat holder for one event's values, in which each lookup appears as a nullable id plus
        /// its display text.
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
            /////////Propiedades de los modelos/////////////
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
        /// The order matters here. InicializarListaDeEntidades binds the grid to the empty
        /// BindingList before InicializarEstadoDeColumnas calls PopulateColumns, which builds the
        /// columns from that source's item type. PonerTotales then needs those columns to find the
        /// first visible one.
        /// </summary>
        public FrmCargaEventoDesteteNEW()
        {


            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(Dialogos));
            InicializarListaDeEntidades();
            // The carga date cannot be later than the moment the form opens; NuevaCarga moves this
            // cap forward again.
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
        /// Creates fresh empty lists and rebinds the responsable lookup and the grid to them.
        /// Because it clears the grid columns, the view is left with none, so
        /// InicializarEstadoDeColumnas must run afterwards to rebuild them.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            animalesSeleccionados = new List<int>();
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasDestete>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasDestete>();
        }

        /// <summary>
        /// Reloads the responsable lookup from the cached RepositorioParametros.Responsables
        /// through a BindingSource and rebuilds the popup columns Numero and Nombre. The editor
        /// shows Nombre and stores ResponsableId as its value, which LogicadelBotonGuardar later
        /// parses.
        /// </summary>
        private void BuscarResponsable()
        {


            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.ToList();

            var responsablesList = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = responsablesList;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";


            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";




        }

        /// <summary>
        /// Fills the responsable lookup through the shared helper, which receives the editor by ref
        /// together with the current list.
        /// </summary>
        private void CargarCombos()
        {


            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);

        }

        /// <summary>
        /// Any change of the event selector starts a new carga through NuevaCarga, which empties
        /// the grid list.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();

        }

        /// <summary>
        /// Reads the chosen .xlsx file. Row 1 gives the header names, and each later row becomes a
        /// VM_CargasDestete whose fields are located by header name, so the column order in the
        /// file does not matter. Rows are pre-checked one by one, validated together against the
        /// database, and then appended to the grid list with Orden as their sequence.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            bool enActualizacion = false;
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
                        // The grid list is emptied here, before the file is read, unless
                        // agregaRango is set.
                        if (agregaRango == false)
                            listaEntidades.Clear();
                        // The splash has the form as parent; both the success path and the catch
                        // block close it.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SLDocument sl = new SLDocument(ruta);
                        // EndRowIndex and EndColumnIndex bound the used range, so the loops below
                        // cover the sheet up to its last used row and column.
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        int sec = 1;
                        List<string> columnas = new List<string>();
                        // Header names are read from row 1 into columnas. Position i-1 in the list
                        // matches sheet column i, which is why every FindIndex lookup below adds
                        // 1.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        listaImportada = new List<VM_CargasDestete>();
                        listaImportada.Clear();


                        gcResultadosDeBusqueda.BeginUpdate();

                        // The grid update is suspended and FocusedRowChanged is detached while
                        // rows are added, so the handler does not fire for each row.
                        // enActualizacion marks this window, so the catch block knows to reattach
                        // the handler and end the update.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                        enActualizacion = true;
                        // Data starts at row 2. A row is skipped only when Caravana, Trazabilidad
                        // and IdentificadorElectronico are all blank. When a header is missing,
                        // FindIndex returns -1 and the read uses column index 0.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Caravana")) + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Trazabilidad")) + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("IdentificadorElectronico")) + 1)))
                            {
                                continue;
                            }
                            var entidad = new VM_CargasDestete();
                            // RP takes the first non-empty value among Caravana, Trazabilidad and
                            // IdentificadorElectronico, in that order. For example, a row with an
                            // empty Caravana and Trazabilidad AR123 gets RP AR123. Which of the
                            // three columns supplied it is not kept.
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Caravana")) + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Caravana")) + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Caravana")) + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Trazabilidad")) + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Trazabilidad")) + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Trazabilidad")) + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("IdentificadorElectronico")) + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("IdentificadorElectronico")) + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("IdentificadorElectronico")) + 1);
                            }
                            // The remaining fields are copied by header name: text cells as
                            // strings, Fecha as a date, and CondicionCorporal and Peso as doubles.
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Medicamento")) + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == ("Fecha")) + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Lote")) + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Notas")) + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == ("Responsable")) + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == ("CondicionCorporal")) + 1);
                            entidad.Peso = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == ("Peso")) + 1);
                            // Orden numbers the kept rows from 1 in sheet order, and skipped blank
                            // rows take no number. For example, sheet rows 2, 3 (blank) and 4 get
                            // Orden 1 and 2.
                            entidad.Orden = sec;
                            sec++;
                            entidad.OrigenCargaId = 4;// =importacion
                            // Estado 0 marks a row that is not saved yet; both closing checks
                            // count such rows.
                            entidad.Estado = 0;
                            var a = entidad.Fecha;
                            // A date of 01/01/1900 is treated as missing and makes the row an
                            // error. That literal reads the same whether the current culture puts
                            // the day or the month first.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1; //Error
                                entidad.Validacion = "Error";
                            }
                            else if ((ValidaBuscarEnLista(entidad.RP, entidad.Fecha)))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1; //Error
                                entidad.Validacion = "Error";
                            }

                            listaImportada.Add(entidad);

                        }
                        // All rows, errors included, are validated together after the loop, so the
                        // animals are fetched in one database query per file.
                        await ValidaCargaDesteteAsync(listaImportada);
                        BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;

                        // Sorting on Orden shows the imported rows in file order.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        // Each row's EntidadOrigen points to the row itself unless it is already
                        // set. Edit and delete both reach the row through EntidadOrigen.
                        foreach (VM_CargasDestete entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        // The handler is called once by hand, since it was detached while the rows
                        // went in.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();


                    }
                }
            }
            catch
            {
                // The detach and BeginUpdate are undone only when the failure came after them. The
                // splash is then closed and the exception rethrown, so bbiExcel_ElementClick shows
                // it.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                throw;
            }
        }

        /// <summary>
        /// Runs on a pool thread. In one query it loads every animal of the current establishment
        /// whose RP, Trazabilidad or IdentificadorElectronico is among the rows' identifiers,
        /// together with their Descartes and Destetes. It then matches each row in memory and
        /// either passes it to RutinasCargas.ValidaCarga_Destete or marks it as an unknown animal.
        /// </summary>
        public async Task ValidaCargaDesteteAsync(List<VM_CargasDestete> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Distinct non-empty identifiers. For example, rows with A1, A1 and an empty value
                // give a set of one, which Entity Framework turns into an IN list for each of the
                // three columns.
                var rpListHashSet = listaAnimales.Select(y => y.RP).Where(y => !string.IsNullOrEmpty(y)).ToHashSet();
                using (var db = ConexionActual.CrearDbContext())
                {
                    // AsNoTracking reads the animals without tracking them, since this context is
                    // only used for reading and is disposed before the rows are used.
                    var animales = db.Animales.Include(x => x.Descartes).Include(x => x.Destetes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                            && (rpListHashSet.Contains(x.RP) || rpListHashSet.Contains(x.Trazabilidad) || rpListHashSet.Contains(x.IdentificadorElectronico))
                        )
                        .AsNoTracking()
                        .ToList();
                    foreach (var entidad in listaAnimales)
                    {
                        // Matching ignores case and prefers RP, then Trazabilidad, then
                        // IdentificadorElectronico. When several loaded animals share the value,
                        // the first one found is used.
                        var animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                            animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                            animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // A row with no identifier match can still be found by AnimalId when it
                        // has one. Such an animal is only in the loaded set if one of its
                        // identifiers was also in the set.
                        if (animal == null && entidad.AnimalId > 0)
                        {
                            animal = animales.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Destete(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // A row with no matching animal becomes an error carrying the text
                            // from FrmCargaEventosResx, replacing any duplicate message set
                            // earlier.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1; //Error
                            entidad.Validacion = "Error";
                        }
                    }
                }

            });

        }

        /// <summary>
        /// Entry point for the Excel import. It makes sure a carga id exists for the chosen date,
        /// runs the import, then enables the filters and row buttons and refreshes the footer
        /// count. Any exception, including the one ImportarExcelSpreadSheet rethrows, ends in a
        /// message box with the full exception text.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // BuscarCarga is called only while no carga is known, with the current header
                // date, the carga type and the establishment.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // If a form of this type is open among the main window's MDI children it is
                // brought to the front; that form may be this same one.
                Form frm = ((CPrimario.MainForm).MdiChildren).FirstOrDefault(x => x is FrmCargaEventoDesteteNEW);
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

        /// <summary>
        /// Hands the user a blank template. The file PLANTILLAS/CargaDestete.xlsx next to the
        /// executable is copied to the export folder under a time-stamped name and opened through
        /// the shell, and any failure is shown in a message box.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // Ruta de la plantilla en el directorio del ejecutable
            string rutaPlantilla = System.IO.Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaDestete.xlsx");

            // Verificar que existe la plantilla
            if (!System.IO.File.Exists(rutaPlantilla))
            {
                // When the template file is missing, a sheet with these headers is exported
                // through ExportarListaAExcel instead. The names must match the ones
                // ImportarExcelSpreadSheet looks up.
                var lista = new List<string> { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Medicamento", "Responsable", "Lote", "Peso", "CondicionCorporal", "Notas" };
                Negocio.Clases.Operatoria.ExportarListaAExcel(lista, "CargaDestete");
            }

            try
            {
                // Obtener ruta de exportación guardada en configuración
                string rutaExportacion = DXApp.Properties.Settings.Default.UltimaRutaExportacion;

                // Si no hay ruta o está vacía, crear carpeta Criar en Documentos
                if (string.IsNullOrWhiteSpace(rutaExportacion) || !System.IO.Directory.Exists(rutaExportacion))
                {
                    rutaExportacion = System.IO.Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        "Criar");

                    System.IO.Directory.CreateDirectory(rutaExportacion);
                }

                // Guardar en configuración para próximas exportaciones
                DXApp.Properties.Settings.Default.UltimaRutaExportacion = rutaExportacion;
                DXApp.Properties.Settings.Default.Save();

                // Generar nombre con la fecha
                string nombreArchivo = $"CargaDestete{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name follows yyyyMMdd_HHmmss, so it changes every second, and overwrite:
                // false throws only when two copies are made within the same second.
                string rutaDestino = System.IO.Path.Combine(rutaExportacion, nombreArchivo);

                // Copiar plantilla a ubicación de exportación
                System.IO.File.Copy(rutaPlantilla, rutaDestino, overwrite: false);

                // Abrir el archivo
                System.Diagnostics.Process.Start(rutaDestino);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts a Count summary on the first visible column and shows the footer. Each call first
        /// clears that column's summaries, so the count is not duplicated. The footer handler
        /// left-aligns the cell of whichever column was first visible when the call was made.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {

                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem columnSummaryItem = new GridColumnSummaryItem();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                columnSummaryItem.SummaryType = SummaryItemType.Count;
                columnSummaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(columnSummaryItem);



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
        /// Public entry that only runs ConfiguraCarga, so EsAlta has to be set beforehand for it to
        /// do anything.
        /// </summary>
        public void PrepararParaCarga()
        {


            ConfiguraCarga();
        }

        private void ConfiguraCarga()
        {
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }
        private void LimpiarControles()
        {


        }
        /// <summary>
        /// Locks or unlocks the three header editors together; any exception they raise is
        /// swallowed.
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
        /// Opens a saved carga. It takes the carga id, fills the header editors, appends the
        /// carga's destete rows to the grid with events detached, and then sets up the buttons. The
        /// header editors stay writable, Guardar is enabled only in edit mode (Estado 1), and the
        /// delete-carga button becomes visible.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            // With a null carga the id is kept and BuscarConsulta adds nothing, so the grid stays
            // as it was.
            if (carga != null)
                idCarga = carga.CargaId;
            CargarInfoCarga(carga);
            gcResultadosDeBusqueda.BeginUpdate();

            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // This sets all three editors read-only, and the lines that follow make each one
            // writable again, so in the end they are writable.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;

            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            if (Estado == 1) // Edicion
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
            bbiBorrarCarga.Visible = true;

        }

        /// <summary>
        /// Copies the carga's date, notes and, when it is set, its responsable into the header
        /// editors. A null carga changes nothing, and a carga without ResponsableId leaves the
        /// previous selection in place.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {

            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;

                if (carga.ResponsableId != null)
                    sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }
        }

        /// <summary>
        /// Reads every Destete of the carga with its responsable, animal, medicamento, destination
        /// lote and pesada, turns each into a VM_CargasDestete with Estado 1, and appends them to
        /// the list passed in, which must be a BindingList&lt;VM_CargasDestete&gt;. Errors are
        /// shown in a message box rather than thrown.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasDestete> list = new List<VM_CargasDestete>();
                BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (var db = ConexionActual.CrearDbContext())
                    {

                        var eventos = db.Destetes
                            .Include(x => x.Responsable)
                            .Include(x => x.Animal)
                            .Include(x => x.Medicamento)
                            .Include(x => x.CambioLote.LoteDestino)
                            .Include(x => x.Pesada)

                                .Where(x => x.CargaId == carga.CargaId)

                                .ToList();

                        foreach (var evento in eventos)
                        {
                            var entidad = new VM_CargasDestete();
                            // Events without a loaded Animal are left out of the grid.
                            if (evento.Animal != null)
                            {
                                entidad.AnimalId = evento.AnimalId;
                                // Display identifier: RP, else Trazabilidad, else
                                // IdentificadorElectronico, the same order the importers use.
                                if (evento.Animal.RP != null && evento.Animal.RP != "")
                                    entidad.RP = evento.Animal.RP;
                                else if (evento.Animal.Trazabilidad != null && evento.Animal.Trazabilidad != "")
                                    entidad.RP = evento.Animal.Trazabilidad;
                                else if (evento.Animal.IdentificadorElectronico != null && evento.Animal.IdentificadorElectronico != "")
                                    entidad.RP = evento.Animal.IdentificadorElectronico;
                                if (evento.Medicamento != null)
                                {
                                    entidad.MedicamentoId = evento.MedicamentoId;
                                    entidad.Medicamento = evento.Medicamento.Descripcion;
                                }

                                // Nullable database values are copied only when set; otherwise the
                                // view model keeps its defaults.
                                if (evento.CondicionCorporal != null)
                                    entidad.CC = (double)evento.CondicionCorporal;
                                entidad.Observaciones = evento.Observaciones;

                                entidad.Fecha = evento.Fecha;

                                if (evento.Responsable != null)
                                {
                                    entidad.ResponsableId = evento.ResponsableId;
                                    entidad.Responsable = evento.Responsable.Nombre;
                                }

                                if (evento.CambioLote != null && evento.CambioLote.LoteDestino != null)
                                {
                                    entidad.LoteDestinoId = evento.CambioLote.LoteDestinoId;
                                    entidad.LoteNuevo = evento.CambioLote.LoteDestino.Descripcion;
                                }



                                if (evento.Peso != null)
                                    entidad.Peso = (double)evento.Peso;
                                // The saved OrdenCarga restores the original row order once the
                                // grid sorts by Orden.
                                if (evento.OrdenCarga != null)
                                    entidad.Orden = (int)evento.OrdenCarga;
                                
                                // The validation text stored with the event is shown again, but
                                // Estado 1 makes RowStyle paint the row grey whatever that text
                                // says.
                                entidad.ErrorValidacion = evento.ErrorValidacion;
                                entidad.Estado = 1;
                                if (!list.Contains(entidad))
                                    list.Add(entidad);
                            }

                        }



                    }


                }



                // The same self-reference as in the importers, so edit and delete can reach these
                // rows.
                foreach (VM_CargasDestete entidadOrigen in list)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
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
        /// Enables Editar and Eliminar only when the focused row is unsaved (Estado 0). Clicking a
        /// saved row leaves the buttons as they were.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    var fila = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasDestete;
                    if (fila != null)
                    {
                        fila = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasDestete;
                        var entidad = (VM_CargasDestete)fila;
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

        /// <summary>
        /// Opens the animal record for the focused row. A row without AnimalId requests id 0.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object modelo = null;



            modelo = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasDestete;
            if (modelo != null)
            {
                var entidad = (VM_CargasDestete)modelo;
                ConsultarRegistro(entidad.AnimalId ?? 0);
            }
        }



        /// <summary>
        /// Loads the animal and its IndicadoresAnimal row by id and opens FrmFichaAnimalEventos
        /// with both. If this form already has such a form among its MdiChildren, that one is
        /// brought forward instead. An id that finds no animal shows an error box.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {

            Animal animal = null;
            Cursor.Current = Cursors.WaitCursor;

            using (var db = ConexionActual.CrearDbContext())
            {
                animal = db.Animales.Where(x => x.AnimalId == idAni).FirstOrDefault();
                IndicadoresAnimal indAnimal = db.IndicadoresAnimal.Where(x => x.AnimalId == idAni).FirstOrDefault();
                if (animal != null)
                {
                    Form frm = (this.MdiChildren).FirstOrDefault(x => x is GestionAnimales.FrmFichaAnimalEventos);
                    if (frm != null)
                    {
                        frm.BringToFront();
                        return;

                    }
                    GestionAnimales.FrmFichaAnimalEventos FichaPrincipal = new GestionAnimales.FrmFichaAnimalEventos();

                    FichaPrincipal.VMAnimal = indAnimal;
                    FichaPrincipal.Bovino = animal;
                    FichaPrincipal.Show();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text,
              MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);

                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid columns from the bound list's item type, then hides the internal ones:
        /// Estado, CodigoValidacion, Validacion, EntidadOrigen, CambioDG, Linea and every column
        /// whose name ends in Id. The name tests rely on the generated col-plus-field-name form.
        /// The RP column is switched to custom sorting, handled by
        /// gvResultadosDeBusqueda_CustomColumnSort.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();
            var col = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var item in col)
            {
                columnasCargadas.Add(item);
            }

            var columnas = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (var column in columnas)
            {


                if (column.Name == "colEstado")
                    column.Visible = false;

                if (column.Name == "colCodigoValidacion")
                    column.Visible = false;
                // For example, colAnimalId, colMedicamentoId, colResponsableId and
                // colOrigenCargaId all end in Id and are hidden.
                if (column.Name.EndsWith("Id"))
                {
                    column.Visible = false;
                }
                if (column.Name == "colValidacion")
                {
                    column.Visible = false;
                }
                if (column.Name == "colEntidadOrigen")
                {
                    column.Visible = false;
                }
                if (column.Name == "colCambioDG")
                {
                    column.Visible = false;
                }
                if (column.Name == "colLinea")
                {
                    column.Visible = false;
                }
            }
            // ColumnByFieldName returns null for a missing field, so these lines need the view
            // model to have ErrorValidacion, RP and Observaciones.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;

            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;

            gvResultadosDeBusqueda.Columns["RP"].SortMode = ColumnSortMode.Custom;
        }

        /// <summary>
        /// Resets the form for a new carga: no carga id, the date capped at and set to now, the
        /// responsable lookup refilled, the header editable, the delete button hidden and the grid
        /// list emptied.
        /// </summary>
        private void NuevaCarga()
        {

            LimpiarControles();

            idCarga = -1;
            f = new Negocio.Clases.FocoControles();
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;

            EntidadOrigen = null;

            CargarCombos();
            bbiBorrarCarga.Visible = false;
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new CDatos.DataModel.EventoAborto();

            agregaRango = false;
            listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
        }
        /// <summary>
        /// Colours each row by its ErrorValidacion text, compared by prefix in lower case: ok...
        /// gives white, exactly insertado gives dark green, advertencia... gives light yellow, and
        /// any other non-empty text gives red. For example, "Ya existe el evento para el animal en
        /// la carga" turns the row red. Rows with Estado 1 are then painted grey, overriding the
        /// colour above. Negative row handles are skipped.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                // The displayed text decides the colour; an empty text leaves the default colours.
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
                // Estado is compared through its display text; 1 is the value BuscarConsulta gives
                // to rows loaded from a saved carga.
                string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;

                }
            }
        }
        /// <summary>
        /// Acts on the editor button tag set in InitializeComponent: MAS opens the new-responsable
        /// dialog and DELETE clears the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;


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
        /// Once the create dialog closes, the shared cache RepositorioParametros.Responsables is
        /// reloaded with active responsables only, with proxy creation off so plain objects come
        /// back. The lookup is then rebound to a copy of that list. The reload runs however the
        /// dialog was closed.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frm = new FrmCRUDResponsable();


            Responsable responsable = null;

            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            frm.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }


            listaResponsables = RepositorioParametros.Responsables.ToList();

            var responsablesList = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = responsablesList;

        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Close button. If any unsaved row without an error exists (Estado 0 and CodigoValidacion
        /// other than 1), it asks before disposing the form, and both No and Cancel keep the form
        /// open. For example, three imported rows with one error count two, so the question
        /// appears. Error rows alone do not block closing.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;
            var query = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (query.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text,
          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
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
        /// Duplicate check for one identifier and date. It finds the animal in the current
        /// establishment by RP, then IdentificadorElectronico, then Trazabilidad, opening its own
        /// context for up to three queries. It returns true when any row in the grid list or in
        /// listaImportada has that animal's RP, Trazabilidad or IdentificadorElectronico as its RP
        /// on exactly the same date.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool retorno = false;
            string elrp = "";
            string elIE = "";
            string elTraza = "";

            CDatos.DataModel.Animal animal;
            using (var db = ConexionActual.CrearDbContext())
            {
                var aux = db.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (aux == null)
                {
                    aux = db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                    ?? db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
                animal = aux;
                // When no animal is found the three values stay empty, every loop below is skipped
                // and the result is false; ValidaCargaDesteteAsync then marks the row as an
                // unknown animal.
                if (animal != null)
                {
                    elrp = animal.RP;
                    elIE = animal.IdentificadorElectronico;
                    elTraza = animal.Trazabilidad;
                }
            }

            // The checks run RP, then Trazabilidad, then IdentificadorElectronico against the grid
            // list, then the same three against listaImportada, and the first hit returns.
            foreach (VM_CargasDestete evento in listaEntidades)
            {
                if (elrp != "")
                {
                    // Fecha is compared with ==, so the time of day counts: the same day at 00:00
                    // and at 14:00 are not duplicates.
                    if (elrp == evento.RP && fecha == evento.Fecha)
                    {
                        return true;

                    }
                }
            }
            foreach (VM_CargasDestete evento in listaEntidades)
            {
                if (elTraza != "")
                {
                    if (elTraza == evento.RP && fecha == evento.Fecha)
                    {
                        return true;

                    }
                }
            }
            foreach (VM_CargasDestete evento in listaEntidades)
            {
                if (elIE != "")
                {
                    if (elIE == evento.RP && fecha == evento.Fecha)
                    {
                        return true;

                    }
                }
            }

            foreach (var evento in listaImportada)
            {
                if (elrp != "")
                {
                    if (elrp == evento.RP && fecha == evento.Fecha)
                    {
                        return true;

                    }
                }
            }
            foreach (var evento in listaImportada)
            {
                if (elTraza != "")
                {
                    if (elTraza == evento.RP && fecha == evento.Fecha)
                    {
                        return true;

                    }
                }
            }
            foreach (var evento in listaImportada)
            {
                if (elIE != "")
                {
                    if (elIE == evento.RP && fecha == evento.Fecha)
                    {
                        return true;

                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Shows a print preview of the grid with the establishment name and its owner in the
        /// header; without an owner the parentheses come out empty.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            string Propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                Propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + Propietario + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// async void. It disables the form, asks for confirmation, and deletes through
        /// EliminarCarga only when a carga is known (idCarga above 0). On failure it shows the
        /// resource error text and the form stays open with its grid.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            this.Enabled = false;
            bool puedeBorrar = true;
            {
                string stext = "Desea Borrar la carga de Clínicas correspondiente al " + deFechaCarga.DateTime.ToShortDateString() +
                "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text,
          MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

                if (dialogResult == DialogResult.Yes)
                {


                    if (idCarga > 0)
                    {
                        if (puedeBorrar)
                        {

                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaDestete...");
                            bool eliminado = await EliminarCarga();
                            SplashScreenManager.CloseForm(false);
                            if (!eliminado)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);


                            }
                            else
                            {
                                // On success the animal cache is cleared and toro and animal
                                // indicator data are reloaded before the form is disposed. The
                                // form is hidden first, so it is not seen during the reload.
                                AnimalCache.ClearCacheAnimalesActivos();
                                this.Hide();
                                await DataBases.ActualizarDatosToros();
                                await DataBases.CargarIndicadoresAnimales();
                                this.Dispose();
                            }
                        }
                    }
                }

            }
            this.Enabled = true;
        }


        /// <summary>
        /// Deletes every destete of the carga inside one transaction. Each parto that points to a
        /// deleted destete in one of its five DesteteCria slots has that slot cleared and Destetado
        /// set to false, and its lactancia has FechaCierre cleared; both are written with
        /// parameterised UPDATE statements. The carga's destetes, pesadas and cambios de lote are
        /// then removed. After the commit the carga is removed if empty, or otherwise set to
        /// Visible 1, and the affected animals' indicators are recomputed.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            try
            {
                using (var model = ConexionActual.CrearDbContext())
                {
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation("Iniciando EliminarCargaDestete..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            // A carga that no longer exists counts as success, so the caller goes
                            // on to close the form.
                            var carga = model.Cargas.Find(idCarga);
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return true;
                            }
                            // The destetes are loaded tracked, so the removal below belongs to
                            // this context.
                            var destetesABorrar = model.Destetes.Where(a => a.CargaId == idCarga).ToList();
                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            Trace.TraceInformation($"Se encontraron {destetesABorrar.Count} destetes a borrar.");
                            List<Animal> listaAnimalesPartos = new List<Animal>();
                            List<Lactancia> listaLactanciasPartos = new List<Lactancia>();
                            List<Lactancia> listaLactanciasAAbrir = new List<Lactancia>();
                            List<EventoParto> partosaActualizar = new List<EventoParto>();
                            foreach (var destete in destetesABorrar)
                            {
                                // Partos are matched on any of their five DesteteCria ids.
                                var partos = model.Partos.Include(x => x.Animal).Include(x => x.Lactancia)
                                    .Where(x => x.DesteteCria1Id == destete.DesteteId || x.DesteteCria2Id == destete.DesteteId || x.DesteteCria3Id == destete.DesteteId || x.DesteteCria4Id == destete.DesteteId || x.DesteteCria5Id == destete.DesteteId).ToList();

                                foreach (var parto in partos)
                                {
                                    // Only the first matching slot is cleared. For example, a
                                    // parto whose DesteteCria2Id equals this destete loses only
                                    // that link.
                                    if (parto.DesteteCria1Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria1Id = null;
                                        parto.DesteteCria1 = null;
                                    }
                                    else if (parto.DesteteCria2Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria2Id = null;
                                        parto.DesteteCria2 = null;
                                    }
                                    else if (parto.DesteteCria3Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria3Id = null;
                                        parto.DesteteCria3 = null;
                                    }
                                    else if (parto.DesteteCria4Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria4Id = null;
                                        parto.DesteteCria4 = null;
                                    }
                                    else if (parto.DesteteCria5Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria5Id = null;
                                        parto.DesteteCria5 = null;
                                    }

                                    // Destetado becomes false for the whole parto, even when other
                                    // slots still hold destetes.
                                    parto.Destetado = false;
                                    // The same animal or lactancia can be added more than once
                                    // when several deleted destetes belong to one parto; the
                                    // animals are de-duplicated before the indicators run.
                                    listaAnimalesPartos.Add(parto.Animal);
                                    listaLactanciasPartos.Add(parto.Lactancia);
                                    partosaActualizar.Add(parto);

                                }
                            }
                            foreach (var lactancia in listaLactanciasPartos)
                            {
                                lactancia.FechaCierre = null;
                                listaLactanciasAAbrir.Add(lactancia);
                            }

                            Trace.TraceInformation("Actualizando partos y lactancias");
                            string updateSql = "";
                            // The tracked partos are written through raw UPDATE statements. Each
                            // parameter maps a null property to DBNull.Value, and FechaDestetado
                            // is written with the value that was loaded.
                            foreach (var entity in partosaActualizar)
                            {


                                // Comando SQL para actualizar la entidad específica
                                updateSql = "UPDATE Br_Partos SET DesteteCria1Id = @NuevoValor1, DesteteCria2Id = @NuevoValor2, DesteteCria3Id = @NuevoValor3, DesteteCria4Id = @NuevoValor4, DesteteCria5Id = @NuevoValor5,Destetado= @NuevoValor6,FechaDestetado = @NuevoValor7 WHERE PartoId = @EntityId";

                                // Parámetros seguros
                                var parameters = new[] {
        new System.Data.SqlClient.SqlParameter("NuevoValor1", entity.DesteteCria1Id ?? (object)DBNull.Value),
        new System.Data.SqlClient.SqlParameter("NuevoValor2", entity.DesteteCria2Id ?? (object)DBNull.Value),
        new System.Data.SqlClient.SqlParameter("NuevoValor3", entity.DesteteCria3Id ?? (object)DBNull.Value),
        new System.Data.SqlClient.SqlParameter("NuevoValor4", entity.DesteteCria4Id ?? (object)DBNull.Value),
        new System.Data.SqlClient.SqlParameter("NuevoValor5", entity.DesteteCria5Id ?? (object)DBNull.Value),
        new System.Data.SqlClient.SqlParameter("NuevoValor6", entity.Destetado ?? (object)DBNull.Value),
        new System.Data.SqlClient.SqlParameter("NuevoValor7", entity.FechaDestetado ?? (object)DBNull.Value),
        new System.Data.SqlClient.SqlParameter("EntityId", entity.PartoId)
    };

                                // Ejecutar manualmente
                                model.Database.ExecuteSqlCommand(updateSql, parameters);
                            }
                            // One statement is sent per list entry, so a repeated lactancia is
                            // written more than once with the same null FechaCierre.
                            foreach (var entity in listaLactanciasAAbrir)
                            {
                              
                                

                                // Comando SQL para actualizar la entidad específica
                                updateSql = "UPDATE Br_Lactancias SET FechaCierre = @NuevoValor1 WHERE LactanciaId = @EntityId";

                                // Parámetros seguros
                                var parameters = new[] {
        new System.Data.SqlClient.SqlParameter("NuevoValor1", entity.FechaCierre ?? (object)DBNull.Value),
        new System.Data.SqlClient.SqlParameter("EntityId", entity.LactanciaId)
    };

                                // Ejecutar manualmente
                                model.Database.ExecuteSqlCommand(updateSql, parameters);
                            }
                            Trace.TraceInformation("Eliminando evento");
                            // The removal is only queued here; SaveChangesAsync below sends it
                            // inside the same transaction as the UPDATE statements.
                            model.Destetes.RemoveRange(destetesABorrar);
                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            model.Pesadas.RemoveRange(model.Pesadas.Where(s => s.CargaId == idCarga));
                            var loteosABorrar = new List<EventoCambioLote>();
                            var loteosPorAnimal = model.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                            foreach (var loteo in loteosPorAnimal)
                            {
                                var uloteo = model.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null)

                                {
                                    {
                                        if (uloteo.CambioLoteId == loteo.CambioLoteId)
                                            loteosABorrar.Add(loteo);
                                    }
                                }
                            }

                            // Every cambio de lote with this CargaId is removed.
                            model.CambiosLote.RemoveRange(loteosPorAnimal);

                            await model.SaveChangesAsync();
                            // The empty-carga check and the carga update that follow run after the
                            // commit, outside the transaction.
                            transaction.Commit();
                            SplashScreenManager.CloseForm();


                            //si la carga quedó vacía se borra, si no se marca visible=1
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
                                    cargaABorrar.Visible = 1;

                                    model.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }


                            // This second save removes or updates the carga row.
                            await model.SaveChangesAsync(); // Guarda todos los cambios


                            Trace.TraceInformation("Borrado Ok");




                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales");
                            // The HashSet removes duplicates. A context returns the same tracked
                            // instance for the same key, so repeated animals collapse to one
                            // before Indicadores.ActualizarIndicadoresAnimal runs.
                            var animalesUnicos = new HashSet<Animal>(listaAnimalesPartos);
                            listaAnimalesPartos.Clear();
                            listaAnimalesPartos.AddRange(animalesUnicos);

                            Indicadores.ActualizarIndicadoresAnimal(listaAnimalesPartos);
                            SplashScreenManager.CloseForm();
                            Cursor.Current = Cursors.Default;



                            return true;
                        }
                        catch (Exception ser)
                        {
                            var e = ser;
                            // The transaction is rolled back and false is returned; the message
                            // only goes to Trace.
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaDestete: " + e.Message);
                            return false;

                        }
                    }



                }
            }
            catch (Exception ser)
            {
                var e = ser;
                Trace.TraceError("Error en EliminarCargaDestete: " + e.Message);
                return false;

            }



        }





        /// <summary>
        /// Opens FrmEditarDestete on the focused row's EntidadOrigen. Once the dialog closes, it
        /// reads the edited row from FrmEditarDestete.Respuesta, validates it against the database
        /// again and puts it at the original position in listaEntidades.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object modelo2 = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasDestete;
                if (modelo2 != null)
                {
                    object modelo = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasDestete).EntidadOrigen;
                    var entidad = (VM_CargasDestete)modelo;
                    // The position is found before the dialog opens, so the replacement lands
                    // where the row was. When EntidadOrigen is not in the list, i is -1 and
                    // nothing is replaced.
                    int i = listaEntidades.IndexOf(modelo);
                    FrmEditarDestete frm = new FrmEditarDestete();
                    frm.Identificacion = entidad.RP;
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.CargarEntidadEnControles(entidad);
                    frm.lcTitulo.Text = "Edición Destete " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();

                    frm.ShowDialog();
                    var newEnt = FrmEditarDestete.Respuesta;

                    using (var db = ConexionActual.CrearDbContext())
                    {
                        // A single query looks for any of the three identifiers in the current
                        // establishment, comparing lower-cased column values with the edited RP.
                        var animal = db.Animales
                            .Include(x => x.Destetes)
                            .Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)
                            )
                            .FirstOrDefault();

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Destete(newEnt, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1; //Error
                            newEnt.Validacion = "Error";
                        }
                    }
                    // OrigenCargaId is carried over from the row being replaced.
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    if (i != -1)
                    {
                        listaEntidades[i] = newEnt;
                    }
                }
            }


            // Editar stays disabled after every edit until a click on an unsaved row enables it
            // again.
            sbEditar.Enabled = false;
        }

        private void barButtonItem2_ElementClick(object sender, NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void barButtonItem3_ElementClick(object sender, NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }


        /// <summary>
        /// Switches the header row (row 1 of tlpContenido, which holds the carga date, responsable
        /// and notes) between 0 and 44 pixels high and swaps the button icon to match.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.font_icon60698;


                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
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
        /// Every DateTime cell in the grid is shown as dd/MM/yyyy without the time; other values
        /// keep their default text.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DateTime value;

            // Verificar si el campo es de tipo DateTime y no es nulo
            if (e.Value is DateTime dateValue)
            {
                value = dateValue;
            }
            else
            {
                return; // Salir del método si no se puede determinar el valor
            }
            // Formatear la fecha como "dd/MM/yyyy"
            e.DisplayText = value.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// After confirmation, empties the grid list and resets the filter captions. Nothing is
        /// changed in the database.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text,
      MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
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
        /// Removes the focused row from the list, not from the database, by passing its
        /// EntidadOrigen to Borrar.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object modelo = null;
            modelo = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasDestete)?.EntidadOrigen;
            if (modelo != null)
                Borrar(modelo);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// After confirmation, removes from listaEntidades the row that matches on RP and Fecha,
        /// then reapplies the current filter so the grid shows the shortened list.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasDestete modeloeliminado = new VM_CargasDestete();
            modeloeliminado = (VM_CargasDestete)entidad;
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar un Destete con fecha " +
                modeloeliminado.Fecha.ToString() + " para el Animal  " + modeloeliminado.RP + " ,Desea Continuar?", this.Text,
             MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

            if (dialogResult == DialogResult.Yes)
            {
                string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                int indiceRow = 0;
                int index = 0;
                bool encontro = false;
                foreach (VM_CargasDestete ev in listaEntidades)
                {
                    var ca = ev.RP;
                    var fe = ev.Fecha;
                    // Matching is by RP and Fecha, not by object, and the last match wins. For
                    // example, with two rows for A1 on the same date, removing either one takes
                    // out the later one in the list.
                    if (ca == modeloeliminado.RP && fe == modeloeliminado.Fecha)
                    {
                        index = indiceRow;
                        encontro = true;
                    }
                    indiceRow++;
                }

                if (encontro)
                    listaEntidades.RemoveAt(index);
                listaEntidades.ListChanged += OnListChanged;
                BindingList<VM_CargasDestete> listvm = (BindingList<VM_CargasDestete>)listaEntidades;
                // ResetBindings makes the bound controls reread the whole list.
                listvm.ResetBindings();
                if (rbConError.Checked)
                {
                    BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;
                    var select = listVM.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = select;
                    PonerTotales();

                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;
                    var select = listVM.Where(m => m.CodigoValidacion == 2 || m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = select;
                    PonerTotales();

                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;
                    var select = listVM.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = select;
                    PonerTotales();

                }
                LimpiarControles();
            }
        }


        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {

        }

        /// <summary>
        /// Binds the grid to the full BindingList, so later edits and removals show without another
        /// rebind.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {

                BindingList<VM_CargasDestete> listvm = (BindingList<VM_CargasDestete>)listaEntidades;
                listvm.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listvm;
                PonerTotales();

            }
        }

        /// <summary>
        /// Filter for CodigoValidacion 1. It is wired to Click, so it runs on every click, even
        /// when the button is already checked.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {

                BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;


                var select = listVM.Where(m => m.CodigoValidacion == 1);


                gcResultadosDeBusqueda.DataSource = select;
                PonerTotales();

            }
        }

        /// <summary>
        /// Filter for CodigoValidacion 2 only; it is wired to CheckedChanged.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {

                BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;


                var select = listVM.Where(m => m.CodigoValidacion == 2);

                gcResultadosDeBusqueda.DataSource = select;
                PonerTotales();

            }
        }
        /// <summary>
        /// Filter for CodigoValidacion 0; it is wired to Click.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {

                BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;


                var select = listVM.Where(m => m.CodigoValidacion == 0);

                gcResultadosDeBusqueda.DataSource = select;
                PonerTotales();

            }
        }
        /// <summary>
        /// Catches anything LogicadelBotonGuardar throws, closes a splash that may still be open,
        /// restores the cursor and the form, and shows the error.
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
        /// Saves the whole list through GuardarCarga_DesteteAsync. In edit mode the carga header is
        /// updated first. Afterwards the grid shows only the rows without error, and the filters
        /// are hidden; after a successful save the save and row buttons are disabled.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {

            // 0 means no responsable was selected. It is passed as it is to the save routine and
            // leaves the stored ResponsableId of the header untouched.
            int ResponsableId = 0;


            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // EditValue holds the ResponsableId chosen through ValueMember and is parsed from its
            // text.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            // The carga header row is rewritten only when an existing carga is being edited; the
            // same values are also passed to GuardarCarga_DesteteAsync below.
            if (Estado == 1 && idCarga > 0) // Modificar los datos de la carga
            {
                using (var db = ConexionActual.CrearDbContext())
                {

                    var myCarga = db.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0)
                            myCarga.ResponsableId = ResponsableId;
                        // The stored date drops the time part.
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        db.Cargas.Attach(myCarga);
                        db.Entry(myCarga).State = EntityState.Modified;
                        db.SaveChanges();
                    }
                }
            }
            // The whole list is passed, error rows included; GuardarCarga_DesteteAsync decides
            // which rows get stored.
            bool guardo = await RutinasCargas.GuardarCarga_DesteteAsync(idCarga, deFechaCarga.DateTime, tipoCarga, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasDestete>)listaEntidades);
            if (!guardo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text,
          MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.

            }
            else
            {
                // On success the animal cache is cleared and the animal indicators are reloaded.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }

            SplashScreenManager.CloseForm();

            // After saving, the grid is rebound to the rows without an error (CodigoValidacion
            // other than 1) and the filter buttons are hidden; an import or a selection dialog
            // shows them again.
            BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;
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
            // The row buttons come back only after a failed save.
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

        private void FrmCargaEventoDesteteNEW_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same unsaved-row question as the close button. No and Cancel set e.Cancel, so the form
        /// stays open; with Yes, or when nothing is pending, the form disposes itself inside the
        /// closing event.
        /// </summary>
        private void FrmCargaEventoDesteteNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;
            var query = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (query.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text,
          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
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
        /// returns a Tuple with the leading letters, the number that follows them and the rest of the string.
        /// </summary>
        private Tuple<String, Decimal, String> ExtraerPartes(string input)
        {
            // Null or empty input gives the number -1, so such values sort before any identifier
            // that has a number.
            if (string.IsNullOrEmpty(input))
                return Tuple.Create(string.Empty, -1M, string.Empty);

            // For example, AB12-3 gives (AB, 12, -3), 123 gives (empty, 123, empty), and A1B2
            // gives (A, 1, empty), because the remainder skips every letter and digit up to the
            // first other character.
            string alphaPart = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numericPart = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string remainingString = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // When no digits follow the leading letters, the number is -1.
            decimal number = decimal.TryParse(numericPart, out var n) ? n : -1;

            return Tuple.Create(alphaPart, number, remainingString);
        }


        // Sort by number, then by letters, then by the rest if column is RP
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Worked order: B2 sorts before A10 because 2 is less than 10, and A5 sorts before B5
            // on the letters. Setting e.Handled makes the grid use e.Result; other columns keep
            // the default sort.
            if (e.Column.FieldName == "RP")
            {
                var value1 = ExtraerPartes(e.Value1?.ToString());
                var value2 = ExtraerPartes(e.Value2?.ToString());

                // Compare the number part of the strings as decimals
                int numberComparison = value1.Item2.CompareTo(value2.Item2);
                if (numberComparison != 0)
                {
                    e.Result = numberComparison;
                }
                else
                {
                    // If decimal numbers are equal, compare the alpha part
                    int alphaComparison = string.Compare(value1.Item1, value2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (alphaComparison != 0)
                    {
                        e.Result = alphaComparison;
                    }
                    else
                    {
                        //If the initial parts are equal, compare the remaining parts
                        e.Result = string.Compare(value1.Item3, value2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// After any sort, the first row takes the focus.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;


            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void bbiSeleccionar_ElementClick(object sender, NavElementEventArgs e)
        {



            var uNoLM = new FrmSeleccionarAnimalesDestete((BindingList<VM_CargasDestete>)listaEntidades);
            uNoLM.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            uNoLM.ShowDialog();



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
        /// Same flow as bbiSeleccionar_ElementClick, using the caravana dialog.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, NavElementEventArgs e)
        {


            var uNoLM = new FrmCargaCaravanaDestete((BindingList<VM_CargasDestete>)listaEntidades);

            uNoLM.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            uNoLM.ShowDialog();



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
        /// Same body as deFechaCarga_EditValueChanged.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {

            dxErrorProvider.SetError(deFechaCarga, "");

            DateEdit dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime dateValue = (DateTime)dateEdit.EditValue;
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = dateValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = dateValue.ToString("dd/MM/yyyy");
                }
            }


        }
        /// <summary>
        /// Clears the error mark on the date editor. It rewrites a two-character text as dd/MM and
        /// a five-character text as dd/MM/yyyy from the parsed value, so typing a day and month
        /// gets the year of the parsed date appended.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            DateEdit dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime dateValue = (DateTime)dateEdit.EditValue;
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = dateValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = dateValue.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Same flow as the Excel import, but for the vet program's export. The carga is resolved
        /// once, the grid is emptied once a file is chosen unless agregaRango is set, and the
        /// controls are enabled afterwards.
        /// </summary>
        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                Form frm = ((CPrimario.MainForm).MdiChildren).FirstOrDefault(x => x is FrmCargaEventoDesteteNEW);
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
                // Unlike the Excel path, this one also enables the Correctos filter.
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

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }


            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Reads the chosen Dest*.sw file line by line in the system default encoding. Each line is
        /// split on ';', and only lines whose first field is 11 become rows: field 1, 2 or 3 gives
        /// the identifier, 4 the date as dd/MM/yyyy, 5 the medicamento, 9 CC, 10 the responsable
        /// and 11 the notes. Rows are numbered, pre-checked, validated together and appended as in
        /// the Excel import, and then the grid columns are rebuilt.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            bool enActualizacion = false;
            double cc =0;
            string rp = "";
            int sec = 1;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Destetes (Dest*.sw)|Dest*.sw";
                openfile1.Title = "Seleccione el archivo de Destetes";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {

                        ruta = openfile1.FileName;
                        if (agregaRango == false)
                            listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        // The form is disabled here and re-enabled by bbiSW_ElementClick
                        // afterwards, also after a failed read, since errors are handled inside
                        // this method.
                        this.Enabled = false;

                        listaImportada = new List<VM_CargasDestete>();
                        listaImportada.Clear();

                        gcResultadosDeBusqueda.BeginUpdate();

                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        enActualizacion = true;
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(ruta, System.Text.Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {

                                var fields = line.Split(';');

                                // A line with fewer than twelve fields throws
                                // IndexOutOfRangeException, and the catch block then shows that
                                // line.
                                if (fields[0] == "11")
                                {
                                    // rp and cc are reset for each record, so values do not carry
                                    // over from the previous line.
                                    rp = "";
                                    cc = 0;
                                    // Identifier order: field 1 as it is, else field 2 trimmed,
                                    // else field 3 trimmed unless it is 0. For example, empty
                                    // fields 1 and 2 with X7 in field 3 give RP X7. When none
                                    // applies, RP stays empty.
                                    if (fields[1] != "")
                                    {
                                        rp=fields[1];
                                    }
                                    else  if (fields[2] != "")
                                    {
                                        rp = fields[2].Trim();
                                    }
                                    else if (fields[3] != ""&& fields[3]!="0")
                                    {
                                        rp = fields[3].Trim();
                                    }

                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        // CC stays 0 when field 9 is empty or not a number;
                                        // TryParse follows the current culture's decimal
                                        // separator.
                                        if (double.TryParse(fields[9], out double ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }
                                    var entidad = new VM_CargasDestete();
                                    entidad.RP = rp;
                                   // ParseExact throws on any date not written as dd/MM/yyyy, and
                                   // the catch block reports the line.
                                   entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    entidad.Medicamento = fields[5].Trim();
                                    entidad.Responsable = fields[10].Trim();

                                    entidad.Observaciones = fields[11].Trim();
                                    entidad.CC=cc;

                                    entidad.Orden = sec;
                                    sec++;

                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 5; //"5, importadoSW"
                                    // The same duplicate check as the Excel import, against the
                                    // grid and the earlier lines of this file.
                                    if ((ValidaBuscarEnLista(entidad.RP, entidad.Fecha)))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1; //Error
                                        entidad.Validacion = "Error";
                                    }


                                    listaImportada.Add(entidad);
                                }

                            }
                        }
                        // Validation, the self-reference and the appending mirror
                        // ImportarExcelSpreadSheet. This path does not set the Orden sort, but it
                        // rebuilds the columns, which applies the hiding rules again.
                        await ValidaCargaDesteteAsync(listaImportada);
                        BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades;

                        foreach (VM_CargasDestete entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        InicializarEstadoDeColumnas();

                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();


                    }
                }
            }
            catch(Exception ex)
            {
                // Errors are not rethrown here. The message shows the last line read and the
                // exception text, and the caller then carries on as after a successful import.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }





        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventoDesteteNEW));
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
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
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
            this.bbiImportarSW = new DevExpress.XtraBars.Navigation.NavButton();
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
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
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
            this.tlpContenido.Size = new System.Drawing.Size(1136, 590);
            this.tlpContenido.TabIndex = 46;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiBorrarCarga);
            this.tileNavPane1.Buttons.Add(this.bbiCabeceraExcel);
            this.tileNavPane1.Buttons.Add(this.bbiCaravana);
            this.tileNavPane1.Buttons.Add(this.bbiSeleccionar);
            this.tileNavPane1.Buttons.Add(this.bbiImportarExcel);
            this.tileNavPane1.Buttons.Add(this.bbiImportarSW);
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
            this.tileNavPane1.Size = new System.Drawing.Size(1136, 45);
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
            // bbiImportarSW
            // 
            this.bbiImportarSW.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarSW.Caption = null;
            this.bbiImportarSW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarSW.ImageOptions.SvgImage")));
            this.bbiImportarSW.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarSW.Name = "bbiImportarSW";
            toolTipItem6.Text = "Importar desde SW Dr Ferraro";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiImportarSW.SuperTip = superToolTip6;
            this.bbiImportarSW.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSW_ElementClick);
            // 
            // navButton1
            // 
            this.navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton1.Caption = null;
            this.navButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navButton1.ImageOptions.SvgImage")));
            this.navButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton1.Name = "navButton1";
            toolTipItem7.Text = "Imprimir";
            superToolTip7.Items.Add(toolTipItem7);
            this.navButton1.SuperTip = superToolTip7;
            this.navButton1.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbiPanelLateral
            // 
            this.bbiPanelLateral.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiPanelLateral.Caption = null;
            this.bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
            this.bbiPanelLateral.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiPanelLateral.Name = "bbiPanelLateral";
            toolTipItem8.Text = "Ocultar / Mostrar Panel Superior";
            superToolTip8.Items.Add(toolTipItem8);
            this.bbiPanelLateral.SuperTip = superToolTip8;
            this.bbiPanelLateral.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiPanelSuperior_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton2.Caption = null;
            this.navButton2.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorMultiply;
            this.navButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton2.Name = "navButton2";
            toolTipItem9.Text = "Cerrar Carga Destetes";
            superToolTip9.Items.Add(toolTipItem9);
            this.navButton2.SuperTip = superToolTip9;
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
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageOnly;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpDetalle});
            this.tabPane1.RegularSize = new System.Drawing.Size(1130, 497);
            this.tabPane1.SelectedPage = this.tnpDetalle;
            this.tabPane1.Size = new System.Drawing.Size(1130, 497);
            this.tabPane1.TabIndex = 53;
            this.tabPane1.Text = "tpGeneral";
            // 
            // tnpDetalle
            // 
            this.tnpDetalle.Caption = "Detalle de la Carga";
            this.tnpDetalle.Controls.Add(this.tableLayoutPanel4);
            this.tnpDetalle.Name = "tnpDetalle";
            this.tnpDetalle.Size = new System.Drawing.Size(1130, 464);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.layoutControl2, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.16244F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 464F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1130, 464);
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
            this.layoutControl2.Size = new System.Drawing.Size(1124, 458);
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
            this.flpBotones.Location = new System.Drawing.Point(343, 431);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.Size = new System.Drawing.Size(779, 25);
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
            this.sbGuardar.Location = new System.Drawing.Point(676, 0);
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
            this.sbEliminar.Location = new System.Drawing.Point(570, 0);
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
            this.sbAnterior.Location = new System.Drawing.Point(464, 0);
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
            this.sbEditar.Location = new System.Drawing.Point(358, 0);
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
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(1120, 425);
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
            this.rbConError.Location = new System.Drawing.Point(253, 431);
            this.rbConError.Name = "rbConError";
            this.rbConError.Size = new System.Drawing.Size(86, 25);
            this.rbConError.TabIndex = 1;
            this.rbConError.Text = "Con Errores";
            this.rbConError.UseVisualStyleBackColor = false;
            this.rbConError.Click += new System.EventHandler(this.rbConError_CheckedChanged);
            // 
            // rbTodos
            // 
            this.rbTodos.BackColor = System.Drawing.Color.Transparent;
            this.rbTodos.Checked = true;
            this.rbTodos.Enabled = false;
            this.rbTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbTodos.Location = new System.Drawing.Point(2, 431);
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
            this.rbCorrectos.Location = new System.Drawing.Point(177, 431);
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
            this.rbConAdvertencia.Location = new System.Drawing.Point(65, 431);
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
            this.layoutControlGroup3.Size = new System.Drawing.Size(1124, 458);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcResultadosDeBusqueda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1124, 429);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciTodos
            // 
            this.lciTodos.Control = this.rbTodos;
            this.lciTodos.Location = new System.Drawing.Point(0, 429);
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
            this.lciAdvertencia.Location = new System.Drawing.Point(63, 429);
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
            this.lciCorrectos.Location = new System.Drawing.Point(175, 429);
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
            this.lciErrores.Location = new System.Drawing.Point(251, 429);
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
            this.layoutControlItem15.Location = new System.Drawing.Point(341, 429);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(783, 29);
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
            this.layoutControl1.Size = new System.Drawing.Size(1130, 36);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.deFechaCarga.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFechaCarga.Size = new System.Drawing.Size(138, 22);
            this.deFechaCarga.StyleController = this.layoutControl1;
            this.deFechaCarga.TabIndex = 0;
            // 
            // sleResponsable
            // 
            this.sleResponsable.Location = new System.Drawing.Point(331, 7);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView2;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(286, 22);
            this.sleResponsable.StyleController = this.layoutControl1;
            this.sleResponsable.TabIndex = 6;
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
            this.meNotas.Location = new System.Drawing.Point(807, 7);
            this.meNotas.Margin = new System.Windows.Forms.Padding(0);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(316, 22);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCabeceraCarga});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1130, 36);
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
            this.lcgCabeceraCarga.Size = new System.Drawing.Size(1126, 32);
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
            this.lciFechaCarga.Size = new System.Drawing.Size(234, 32);
            this.lciFechaCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaCarga.Text = "Fecha Carga:";
            this.lciFechaCarga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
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
            this.lciResponsable.Location = new System.Drawing.Point(234, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciResponsable.Size = new System.Drawing.Size(386, 32);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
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
            this.lciNotas.Location = new System.Drawing.Point(620, 0);
            this.lciNotas.MinSize = new System.Drawing.Size(50, 25);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciNotas.Size = new System.Drawing.Size(506, 32);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Observaciones de la Carga:";
            this.lciNotas.TextSize = new System.Drawing.Size(168, 16);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 5);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(1136, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 49;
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
            this.tabFormContentContainer1.Size = new System.Drawing.Size(1136, 590);
            this.tabFormContentContainer1.TabIndex = 50;
            // 
            // FrmCargaEventoDesteteNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 631);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Name = "FrmCargaEventoDesteteNEW";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Carga Destetes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCargaEventoDesteteNEW_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCargaEventoDesteteNEW_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Row 1 holds the header editors. It starts at 42 pixels, and
        /// bbiPanelSuperior_ElementClick switches it between 0 and 44.
        /// </summary>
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
        /// <summary>
        /// Main grid view: not editable, with the find panel, the auto-filter row and the footer
        /// shown.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbTodos;
        /// <summary>
        /// Starts enabled, unlike the other filters, and is wired to Click.
        /// </summary>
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
        /// <summary>
        /// Lookup whose extra buttons carry the tags MAS and DELETE that
        /// sleResponsable_Properties_ButtonClick reads.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCabeceraCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        /// <summary>
        /// Hidden until EjecutarBusquedaConsulta opens a saved carga; NuevaCarga hides it again.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton bbiBorrarCarga;
        private DevExpress.XtraBars.Navigation.NavButton bbiCabeceraExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiCaravana;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionar;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarSW;
        /// <summary>
        /// Print button; it runs bbiImprimir_ElementClick.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        /// <summary>
        /// Shows or hides the header row through bbiPanelSuperior_ElementClick.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
        /// <summary>
        /// Close button; it runs bbNuevoSalir_ElementClick, which asks about unsaved rows first.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    }
}
