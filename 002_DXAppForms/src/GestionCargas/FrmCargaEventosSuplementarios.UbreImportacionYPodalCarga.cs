/*
 * Handles udder (Ubre) event loads and part of the foot (Podal) workflow on the event-load form.
 * Udder events can be imported from an .xlsx sheet or from a semicolon-separated .sw text file,
 * and a udder load can be deleted from the database. Both imports run the same sequence: show the
 * wait form, disable the form, suspend the results grid and detach its FocusedRowChanged handler,
 * build VM_CargasUbre rows, validate them as a batch, append them to the BindingList behind
 * listaEntidades_Ubre, then reattach the handler, end the grid update and raise the handler once
 * by hand. On failure, RestaurarEstadoImportacion gets the enActualizacion flag so it knows
 * whether a BeginUpdate is still open. The Podal methods read the mass-load controls, fill the
 * detail grid, add its footer totals, and move entidadPrincipal_Podal into the individual controls
 * and back out.
 */
using CDatos;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Globalization;
using SystemIO = System.IO;
using Encoding = System.Text.Encoding;
using DXApp.Forms.Configuracion;
#pragma warning disable 0168, 0169, 0219, 0414, 1591, 1592, 1573

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        /// <summary>
        /// Reads the first worksheet: row 1 holds the header names, and each row from 2 to
        /// EndRowIndex becomes one event. Cancelling the dialog does nothing. Columns are found by
        /// header text, so the sheet's column order does not matter.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Ubre()
        {
            // True only while BeginUpdate is open without its matching EndUpdate, so the catch
            // block can close the update exactly once.
            bool enActualizacion = false;
            string ruta = "";
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Guards against an empty path even after the user presses OK.
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);
                        var propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        // Header texts in sheet order, so list index k matches sheet column k+1. A
                        // header that is missing gives FindIndex -1, and adding 1 turns that into
                        // column 0.
                        var columnas = new List<string>();
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;
                        // A new list for each run means duplicate and batch checks only see rows
                        // from this file, not rows from an earlier import.
                        listaImportada_Ubre = new List<VM_CargasUbre>();
                        listaImportada_Ubre.Clear();
                        gcResultadosDeBusqueda_Ubre.BeginUpdate();
                        enActualizacion = true;
                        // Detached so that adding many rows does not run the focus handler once
                        // per row. It is reattached near the end of the success path, and by
                        // RestaurarEstadoImportacion on failure.
                        gvResultadosDeBusqueda_Ubre.FocusedRowChanged -= gvResultadosDeBusqueda_Ubre_FocusedRowChanged;
                        var columnasACargar = this.gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            var entidad = new VM_CargasUbre();
                            // The animal identifier comes from the first non-empty column in the
                            // order Caravana, Trazabilidad, IdentificadorElectronico. For example,
                            // an empty Caravana and a Trazabilidad of "AR123" give RP "AR123". If
                            // all three are empty, RP keeps its default.
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            // Fecha is read as a DateTime. The check below treats 1 January 1900
                            // as a missing date.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            entidad.Diagnostico = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Diagnostico") + 1);

                            // Marks the row as coming from the Excel import. The .sw import uses 5
                            // and the mass Podal selection uses 2.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // The date check runs before the duplicate check, so each row records
                            // at most one of these errors: CodigoValidacion 1 with Validacion
                            // "Error".
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_Ubre(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // Rows that fail a check are still added, so they appear in the grid
                            // flagged rather than being dropped.
                            listaImportada_Ubre.Add(entidad);


                        }
                        // Batch validation runs once, after every row has been parsed.
                        await ValidaCargaUbreAsync(listaImportada_Ubre);
                        // listaEntidades_Ubre must be a BindingList<VM_CargasUbre>, or the cast
                        // throws and the catch handles it. New rows are appended after any rows
                        // already loaded.
                        BindingList<VM_CargasUbre> listVM = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                        foreach (VM_CargasUbre entidadOrigen in listaImportada_Ubre)
                        {
                            // New rows have no stored origin, so each row points to itself. Code
                            // that reads EntidadOrigen, such as the partial-grid click handler,
                            // then gets a non-null value.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        InicializarEstadoDeColumnas_Ubre();
                        gvResultadosDeBusqueda_Ubre.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Ubre_FocusedRowChanged);
                        // EndUpdate must pair with the BeginUpdate above. If an exception skips
                        // it, the catch ends the update.
                        gcResultadosDeBusqueda_Ubre.EndUpdate();
                        // Cleared right after EndUpdate so that a later exception does not make
                        // the catch end the update a second time.
                        enActualizacion = false;
                        // Called once by hand with null arguments, because the handler was
                        // detached while rows were added. The handler must accept a null
                        // EventArgs.
                        gvResultadosDeBusqueda_Ubre_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();

                    }
                }
            }
            catch (Exception ex)
            {
                // Undoes the grid state that was changed before the failure, using enActualizacion
                // to decide whether EndUpdate is still owed.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Ubre, gvResultadosDeBusqueda_Ubre, gvResultadosDeBusqueda_Ubre_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imports a text file where each line is split on ';' and only lines whose first field is
        /// "9" are used. Fields 1 to 3 hold identifiers, 4 the date (dd/MM/yyyy), 5 the medication,
        /// 6 the diagnosis, 7 the action or rejection text, 8 its flag, 9 the CC, 10 the person
        /// responsible and 11 the notes. A type-9 line with fewer than 12 fields throws, and the
        /// whole import stops.
        /// </summary>
        public async Task ImportarSW_Ubre()
        {
            bool enActualizacion = false;
            string ruta = "";
            // Declared outside the try so the error message can show the line that was being read
            // when the failure happened.
            string line = "";

            // rp and cc are reset for each event line. A line with no identifier is skipped, and a
            // CC value that does not parse leaves cc at 0.
            double cc = 0;
            string rp = "";
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Patología de Ubre (Ubr*.sw)|Ubr*.sw";
                openfile1.Title = "Seleccione el archivo de Patología de Ubre";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;
                        listaImportada_Ubre = new List<VM_CargasUbre>();
                        listaImportada_Ubre.Clear();
                        gcResultadosDeBusqueda_Ubre.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda_Ubre.FocusedRowChanged -= gvResultadosDeBusqueda_Ubre_FocusedRowChanged;
                        var columnasACargar = this.gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();
                        // Encoding.Default is the system's active code page on .NET Framework, so
                        // accented text depends on the machine running the import.
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                string[] fields = line.Split(';');

                                if (fields[0] == "9") //Evento (si es diferente de 9 => no se importa)
                                {
                                    rp = "";
                                    cc = 0;
                                    // Field 1 is used as it stands, while fields 2 and 3 are
                                    // trimmed, and field 3 is ignored when it is "0". Example:
                                    // ";;ABC ;0" with fields 1 empty gives rp "ABC".
                                    if (fields[1] != "") rp = fields[1]; else if (fields[2] != "") rp = fields[2].Trim(); else if (fields[3] != "" && fields[3] != "0") rp = fields[3].Trim();
                                    if (rp == "") continue;
                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        // double.TryParse uses the current culture, so whether
                                        // "3,5" or "3.5" is accepted depends on the machine's
                                        // regional settings.
                                        double ccValue;
                                        // An unparsable CC is ignored instead of raising an error,
                                        // which leaves cc at 0.
                                        if (double.TryParse(fields[9], out ccValue))
                                            cc = ccValue;
                                    }
                                    VM_CargasUbre entidad = new VM_CargasUbre();
                                    entidad.RP = rp;
                                    // Any other date format throws FormatException. Rows parsed
                                    // before that line stay in listaImportada_Ubre but are never
                                    // added to the grid, because the exception skips the append
                                    // step.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    entidad.Medicamento = fields[5].Trim();
                                    entidad.Diagnostico = fields[6].Trim();

                                    // A flag of 1 means field 7 is a rejection. Any other integer,
                                    // or an empty flag, means it is an action. For example,
                                    // "Descarte;1" gives Rechazo "Descarte". A non-numeric flag
                                    // makes int.Parse throw and aborts the import.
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
                                    // Identifies the .sw source, as opposed to 4 for Excel.
                                    entidad.OrigenCargaId = 5;
                                    // Only the duplicate check runs here, because ParseExact has
                                    // already rejected bad dates.
                                    if (ValidaBuscarEnLista_Ubre(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    listaImportada_Ubre.Add(entidad);
                                }
                            }
                        }

                        await ValidaCargaUbreAsync(listaImportada_Ubre);
                        BindingList<VM_CargasUbre> listVM = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                        foreach (VM_CargasUbre entidadOrigen in listaImportada_Ubre)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        InicializarEstadoDeColumnas_Ubre();
                        gvResultadosDeBusqueda_Ubre.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Ubre_FocusedRowChanged);
                        gcResultadosDeBusqueda_Ubre.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_Ubre_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();

                    }
                }
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Ubre, gvResultadosDeBusqueda_Ubre, gvResultadosDeBusqueda_Ubre_FocusedRowChanged, enActualizacion);
                // Shows the offending line together with the full exception text, including the
                // stack trace.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }

        /// <summary>
        /// Deletes every Ubres row of idCarga inside a transaction and commits. It then either
        /// removes the Carga, if Validaciones.CargaVacia reports it empty, or sets its Visible to
        /// 1. Returns false when the Carga is not found or any exception occurs, and true
        /// otherwise.
        /// </summary>
        private async Task<bool> EliminarEntidad_Ubre()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (Model d = new Model())
                {
                    using (var transaction = d.Database.BeginTransaction())
                    {
                        try
                        {
                            // Dereferences UsuarioActual and EstablecimientoActual, so both must
                            // be set before this runs.
                            Trace.TraceInformation("Iniciando EliminarCargaUbre..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);


                            var carga = d.Cargas.Find(this.idCarga);

                            // Nothing has been changed yet. Disposing the uncommitted transaction
                            // leaves the database untouched.
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }
                            var ubresABorrar = d.Ubres.Where(a => a.CargaId == idCarga).ToList();

                            Trace.TraceInformation(string.Format("Eliminando carga con ID: {0}", idCarga));
                            Trace.TraceInformation(string.Format("Se encontraron {0} ubres a borrar.", ubresABorrar.Count));



                            // RemoveRange only marks the rows. They are deleted by the
                            // SaveChangesAsync that follows.
                            d.Ubres.RemoveRange(ubresABorrar);
                            Trace.TraceInformation("Eliminando acciones realacionadas");


                            await d.SaveChangesAsync();
                            transaction.Commit();
                            // The wait form closes once the udder rows are committed, before the
                            // Carga itself is updated.
                            SplashScreenManager.CloseForm();



                            // Checked after Commit, so the udder rows are already gone when
                            // emptiness is decided.
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaABorrar = d.Cargas.FirstOrDefault(c => c.CargaId == this.idCarga);
                                if (cargaABorrar != null)
                                {
                                    d.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaABorrar = d.Cargas.FirstOrDefault(c => c.CargaId == this.idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    d.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }

                            // This save runs after Commit, outside the transaction. If it fails,
                            // the method returns false with the udder rows already deleted.
                            await d.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");

                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            Trace.TraceError("Error en EliminarCargaUbre: " + e.Message);
                            // An exception before Commit leaves the transaction uncommitted, and
                            // EF rolls it back when the using block disposes it.
                            return false;
                        }
                    }

                }

            }
            catch (Exception e)
            {
                Trace.TraceError("Error en EliminarCargaUbre: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Enables the partial-delete button once the focused row is a VM_CargasUbre. With no
        /// focused row, or a row of another type, the button keeps its current state.
        /// </summary>
        private void gridControlParcial_Ubre_Click(object sender, EventArgs e)
        {
            object entidadOriginalSeleccionada = null; ;

            var filaSeleccionada = this.gvParcial_Ubre.GetFocusedRow() as VM_CargasUbre;
            if (filaSeleccionada == null) return;
            entidadOriginalSeleccionada = filaSeleccionada.EntidadOrigen;
            sbEliminarParcial.Enabled = true;
        }

        /// <summary>
        /// Adds a Count summary, shown as "Total: n", to the footer of the first visible column,
        /// widens that column to 250 and aligns its footer text to the left. Does nothing when no
        /// column is visible.
        /// </summary>
        private void PonerTotales_Podal()
        {
            // Asegúrate de que al menos hay una columna
            if (gvResultadosDeBusqueda_Podal.VisibleColumns.Count > 0)
            {
                //Tomo la primera columna visible
                GridColumn firstColumn = gvResultadosDeBusqueda_Podal.VisibleColumns[0];
                var c = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking several Count items on the
                // same column.
                gvResultadosDeBusqueda_Podal.Columns[firstColumn.AbsoluteIndex].Summary.Clear();

                gvResultadosDeBusqueda_Podal.Columns[firstColumn.AbsoluteIndex].Width = 250; // Ajusta el ancho según lo necesario

                c.SummaryType = DevExpress.Data.SummaryItemType.Count;  // Tipo de resumen, aquí "Count"
                c.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";  // Formato del texto a mostrar
                gvResultadosDeBusqueda_Podal.Columns[firstColumn.AbsoluteIndex].Summary.Add(c);

                // Subscribe to the CustomDrawFooterCell event to ensure the cell is drawn with left alignment
                gvResultadosDeBusqueda_Podal.CustomDrawFooterCell += (sender, e) =>
                {
                    if ((e.Column == gvResultadosDeBusqueda_Podal.Columns[firstColumn.AbsoluteIndex]))
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Podal.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Moves from the mass-load page to the detail page after checking the load date. An empty
        /// date does nothing, and a date later than today shows an error and stops.
        /// </summary>
        private void SiguienteMasivo_Podal()
        {
            // Clears any earlier error so a corrected date no longer shows the old message.
            dxErrorProvider.SetError(deFechaCarga, "");

            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    return;
                }
                // agregaRango true keeps the rows already loaded and appends to them. It is reset
                // to false below, so the next call replaces the rows unless the flag is set again.
                if (!agregaRango) listaEntidades_Podal.Clear();
                IncluirAnimalesSeleccionados_Podal();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                rbTodos.Enabled = false;
                rbConError.Enabled = false;
                estaEditando = true;
                agregaRango = false;

                // Limpia el gridControlParcial_Podal
                listaEntidadesParciales_Podal.Clear();
                // Setting DataSource to null and back forces the grid to rebind to the cleared
                // list.
                gridControlParcial_Podal.DataSource = null;
                gridControlParcial_Podal.DataSource = listaEntidadesParciales_Podal;
                PonerTotales_Podal();
            }
        }

        

        /// <summary>
        /// Builds one VM_CargasPodal for each selected row of gridView1, using the values typed in
        /// the mass-load control. It skips animals that already have an event on the same date,
        /// validates the new rows, and appends them to listaDeEntidadesGenerica, which must be a
        /// BindingList&lt;VM_CargasPodal&gt;. Any exception discards the whole batch and shows a
        /// message.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Podal(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<VM_CargasPodal> listEntidades = new List<VM_CargasPodal>();
                
                BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)listaDeEntidadesGenerica;

                string rp = null;
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        // Every row in gridView1 must be a VM_Animal whose origin is an
                        // Animal, or the casts throw and the catch drops the whole batch.
                        object fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                        if (fila != null)
                        {
                            VM_CargasPodal entidad = new VM_CargasPodal();
                            CDatos.DataModel.Animal filaSeleccionada = (CDatos.DataModel.Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;
                            // Each lookup copies its display text and parses EditValue as the id.
                            // Non-empty text with a null or non-numeric EditValue throws, and the
                            // catch drops the batch.
                            if (ucCargaPodalMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaPodalMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(ucCargaPodalMasivo.sleResponsable.EditValue.ToString());
                            }
                            if (ucCargaPodalMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = ucCargaPodalMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(ucCargaPodalMasivo.sleAccion.EditValue.ToString());
                            }
                            if (ucCargaPodalMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = ucCargaPodalMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(ucCargaPodalMasivo.sleMedicamento.EditValue.ToString());
                            }
                            if (ucCargaPodalMasivo.sleDiagnosticos.Text != "")
                            {
                                entidad.Diagnostico = ucCargaPodalMasivo.sleDiagnosticos.Text;
                                entidad.DiagnosticoId = int.Parse(ucCargaPodalMasivo.sleDiagnosticos.EditValue.ToString());
                            }
                            if (ucCargaPodalMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = ucCargaPodalMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaPodalMasivo.sleRechazo.EditValue.ToString());
                            }
                            // Parsed from the editor text with the current culture, so the decimal
                            // separator has to match the machine's settings.
                            if (ucCargaPodalMasivo.seCondicionCorporal.EditValue != null) entidad.CC = double.Parse(ucCargaPodalMasivo.seCondicionCorporal.Text);
                            // Only the date part is kept, so duplicates are compared by day.
                            entidad.Fecha = ucCargaPodalMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones = ucCargaPodalMasivo.meNotas.Text;
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;
                            // Rows already present for the same RP and date are dropped without
                            // notice, unlike the Ubre imports, which keep such rows and mark them
                            // with an error.
                            if (!listEntidades.Contains(entidad))
                                if (!BuscarEnLista_Podal(entidad.RP, entidad.Fecha))
                                    listEntidades.Add(entidad);
                        }
                    }
                }
                // Only the rows built in this call are validated. Rows already in the grid are not
                // checked again.
                await ValidaCargaPodalAsync(listEntidades);
                foreach (VM_CargasPodal entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }
                // Refreshes the view, then rebinds the grid to the same list so the appended rows
                // show up.
                gcResultadosDeBusqueda_Podal.RefreshDataSource();
                gcResultadosDeBusqueda_Podal.DataSource = null;
                gcResultadosDeBusqueda_Podal.DataSource = listVM;
                gvResultadosDeBusqueda_Podal.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al agregar los animales seleccionados: " + ex.Message);
            }
        }
        /// <summary>
        /// Public entry point that prepares the form for a Podal load.
        /// </summary>
        public void PrepararParaCargaPodal()
        {
            ConfiguraCargaPodal();
        }
        /// <summary>
        /// Sets the title and locks the event selector to the event type whose ValorReferencia is
        /// 16. For a new load, it resolves idCarga from the load date and the current
        /// establishment. It then loads the animal filter and disables the individual control and
        /// the add button.
        /// </summary>
        private void ConfiguraCargaPodal()
        {
            lcTitulo.Text = "Patología Podal";
            var indexEvento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 16).FirstOrDefault();
            // If no event type has ValorReferencia 16, the selector stays editable and unset.
            if (indexEvento != null)
            {
                sleEvento.EditValue = indexEvento.Id;
                sleEvento.ReadOnly = true;
            }

            // deFechaCarga must already hold the load date, because the load lookup uses it.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            using (Model d = new Model())
            {
                // The context is disposed right after the query, so filtro is used from then on as
                // a detached entity.
                filtro = d.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }
            ucCargaPodal.Enabled = false;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Copies entidadPrincipal_Podal into the individual-load controls. Both
        /// entidadPrincipal_Podal and the bovino found by BuscarAnimal must be non-null, or the
        /// AnimalId assignment throws.
        /// </summary>
        private void CargarEntidadEnControles_Podal()
        {
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();
            entidadPrincipal_Podal.AnimalId = bovino.AnimalId;
            // Written again after BuscarAnimal, so the field shows rp no matter what BuscarAnimal
            // left in it.
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            ucCargaPodal.deFecha.EditValue = entidadPrincipal_Podal.Fecha;
            // Each nullable id is copied only when present. When an id is absent, that editor
            // keeps its current value.
            if (entidadPrincipal_Podal.ResponsableId.HasValue) ucCargaPodal.sleResponsable.EditValue = entidadPrincipal_Podal.ResponsableId.Value;
            if (entidadPrincipal_Podal.MedicamentoId.HasValue) ucCargaPodal.sleMedicamento.EditValue = entidadPrincipal_Podal.MedicamentoId.Value;
            if (entidadPrincipal_Podal.DiagnosticoId.HasValue) ucCargaPodal.sleDiagnosticos.EditValue = entidadPrincipal_Podal.DiagnosticoId.Value;
            // The action and rejection ids are reached through navigation properties, and both
            // levels are null-checked.
            if (entidadPrincipal_Podal.AccionASeguir != null && entidadPrincipal_Podal.AccionASeguir.Accion != null) ucCargaPodal.sleAccion.EditValue = entidadPrincipal_Podal.AccionASeguir.Accion.AccionId;
            if (entidadPrincipal_Podal.AccionRechazo != null && entidadPrincipal_Podal.AccionRechazo.Rechazo != null) ucCargaPodal.sleRechazo.EditValue = entidadPrincipal_Podal.AccionRechazo.Rechazo.RechazoId;
            ucCargaPodal.seCondicionCorporal.EditValue = entidadPrincipal_Podal.CondicionCorporal;
            ucCargaPodal.meNotas.Text = entidadPrincipal_Podal.Observaciones;
        }
        /// <summary>
        /// Resets both Podal controls and drops the current entity and animal.
        /// CargarEntidadEnControles_Podal cannot run again until entidadPrincipal_Podal and bovino
        /// are set anew.
        /// </summary>
        private void LimpiarControles_Podal()
        {
            ucCargaPodal.LimpiarControles();
            ucCargaPodalMasivo.LimpiarControles();
            entidadPrincipal_Podal = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_Podal(false);
        }
    }
}
