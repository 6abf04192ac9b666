/*
 * Imports animals in bulk into a grid, either from an Excel workbook or from a semicolon-separated
 * Ani*.sw file, and validates each row before showing it. Both import paths read the file row by
 * row into VM_AltaMasiva objects and fill in missing dates. Each row is checked for identifiers
 * already present in the grid or earlier in the same file, and the batch goes to
 * ValidarCargaAnimalAsync for background validation. The rows are then appended to the BindingList
 * behind gcResultadosDeBusqueda. While rows are appended, the grid is locked with BeginUpdate and
 * its FocusedRowChanged handler is detached, and both are restored afterwards, including on
 * failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Globalization;
using Negocio.Clases;
using CDatos.DataModel;
using SpreadsheetLight;
using System.IO;
using System.Text;
using DXApp.Forms.GestionAnimales;
using DXApp.Razas;
using DevExpress.XtraSplashScreen;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmAltaAnimalesNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager bound to FrmCargaEventosResx; resxOwnD below is bound to the Dialogos
        /// resources. Both are created in the constructor, after InitializeComponent.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn;
        System.ComponentModel.ComponentResourceManager resxOwnD;
        private List<string> columnasCargadas;
        #region Definición de datos para la funcionalidad de Forma.
        /// <summary>
        /// Public wrapper over the estado field, which starts at 0; no shown code reads or changes
        /// it.
        /// </summary>
        public int Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        int estado = 0;
        /// <summary>
        /// Starts at -1 and tipoCarga at 1; neither is changed by the code shown here.
        /// </summary>
        private int idCarga = -1;
        private int tipoCarga = 1;
        private Boolean agregaRango = false;
        /// <summary>
        /// Public field, so callers can set it directly; it is distinct from the EntidadOrigen
        /// property of each imported VM_AltaMasiva row.
        /// </summary>
        public VMUnico EntidadOrigen;
        private Animal entidadPrincipal;

        public Boolean EsAlta = false;
        #endregion

        #region Definicion de Listas
        private List<Animal> toroServicio { get; set; } = null;


        private List<Responsable> listaResponsables { get; set; }
        private List<Raza> listaRazasN1 { get; set; } = null;
        private List<Raza> listaRazasN2 { get; set; } = null;
        private List<Raza> listaRazasN3 { get; set; } = null;
        private List<PropietarioExterno> listaPropietariosExternos { get; set; } = null;
        private List<Origen> listaOrigen { get; set; } = null;
        private List<Lote> listaLotes { get; set; } = null;
        private List<OrigenBiologico> listaOrigenBiologico { get; set; } = null;
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN1 { get; set; } = null;
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN2 { get; set; } = null;
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN3 { get; set; } = null;
        #endregion
        /// <summary>
        /// WinForms and DevExpress error providers are both declared here but neither is assigned
        /// in the code shown.
        /// </summary>
        ErrorProvider errorProvider;
        DXErrorProvider dxErrorProvider;
        /// <summary>
        /// Typed as IBindingList but always created as BindingList&lt;VM_AltaMasiva&gt;; both
        /// import methods cast it back to that type, so assigning any other list type here makes
        /// those casts throw.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Rows read by the import in progress. It is rebuilt at the start of each import, and
        /// BuscarEnGrilla reads it to catch duplicates within the same file.
        /// </summary>
        private List<VM_AltaMasiva> listaImportada { get; set; }

        #region Controles
        /// <summary>
        /// Designer-generated controls; the grid gcResultadosDeBusqueda with view
        /// gvResultadosDeBusqueda shows the imported rows, and sleResponsable picks the person
        /// responsible for the load.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiBorrarCarga;
        private DevExpress.XtraBars.Navigation.NavButton bbiCabeceraExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiCaravana;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionar;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarSW;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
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
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory1;
        #endregion

        /// <summary>
        /// Setup order matters. The designer controls must exist before the resource managers, grid
        /// binding and date mask touch them. The data lists must be bound before the combos and
        /// column state are set up, and NuevaCarga runs last, once everything else is in place.
        /// </summary>
        public FrmAltaAnimalesNEW()
        {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();
            // MaxValue is taken once, when the form is built, so the load date cannot be later
            // than the moment the form was opened.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // Fills the responsible-person lookup using the list created in
            // InicializarListaDeEntidades, which must have run first.
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();
            NuevaCarga();
        }


        #region Metodos Para Cargas desde Crotal________________________
        /// <summary>
        /// Resets both data sources: the responsible list behind sleResponsable and the grid's row
        /// list. Calling it again discards any rows already in the grid.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            // Columns are cleared before rebinding so that the grid builds its columns from
            // VM_AltaMasiva rather than keeping earlier ones.
            gvResultadosDeBusqueda.Columns.Clear();

            // A BindingList raises change notifications, so each Add done by the import methods
            // appears in the grid without rebinding.
            listaEntidades = new BindingList<VM_AltaMasiva>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            // Starts empty so that BuscarEnGrilla can iterate it even before any import has run.
            listaImportada = new List<VM_AltaMasiva>();
        }
        /// <summary>
        /// Reloads responsible persons from RepositorioParametros. Clear empties the old list
        /// instance, then the field is pointed at a fresh copy, and the lookup is rebound through a
        /// new BindingSource.
        /// </summary>
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();

            // The lookup shows Nombre in the edit box but stores ResponsableId as its value; its
            // dropdown lists two columns, Numero and Nombre.
            var source = new BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = source;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        /// <summary>
        /// Delegates filling the lookup to LlenarRepositorios. The control is passed by ref
        /// together with the current list, so the helper can replace either.
        /// </summary>
        void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }



        /// <summary>
        /// Excel import. Row 1 holds the column headers and data starts at row 2. Each cell is
        /// located by looking up its header text, so columns may appear in any order but header
        /// names must match exactly, including case.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            // Set to true only after BeginUpdate has run and the handler has been detached. The
            // catch block uses it to undo exactly those two steps.
            Boolean enActualizacion = false;

            try
            {
                var openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    // An OK result with an empty file name is treated like a cancel: nothing is
                    // loaded and no splash screen is shown.
                    if (!openfile1.FileName.Equals(""))
                    {
                        // The wait form stays up during reading and validation and is closed on
                        // both the success path and the error path.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        ruta = openfile1.FileName;
                        // SpreadsheetLight opens the file here; GetWorksheetStatistics gives the
                        // last used row and column, which bound the header and data loops.
                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        Cursor.Current = Cursors.WaitCursor;
                        // The form is disabled while the import runs, so the user cannot start
                        // another import or edit the grid while the background validation is being
                        // awaited.
                        this.Enabled = false;

                        listaImportada = new List<VM_AltaMasiva>();
                        listaImportada.Clear();

                        // Header texts in worksheet column order. A header at list index k refers
                        // to worksheet column k+1, hence the +1 on every lookup below.
                        var columnas = new List<string>();
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }


                        // Locking the grid and detaching FocusedRowChanged keeps the grid from
                        // redrawing and from firing the focus handler once per added row.
                        gcResultadosDeBusqueda.BeginUpdate();
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        enActualizacion = true;
                        // Orden numbers only the rows actually imported. For example, if rows 2
                        // and 4 have data and row 3 has none, they get Orden 1 and 2.
                        int orden = 1;

                        for (int i = 2; i <= ultimafila; i++)
                        {
                            // A row is skipped when its Caravana, Trazabilidad and
                            // IdentificadorElectronico cells are all blank or whitespace; any one
                            // non-blank identifier is enough to import it.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Caravana") + 1))) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Trazabilidad") + 1))) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "IdentificadorElectronico") + 1))))
                            { continue; }

                            VM_AltaMasiva entidad = new VM_AltaMasiva();
                            // The Caravana column is stored in RP, which is also the field used
                            // for duplicate checks and for sorting the grid.
                            entidad.RP = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Caravana") + 1));
                            entidad.Trazabilidad = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Trazabilidad") + 1));
                            entidad.IdentificadorElectronico = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "IdentificadorElectronico") + 1));
                            // Dates are read with the library's date conversion. When the cell is
                            // empty or cannot be read, the 1900-01-01 and DateTime.MinValue checks
                            // below decide what happens next.
                            entidad.FechaNacimiento = sl.GetCellValueAsDateTime(i, (columnas.FindIndex(x => x == "FechaNacimiento") + 1));
                            entidad.FechaIngreso = sl.GetCellValueAsDateTime(i, (columnas.FindIndex(x => x == "FechaIngreso") + 1));
                            entidad.Raza1 = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Raza1") + 1));
                            entidad.Origen = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Origen") + 1));
                            entidad.OrigenBiologico = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "OrigenBiologico") + 1));
                            entidad.Capitalizacion = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Capitalizacion") + 1));
                            entidad.Lote = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Lote") + 1));
                            entidad.Peso = sl.GetCellValueAsDouble(i, (columnas.FindIndex(x => x == "Peso") + 1));
                            entidad.Sexo = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Sexo") + 1));
                            entidad.Madre = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Madre") + 1));
                            entidad.Padre = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Padre") + 1));
                            // The headers NroPartosHistoricos and Notas map to PartosHistoricos
                            // and Observaciones, so the header names differ from the property
                            // names here.
                            entidad.PartosHistoricos = sl.GetCellValueAsInt32(i, (columnas.FindIndex(x => x == "NroPartosHistoricos") + 1));
                            entidad.Observaciones = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Notas") + 1));
                            entidad.Orden = orden++;
                            entidad.Estado = 0;
                            // Excel rows are tagged with OrigenCargaId 4; rows from .sw files get
                            // 5.
                            entidad.OrigenCargaId = 4;

                            var fechaNacimiento = entidad.FechaNacimiento;
                            // DateTime.MinValue and 1900-01-01 both count as no birth date, and
                            // the birth date then defaults to ten years before today. "01/01/1900"
                            // reads the same in day-first and month-first cultures, so the
                            // sentinel is always 1 January 1900.
                            if (entidad.FechaNacimiento == DateTime.MinValue || entidad.FechaNacimiento.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.FechaNacimiento = DateTime.Today.AddYears(-10);
                            }
                            var fechaIngreso = entidad.FechaIngreso;
                            // A missing entry date falls back to the birth date. That date may
                            // itself have just been defaulted, so an empty row date gives both
                            // fields today minus ten years.
                            if (entidad.FechaIngreso == DateTime.MinValue || entidad.FechaIngreso.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.FechaIngreso = entidad.FechaNacimiento;
                            }
                            if ((entidad.RP == "" && entidad.Trazabilidad == "" && entidad.IdentificadorElectronico == ""))
                            {
                                entidad.ErrorValidacion = $"Debe tener una Identificacion (Caravana o Trazabilidad o Identificador Elect.";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // These checks are not chained with else, so every check runs and each
                            // failing one overwrites ErrorValidacion. A row whose RP and
                            // trazabilidad are both duplicates ends up with the trazabilidad
                            // message, and CodigoValidacion stays 1.
                            if ((entidad.FechaNacimiento.ToString() == "" || entidad.FechaNacimiento.Date == DateTime.Parse("01/01/1900")))
                            {
                                entidad.ErrorValidacion = $"Error en Fecha de Nacimiento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            // Each call passes only one identifier, and BuscarEnGrilla compares
                            // only that field, against rows already in the grid and rows earlier
                            // in this file.
                            if (BuscarEnGrilla(entidad.RP, "", ""))
                            {
                                entidad.ErrorValidacion = $"Ya existe el  animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            if (BuscarEnGrilla("", entidad.Trazabilidad, ""))
                            {
                                entidad.ErrorValidacion = $"Ya existe la trazabilidad en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            if (BuscarEnGrilla("", "", entidad.IdentificadorElectronico))
                            {
                                entidad.ErrorValidacion = $"Ya existe el Identificador Electronico en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // The row is added only after its duplicate checks, so it is never
                            // compared against itself, but later rows in the same file are
                            // compared against it.
                            listaImportada.Add(entidad);
                        }

                        // Runs the per-row business validation off the UI thread; rows are added
                        // to the grid only after every row has been validated.
                        await ValidarCargaAnimalAsync(listaImportada);

                        // The cast relies on listaEntidades having been created as
                        // BindingList<VM_AltaMasiva> in InicializarListaDeEntidades.
                        var listVM = (BindingList<VM_AltaMasiva>)listaEntidades;

                        foreach (var entidadOrigen in listaImportada)
                        {

                            // A row without an EntidadOrigen is made to point at itself, so later
                            // code that reads EntidadOrigen always finds a value for imported
                            // rows.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        // New rows are added at the end of the list; sorting by RP ascending
                        // places them among the existing ones in the view.
                        gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        // The handler was detached while rows were added, so it is called once
                        // here by hand, with null event arguments, to bring the rest of the form
                        // in line with the focused row.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // The grid is unlocked and the handler reattached only if the failure happened
                // after they were changed; otherwise EndUpdate would run without a matching
                // BeginUpdate.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // CloseForm(false) closes the wait form at once, with no fade-out, before the
                // error message is shown.
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Returns whether one identifier already appears in the grid or in the current import.
        /// Only the first non-empty argument is used, in the order rp, trazabilidad, identificador:
        /// a call ("", "AR1", "") compares Trazabilidad only. If all three arguments are null or
        /// empty, the result is false.
        /// </summary>
        private Boolean BuscarEnGrilla(string rp, string trazabilidad, string identificador)
        {
            Boolean existe = false;
            int i = 0;
            // The loop does not stop at the first match; it always walks the whole list, and a
            // single match is enough to make the result true.
            foreach (VM_AltaMasiva entidadEnGrilla in listaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == entidadEnGrilla.RP)
                    {
                        existe = true;
                    }
                }
                else
                {
                    if (trazabilidad != "" && trazabilidad != null)
                    {
                        if (trazabilidad == entidadEnGrilla.Trazabilidad)
                        {
                            existe = true;
                        }
                    }
                    else
                    {
                        if (identificador != "" && identificador != null)
                        {
                            if (identificador == entidadEnGrilla.IdentificadorElectronico)
                            {
                                existe = true;
                            }
                        }
                    }
                }
                i++;
            }
            //busco tambien en la importada
            foreach(var entidadEnImportada in listaImportada)
            {
                // Same precedence as the grid loop: a non-empty rp hides the other two arguments
                // even when they would match.
                if (rp != "" && rp != null)
                {
                    if (rp == entidadEnImportada.RP)
                    {
                        existe = true;
                    }
                }
                else
                {
                    if (trazabilidad != "" && trazabilidad != null)
                    {
                        if (trazabilidad == entidadEnImportada.Trazabilidad)
                        {
                            existe = true;
                        }
                    }
                    else
                    {
                        if (identificador != "" && identificador != null)
                        {
                            if (identificador == entidadEnImportada.IdentificadorElectronico)
                            {
                                existe = true;
                            }
                        }
                    }
                }
                i++;
            }


            // The counter i is advanced but plays no part in the result.
            return existe;
        }


        /// <summary>
        /// Import from an Ani*.sw text file. Fields are split on ';' and only records whose first
        /// field is "0" are read as animals, each field being taken from a fixed position in the
        /// record. The matching, validation and grid update steps are the same as in the Excel
        /// import, except that the checks here are chained.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            string sexo = "";
            Boolean enActualizacion = false;

            try
            {
                // The cast happens before the file dialog opens, so a wrong list type fails before
                // any file is read.
                var listVM = (BindingList<VM_AltaMasiva>)listaEntidades;
                var openfile1 = new OpenFileDialog();

                openfile1.Filter = "Archivos de Animales (Ani*.sw)|Ani*.sw";
                openfile1.Title = "Seleccione el archivo de Animales";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        // Disabled for the whole read-and-validate cycle, as in the Excel import.
                        this.Enabled = false;

                        listaImportada = new List<VM_AltaMasiva>();
                        listaImportada.Clear();

                        gcResultadosDeBusqueda.BeginUpdate();
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        enActualizacion = true;
                        int orden = 1;
                        // The file is read with the system's default ANSI code page, not UTF-8.
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                // No field count is checked, so a record starting with "0" must
                                // have at least 24 fields, indexes 0 to 23; shorter records throw
                                // IndexOutOfRangeException and abort the import.
                                string[] fields = line.Split(';');

                                // Records whose first field is not "0" are ignored.
                                if (fields[0] == "0") //animales
                                {
                                    // Field 18 is the sex code: 1 gives "Macho" and 2 gives
                                    // "Hembra". A non-numeric value throws and stops the import.
                                    if (int.Parse(fields[18]) == 1)
                                        sexo = "Macho";
                                    else
                                    if (int.Parse(fields[18]) == 2) sexo = "Hembra";
                                    VM_AltaMasiva entidad = new VM_AltaMasiva();

                                    // An empty RP or trazabilidad field leaves that property at
                                    // its default value instead of setting it to an empty string.
                                    if (fields[1] != "")
                                        entidad.RP = fields[1];
                                    if (fields[2] != "")
                                        entidad.Trazabilidad = fields[2].Trim();
                                    // In field 3, "0" means there is no electronic identifier.
                                    if (fields[3] != "0")
                                    { entidad.IdentificadorElectronico = fields[3].Trim(); }
                                    // Birth dates must be exactly dd/MM/yyyy; any other form, or
                                    // an empty field 4, throws FormatException and aborts the
                                    // whole file.
                                    entidad.FechaNacimiento = DateTime.ParseExact(fields[4], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                    // When field 5 is empty, the entry date is parsed from field 4
                                    // and so equals the birth date.
                                    if (fields[5] != "")
                                    { entidad.FechaIngreso = DateTime.ParseExact(fields[5], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture); }
                                    else entidad.FechaIngreso = DateTime.ParseExact(fields[4], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                    entidad.Raza1 = fields[6].Trim();
                                    entidad.Origen = fields[12].Trim();
                                    entidad.OrigenBiologico = fields[13].Trim();
                                    entidad.Capitalizacion = fields[14].Trim();
                                    entidad.Lote = fields[15].Trim();
                                    // Weight in field 17 is parsed only when the field is present;
                                    // otherwise Peso keeps its default.
                                    if (fields[17] != null && fields[17] != "")
                                        entidad.Peso = double.Parse(fields[17]);
                                    entidad.Sexo = sexo;
                                    // Fields 19 and 20 both feed Padre; when both are filled,
                                    // field 20 wins because it is assigned last.
                                    if (fields[19] != null && fields[19] != "")
                                        entidad.Padre = fields[19].Trim();
                                    if (fields[20] != null && fields[20] != "")
                                        entidad.Padre = fields[20].Trim();
                                    // For Madre, field 22 counts only when it is longer than three
                                    // characters, and a non-empty field 21 then overrides it.
                                    if (fields[22] != null && fields[22] != ""  && fields[22].Length > 3)
                                        entidad.Madre = fields[22].Trim();
                                    if (fields[21] != null && fields[21] != "")
                                        entidad.Madre = fields[21].Trim();
                                    // Field 23 holds the number of historical births; a
                                    // non-integer value throws.
                                    if (fields[23] != null && fields[23] != "")
                                        entidad.PartosHistoricos = int.Parse(fields[23]);
                                    entidad.Estado = 0;
                                    entidad.Orden = orden++;
                                    // OrigenCargaId 5 marks rows loaded from .sw files.
                                    entidad.OrigenCargaId = 5;
                                    var fechaNacimiento = entidad.FechaNacimiento;
                                    // The same date fallback as the Excel path: no birth date
                                    // gives today minus ten years, and no entry date copies the
                                    // birth date.
                                    if (entidad.FechaNacimiento == DateTime.MinValue || entidad.FechaNacimiento.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        entidad.FechaNacimiento = DateTime.Today.AddYears(-10);
                                    }
                                    var fechaIngreso = entidad.FechaIngreso;
                                    if (entidad.FechaIngreso == DateTime.MinValue || entidad.FechaIngreso.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        entidad.FechaIngreso = entidad.FechaNacimiento;
                                    }
                                    // Unlike the Excel path, these checks are chained with else,
                                    // so only the first failing one sets the message. For example,
                                    // a missing identifier skips the duplicate checks entirely.
                                    if ((entidad.RP == "" && entidad.Trazabilidad == "" && entidad.IdentificadorElectronico == ""))
                                    {
                                        entidad.ErrorValidacion = $"Debe tener una Identificacion (Caravana o Trazabilidad o Identificador Elect.";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    else
                                    {
                                        if ((entidad.FechaNacimiento.ToString() == "" || entidad.FechaNacimiento.Date == DateTime.Parse("01/01/1900")))
                                        {
                                            entidad.ErrorValidacion = $"Error en Fecha de Nacimiento";
                                            entidad.CodigoValidacion = 1;
                                            entidad.Validacion = "Error";
                                        }
                                        else
                                        {
                                            // The duplicate checks run in the order RP,
                                            // trazabilidad, electronic identifier, and stop at the
                                            // first match.
                                            if (BuscarEnGrilla(entidad.RP, "", ""))
                                            {
                                                entidad.ErrorValidacion = $"Ya existe el  animal en la carga ";
                                                entidad.CodigoValidacion = 1;
                                                entidad.Validacion = "Error";
                                            }
                                            else
                                            {
                                                if (BuscarEnGrilla("", entidad.Trazabilidad, ""))
                                                {
                                                    entidad.ErrorValidacion = $"Ya existe la trazabilidad en la carga ";
                                                    entidad.CodigoValidacion = 1;
                                                    entidad.Validacion = "Error";
                                                }
                                                else
                                                {
                                                    if (BuscarEnGrilla("", "", entidad.IdentificadorElectronico))
                                                    {
                                                        entidad.ErrorValidacion = $"Ya existe el Identificador Electronico en la carga ";
                                                        entidad.CodigoValidacion = 1;
                                                        entidad.Validacion = "Error";
                                                    }
                                                }
                                            }

                                        }


                                    }
                                    // Every animal record is kept, including rows marked with
                                    // errors, so the grid can show them with their validation
                                    // message.
                                    listaImportada.Add(entidad);

                                }


                            }
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        // Background validation covers every parsed row before any row reaches the
                        // grid.
                        await ValidarCargaAnimalAsync(listaImportada);


                        // Rows go to the grid through the BindingList after validation, so the
                        // locked grid receives them all in one batch.
                        foreach (var entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);

                        }
                        Cursor.Current = Cursors.Default;
                        // After sorting by RP, the handler is reattached and the grid unlocked, in
                        // the same order as the Excel import.
                        gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        // Called by hand with null arguments because no focus events fired while
                        // the handler was detached.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch(Exception ex)
            {
                // Undoes the grid lock and handler detachment only if the import got that far.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // The last line read is included in the message so that the failing record can be
                // found in the file.
                MessageBox.Show("error en linea: "+line+ex.ToString());
            }

        }


        /// <summary>
        /// Validates every row against the current establishment. It runs on a thread-pool task so
        /// that the UI thread stays responsive while it awaits.
        /// </summary>
        public async Task ValidarCargaAnimalAsync(List<VM_AltaMasiva> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Parallel.ForEach processes the rows concurrently and in no fixed order; the
                // establishment id is read from RepositorioParametros on each call.
                Parallel.ForEach(listaAnimales, entidad => { RutinasCargas.ValidaAnimalCarga(entidad, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId); });
            });
        }
        #endregion
    }
}
