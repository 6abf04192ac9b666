/*
 * Imports Pesada rows into the form's editable Pesada grid from either an Excel workbook or a
 * semicolon-separated .sw text file, and deletes a stored load's Pesada records from the database.
 * Both imports fill listaImportada_Pesada, flag rows whose RP and Fecha already appear in the grid
 * or earlier in the same file, pass the whole list to ValidaCargaPesadaAsync, and then append each
 * row to the BindingList behind the grid. While rows load, the grid sits in BeginUpdate with its
 * FocusedRowChanged handler detached, and enActualizacion records this so the catch blocks can
 * pass it to RestaurarEstadoImportacion. A RowStyle handler colours rows from their
 * ErrorValidacion and Estado text, and two Descarte helpers add a count footer and move the bulk
 * flow to the detail page.
 */
namespace DXApp.Forms.GestionCargas
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting.Drawing;

    using SpreadsheetLight;

    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns true at the first row in either the editable grid list or the current import
        /// list whose RP and Fecha both match, and false otherwise; an empty rp never matches. Both
        /// imports call this before adding the new row to listaImportada_Pesada, so a row is
        /// checked against rows read earlier from the same file: of two identical file rows only
        /// the second is flagged. Fecha is compared as a full DateTime, so the same day with a
        /// different time does not match.
        /// </summary>
        private bool ValidaBuscarEnLista_Pesada(string rp, DateTime fecha)
        {
            bool encontrado = false;
            foreach (VM_CargasPesada cp in listaEntidades_Pesada)
            {


                // Revisa animales de carga actual editable
                if (rp != "")
                {
                    if (rp == cp.RP && fecha == cp.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (VM_CargasPesada cp in listaImportada_Pesada)
            {


                // Revisa animales de carga actual editable
                if (rp != "")
                {
                    if (rp == cp.RP && fecha == cp.Fecha)
                    {
                        return true;
                    }
                }
            }


            return encontrado;

        }
        /// <summary>
        /// Searches only the editable list and returns true just when two or more rows share the RP
        /// and Fecha. A row that is itself in the list matches once, so checking one of the list's
        /// own rows reports a duplicate only if another row has the same key: two matching rows
        /// give a count of 2 and true, one gives false.
        /// </summary>
        private bool BuscarEnLista_Pesada(string rp, DateTime fecha)
        {
            bool encontrado = false;

            // The list is cast to IEnumerable and copied, so the filter runs over a snapshot of
            // whatever collection type backs listaEntidades_Pesada.
            List<VM_CargasPesada> datasourceDigitados = new List<VM_CargasPesada>((IEnumerable<VM_CargasPesada>)listaEntidades_Pesada);

            // Busca en los digitados
            // y/o importados
            List<VM_CargasPesada> List_Filtrada = new List<VM_CargasPesada>();

            List_Filtrada = datasourceDigitados.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (List_Filtrada.Count() > 1) encontrado = true;

            return encontrado;
        }

        /// <summary>
        /// Unlike BuscarEnLista_Pesada, a single match in listaEntidadesParciales_Pesada is enough
        /// to return true, since the row being checked is not expected to be in that list.
        /// </summary>
        private bool BuscarEnListaParcial_Pesada(string rp, DateTime fecha)
        {
            bool encontrado = false;

            List<VM_CargasPesada> List_Filtrada = new List<VM_CargasPesada>();

            List_Filtrada = listaEntidadesParciales_Pesada.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (List_Filtrada.Count() > 0) encontrado = true;

            return encontrado;
        }

        /// <summary>
        /// Colours each grid row from the display text of its ErrorValidacion and Estado cells;
        /// HighPriority makes these colours win over other appearance settings for the row.
        /// </summary>
        private void gvResultadosDeBusqueda_Pesada_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative row handles are not data rows, so they have no cells to read and keep their
            // default look.
            if (e.RowHandle < 0) return;
            var view = sender as GridView;
            var ErrorValidacion = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);

            // An empty ErrorValidacion leaves the row unstyled. Comparisons are made on the
            // lower-cased text, so "OK" and "ok" both give white; "Advertencia: ..." matches the
            // prefix test and gives light yellow; any other text, such as "Error en Fecha del
            // Evento", falls through to red.
            if (ErrorValidacion != "")
            {
                if (ErrorValidacion.ToLower() == "ok")
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else if (ErrorValidacion.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
                else if (ErrorValidacion.ToLower().StartsWith("advertencia"))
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

            // Estado is checked after ErrorValidacion, so an Estado of "1" replaces whatever
            // colour the validation text chose with grey.
            var Estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
            if (Estado == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;


            }
        }

        /// <summary>
        /// Reads the first worksheet's header row to find columns by name, turns each later row
        /// into a VM_CargasPesada, marks date errors and duplicates, validates the list, and
        /// appends it to the grid. Cancelling the dialog or choosing no file does nothing.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Pesada()
        {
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
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        SLDocument sl = new SLDocument(ruta);

                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        // The size check runs before the form is disabled, so only the splash form
                        // needs closing on this early return. EndRowIndex counts the header row 1
                        // as well, so at most 24999 data rows pass.
                        if (ultimafila > 25000)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                            System.Windows.Forms.MessageBox.Show("El límite de filas para importar es 25000, Divida el archivo y vuelva a importarlo...", "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }


                        // Header texts from row 1, in order, so a name's list index plus one is
                        // its worksheet column: "Peso" in the fourth cell has index 3 and is read
                        // from column 4. A missing header gives FindIndex -1, so the lookup asks
                        // for column 0.
                        List<string> columnas = new List<string>();

                        for (int h = 1; h <= ultimaColumna; h++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, h));

                        }

                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        listaImportada_Pesada = new List<VM_CargasPesada>();
                        listaImportada_Pesada.Clear();

                        // Grid redraw is suspended and the focus handler detached so adding
                        // thousands of rows does not refresh or fire per row; enActualizacion is
                        // set right after so the catch restores exactly this state.
                        gcResultadosDeBusqueda_Pesada.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda_Pesada.FocusedRowChanged -= gvResultadosDeBusqueda_Pesada_FocusedRowChanged;

                        // Data starts at row 2 below the headers; every row up to the last used
                        // one becomes an entity, including rows with no identifier.
                        for (int f = 2; f <= ultimafila; f++)
                        {
                            var entidad = new VM_CargasPesada();

                            // The identifier is taken from the first non-empty of Caravana,
                            // Trazabilidad and IdentificadorElectronico, in that order; if all
                            // three are empty, RP keeps the entity's default value.
                            if (sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }



                            entidad.Fecha = sl.GetCellValueAsDateTime(f, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.Peso = sl.GetCellValueAsDouble(f, columnas.FindIndex(x => x == "Peso") + 1);
                            

                            // Excel rows carry origin 4, while the .sw import uses 5, so the two
                            // sources stay distinguishable; Estado starts at 0 for every imported
                            // row.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;
                            // A date equal to 1 January 1900 is treated as a date error. Because
                            // the duplicate test is an else-branch, a row with a bad date is never
                            // checked for duplicates and carries only the date message.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {

                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_Pesada(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            // Flagged rows are still added, so they reach the grid and show in red
                            // through the RowStyle handler instead of being dropped.
                            listaImportada_Pesada.Add(entidad);

                        }

                        // Validation runs once over the complete list after all rows are read and
                        // before any row is added to the grid.
                        await ValidaCargaPesadaAsync(listaImportada_Pesada);

                        // The editable list is taken to be a BindingList, so adding to it updates
                        // the bound grid directly. If it held another type, this cast would throw,
                        // and the catch below would report it.
                        BindingList<VM_CargasPesada> listVM = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;

                        // A row without an EntidadOrigen is made to point at itself, so every
                        // imported row has one before it joins the editable list.
                        foreach (VM_CargasPesada entidadOrigen in listaImportada_Pesada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);


                        }


                        // The handler is reattached before EndUpdate and then called once by hand
                        // with null arguments, so state tied to the focused row is refreshed a
                        // single time for the new content; that handler must accept null event
                        // arguments.
                        InicializarEstadoDeColumnas_Pesada();
                        gvResultadosDeBusqueda_Pesada.FocusedRowChanged += gvResultadosDeBusqueda_Pesada_FocusedRowChanged;
                        gcResultadosDeBusqueda_Pesada.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_Pesada_FocusedRowChanged(this, null);



                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure from opening the workbook to filling the grid ends here; the flag
                // tells RestaurarEstadoImportacion whether BeginUpdate and the handler detach had
                // already happened.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Pesada, gvResultadosDeBusqueda_Pesada, gvResultadosDeBusqueda_Pesada_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads a semicolon-separated .sw file line by line, keeps only records whose first field
        /// is "13", and builds a VM_CargasPesada from fixed field positions; the rest mirrors the
        /// Excel import, validating the list and appending it to the grid.
        /// </summary>
        public async Task ImportarSW_Pesada()
        {
            bool enActualizacion = false;
            string ruta = "" ;
            string line = "";
            double peso = 0d;
            // rp and peso are reset for each line, so a line with no identifier is skipped and one
            // with no valid weight gets none.
            string rp = "";

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                // The filter only offers files whose names begin with "Pes" and end in ".sw".
                openfile1.Filter = "Archivos de Pesadas (Pes*.sw)|Pes*.sw";
                openfile1.Title = "Seleccione el archivo de Pesadas";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        listaImportada_Pesada = new List<VM_CargasPesada>();
                        listaImportada_Pesada.Clear();

                        gcResultadosDeBusqueda_Pesada.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda_Pesada.FocusedRowChanged -= gvResultadosDeBusqueda_Pesada_FocusedRowChanged;

                        // The file is decoded with Encoding.Default rather than being detected
                        // from its content, so text fields depend on that encoding.
                        using (var reader = new StreamReader(ruta, Encoding.Default))
                        {

                            while ((line = reader.ReadLine()) != null)
                            {
                                // Positions used: 1 to 3 identifiers, 4 date, 5 Peso, 6 Accion, 7
                                // Rechazo, 8 Responsable, 9 Observaciones, 10 a selector. A "13"
                                // record therefore needs at least 11 fields; a shorter one throws
                                // and stops the whole import in the catch, which shows that line.
                                string[] fields = line.Split(';');
                                if (fields[0] == "13")
                                {
                                    rp = "";
                                    peso = 0d;
                                    // Field 1 is used untrimmed, fields 2 and 3 trimmed, and a
                                    // field 3 of "0" counts as no identifier. A record with fields
                                    // 1 and 2 empty and field 3 "0" leaves rp empty and is skipped
                                    // without any message.
                                    if (fields[1] != "") { rp = fields[1]; }
                                    else if (fields[2] != "") { rp = fields[2].Trim(); }
                                    else if (fields[3] != "" && fields[3] != "0") { rp = fields[3].Trim(); }
                                    if (rp == "") continue;

                                    if (fields[5] != null && fields[5] != "")
                                    {
                                        // The weight is parsed with the current culture's number
                                        // format; text that does not parse leaves peso at 0, which
                                        // is not reported as an error.
                                        if (double.TryParse(fields[5], out double ccValue))
                                        {
                                            peso = ccValue;
                                        }
                                    }

                                    

                                    VM_CargasPesada entidad = new VM_CargasPesada();

                                    entidad.RP = rp;
                                    // The date must be exactly dd/MM/yyyy; any other form throws,
                                    // ending the import and reporting this line.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    // Only a positive weight is stored, so a missing, zero or
                                    // unparsable value leaves Peso at the entity's default.
                                    if (peso > 0) entidad.Peso = peso;

                                    // A selector of 1 stores field 7 as Rechazo; any other number,
                                    // or an empty selector, stores field 6 as Accion. A
                                    // non-numeric selector makes int.Parse throw and stops the
                                    // import.
                                    if (fields[10] != null && fields[10] != "")
                                    {
                                        if (int.Parse(fields[10]) == 1) entidad.Rechazo = fields[7].Trim();
                                        else entidad.Accion = fields[6].Trim();
                                    }
                                    else entidad.Accion = fields[6].Trim();

                                    entidad.Responsable = fields[8].Trim();
                                    entidad.Observaciones = fields[9].Trim();
                                    entidad.Estado = 0;

                                    entidad.OrigenCargaId = 5;

                                    // No 1900 date test is needed here, since ParseExact either
                                    // yields a real date or throws.
                                    if (ValidaBuscarEnLista_Pesada(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }


                                    listaImportada_Pesada.Add(entidad);
                                }

                            }

                        }

                        // From here the sequence matches the Excel import: validate, point each
                        // row's EntidadOrigen at itself if unset, append to the bound list, then
                        // restore the grid and focus handler.
                        await ValidaCargaPesadaAsync(listaImportada_Pesada);


                        BindingList<VM_CargasPesada> listVM = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;

                        foreach (VM_CargasPesada entidadOrigen in listaImportada_Pesada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);


                        }

                        InicializarEstadoDeColumnas_Pesada();
                        gvResultadosDeBusqueda_Pesada.FocusedRowChanged += gvResultadosDeBusqueda_Pesada_FocusedRowChanged;
                        gcResultadosDeBusqueda_Pesada.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_Pesada_FocusedRowChanged(this, null);

                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Pesada, gvResultadosDeBusqueda_Pesada, gvResultadosDeBusqueda_Pesada_FocusedRowChanged, enActualizacion);
                // line still holds the last line read, so for parse and index errors inside the
                // loop the message shows the offending record.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }

        /// <summary>
        /// Removes every Pesada of load idCarga and the lot changes that load made, inside a
        /// database transaction, then deletes the load row if it is left empty or sets its Visible
        /// to 1 otherwise. Returns true on success and false on any error, after logging it.
        /// </summary>
        private async Task<bool> EliminarEntidad_Pesada()
        {
            // Cuando la carga se borra por completo
            try
            {
                using (CDatos.Model bdatos = new CDatos.Model())
                {
                    using (var transaction = bdatos.Database.BeginTransaction())
                    {
                        try
                        {
                            System.Diagnostics.Trace.TraceInformation("Iniciando EliminarCargaPesada..." + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login + " Establecimiento" + Negocio.Clases.RepositorioParametros.EstablecimientoActual.Nombre);

                            // If the load is not found, the method returns false before any
                            // change; the transaction is disposed without a commit.
                            CDatos.DataModel.Carga carga = bdatos.Cargas.Find(idCarga);

                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                System.Diagnostics.Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Log el ID de la carga
                            System.Diagnostics.Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");

                            // Obtener las pesadas con el CargaId de la carga
                            var pesadasABorrar = bdatos.Pesadas.Where(a => a.CargaId == idCarga).ToList();

                            // Log la cantidad de pesadas encontradas
                            System.Diagnostics.Trace.TraceInformation($"Se encontraron {pesadasABorrar.Count} pesadas a borrar.");

                            // Borrar las pesadas
                            bdatos.Pesadas.RemoveRange(pesadasABorrar);

                            System.Diagnostics.Trace.TraceInformation("Eliminando acciones realacionadas");
                            // Eliminar Loteos
                            var loteosABorrar = new List<CDatos.DataModel.EventoCambioLote>();
                            // A lot change made by this load is removed only while it is still the
                            // animal's latest change by Fecha. If the animal got a later change
                            // from another load, this one stays, so the animal's current lot is
                            // not rolled back past newer history.
                            var loteosPorAnimal = bdatos.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                            foreach (var loteo in loteosPorAnimal)
                            {
                                var uloteo = bdatos.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null && uloteo.CambioLoteId == loteo.CambioLoteId)
                                {
                                    loteosABorrar.Add(loteo);
                                }
                            }
                            bdatos.CambiosLote.RemoveRange(loteosABorrar);


                            // The commit covers both the Pesada removals and the lot-change
                            // removals together.
                            await bdatos.SaveChangesAsync();
                            transaction.Commit();

                            // Closes the wait form; nothing in this method opens it.
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                            // CargaVacia decides whether the load row itself is deleted or kept
                            // with Visible set to 1.
                            if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            {
                                System.Diagnostics.Trace.TraceInformation("La Carga está vacía. Eliminando carga...");

                                CDatos.DataModel.Carga cargaABorrar = bdatos.Cargas.Where(c => c.CargaId == idCarga).FirstOrDefault();

                                if (cargaABorrar != null) { bdatos.Cargas.Remove(cargaABorrar); }
                            }
                            else
                            {
                                System.Diagnostics.Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");

                                CDatos.DataModel.Carga cargaABorrar = bdatos.Cargas.Where(c => c.CargaId == idCarga).FirstOrDefault();

                                if (cargaABorrar != null)
                                {

                                    cargaABorrar.Visible = 1;

                                    bdatos.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }

                            }


                            // This save runs after the commit, so deleting or updating the load
                            // row is not part of the transaction that removed its Pesadas and lot
                            // changes.
                            bdatos.SaveChanges();

                            
                            System.Diagnostics.Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;


                            return true;

                        }
                        catch (Exception e)
                        {
                            // Any error inside the transaction block rolls back and returns false;
                            // the log text is the same as in the outer handler.
                            transaction.Rollback();
                            System.Diagnostics.Trace.TraceError("Error en GuardarCargaDescarte: " + e.Message);
                            return false;
                        }
                    }
                }


            }
            catch (Exception e)
            {

                // Reached when creating the data context or starting the transaction fails, before
                // any change is made.
                System.Diagnostics.Trace.TraceError("Error en GuardarCargaDescarte: " + e.Message);
                return false;
            }

        }

        
        /// <summary>
        /// Runs on any click in the partial Pesada grid; the focused row's EntidadOrigen is read,
        /// and the remove-partial button is enabled.
        /// </summary>
        private void gridControlParcial_Pesada_Click(object sender, EventArgs e)
        {
            dynamic row = null;
            // The focused row is taken as a VM_CargasPesada. With no focused row, row stays null.
            row = ((VM_CargasPesada)gvParcial_Pesada.GetFocusedRow())?.EntidadOrigen;

            // The button is enabled on every click, even when no row is focused.
            this.sbEliminarParcial.Enabled = true;
        }
        /// <summary>
        /// Adds a row-count footer to the first visible column of the Descarte grid, widens that
        /// column to 250 and left-aligns its footer text. With no visible columns nothing is added.
        /// </summary>
        private void PonerTotales_Descarte()
        {

            if (gvResultadosDeBusqueda_Descarte.VisibleColumns.Count > 0)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = gvResultadosDeBusqueda_Descarte.VisibleColumns[0];

                DevExpress.XtraGrid.GridColumnSummaryItem gc = new DevExpress.XtraGrid.GridColumnSummaryItem();
                // Existing summaries on the column are cleared first, so repeated calls leave a
                // single count item.
                gvResultadosDeBusqueda_Descarte.Columns[col.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_Descarte.Columns[col.AbsoluteIndex].Width = 250;
                gc.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gc.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";



                gvResultadosDeBusqueda_Descarte.Columns[col.AbsoluteIndex].Summary.Add(gc);

                // The handler captures col, so it aligns the footer of the column that was first
                // when this call ran; each call subscribes one more handler.
                gvResultadosDeBusqueda_Descarte.CustomDrawFooterCell += ((object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e) =>
                {

                    if (e.Column == gvResultadosDeBusqueda_Descarte.Columns[col.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }

                });

                gvResultadosDeBusqueda_Descarte.OptionsView.ShowFooter = true;
            }

        }
        /// <summary>
        /// Moves the Descarte bulk flow to the detail page once the load date is set and accepted
        /// by ValidarFecha, loading the selected animals and resetting the partial list.
        /// </summary>
        private void SiguienteMasivo_Descarte()
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            // With no date entered the method does nothing, and since the error was cleared above
            // no message is shown either.
            if (this.deFechaCarga.EditValue != null && this.deFechaCarga.Text != "")
            {
                if (!Negocio.Clases.Validaciones.ValidarFecha(this.deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                }
                else
                {
                    // When agregaRango is false the earlier detail rows are replaced; when true
                    // the selected animals are added to them.
                    if (!agregaRango) listaEntidades_Descarte.Clear();

                    IncluirAnimalesSeleccionados_Descarte();
                    tnpDetalle.PageVisible = true;
                    tnpCargaIndividual.PageVisible = false;
                    tnpCargaMasiva.PageVisible = false;
                    tabPane1.SelectedPage = tnpDetalle;
                    this.rbTodos.Enabled = false;
                    this.rbConError.Enabled = false;
                    estaEditando = true;

                    // agregaRango is reset so the next pass replaces the rows again unless it is
                    // set once more.
                    agregaRango = false;
                    listaEntidadesParciales_Descarte.Clear();
                    // Setting the data source to null and back makes the partial grid bind again
                    // to the now empty list.
                    gridControlParcial_Descarte.DataSource = null;
                    gridControlParcial_Descarte.DataSource = listaEntidadesParciales_Descarte;
                    PonerTotales_Descarte();
                }
            }
        }

    }
}
