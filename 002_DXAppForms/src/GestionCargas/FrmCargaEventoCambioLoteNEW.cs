/*
 * Builds a batch of lot-change events for animals of the current establishment, checks each row
 * against the database, and then saves the batch or deletes a stored one. Rows come from a
 * spreadsheet, from a semicolon-separated text export, from two selection dialogs, or from a
 * stored batch. All rows live in `listaEntidades`, a BindingList of VM_CargasCambioLote bound to
 * the grid. The imports fill `listaImportada` first, check it for duplicates, run
 * `ValidaCargaCambioLoteAsync` on it, and only then append it to the bound list. The radio buttons
 * rebind the grid to LINQ filters on CodigoValidacion (1 error, 2 warning, 0 correct), while
 * saving, deleting and the unsaved-row check on closing read the full list. `idCarga` links the
 * form to a stored batch: -1 means new, a positive value means stored.
 */
using System;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.XtraEditors;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Collections.Generic;
using SpreadsheetLight;
using System.Globalization;
using System.Collections;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;

namespace DXApp.Forms.GestionCargas
{

    public partial class FrmCargaEventoCambioLoteNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource lookup for this screen's texts; in the code below it supplies the
        /// "AnimalInexistente" message given to rows that match no animal.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource lookup for the shared dialog texts "ErrorAlIntentarEliminar" and
        /// "ErrorAlIntentarGuardar".
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// Field names of the visible grid columns, recorded by InicializarEstadoDeColumnas right
        /// after PopulateColumns builds the columns from the bound item type.
        /// </summary>
        List<string> columnasCargadas;


        /// <summary>
        /// Nested view-model type; in the code shown it is used only as the type of the public
        /// EntidadOrigen field, which NuevaCarga resets to null.
        /// </summary>
        public class VMUnico
        {
            public int? AnimalId { get; set; }
            public int? LoteId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaServicio { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int  Estado { get; set; }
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



        #region Campos

        
        FocoControles f;
        // Entidades Utilizadas:
        public VMUnico EntidadOrigen;

        /// <summary>
        /// Backing list for the responsable lookup. BuscarResponsable and MasResponsable replace it
        /// with a new list and rebind the editor, so code that holds the old reference will not see
        /// later reloads.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados { get; set; }


        /// <summary>
        /// Declared as IBindingList, but every reader casts it to
        /// BindingList&lt;VM_CargasCambioLote&gt;. InicializarListaDeEntidades creates exactly that
        /// type, and assigning any other IBindingList here would make those casts throw
        /// InvalidCastException.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades { get; set; }


        /// <summary>
        /// Backing field for Estado. In the code shown, a value of 1 enables Guardar when a stored
        /// batch is opened and makes LogicadelBotonGuardar rewrite that batch's header before
        /// saving the rows.
        /// </summary>
        private int estado = 0;

        /// <summary>
        /// Id of the stored batch (Cargas row) that this form works on. -1 means none. Deleting
        /// requires a value above 0, and the import buttons fill it through
        /// RutinasCargas.BuscarCarga when it is 0 or less.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Batch type passed unchanged to RutinasCargas.BuscarCarga and
        /// GuardarCarga_CambioLoteAsync.
        /// </summary>
        private int tipoCarga = 4;

        /// <summary>
        /// Rows of the import in progress. ValidaBuscarEnLista searches this list as well as
        /// listaEntidades, so two lines of the same file for the same animal and date are caught
        /// before either reaches the grid.
        /// </summary>
        private List<VM_CargasCambioLote> listaImportada { get; set; }

        /// <summary>
        /// When true, ConfiguraCarga asks RutinasCargas.BuscarCarga for the batch id that matches
        /// the chosen date and type.
        /// </summary>
        public bool EsAlta = false;

        /// <summary>
        /// Set inside the background part of ValidaCargaCambioLoteAsync when any row comes back
        /// with CodigoValidacion 3. After the await it decides whether the user is asked about
        /// creating the missing lots.
        /// </summary>
        private bool loteNuevo = false;


        #endregion

        /// <summary>
        /// Reassigned only by NuevaCarga: first to null, then to a new instance.
        /// </summary>
        EventoAborto entidadPrincipal;

        #region METODOS

     
 
        /// <summary>
        /// Read by EjecutarBusquedaConsulta and LogicadelBotonGuardar. Set it before opening a
        /// stored batch, because EjecutarBusquedaConsulta reads it once to decide whether Guardar
        /// starts enabled.
        /// </summary>
        public int Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        /// <summary>
        /// Controls how the imports treat existing rows. When false they clear listaEntidades
        /// first, so the file replaces the grid contents; when true they append. Every import
        /// handler and EjecutarBusquedaConsulta set it back to false.
        /// </summary>
        private bool agregaRango = false;





        #region Constructor
        /// <summary>
        /// The order of these steps matters. InicializarListaDeEntidades binds an empty
        /// BindingList&lt;VM_CargasCambioLote&gt; and clears the designer columns.
        /// InicializarEstadoDeColumnas then rebuilds the columns from that item type. PonerTotales
        /// needs at least one visible column to attach the footer count, so reordering the calls
        /// leaves the grid without columns or totals.
        /// </summary>
        public FrmCargaEventoCambioLoteNEW()
        {
            InitializeComponent();

            // Both resource managers must exist before any validation runs, because
            // ValidaCargaCambioLoteAsync and sbEditar_Click read "AnimalInexistente" from resxOwn.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();


            // Capping the editor at the moment of construction keeps a batch date from being later
            // than today.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy"; // Solo fecha sin hora
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            // Advancing-caret mode moves the caret to the next date part as each part is typed;
            // deFechaCarga_EditValueChanged reformats the text at lengths 2 and 5 on top of this.
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // Replaces the designer's fixed EditValue, so a new batch always starts dated today.
            deFechaCarga.EditValue = DateTime.Now;
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();

        }

        /// <summary>
        /// Resets the in-memory state of the form. Clearing the columns drops any designer columns,
        /// so the next PopulateColumns builds them from VM_CargasCambioLote; the grid's DataSource
        /// is pointed at the new BindingList, not at a copy.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            animalesSeleccionados = new List<int>();

            // Inicializo lista Grilla
            gvResultadosDeBusqueda.Columns.Clear();
            // Must stay a BindingList<VM_CargasCambioLote>, because the casts elsewhere in the
            // form depend on this exact type.
            listaEntidades = new BindingList<VM_CargasCambioLote>();  // Crear una nueva lista
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasCambioLote>();
        }





        #endregion


        #region Carga Combos
        /// <summary>
        /// Reloads the responsable lookup from the shared RepositorioParametros.Responsables.
        /// ValueMember is ResponsableId, so EditValue holds the numeric id, which
        /// LogicadelBotonGuardar parses with int.Parse; DisplayMember Nombre is what the user sees.
        /// </summary>
        private void BuscarResponsable()
        {
            // Limpiar la lista existente
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            // ToList makes a new list, so the Clear above affected only the previous list object
            // and not the shared repository.
            listaResponsables = RepositorioParametros.Responsables.ToList();

            // Configurar editor de responsables
            var bindingResponsables = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingResponsables;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Fills the responsable editor through LlenarRepositorios.BuscarResponsable, passing the
        /// editor by reference together with the current backing list.
        /// </summary>
        private void CargarCombos()
        {         
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }
        #endregion


        #region Eventos Editores
        /// <summary>
        /// Starts a fresh batch whenever the handled editor's value changes, through NuevaCarga.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }
        #endregion

        #region Acciones de Excel
        /// <summary>
        /// Reads an .xlsx chosen by the user. Row 1 holds the column names and every following row
        /// is one lot change. Columns are found by exact, case-sensitive header name, so their
        /// order in the sheet does not matter. Each row is checked for a date error and for
        /// duplicates, then the whole set is validated against the database, and only afterwards
        /// appended to the grid in file order.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            // True while the grid is inside BeginUpdate with FocusedRowChanged detached; the catch
            // block reads it so it undoes both only when they were actually done.
            bool enCarga = false;
            //Creamos una ventana flotante de seleccion.
            try
            {


                // The dialog is not in a using block, and it is modal, so this method blocks until
                // the user picks a file or cancels. Cancelling skips the whole import without
                // touching the grid.
                OpenFileDialog openfile1 = new OpenFileDialog();
                //Aceptamos Lotes de CambioLotes.
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                // Comprobamos que el archivo se haya seleccionado.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {

                        ruta = openfile1.FileName;
                        // With agregaRango false the existing rows are discarded before the file
                        // is read, even when the file later turns out to have no usable rows.
                        if (!agregaRango)
                        {
                            listaEntidades.Clear();
                        }
                        // Abrir el documento
                        SLDocument sl = new SLDocument(ruta);

                        // EndRowIndex and EndColumnIndex give the last used row and column, which
                        // bound both loops below.
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        // Orden counter for this import. It advances only for rows that are kept:
                        // if sheet row 2 is blank and rows 3 and 4 are filled, they get Orden 1
                        // and 2.
                        int sec = 1;

                        // Position i-1 holds the header of sheet column i, so FindIndex(...) + 1
                        // turns a header name back into a 1-based column. For example, "Fecha" in
                        // the fourth cell of row 1 is found at index 3, and the date is read from
                        // column 4. A header absent from the sheet gives index -1, so column 0 is
                        // requested.
                        List<string> columnas = new List<string>();
                        // Ahora puedo recorrer las columnas y guardarlo en mi lista de columnas.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        listaImportada = new List<VM_CargasCambioLote>();
                        listaImportada.Clear();


                        // Suspending repaint and detaching FocusedRowChanged keeps the grid from
                        // redrawing and firing focus events while rows are prepared; both are
                        // restored after the append or in the catch.
                        gcResultadosDeBusqueda.BeginUpdate();
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        enCarga = true;

                        String[] columnasACargar;
                        columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                        // The wait form is closed on both the normal path and the exception path;
                        // a new early exit added between here and the CloseForm call would leave
                        // it open.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        // Data rows start at 2 because row 1 is the header row read above.
                        for (int i = 2; i <= ultimafila; i++)
                        {

                            // A row is skipped only when all three identifier cells are blank or
                            // whitespace; one filled identifier is enough to keep the row.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)) &&
                                 string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1))
                                 && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            };

                            // Atajar Null otra vez
                            VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                            // The first non-empty identifier wins, in the order Caravana,
                            // Trazabilidad, IdentificadorElectronico. A row with Caravana "" and
                            // Trazabilidad "T9" gets RP "T9", and RP always carries that single
                            // value whichever column it came from.
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null &&
                              sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);

                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null &&
                                      sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null &&
                                      sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            // The date is read as a DateTime, and the result is checked just below
                            // against the first day of 1900.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            // The "Lote" column becomes LoteNuevo, the destination lot given as
                            // text; RutinasCargas.ValidaCarga_CambioLote later resolves it, and an
                            // unknown lot yields code 3.
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                            entidad.Orden = sec; sec++;
                            // Estado 0 marks the row as not yet saved; FormClosing and
                            // bbNuevoSalir_ElementClick count such rows when they ask about
                            // unsaved work.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 4; // Excel

                            // Validaciones
                            if (entidad.Fecha == null ||
                                entidad.Fecha.ToString() == "" ||
                                entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                // A date whose day part equals the first of January 1900 is
                                // treated as a missing date. Because day and month are both 01,
                                // DateTime.Parse gives the same value whichever day/month order
                                // the current culture uses.
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                // Only rows that pass the date check are looked up for an existing
                                // event of the same animal and date, in the grid and in this
                                // import.
                                if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                {
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                            }
                            // Rows with errors are still added, so the user sees them in red and
                            // can edit or remove them.
                            listaImportada.Add(entidad);
                        }
                        // Checks every row against the database and may set CodigoValidacion 3 for
                        // unknown lots, after which the user is asked whether to create them.
                        await ValidaCargaCambioLoteAsync(listaImportada);
                        var listVM = (BindingList<VM_CargasCambioLote>)listaEntidades;
                        // Sorting on Orden makes the grid show the rows in file order, whatever
                        // sort the user had applied before.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (VM_CargasCambioLote entidadOrigen in listaImportada)
                        {
                            // Edit and delete read EntidadOrigen from the focused row, so each new
                            // row is made to point at itself.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);

                        }

                        // The handler is reattached before EndUpdate and then called once by hand
                        // with null arguments, since no focus event reached it during the bulk
                        // load.
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enCarga = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();

                     

                    }
                }
            }
            catch (Exception ex)
            {
                // Undo the BeginUpdate and the detached handler only if they happened, so the grid
                // is not left frozen after a failure part-way through.
                if (enCarga)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // Shows the full exception text, stack trace included, and the rows read so far
                // are not added to the grid.
                MessageBox.Show(ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Reads a semicolon-separated export line by line. Only lines whose first field is exactly
        /// "30" become rows, with the identifier in fields 1 to 3, the date in field 4, the
        /// destination lot in field 5 and the notes in field 6. Duplicate checking, database
        /// validation and the append to the grid follow the same path as the spreadsheet import.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            // Declared outside the loop so the catch can show the last line read in its message.
            string line = "";


            int sec = 1;
            string rp = "";
            // True while the grid is suspended with FocusedRowChanged detached, so the catch
            // undoes only what was done.
            bool enCarga = false;
            //Creamos una ventana flotante de seleccion.
            try
            {


                OpenFileDialog openfile1 = new OpenFileDialog();
                //Filtro de Lotos.	
                openfile1.Filter = "Archivos de CambioLotes (Lot*.sw)|Lot*.sw";
                openfile1.Title = "Seleccione el archivo de CambioLotes";
                openfile1.FileName = string.Empty;

                // Comprobamos que el archivo se haya seleccionado.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {

                    if (!openfile1.FileName.Equals(""))
                    {

                        ruta = openfile1.FileName;
                        if (!agregaRango)
                        {
                            listaEntidades.Clear();
                        }

                        
                        // The form stays disabled when this method returns; bbiSW_ElementClick
                        // turns it back on after the await. Because this catch returns normally,
                        // that also happens after a failed import.
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada = new List<VM_CargasCambioLote>();
                        listaImportada.Clear();

                        gcResultadosDeBusqueda.BeginUpdate();
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        enCarga = true;

                        String[] columnasACargar;
                        columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");


                        // Encoding.Default reads the file with the machine's default code page, so
                        // accented characters are decoded according to that machine's settings.
                        using (StreamReader reader = new StreamReader(ruta
                           , System.Text.Encoding.Default))
                        {

                            while ((line = reader.ReadLine()) != null)
                            {
                                //the csv fields are seperated by semi-colons
                                //we'll use the string.Split() method to make the split simple
                                string[] fields = line.Split(';');
                                /*
                                 *              fields[0] tipo reg:
                                Mestizo:
                                FECHA		DICIEMBRE	MARZO
                                RPD	RPC	DIEZ	DICIEMBRE	MARZO
                                CAMBIO LOTE 30	7588_039	0	0	19/11/08	LOTE4_39	TRASLADO
                                CAMBIO LOTE 30	7588_003	0	0	19/11/08	LOTE4_3	TRASLADO
                                CAMBIO LOTE 30	7588_031	0	0	19/11/08	LOTE4_31	TRASLADO
                                CAMBIO LOTE 30	7588_004	0	0	19/11/08	LOTE4_4	TRASLADO
                                CAMBIO LOTE 30	7588_032	0	0	19/11/08	LOTE4_32	TRASLADO
                                CAMBIO LOTE 30	7588_085	0	0	19/11/08	LOTE4_85	TRASLADO

                                 */

                                // no tomo los de transferencia de embriones ni pend de cambio de lote ni vac tardía

                                if (fields[0] == "30")
                                {
                                    // rp is reset for each line. Field 1 is taken as it is, fields
                                    // 2 and 3 are trimmed, and a field 3 of "0" is ignored. For
                                    // example, fields "", " 123 ", "0" give RP "123", and a line
                                    // with all three empty or "0" gets RP "".
                                    rp = "";
                                    if (fields[1] != "") rp = fields[1];
                                    else if (fields[2] != "") rp = fields[2].Trim();
                                    else if (fields[3] != "" && fields[3] != "0") rp = fields[3].Trim();

                                    VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                                    entidad.RP = rp;
                                    // ParseExact accepts only dd/MM/yyyy. Any other shape, such as
                                    // a two-digit year, throws FormatException, which stops the
                                    // whole import; the catch then reports the line being read.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture); ;
                                    // A line with fewer than seven fields throws
                                    // IndexOutOfRangeException here or on the next line, with the
                                    // same effect as a bad date.
                                    entidad.LoteNuevo = fields[5].Trim();
                                    entidad.Observaciones = fields[6].Trim();
                                    entidad.Estado = 0;
                                    entidad.Orden = sec; sec++;
                                    // Origin code 5, distinct from the 4 used by the spreadsheet
                                    // import; sbEditar_Click carries the value over to edited
                                    // rows.
                                    entidad.OrigenCargaId = 5;

                                    // VALIDACIONES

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
                        // From here on the steps match the spreadsheet import: database
                        // validation, sort by Orden, each row pointing at itself, then the append.
                        await ValidaCargaCambioLoteAsync(listaImportada);
                        var listVM = (BindingList<VM_CargasCambioLote>)listaEntidades;
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (VM_CargasCambioLote entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);

                        }

                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enCarga = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();


                    }
                }
            }
            catch (Exception ex)
            {
                if (enCarga)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // The text shows the line that failed, followed by the full exception.
                MessageBox.Show("error en linea: " + line + ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Validates the given rows against the animals of the current establishment. The database
        /// work runs on a thread-pool thread, and the lot question runs back on the caller's thread
        /// after the await. Each row ends with CodigoValidacion, Validacion and ErrorValidacion set
        /// either by RutinasCargas.ValidaCarga_CambioLote or by this method.
        /// </summary>
        public async Task ValidaCargaCambioLoteAsync(List<VM_CargasCambioLote> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Com la lista quiero buscar todos los animales en la base de datos con esos RP
                var rpListHashSet = new HashSet<string>(
                    listaAnimales
                        .Select(y => y.RP) // Dependiendo de la estructura de `Animal`, puede incluir RP, Trazabilidad, IdentificadorElectronico
                        .Where(y => !string.IsNullOrEmpty(y))
                        .ToList()
                );
                // The HashSet above gathers every non-empty RP of the rows, so one query loads all
                // candidate animals instead of one query per row; Entity Framework turns Contains
                // on the in-memory set into an IN list.
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // An animal qualifies when its RP, Trazabilidad or IdentificadorElectronico
                    // appears in the set. CambiosLote and Descartes are loaded with it for
                    // ValidaCarga_CambioLote, and AsNoTracking keeps the context from tracking
                    // animals that are only read.
                    var animales = dbContext.Animales
                         .Include(x => x.CambiosLote)
                    .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                    && (rpListHashSet.Contains(x.RP) || rpListHashSet.Contains(x.Trazabilidad) || rpListHashSet.Contains(x.IdentificadorElectronico)))
                        .AsNoTracking()
                        .ToList();
              


                    // Tomo los animales de la lista 
                    // recorro la lista de animales de la carga
                    foreach (VM_CargasCambioLote entidad in listaAnimales)
                    {

                        // Busco el RP con bucle en esta lista de animales.
                        Animal ani = animales.FirstOrDefault(x => x.RP != null && x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                            ?? animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                            ?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        // Fallback for rows that already carry an AnimalId above 0. It only
                        // searches the animals returned by the identifier query above.
                        if (ani == null)
                        {
                              ani = animales.FirstOrDefault(x => entidad.AnimalId > 0 && x.AnimalId == entidad.AnimalId);

                        }

                        // ValidaCarga_CambioLote fills in the row's validation fields; a resulting
                        // code of 3 is what triggers the question about creating lots.
                        if (ani != null)
                        {
                           RutinasCargas.ValidaCarga_CambioLote(entidad, ani, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            if (entidad.CodigoValidacion == 3)
                            {
                                // Written on the background thread and read after the await, which
                                // returns to the caller's context before the check below.
                                loteNuevo = true;

                            }


                        }
                        else
                        {
                            // No animal matched either the identifier or the id, so the row
                            // becomes an error with the localized "AnimalInexistente" text.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }

                    }

                    // Si encontró un lote que aún no esta cargado en Lotes le consulto si quiere darlo de alta.
                    // y le seteo al check si de alta los lotes.
                   
                    
                }
            });
            // After the await, so the message box and the checkbox are handled on the thread that
            // called this method, the UI thread when it is called from the form's handlers.
            if (loteNuevo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Desea dar de alta los lotes inexistentes?",
                                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The checkbox value is what LogicadelBotonGuardar passes to
                    // GuardarCarga_CambioLoteAsync as the permission to create missing lots.
                    chkDarAltaLotes.Checked = true;

                }
                else
                {
                    chkDarAltaLotes.Checked = false;
                }


            }

            // If the user declined, every row still at code 3 becomes a "Lote No Encontrado"
            // error, which the Con Errores filter shows and the save excludes. If the user
            // accepted, those rows keep code 3.
            if (loteNuevo && chkDarAltaLotes.Checked == false)
            {
                foreach (VM_CargasCambioLote entidad in listaAnimales.Where(x => x.CodigoValidacion == 3))
                {
                    entidad.ErrorValidacion = "Lote No Encontrado";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
            }
        }



        /// <summary>
        /// Gives the user a fresh copy of the import template under a timestamped name in the last
        /// export folder and opens it in the program registered for .xlsx. The header names must
        /// match the exact, case-sensitive names that ImportarExcelSpreadSheet looks up.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The template is expected in a PLANTILLAS folder next to the executable.
            string plantillaDefault = Path.Combine(Application.StartupPath, "PLANTILLAS", "CambioLote.xlsx");

            // Si no existe, generar la plantilla
            if (!File.Exists(plantillaDefault))
            {
                // These nine names are the headers the spreadsheet import looks for; renaming one
                // here without changing the import leaves that column unread.
                List<string> cabecera = new List<string>
                    {
                        "Caravana", "Trazabilidad","IdentificadorElectronico", "Fecha", "Lote", "Responsable", "Accion", "Rechazo","Notas"
                    };

                Operatoria.ExportarListaAExcel(cabecera, "CambioLote");
            }

            try
            {
                // Obtener la ruta guardada en configuración o usar la ruta por defecto
                string rutaGuardada = Properties.Settings.Default.UltimaRutaExportacion;

                // A saved folder that is blank or no longer exists is replaced by a subfolder of
                // the user's documents folder. CreateDirectory does nothing when the folder is
                // already there.
                if (string.IsNullOrWhiteSpace(rutaGuardada) || !Directory.Exists(rutaGuardada))
                {
                    // Si la ruta es inválida o no existe, usar la ruta por defecto
                    rutaGuardada = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");
                    Directory.CreateDirectory(rutaGuardada); // Crear la ruta si no existe
                }

                // Guardar la ruta en configuración para futuros usos
                Properties.Settings.Default.UltimaRutaExportacion = rutaGuardada;
                // Saving the setting makes the chosen folder the default for the next template and
                // for other exports that read UltimaRutaExportacion.
                Properties.Settings.Default.Save();

                // Crear el nombre del archivo con la fecha y hora
                string nombreArchivo = $"CambioLote{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

                // Ruta final donde se guardará el archivo
                string rutaFinal = Path.Combine(rutaGuardada, nombreArchivo);

                // Copiar la plantilla a la nueva ruta
                File.Copy(plantillaDefault, rutaFinal, overwrite: false);

                // Abrir el archivo Excel
                System.Diagnostics.Process.Start(rutaFinal);
            }
            catch (Exception ex)
            {
                // Reached when the template is missing, the folder cannot be written, or no
                // program opens .xlsx. It is also reached when the copy meets an existing file,
                // because overwrite is false and two clicks within the same second produce the
                // same yyyyMMdd_HHmmss name.
                MessageBox.Show($"Ocurrió un error al abrir la plantilla:\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }
        #endregion

  
        #region Metodos Locales
        /// <summary>
        /// Puts a row count in the footer of the leftmost visible column and aligns it left. It is
        /// called after each DataSource change, so the count reflects what the grid shows: with the
        /// Con Errores filter and 3 error rows, the footer reads "Total: 3". It does nothing when
        /// no column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Tomar la primera columna como punto de partida
                var firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                // Agregar el resumen a la primera columna visible (la más a la izquierda)
                GridColumnSummaryItem totalCar = new GridColumnSummaryItem();
       
               
                // The column's summaries are cleared first, so repeated calls leave one count and
                // not several.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                totalCar.SummaryType = DevExpress.Data.SummaryItemType.Count;
                totalCar.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>"; // Ajustar el formato si es necesario


                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(totalCar);

                // Suscribirse al evento CustomDrawFooterCell
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    // Alinear el texto del total a la izquierda
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        // The alignment applies only to the footer cell of the column that holds
                        // the count.
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true; // Permitir la alineación explícita
                    }
                };


                // Forces the footer on even if another path turned it off, since the count is
                // shown there.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }



        /// <summary>
        /// Public entry for the code that opens this form, so the batch id can be settled before
        /// rows are added.
        /// </summary>
        public void PrepararParaCarga()
        {
            ConfiguraCarga();

        }

        private void ConfiguraCarga()
        {

            // Only runs for a new batch (EsAlta). BuscarCarga receives the chosen date, type,
            // current id and establishment, and its result replaces idCarga.
            if (EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);


        }

        private void LimpiarControles()
        {
           
        }

        /// <summary>
        /// Sets the three header editors (date, notes, responsable) to the given read-only state;
        /// an exception from any of them is swallowed and the rest are not set.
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
        /// Opens a stored batch: records its id, fills the header from it, loads its lot changes
        /// into the grid with repaint suspended, and shows the delete button. With a null batch the
        /// id and header stay as they are and no rows are added.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga = null)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Setting idCarga here is what enables LogicaDelBotonEliminar and the header update in
            // LogicadelBotonGuardar for this batch.
            if (carga is not null) idCarga = carga.CargaId;
            CargarInfoCarga(carga);
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            String[] columnasACargar;
            columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            // FocusedRowChanged was detached during the load, so it is called once by hand with
            // null arguments.
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // The three editors are made read-only and then writable again just below, so the
            // header of an opened batch ends up editable.
            EstablecerControlesEnSoloLectura(true);

            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            // Guardar starts enabled only when Estado was set to 1 before this call.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            // With agregaRango false, a later import replaces the loaded rows in the grid rather
            // than adding to them.
            agregaRango = false;
            sbAnterior.Visible = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            // The delete button is shown for an opened batch; NuevaCarga hides it again for a new
            // one.
            bbiBorrarCarga.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies date, responsable and notes from the batch into the header. A batch without a
        /// ResponsableId leaves the editor showing whatever value it had before.
        /// </summary>
        private void CargarInfoCarga(Carga carga = null)
        {
            if (carga is not null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;


                meNotas.Text = carga.Observaciones;
            }

        }
        
        /// <summary>
        /// Turns the stored lot-change records of a batch into grid rows and appends them to the
        /// given list. Each row is marked Estado 1 (stored), so the row painter shows it grey and
        /// the unsaved-row check on closing ignores it. Any exception is reported in a message box
        /// and whatever was added before it stays.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, String[] columnasACargar, Carga carga)
        {
            try
            {
                var lista = new List<VM_CargasCambioLote>();
                // The parameter is typed as IBindingList but must be a
                // BindingList<VM_CargasCambioLote>, or this cast throws and the error message is
                // shown.
                var listaDeEntidades = (BindingList<VM_CargasCambioLote>)listaDeEntidadesGenerica;

                if (carga is not null)
                {
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        // Everything each row shows (responsable, animal, both lots, action and
                        // rejection with their details) is loaded in this one query, because the
                        // context is disposed before the rows are used.
                        var cambios = dbContext.CambiosLote
                                .Include(x => x.Responsable)
                                .Include(x => x.Animal)
                                .Include(x => x.LoteOrigen)
                                .Include(x => x.LoteDestino)
                                        .Include(x => x.AccionRechazo)
                                                 .Include(x => x.AccionRechazo.Rechazo)
                                                         .Include(x => x.AccionASeguir)
                                                 .Include(x => x.AccionASeguir.Accion)
                                .Where(x => x.CargaId == carga.CargaId).ToList();

                        // Me fijo si tiene animales cargados
                        foreach (var cambio in cambios)
                        {
                            VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                            // Records without an animal are skipped. For the rest, the identifier
                            // shown follows the same order as the spreadsheet import: RP, then
                            // Trazabilidad, then IdentificadorElectronico.
                            if (cambio.Animal != null)
                            {
                                if (cambio.Animal.RP != null && cambio.Animal.RP != "") entidad.RP = cambio.Animal.RP;
                                else if (cambio.Animal.Trazabilidad != null && cambio.Animal.Trazabilidad != "") entidad.RP = cambio.Animal.Trazabilidad;
                                else if (cambio.Animal.IdentificadorElectronico != null && cambio.Animal.IdentificadorElectronico != "") entidad.RP = cambio.Animal.IdentificadorElectronico;
                                if(cambio.LoteDestino != null)
                                {
                                    entidad.LoteDestinoId = cambio.LoteDestinoId;
                                    entidad.LoteNuevo = cambio.LoteDestino.Descripcion;
                                }
                                if (cambio.LoteOrigen != null)
                                {
                                    entidad.LoteOrigenId = cambio.LoteOrigenId;
                                    entidad.LoteAnterior = cambio.LoteOrigen.Descripcion;
                                }
                                if(cambio.AccionASeguir != null && cambio.AccionASeguir.Accion != null)
                                {
                                    entidad.AccionId = cambio.AccionASeguir.AccionId;
                                    entidad.Accion = cambio.AccionASeguir.Accion.Detalle;
                                }
                                    if (cambio.AccionRechazo != null && cambio.AccionRechazo.Rechazo != null)
                                {
                                    entidad.RechazoId = cambio.AccionRechazo.RechazoId;
                                    entidad.Rechazo = cambio.AccionRechazo.Rechazo.Detalle;
                                }
                                // OrdenCarga is nullable; when it is null the row keeps the
                                // default Orden of VM_CargasCambioLote.
                                if (cambio.OrdenCarga != null) entidad.Orden = cambio.OrdenCarga.Value;
                                entidad.Observaciones = cambio.Observaciones;
                                entidad.Fecha = cambio.Fecha;
                                if (cambio.Responsable != null)
                                {
                                    entidad.ResponsableId = cambio.ResponsableId;
                                    entidad.Responsable = cambio.Responsable.Nombre;
                                }
                                entidad.AnimalId = cambio.AnimalId;
                                // Estado 1 marks rows loaded from the database, which RowStyle
                                // paints grey and FormClosing does not count as unsaved.
                                entidad.Estado = 1;
                                // The stored validation text is restored, so the row colour chosen
                                // from ErrorValidacion matches what was recorded at save time.
                                entidad.ErrorValidacion = cambio.ErrorValidacion;
                                // Contains compares with VM_CargasCambioLote's Equals. With
                                // default reference equality every freshly created row is
                                // different, so each record is added.
                                if (!lista.Contains(entidad))
                                    lista.Add(entidad);
                            }
                        }
                    }
                }

                // Each row points at itself so edit and delete can reach it through EntidadOrigen.
                foreach (var cl in lista)
                {
                    if (cl.EntidadOrigen == null)
                    {
                        cl.EntidadOrigen = cl;
                    }
                    listaDeEntidades.Add(cl);
                }
                PonerTotales();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #region Scroll GridandChildGridView

        /// <summary>
        /// Detached around bulk loads and then called by hand with null arguments, so any logic
        /// added here must accept a null e.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Attached to listaEntidades.ListChanged by Borrar; its body does nothing.
        /// </summary>
        protected static void OnListChanged(object sender, System.ComponentModel.ListChangedEventArgs args)
        {

        }

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
        }

        // Habilito doble click en gridcontrol
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            // Opens the animal record of the focused row. A row without an AnimalId passes 0,
            // which reaches the not-found message unless an animal has id 0.
            object entidadOrigen = null;
            entidadOrigen = ((VM_CargasCambioLote)gvResultadosDeBusqueda.GetFocusedRow()) as VM_CargasCambioLote;
            if (entidadOrigen != null)
            {
                VM_CargasCambioLote entidad = (VM_CargasCambioLote)entidadOrigen;
                ConsultarRegistro(entidad.AnimalId.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Loads the animal and its indicator row by id and opens the animal record window with
        /// both. If such a window is already among this form's MDI children, it is brought to the
        /// front and the method returns without passing it the new animal.
        /// </summary>
        private void ConsultarRegistro(Int32 idAni)
        {

            Animal animal = null;
                Cursor.Current = Cursors.WaitCursor;

                // Both lookups share one context, which is disposed when the block ends, before
                // the record window is used.
                using (Model dbContext = ConexionActual.CrearDbContext())
                {

                    animal = dbContext.Animales.FirstOrDefault(x => x.AnimalId == idAni);
            IndicadoresAnimal indicador = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);

                    if (animal is not null)
                    {
                
                        // Verificar si el formulario ya está abierto
                        var existingForm = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaAnimalEventos);
                        if (existingForm is not null)
                        {
                            existingForm.BringToFront();
                            return; // Evitar abrir otra instancia
                        }
                    // The new window is shown modeless and receives the animal and indicator
                    // loaded above; it is not given an owner here.
                    GestionAnimales.FrmFichaAnimalEventos frm = new GestionAnimales.FrmFichaAnimalEventos();
                    frm.VMAnimal = indicador;
                    frm.Bovino = animal;

                        frm.Show();


                    }
                    else
                    {
                        // Shown when no animal has that id, which includes id 0 from a row without
                        // one.
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado",
                                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            
            Cursor.Current = Cursors.Default;
        }

        #endregion
   


        #endregion

        /// <summary>
        /// Builds the grid columns from the public properties of the bound item type, records the
        /// visible field names, hides the bookkeeping columns, sets widths, and turns on custom
        /// sorting for RP. Columns are matched on their Name values, such as "colEstado", not on
        /// field names.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            // PopulateColumns needs the BindingList<VM_CargasCambioLote> set in
            // InicializarListaDeEntidades to be bound first, or there is no item type to read
            // columns from.
            gvResultadosDeBusqueda.PopulateColumns();
            String[] columnasACargar;
            columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string fieldName in columnasACargar)
            {
                columnasCargadas.Add(fieldName);
            }

            GridColumn[] columnas;
            columnas = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (GridColumn item in columnas)
            {
                // Estado, CodigoValidacion, Validacion, EntidadOrigen, CambioDG and Linea are kept
                // for filtering and styling but hidden from the user.
                if (item.Name == "colEstado")
                    item.Visible = false;

                if (item.Name == "colCodigoValidacion")
                    item.Visible = false;

                // colAccionCorrectiva/colAccionId
                if (item.Name.EndsWith("Id"))
                    item.Visible = false;
               if (item.Name == "colValidacion")
                    item.Visible = false;
                if (item.Name == "colEntidadOrigen")
                    item.Visible = false;
                if (item.Name == "colCambioDG")
                    item.Visible = false;
                if (item.Name == "colLinea")
                    item.Visible = false;
            }
            // ErrorValidacion, RP and Observaciones must exist on VM_CargasCambioLote. Otherwise
            // ColumnByFieldName returns null and setting Width throws.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // Custom sort mode sends RP comparisons to gvResultadosDeBusqueda_CustomColumnSort
            // instead of plain text order.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;





        }

        #region Funciones de la Carga

        

        /// <summary>
        /// Resets the form to an empty new batch: no stored id, today's date, reloaded
        /// responsables, editable header, empty grid, default radio texts, and the delete button
        /// hidden.
        /// </summary>
        private void NuevaCarga()
        {


            LimpiarControles();

            // -1 detaches the form from any stored batch, so delete does nothing and a save goes
            // through as a new batch.
            idCarga = -1;

            f = new FocoControles();
            
            // The date limit is set again because a new batch may start long after the form was
            // created.
            deFechaCarga.Properties.MaxValue = DateTime.Now;



            deFechaCarga.EditValue = DateTime.Now;




            entidadPrincipal = null;

            EntidadOrigen = null;


            CargarCombos();



            // Makes the header editors editable again after a stored batch has been viewed.
            EstablecerControlesEnSoloLectura(false);



            entidadPrincipal = new EventoAborto();



            agregaRango = false;

            // Inicializo lista Grilla
            listaEntidades.Clear();
            flpBotones.Visible = true;

            
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            // Para que no salga el boton de borrar carga en una carga nueva
            bbiBorrarCarga.Visible = false;
        }

        /// <summary>
        /// Colours each data row by the text of its ErrorValidacion cell, compared
        /// case-insensitively: text starting "ok" gives white, "insertado" dark green, text
        /// starting "advertencia" light yellow, any other non-empty text red, and empty text keeps
        /// the default. A stored row (Estado "1") is then painted grey, which overrides the
        /// validation colour because it is set afterwards.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles are group rows, which get no validation colour.
            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (category != "")
                {
                    // Lower-casing first makes "OK: ..." and "ok ..." both start with "ok".
                    if (category.ToLower().StartsWith("ok", StringComparison.Ordinal))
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

                    else if (category.ToLower().StartsWith("advertencia", StringComparison.Ordinal))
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
                // The display text of Estado is compared, so the column must show the number as
                // plain "1" for the grey style to apply.
                string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
                GridView view = sender as GridView;
                if (view == null) return;
                // check if it "group row"
                if (e.RowHandle >= 0 || view.GroupCount == 0) return;
                // get group row group summary value
                Hashtable val = view.GetGroupSummaryValues(e.RowHandle);


                // get the specified summary item by its tag
                GridSummaryItem item = view.GroupSummary[0];

                // get summary value of the specified item
                int count = Convert.ToInt32(val[item]);
            }
        }

        #endregion

        #region ABM Responsable
        /// <summary>
        /// Handles the lookup's extra buttons by the tags set in the designer: "MAS" opens the
        /// create-responsable dialog, and "DELETE" clears the selection, which a save then treats
        /// as no responsable.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string name = Convert.ToString(e.Button.Tag);

            if (name == "MAS")
            {
                MasResponsable();
            }
            if (name == "DELETE")
            {

                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Opens the create-responsable dialog modally, then reloads the active responsables from
        /// the database into the shared RepositorioParametros.Responsables and rebinds the lookup.
        /// The reload happens whether or not a responsable was created.
        /// </summary>
        private void MasResponsable()
        {
            var frm = new GestionResponsables.FrmCRUDResponsable();

            Responsable dato = null;
            frm.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref dato, null);
            frm.ShowDialog();

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // With proxy creation off the loaded entities are plain objects without
                // lazy-loading proxies, which matters because they are used after the context is
                // disposed.
                dbContext.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = (from x in dbContext.Responsables where x.Activo == true select x).ToList();

            }
            listaResponsables = RepositorioParametros.Responsables.ToList();


            // Configurar editor de responsables
            var bindingResponsables = new BindingSource { DataSource = listaResponsables };
            // Only the data source is replaced; display and value members and the popup columns
            // set earlier stay in force.
            sleResponsable.Properties.DataSource = bindingResponsables;
        }




        #endregion

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #region Funciones Locales


        /// <summary>
        /// Tells whether the grid or the current import already has a row for the same animal on
        /// exactly the same DateTime. The identifier is first resolved to an animal (by RP, then
        /// electronic id, then traceability), and rows are matched on any of that animal's three
        /// identifiers. For example, a Caravana "A1" belonging to an animal whose Trazabilidad is
        /// "T9" is a duplicate of a grid row with RP "T9" and the same date. It returns false when
        /// no animal is found.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool salida = false;
            string rp1 = "";
            string rp2 = "";
            string rp3 = "";

     

            // Si no encuentra por RP intenta con IdentificadorElectronico, o sinó Trazabilidad
            Animal animal;
            // Each call opens its own context, so an import runs up to three lookups for every row
            // it checks.
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                animal = dbContext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (animal == null)
                {
                    animal = dbContext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? dbContext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }

                // The three identifiers are kept only when an animal was found; otherwise they
                // stay empty and the comparisons below are skipped.
                if (animal != null)
                {
                    rp1 = animal.RP;
                    rp2 = animal.IdentificadorElectronico;
                    rp3 = animal.Trazabilidad;

                }
            }
           


            // Comparisons with aux.RP are exact and case-sensitive, and Fecha is compared
            // including its time part; the grid is searched before the import list for each
            // identifier.
            foreach (VM_CargasCambioLote aux in listaEntidades)
            {
                if (rp1 != "")
                {
                    if (rp1 == aux.RP && fecha == aux.Fecha)
                    { return true; }
                }
            }

            foreach (VM_CargasCambioLote aux in listaImportada)
            {
                if (rp1 != "")
                {
                    if (rp1 == aux.RP && fecha == aux.Fecha)
                    { return true; }
                }
            }


            // Otro RP
            foreach (VM_CargasCambioLote aux in listaEntidades)
            {
                if (rp3 != "")
                {
                    if (rp3 == aux.RP && fecha == aux.Fecha)
                    { return true; }
                }
            }

            foreach (VM_CargasCambioLote aux in listaImportada)
            {
                if (rp3 != "")
                {
                    if (rp3 == aux.RP && fecha == aux.Fecha)
                    { return true; }
                }
            }


            // DIEZ
            foreach (VM_CargasCambioLote aux in listaEntidades)
            {
                if (rp2 != "")
                {
                    if (rp2 == aux.RP && fecha == aux.Fecha)
                    { return true; }
                }
            }

            foreach (VM_CargasCambioLote aux in listaImportada)
            {
                if (rp2 != "")
                {
                    if (rp2 == aux.RP && fecha == aux.Fecha)
                    { return true; }
                }
            }

            // No match by any of the animal's identifiers in either list.
            return salida;
        }





        #endregion

        #endregion

        /// <summary>
        /// The delete button is shown only for an opened stored batch; the actual work is in
        /// LogicaDelBotonEliminar.
        /// </summary>
        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// After confirmation, deletes every lot change of the stored batch through EliminarCarga,
        /// then clears the animal cache, hides the form, reloads bull data and animal indicators,
        /// and disposes the form. The form is disabled for the whole run, and nothing is deleted
        /// when the user says No or idCarga is not above 0.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            this.Enabled = false;
            bool puedeBorrar = true;

            // The prompt names the batch date as shown in the header, not as stored.
            string stext = "Desea Borrar la carga de Cambios de Lote correspondiente al "
                   + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";


            // Configurar Mensaje
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext,
                                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                

                // Without a stored id there is nothing to delete, so the form is just enabled
                // again.
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando CambiosLote...");

                        // On failure EliminarCarga leaves the wait form open, so it is closed here
                        // before the error is shown; on success EliminarCarga has already closed
                        // it.
                        if (!(await EliminarCarga()))
                        {
                            SplashScreenManager.CloseForm(false);
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                                                               this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                       
                               // The animal cache is cleared before the reloads so they and other
                               // screens read the animals' lots as they are after the deletion.
                               AnimalCache.ClearCacheAnimalesActivos();
                        // Hiding the form first keeps it out of the user's way while the two
                        // reloads are awaited.
                        this.Hide();
                        await DataBases.ActualizarDatosToros();

                        await DataBases.CargarIndicadoresAnimales();

                            
                            // The form is disposed once the reloads finish, so it is closed
                            // whether or not rows remained in the grid.
                            this.Dispose();
                        }
                    }
                } 
            }
            this.Enabled = true;

        }

        /// <summary>
        /// Para cada registro, encontrar el animal y eliminar cambios de lote
        /// </summary>
        /// <returns></returns>
        private async Task<bool> EliminarCarga()
        {
 
            // Deletes the batch's lot changes inside a transaction, commits, then removes the
            // batch row if Validaciones.CargaVacia reports it empty or marks it visible if not,
            // and finally recomputes the current lot of the affected animals. The second save and
            // the lot update run after the commit, outside the transaction.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (Model model = ConexionActual.CrearDbContext())
                {
                    using (var transaction = model.Database.BeginTransaction())
                    {


                        try
                        {
                            // Inicio de la transacción
                            Trace.TraceInformation("Iniciando EliminarCargaCambioLote..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            // Find looks the batch up by key; a missing batch returns false before
                            // anything is removed.
                            Carga carga = model.Cargas.Find(idCarga);
                        
                           
                           if (carga == null)
                            {
                        Cursor.Current = Cursors.Default;

                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }
                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");

                            // Traer todos los eventos CambioLote relacionados con la carga
                            var cambiosLote = model.CambiosLote
                                .Include(x => x.Animal)
                                .Where(cl => cl.CargaId == idCarga).ToList();
                            // The count is traced so the log shows how many lot changes the batch
                            // held.
                            Trace.TraceInformation($"Se encontraron {cambiosLote.Count} cambios lote a borrar.");

                            // Lits de animales para actualizar sus lotes
                            List<Animal> listaAnimales = new List<Animal>();

                            // Añado los animales de los eventos a la lista de animales
                            foreach (var loteo in cambiosLote)
                            {
                                // Animals are collected before removal so
                                // Indicadores.ActualizarLoteActualAnimal can recompute their
                                // current lot once the events are gone; an animal with several
                                // events appears several times.
                                listaAnimales.Add(loteo.Animal);
                            }

                            // Eliminar los eventos encontrados
                            model.CambiosLote.RemoveRange(cambiosLote);
                            // This save, inside the transaction, removes the lot-change rows; the
                            // commit that follows makes it permanent.
                            await model.SaveChangesAsync();

                            // Continuar con acciones relacionadas (borrar si vacía o actualizar)
                            Trace.TraceInformation("Eliminando acciones realacionadas");

                            // Confirmar la transacción
                            transaction.Commit();
                            // Cierro spinner
                            SplashScreenManager.CloseForm();

                            // Actualizar o eliminar la carga si está vacía
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                // Validaciones.CargaVacia decides the branch by the batch id
                                // alone; the batch row is then removed through this same context.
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
                                    // A batch that still has records is kept and marked Visible 1.
                                    cargaABorrar.Visible = 1;
                                    model.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }

                            // Persistir cambios en la base de datos
                            model.SaveChanges();

                            // Actualizar lote actual de animales en su ficha
                            Indicadores.ActualizarLoteActualAnimal(listaAnimales);

                            // Reached only after both saves and the lot update have finished.
                            Trace.TraceInformation("Borrado Ok");

                            Cursor.Current = Cursors.Default;
                            // Retorno éxito al primer try-catch
                            return true;
                            

                        }
                        catch (Exception ex)
                        {
                            // Si ocurre un error, "limpiar"
                            transaction.Rollback();
                            // Failures inside the transactional block are logged and reported to
                            // the caller as false.
                            Trace.TraceError("Error en EliminarCargaCambioLote: " + ex.Message );
                            return false;
                        }
                        
                    }
                }
            }

            catch (Exception ex)
            {
                // Catches failures creating the context or starting the transaction, which the
                // inner catch does not cover.
                Trace.TraceError("Error en EliminarCargaCambioLote: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Edits the focused row in FrmEditarCambioLote, validates the returned row again against
        /// the database, keeps the original OrigenCargaId, and puts the result in the original
        /// row's place. Replacing through the indexer makes the BindingList raise an item-changed
        /// notice, so a grid bound to the full list refreshes.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object entidadOrigen = null;
                entidadOrigen = ((VM_CargasCambioLote)gvResultadosDeBusqueda.GetFocusedRow());
                if (entidadOrigen != null)
                {
                    // The row's EntidadOrigen is used, which each import and load sets to the row
                    // itself, so IndexOf finds the row's own position.
                    entidadOrigen = ((VM_CargasCambioLote)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_CargasCambioLote entidad = (VM_CargasCambioLote)entidadOrigen;
                    int indexOf = listaEntidades.IndexOf(entidadOrigen);
            

                    DXApp.Forms.Eventos.FrmEditarCambioLote frm = new DXApp.Forms.Eventos.FrmEditarCambioLote();
                    frm.Identificacion = entidad.RP;
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.CargarEntidadEnControles(entidad);
                    frm.lcTitulo.Text = "Edición CambioLote " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    // The dialog is modal, and its result is read from the static Respuesta
                    // property once it closes.
                    frm.ShowDialog();
                  
                        VM_CargasCambioLote newEnt = DXApp.Forms.Eventos.FrmEditarCambioLote.Respuesta;
                    using (Model model = ConexionActual.CrearDbContext())
                    {
                        // One tracked query with CambiosLote and Descartes loaded, the same data
                        // ValidaCarga_CambioLote receives during an import.
                        var animal = model.Animales
                             .Include(x => x.CambiosLote)
                    .Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                            && (x.RP.ToLower() == newEnt.RP
                            || x.Trazabilidad.ToLower() == newEnt.RP
                            || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_CambioLote(newEnt, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // Conservar el Tipo de Carga HUB/USR
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    // IndexOf returns -1 when the original row is no longer in the list, and then
                    // nothing is replaced.
                    if (indexOf != -1)
                    {
                        listaEntidades[indexOf] = newEnt;

                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid, as currently shown, to Excel under the title passed here.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        /// <summary>
        /// Same export in PDF format.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        /// <summary>
        /// Shows every DateTime cell as day/month/year without time; sorting and filtering still
        /// use the full value.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Clears all rows of the grid after confirmation. Only the in-memory list changes; stored
        /// records are not touched.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e) //Eliminar todos
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext,
                                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                LimpiarControles();

                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                // Back to replace mode, so the next import starts from an empty grid.
                agregaRango = false;
            }

        }

        /// <summary>
        /// Deletes the focused row through its EntidadOrigen; with no focused row the
        /// null-conditional yields null and nothing happens.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object entidadOrigen = null;
            entidadOrigen = ((VM_CargasCambioLote)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            if (entidadOrigen != null)
                Borrar(entidadOrigen);

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// After confirmation, removes from listaEntidades the row with the same RP and Fecha. If
        /// several rows match, the last one wins: matches at positions 2 and 5 remove position 5.
        /// Only the in-memory list changes.
        /// </summary>
        private void Borrar(object entidad)
        {

            VM_CargasCambioLote entidadAnte = new VM_CargasCambioLote();
            entidadAnte = (VM_CargasCambioLote)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar un Cambio de Lote con fecha " + entidadAnte.Fecha.ToString() +
                " para el Animal  " + entidadAnte.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)

            {

                String[] columnasACargar;
                columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                int contadorAux = 0;
                int indiceAux = 0;
                bool encontrado = false;
                foreach (VM_CargasCambioLote cl in listaEntidades)
                {
                    string buscarRp = cl.RP;
                    DateTime buscarFecha = cl.Fecha;

                    if (buscarRp == entidadAnte.RP && buscarFecha == entidadAnte.Fecha)
                    {
                        indiceAux = contadorAux;
                        encontrado = true;

                    }
                    contadorAux++;
                }

                // RemoveAt on the BindingList raises a change notice, so a grid bound to the full
                // list updates directly.
                if (encontrado) listaEntidades.RemoveAt(indiceAux);

                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);

                BindingList<VM_CargasCambioLote> listVM = (BindingList<VM_CargasCambioLote>)listaEntidades;
                // ResetBindings raises a full reset so every bound view refreshes.
                listVM.ResetBindings();

                // A filtered view is a LINQ query, which raises no change notices, so the active
                // filter is assigned again to show the removal.
                if (rbConError.Checked)
                {
                    BindingList<VM_CargasCambioLote> listVMn = (BindingList<VM_CargasCambioLote>)listaEntidades;
                    IEnumerable<VM_CargasCambioLote> selFuturos = listVMn.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = selFuturos;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasCambioLote> listVMn = (BindingList<VM_CargasCambioLote>)listaEntidades;
                    IEnumerable<VM_CargasCambioLote> selFuturos = listVMn.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = selFuturos;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasCambioLote> listVMn = (BindingList<VM_CargasCambioLote>)listaEntidades;
                    IEnumerable<VM_CargasCambioLote> selFuturos = listVMn.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = selFuturos;
                    PonerTotales();

                }

                LimpiarControles();


            }
        }

        // Seteo filtro de controles que no deja sle en blanco.

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds the grid to the full list, dropping any filter query that was bound before.
            if (rbTodos.Checked)
            {
                var listVMn = (BindingList<VM_CargasCambioLote>)listaEntidades;
                listVMn.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listVMn;
                PonerTotales();

            }
        }

        /// <summary>
        /// Shows only rows with CodigoValidacion 1.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                var listVMn = (BindingList<VM_CargasCambioLote>)listaEntidades;
                IEnumerable<VM_CargasCambioLote> selFuturos = listVMn.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = selFuturos;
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
                var listVMn = (BindingList<VM_CargasCambioLote>)listaEntidades;
                IEnumerable<VM_CargasCambioLote> selFuturos = listVMn.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = selFuturos;
                PonerTotales();
            }
        }

        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                var listVMn = (BindingList<VM_CargasCambioLote>)listaEntidades;
                IEnumerable<VM_CargasCambioLote> selFuturos = listVMn.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = selFuturos;
                PonerTotales();
            }
        }

        /// <summary>
        /// async void wrapper for the save. The catch undoes what LogicadelBotonGuardar sets up
        /// before its first await (wait form, wait cursor, disabled form), so an exception does not
        /// leave the window locked.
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
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the grid rows as one batch. For a batch opened from the database (Estado 1 with a
        /// stored id), the header is updated first. Afterwards the grid shows only non-error rows;
        /// after a successful save the editing controls stay disabled until a new import or
        /// selection enables them.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            // 0 stands for no responsable chosen.
            int ResponsableId = 0;


            // The form is disabled and the wait form shown before any database work, and the end
            // of this method reverses both.
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");


            // EditValue holds the ResponsableId set as the lookup's ValueMember; a non-numeric
            // value makes int.Parse throw, which sbGuardar_Click catches.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());


            // Only an opened stored batch (Estado 1 with an id) has its header rewritten before
            // the rows are saved.
            if (Estado == 1 && idCarga > 0)
            {
                using (Model model = ConexionActual.CrearDbContext())
                {
                    var myCarga = model.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga is not null)
                    {
                        // A cleared responsable editor keeps the stored responsable instead of
                        // removing it.
                        if (ResponsableId > 0)
                            myCarga.ResponsableId = ResponsableId;

                        // Only the date part is stored, so a time left in the editor does not
                        // reach the batch.
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        model.Cargas.Attach(myCarga);
                        // Marking the whole entity as Modified makes the save write every column.
                        model.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;
                        model.SaveChanges();

                    }
                }

            }

            // The full list is passed, not the filtered view, along with the checkbox that allows
            // missing lots to be created. For a new batch idCarga can still be -1 here, and the
            // routine receives it as it is.
            bool guardo = await RutinasCargas.GuardarCarga_CambioLoteAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasCambioLote>)listaEntidades, chkDarAltaLotes.Checked);
            var listVMclote = (BindingList<VM_CargasCambioLote>)listaEntidades;
            if (!guardo)
            {

                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log",
                                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            }
            else
            {
                // The cache is cleared before the indicators reload so both reflect the new
                // current lots.
                AnimalCache.ClearCacheAnimalesActivos();

                // Recargo los indicadores
                await DataBases.CargarIndicadoresAnimales();

            }

            // The wait form is closed on both outcomes; an exception before this point leaves the
            // closing to sbGuardar_Click.
            SplashScreenManager.CloseForm();
            var listVM = (BindingList<VM_CargasCambioLote>)listaEntidades;

            // Error rows are hidden on both outcomes. With 10 rows of which 2 are errors, the grid
            // shows 8 and the footer reads "Total: 8".
            IEnumerable<VM_CargasCambioLote> sel = listVM.Where(m => m.CodigoValidacion != 1);

            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();
            // The filter radios are hidden while the post-save view is bound; the selection
            // dialogs and imports show them again.
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Everything is disabled first and turned back on only after a failed save, so the
            // user can correct rows and try again.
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

            // Disabled after any save attempt; bbiSeleccionar_ElementClick and
            // bbiCaravana_ElementClick turn it back on, and the two import handlers do not.
            chkDarAltaLotes.Enabled = false;

            Cursor.Current = Cursors.Default;
            // Enabled again here on both outcomes, pairing with the disable at the start.
            this.Enabled = true;
        }

        private void FrmCargaEventoCambioLoteNEW_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks before closing when unsaved rows exist, meaning rows with Estado 0 that are not
        /// errors. A grid holding only stored rows or only error rows closes without asking. Yes
        /// disposes the form from inside this handler; No and Cancel both keep it open.
        /// </summary>
        private void FrmCargaEventoCambioLoteNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            var listVM = (BindingList<VM_CargasCambioLote>)listaEntidades;
            IEnumerable<VM_CargasCambioLote> list = listVM.
                Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (list.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?",
                                                                this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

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
                // Disposed from inside the closing handler when there is nothing unsaved.
                Dispose();
            }


        }

        #region Extraccion Variables RP para Ordenamiento
        /// <summary>
        /// Splits an identifier into its leading letters, the digits right after them as a number,
        /// and everything from the first character that is neither letter nor digit. For example,
        /// "AB12-X" gives ("AB", 12, "-X") and "12_05" gives ("", 12, "_05"). Null, empty, or
        /// missing digits give decimal.MaxValue, which puts such values after every numbered one.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Letters that follow the digits are not part of the number or the suffix; "12A"
            // yields ("", 12, "") because the suffix starts only after all leading letters and
            // digits.
            string letras = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numeros = new string(input.SkipWhile(char.IsLetter)
                                             .TakeWhile(char.IsDigit).ToArray());
            string sufijo = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal numero;
            // TryParse also fails on digit strings too long for decimal, and these too fall back
            // to MaxValue.
            numero = decimal.TryParse(numeros, out decimal num) ? num : decimal.MaxValue;
            return Tuple.Create(letras, numero, sufijo);
        }
        /// <summary>
        /// Sorts RP by number first, then by leading letters, then by suffix, with letters and
        /// suffix compared case-insensitively. For example, "9" comes before "10", unlike in text
        /// order, and "A10" comes after "B2" because 10 is greater than 2. Handled must be set, or
        /// the grid falls back to its default comparison.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Ordenar por el número, luego por letras, luego sufijo
                int comparison = parts1.Item2.CompareTo(parts2.Item2);
                if (comparison != 0)
                {
                    e.Result = comparison;
                }
                else
                {
                    comparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (comparison != 0)
                    {
                        e.Result = comparison;
                    }
                    else
                    {
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// After each sort the first row gets focus, so the focused row is always the top of the
        /// new order.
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
        /// Opens the range-selection dialog on the same BindingList the grid is bound to, so rows
        /// it adds appear in the grid directly. Afterwards the rows are sorted by Orden and the
        /// editing controls are enabled. This method runs no validation of its own and does not
        /// reset agregaRango.
        /// </summary>
        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var frm = new FrmSeleccionarAnimalesCambioLote(((BindingList<VM_CargasCambioLote>)listaEntidades));
            frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog();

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
            // Lets the user choose again whether missing lots are created, after a save had
            // disabled the option.
            chkDarAltaLotes.Enabled = true;
        }

        /// <summary>
        /// Same flow as bbiSeleccionar_ElementClick, but the dialog adds rows by ear tag.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var frm = new FrmCargaCaravanaCambioLote(((BindingList<VM_CargasCambioLote>)listaEntidades));
            frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog();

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
            chkDarAltaLotes.Enabled = true;
        }

        /// <summary>
        /// Same unsaved-row rule as FormClosing, but it disposes the form directly; No and Cancel
        /// simply return and the form stays open.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var listVM = (BindingList<VM_CargasCambioLote>)listaEntidades;
            IEnumerable<VM_CargasCambioLote> list = listVM.
                Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (list.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?",
                                                                this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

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
        /// Opens the print preview of the grid as shown, headed with the form title and the
        /// establishment name followed by its owner in brackets. With no owner the null string adds
        /// nothing, so the text ends in "()".
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario + ")", true);
        }

        /// <summary>
        /// Settles the batch id if the form has none, brings the form's window forward, runs the
        /// spreadsheet import, and then enables saving, the filters and the row buttons. The
        /// enabling runs even when the user cancelled the file dialog.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (idCarga <= 0)
                {
                    // BuscarCarga uses the header date as it stands before the import starts, so
                    // the date should be chosen before importing.
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }

                // Looks through the main window's MDI children for the first form of this type and
                // brings it forward.
                var frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioLoteNEW);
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

                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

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
        /// Same flow as bbiExcel_ElementClick, but for the semicolon-separated export; this path
        /// also enables the Correctos filter.
        /// </summary>
        private async void bbiSW_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (idCarga <= 0)
                {
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }

                var frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioLoteNEW);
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
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }



        /// <summary>
        /// Clears the date error, then reformats partial input. When the text is 2 characters long
        /// it becomes day/month of the parsed value, for example "05" becomes "05/03" when the
        /// parsed month is 3. When it is 5 characters long it becomes the full day/month/year.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            if (sender is DevExpress.XtraEditors.DateEdit dateEdit && dateEdit.EditValue is DateTime dateTimeValue)
            {
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = dateTimeValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = dateTimeValue.ToString("dd/MM/yyyy");
                }
            }

        }


        // Muestra y oculta panel superior
        private void bbiPanelSuperior_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Toggles the header row of the layout between hidden (height 0) and 44 pixels,
            // swapping the button icon to match.
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                (bbiPanelLateral).ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44F;
            }
            else
            {
                (bbiPanelLateral).ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0F;
            }
        }
    }
}
