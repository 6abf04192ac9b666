/*
 * Imports aborto event rows from an .xlsx workbook or from a semicolon-delimited Abo*.sw text file
 * into the grid's bound list, and validates each row before it is shown. Each import parses rows
 * into VM_CargasAborto objects in listaImportada and flags local problems such as a bad date or a
 * repeat within the load. It then awaits ValidaCargaAbortoAsync, which loads matching animals of
 * the current establishment in one database query and marks rows as errors when no animal matches
 * or the animal's Sexo is not 2. Validated rows are appended to listaEntidades while the grid is
 * frozen and its FocusedRowChanged handler is detached, and agregaRango decides whether earlier
 * rows are cleared first.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoAbortoNEW : DevExpress.XtraBars.TabForm
    {
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private TableLayoutPanel tableLayoutPanel4;
        private LayoutControl layoutControl2;
        private FlowLayoutPanel flpBotones;
        private SimpleButton sbGuardar;
        private SimpleButton sbEliminar;
        private SimpleButton sbAnterior;
        private SimpleButton sbEditar;
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;

        private List<CDatos.DataModel.Animal> toroServicio { get; set; }
        private List<CDatos.DataModel.Responsable> listaResponsables { get; set; }

        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Grid data source. The import methods cast it to BindingList&lt;VM_CargasAborto&gt;, so
        /// it must stay that concrete type or those casts throw InvalidCastException.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Holds only the rows parsed by the most recent import. Each import replaces it with a new
        /// list before reading, then copies its items into listaEntidades at the end.
        /// </summary>
        private List<VM_CargasAborto> listaImportada { get; set; }

        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private RadioButton rbConError;
        private RadioButton rbTodos;
        private RadioButton rbCorrectos;
        private RadioButton rbConAdvertencia;
        private TimeSpan diffechas;
        private List<String> columnasCargadas;



        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem lciTodos;
        private LayoutControlItem lciAdvertencia;
        private LayoutControlItem lciCorrectos;
        private LayoutControlItem lciErrores;
        private LayoutControlItem layoutControlItem15;
        private LayoutControl layoutControl1;
        private DateEdit deFechaCarga;
        private SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private TextEdit meNotas;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup lcgCabeceraCarga;
        private LayoutControlItem lciFechaCarga;
        private LayoutControlItem lciResponsable;
        private LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private TabFormContentContainer tabFormContentContainer1;
        private TabFormControl tabFormControl1;
        private TabFormPage tabFormPage1;
        private TileNavPane tileNavPane1;
        private NavButton bbiBorrarCarga;
        private NavButton bbiCabeceraExcel;
        private NavButton bbiCaravana;
        private NavButton bbiSeleccionar;
        private NavButton bbiImportarExcel;
        private NavButton bbiImportarSW;
        private NavButton navButton1;
        private NavButton bbiPanelLateral;
        private NavButton navButton2;
        private TileNavCategory tileNavCategory3;
        private TileNavItem tileNavItem1;
        private TileNavItem tileNavItem2;
        private TileNavItem tileNavItem3;
        private TileNavItem tileNavItem4;
        private TileNavItem tileNavItem5;
        private FocoControles f;

        public VMUnico EntidadOrigen;
        private EventoAborto entidadPrincipal;

        private System.ComponentModel.IContainer components = null;

        #region Propiedades for databinding
        private int estado = 0;
        public int Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        private int idCarga = -1;

        private int tipoCarga = 16;
        /// <summary>
        /// When false, each import clears listaEntidades before adding its rows. When true,
        /// imported rows are appended after the rows already in the grid.
        /// </summary>
        private bool agregaRango = false;
        public FrmCargaEventoAbortoNEW()
        {
            // Designer controls must exist before anything below touches them. resxOwn must be set
            // before any validation reads its AnimalInexistente message.
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();
            // MaxValue is read from the clock once, here, so it does not move forward while the
            // form stays open.
            deFechaCarga.Properties.MaxValue = System.DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;
            // These run after InicializarListaDeEntidades, so listaResponsables and the grid data
            // source already exist when they execute.
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();
        }
        #endregion

        #region Funciones Privadas
        int dias = 0;
        #endregion


        #region Implementacion de la interfaz IBHVM_ABMM<FrmCargaEvento>
        public bool EsAlta = false;
        #endregion

        /// <summary>
        /// Creates fresh, empty collections and binds them: the responsable lookup gets
        /// listaResponsables, and the grid gets a new BindingList after its columns are cleared.
        /// Calling it again discards any rows loaded so far.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            animalesSeleccionados = new List<int>();

            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasAborto>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasAborto>();
        }

        /// <summary>
        /// Reloads the responsable lookup from RepositorioParametros.Responsables. The old list is
        /// cleared before the field points at a new one, so anything still holding the old
        /// reference sees it empty. The editor is rebound through a BindingSource with Nombre as
        /// the display member and ResponsableId as the value member, and its popup columns are
        /// rebuilt.
        /// </summary>
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource sourceEvento = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = sourceEvento;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";

        }
        private void CargarCombos()
        {
            // The editor is passed by ref, so the helper may replace the instance this field
            // holds.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, this.listaResponsables);
        }

        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }





        /// <summary>
        /// Prompts for an .xlsx file and turns each data row into a VM_CargasAborto. Every field is
        /// located by its header text in row 1, not by a fixed position, so columns may come in any
        /// order. Parsing runs on the UI thread and only the database validation is awaited. No
        /// ConfigureAwait is used, so the code after the await resumes on the UI thread, where grid
        /// updates are allowed.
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
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        if (!agregaRango)
                            listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        //Open a spreadsheet document for reading. 
                        SLDocument sl = new SLDocument(ruta);
                        // EndRowIndex and EndColumnIndex give the last used row and column of the
                        // worksheet, and they bound the header scan and the row loop.
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        //guardo parametros
                        //Guardo en variables los valores de la ultima fila y la ultima columna
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        int sec = 1;
                        var columnas = new List<string>();
                        // Headers are collected in one-based column order, so columnas[k] holds
                        // the header of column k+1.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;
                        listaImportada = new List<VM_CargasAborto>();
                        listaImportada.Clear();
                        //Aqui comienza a recorrer las filas con un ciclo for begin=1 y end= ultima fila
                        gcResultadosDeBusqueda.BeginUpdate();
                        // Records that BeginUpdate and the handler detach have happened, so the
                        // catch block knows whether it must undo them.
                        enActualizacion = true;
                        // Detached while rows are added so the handler does not run for each added
                        // row. It is reattached and called once after the rows are in.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        // Data starts at row 2 because row 1 holds the headers. Each lookup maps a
                        // header to a column with FindIndex plus one: if Caravana is the third
                        // header, FindIndex returns 2 and the cell is read from column 3.
                        // string.Equals is used, so header text must match exactly, including
                        // case.
                        for (int fila = 2; fila <= ultimafila; fila++)
                        {
                            // A row whose three identifier cells are all blank or whitespace is
                            // skipped and does not use up an Orden number.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Caravana")) + 1))
                                && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Trazabilidad")) + 1))
                                && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("IdentificadorElectronico")) + 1)))
                            {
                                continue;
                            }
                            //CreaTabla
                            VM_CargasAborto entidad = new VM_CargasAborto();

                            //clave principal?
                            if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Caravana")) + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Caravana")) + 1) != "")
                            {
                                // RP takes the first non-empty identifier in the order Caravana,
                                // Trazabilidad, IdentificadorElectronico. For example, with
                                // Caravana blank and Trazabilidad filled, the Trazabilidad value
                                // becomes RP. The database pass later matches this single value
                                // against all three animal identifiers.
                                entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Caravana")) + 1);
                            }
                            else if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Trazabilidad")) + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Trazabilidad")) + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Trazabilidad")) + 1);
                            }
                            else if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("IdentificadorElectronico")) + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("IdentificadorElectronico")) + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("IdentificadorElectronico")) + 1);
                            }
                            // Orden counts only the rows that are kept, starting at 1 for each
                            // import. The grid is later sorted on it, so rows display in the order
                            // they were read.
                            entidad.Orden = sec; sec++;
                            entidad.Fecha = sl.GetCellValueAsDateTime(fila, columnas.FindIndex(x => x.Equals("Fecha")) + 1);
                            entidad.DG = sl.GetCellValueAsInt32(fila, columnas.FindIndex(x => x.Equals("DG")) + 1);
                            entidad.Toro = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("ToroServicio")) + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Notas")) + 1);
                            entidad.Tipo = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Tipo")) + 1);
                            entidad.Responsable = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Responsable")) + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Lote")) + 1);
                            entidad.Medicamento = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Medicamento")) + 1);
                            entidad.Accion = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Accion")) + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x.Equals("Rechazo")) + 1);
                            entidad.CC = sl.GetCellValueAsDouble(fila, columnas.FindIndex(x => x.Equals("CondicionCorporal")) + 1);
                            // The .sw import sets 5 here instead of 4.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;
                            // A date of 1 January 1900 is treated as a missing or invalid date.
                            // The literal gives the same day whether it is parsed day-first or
                            // month-first, so this check does not depend on the culture. Only rows
                            // with a usable date go on to the duplicate check.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                            {
                                // When ValidaBuscarEnLista reports a match for the same RP and
                                // date, the row is flagged as a repeat within the load. The
                                // database pass replaces this message if no animal matches or the
                                // animal has another Sexo value.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // Rows with local errors are still added, so they appear in the grid
                            // with their message.
                            listaImportada.Add(entidad);
                        }
                        // Validation runs on a worker thread while Enabled = false and the splash
                        // form keep the user from interacting.
                        await ValidaCargaAbortoAsync(listaImportada);

                        BindingList<VM_CargasAborto> listVM = (BindingList<VM_CargasAborto>)listaEntidades;
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (var entidadOrigen in listaImportada)
                        {
                            // A row without an EntidadOrigen is made to point at itself, so each
                            // imported row carries a non-null EntidadOrigen.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        // The handler is reattached before EndUpdate, then invoked once by hand
                        // with a null EventArgs so the focus-dependent UI refreshes for the
                        // current row. The handler therefore has to accept a null e.
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // The -= then += pair leaves the handler attached once, whether the failure came
                // before or after it was reattached, because removing a delegate that is not
                // attached does nothing. EndUpdate then balances the earlier BeginUpdate.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(ex.ToString());
            }
        }

        
        /// <summary>
        /// Checks the imported rows against the database on a thread-pool thread. All candidate
        /// animals of the current establishment are fetched in one query, with their Partos,
        /// Abortos, Descartes and Servicios loaded eagerly. Each row is then matched to an animal
        /// in memory.
        /// </summary>
        public async Task ValidaCargaAbortoAsync(List<VM_CargasAborto> listaAnimales)
        {

            await Task.Run(() =>
            {
                // Identifiers are lowercased on both sides of the comparison, so matching ignores
                // case regardless of the database collation. Each row contributes one value, and
                // that value may equal any of the three animal identifiers.
                var rpList = listaAnimales.Select(y => y.RP.ToLower()).ToList();
                using (Model modelo = ConexionActual.CrearDbContext())
                {
                    List<Animal> animales = modelo.Animales.Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios)
                                                             .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                                                   && (rpList.Contains(x.RP.ToLower()) || rpList.Contains(x.Trazabilidad.ToLower())
                                                                       || rpList.Contains(x.IdentificadorElectronico.ToLower()))).ToList();
                    foreach (VM_CargasAborto entidad in listaAnimales)
                    {
                        // In memory, matches are tried on RP first, then Trazabilidad, then
                        // IdentificadorElectronico, using an ordinal comparison that ignores case.
                        // If a row's value equals one animal's Trazabilidad and another animal's
                        // RP, the animal with the RP match wins.
                        Animal animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                                animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                                animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));
                        // Falls back to AnimalId only when the row already carries a positive one,
                        // and it searches only the animals fetched above.
                        if (animal == null && entidad.AnimalId > 0) { animal = animales.FirstOrDefault(x => x.AnimalId == entidad.AnimalId); }
                        if (animal != null)
                        {
                            // Only animals with Sexo 2 go on to RutinasCargas.ValidaCarga_Aborto.
                            // Any other value gets the male-animal message, which names the animal
                            // by its first non-empty identifier.
                            if (animal.Sexo != 2)
                            {
                                string caravana = animal.RP != null && animal.RP != "" ? animal.RP : animal.Trazabilidad != null && animal.Trazabilidad != "" ? animal.Trazabilidad : animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "" ? animal.IdentificadorElectronico : "";
                                entidad.ErrorValidacion = caravana + " - Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Aborto(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        else
                        {
                            // An unmatched row takes its message from the form's resource file,
                            // replacing any local error set during parsing.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Reads an Abo*.sw text file line by line, splitting each line on semicolons. Only lines
        /// whose first field is 4 become rows, and all other lines are ignored. Fields are read by
        /// fixed position, so a kept line needs at least 16 fields. A field that fails to parse
        /// throws and ends the whole import in the catch block.
        /// </summary>
        public async Task ImportarSW()
        {

            string ruta = "";
            // Declared outside the try so the catch can show the line being processed when parsing
            // failed.
            string line = "";
            double cc = 0; double ccValue;
            // rp, toro and cc are declared outside the loop and reset for each kept line. A line
            // with every identifier empty is skipped, as in the spreadsheet path.
            string rp = "", toro = "";
            int sec = 1;
            bool enActualizacion = false;
            try
            {

                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Abortos (Abo*.sw)|Abo*.sw";
                openfile1.Title = "Seleccione el archivo de Abortos";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        if (!agregaRango)
                            listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true, false);                        
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;
                        listaImportada = new List<VM_CargasAborto>();
                        listaImportada.Clear();
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        // Encoding.Default decodes with the machine's default encoding, so
                        // accented text survives only if the file uses that encoding.
                        using (StreamReader reader = new StreamReader(ruta, System.Text.Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                string[] fields = line.Split(';');
                                if (fields[0] == "4")
                                {
                                    rp = ""; toro = ""; cc = 0;
                                    // The identifier comes from field 1, else field 2, else field
                                    // 3 unless it is 0. Fields 2 and 3 are trimmed. A line that
                                    // yields no identifier is skipped before it takes an Orden
                                    // number.
                                    if (fields[1] != "")
                                    {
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
                                    if (rp == "") continue;


                                    // When both toro fields are filled, field 15 overwrites field
                                    // 14.
                                    if (fields[14] != null && fields[14] != "") toro = fields[14].Trim();
                                    if (fields[15] != null && fields[15] != "") toro = fields[15].Trim();
                                    if (fields[10] != null && fields[10] != "")
                                    {
                                        // CC is parsed with the current culture's decimal
                                        // separator. An unparsable value leaves cc at 0.
                                        if (double.TryParse(fields[10], out ccValue)) { cc = ccValue; };
                                    }

                                    VM_CargasAborto entidad = new VM_CargasAborto();
                                    entidad.Orden = sec; sec++;
                                    entidad.RP = rp;
                                    // The date must be exactly dd/MM/yyyy. An empty or malformed
                                    // date throws FormatException, so this path has no 1900 check
                                    // like the spreadsheet path.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    // An empty field 6 leaves DG at its default value, and a
                                    // non-numeric one throws.
                                    if (fields[6] != null && fields[6] != "") entidad.DG = int.Parse(fields[6]);
                                    entidad.Toro = toro;
                                    entidad.Observaciones = fields[11].Trim();
                                    entidad.Tipo = fields[5].Trim();
                                    entidad.Responsable = fields[8].Trim();
                                    entidad.Medicamento = fields[7].Trim();
                                    // Field 12 decides where field 9 goes. A value of 1 stores
                                    // field 9 as Rechazo, while any other number or an empty field
                                    // stores it as Accion. A non-numeric field 12 throws.
                                    if (fields[12] != null && fields[12] != "")
                                    {
                                        if (int.Parse(fields[12]) == 1) entidad.Rechazo = fields[9].Trim();
                                        else entidad.Accion = fields[9].Trim();
                                    }
                                    else entidad.Accion = fields[9].Trim();
                                    entidad.CC = cc;

                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 5;

                                    // Same repeat-within-load check as the spreadsheet import,
                                    // made here for every kept line because a bad date has already
                                    // thrown.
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
                        Enabled = false;
                        // Runs only after the whole file is read, so a parse failure skips
                        // validation and adds no rows. If agregaRango is false, the grid stays
                        // cleared.
                        await ValidaCargaAbortoAsync(listaImportada);

                        BindingList<VM_CargasAborto> listVM = (BindingList<VM_CargasAborto>)listaEntidades;

                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (var entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        // Same sequence as the spreadsheet import: reattach, EndUpdate, then one
                        // manual handler call.
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                                                
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();



                    }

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
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }

            finally
            {
                // Runs after validation finishes, after the catch, or when the dialog is
                // cancelled, so the cursor and the form's Enabled state are restored in every
                // case.
                Cursor.Current = Cursors.Default;
                Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same rules as the List overload to a BindingList, using early continue
        /// instead of nested branches. An unknown animal gets the resource message, Sexo 2 goes to
        /// ValidaCarga_Aborto, and any other animal gets the male-animal error.
        /// </summary>
        public async Task ValidaCargaAbortoAsync(BindingList<VM_CargasAborto> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Every row needs a non-null RP, because ToLower is called on it.
                var rpList = listaAnimales.Select(y => y.RP.ToLower()).ToList();
                using (Model modelo = ConexionActual.CrearDbContext())
                {
                    int establecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    List<Animal> animales = modelo.Animales
                        .Include(x => x.Partos)
                        .Include(x => x.Abortos)
                        .Include(x => x.Descartes)
                        .Include(x => x.Servicios)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                    && (rpList.Contains(x.RP.ToLower())
                                        || rpList.Contains(x.Trazabilidad.ToLower())
                                        || rpList.Contains(x.IdentificadorElectronico.ToLower())))
                        .ToList();

                    foreach (VM_CargasAborto entidad in listaAnimales)
                    {
                        Animal animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                        ?? animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                        ?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animal == null && entidad.AnimalId > 0)
                        {
                            animal = animales.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }

                        if (animal == null)
                        {
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            continue;
                        }

                        if (animal.Sexo == 2)
                        {
                            RutinasCargas.ValidaCarga_Aborto(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            continue;
                        }

                        // The message names the animal by its first non-empty identifier, or by an
                        // empty string if all three are empty.
                        string caravana = "";
                        if (!string.IsNullOrEmpty(animal.RP))
                            caravana = animal.RP;
                        else if (!string.IsNullOrEmpty(animal.Trazabilidad))
                            caravana = animal.Trazabilidad;
                        else if (!string.IsNullOrEmpty(animal.IdentificadorElectronico))
                            caravana = animal.IdentificadorElectronico;

                        entidad.ErrorValidacion = caravana + " - Animal Macho, no se admite para el evento";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                    }
                }
            });
        }
    }
}
