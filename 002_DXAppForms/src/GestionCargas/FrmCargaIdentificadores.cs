/*
 * Builds a batch of new electronic identifiers and traceability values for existing animals, shows
 * it in a grid, and hands it to RutinasCargas to save or delete. Rows come from an Excel template,
 * a ';'-separated file or the caravana dialog. Each row is matched to an animal of the current
 * establishment, checked against the database and the rows already in the batch, and tagged Ok,
 * Advertencia or Error. The checks share listaEntidades (the grid's BindingList) and
 * listaImportada (the import in progress); BuscarAnimal returns its match through the bovino
 * field. EjecutarBusquedaConsulta reopens a saved batch by its idCarga.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Eventos;
using DXApp.Properties;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Font = System.Drawing.Font;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaIdentificadores : DevExpress.XtraBars.TabForm
    {
        /// <summary>CodigoValidacion de cada fila.</summary>
        private enum respuestaAMostrar { Ok = 0, Error = 1, Advertencia = 2 }

        /// <summary>OrigenCargaId de las filas leídas de Excel (4) o del lector (5).</summary>
        private enum Estados { identificadores_Excel = 4, identificadores_sw = 5 }

        /// <summary>
        /// Its value is compared with Animal.TipoAnimalId in the FormClosing query that rebuilds
        /// RepositorioParametros.ListaToros.
        /// </summary>
        private enum TiposAnimales { Toro = 10 }

        /// <summary>
        /// Its value is compared with Animal.Sexo in the same FormClosing query, next to
        /// TiposAnimales.Toro.
        /// </summary>
        private enum Sexo { Macho = 1 }

        /// <summary>
        /// Supplies the "AnimalInexistente" message, which every import and edit path writes into
        /// ErrorValidacion when no animal matches the row's key.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Supplies the "ErrorAlIntentarEliminar" and "ErrorAlIntentarGuardar" messages shown when
        /// RutinasCargas reports that a delete or save failed.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        private System.ComponentModel.ComponentResourceManager resxOwnL;

        /// <summary>
        /// Almacena la lista de eventos.
        /// </summary>
        List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }

        /// <summary>
        /// Almacena la lista de responsables.
        /// </summary>
        List<Responsable> listaResponsables { get; set; }

        List<int> animalesSeleccionados { get; set; }

        /// <summary>
        /// Inicializa la lista de entidades.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            // Called from the constructor before CargarCombos, because CargarCombos passes
            // listaResponsables on to the lookup helper and would otherwise pass null.
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaImportada = new List<VM_CargasIdentificador>();

            // With the designer column removed, the grid builds its columns from the bound
            // VM_CargasIdentificador type. Later code looks columns up by field name ("Orden",
            // "ErrorValidacion", "Estado") and calls members on them, so those must exist after
            // binding.
            gvResultadosDeBusqueda.Columns.Clear();
            // Created as a BindingList<VM_CargasIdentificador>. Filters, import, save and close
            // all cast listaEntidades back to that type, so binding any other IBindingList here
            // would make those casts throw InvalidCastException.
            listaEntidades = new BindingList<VM_CargasIdentificador>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }



        /// <summary>
        /// Establece la listaEntidades como origen de datosy hace que sea de tipo len VMX que corresponda.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Almacena la lista de los VMB importados de un TXT, de un Excel o 
        /// creados con informe.
        /// </summary>
        private List<VM_CargasIdentificador> listaImportada { get; set; }

        /// <summary>
        /// Almacena la lista de animales aptos para usar en el formulario.
        /// </summary>
        protected List<Animal> listaAnimalesAptos { get; set; }

        private Type tipoDeDatoDelVM;

        /// <summary>
        /// Almacena el tipo de dato del VM.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set { tipoDeDatoDelVM = value; }
        }

        private bool guardarEnProceso = false;
        private int estado = 0;
        /// <summary>
        /// Set from outside the form. A value of 1 together with idCarga &gt; 0 makes the save also
        /// rewrite the header of the existing Carga, and EjecutarBusquedaConsulta enables Guardar
        /// only when Estado is 1.
        /// </summary>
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

        private bool eliminarPlus = false;


        /// <summary>
        /// Filled by InicializarEstadoDeColumnas with the field names that were visible before the
        /// technical columns are hidden.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Output slot of BuscarAnimal. The caller must read it right after the call; when the key
        /// is empty BuscarAnimal leaves it untouched, so the previous row's match would still be
        /// there.
        /// </summary>
        private Animal bovino = null;
        /// <summary>
        /// ImportarSW's per-line key, taken from the first usable field of the line and reset to
        /// null at the start of each line.
        /// </summary>
        private string rp = null;
        /// <summary>
        /// -1 means no saved batch is known yet. bbiExcel_ElementClick looks one up by date, and
        /// EjecutarBusquedaConsulta takes it from the Carga it opens. Deleting needs a value
        /// greater than 0, and so does rewriting the header on save.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Batch type code passed unchanged to both RutinasCargas.BuscarCarga and
        /// GuardarCarga_IdentificadoresAsync, so lookup and save work on the same kind of batch.
        /// </summary>
        private int tipoCarga = 21;
        private bool agregaRango = false;
        public bool EsAlta = false;


        public FrmCargaIdentificadores()
        {
            // InitializeComponent must come first, because every later step touches controls it
            // creates: the date editor, the responsible lookup and the grid.
            InitializeComponent();

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));
            resxOwnL = new System.ComponentModel.ComponentResourceManager(typeof(Eventos.RexsFiles.FrmCRUDCambioLoteResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

           

            InicializarListaDeEntidades();

            // The date editor rejects dates after the moment the form was built and starts on
            // today.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;

            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            // CargarCombos depends on listaResponsables, and InicializarEstadoDeColumnas on the
            // grid columns. Both are created by InicializarListaDeEntidades above, so this order
            // has to stay.
            CargarCombos();
            CargarAnimales();
            AnimalCache.CacheUpdated += AnimalCache.HandleCacheUpdated;
            InicializarEstadoDeColumnas();


        }

   

        /// <summary>
        /// Hides the technical columns of the grid. It runs again after ImportarSW and
        /// EjecutarBusquedaConsulta add rows, so it also covers columns created while the data was
        /// bound.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // Guardar el estado inicial de las columnas
            columnasCargadas = new List<string>();
             // Takes a snapshot of the field names visible before any column is hidden and copies
             // it into columnasCargadas.
             string[] columnas = gvResultadosDeBusqueda.VisibleColumns
              .Cast<GridColumn>()
              .Select(c => c.FieldName)
              .ToArray();
            foreach (string item in columnas)
            {
                columnasCargadas.Add(item);
            }
            GridColumn[] columnasCargadas1 = gvResultadosDeBusqueda.Columns.Cast<GridColumn>().ToArray();
            foreach (GridColumn col in columnasCargadas1)
            {
                if (col.Name == "colEstado")
                    col.Visible = false;
                if (col.Name == "colCodigoValidacion")
                    col.Visible = false;
                // Goes by the column Name, not the field. A column named colAnimalId ends with
                // "Id" and is hidden, and so is any other key column whose name ends that way.
                if (col.Name.EndsWith("Id"))
                    col.Visible = false;
                
                if (col.Name.EndsWith("colValidacion"))
                    col.Visible = false;
                if (col.Name.EndsWith("colEntidadOrigen"))
                    col.Visible = false;
                if (col.Name.EndsWith("colEstado"))
                    col.Visible = false;
                    
                
                
                // The final chain also hides by FieldName, so a column bound to Estado or Linea is
                // hidden whatever its Name is.
                if (col.Name.EndsWith("colLinea"))
                    col.Visible = false;
                else if (col.FieldName == "Estado")
                    col.Visible = false;
                else if (col.FieldName == "Linea")
                    col.Visible = false;
            }



        }
        /// <summary>
        /// Carga los combos del formulario.
        /// </summary>
        private void CargarCombos()
        {

            // The helper receives the editor by reference together with the list created in
            // InicializarListaDeEntidades, and fills the responsible lookup from them.
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

       
        /// <summary>
        /// Reads the first worksheet of an .xlsx chosen by the user. Each non-blank data row
        /// becomes a VM_CargasIdentificador in listaImportada, and those rows are then appended to
        /// listaEntidades. The rows are only appended here; bbiExcel_ElementClick clears
        /// listaEntidades before calling, so the grid ends up showing this file alone.
        /// </summary>
        public void ImportarExcelSpreadSheet()
        {

            string source = "";
            int ordenColumna = 1;
            bool actualizando = false;
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                dialog.Title = "Seleccione el archivo de Excel";
                dialog.FileName = string.Empty;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!dialog.FileName.Equals(""))
                    {
                        source = dialog.FileName;
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        // GetWorksheetStatistics gives the last used row and column, and these
                        // bound the header loop and the row loop below.
                        SpreadsheetLight.SLDocument exFile = new SpreadsheetLight.SLDocument(source);
                        var tamaño = exFile.GetWorksheetStatistics();
                        int rows = tamaño.EndRowIndex;
                        int cols = tamaño.EndColumnIndex;
                        // Row 1 holds the headers. Header j is stored at index j-1, so
                        // FindIndex(name)+1 below turns a header name back into its 1-based
                        // column. With headers Caravana, IdentificadorElectronico, Trazabilidad,
                        // the name "Trazabilidad" is found at index 2 and read from column 3.
                        var listColumnas = new List<string>();
                        //
                        // Cargar la lista de Encabezados
                        for (int j = 1; j <= cols; j++)
                        {
                            listColumnas.Add(exFile.GetCellValueAsString(1, j));
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        //
                        // Limpiar los datos almacenados
                        this.Enabled = false;
                        // Input stays blocked until the whole file is read, and Enabled is set
                        // back to true only on the success path at the end.
                        listaImportada = new List<VM_CargasIdentificador>();
                        listaImportada.Clear();
                        VM_CargasIdentificador vm = null;

                        // BeginUpdate stops the grid from repainting on every added row. The
                        // actualizando flag lets the catch block call EndUpdate only when
                        // BeginUpdate really ran.
                        gcResultadosDeBusqueda.BeginUpdate();
                        actualizando = true;

                        // The focus handler is detached during the bulk load and attached again at
                        // the end, where it is invoked once by hand.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnas = gvResultadosDeBusqueda.VisibleColumns
                          .Cast<GridColumn>()
                          .Select(c => c.FieldName)
                          .ToArray();
                        // Starts at 2 to skip the header row and runs through the last used row.
                        for (int i = 2; i <= rows; i++)
                        {
                            // A row is skipped when all three key cells (Caravana, Trazabilidad,
                            // IdentificadorElectronico) are blank. The new-value columns alone do
                            // not make a row count.
                            if (string.IsNullOrWhiteSpace(exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "Caravana") + 1)) &&
                                string.IsNullOrWhiteSpace(exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                string.IsNullOrWhiteSpace(exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))

                            {
                            }
                            else
                            {
                                vm = new VM_CargasIdentificador();


                                // The animal key is the first non-empty cell in the order
                                // Caravana, Trazabilidad, IdentificadorElectronico. A row with
                                // Caravana "150" and Trazabilidad "AR9" is looked up by "150"
                                // only.
                                if (exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "Caravana") + 1) != null && exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "Caravana") + 1) != string.Empty)
                                {
                                    vm.RP = exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "Caravana") + 1);
                                }
                                else if (exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "Trazabilidad") + 1) != null && exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "Trazabilidad") + 1) != string.Empty)
                                {
                                    vm.RP = exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "Trazabilidad") + 1);
                                }
                                else if (exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != string.Empty)
                                {
                                    vm.RP = exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                                }
                                // IdentificadorNuevo and TrazabilidadNueva carry the values to
                                // write. They stay null when the cell is empty, and that null is
                                // what the empty-value guards in the checks below rely on.
                                if(exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "IdentificadorNuevo") + 1) != null && exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "IdentificadorNuevo") + 1) != string.Empty)
                                    vm.Identificador = exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "IdentificadorNuevo") + 1);
                                if(exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "TrazabilidadNueva") + 1) != null && exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "TrazabilidadNueva") + 1) != string.Empty)
                                    vm.Trazabilidad = exFile.GetCellValueAsString(i, listColumnas.FindIndex(x => x == "TrazabilidadNueva") + 1);
                                // Orden counts only the rows that were kept. If sheet row 2 is
                                // blank and row 3 has data, row 3 gets Orden 1. The grid is later
                                // sorted on this value.
                                vm.Orden = ordenColumna;
                                ordenColumna++;
                                // Origin 4 marks the row as read from Excel, and an edit later
                                // copies this origin onto the replacement row.
                                vm.OrigenCargaId = (int)Estados.identificadores_Excel;
                                // Every row starts as Ok. The first check below that matches
                                // overwrites all three status fields, and later checks are not
                                // evaluated.
                                vm.ErrorValidacion = "Ok";
                                vm.CodigoValidacion = (int)respuestaAMostrar.Ok;
                                vm.Validacion = "Ok";
                                vm.Estado = 0;
                                // BuscarAnimal stores its match in the bovino field, which is read
                                // right after this call.
                                BuscarAnimal(vm.RP);
                                if (bovino !=null)
                                {
                                    vm.AnimalId = bovino.AnimalId;
                                    // The checks run in this order and the first match wins. A row
                                    // whose traceability differs from the animal's gets only the
                                    // Advertencia, even if its identifier is also a duplicate in
                                    // the batch. Empty or null values on either side never raise
                                    // the mismatch warning.
                                    if (bovino.Trazabilidad != null && vm.Trazabilidad != null && ( bovino.Trazabilidad != vm.Trazabilidad) && vm.Trazabilidad != "" && bovino.Trazabilidad != "")
                                    {
                                        vm.ErrorValidacion = "Advertencia-Trazabilidad en Animal distinta, si desea Cambiarla chequee la opcion Reemplazar las Trazabilidades con Datos...";

                                        vm.CodigoValidacion = (int)respuestaAMostrar.Advertencia;
                                        vm.Validacion = "Advertencia";
                                    }
                                    else if (bovino.IdentificadorElectronico != null && vm.Identificador != null && (bovino.IdentificadorElectronico != vm.Identificador) && vm.Identificador != "" && bovino.IdentificadorElectronico != "")
                                    {
                                        vm.ErrorValidacion = "Advertencia-Identificador en Animal distinta, si desea Cambiarla chequee la opcion Reemplazar los IDs con Datos...";

                                        vm.CodigoValidacion = (int)respuestaAMostrar.Advertencia;
                                        vm.Validacion = "Advertencia";
                                      
                                    }
                                    else if (ValidaBuscarEnLista(vm.RP) == true)
                                    {
                                        // ValidaBuscarEnLista resolves the key to an animal and
                                        // finds it under any of its three keys among rows already
                                        // loaded. The current row has not been added to
                                        // listaImportada yet, so it never matches itself.
                                        vm.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        vm.CodigoValidacion = (int)respuestaAMostrar.Error;
                                        vm.Validacion = "Error";
                                    }
                                    else if (vm.Identificador != null && vm.Identificador != "" && ValidaBuscarEnListaID(vm.Identificador) == true)
                                    {
                                        // Runs only when the row brings a new identifier. Matching
                                        // is case-insensitive against both the identifier and the
                                        // key of earlier rows.
                                        vm.ErrorValidacion = "Ya existe el Identificador Electrónico en la carga ";
                                        vm.CodigoValidacion = (int)respuestaAMostrar.Error;
                                        vm.Validacion = "Error";
                                    }
                                    else if (NAnimal.ColisionIdentificadorElectronico(vm.Identificador, -1) == true)
                                    {
                                        // NAnimal checks the new identifier against the database,
                                        // with -1 passed as its second argument.
                                        vm.CodigoValidacion = (int)respuestaAMostrar.Error;
                                        vm.Validacion = "Error";
                                        // The message depends on whether the matched animal
                                        // already holds this exact identifier or a different
                                        // animal holds it.
                                        if (bovino.IdentificadorElectronico == vm.Identificador)
                                            vm.ErrorValidacion = "El Identificador ya está cargado en el animal.... ";
                                        else
                                            vm.ErrorValidacion = "Ya existe un animal con el identificador electronico en la base";
                                    }
                                    else if (vm.Trazabilidad != null && vm.Trazabilidad != "" && ValidaBuscarEnListaTrazabilidad(vm.Trazabilidad) == true)
                                    {
                                        vm.ErrorValidacion = "Ya existe Trazabilidad en la carga ";
                                        vm.CodigoValidacion = (int)respuestaAMostrar.Error;
                                        vm.Validacion = "Error";
                                    }
                                    else if (NAnimal.ColisionTrazabilidad(vm.Trazabilidad, -1) == true)
                                    {
                                        vm.CodigoValidacion = (int)respuestaAMostrar.Error;
                                        vm.Validacion = "Error";
                                        if (bovino.IdentificadorElectronico == vm.Identificador)
                                            vm.ErrorValidacion = "La Trazabilidad ya está cargada en el animal.... ";
                                        else
                                            vm.ErrorValidacion = "Ya existe un animal con la Trazabilidad en la base";

                                    }


                                }
                                else
                                {
                                    // No animal matched the key, so the row is an Error and has no
                                    // AnimalId. Double-click therefore cannot open its record.
                                    vm.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                                    vm.CodigoValidacion = (int)respuestaAMostrar.Error;
                                    vm.Validacion = "Error";
                                }
                                // Rows are kept whatever their status. Errors stay visible in the
                                // grid and are filtered out only on screen after a save.
                                listaImportada.Add(vm);


                            }
                        }
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = ColumnSortOrder.Ascending;
                        // The grid is enabled only when the file produced at least one row. An
                        // empty sheet leaves it disabled.
                        if (listaImportada.Count() > 0)
                        {
                            gcResultadosDeBusqueda.Enabled = true;
                        }
                        // Each row points its EntidadOrigen at itself. The edit, delete and click
                        // handlers read EntidadOrigen from the focused row, so a row without it
                        // would be ignored by them.
                        var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;
                        foreach (var vm1 in listaImportada)
                        {
                            if (vm1.EntidadOrigen == null)
                            {
                                vm1.EntidadOrigen = vm1;
                            }
                            selAnimaleslist.Add(vm1);
                        }



                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizando = false;
                        // The handler is called directly with null event args, so any logic added
                        // to it must accept a null argument.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                        Cursor.Current = Cursors.Default;
                        this.Enabled = true;
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the splash is closed, and the grid is released only if BeginUpdate
                // had run. Removing and then adding the handler leaves exactly one subscription
                // whether or not the load had detached it. The full exception text is then shown.
                SplashScreenManager.CloseForm(false);
                if (actualizando)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                MessageBox.Show(e.ToString());
            }




        }
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
          
        }
        /// <summary>
        /// Reads a ';'-separated text file line by line and validates each line the way the Excel
        /// import does. Rows are appended to listaEntidades, which this method does not clear
        /// first. Lines whose first field is not "18" are ignored. A matching line with fewer than
        /// six fields throws IndexOutOfRangeException, which the catch reports together with that
        /// line.
        /// </summary>
        public void ImportarSW()
        {
            string source = "";
            string line = "";
            int ordenColumna = 1;
            bool actualizando = false;
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                // The dialog only offers files whose name starts with "Abo" and ends in ".sw".
                dialog.Filter = "Archivos de Abortos (Abo*.sw)|Abo*.sw";
                dialog.Title = "Seleccione el archivo de Abortos";
                dialog.FileName = string.Empty;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!dialog.FileName.Equals(""))
                    {
                        source = dialog.FileName;
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");


                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        listaImportada = new List<VM_CargasIdentificador>();
                        listaImportada.Clear();


                        gcResultadosDeBusqueda.BeginUpdate();
                        actualizando = true;

                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnas = gvResultadosDeBusqueda.VisibleColumns
                          .Cast<GridColumn>()
                          .Select(c => c.FieldName)
                          .ToArray();
                        // Decodes with the system's default encoding, and the using block closes
                        // the file even when a line throws.
                        using (StreamReader sr = new StreamReader(source, System.Text.Encoding.Default))
                        {
                            while ((line = sr.ReadLine()) != null)
                            {
                                string[] mAbortos = line.Split(';');
                                if (mAbortos[0] == "18")
                                {
                                    // Resetting both fields matters because BuscarAnimal does
                                    // nothing for an empty key. Without the reset, a line with no
                                    // key would inherit the previous line's animal.
                                    rp = null;
                                    bovino = null;
                                    // The key is field 1, or else field 2 trimmed, or else field 3
                                    // trimmed unless it is "0". With "18;;AR9;0;982;AR9N", field 1
                                    // is empty, so the key is "AR9".
                                    if (mAbortos[1] != "")
                                    {
                                        rp = mAbortos[1];
                                    }
                                    else if (mAbortos[2] != "")
                                    {
                                        rp = mAbortos[2].Trim();
                                    }
                                    else if (mAbortos[3] != "" && mAbortos[3] != "0")
                                    {
                                        rp = mAbortos[3].Trim();
                                    }
                                    VM_CargasIdentificador temVM = new VM_CargasIdentificador();
                                    temVM.RP = rp;
                                    // Fields 4 and 5 are always taken and trimmed. An empty field
                                    // becomes "" and never null, so the in-batch checks below get
                                    // "" and stop at their ID != "" guard.
                                    temVM.Identificador = mAbortos[4].Trim();
                                    temVM.Trazabilidad = mAbortos[5].Trim();
                                    temVM.ErrorValidacion = "Ok";
                                    temVM.CodigoValidacion = (int)respuestaAMostrar.Ok;
                                    temVM.Validacion = "Ok";
                                    temVM.Orden = ordenColumna;
                                    ordenColumna++;
                                    temVM.Estado = 0;
                                    temVM.OrigenCargaId = (int)Estados.identificadores_sw;
                                    // bovino was reset above, so a line whose key matches no
                                    // animal reliably reaches the AnimalInexistente branch.
                                    BuscarAnimal(temVM.RP);

                                    if (bovino != null)
                                    {
                                        temVM.AnimalId = bovino.AnimalId;
                                        // There is no empty-string guard here, so an empty field
                                        // counts as different from a stored value. If the animal
                                        // holds traceability "AR01" and field 5 is empty, ""
                                        // differs from "AR01" and the row becomes an Advertencia.
                                        if (bovino.Trazabilidad != null && temVM.Trazabilidad != null && (bovino.Trazabilidad != temVM.Trazabilidad))
                                        {
                                            temVM.ErrorValidacion = "Advertencia-Trazabilidad en Animal distinta, si desea Cambiarla chequee la opcion Reemplazar las Trazabilidades con Datos...";

                                            temVM.CodigoValidacion = (int)respuestaAMostrar.Advertencia;
                                            temVM.Validacion = "Advertencia";
                                        }
                                        else if (bovino.IdentificadorElectronico != null && temVM.Identificador != null && (bovino.IdentificadorElectronico != temVM.Identificador))
                                        {
                                            temVM.ErrorValidacion = "Advertencia-Trazabilidad en Animal distinta, si desea Cambiarla chequee la opcion Reemplazar los IDs con Datos...";

                                            temVM.CodigoValidacion = (int)respuestaAMostrar.Advertencia;
                                            temVM.Validacion = "Advertencia";
                                        }
                                        else if (ValidaBuscarEnLista(temVM.RP) == true)
                                        {
                                            temVM.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                            temVM.CodigoValidacion = (int)respuestaAMostrar.Error;
                                            temVM.Validacion = "Error";
                                        }
                                        else if (ValidaBuscarEnListaID(temVM.Identificador) == true)
                                        {
                                            temVM.ErrorValidacion = "Ya existe el Identificador Electrónico en la carga ";
                                            temVM.CodigoValidacion = (int)respuestaAMostrar.Error;
                                            temVM.Validacion = "Error";
                                        }
                                        else if (NAnimal.ColisionIdentificadorElectronico(temVM.Identificador, -1) == true)
                                        {
                                            temVM.CodigoValidacion = (int)respuestaAMostrar.Error;
                                            temVM.Validacion = "Error";
                                            temVM.ErrorValidacion = "Ya existe un animal con el identificador electronico en la base";
                                        }
                                        else if (ValidaBuscarEnListaTrazabilidad(temVM.Trazabilidad) == true)
                                        {
                                            temVM.ErrorValidacion = "Ya existe Trazabilidad en la carga ";
                                            temVM.CodigoValidacion = (int)respuestaAMostrar.Error;
                                            temVM.Validacion = "Error";
                                        }
                                        else if (NAnimal.ColisionTrazabilidad(temVM.Trazabilidad, -1) == true)
                                        {
                                            temVM.CodigoValidacion = (int)respuestaAMostrar.Error;
                                            temVM.Validacion = "Error";
                                            temVM.ErrorValidacion = "Ya existe un animal con la Trazabilidad en la base";
                                        }


                                    }
                                    else
                                    {
                                        temVM.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                                        temVM.CodigoValidacion = (int)respuestaAMostrar.Error;
                                        temVM.Validacion = "Error";
                                    }
                                    listaImportada.Add(temVM);


                                }
                            }
                        }
                        // Input stays blocked until the finally block below sets base.Enabled back
                        // to true, which it does on success and on failure.
                        base.Enabled = false;
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = ColumnSortOrder.Ascending;

                        var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;
                        foreach (var vm1 in listaImportada)
                        {
                            if (vm1.EntidadOrigen == null)
                            {
                                vm1.EntidadOrigen = vm1;
                            }
                            selAnimaleslist.Add(vm1);
                        }
                        // Technical columns are hidden again after the rows are added, since the
                        // newly bound data may bring columns with it.
                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizando = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception e)
            {
                SplashScreenManager.CloseForm(false);
                if (actualizando)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // line still holds the last line read, so the message points at the line that made
                // the parse fail.
                MessageBox.Show("error en linea: " + line + e.ToString());
            }
            finally
            {
                // Runs on every exit path: after success, after an error, and when the dialog is
                // cancelled.
                Cursor.Current = Cursors.Default;
                base.Enabled = true;
            }
        }

        /// <summary>
        /// Looks up one animal of the current establishment and writes it to the bovino field. The
        /// key is tried against RP first, then against the electronic identifier, then against
        /// traceability, and the first hit wins. A new DbContext is opened for each call, so each
        /// imported row costs up to three queries.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            // With a null or empty key nothing is queried and bovino keeps whatever it held
            // before, which is why ImportarSW clears it for each line.
            if (!string.IsNullOrEmpty(rp))
            {
                using (var model = ConexionActual.CrearDbContext())
                {
                    bovino = model.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? model.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? model.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
            }
        }

        private void FrmCargaIdentificadores_Activated(object sender, EventArgs e)
        {
    
        }

        /// <summary>
        /// Carga una lista miembro con los animales aptos para usar en el formulario.
        /// </summary>
        private void CargarAnimales()
        {
            // Takes the list of animals from AnimalCache. Save and delete call
            // ClearCacheAnimalesActivos so that the cache reflects the changes.
            listaAnimalesAptos = AnimalCache.TomarAnimalesActivosEstablecimiento() ;
        }

        /// <summary>
        /// Close button. It asks for confirmation only when rows are still pending, that is, Estado
        /// 0 and not an Error. With 3 Ok rows and 2 Error rows it asks; with only Error rows it
        /// disposes at once. Rows loaded from a saved batch have Estado 1 and never trigger the
        /// question.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;
            var lista = selAnimaleslist.Where(m => m.Estado == 0 && m.CodigoValidacion !=1);
            if (lista.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    base.Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                 base.Dispose();
            }
        }

       


        /// <summary>
        /// Returns true when the animal behind rp is already in the batch. The raw key and the
        /// animal's RP, traceability and identifier are each compared with the RP of every row in
        /// listaEntidades and listaImportada. If animal "100" has traceability "AR9" and a row
        /// keyed "AR9" exists, checking "100" returns true. These in-memory comparisons are exact
        /// and case-sensitive.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp)
        {
            bool existe = false;
            string valor = "";
            string trazabilidad = "";
            string rfid = "";
            using (var model = ConexionActual.CrearDbContext())
            {
                // Uses the same three-step lookup as BuscarAnimal but keeps the result local, so
                // the bovino field is not disturbed.
                var myAnimal = model.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? model.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? model.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (myAnimal != null)
                {
                    valor = myAnimal.RP;
                    rfid = myAnimal.IdentificadorElectronico;
                    trazabilidad = myAnimal.Trazabilidad;
                }
            }
            // Checks the raw key first. An empty key skips these two loops, and if no animal was
            // found the three keys below stay "" and their loops skip as well.
            foreach (VM_CargasIdentificador item in listaEntidades)
            {
                if(rp !="")
                if (rp == item.RP)
                {
                    return true;
                }
            }
            foreach (VM_CargasIdentificador item in listaImportada)
            {
                if (rp != "")
                {
                    if (rp == item.RP)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasIdentificador item in listaEntidades)
            {
                if (valor != "")
                    if (valor == item.RP)
                {
                    return true;
                }
            }
            foreach (VM_CargasIdentificador item in listaImportada)
            {
                if (valor != "" )
                {
                        if (valor == item.RP)

                        {
                        return true;
                    }
                }
            }
            foreach (VM_CargasIdentificador item in listaEntidades)
            {
                if (trazabilidad != "" )
                {
                    if (trazabilidad == item.RP)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasIdentificador item in listaImportada)
            {
                if (trazabilidad != "")
                {
                    if (trazabilidad == item.RP)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasIdentificador item in listaEntidades)
            {
                if (rfid != "")
                {
                    if (rfid == item.RP)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasIdentificador item in listaImportada)
            {
                if (rfid != "")
                {
                    if (rfid == item.RP)
                    {
                        return true;
                    }
                }
            }
            
            return existe;
        }
        /// <summary>
        /// Returns true when ID equals, ignoring case, the identifier or the key of any row in
        /// listaEntidades or listaImportada. "ABC" matches a row with identifier "abc". Rows with a
        /// null identifier are skipped even if their key matches, an empty ID returns false, and a
        /// null ID is never guarded here, so callers must not pass one.
        /// </summary>
        private bool ValidaBuscarEnListaID(string ID)
        {
            bool existe = false;

            foreach (VM_CargasIdentificador item in listaEntidades)
            {
                if (ID != "" && item.Identificador != null)
                {
                    // The check also looks at item.RP, so a new identifier that equals another
                    // row's lookup key counts as a duplicate too.
                    if (ID.ToLower() == item.Identificador.ToLower() || item.RP.ToLower() == ID.ToLower())
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasIdentificador item in listaImportada)
            {
                if (ID != "" && item.Identificador != null)
                {
                    if (ID.ToLower() == item.Identificador.ToLower() || item.RP.ToLower() == ID.ToLower())
                    {
                        return true;
                    }
                }
            }

            return existe;
        }
        /// <summary>
        /// Same rules as ValidaBuscarEnListaID, applied to traceability. A row's traceability or
        /// its key can clash with ID, and rows without traceability are skipped.
        /// </summary>
        private bool ValidaBuscarEnListaTrazabilidad(string ID)
        {
            bool existe = false;

            foreach (VM_CargasIdentificador item in listaEntidades)
            {
                if (ID != "" && item.Trazabilidad != null)
                {
                    if (ID.ToLower() == item.Trazabilidad.ToLower() || item.RP.ToLower() == ID.ToLower())
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasIdentificador item in listaImportada)
            {
                if (ID != "" && item.Trazabilidad != null)
                {
                    if (ID.ToLower() == item.Trazabilidad.ToLower() || item.RP.ToLower() == ID.ToLower())
                    {
                        return true;
                    }
                }
            }

            return existe;
        }



        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            
            string propietario = null;
            // The subtitle is the establishment name followed by its owner in parentheses. With no
            // owner it reads "Name ()".
            if (RepositorioParametros.EstablecimientoActual.Propietario !=null)
                propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario + ")",true);
        }
        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();

          
        }
        /// <summary>
        /// async void, so the caller does not wait for it and any exception is not reported back to
        /// the caller. Input is blocked while it runs. The delete is attempted only when the user
        /// answers Yes and a saved batch exists (idCarga &gt; 0); otherwise it just returns
        /// control.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            bool puedeBorrar = true;
            String stext = "Desea Borrar la carga de Abortos correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {

                if (idCarga > 0)
                {

                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Identificadores...");
                        // The splash is closed as soon as RutinasCargas answers, before the result
                        // is reported.
                        bool eliminado = await RutinasCargas.EliminarCargaIdentificadores(idCarga);
                        SplashScreenManager.CloseForm(false);
                        if (!eliminado)
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        }
                        else
                        {
                            // After a successful delete the animal cache is cleared so later reads
                            // reload from the database, and this form is then hidden and disposed.
                            AnimalCache.ClearCacheAnimalesActivos();
                            Hide();
                            Dispose();
                        }
                    }
                }
            }


            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked == true)
            {
                var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;
                // ResetBindings makes the grid reread the whole list, and rebinding the
                // BindingList itself means later adds and removals show up without binding again.
                selAnimaleslist.ResetBindings();

                gcResultadosDeBusqueda.DataSource = selAnimaleslist;

                PonerTotales();
            }

        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked == true)
            {
                var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;
                // The filter is a Where sequence over listaEntidades, not a BindingList, so it
                // raises no change events. Borrar binds it again after removing a row for that
                // reason.
                var lista = selAnimaleslist.Where(m => m.CodigoValidacion == (int)respuestaAMostrar.Error);

                gcResultadosDeBusqueda.DataSource = lista;
                PonerTotales();
            }
        }
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked == true)
            {
                var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;
                var lista = selAnimaleslist.Where(m => m.CodigoValidacion == (int)respuestaAMostrar.Advertencia);

                gcResultadosDeBusqueda.DataSource = lista;
                PonerTotales();
            }
        }

        /// <summary>
        /// The Ok filter is applied on Click, since rbCorrectos_CheckedChanged is empty. Selecting
        /// it with the keyboard without a click does not filter.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked == true)
            {
                var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;
                var lista = selAnimaleslist.Where(m => m.CodigoValidacion == (int)respuestaAMostrar.Ok);
                
                gcResultadosDeBusqueda.DataSource = lista;
                PonerTotales();
            }
        }

        private void bbiSW_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

        }

        private void FrmCargaIdentificadores_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds RepositorioParametros.ListaToros, ordered by Apodo, before the pending-rows
        /// check. The list is therefore refreshed even when the user then cancels the close.
        /// </summary>
        private void FrmCargaIdentificadores_FormClosing(object sender, FormClosingEventArgs e)
        {
            RepositorioParametros.ListaToros.Clear();
            using (var model = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.ListaToros = model.Animales.Where(x => x.TipoAnimalId == (int)TiposAnimales.Toro
                                                               && x.Sexo == (int)Sexo.Macho)
                                                      .OrderBy(x => x.Apodo).ToList();
            }
            var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;
            // Same pending-rows rule as the close button: Estado 0 and not an Error. Answering No
            // or Cancel sets e.Cancel, which keeps the form open.
            var lista = selAnimaleslist.Where(m => m.Estado == 0 && m.CodigoValidacion != (int)respuestaAMostrar.Error);
            if (lista.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    base.Dispose();
                }
                
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                base.Dispose();
            }
        }

        /// <summary>
        /// Clears any earlier error mark on the date, then rewrites the text while the user types,
        /// using the value already parsed into EditValue.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            DateEdit editor = sender as DateEdit;

            if (editor != null && editor.EditValue is DateTime)
            {
                DateTime value = (DateTime)editor.EditValue;

                // At 2 characters the text becomes day/month of the parsed value; at 5 it becomes
                // the full dd/MM/yyyy date. Any other length is left as typed.
                if (editor.Text.Length == 2)
                {
                    editor.Text = value.ToString("dd/MM");
                }
                else if (editor.Text.Length == 5)
                {
                    editor.Text = value.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Puts a row count in the footer of the first visible column and widens that column to
        /// 250. With no visible columns it does nothing.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem totalSummary = new GridColumnSummaryItem();
                // The column's existing summaries are cleared first, so repeated calls leave
                // exactly one count summary on it.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 250;
                // Asigna el tipo de resumen y el formato de visualización
                totalSummary.SummaryType = SummaryItemType.Count;
                totalSummary.DisplayFormat = @"<p style='text-align:left'>Total: {0}</p>";

                // Agrega el nuevo resumen para la primera columna

                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(totalSummary);

                // The column is captured when the handler is created, so the left alignment
                // applies to the column that was first when this call ran.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                        if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                        {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Asegúrate de que la vista de la grilla muestra el pie de página
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;


            }

        }




        /// <summary>
        /// Gives the user a blank import template. The template is generated if it is not already
        /// in the application's PLANTILLAS folder, and a copy with a timestamped name is opened in
        /// the last export folder.
        /// </summary>
        private void bbiCabecerasExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string rutaArchivo = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaIdentificador.xlsx");

            if (!File.Exists(rutaArchivo))
            {
                // These header names are the ones ImportarExcelSpreadSheet looks up in row 1, so a
                // rename here must be matched there.
                var columnasPlantilla = new List<string>()
                 {
                     "Caravana",
                     "IdentificadorElectronico",
                     "Trazabilidad",
                     "IdentificadorNuevo",
                     "TrazabilidadNueva"
                 };
                
                Negocio.Clases.Operatoria.ExportarListaAExcel(columnasPlantilla, "CargaIdentificador");
            }

    
            // Crear la carpeta en Mis Documentos si no existe
            try
            {
                // The saved export folder is used if it still exists. Otherwise Documents\Criar is
                // created and used, and the chosen folder is saved back to the settings.
                string carpetaDestino = Settings.Default.UltimaRutaExportacion;

                if (string.IsNullOrWhiteSpace(carpetaDestino) || !Directory.Exists(carpetaDestino))
                {
                    carpetaDestino = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");
                    Directory.CreateDirectory(carpetaDestino);
                }

                // Guardar ruta seleccionada en configuración
                Settings.Default.UltimaRutaExportacion = carpetaDestino;
                Settings.Default.Save();

                // Ruta completa de destino con nombre por defecto
                string nombreArchivoDestino = $"CargaIdentificador{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name adds a yyyyMMdd_HHmmss timestamp. Two clicks within the same second
                // produce the same name, File.Copy with overwrite false throws, and the catch
                // shows the message.
                string rutaArchivoDestino = Path.Combine(carpetaDestino, nombreArchivoDestino);

                // If the template still does not exist at rutaArchivo, File.Copy throws
                // FileNotFoundException and the error is shown instead of opening a file.
                File.Copy(rutaArchivo, rutaArchivoDestino, overwrite: false);
                System.Diagnostics.Process.Start(rutaArchivoDestino);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       

        /// <summary>
        /// Entry point for the Excel import. It finds or reuses the batch id, empties the grid,
        /// runs the import, and then reopens the form for editing. Guardar is enabled even when the
        /// user cancelled the file dialog.
        /// </summary>
        private void bbiExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Only when no batch is known yet, RutinasCargas.BuscarCarga is asked for one
                // matching the date, type and establishment, and the result becomes idCarga for
                // the later save.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // Emptying listaEntidades makes the import replace what was on screen, since the
                // import only appends. listaImportada is renewed inside the import itself.
                listaEntidades.Clear();
                
                // Looks among the main window's MDI children for any open FrmCargaIdentificadores,
                // which may be this same form, and brings it to the front.
                Form fAbortosExcel = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaIdentificadores);
                if (fAbortosExcel != null)
                {
                    fAbortosExcel.BringToFront();
                }

               
                ImportarExcelSpreadSheet();

                LimpiarControles();
                this.agregaRango = false;

               

                sbGuardar.Enabled = true;

                

                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                PonerTotales();
                FLPOpciones.Visible = true;
                this.Enabled = true;
           
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }



            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Forgets the last matched animal and makes the header editors writable again.
        /// </summary>
        private void LimpiarControles()
        {
            this.bovino = null;
            EstablecerControlesEnSoloLectura(false);
        }

        /// <summary>
        /// Asigna o quita el control de solo lectura a los controles del formulario.
        /// </summary>
        /// <param name="value"></param>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // Switches the date, notes and responsible editors between read-only and editable.
            // Exceptions are swallowed, so a failure here is silent.
            try
            {
                this.deFechaCarga.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.sleResponsable.ReadOnly = value;
            }
            catch (Exception ex)
            {

            }
        }

        private void sbAnterior_Click(object sender, EventArgs e)
        {
            LimpiarControles();

            listaEntidades.Clear();
            listaImportada.Clear();
        }
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object entidad = null;
            // The null-conditional handles the case where no row is focused; then nothing is
            // deleted.
            entidad = ((VM_CargasIdentificador)(gvResultadosDeBusqueda.GetFocusedRow()))?.EntidadOrigen;
            if (entidad != null)
                Borrar(entidad);

            Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Asks for confirmation, then removes the confirmed row from listaEntidades, and finally
        /// re-applies whichever filter is active.
        /// </summary>
        private void Borrar(object entidad)
        {

            VM_CargasIdentificador vm = new VM_CargasIdentificador();
            vm = (VM_CargasIdentificador)entidad;
            // Mensaje de confirmación de la eliminación
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de eliminar la fila " + vm.Identificador+" / "+vm.Trazabilidad+ "  para el Animal  " +vm.RP +" ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);


            if (dialogResult == DialogResult.Yes)
            {
                
                string[] columnas = gvResultadosDeBusqueda.VisibleColumns
                          .Cast<GridColumn>()
                          .Select(c => c.FieldName)
                          .ToArray();
                // Eliminación de la fila
                int count = 0;
                int pos = 0;
                bool existe = false;
                // The loop records the index of the row that is the same object as vm. RemoveAt
                // runs only if such a row was found.
                foreach (VM_CargasIdentificador b2 in listaEntidades)
                {
                    var rp = b2.RP;

                    // The confirmed row itself is removed, even when several rows share its RP.
                    if (b2 == vm)
                    {
                        pos = count;
                        existe = true;

                    }
                    count++;
                }
                if (existe )
                    listaEntidades.RemoveAt(pos);

                // Each delete attaches OnListChanged once more; the handler has an empty body.
                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;

                selAnimaleslist.ResetBindings();
                LimpiarControles();
                if (rbCorrectos.Checked == true)
                {
                    var lista = selAnimaleslist.Where(m => m.CodigoValidacion == (int)respuestaAMostrar.Ok);

                    gcResultadosDeBusqueda.DataSource = lista;

                    PonerTotales();
                }
                else if (rbConError.Checked == true)
                {
                    var lista = selAnimaleslist.Where(m => m.CodigoValidacion == (int)respuestaAMostrar.Error);

                    gcResultadosDeBusqueda.DataSource = lista;

                    PonerTotales();

                }
                else if (rbConAdvertencia.Checked == true)
                {
                    var lista = selAnimaleslist.Where(m => m.CodigoValidacion == (int)respuestaAMostrar.Advertencia);

                    gcResultadosDeBusqueda.DataSource = lista;

                    PonerTotales();
                }
            }
        }


        /// <summary>
        /// Evento KeyDown de control responsable.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the responsible lookup moves focus to the notes field, if that field is
            // enabled.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled)
                    meNotas.Focus();
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit look = (SearchLookUpEdit)sender;

            // The tags come from the editor buttons defined in the designer: "MAS" opens the
            // new-responsible dialog and "DELETE" clears the selection.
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
        /// The Delete key closes the popup and clears the chosen responsible.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEditBase analisislookUpEdit1 = sender as LookUpEditBase;
            if (e.KeyCode == Keys.Delete)
            {
                analisislookUpEdit1.ClosePopup();
                analisislookUpEdit1.EditValue = null;
            }
        }


        /// <summary>
        /// Levanta formulario de alta de responsable.
        /// </summary>
        private void MasResponsable()
        {
                // Opens the create-responsible dialog modally. After it closes, active
                // responsables are reloaded from the database whether or not one was added.
                GestionResponsables.FrmCRUDResponsable frm = new GestionResponsables.FrmCRUDResponsable();
                Responsable entidad = null;

                frm.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
                frm.ShowDialog();
                using (var model = ConexionActual.CrearDbContext())
                {
                    // With proxies off, the loaded entities are plain objects and can still be
                    // used after the context is disposed at the end of the using block.
                    model.Configuration.ProxyCreationEnabled = false;
                    RepositorioParametros.Responsables = model.Responsables.Where(x => x.Activo == true).ToList();
                }
                // The lookup is rebound through a new BindingSource over the refreshed list, so a
                // newly created responsible appears without reopening the form.
                listaResponsables = RepositorioParametros.Responsables.ToList();
                BindingSource bs = new BindingSource() { DataSource = listaResponsables };
                sleResponsable.Properties.DataSource = bs;
        }
        /// <summary>
        /// Enables Editar and Eliminar when the clicked row has Estado 0, meaning it is not yet
        /// saved. Clicking a row with Estado 1 leaves the buttons as they were. Both buttons are
        /// disabled when the grid has no rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object row = (VM_CargasIdentificador)(gvResultadosDeBusqueda.GetFocusedRow());
                if (row != null)
                {
                    row = ((VM_CargasIdentificador)(gvResultadosDeBusqueda.GetFocusedRow())).EntidadOrigen;

                    var animalElement = (VM_CargasIdentificador)row;
                    if (animalElement.Estado == 0)
                    {
                        sbEditarIdentificador.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                }

            }
            else
            {
                sbEditarIdentificador.Enabled = false;
                sbEliminar.Enabled = false;
            }

        }
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = ((VM_CargasIdentificador)(gvResultadosDeBusqueda.GetFocusedRow()))?.EntidadOrigen;
            // Only rows matched to an animal have an AnimalId, so double-clicking a row marked
            // AnimalInexistente does nothing.
            if (entidad != null && ((VM_CargasIdentificador)entidad).AnimalId.HasValue)
            {

                var animalElement = (VM_CargasIdentificador)entidad;
                ConsultarRegistro(animalElement.AnimalId.Value);
            }
        }
        /// <summary>
        /// Exporta y muestra en otra ventana los datos BD para un animal seleccionado desde RP.
        /// </summary>
        /// <param name="idAni">Identificador del animal a recuperar.</param>
        private void ConsultarRegistro(int idAni)
        {

            // Loads the animal and its indicator record in one context, then opens the animal's
            // card with both.
            Animal animal = null;
            Cursor.Current = Cursors.WaitCursor;
            using (var model = ConexionActual.CrearDbContext())
            {
                animal = model.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                var indicad = model.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);

                if (animal != null)
                {

                    // Searches this form's own MDI children. If a card form is already there, it
                    // is brought forward instead of opening a second one.
                    Form fichaAnimalEventos = this.MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaAnimalEventos);
                    if (fichaAnimalEventos != null)
                    {
                        fichaAnimalEventos.BringToFront();
                        return;
                    }
                    else
                    {
                        GestionAnimales.FrmFichaAnimalEventos fichaEv = new GestionAnimales.FrmFichaAnimalEventos();
                        fichaEv.VMAnimal = indicad;
                        fichaEv.Bovino = animal;
                        fichaEv.Show();
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult resultado = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                    return;
                }
            }
            Cursor.Current = Cursors.Default;

            return;
        }

        /// <summary>
        /// Colours each row by the text of its ErrorValidacion cell, so the colours follow the
        /// messages written by the import and edit checks.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView currentView = sender as GridView;
            if (e.RowHandle >= 0)
            {


                // The text is matched in order: starting with "ok" gives white, exactly
                // "insertado" gives dark green, starting with "advertencia" gives light yellow,
                // and anything else gives red. Non-empty text must be at least 11 characters long
                // unless one of the first two cases matches, or the Substring call throws.
                var text2 = currentView.GetRowCellDisplayText(e.RowHandle, currentView.Columns["ErrorValidacion"]);
                if (text2 != "")
                {
                    if (text2.Substring(0, 2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (text2.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (text2.Substring(0, 11).ToLower() == "advertencia")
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
                // A saved row (Estado shows "1") gets grey, overriding the validation colour set
                // just above.
                var text4 = currentView.GetRowCellDisplayText(e.RowHandle, currentView.Columns["Estado"]);
                if (text4 == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }

                GridView view = sender as GridView;
                if (view == null) return;
                // Because e.RowHandle is always 0 or more inside this block, the method returns
                // here and the group summary lines after it are not reached.
                if (e.RowHandle >= 0 || view.GroupCount == 0) return;

                Hashtable summaryValues = view.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem summaryItem = view.GroupSummary[0];
                int totalcount = Convert.ToInt32(summaryValues[summaryItem]);
            }


        }

        /// <summary>
        /// Guarda en BD.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            // async void event handler that only awaits the save logic below.
            await LogicadelBotonGuardar();
        }

        /// <summary>
        /// Saves the batch. It optionally updates the existing Carga header first, then passes
        /// every row and both replace flags to GuardarCarga_IdentificadoresAsync. The on-screen
        /// controls are then locked according to the result.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // EditValue is parsed as an int. A value that is not numeric makes int.Parse throw.
            // When no responsible is chosen, 0 is passed.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            // Only an opened batch (Estado 1 with a known idCarga) has its date, notes and, if one
            // is chosen, its responsible written directly before the row save.
            if (Estado == 1 && idCarga > 0)
            {
                using (Model model = ConexionActual.CrearDbContext())
                {
                    var myCarga = model.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0)
                            myCarga.ResponsableId = ResponsableId;
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        // The entity came from this same context, so Attach leaves it tracked as
                        // is, and the state is then forced to Modified so every column is written.
                        model.Cargas.Attach(myCarga);
                        model.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;
                        model.SaveChanges();

                    }
                }
            }

            // The whole list goes to the helper, including Error rows and rows with Estado 1. The
            // two checkboxes tell it whether stored identifiers and traceability values may be
            // replaced.
            var guardo = await RutinasCargas.GuardarCarga_IdentificadoresAsync(idCarga, deFechaCarga.DateTime, chkReemplazarID.Checked, chkReemplazarTrazabilidad.Checked, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasIdentificador>)listaEntidades);

            if (guardo == false)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                // On failure the rows are kept, so the save can be retried.
            }
            else
            {
                // After a successful save the animal cache is cleared so the new identifiers are
                // read back from the database.
                AnimalCache.ClearCacheAnimalesActivos();
            }
            SplashScreenManager.CloseForm();
            var selVmlist = (BindingList<VM_CargasIdentificador>)listaEntidades;
            // The grid then shows every row except the errors. With 10 rows of which 3 are Error,
            // it shows 7 and the footer reads Total: 7.
            var selVM = selVmlist.Where(m => !( m.CodigoValidacion == (int)respuestaAMostrar.Error));
            
            
            gcResultadosDeBusqueda.DataSource = selVM;
      
            PonerTotales();
            this.Enabled = true;
            // Hiding the filters and replace options, and after a good save disabling the
            // buttons, leaves this batch read-only on screen.
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReemplazaID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciReemplazaTraza.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            chkReemplazarID.Visible = false;
            chkReemplazarTrazabilidad.Visible = false;
            // guardo decides the buttons: after a success they are disabled, after a failure they
            // stay enabled so the user can correct and retry.
            sbGuardar.Enabled = !guardo;
            sbEliminar.Enabled = !guardo;
            sbAnterior.Enabled = !guardo;
            sbEditarIdentificador.Enabled = !guardo;

            Cursor.Current = Cursors.Default;
        }

        private void OcultarfilaBotones(bool ocultar)
        {
            if (ocultar)
            {
                tableLayoutPanel4.RowStyles[1].SizeType = SizeType.Percent;
                tableLayoutPanel4.RowStyles[1].Height = 0;
                tableLayoutPanel4.RowStyles[2].SizeType = SizeType.Percent;
                tableLayoutPanel4.RowStyles[2].Height = 0;
            }
            else
            {
                tableLayoutPanel4.RowStyles[1].SizeType = SizeType.Percent;
                tableLayoutPanel4.RowStyles[1].Height = 7;
                tableLayoutPanel4.RowStyles[2].SizeType = SizeType.Percent;
                tableLayoutPanel4.RowStyles[2].Height =9;
            }
        }

        private void rbCaravana_Click(object sender, EventArgs e)
        {

        }

        private void rbTrazabilidad_Click(object sender, EventArgs e)
        {

        }

        private void rbIdentificadorElectronico_Click(object sender, EventArgs e)
        {

        }

  
   

        /// <summary>
        /// Replaces the focused row with the result of FrmEditarIdentificador, runs the import
        /// checks on it again, and puts it back at the same position in listaEntidades.
        /// </summary>
        private void sbEditarIdentificador_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object row = (VM_CargasIdentificador)(gvResultadosDeBusqueda.GetFocusedRow());
                if (row != null)
                {
                    row = ((VM_CargasIdentificador)(gvResultadosDeBusqueda.GetFocusedRow())).EntidadOrigen;
                    var vmCaravana = (VM_CargasIdentificador)row;
                    // The index is taken before the dialog opens, so the new row can be inserted
                    // where the old one was.
                    int idx = listaEntidades.IndexOf(row);

                    FrmEditarIdentificador detailsForm = new FrmEditarIdentificador();
                    detailsForm.Identificacion = vmCaravana.RP;
                    detailsForm.CargarEntidadEnControles(vmCaravana);
                    detailsForm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    detailsForm.lcTitulo.Text = "Edición Identificador " + vmCaravana.RP;
                    detailsForm.ShowDialog();
                    // The edited row is read from the static Respuesta property of
                    // FrmEditarIdentificador after the modal dialog closes.
                    VM_CargasIdentificador newEnt = FrmEditarIdentificador.Respuesta;
                    using (var model = ConexionActual.CrearDbContext())
                    {
                        // Looks up the animal of the current establishment whose lower-cased RP,
                        // traceability or identifier equals the edited key.
                        var myAnimal = model.Animales.Where(x =>  x.EstablecimientoId==RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                        (x.RP.ToLower()==newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP) ).FirstOrDefault();
                        // Once the animal is read, the edited row leaves the lists, so the checks
                        // below don't find it as a repeat of itself.
                        listaImportada.Remove(vmCaravana);
                        if (idx != -1) listaEntidades.RemoveAt(idx);
                        // The edited row runs the same checks in the same order as the Excel
                        // import, and again the first match sets the status.
                        if (myAnimal !=null)
                        {
                            newEnt.ErrorValidacion = "Ok";
                            newEnt.CodigoValidacion = (int)respuestaAMostrar.Ok;
                            newEnt.Validacion = "Ok";
                            if (myAnimal.Trazabilidad != null && newEnt.Trazabilidad != null && (myAnimal.Trazabilidad != newEnt.Trazabilidad) && newEnt.Trazabilidad != "" && myAnimal.Trazabilidad !="")
                            {
                                newEnt.ErrorValidacion = "Advertencia-Trazabilidad en Animal distinta, si desea Cambiarla chequee la opcion Reemplazar las Trazabilidades con Datos...";

                                newEnt.CodigoValidacion = (int)respuestaAMostrar.Advertencia;
                                newEnt.Validacion = "Advertencia";
                            }
                            else if (myAnimal.IdentificadorElectronico != null && newEnt.Identificador != null && (myAnimal.IdentificadorElectronico != newEnt.Identificador) && newEnt.Identificador != "" && myAnimal.IdentificadorElectronico != "")
                            {
                                newEnt.ErrorValidacion = "Advertencia-Identificador en Animal distinta, si desea Cambiarla chequee la opcion Reemplazar los IDs con Datos...";

                                newEnt.CodigoValidacion = (int)respuestaAMostrar.Advertencia;
                                newEnt.Validacion = "Advertencia";
                            }
                            else if (ValidaBuscarEnLista(newEnt.RP) == true)
                            {
                                newEnt.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                newEnt.CodigoValidacion = (int)respuestaAMostrar.Error;
                                newEnt.Validacion = "Error";
                            }
                            else if (newEnt.Identificador != null && newEnt.Identificador != "" && ValidaBuscarEnListaID(newEnt.Identificador) == true)
                            {
                                newEnt.ErrorValidacion = "Ya existe el Identificador Electrónico en la carga ";
                                newEnt.CodigoValidacion = (int)respuestaAMostrar.Error;
                                newEnt.Validacion = "Error";
                            }
                            else if (NAnimal.ColisionIdentificadorElectronico(newEnt.Identificador, -1) == true)
                            {
                                newEnt.CodigoValidacion = (int)respuestaAMostrar.Error;
                                newEnt.Validacion = "Error";
                                newEnt.ErrorValidacion = "Ya existe un animal con el identificador electronico en la base";
                            }
                            else if (newEnt.Trazabilidad != null && newEnt.Trazabilidad!="" && ValidaBuscarEnListaTrazabilidad(newEnt.Trazabilidad) == true)
                            {
                                newEnt.ErrorValidacion = "Ya existe Trazabilidad en la carga ";
                                newEnt.CodigoValidacion = (int)respuestaAMostrar.Error;
                                newEnt.Validacion = "Error";
                            }
                            else if (NAnimal.ColisionTrazabilidad(newEnt.Trazabilidad, -1) == true)
                            {
                                newEnt.CodigoValidacion = (int)respuestaAMostrar.Error;
                                newEnt.Validacion = "Error";
                                newEnt.ErrorValidacion = "Ya existe un animal con la Trazabilidad en la base";
                            }
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = (int)respuestaAMostrar.Error;
                            newEnt.Validacion = "Error";
                        }
                    }


                    // The new row keeps the origin (Excel or file) of the row it replaces.
                    newEnt.OrigenCargaId = vmCaravana.OrigenCargaId;
                    // If the old row was not in listaEntidades, the edited row is not added
                    // anywhere.
                    if (idx != -1)
                    {

                        listaEntidades.Insert(idx, newEnt);
                    }



                }

            }
            // Editing is disabled after every edit and is enabled again only when a row with
            // Estado 0 is clicked.
            sbEditarIdentificador.Enabled = false;

        }
        /// <summary>
        /// Exports the grid's main view to an .xlsx file in the application folder, named after the
        /// form title and the batch date. A main view that is not a GridView gets the "no data"
        /// message instead.
        /// </summary>
        private void ExportarGridAExcelConTitulo(GridControl gridControl)
        {
            GridView gridView = gridControl.MainView as GridView;

            if (gridView != null)
            {
                // 1. Título sugerido
                string titulo = this.Text + deFechaCarga.DateTime.Date;

                // 2. Sanitizar el título para que sea un nombre de archivo válido
                string nombreArchivo = titulo;
                if (string.IsNullOrWhiteSpace(nombreArchivo))
                {
                    nombreArchivo = "ExportacionGrilla";
                }

                // Every character that is not allowed in a file name becomes '_'. For example, the
                // '/' and ':' that the date text may contain turn into underscores.
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    nombreArchivo = nombreArchivo.Replace(c, '_');
                }

                // 3. Obtener la ruta de la carpeta de la aplicación
                string carpetaApp = AppDomain.CurrentDomain.BaseDirectory;
                string rutaArchivo = Path.Combine(carpetaApp, nombreArchivo + ".xlsx");

                // 4. Exportar a Excel usando XlsxExportOptionsEx
                var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG
                };

                // WYSIWYG export writes the view as displayed, so hidden columns and the active
                // filter carry over into the file.
                gridView.ExportToXlsx(rutaArchivo, options);

                // 5. Notificar al usuario
                MessageBox.Show("Listado disponible en: " + rutaArchivo, "Exportar Listado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("No hay datos para Exportar", "Exportar Listado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same naming rules as the Excel export, but prints the grid control to an A4 landscape
        /// PDF in the application folder.
        /// </summary>
        private void ExportarGridAPDFConTitulo(GridControl gridControl)
        {
            GridView gridView = gridControl.MainView as GridView;

            if (gridView != null)
            {
                // 1. Título sugerido
                string titulo = this.Text + deFechaCarga.DateTime.Date;

                // 2. Sanitizar el título para que sea un nombre de archivo válido
                string nombreArchivo = titulo;
                if (string.IsNullOrWhiteSpace(nombreArchivo))
                {
                    nombreArchivo = "ExportacionGrilla";
                }

                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    nombreArchivo = nombreArchivo.Replace(c, '_');
                }

                // 3. Obtener la ruta de la carpeta de la aplicación
                string carpetaApp = AppDomain.CurrentDomain.BaseDirectory;
                string rutaArchivo = Path.Combine(carpetaApp, nombreArchivo + ".pdf");

                // 4. Exportar la grilla a PDF
                PrintingSystem printingSystem = new PrintingSystem();
                // The link prints the whole grid control, and CreateDocument must run before
                // ExportToPdf so there is a document to export.
                PrintableComponentLink link = new PrintableComponentLink(printingSystem)
                {
                    Component = gridControl,
                };

                link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                link.Landscape = true;

                // 5. Genera el documento
                link.CreateDocument();

                // 6. Exporta a PDF
                link.ExportToPdf(rutaArchivo);

                // 7. Notificar al usuario
                MessageBox.Show("Listado disponible en: " + rutaArchivo, "Exportar Listado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("No hay datos para Exportar", "Exportar Listado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// Delegates the Excel export to ExportarPlantillas, with a title made of "Carga
        /// Identificadores " and the batch's short date.
        /// </summary>
        private void barButtonItem1_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Carga Identificadores " + this.deFechaCarga.DateTime.ToShortDateString());
        }

        /// <summary>
        /// Same title rule as the Excel button, but delegates the PDF export.
        /// </summary>
        private void barButtonItem2_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Carga Identificadores " + this.deFechaCarga.DateTime.ToShortDateString());
        }

        /// <summary>
        /// Opens a saved batch for viewing. It takes idCarga from carga, appends its animals to
        /// listaEntidades, shows its header, and limits the controls to editing the header and
        /// deleting the whole batch. A null carga leaves idCarga as it was and adds no rows.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (carga !=null)
            idCarga = carga.CargaId;
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

            string[] columnas = gvResultadosDeBusqueda.VisibleColumns
              .Cast<GridColumn>()
              .Select(c => c.FieldName)
              .ToArray();

            // BuscarConsulta appends to listaEntidades and does not clear it, so calling this on a
            // grid that already has rows keeps those rows.
            BuscarConsulta(listaEntidades, columnas, carga);

            InicializarEstadoDeColumnas();
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                 CargarInfoCarga(carga);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            // Guardar is enabled only when Estado is 1, which is also the condition under which
            // the save rewrites the header.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            this.agregaRango = false;
            sbAnterior.Visible = false;
                    sbEliminar.Enabled = false;
                    bbiBorrarCarga.Visible = true;
            gcResultadosDeBusqueda.Enabled = true;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Copies date, responsible and notes from the batch into the header editors. The
        /// responsible is set only when the batch has one, and a null batch changes nothing.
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
        /// Builds one row per animal whose identifier or traceability was loaded by this batch,
        /// marks each row as saved (Estado 1) and appends it to the given list. The three queries
        /// use disjoint conditions, so no animal is added twice.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga )
        {
            var vmsencontrados = new List<VM_CargasIdentificador>();
            try
            {
                // The argument must be a BindingList<VM_CargasIdentificador>, otherwise the cast
                // throws and the catch below swallows the error.
                BindingList<VM_CargasIdentificador> listaResultados = (BindingList<VM_CargasIdentificador>)listaDeEntidadesGenerica;
                using (var model = ConexionActual.CrearDbContext())
                {
                    if (carga !=null)
                    {

                        // Animals whose identifier and traceability both come from this batch take
                        // their message from the identifier validation.
                        var lista2 = model.Animales.Where(x => x.CargaIdentificadorId == carga.CargaId && x.CargaTrazabilidadId == carga.CargaId).ToList();
                        VM_CargasIdentificador anial;
                        foreach (var item in lista2)
                        {
                            anial = new VM_CargasIdentificador();
                            anial.AnimalId = item.AnimalId;
                            anial.RP = item.RP;
                            anial.Trazabilidad = item.Trazabilidad;
                            anial.Identificador  = item.IdentificadorElectronico;
                            if (item.OrdenCargaIdentificador != null)
                                anial.Orden = (int)item.OrdenCargaIdentificador;
                            anial.ErrorValidacion = item.ErrorValidacionIdentificador;
                            anial.Estado = 1;
                            vmsencontrados.Add(anial);

                        }

                        // Animals whose identifier came from this batch but whose traceability
                        // came from another.
                        var lista3 = model.Animales.Where(x => x.CargaIdentificadorId == carga.CargaId && x.CargaTrazabilidadId != carga.CargaId).ToList();

                        foreach (var item in lista3)
                        {
                            anial = new VM_CargasIdentificador();
                            anial.AnimalId = item.AnimalId;
                            anial.RP = item.RP;
                            anial.Trazabilidad = item.Trazabilidad;
                            anial.Identificador = item.IdentificadorElectronico;
                            if (item.OrdenCargaIdentificador != null)
                                anial.Orden = (int)(item.OrdenCargaIdentificador);
                            anial.ErrorValidacion = item.ErrorValidacionTrazabilidad;
                            anial.Estado = 1;
                            vmsencontrados.Add(anial);


                        }
                        // Animals whose traceability alone came from this batch; no validation
                        // message is copied for them.
                        lista2 = model.Animales.Where(x => x.CargaTrazabilidadId == carga.CargaId && x.CargaIdentificadorId != carga.CargaId).ToList();

                        foreach (var item in lista2)
                        {
                            anial = new VM_CargasIdentificador();
                            anial.AnimalId = item.AnimalId;
                            anial.RP = item.RP;
                            anial.Trazabilidad = item.Trazabilidad;
                            anial.Identificador = item.IdentificadorElectronico;
                            if (item.OrdenCargaIdentificador != null)
                                anial.Orden = (int)(item.OrdenCargaIdentificador);
                            anial.Estado = 1;
                            vmsencontrados.Add(anial);


                        }


                    }

                    // Rows reach the list only after all three queries have succeeded, so a
                    // failing query adds none. The empty catch then hides the error.
                    foreach (var item in vmsencontrados)
                    {
                        if (item.EntidadOrigen == null)
                        {
                            item.EntidadOrigen = item;
                        }
                        listaResultados.Add(item);

                    }

                }

                // Rows are sorted by the stored order, then the footer count is refreshed.
                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = ColumnSortOrder.Ascending;
                PonerTotales();
            }
            catch (Exception)
            {
            }
        }

        private void rbCorrectos_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the header row of the outer table. Height 0 means hidden, and the next
        /// click restores it to 44 pixels. The icon is swapped to match.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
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
        /// After any sort, focus moves to the first row when there is one.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView vistaGrid = sender as GridView;
            if (vistaGrid.RowCount > 0)
            {
                vistaGrid.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// The caravana dialog receives listaEntidades itself, so rows it adds appear directly in
        /// the grid.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var selAnimaleslist = (BindingList<VM_CargasIdentificador>)listaEntidades;

            FrmCargaCaravanaIdentificadores frm = new FrmCargaCaravanaIdentificadores(selAnimaleslist);
            gcResultadosDeBusqueda.Enabled = true;

            // Shown modally. After it closes the rows are sorted and counted, and the filters and
            // editing buttons are shown or enabled again, including after a save had hidden them.
            frm.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = ColumnSortOrder.Ascending;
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
            sbEditarIdentificador.Enabled = true;
        }


    }
}
