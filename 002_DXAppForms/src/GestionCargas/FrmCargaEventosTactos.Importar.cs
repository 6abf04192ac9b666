/*
 * Loads tacto events into the form's grid from two sources: an .xlsx worksheet whose first row
 * names the columns, or the semicolon-separated record lines of a Tac*.sw file. Both importers
 * build VM_CargasTacto rows into listaImportada_Tacto and flag local errors. They then await
 * ValidaCargaTactoAsync, which matches each row to a female animal of the current establishment in
 * the database. Finally they append the rows to the BindingList behind listaEntidades_Tacto. While
 * rows are built, the grid is held in BeginUpdate and its FocusedRowChanged handler is detached;
 * afterwards the handler is reattached and called once by hand. The rest of the form deletes a
 * saved carga, looks up a single animal by the typed identifier, prints the grid and exports the
 * Excel header template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using System.Text;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Eventos.UC;
using MessageBox = System.Windows.Forms.MessageBox;
using DXApp.Forms;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Globalization;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using System.Data;
using SpreadsheetLight;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosTactos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Importar desde EXCEL

        /// <summary>
        /// Runs the Excel import; on failure it undoes the grid and form state and rethrows, so
        /// bbiExcel_ItemClick reports the error. Columns are found by header text: FindIndex
        /// returns -1 when a header is missing, so the "+ 1" gives column index 0 instead of a real
        /// column.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Tacto()
        {
            #region leer excel SpreadSheetLight

            string ruta = "";
            // Set to true only between BeginUpdate and EndUpdate, so the catch block reattaches
            // the handler and ends the update only when they are still pending.
            bool gridEnEdicion = false;

            try
            {

                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();

                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                // If the dialog is cancelled, nothing is read and the form stays enabled.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {

                        ruta = openfile1.FileName;

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SLDocument sl = new SLDocument(ruta);

                        // EndRowIndex and EndColumnIndex bound the loops below to the worksheet's
                        // used range.
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        List<string> columnas = new List<string>();

                        //creo la lista con los nombres de las columnas
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            // Header names from row 1, stored in column order so FindIndex(...) +
                            // 1 converts a name back into a 1-based column number.
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        // The form is left disabled on success; bbiExcel_ItemClick enables it
                        // again after the import returns.
                        Cursor.Current = Cursors.WaitCursor;
                        // The form is disabled here and is re-enabled in this method only on failure; the
                        // caller turns it back on after a successful import.
                        this.Enabled = false;

                        //lista temporal para mostrar errores en la importación
                        listaImportada_Tacto = new List<VM_CargasTacto>();

                        listaImportada_Tacto.Clear();

                        //desactivo eventos generados por el grid
                        gcResultadosDeBusqueda_Tacto.BeginUpdate();
                        gridEnEdicion = true;
                        // Detaching the handler keeps it from firing while rows are added; it is
                        // reattached and invoked once after EndUpdate.
                        gvResultadosDeBusqueda_Tacto.FocusedRowChanged -= gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();
                        // Data starts at row 2 because row 1 holds the headers; a sheet with only
                        // a header row produces no rows.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            //Inicializo un reg vacío de Resultados
                            VM_CargasTacto entidad = new VM_CargasTacto();

                            //recorro las columnas

                            //NRO RP
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                // The identifier is taken from the first non-empty cell in the
                                // order Caravana, Trazabilidad, IdentificadorElectronico. For
                                // example, an empty Caravana and a Trazabilidad of "AR55" give RP
                                // "AR55". If all three are empty, RP is left unset.
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                // The Trazabilidad value is used only when the Caravana cell is
                                // empty.
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                // The electronic identifier is the last fallback and is used only
                                // when both Caravana and Trazabilidad are empty.
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }


                            //FECHA
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);

                            //DG
                            entidad.DG = sl.GetCellValueAsInt32(i, columnas.FindIndex(x => x == "DG") + 1);

                            //Toro
                            entidad.Toro = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "ToroServicio") + 1);

                            //Diagnostico
                            entidad.Diagnostico = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Diagnostico") + 1);

                            //Observaciones
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);

                            //Resultado
                            entidad.Resultado = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Resultado") + 1);

                            //QuienCarga
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);

                            //Lote nuevo
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);

                            //Medicamento
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);

                            //Accion
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);

                            //Rechazo
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);

                            //CC
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);

                            //Score Ubre
                            entidad.ScoreUbre = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "ScoreUbre") + 1);

                            //Score Peson
                            entidad.ScorePeson = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "ScorePeson") + 1);

                            //Diente
                            entidad.Diente = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Diente") + 1);

                            //Peso
                            entidad.Peso = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "Peso") + 1);

                            // Excel rows are tagged with origin 4, SW rows with 5, so later code
                            // can tell the two sources apart. Every imported row starts in state
                            // 0.
                            entidad.OrigenCargaId = 4;                        //4 excel                            
                            entidad.Estado = 0;                               //0 pendiente

                            // The local checks are exclusive and run in order: date, then
                            // Resultado, then duplicate. Only the first failure is recorded. A
                            // Fecha whose date part is 1 January 1900 is treated as a missing
                            // date.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                // The triple ErrorValidacion, CodigoValidacion = 1 and Validacion
                                // = "Error" is the error marking used throughout this file.
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (entidad.Resultado == null || entidad.Resultado == "")
                            {
                                entidad.ErrorValidacion = "Debe Ingresar Resultado (V o P)";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_Tacto(entidad.RP, entidad.Fecha))
                            {

                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";

                            }

                            // Rows with errors are kept, so the grid can show them with their
                            // message.
                            listaImportada_Tacto.Add(entidad);
                        }

                        // Database validation runs on every row, including rows already flagged.
                        // When the animal is not found, its message replaces the local one.
                        await ValidaCargaTactoAsync(listaImportada_Tacto);

                        //Agrego los regs a la lista de importació,
                        BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                        // listaEntidades_Tacto must actually be a BindingList, or the cast above
                        // throws InvalidCastException. The exception reaches the catch block while
                        // the grid is still in BeginUpdate.
                        foreach (VM_CargasTacto entidadOrigen in listaImportada_Tacto)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                // A row with no EntidadOrigen is made to refer to itself before it
                                // is added to the grid list.
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            // Rows go into the bound list only after validation has finished on
                            // the worker thread. The grid picks them up when EndUpdate runs.
                            listVM.Add(entidadOrigen);
                        }

                        InicializarEstadoDeColumnas_Tacto();

                        //Activo los eventos generados por el grid
                        gvResultadosDeBusqueda_Tacto.FocusedRowChanged += gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
                        // EndUpdate comes after the handler is reattached. gridEnEdicion is then
                        // cleared, so a later exception does not subscribe the handler a second
                        // time.
                        gcResultadosDeBusqueda_Tacto.EndUpdate();
                        gridEnEdicion = false;
                        // Called once by hand with null event args, so the detail area reflects
                        // whichever row is focused after the load.
                        gvResultadosDeBusqueda_Tacto_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();

                        #endregion
                    }
                }

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                // Restores the handler and ends the grid update only if the failure happened while
                // they were pending.
                if (gridEnEdicion)
                {
                    gvResultadosDeBusqueda_Tacto.FocusedRowChanged += gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
                    gcResultadosDeBusqueda_Tacto.EndUpdate();
                }
                this.Enabled = true;
                // Rethrows after the form is re-enabled, leaving the message to the caller.
                throw;
            }
        }


        #endregion 

        #region Importar de SW
        /// <summary>
        /// Reads the .sw text file line by line. Only records whose first field is "6" are used.
        /// Each such line needs at least 17 fields: a shorter one throws IndexOutOfRangeException,
        /// which the catch reports along with the offending line. Unlike the Excel import, failures
        /// are shown here rather than rethrown. The only local check is for duplicates; an
        /// unparsable date throws.
        /// </summary>
        public async Task ImportarSW_Tacto()
        {
            string ruta = "";
            // Declared outside the try block so the catch can include the last line read in its
            // message.
            string line = "";
            double cc = 0;
            // Set to true only between BeginUpdate and EndUpdate, so the catch block undoes
            // exactly what was started.
            bool gridEnEdicion = false;
            // rp, toro and cc live outside the loop and are reset for each record, so a line that
            // leaves one of them empty does not reuse the value from the previous record.
            string rp = "";
            string toro = "";

            try
            {

                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();

                openfile1.Filter = "Archivos de Tactos (Tac*.sw)|Tac*.sw";
                openfile1.Title = "Seleccione el archivo de Tactos";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {

                        ruta = openfile1.FileName;

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        //lista temporal para mostrar errores en la importación
                        listaImportada_Tacto = new List<VM_CargasTacto>();

                        listaImportada_Tacto.Clear();

                        //desactivo eventos generados por el grid
                        gcResultadosDeBusqueda_Tacto.BeginUpdate();
                        gridEnEdicion = true;
                        gvResultadosDeBusqueda_Tacto.FocusedRowChanged -= gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();


                        // Encoding.Default reads the file with the system's ANSI code page.
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {

                            while ((line = reader.ReadLine()) != null)
                            {
                                string[] fields = line.Split(';');
                                // Records of any other type are skipped without a message.
                                if (fields[0] == "6")
                                {
                                    rp = "";
                                    toro = "";
                                    cc = 0;

                                    //RP
                                    if (fields[1] != "")
                                    {
                                        // Field 1 is used as is, while fields 2 and 3 are trimmed.
                                        // Field 3 is skipped when it is "0", so a zero there does
                                        // not become an RP.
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

                                    //Toro
                                    if (fields[15] != null && fields[15] != "") toro = fields[15].Trim();
                                    // When both bull fields are filled, field 16 wins. For
                                    // example, "T1" in field 15 and "T2" in field 16 give Toro
                                    // "T2".
                                    if (fields[16] != null && fields[16] != "") toro = fields[16].Trim();

                                    //CC
                                    if (fields[13] != null && fields[13] != "")
                                    {
                                        // TryParse uses the current culture, so the decimal
                                        // separator depends on the machine's settings. Text that
                                        // does not parse leaves CC at 0.
                                        if (double.TryParse(fields[13], out double ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }

                                    //Inicializo un reg vacío de Eventos
                                    VM_CargasTacto entidad = new VM_CargasTacto();


                                    entidad.RP = rp;                                        //RP
                                    // The date must be exactly day/month/year with two-digit day
                                    // and month. Anything else throws FormatException, which ends
                                    // the whole import.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);     //Fecha
                                    // An empty field 6 leaves DG at its default value; non-numeric
                                    // text throws.
                                    if (fields[6] != null && fields[6] != "") entidad.DG = int.Parse(fields[6]);                                  //DG
                                    entidad.Toro = toro;                                   //Toro
                                    entidad.Resultado = fields[5].Trim();                        //Resultado
                                    entidad.Responsable = fields[9].Trim();                                 //Responsable
                                    entidad.Diagnostico = fields[7].Trim();                                 //Diagnostico
                                    entidad.Medicamento = fields[8].Trim();                                 //Medicamento
                                    if (fields[11] != null && fields[11] != "")
                                    {
                                        // Field 11 decides where the text of field 10 goes. "1"
                                        // stores it as Rechazo; any other number, or an empty
                                        // field, stores it as Accion. Non-numeric text throws.
                                        if (int.Parse(fields[11]) == 1) entidad.Rechazo = fields[10].Trim(); else entidad.Accion = fields[10].Trim();
                                    }
                                    else
                                        entidad.Accion = fields[10].Trim();
                                    entidad.Observaciones = fields[14].Trim();                                 //Observaciones
                                    entidad.CC = cc;                                        //CondicionCorporal                                    
                                    entidad.Estado = 0;                                     //0 pendiente
                                    // Origin 5 distinguishes SW rows from Excel rows, which use 4.
                                    entidad.OrigenCargaId = 5;                              //5 SW

                                    // Same RP-and-date duplicate test as the Excel import, against
                                    // grid rows and rows read earlier from this file.
                                    if (ValidaBuscarEnLista_Tacto(entidad.RP, entidad.Fecha))
                                    {

                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";

                                    }

                                    listaImportada_Tacto.Add(entidad);

                                }
                            }
                        }

                        // Database validation runs after the whole file has been read, on every
                        // collected row.
                        await ValidaCargaTactoAsync(listaImportada_Tacto);

                        //Agrego los regs a la lista de importació,
                        BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                        // listaEntidades_Tacto must be a BindingList, or the cast above throws.
                        foreach (VM_CargasTacto entidadOrigen in listaImportada_Tacto)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }

                        InicializarEstadoDeColumnas_Tacto();

                        //Activo los eventos generados por el grid
                        gvResultadosDeBusqueda_Tacto.FocusedRowChanged += gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
                        gcResultadosDeBusqueda_Tacto.EndUpdate();
                        gridEnEdicion = false;
                        // Runs the focus handler once for the row that ends up focused.
                        gvResultadosDeBusqueda_Tacto_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                if (gridEnEdicion)
                {
                    gvResultadosDeBusqueda_Tacto.FocusedRowChanged += gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
                    gcResultadosDeBusqueda_Tacto.EndUpdate();
                }
                // The message starts with the text of the last line read, which is the failing
                // record when parsing threw.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }


        #endregion


        #region Validaciones
        /// <summary>
        /// Validates rows against the database on a thread-pool thread. It loads all candidate
        /// animals in one query, then matches each row in memory. Both importers await it before
        /// adding the rows to the bound grid list, so the worker thread changes objects that the
        /// grid is not yet showing.
        /// </summary>
        public async Task ValidaCargaTactoAsync(List<VM_CargasTacto> listaAnimales)
        {

            await Task.Run(() =>
            {
                // Extraer solo los RPs una vez
                List<string> rpList = listaAnimales.Select(y => y.RP).ToList();

                // The query keeps only females (Sexo 2) of the current establishment whose RP,
                // Trazabilidad or electronic identifier appears among the row identifiers. Partos,
                // Abortos, Descartes, Tactos and Servicios are loaded by the same query, so they
                // are in memory for ValidaCarga_Tacto.
                using (CDatos.Model context = new CDatos.Model())
                {
                    // Realizar la consulta con la lista de RPs
                    List<Animal> animalesCache = context.Animales
                        .Include(x => x.Partos)
                        .Include(x => x.Abortos)
                        .Include(x => x.Descartes)
                        .Include(x => x.Tactos)
                        .Include(x => x.Servicios)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                    x.Sexo == 2 &&
                                    (rpList.Contains(x.RP) ||
                                    rpList.Contains(x.Trazabilidad) ||
                                    rpList.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    // Procesar las entidades en memoria
                    foreach (VM_CargasTacto entidad in listaAnimales)
                    {
                        // The match order is RP, then Trazabilidad, then electronic identifier,
                        // ignoring case. For example, row RP "ab12" matches an animal whose RP is
                        // "AB12" before any animal whose Trazabilidad is "ab12".
                        Animal bovinoEntidad = animalesCache.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                               animalesCache.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                               animalesCache.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (bovinoEntidad != null)
                        {
                            // Rows with a matched animal get the full per-animal checks from
                            // RutinasCargas.
                            RutinasCargas.ValidaCarga_Tacto(entidad, bovinoEntidad, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // Si el bovino no existe
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            // Rows with no matching animal are marked as errors, replacing any
                            // earlier local message.
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }

                    }

                }
            });



        }


        #endregion 

        #region Eventos
        /// <summary>
        /// The button and the FormClosed event both dispose the form.
        /// </summary>
        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dispose();

        }
        private void FrmCargaEventosTactos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Returns true when a grid row or an already imported row has the same RP and exactly the
        /// same Fecha, time part included. Grid rows are checked first. An empty RP never matches.
        /// </summary>
        private bool ValidaBuscarEnLista_Tacto(string rp, DateTime fecha)
        {
            bool encontrado = false;
            foreach (VM_CargasTacto entidad in listaEntidades_Tacto)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {
                        //la entidad tiene el mismo nro de rp y fecha, no se agrega
                        return true;
                    }
                }

            }

            foreach (VM_CargasTacto entidad in listaImportada_Tacto)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {
                        //la entidad tiene el mismo nro de rp y fecha, no se agrega
                        return true;
                    }
                }

            }


            // Still false here, because every match returns early.
            return encontrado;
        }
        #endregion


        #region Métodos               
        /// <summary>
        /// Prints the grid with the establishment name in the subtitle. Without an owner, the owner
        /// name is null and concatenates as empty, giving "Establecimiento: X ()".
        /// </summary>
        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            string razonSocialPropietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) razonSocialPropietario= RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Tacto, lcTitulo.Text, "Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + razonSocialPropietario + ")", true);
        }
        /// <summary>
        /// The form stays disabled while the user confirms and the deletion runs. On success the
        /// form hides, clears the active-animal cache, reloads bull and indicator data, and
        /// disposes itself.
        /// </summary>
        private async void bbiBorrarCarga_ItemClick(object sender, ItemClickEventArgs e)
        {
            Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Tactos correspondiente al " + this.deFechaCarga.DateTime.ToShortDateString() +
               "?\n y todos los eventos asociados " +
               "\n Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // A carga id of 0 or less deletes nothing, even after the user confirms.
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Tactos...");
                        // EliminarCarga closes the splash itself when it fails, before this
                        // message is shown.
                        if (!await this.EliminarCarga())
                        {
                            XtraMessageBox.SmartTextWrap = true; XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            Hide();
                            AnimalCache.ClearCacheAnimalesActivos();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            Dispose();

                        }
                    }
                }
            }
            // Reached on every path, including No and a non-positive idCarga.
            Enabled = true;
        }




        /// <summary>
        /// Pressing Enter in the identifier box runs the search.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
            }
        }

        /// <summary>
        /// Looks for a female animal by the typed identifier, using the radio button to choose the
        /// field. It searches the preloaded listaAnimalesAptos first and falls back to
        /// Operatoria.BuscarAnimalExistenteSinDependencias. The fallback receives the text as the
        /// first argument for caravana, the second for electronic identifier and the third for
        /// trazabilidad.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            // Clears any earlier "not found" mark before a new search.
            dxErrorProvider.SetError(teRP, "");
            rp = teRP.Text;
            if (!string.IsNullOrEmpty(rp))
            {
                if (rbCaravana.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);
                else if (rbIdentificadorElectronico.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);
                else if (rbTrazabilidad.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);

                if (bovino == null)
                {
                    if (rbCaravana.Checked) bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp,"", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                    else if (rbIdentificadorElectronico.Checked) bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                    else if (rbTrazabilidad.Checked) bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                }

                if (bovino != null)
                {
                    // Blue text marks an identifier that was found; teRP_EditValueChanged turns it
                    // black again once the text changes.
                    teRP.ForeColor = Color.Blue;
                    ucCargaTacto.Bovino = bovino;
                    ucCargaTacto.Enabled = true;
                    // Focus moves to the date editor when it is editable, otherwise to the user
                    // control's first input.
                    if (ucCargaTacto.deFecha.Enabled)
                        ucCargaTacto.deFecha.Focus();
                    else
                        ucCargaTacto.EstablecerFocoEnPrimerControl();
                    sbAgregar.Enabled = true;

                }
                else
                {
                    // When nothing is found, the text stays selected so the next typing replaces
                    // it.
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                    teRP.SelectAll();
                    teRP.Focus();
                }
            }

        }

        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
        }
        private void FrmCargaEventosTactos_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus returns to the identifier box.
            teRP.Focus();
        }
        /// <summary>
        /// Runs the Excel import and then switches the form to the detail view. Exceptions rethrown
        /// by the import are shown here as text.
        /// </summary>
        private async void bbiExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Unless agregaRango is set, the grid list is emptied first, so the import
                // replaces the current rows instead of adding to them.
                if (!agregaRango)
                    listaEntidades_Tacto.Clear();

                await this.ImportarExcelSpreadSheet_Tacto();
                this.LimpiarControles_Tacto();

                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                this.estaEditando = true;
                // agregaRango is cleared, so the next import replaces rows again unless it is set
                // anew.
                this.agregaRango = false;

                this.sbGuardar.Enabled = true;
                this.rbConError.Enabled = true;
                this.rbTodos.Enabled = true;
                this.rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                this.rbTodos.Checked = true;


                this.PonerTotales_Tacto();

                // Re-enables the form that the import disabled on success.
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exports an empty workbook named "CargaTacto" whose headers match the names the Excel
        /// import looks up. Since the import finds columns by name, their order in a filled file
        /// does not matter.
        /// </summary>
        private void bbiCabeceraExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> columnas = new List<string>() { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Resultado", "DG", "ToroServicio", "Diagnostico", "Medicamento", "Responsable",
                "Accion", "Rechazo", "Lote", "Peso", "ScoreUbre", "ScorePeson", "Diente", "CondicionCorporal", "Observaciones" };

            Operatoria.ExportarListaAExcel(columnas, "CargaTacto");
        }
        #endregion     
            /// <summary>
        /// Borra los tactos de la carga; la carga se borra si queda vacía y, si no, queda visible.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            try
            {
                // The context comes from ConexionActual and is disposed when the method leaves
                // this block.
                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                {
                    db.Tactos.RemoveRange(db.Tactos.Where(x => x.CargaId == idCarga));
                    // This first save commits the tacto deletion before CargaVacia is asked
                    // whether the carga still has anything in it. If a later step throws, the
                    // tactos stay deleted and the method returns false.
                    await db.SaveChangesAsync();
                    var carga = await db.Cargas.FirstOrDefaultAsync(c => c.CargaId == idCarga);
                    if (carga != null)
                    {
                        if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            db.Cargas.Remove(carga);
                        else
                            carga.Visible = 1;
                    }
                    // Saves the removal of the carga, or its Visible = 1 flag. When no carga row
                    // matches idCarga, there is nothing left to save.
                    await db.SaveChangesAsync();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Closes the splash opened by bbiBorrarCarga_ItemClick and returns false, so the
                // caller shows its error message.
                SplashScreenManager.CloseForm(false);
                System.Diagnostics.Trace.TraceError("Error en EliminarCarga: " + ex.Message);
                return false;
            }
        }
    }
}
