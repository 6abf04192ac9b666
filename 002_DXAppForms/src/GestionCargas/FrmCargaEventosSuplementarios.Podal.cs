/*
 * Loads podal events from an Excel workbook or a semicolon-separated .sw file into the podal grid,
 * deletes a saved podal load from the database, and drives the form's moves between the
 * individual, bulk and detail tabs. Both importers run the same sequence: pick a file, show the
 * wait form, lock the grid with BeginUpdate and detach its FocusedRowChanged handler, build
 * VM_CargasPodal rows with a first duplicate check, run ValidaCargaPodalAsync over the batch,
 * append the rows to listaEntidades_Podal, then reattach the handler, end the update and call the
 * handler once by hand. The enActualizacion flag lets each catch block tell the restore helper
 * whether the grid was left locked. The navigation handlers branch on the event chosen in
 * sleEvento and keep five parallel sets of lists and grids, one per event type, which
 * sbSiguiente_Click and sbAnterior_Click empty and rebind.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Markup;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads an .xlsx file whose row 1 holds header names and whose later rows are one podal
        /// event each, and appends the rows it builds to the podal grid. Cancelling the dialog
        /// leaves everything untouched, and any exception is shown in a message box after the grid
        /// state is restored.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Podal()
        {
            // Set just after BeginUpdate and cleared just after EndUpdate, so the catch block can
            // tell whether a failure left the grid locked with its focus handler detached.
            bool enActualizacion = false;
            string ruta = "";
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    // Cargar lista desde Excel

                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        // The wait form is shown before the workbook is opened so it stays up
                        // during reading and validation; it is closed only at the end of the
                        // success path.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);
                        // EndRowIndex and EndColumnIndex give the last used row and column, which
                        // bound both the header scan and the data loop.
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        List<string> columnas = new List<string>();

                        // Header names go into columnas in sheet order, so
                        // columnas.FindIndex(name) + 1 turns a name into the 1-based column number
                        // SpreadsheetLight expects. For example, headers Caravana, Fecha,
                        // Medicamento put Fecha at FindIndex 1, which is column 2. Columns may be
                        // in any order, but the names must match exactly, including case.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        // The wait cursor and the disabled form keep the user out while rows are
                        // built and validated.
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        // A fresh list is made for each import, so listaImportada_Podal holds only
                        // the current file's rows while earlier imports stay in
                        // listaEntidades_Podal.
                        this.listaImportada_Podal = new List<VM_CargasPodal>();
                        this.listaImportada_Podal.Clear();
                        // The grid is locked and the focus handler detached so that adding rows
                        // neither repaints the grid nor fires FocusedRowChanged once per row.
                        this.gcResultadosDeBusqueda_Podal.BeginUpdate();
                        enActualizacion = true;
                        // Desconectar el controlador temporalmente
                        this.gvResultadosDeBusqueda_Podal.FocusedRowChanged -= this.gvResultadosDeBusqueda_Podal_FocusedRowChanged;

                        string[] columnasACargar = this.gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();

                        // Data starts at row 2, below the headers; every row up to the last used
                        // one produces an entity, whether or not it has content.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            VM_CargasPodal entidad = new VM_CargasPodal();


                            // RP comes from the first non-empty of Caravana, Trazabilidad and
                            // IdentificadorElectronico, in that order. A row with all three empty
                            // leaves RP at the new entity's default but is still added.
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

                            // Each remaining field is found by its header name. A header that is
                            // absent makes FindIndex return -1, so the column number requested is
                            // 0.
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            entidad.Fecha= sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            entidad.Diagnostico = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Diagnostico") + 1);
                            // OrigenCargaId 4 marks rows from this Excel path; the .sw importer
                            // uses 5 instead.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;
                            // A date of 1 January 1900 is flagged as a date error. The duplicate
                            // check runs only when the date passes, so this loop gives a row at
                            // most one of these two errors.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_Podal(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // Rows with errors are still added, so they show in the grid with
                            // their Validacion text rather than being dropped.
                            this.listaImportada_Podal.Add(entidad);

                        }



                        // Batch validation runs over the whole list before any row reaches the
                        // bound list, so rows arrive in the grid with their validation already
                        // filled in.
                        await ValidaCargaPodalAsync(this.listaImportada_Podal);

                        // The cast needs listaEntidades_Podal to be a BindingList<VM_CargasPodal>;
                        // anything else throws InvalidCastException and ends in the catch. Rows
                        // are appended, not swapped in, so successive imports build up until
                        // sbAnterior_Click clears this list.
                        var listVM = (BindingList<VM_CargasPodal>)listaEntidades_Podal;

                        foreach (var entidadOrigen in this.listaImportada_Podal)
                        {
                            // Rows with no EntidadOrigen point to themselves, so after this loop
                            // every imported row returns a non-null EntidadOrigen, which the
                            // partial delete handler relies on.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }


                        InicializarEstadoDeColumnas_Podal();

                        // The handler is reattached before EndUpdate and then called once directly
                        // with null event args, so the form reacts to the focused row a single
                        // time, after the whole batch is in place.
                        this.gvResultadosDeBusqueda_Podal.FocusedRowChanged += this.gvResultadosDeBusqueda_Podal_FocusedRowChanged;
                        this.gcResultadosDeBusqueda_Podal.EndUpdate();
                        enActualizacion = false;

                        // Disparar el evento manualmente después de cargar los datos
                        gvResultadosDeBusqueda_Podal_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();


                    }
                }


            }
            catch (Exception ex)
            {
                // A failure raised before BeginUpdate passes false here, and one raised while the
                // grid is locked passes true.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Podal, gvResultadosDeBusqueda_Podal, gvResultadosDeBusqueda_Podal_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    /// <summary>
    /// Imports a semicolon-separated podal file. Only lines whose first field is "8" become events
    /// and all other lines are skipped; the rest follows the Excel importer's flow, with
    /// OrigenCargaId 5.
    /// </summary>
    public async Task ImportarSW_Podal()
    {
        bool enActualizacion = false;
        string ruta = "";
        // Declared outside the try so the catch can print the line being read when the failure
        // happened. After the read loop ends it is null, which concatenates as empty text.
        string line = "";
            double cc = 0;
            string rp = "";
        try
        {
        OpenFileDialog openfile1 = new OpenFileDialog();
        openfile1.Filter = "Archivos de Patologías Podales (Pat*.sw)|Pat*.sw";
        openfile1.Title = "Seleccione el archivo de Patologías Podales";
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
                this.listaImportada_Podal = new List<VM_CargasPodal>();
                this.listaImportada_Podal.Clear();
                this.gcResultadosDeBusqueda_Podal.BeginUpdate();
                enActualizacion = true;
                // Desconectar el controlador temporalmente
                this.gvResultadosDeBusqueda_Podal.FocusedRowChanged -= this.gvResultadosDeBusqueda_Podal_FocusedRowChanged;

                string[] columnasACargar = this.gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();
                
                // The file is decoded with Encoding.Default, which on .NET Framework is the system
                // ANSI code page and not UTF-8, so accented text must be saved in that encoding.
                using (var reader = new StreamReader(ruta, System.Text.Encoding.Default))
                {

                    while ((line = reader.ReadLine()) != null)
                    {
                        // Fields are split on ';' with no quoting. A type 8 record needs at least
                        // 12 fields because indexes up to 11 are read; a shorter line throws
                        // IndexOutOfRangeException, which stops the whole import and shows that
                        // line in the error.
                        string[] fields = line.Split(';');
                        if (fields[0] == "8")
                        {
                                rp = "";
                                cc = 0;
                                // Priority is field 1, then field 2, then field 3, and a "0" in
                                // field 3 counts as empty. rp is reset per record, so a record
                                // with all three empty is skipped.
                                if (fields[1] != "")
                                {
                                    rp = fields[1];
                                }
                                else
                                    if (fields[2] != "")
                                {
                                    rp = fields[2].Trim();
                                }
                                else
                                    if (fields[3] != "" && fields[3] != "0")
                                    {
                                        rp = fields[3].Trim();
                                    }
                                if (rp == "") continue;
                                // cc is also reset per record. A blank or non-numeric field 9
                                // leaves it at 0. For example, records with 3.5, blank, 2 give
                                // CC 3.5, 0, 2.
                                if (fields[9] != null && fields[9]!="")
                                {
                                    if (double.TryParse(fields[9], out double ccValue))
                                    {
                                        cc = ccValue;
                                    }
                                }

                                VM_CargasPodal entidad = new VM_CargasPodal();
                            entidad.RP = rp;
                            // ParseExact with dd/MM/yyyy and the invariant culture needs a
                            // two-digit day and month and a four-digit year. A single-digit day or
                            // month, or an empty field, throws FormatException and stops the
                            // import.
                            entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            entidad.Medicamento = fields[5].Trim();
                            entidad.Diagnostico = fields[6].Trim();
                            // Field 8 decides where field 7 goes: "1" puts it in Rechazo, and any
                            // other number or an empty field puts it in Accion. For example, field
                            // 8 "1" with field 7 "X" gives Rechazo "X", while field 8 "2" or blank
                            // gives Accion "X". A non-numeric field 8 makes int.Parse throw.
                            if (fields[8] != null && fields[8] != "")
                                {
                                    if (int.Parse(fields[8]) == 1) 
                                        entidad.Rechazo = fields[7].Trim();
                                    else 
                                        entidad.Accion = fields[7].Trim();
                                }
                            else
                                entidad.Accion = fields[7].Trim();
                            entidad.Responsable = fields[10].Trim();
                            entidad.Observaciones = fields[11].Trim();
                            entidad.CC = cc;
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 5;
                            // Only the duplicate check runs here; the Excel path's 1 January 1900
                            // date check is not applied to .sw records.
                            if (ValidaBuscarEnLista_Podal(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            this.listaImportada_Podal.Add(entidad);
                        }

                    }


                }

                // From here the flow matches the Excel importer: batch validation, a
                // self-referencing EntidadOrigen, the append to listaEntidades_Podal, reattaching
                // the handler, EndUpdate and one manual handler call.
                await ValidaCargaPodalAsync(this.listaImportada_Podal);

                var listVM = (BindingList<VM_CargasPodal>)listaEntidades_Podal;

                foreach (var entidadOrigen in this.listaImportada_Podal)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }


                InicializarEstadoDeColumnas_Podal();

                this.gvResultadosDeBusqueda_Podal.FocusedRowChanged += this.gvResultadosDeBusqueda_Podal_FocusedRowChanged;

                this.gcResultadosDeBusqueda_Podal.EndUpdate();
                enActualizacion = false;

                // Disparar el evento manualmente después de cargar los datos
                gvResultadosDeBusqueda_Podal_FocusedRowChanged(this, null);
                SplashScreenManager.CloseForm();
            }
        }
        }
        catch (Exception ex)
        {
            RestaurarEstadoImportacion(gcResultadosDeBusqueda_Podal, gvResultadosDeBusqueda_Podal, gvResultadosDeBusqueda_Podal_FocusedRowChanged, enActualizacion);
            // The message shows the raw line being read plus the full exception text, stack trace
            // included, so the failing record can be found in the file.
            System.Windows.Forms.MessageBox.Show("error en linea: " + line + ex.ToString());
        }
    }

    /// <summary>
    /// Deletes every podal row of the load idCarga inside a transaction, then removes the load
    /// itself if it has become empty or sets Visible to 1 if it has not. Returns true on success
    /// and false, after tracing the error, on any failure.
    /// </summary>
    private async Task<bool> EliminarEntidad_Podal()
        {

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var db = new CDatos.Model())
                {

                    // The transaction covers only the podal deletion: it is committed right after
                    // the first SaveChangesAsync, before the load is checked and updated.
                    using (var transaction = db.Database.BeginTransaction())
                    {
                        try
                        {                           

                            System.Diagnostics.Trace.TraceInformation("Iniciando EliminarCargaPodal..." + DateTime.Now.ToString() +
                                " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login +
                                 " Establecimiento" + Negocio.Clases.RepositorioParametros.EstablecimientoActual.Nombre);

                            // Obtener la carga existente
                            var carga = db.Cargas.Find(idCarga);
                            // A missing load returns false before anything is removed; the
                            // transaction is never committed and is disposed with its using block.
                            if (carga == null)
                            {
                                System.Diagnostics.Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }


                            // Obtener los podales existentes asociados a la carga
                            var podalesABorrar = db.Podales.Where(a => a.CargaId == idCarga).ToList();

                            // Log detallados
                            System.Diagnostics.Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            System.Diagnostics.Trace.TraceInformation($"Se encontraron {podalesABorrar.Count} podales a borrar.");

                            // Borrado de podales rangeado
                            db.Podales.RemoveRange(podalesABorrar);
                            await db.SaveChangesAsync();


                            System.Diagnostics.Trace.TraceInformation("Eliminando acciones realacionadas");


                            // Confirmar la transacción después de completar todas las operaciones
                            transaction.Commit();


                            SplashScreenManager.CloseForm();

                            // CargaVacia receives only the id and runs after Commit, so any query
                            // it makes against the database already sees the podales removed
                            // above.
                            if (Negocio.Clases.Validaciones.CargaVacia(this.idCarga))
                            {
                                System.Diagnostics.Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaABorrar = db.Cargas.FirstOrDefault(c => c.CargaId == this.idCarga);
                                if (cargaABorrar != null)
                                {
                                    db.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                System.Diagnostics.Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaABorrar = db.Cargas.FirstOrDefault(c => c.CargaId == this.idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    db.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }
                            // This second save runs after the commit, outside the transaction, so
                            // the podal deletion stays saved even if removing or updating the load
                            // fails; in that case the exception is caught and the method returns
                            // false.
                            await db.SaveChangesAsync();
                            System.Diagnostics.Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;

                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Deshacer la transacción en caso de error
                            transaction.Rollback();

                            System.Diagnostics.Trace.TraceError("Error en EliminarCargaPodal: " + ex.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures in creating the context or starting the transaction, and
                // anything thrown from the inner catch, such as a failing Rollback.
                System.Diagnostics.Trace.TraceError("Error en EliminarCargaPodal: " + ex.Message);
                return false;
            }

        }


        /// <summary>
        /// Enables the partial delete button once a podal row is focused; with no focused row,
        /// GetFocusedRow returns null and the button is left as it was.
        /// </summary>
        private void gridControlParcial_Podal_Click(object sender, System.EventArgs e)
        {
            object selectedObject = null;
            var entidad = (VM_CargasPodal)gvParcial_Podal.GetFocusedRow();
            if (entidad == null)
                return;

            selectedObject = entidad.EntidadOrigen;


            this.sbEliminarParcial.Enabled = true;

        }

        /// <summary>
        /// Looks up one animal by AnimalId in a short-lived context and returns it, or null if none
        /// matches. The context is disposed on return, so the entity comes back detached.
        /// </summary>
        private CDatos.DataModel.Animal BuscarAnimalId(int id)
        {
            using (var db = new CDatos.Model())
            {
                var a = db.Animales.Where(x => x.AnimalId == id).FirstOrDefault();
                return a;
            }
        }

        // Cargar en un lista solo los animales aptos según evento
        private void CargarAnimales()
        {
            // For the udder and teat check event only animals with Sexo 2 are kept; every other
            // event, or no event selected, uses the full list of active animals. int.Parse throws
            // if EditValue is not numeric text.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoRevisionTetasUbre)
            {
                var lista = Negocio.Clases.AnimalCache.TomarAnimalesActivosEstablecimiento();

                this.listaAnimalesAptos = lista.Where(x =>
                    x.Sexo == 2
                ).ToList();
            }
            else
                this.listaAnimalesAptos = Negocio.Clases.AnimalCache.TomarAnimalesActivosEstablecimiento();
        }

        /// <summary>
        /// Removes the focused row from the partial grid of the selected event by passing its
        /// EntidadOrigen to the matching BorrarParcial method. With no focused row, or a row
        /// without EntidadOrigen, nothing is removed. Each block is a separate if that reads
        /// sleEvento again.
        /// </summary>
        private void sbEliminarParcial_Click(object sender, System.EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;


            Object selectedObject = null;

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoProfilaxisSanitaria)
            {
                var entidad = (VM_CargasProfilaxis)gvParcial_Profilaxis.GetFocusedRow();
                selectedObject = entidad?.EntidadOrigen;
                if (selectedObject != null)
                    BorrarParcial_Profilaxis(selectedObject);
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoDesparacitado)
            {
                var entidad = (VM_CargasDesparacitado)gvParcial_Desparacitado.GetFocusedRow();
                selectedObject = entidad?.EntidadOrigen;
                if (selectedObject != null)
                    BorrarParcial_Desparacitado(selectedObject);
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoSuplementos)
            {
                var entidad = (VM_CargasSuplemento)gvParcial_Suplemento.GetFocusedRow();
                selectedObject = entidad?.EntidadOrigen;
                if (selectedObject != null)
                    BorrarParcial_Suplemento(selectedObject);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoPodales)
            {
                var entidad = (VM_CargasPodal)gvParcial_Podal.GetFocusedRow();
                selectedObject = entidad?.EntidadOrigen;
                if (selectedObject != null)
                    BorrarParcial_Podal(selectedObject);
            }
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoRevisionTetasUbre)
            {
                var entidad = (VM_CargasUbre)gvParcial_Ubre.GetFocusedRow();
                selectedObject = entidad?.EntidadOrigen;
                if (selectedObject != null)
                    BorrarParcial_Ubre(selectedObject);
            }

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Discards the selection in progress for all five event types and returns to the detail
        /// tab, with saving re-enabled and the pending tab and row removal button visible.
        /// </summary>
        private void sbCancelarSeleccionados_Click(object sender, System.EventArgs e)
        {
            LimpiarControles_Profilaxis();
            LimpiarControles_Desparacitado();
            LimpiarControles_Suplemento();
            LimpiarControles_Ubre();
            LimpiarControles_Podal();

            this.tnpDetalle.PageVisible = true;
            this.tnpCargaMasiva.PageVisible = false;
            this.tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            this.sbGuardar.Enabled = true;
            tabPendientes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            OcultarfilaBotones(true);

        }

        /// <summary>
        /// Returns whether the form may close: with no unsaved changes it is true, otherwise the
        /// user's Yes or No decides. CerrarFrm only controls whether the form is also disposed
        /// here, so a caller can get the answer without closing the form.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;

            if (!guardado)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaDesartarCambios"),
                                                                        this.Text,
                                                                        MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.No)
                {
                    puedeCerrarFormulario = false;
                }
                else
                {
                    puedeCerrarFormulario = true;
                }
            }

            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }

        private void CerrarFormulario()
        {
            // Dispose closes the form and releases its controls; the instance cannot be shown
            // again after this.
            this.Dispose();
        }

        /// <summary>
        /// Beyond enabling Guardar and calling OcultarfilaBotones(true), only individual mode does
        /// anything: it moves the picked animals to pending for the selected event, then switches
        /// to the detail tab and empties every partial list.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {

            if (this.rbIndividual.Checked)
            {
                // This first clear decides what the IncluirAnimalesPendientes methods below see:
                // with agregaRango false they get empty partial lists, and with true they get what
                // was built up. The lists are cleared again further down in every case.
                if (agregaRango == false)
                {
                    listaEntidadesParciales_Desparacitado.Clear();
                    listaEntidadesParciales_Suplemento.Clear();
                    listaEntidadesParciales_Profilaxis.Clear();
                    listaEntidadesParciales_Ubre.Clear();
                    listaEntidadesParciales_Podal.Clear();

                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoDesparacitado)
                {
                    IncluirAnimalesPendientes_Desparacitado();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoSuplementos)
                {
                    IncluirAnimalesPendientes_Suplemento();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoProfilaxisSanitaria)
                {
                    IncluirAnimalesPendientes_Profilaxis();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoPodales)
                {
                    IncluirAnimalesPendientes_Podal();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == Eventos.CodigosEventos.IdEventoRevisionTetasUbre)
                {
                    IncluirAnimalesPendientes_Ubre();
                }




                this.tnpDetalle.PageVisible = true;
                this.tnpCargaIndividual.PageVisible = false;
                this.tnpCargaMasiva.PageVisible = false;
                this.tabPane1.SelectedPage = tnpDetalle;
                this.rbTodos.Enabled = true;
                this.rbConError.Enabled = true;
                this.rbConAdvertencia.Enabled = true;
                // estaEditando turns true here and back to false in sbAnterior_Click; agregaRango
                // is reset so the next pass starts without building on earlier picks.
                estaEditando = true;
                agregaRango = false;

                // Limpiar Grilla y BindingList Parcial Desparacitados
                listaEntidadesParciales_Desparacitado.Clear();
                // Setting DataSource to null and back to the same list forces the grid to rebind,
                // after which PonerTotales recomputes the totals for the now empty list.
                gridControlParcial_Desparacitado.DataSource = null;
                gridControlParcial_Desparacitado.DataSource = listaEntidadesParciales_Desparacitado;
                PonerTotales_Desparacitado();

                // Limpiar Grilla y BindingList Parcial Suplementos
                listaEntidadesParciales_Suplemento.Clear();
                gridControlParcial_Suplemento.DataSource = null;
                gridControlParcial_Suplemento.DataSource = listaEntidadesParciales_Suplemento;
                PonerTotales_Suplemento();

                // Limpiar Grilla y BindingList Parcial Profilaxis
                listaEntidadesParciales_Profilaxis.Clear();
                gridControlParcial_Profilaxis.DataSource = null;
                gridControlParcial_Profilaxis.DataSource = listaEntidadesParciales_Profilaxis;
                PonerTotales_Profilaxis();

                // Limpiar Grilla y BindingList Parcial Podal
                listaEntidadesParciales_Podal.Clear();
                gridControlParcial_Podal.DataSource = null;
                gridControlParcial_Podal.DataSource = listaEntidadesParciales_Podal;
                PonerTotales_Podal();
                // Limpiar Grilla y BindingList Parcial Ubre
                listaEntidadesParciales_Ubre.Clear();
                gridControlParcial_Ubre.DataSource = null;
                gridControlParcial_Ubre.DataSource = listaEntidadesParciales_Ubre;
                PonerTotales_Ubre();

            }
            this.sbGuardar.Enabled = true;

            OcultarfilaBotones(true);
        }

        /// <summary>
        /// Goes back from the detail tab to the entry page, but only when tipoBusqueda is 1, and
        /// resets captions, flags and all lists.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            if (tipoBusqueda == 1)
            {
                LimpiarControles_Desparacitado();
                LimpiarControles_Suplemento();
                LimpiarControles_Profilaxis();
                LimpiarControles_Ubre();
                LimpiarControles_Podal();

                this.tnpDetalle.PageVisible = false;

                // The page shown matches the mode radio that is checked.
                if (this.rbIndividual.Checked)
                {
                    this.tnpCargaIndividual.PageVisible = true;
                    this.tabPane1.SelectedPage = tnpCargaIndividual;

                }
                else
                {
                    this.tnpCargaMasiva.PageVisible = true;
                    this.tabPane1.SelectedPage = tnpCargaMasiva;
                }
                lciRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.rbIndividual.Enabled = true;
                this.rbMasiva.Enabled = true;
                this.bbiImportar.Enabled = true;
                this.sbSiguiente.Visible = true;
                estaEditando = false;
                this.rbTodos.Text = "Todos";
                this.rbConAdvertencia.Text = "Con Advertencia";
                this.rbConError.Text = "Con Error";
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                listaAnimales.Clear();

                // Limpiar controles y configuration

                listaEntidades_Desparacitado.Clear();
                listaEntidades_Suplemento.Clear();
                listaEntidades_Profilaxis.Clear();
                // Clearing listaEntidades_Podal empties the rows the importers appended, so
                // imports keep adding up only until this handler runs.
                listaEntidades_Podal.Clear();
                listaEntidades_Ubre.Clear();

                agregaRango = false;

                // Limpiar Grilla y BindingList Parcial Desparacitados
                listaEntidadesParciales_Desparacitado.Clear();
                gridControlParcial_Desparacitado.DataSource = null;
                gridControlParcial_Desparacitado.DataSource = listaEntidadesParciales_Desparacitado;

                // Limpiar Grilla y BindingList Parcial Suplementos
                listaEntidadesParciales_Suplemento.Clear();
                gridControlParcial_Suplemento.DataSource = null;
                gridControlParcial_Suplemento.DataSource = listaEntidadesParciales_Suplemento;

                // Limpiar Grilla y BindingList Parcial Profilaxis
                listaEntidadesParciales_Profilaxis.Clear();
                gridControlParcial_Profilaxis.DataSource = null;
                gridControlParcial_Profilaxis.DataSource = listaEntidadesParciales_Profilaxis;

                // Limpiar Grilla y BindingList Parcial Ubre
                listaEntidadesParciales_Ubre.Clear();
                gridControlParcial_Ubre.DataSource = null;
                gridControlParcial_Ubre.DataSource = listaEntidadesParciales_Ubre;

                // Limpiar Grilla y BindingList Parcial Podal
                listaEntidadesParciales_Podal.Clear();
                gridControlParcial_Podal.DataSource = null;
                gridControlParcial_Podal.DataSource = listaEntidadesParciales_Podal;

            }

        }

    }

}
/* FIN Eventos */
