/*
 * Loads event rows into a DevExpress grid from either an .xlsx spreadsheet or a
 * semicolon-separated Tac*.sw text file. Both importers follow the same path: pick a file,
 * optionally clear the bound list, parse each row into a VM_CargasTacto with a running Orden
 * number, and flag date and duplicate errors. They then pass the batch to ValidaCargaTactoAsync
 * and append every row to the BindingList behind the grid. During the load the grid sits inside
 * BeginUpdate/EndUpdate with its FocusedRowChanged handler detached, and the handler is invoked
 * once at the end. The constructor has to create the lists before it fills the responsible-person
 * lookup, because that lookup reads listaResponsables.
 */
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionCargas.ResxFiles;
using DXApp.ResxFiles;
using Newtonsoft.Json;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoTactoNEW : DevExpress.XtraBars.TabForm
    {
        ComponentResourceManager resxOwn;   // El resxOwn es cada uno de los formularios
        ComponentResourceManager resxOwnD;
        TimeSpan diffechas;
        List<string> columnasCargadas;
        FocoControles f;
        List<Animal> toroServicio { get; set; }
        List<Responsable> listaResponsables { get; set; }
        public VMUnico EntidadOrigen;
        List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Holds the BindingList&lt;VM_CargasTacto&gt; created in InicializarListaDeEntidades and
        /// bound to the grid. Both importers cast it back to that concrete type, so assigning any
        /// other IBindingList here makes the import throw InvalidCastException.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        EventoTacto entidadPrincipal;
        /// <summary>
        /// Rows parsed by the most recent import. Each import replaces it, validates it as a batch,
        /// and then copies its rows into listaEntidades.
        /// </summary>
        private List<VM_CargasTacto> listaImportada { get; set; }

        int estado = 0;
        public int Estado { get => estado; set => estado = value; }
        int idCarga = -1;

        int tipoCarga = 18;
        /// <summary>
        /// When false, each import empties the grid list before loading. When true, the new rows
        /// are appended after the existing ones, and their Orden values start again from 1.
        /// </summary>
        bool agregaRango = false;
        int dias = 0;

        public bool EsAlta = false;

        private System.ComponentModel.IContainer components = null;

        protected TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private TableLayoutPanel tableLayoutPanel4;
        private LayoutControl layoutControl2;
        private FlowLayoutPanel flpBotones;
        private SimpleButton sbGuardar;
        private SimpleButton sbEliminar;
        private SimpleButton sbAnterior;
        private SimpleButton sbEditar;
        protected GridControl gcResultadosDeBusqueda;
        private GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private GridView gridView8;
        private RadioButton rbConError;
        private RadioButton rbTodos;
        private RadioButton rbCorrectos;
        private RadioButton rbConAdvertencia;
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
        private GridView gridView2;
        private TextEdit meNotas;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup lcgCabeceraCarga;
        private LayoutControlItem lciFechaCarga;
        private LayoutControlItem lciResponsable;
        private LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private ErrorProvider errorProvider;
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
        /// Builds the form and prepares the date editor, the responsible lookup and the grid.
        /// InicializarListaDeEntidades must run before CargarCombos, because CargarCombos passes
        /// listaResponsables, which is null until that call creates it.
        /// </summary>
        public FrmCargaEventoTactoNEW()
        {

            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(FrmCargaEventosResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));
            InicializarListaDeEntidades();
            // The upper limit is the moment the form is constructed. It is not refreshed later, so
            // a form left open past midnight still caps the date at the day it was opened.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            // Dates are entered and shown day-first. For example, 5 March 2024 appears as
            // 05/03/2024.
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();
        }

        /// <summary>
        /// Replaces the responsible list, the selected-animal ids, the grid source and the imported
        /// list with new empty instances. Calling it again discards any rows already loaded.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            animalesSeleccionados = new List<int>();

            gvResultadosDeBusqueda.Columns.Clear();
            // The grid's column set is cleared just above, before this new list becomes its data
            // source.
            listaEntidades = new BindingList<VM_CargasTacto>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasTacto>();
        }

        /// <summary>
        /// Reloads the responsible lookup from RepositorioParametros.Responsables. It binds a fresh
        /// list through a BindingSource, shows the Numero and Nombre columns, and uses
        /// ResponsableId as the value.
        /// </summary>
        private void BuscarResponsable()
        {
            // Clear empties the previous list instance before the field is pointed at a new list.
            // Anything still holding the old instance, such as a data source bound earlier,
            // therefore sees it empty.
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bind = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bind;
            sleResponsable.Properties.DisplayMember = "Nombre";
            // The editor's EditValue is therefore the ResponsableId of the chosen row, while its
            // text shows the Nombre.
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Hands the lookup editor by reference, together with the current responsible list, to
        /// LlenarRepositorios.BuscarResponsable.
        /// </summary>
        private void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        /// <summary>
        /// Any change of the selected event starts a new load through NuevaCarga.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }

        /// <summary>
        /// Reads the first worksheet statistics of a chosen .xlsx file. Row 1 is taken as the
        /// header, and every later row that has at least one identifier becomes a VM_CargasTacto.
        /// Cells are located by exact header text, so renaming a header in the file changes which
        /// cell is read. Any exception closes the splash, rebalances the grid update and shows the
        /// full exception text.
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
                DialogResult dr = openfile1.ShowDialog();



                // Cancelling the dialog leaves the grid and lists untouched.
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        if (!agregaRango) this.listaEntidades.Clear();

                        // The splash opens before the workbook is read. A file that cannot be
                        // opened still reaches the catch block, which closes it.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SLDocument sl = new SLDocument(ruta);

                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                        // EndRowIndex and EndColumnIndex bound the loops below. A sheet with only
                        // a header row gives ultimafila = 1, so no data rows are read.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        int sec = 1;

                        // Header names by position. A header's zero-based index plus one is the
                        // column number SLDocument expects.
                        List<string> columnas = new List<string>();
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada = new List<VM_CargasTacto>();
                        listaImportada.Clear();
                        // BeginUpdate must be matched by EndUpdate on every path. enActualizacion
                        // records that it is pending so the catch block can close it.
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        // Detaching the handler keeps FocusedRowChanged from running for each row
                        // added below. It is reattached once the rows are in.
                        this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        // Data starts at row 2, after the header row.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            // A row whose Caravana, Trazabilidad and IdentificadorElectronico
                            // cells are all blank or whitespace is skipped and gets no Orden
                            // number.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Caravana")) + 1)) && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Trazabilidad")) + 1)) && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "IdentificadorElectronico")) + 1)))
                            {
                            }
                            else
                            {
                                VM_CargasTacto entidad = new VM_CargasTacto();

                                // RP takes the first non-empty identifier in the order Caravana,
                                // Trazabilidad, IdentificadorElectronico. For example, an empty
                                // Caravana and a Trazabilidad of "AR123" give RP = "AR123". A
                                // whitespace-only Caravana passes this check and becomes the RP.
                                if (sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Caravana")) + 1) != null && sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Caravana")) + 1) != "")
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Caravana")) + 1);
                                }
                                else if (sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Trazabilidad")) + 1) != null && sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Trazabilidad")) + 1) != "")
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Trazabilidad")) + 1);
                                }
                                else if (sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "IdentificadorElectronico")) + 1) != null && sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "IdentificadorElectronico")) + 1) != "")
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "IdentificadorElectronico")) + 1);
                                }

                                // If a header is missing, FindIndex returns -1 and the lookup
                                // becomes column 0, so that field is read from column 0 rather
                                // than from a named column.
                                entidad.Fecha = sl.GetCellValueAsDateTime(i, (columnas.FindIndex(x => x == "Fecha")) + 1);
                                entidad.DG = sl.GetCellValueAsInt32(i, (columnas.FindIndex(x => x == "DG")) + 1);
                                entidad.Toro = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "ToroServicio")) + 1);
                                entidad.Diagnostico = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Diagnostico")) + 1);
                                entidad.Observaciones = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Notas")) + 1);
                                entidad.Resultado = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Resultado")) + 1);
                                entidad.Responsable = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Responsable")) + 1);
                                entidad.LoteNuevo = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Lote")) + 1);
                                entidad.Medicamento = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Medicamento")) + 1);
                                entidad.Accion = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Accion")) + 1);
                                entidad.Rechazo = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Rechazo")) + 1);
                                entidad.CC = sl.GetCellValueAsDouble(i, (columnas.FindIndex(x => x == "CondicionCorporal")) + 1);
                                entidad.ScoreUbre = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "ScoreUbre")) + 1);
                                entidad.ScorePeson = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "ScorePeson")) + 1);
                                entidad.Diente = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Diente")) + 1);
                                entidad.Peso = sl.GetCellValueAsDouble(i, (columnas.FindIndex(x => x == "Peso")) + 1);

                                // Orden counts only kept rows. If rows 2 and 4 have identifiers
                                // and row 3 does not, they get Orden 1 and 2.
                                entidad.Orden = sec;
                                sec++;

                                // An empty Resultado defaults to "V".
                                if (entidad.Resultado == null || entidad.Resultado == "")
                                {
                                    entidad.Resultado = "V";
                                }
                                
                                // Rows from a spreadsheet are tagged with OrigenCargaId 4, and
                                // rows from a .sw file with 5.
                                entidad.OrigenCargaId = 4;
                                entidad.Estado = 0;
                                // A date equal to 1 January 1900 is treated as a failed date read.
                                // The literal "01/01/1900" means that day in both day-first and
                                // month-first cultures, so the comparison does not depend on the
                                // machine culture.
                                if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                {
                                    entidad.ErrorValidacion = "Error en Fecha del Evento";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                else if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                {
                                    // The duplicate check with ValidaBuscarEnLista runs only when
                                    // the date passed, so a row carries at most one of these two
                                    // errors. Both set CodigoValidacion 1 and Validacion "Error".
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }

                                // Rows with errors are still added, so they appear in the grid
                                // with their error text rather than being dropped.
                                listaImportada.Add(entidad);
                            }
                        }

                        // ValidaCargaTactoAsync marks unknown animals and males as errors; on the
                        // rest, ValidaCarga_Tacto leaves the rows already marked as errors above
                        // as they are.
                        await ValidaCargaTactoAsync(listaImportada);

                        BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;

                        // Sorting by Orden makes the grid show the rows in the same order as the
                        // file.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (VM_CargasTacto entidadOrigen in listaImportada)
                        {
                            // A row whose EntidadOrigen was left null points at itself, so every
                            // row added to the grid has a non-null EntidadOrigen.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        // The handler is reattached before EndUpdate, and then called once by hand
                        // with null event args. gvResultadosDeBusqueda_FocusedRowChanged therefore
                        // has to accept a null e.
                        this.gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }


            }
            catch (Exception ex)
            {
                // The handler was already detached, so the -= does nothing and the += restores
                // exactly one subscription. EndUpdate then balances the earlier BeginUpdate.
                if (enActualizacion)
                {
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // Closes the splash without its closing animation before the exception text is
                // shown.
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Reads a Tac*.sw text file line by line, splitting each line on ';'. Only records whose
        /// first field is "6" are turned into rows, and every other line is ignored. Parsing errors
        /// abort the whole import, so none of the file's rows reach the grid. The finally block
        /// restores the cursor and re-enables the form on success and on failure.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            // rp, toro and cc are declared outside the read loop and reset for each record. A
            // record with every identifier empty is skipped, as in the spreadsheet path.
            double cc = 0;
            string rp = "";
            string toro = "";
            int sec = 1;
            bool enActualizacion = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                // The filter only lists files whose names start with "Tac" and end in .sw.
                openfile1.Filter = "Archivos de Tactos (Tac*.sw)|Tac*.sw";

                openfile1.Title = "Seleccione el archivo de Tactos";
                openfile1.FileName = string.Empty;
                DialogResult dr = openfile1.ShowDialog();

                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // As in the spreadsheet path, agregaRango decides whether earlier rows are
                        // kept.
                        if (!agregaRango)
                            listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada = new List<VM_CargasTacto>();
                        listaImportada.Clear();

                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                        string[] lineas = File.ReadAllLines(ruta, Encoding.Default);

                        // Encoding.Default uses the system's default code page, so accented text
                        // in the file is decoded according to the machine's settings.
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                string[] fields = line.Split(';');
                                // In a type-6 record, fields 1 to 3 hold identifiers, 4 the date,
                                // 5 the result, 6 DG, 7 the diagnosis, 8 the medication, 9 the
                                // responsible, 10 and 11 an action or rejection and its flag, 13
                                // CC, 14 notes, and 15 and 16 the bull. A record with fewer than
                                // 17 fields throws IndexOutOfRangeException, which ends the
                                // import.
                                if (fields[0] == "6")
                                {
                                    rp = "";
                                    toro = "";
                                    cc = 0;
                                    // Identifier priority is field 1, then field 2, then field 3.
                                    // Field 1 is used untrimmed, fields 2 and 3 are trimmed, and a
                                    // field 3 of "0" counts as empty. For example, ";;AB12 ;..."
                                    // gives RP = "AB12".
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
                                    // A record with no identifier produces no row and does not
                                    // advance Orden. A field 2 of only spaces trims to "" and ends
                                    // up here.
                                    if (rp == "") continue;

                                    // When fields 15 and 16 are both filled, field 16 wins because
                                    // it is assigned second.
                                    if (fields[15] != null && fields[15] != "")
                                        toro = fields[15].Trim();
                                    if (fields[16] != null && fields[16] != "")
                                        toro = fields[16].Trim();
                                    if (fields[13] != null && fields[13] != "")
                                    {
                                        // A CC value that does not parse is ignored, and cc
                                        // stays 0.
                                        if (double.TryParse(fields[13], out double ccSw))
                                        {
                                            cc = ccSw;
                                        }
                                    }

                                    VM_CargasTacto entidad = new VM_CargasTacto();
                                    entidad.RP = rp;
                                    // The date must be exactly dd/MM/yyyy. Any other form throws
                                    // FormatException, which is caught below along with the
                                    // offending line.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    // A non-empty DG field that is not an integer throws and
                                    // aborts the import. An empty one leaves DG at its default.
                                    if (fields[6] != null && fields[6] != "")
                                        entidad.DG = int.Parse(fields[6]);

                                    entidad.Toro = toro;
                                    entidad.Resultado = fields[5].Trim();
                                    entidad.Responsable = fields[9].Trim();
                                    entidad.Diagnostico = fields[7].Trim();
                                    entidad.Medicamento = fields[8].Trim();
                                    // Field 10 goes to Rechazo when field 11 parses as 1. It goes
                                    // to Accion when field 11 is another integer or empty, and a
                                    // non-numeric field 11 throws.
                                    if (fields[11] != null && fields[11] != "")
                                    {
                                        if (int.Parse(fields[11]) == 1)
                                            entidad.Rechazo = fields[10].Trim();
                                        else
                                            entidad.Accion = fields[10].Trim();
                                    }
                                    else
                                        entidad.Accion = fields[10].Trim();

                                    // Field 14 holds the notes, and field 12 is not read.
                                    entidad.Observaciones = fields[14].Trim();
                                    entidad.Orden = sec;
                                    sec++;

                                    entidad.CC = cc;
                                    if (entidad.Resultado == null || entidad.Resultado == "")
                                    {
                                        entidad.Resultado = "V";
                                    }
                                    entidad.Estado = 0;
                                    // OrigenCargaId 5 marks rows that came from a .sw file.
                                    entidad.OrigenCargaId = 5;
                                    if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        entidad.ErrorValidacion = "Error en Fecha del Evento";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    else if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }

                                    listaImportada.Add(entidad);
                                }
                            }
                        }
                        this.Enabled = false;
                        // The batch validation runs only after the whole file has been read. A
                        // parse error earlier means no row from this file reaches validation or
                        // the grid.
                        await ValidaCargaTactoAsync(listaImportada);

                        BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;

                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (VM_CargasTacto entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        this.gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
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
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // line holds the record being parsed when the error occurred. After the read loop
                // it is null, so a failure during validation or binding shows only the exception
                // text after the prefix.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }

            finally
            {
                // Runs after both success and failure, and undoes the wait cursor and the disabled
                // form set above.
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
            }
        }
    }
}
