/*
 * Imports service events for animals into a grid, from either an Excel .xlsx sheet or a
 * semicolon-separated Ser*.sw file, and validates each row before showing it. Both import paths
 * build a fresh list of VM_CargasServicio rows and flag rows already present in the load through
 * ValidaBuscarEnLista. They then pass that list to ValidaCargaServicioAsync, which loads matching
 * animals of the current establishment in one query on a worker thread and marks unknown or
 * non-accepted animals as errors. The validated rows are appended to listaEntidades, the
 * BindingList bound to the grid, and column state and totals are refreshed. The agregaRango flag
 * decides whether an import replaces or extends the rows already in the grid.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using SpreadsheetLight;
using Cursor = System.Windows.Forms.Cursor;
using static System.Net.Mime.MediaTypeNames;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoServiciosNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager for this form's texts; ValidaCargaServicioAsync reads the
        /// "AnimalInexistente" message from it.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn;
        System.ComponentModel.ComponentResourceManager resxOwnD;
        private List<string> columnasCargadas;
        /// <summary>
        /// Holds the rows read from the current file only; each import rebuilds it before appending
        /// its rows to listaEntidades.
        /// </summary>
        private List<Animal> toroServicio { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Grid data source, created as a BindingList&lt;VM_CargasServicio&gt;; both importers cast
        /// it back to that type, so binding any other IBindingList here would make those casts
        /// throw.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        private List<VM_CargasServicio> listaImportada { get; set; }

        Negocio.Clases.FocoControles f;

        public VMUnico EntidadOrigen;

        private EventoServicio entidadPrincipal;
        public int Estado { get { return estado; } set { estado = value; } }
        private int estado = 0;
        /// <summary>
        /// -1 means no load has been resolved yet; bbiExcel_ElementClick looks one up whenever this
        /// is zero or less.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Load type passed to RutinasCargas.BuscarCarga when resolving idCarga.
        /// </summary>
        private int tipoCarga = 2;
        /// <summary>
        /// When false, an import clears the grid before adding rows; when true, imported rows are
        /// added after the existing ones. bbiExcel_ElementClick sets it back to false after each
        /// Excel import.
        /// </summary>
        private bool agregaRango = false;

        public bool EsAlta = false;

        private System.ComponentModel.IContainer components = null;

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
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarSW;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;

        /// <summary>
        /// The order matters here: controls must exist before the lists are bound, and
        /// listaResponsables must be created before CargarCombos passes it on.
        /// </summary>
        public FrmCargaEventoServiciosNEW()
        {

            InitializeComponent();

            this.resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));
            this.resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            InicializarListaDeEntidades();

            // The upper limit is the moment the form was built and is not refreshed later, so a
            // form left open keeps that cap.
            this.deFechaCarga.Properties.MaxValue = DateTime.Now;

            this.deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;

            this.deFechaCarga.EditValue = DateTime.Now;

            // Depends on InicializarListaDeEntidades having already created listaResponsables.
            CargarCombos();

            InicializarEstadoDeColumnas();
            PonerTotales();

        }

        /// <summary>
        /// Resets every working collection and rebinds the responsible lookup and the grid to new
        /// empty lists; grid columns are cleared before the new data source is assigned.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();

            this.sleResponsable.Properties.DataSource = this.listaResponsables;
            this.animalesSeleccionados = new List<int>();
            this.gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasServicio>();
            this.listaImportada = new List<VM_CargasServicio>();
            this.gcResultadosDeBusqueda.DataSource = listaEntidades;
        }
        /// <summary>
        /// Replaces listaResponsables with the responsibles from RepositorioParametros and binds
        /// them through a BindingSource; the lookup shows Nombre, stores ResponsableId and lists
        /// the Numero and Nombre columns.
        /// </summary>
        private void BuscarResponsable()
        {
            // Empties the list object that was bound before, then a new list takes its place
            // below.
            this.listaResponsables.Clear();
            this.sleResponsable.Properties.View.Columns.Clear();

            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            var bs = new BindingSource { DataSource = listaResponsables };
            this.sleResponsable.Properties.DataSource = bs;
            this.sleResponsable.Properties.DisplayMember = "Nombre";

            this.sleResponsable.Properties.ValueMember = "ResponsableId";
            this.sleResponsable.Properties.View.Columns.AddVisible("Numero", "Número");
            this.sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");
        }

        private void CargarCombos()
        {
            // The editor is passed by ref together with the current responsible list.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        #region Cabecera
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            // Any change of the event selection starts a new load.
            NuevaCarga();
        }
        /// <summary>
        /// Reads the first worksheet row as headers and locates every field by header name, so the
        /// column order in the sheet does not matter. Example: headers "Caravana","Fecha" give
        /// Caravana at index 0, read as spreadsheet column 1; a header that is absent gives
        /// FindIndex -1, so column 0 is read. On success the form is left disabled with the wait
        /// cursor; the caller re-enables it. On failure the grid and UI are restored and the
        /// exception is rethrown.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            // True only between BeginUpdate and EndUpdate, so the catch block undoes the grid
            // suspension and handler removal only when they happened.
            bool gridEnActualizacion = false;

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
                        // Without agregaRango the grid is emptied before the file is read, so a
                        // later failure leaves it empty.
                        if (!agregaRango) listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        
                        ruta = openfile1.FileName;
                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // Both bounds are inclusive in the loops below.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        // Counts only rows that are kept, and becomes their Orden, which the grid
                        // sorts on to show file order.
                        int sec = 1;

                        List<string> columnas = new List<string>();

                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;

                        this.listaImportada = new List<VM_CargasServicio>();
                        this.listaImportada.Clear();

                        // Suspends grid repainting and detaches the focus handler so that adding
                        // many rows does not fire it for each row; the flag is set after both
                        // steps.
                        gcResultadosDeBusqueda.BeginUpdate();
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        gridEnActualizacion = true;

                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        // Starts at row 2 because row 1 holds the headers.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            // A row is skipped when all three identifier cells are empty or
                            // whitespace; it then consumes no Orden number.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)) &&
                                    string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                    string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            }

                            VM_CargasServicio entidad = new VM_CargasServicio();

                            // RP takes the first non-empty identifier in the order Caravana,
                            // Trazabilidad, IdentificadorElectronico.
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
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

                            entidad.Orden = sec;
                            sec++;

                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            entidad.TipoSemen = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TipoSemen") + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Toro = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Toro") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.Tipo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Tipo") + 1);
                            entidad.Atributo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Atributo") + 1);
                            entidad.CondicionCorporal = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);

                            // Origin value for this importer; ImportarSW uses 5.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // A date of 1 January 1900 is rejected as an event date. These early
                            // errors can later be replaced, because ValidaCargaServicioAsync
                            // writes its own ErrorValidacion for unknown and non-accepted animals.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            } else if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            listaImportada.Add(entidad);
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;

                        // Rows are changed on a worker thread here while listaImportada is not yet
                        // bound to the grid.
                        await ValidaCargaServicioAsync(listaImportada);

                        BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades;

                        // Sorting by Orden keeps imported rows in file order in the grid.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = ColumnSortOrder.Ascending;

                        foreach (VM_CargasServicio entidadOrigen in listaImportada)
                        {
                            // A row with no origin is made its own origin before it joins the grid
                            // list.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                VM_CargasServicio entidad = entidadOrigen;
                                entidadOrigen.EntidadOrigen = entidad;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        InicializarEstadoDeColumnas();

                        // The handler is reattached before EndUpdate, then invoked once by hand
                        // with null event args so the UI reflects the focused row after all rows
                        // are in.
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        gridEnActualizacion = false;

                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                        // Enabled stays false and the cursor stays on wait here;
                        // bbiExcel_ElementClick restores them.
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch
            {
                // Restores the grid only if it had been suspended, closes the splash, re-enables
                // the form and rethrows so the caller reports the error.
                if (gridEnActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                Enabled = true;
                throw;
            }
        }

        /// <summary>
        /// Busca los animales de la lista importada en db.
        /// </summary>
        /// <param name="listaAnimales">Lista con objetos cuyo RP es solo un identificador (caravana, trazabilidad o identificador electrónico)</param>
        public async Task ValidaCargaServicioAsync(List<VM_CargasServicio> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Empty identifiers are left out, so rows without one cannot be matched by
                // identifier.
                var rpListHashSet = listaAnimales
                    .Select(y => y.RP).Where(y => !string.IsNullOrEmpty(y)).ToHashSet();
                using (var db = ConexionActual.CrearDbContext())
                {
                    List<Animal> animales = db.Animales
                       .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (
                           rpListHashSet.Contains(x.RP) ||
                           rpListHashSet.Contains(x.Trazabilidad) ||
                           rpListHashSet.Contains(x.IdentificadorElectronico)
                       ))
                       .Include(x => x.Partos)
                       .Include(x => x.Descartes)
                       .Include(x => x.Servicios)
                       .Include(x => x.Tactos)
                       .Include(x => x.Abortos)
                       .AsNoTracking()
                       .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        Animal animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // The AnimalId fallback searches only among animals already loaded by the
                        // identifier query above.
                        if (animal == null && entidad.AnimalId > 0)
                        {
                            animal = animales.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }

                        if (animal != null)
                        {
                            // Any Sexo value other than 2 is rejected with the "Animal Macho"
                            // message.
                            if (animal.Sexo != 2)
                            {
                                // The message names the animal by its own first non-empty
                                // identifier, RP before Trazabilidad before electronic identifier,
                                // not by the value taken from the file.
                                string rpMal = "";
                                if (animal.RP != null && animal.RP != "") rpMal = animal.RP;
                                else if (animal.Trazabilidad != null && animal.Trazabilidad != "") rpMal = animal.Trazabilidad;
                                else if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "") rpMal = animal.IdentificadorElectronico;

                                entidad.ErrorValidacion = rpMal + " - " + "Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {                            
                                // Accepted animals get the remaining service checks, scoped to the
                                // current establishment.
                                RutinasCargas.ValidaCarga_Servicio(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        else
                        {
                            // Rows with no matching animal get the resource text as their error.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });

        }

        /// <summary>
        /// Reads a semicolon-separated services file line by line and keeps only records whose
        /// first field is "2"; other lines are ignored. Unlike the Excel import, failures are shown
        /// in a message box here and not rethrown, and the finally block always restores the cursor
        /// and enables the form. A record with fewer than 14 fields, or a date not in dd/MM/yyyy,
        /// throws and ends the whole import, leaving rows from earlier records out of the grid.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            string rp = "";
            string toro = "";
            int sec = 1;

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Servicios (Ser*.sw)|Ser*.sw";
                openfile1.Title = "Seleccione el archivo de Servicios";
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    // Without agregaRango the grid is emptied before reading, so a failed import
                    // leaves it empty.
                    if (!(agregaRango))
                        listaEntidades.Clear();
                    SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                    
                    ruta = openfile1.FileName;

                    this.listaImportada = new List<VM_CargasServicio>();

                    // Uses the system default encoding to read the file.
                    using (StreamReader reader = new StreamReader(ruta, System.Text.Encoding.Default))
                    {
                        while ((line = await reader.ReadLineAsync()) != null)
                        {
                            string[] fields = line.Split(';');

                            if (fields[0] == "2")
                            {
                                // rp and toro are reset per record and are only assigned when a
                                // field has a value. A field 3 of "0" counts as empty.
                                rp = "";
                                toro = "";
                                if (fields[1] != "")
                                {
                                    // Field 1 is used untrimmed, while fields 2 and 3 are trimmed;
                                    // a record with all three empty keeps an empty RP, which
                                    // ValidaCargaServicioAsync leaves out of its query.
                                    rp = fields[1];
                                }
                                else if (fields[2] != "")
                                {
                                    rp = fields[2].Trim();
                                }
                                else if (fields[3] != "" && fields[3] != "0")
                                {
                                    rp = fields[3].Trim();
                                }

                                // Field 7 overrides field 6 when both are filled: "T1" and "T9"
                                // give Toro "T9".
                                if (fields[6] != null && fields[6] != "") toro = fields[6].Trim();
                                if (fields[7] != null && fields[7] != "") toro = fields[7].Trim();

                                // Parsing is exact and culture-invariant, so any other date layout
                                // throws FormatException.
                                DateTime fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);

                                string observaciones = fields[13].Trim();
                                string tipo = fields[5].Trim();
                                string atributo = fields[8].Trim();
                                string responsable = fields[10].Trim();
                                string medicamento = fields[9].Trim();
                                string accion = fields[11].Trim();

                                VM_CargasServicio entidad = new VM_CargasServicio
                                {
                                    RP = rp,
                                    Fecha = fecha,
                                    Toro = toro,
                                    Orden = sec,
                                    Observaciones = observaciones,
                                    Tipo = tipo,
                                    Atributo = atributo,
                                    Responsable = responsable,
                                    Medicamento = medicamento,
                                    Accion = accion,

                                    Estado = 0,
                                    OrigenCargaId = 5
                                };

                                sec++;

                                // Flags a second event for the same RP and date within the load.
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

                    Cursor.Current = Cursors.WaitCursor;
                    Enabled = false;

                    await ValidaCargaServicioAsync(listaImportada);

                    BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades;

                    // Sorting by Orden keeps rows in file order.
                    gvResultadosDeBusqueda.Columns["Orden"].SortOrder = ColumnSortOrder.Ascending;

                    foreach (VM_CargasServicio entidadOrigen in listaImportada)
                    {
                        // A row with no origin is made its own origin before it joins the grid
                        // list.
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            VM_CargasServicio entidad = entidadOrigen;
                            entidadOrigen.EntidadOrigen = entidad;
                        }
                        listVM.Add(entidadOrigen);
                    }

                    // Unlike the Excel path, the grid is not suspended during the append and the
                    // focus handler is not invoked afterwards.
                    SplashScreenManager.CloseForm();
                    InicializarEstadoDeColumnas();
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                MessageBox.Show("Error al importar el archivo: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Enabled = true;
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Resolves a load id when none is set yet, brings an open instance of this form to the
        /// front and runs the Excel import. The controls are then reset, the save, filter and edit
        /// controls enabled, the filter options shown and totals refreshed. All of this also runs
        /// when the user cancels the file dialog, because the import then returns normally. Any
        /// exception, including one rethrown by the import, is shown in full in a message box.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The load is looked up by the header date, the load type and the current
                // establishment, and is kept for later imports.
                if(idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // Takes the first MDI child of this type, which may or may not be this instance.
                if (CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoServiciosNEW) is Form frm)
                {
                    frm.BringToFront();
                }
                await ImportarExcelSpreadSheet();
                LimpiarControles();
                // Later imports replace the grid again unless agregaRango is set anew.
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
                // Needed because a successful import leaves the form disabled.
                Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;

        }
        #endregion
    }
}
