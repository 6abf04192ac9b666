/*
 * Backs the descarte and destete tabs of the daily events load form. The two descarte imports
 * share one pattern. A file is picked, the wait form is shown, the form is disabled, the grid
 * update is started and the focus handler is detached. Each row is parsed into a VM_CargasDescarte
 * and given a local check, the whole batch goes through ValidaCargaDescarteAsync, and the rows are
 * appended to listaEntidades_Descarte before everything is restored. Failures go through
 * RestaurarEstadoImportacion. EliminarEntidad_Descarte deletes the descartes and pesadas of the
 * load idCarga in a transaction, then hides or removes the load and recomputes animal indicators.
 * The destete region builds rows from animals selected in gridView1 and moves the form to its
 * detail tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using SpreadsheetLight;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraBars.Ribbon;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : RibbonForm
    {
        /// <summary>
        /// Colours each descarte row from its ErrorValidacion text and then its Estado. Estado is
        /// checked second, so it overrides the validation colour: a row reading "Insertado" with
        /// Estado "1" ends up Gainsboro, not dark green.
        /// </summary>
        private void gvResultadosDeBusqueda_Descarte_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Group rows and other special rows have negative handles, so only data rows are
            // coloured here.
            if (e.RowHandle >= 0)
            {
                // The comparisons are on display text. An empty value leaves the row with the
                // view's normal appearance.
                string validacion = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (validacion != "")
                {
                    // The match ignores case, so "OK" and "ok" both take the plain white style.
                    if (validacion.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        // HighPriority lets these colours take precedence over the view's other
                        // row appearances; each branch sets it for that reason.
                        e.HighPriority = true;
                    }
                    else if (validacion.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (validacion.ToLower().StartsWith("advertencia"))
                    {
                        // Any text that begins with "advertencia" counts as a warning, whatever
                        // follows, so the ValidaCarga methods can append details.
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        // Any other non-empty text, such as "Error en Fecha del Evento", is
                        // treated as an error and drawn red.
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }

                // Estado is compared as display text, so only a value shown exactly as "1" greys
                // the row out.
                string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }

                GridView GridView = sender as GridView;
                if (GridView == null)
                    return;
                if (e.RowHandle >= 0 || GridView.GroupCount == 0)
                    return;
                Hashtable summaryValues = GridView.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem colSummaryItem = GridView.GroupSummary[0];
                int value = Convert.ToInt32(summaryValues[colSummaryItem]);
            }
        }

        /// <summary>
        /// Imports descartes from an .xlsx file whose first row holds column headers matched by
        /// exact name. Rows are appended to the existing grid list rather than replacing it. A
        /// cancelled dialog does nothing.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Descarte()
        {
            string ruta = "";
            bool enActualizacion = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                // Nothing is disabled or started before the user confirms a file, so cancelling
                // needs no cleanup.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        SLDocument sl = new SLDocument(ruta);
                        // EndRowIndex counts the header row as well. A sheet with 25000 data rows
                        // therefore has EndRowIndex 25001 and is rejected.
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        if (ultimafila > 25000)
                        {
                            // The wait form is already open here. CloseForm(false) closes it
                            // without throwing if it has already gone.
                            SplashScreenManager.CloseForm(false);
                            MessageBox.Show("El límite de filas para importar es 25000, Divida el archivo y vuelva a importarlo...", "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // Header names are read from row 1, cells 1 to EndColumnIndex. Later
                            // lookups use FindIndex, which is zero-based, plus 1 because
                            // SpreadsheetLight columns are one-based. For example, "Fecha" at list
                            // index 3 is read from column 4.
                            List<string> columnas = new List<string>();
                            for (int i = 1; i <= ultimaColumna; i++)
                            {
                                columnas.Add(sl.GetCellValueAsString(1, i));
                            }

                            // Disabling the form keeps the user from editing the grid while rows
                            // are built. The catch path re-enables it through
                            // RestaurarEstadoImportacion.
                            Cursor.Current = Cursors.WaitCursor;
                            this.Enabled = false;
                            listaImportada_Descarte = new List<VM_CargasDescarte>();
                            listaImportada_Descarte.Clear();

                            // BeginUpdate suppresses repaints while many rows are appended.
                            // enActualizacion is set right after it, so the catch calls EndUpdate
                            // only when this call actually happened.
                            gcResultadosDeBusqueda_Descarte.BeginUpdate();
                            enActualizacion = true;
                            // Detaching the focus handler keeps each appended row from firing it.
                            // It is reattached and invoked once after EndUpdate.
                            gvResultadosDeBusqueda_Descarte.FocusedRowChanged -= gvResultadosDeBusqueda_Descarte_FocusedRowChanged;

                            var columnasACargar = gvResultadosDeBusqueda_Descarte.VisibleColumns
                                                       .Select(c => c.FieldName)
                                                       .ToArray();

                            // Data starts at row 2, under the header row. Each sheet row yields
                            // one entity, including rows whose identifier cells are all empty.
                            for (int i = 2; i <= ultimafila; i++)
                            {
                                VM_CargasDescarte entidad = new VM_CargasDescarte();

                                
                                // The identifier is taken from the first non-empty of Caravana,
                                // Trazabilidad and IdentificadorElectronico, in that order. A row
                                // with only Trazabilidad filled gets that value as RP.
                                if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)!="")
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
                                
                                    entidad.Motivo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Motivo") + 1);
                                    entidad.Tipo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Tipo") + 1);
                                    // The date is read as a DateTime. Its date part is compared
                                    // below against a sentinel date to detect a missing or
                                    // unreadable date.
                                    entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                                    entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                                    entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                                    // Peso is read as a double from the Peso column.
                                    entidad.Peso = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "Peso") + 1);

                                    // Rows from this import get origin 4, where the .sw import
                                    // uses 5. The value is kept on each entity with Estado 0.
                                    entidad.OrigenCargaId = 4;
                                    entidad.Estado = 0;

                                    // A row failing the date test is marked with CodigoValidacion
                                    // 1 and is not checked for duplicates. It is still added to
                                    // the list and still passes through ValidaCargaDescarteAsync.
                                    if (entidad.Fecha == null || entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        entidad.ErrorValidacion = "Error en Fecha del Evento";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }               

                                    else if (ValidaBuscarEnLista_Descarte(entidad.RP, entidad.Fecha))
                                    {
                                        // When ValidaBuscarEnLista_Descarte returns true for this
                                        // RP and date, the row is flagged with the same error code
                                        // and text as in the .sw import.
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    // Flagged rows are kept, so the grid shows them in red rather
                                    // than dropping them.
                                    listaImportada_Descarte.Add(entidad);
                                
                            }                            
                            // The batch check runs once over all parsed rows, after the per-row
                            // checks above.
                            await ValidaCargaDescarteAsync(listaImportada_Descarte);
                            // The cast requires listaEntidades_Descarte to be a BindingList of
                            // this type. Any other type throws, and the catch below restores the
                            // form.
                            BindingList<VM_CargasDescarte> listVM = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                            foreach (VM_CargasDescarte entidadOrigen in listaImportada_Descarte)
                            {
                                if (entidadOrigen.EntidadOrigen == null)
                                {
                                    // A row with no EntidadOrigen points at itself, so code that
                                    // reads EntidadOrigen from a grid row, such as the partial
                                    // grid click, gets a non-null value.
                                    entidadOrigen.EntidadOrigen = entidadOrigen;
                                }

                                listVM.Add(entidadOrigen);
                            }                            
                            // Column state is set while updates are still suspended, so it is
                            // applied together with the new rows.
                            InicializarEstadoDeColumnas_Descarte();                            
                            gvResultadosDeBusqueda_Descarte.FocusedRowChanged += gvResultadosDeBusqueda_Descarte_FocusedRowChanged;
                            gcResultadosDeBusqueda_Descarte.EndUpdate();
                            enActualizacion = false;
                            // The handler is called once by hand with null arguments so the
                            // focus-dependent UI reflects the rows just added.
                            gvResultadosDeBusqueda_Descarte_FocusedRowChanged(this, null);
                            SplashScreenManager.CloseForm();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This restore also runs when the failure came before BeginUpdate or before the
                // wait form opened. The flag and CloseForm(false) make that case harmless.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Descarte, gvResultadosDeBusqueda_Descarte, gvResultadosDeBusqueda_Descarte_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Undoes what a failed import left: the grid's update, the detached focus handler, the
        /// disabled form and the wait form.
        /// </summary>
        private void RestaurarEstadoImportacion(GridControl grilla, GridView vista, FocusedRowChangedEventHandler alCambiarFila, bool enActualizacion)
        {
            // enActualizacion is true only between BeginUpdate and the normal EndUpdate, so
            // EndUpdate is called at most once for each BeginUpdate.
            if (enActualizacion) grilla.EndUpdate();
            // Removing and then adding leaves exactly one subscription, whether or not the handler
            // was detached when the failure happened. Removing a delegate that is not subscribed
            // has no effect.
            vista.FocusedRowChanged -= alCambiarFila;
            vista.FocusedRowChanged += alCambiarFila;
            this.Enabled = true;
            Cursor.Current = Cursors.Default;
            // false keeps CloseForm from throwing when the wait form is not open.
            SplashScreenManager.CloseForm(false);
        }
        /// <summary>
        /// Imports descartes from a semicolon-separated .sw file. Only lines whose first field is
        /// "12" become entities; every other line is read and ignored. Rows are appended to the
        /// existing grid list.
        /// </summary>
        public async Task ImportarSW_Descarte()
        {
            string ruta = "";
            string line = "";
            double cc = 0;
            // rp and cc are reset for each "12" record. A record whose three identifier fields
            // are all empty is skipped, and an unparsed cc stays 0.
            string rp = "";
            bool enActualizacion = false;

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                // The filter shows only .sw files whose names start with "Desc".
                openfile1.Filter = "Archivos de Descartes (Desc*.sw)|Desc*.sw";
                openfile1.Title = "Seleccione el archivo de Descartes";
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
                        listaImportada_Descarte = new List<VM_CargasDescarte>();
                        listaImportada_Descarte.Clear();

                        gcResultadosDeBusqueda_Descarte.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda_Descarte.FocusedRowChanged -= gvResultadosDeBusqueda_Descarte_FocusedRowChanged;

                        var columnasACargar = gvResultadosDeBusqueda_Descarte.VisibleColumns
                                                   .Select(c => c.FieldName)
                                                   .ToArray();

                        // The file is read with the system default encoding, and the reader is
                        // disposed even when a line fails to parse.
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Each line is split on ';' with no quoting rules, so a semicolon
                                // inside a field shifts every later index.
                                string[] fields = line.Split(';');

                                // Fields 1 to 9 are read by index. A "12" line with fewer than ten
                                // fields throws, and the catch reports that line.
                                if (fields[0] == "12")
                                {
                                    rp = "";
                                    cc = 0;
                                    // The identifier priority is field 1, then trimmed field 2,
                                    // then trimmed field 3 unless it is "0". Field 1 is taken
                                    // untrimmed.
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

                                    

                                    // A non-numeric field 9 leaves cc at 0 rather than failing the
                                    // line.
                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        if (double.TryParse(fields[9], out double ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }

                                    VM_CargasDescarte entidad = new VM_CargasDescarte();
                                    entidad.RP = rp;
                                    // The date must be exactly dd/MM/yyyy, such as 05/03/2024. Any
                                    // other form throws, which stops the whole import and shows
                                    // the offending line.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    entidad.Tipo = fields[5].Trim();
                                    entidad.Motivo = fields[6].Trim();
                                    entidad.Responsable = fields[7].Trim();
                                    // Field 9 also becomes the observations text, trimmed.
                                    entidad.Observaciones = fields[9].Trim();
                                    entidad.Estado = 0;
                                    // Origin 5 marks rows from this import, distinct from the
                                    // spreadsheet import's 4.
                                    entidad.OrigenCargaId = 5;

                                    // This import has no sentinel-date check, because a bad date
                                    // has already thrown at ParseExact.
                                    if (ValidaBuscarEnLista_Descarte(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }

                                    listaImportada_Descarte.Add(entidad);
                                }


                            }
                        }
                        // As in the spreadsheet import, the batch validation, the append to
                        // listaEntidades_Descarte and the UI restore run only after the whole file
                        // has been read.
                        await ValidaCargaDescarteAsync(listaImportada_Descarte);
                        BindingList<VM_CargasDescarte> listVM = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                        foreach (VM_CargasDescarte entidadOrigen in listaImportada_Descarte)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }

                        InicializarEstadoDeColumnas_Descarte();
                        gvResultadosDeBusqueda_Descarte.FocusedRowChanged += gvResultadosDeBusqueda_Descarte_FocusedRowChanged;
                        gcResultadosDeBusqueda_Descarte.EndUpdate();
                        enActualizacion = false;
                        // The focus handler is invoked once with null arguments to refresh the
                        // focus-dependent UI after the batch.
                        gvResultadosDeBusqueda_Descarte_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Descarte, gvResultadosDeBusqueda_Descarte, gvResultadosDeBusqueda_Descarte_FocusedRowChanged, enActualizacion);
                // line still holds the last line read, so the message shows the record that
                // failed, followed by the full exception text.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }
        /// <summary>
        /// Deletes every descarte and pesada of the load idCarga, then either removes the load or
        /// sets its Visible to 1, and recomputes indicators for the affected animals. It returns
        /// true on success and false if the load is absent or anything fails.
        /// </summary>
        private async Task<bool> EliminarEntidad_Descarte()
        {
            try
            {
                using (Model model = new CDatos.Model())
                using (var transaction = model.Database.BeginTransaction())
                {
                    try
                    {
                        Trace.TraceInformation("Iniciando EliminarCargaDescares..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre + "");
                        Carga carga;

                        // idCarga is form state and must name an existing load. Otherwise the
                        // method returns false before anything is deleted.
                        carga = model.Cargas.Find(idCarga);
                        if (carga == null)
                        {
                            Cursor.Current = Cursors.Default; // Restaurar cursor
                            Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                            return false;
                        }

                        // 2. Borrar eventos relacionados con la carga
                        Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");

                        // Eliminar descartes
                        var descartesABorrar = model.Descartes
                            .Where(a => a.CargaId == idCarga)
                            .ToList();
                        Trace.TraceInformation($"Se encontraron {descartesABorrar.Count} descartes a borrar.");
                        // The animals are collected before the descartes are removed, because they
                        // are needed afterwards to recompute indicators. Descartes whose animal is
                        // not found are dropped from this list.
                        List<Animal> listaAnimalesDescartes = descartesABorrar.Select(descarte => model.Animales.FirstOrDefault(x => x.AnimalId == descarte.AnimalId))
                .Where(ani => ani != null)
                .ToList();
                        // Descartes and pesadas are only marked for removal here. Nothing reaches
                        // the database until SaveChangesAsync.
                        model.Descartes.RemoveRange(descartesABorrar);


                        // Eliminar pesadas
                        Trace.TraceInformation($"Eliminando acciones realacionadas");
                        // Pesadas are deleted by the same load id, so weighings recorded with
                        // these descartes go with them.
                        model.Pesadas.RemoveRange(model.Pesadas.Where(s => s.CargaId == idCarga));

                        // Guardar los cambios en la base de datos
                        await model.SaveChangesAsync();
                        // The commit covers only the two deletions. The load update below is saved
                        // after it on its own.
                        transaction.Commit();
                        // The wait form is closed here and reopened below with a new caption for
                        // the indicator step.
                        SplashScreenManager.CloseForm();


                        // Verificar si la carga está vacía y eliminarla si es necesario
                        if (Validaciones.CargaVacia(idCarga))
                        {
                            // CargaVacia is asked after the commit, so it sees the deletions. An
                            // empty load is removed; otherwise it is kept and marked Visible 1.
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
                                cargaABorrar.Visible = 1;
                                model.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                            }
                        }
                        // This save persists the load removal or the Visible change.
                        await model.SaveChangesAsync();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");
                        // Indicators are recomputed from the animals gathered before deletion, so
                        // animals that lost a descarte are updated.
                        Indicadores.ActualizarIndicadoresAnimal(listaAnimalesDescartes);

                        SplashScreenManager.CloseForm();
                        Trace.TraceInformation("Borrado Ok");
                        Cursor.Current = Cursors.Default; // Restaurar cursor
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Failures inside the transaction block roll back and return false without
                        // a message; only the trace records the cause.
                        transaction.Rollback();
                        Trace.TraceError("Error en EliminarCargaDescarte: " + e.Message);
                        Cursor.Current = Cursors.Default; // Restaurar cursor
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // This outer catch handles failures in opening the context or starting the
                // transaction, which the inner catch cannot reach.
                Trace.TraceError("Error en EliminarCargaDescarte: " + e.Message);


                return false;
            }
        }

        /// <summary>
        /// Enables the partial delete button once a descarte row is focused in the partial grid.
        /// </summary>
        private void gridControlParcial_Descarte_Click(object sender, EventArgs e)
        {
            dynamic fila = null;
            var v = (VM_CargasDescarte)gvParcial_Descarte.GetFocusedRow();
            // With no focused row nothing changes, so the button keeps its previous state.
            if (v == null) return;
            fila = v.EntidadOrigen;
            sbEliminarParcial.Enabled = true;
           
        }
        #region destete

        /// <summary>
        /// Adds a left-aligned count footer to the first visible destete column. With no visible
        /// columns it does nothing.
        /// </summary>
        private void PonerTotales_Destete()
        {
            // Asegúrate de que hay al menos una columna visible
            if (gvResultadosDeBusqueda_Destete.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible
                var firstColumn = gvResultadosDeBusqueda_Destete.VisibleColumns[0];

                // Crear un resumen de conteo para la primera columna visible
                GridColumnSummaryItem itemSum = new GridColumnSummaryItem();
                // Earlier summaries on that column are cleared first, so repeated calls keep a
                // single count item.
                gvResultadosDeBusqueda_Destete.Columns[firstColumn.AbsoluteIndex].Summary.Clear(); // Limpiar resúmenes previos

                // The width of 250 gives the "Total:" text room in the footer.
                gvResultadosDeBusqueda_Destete.Columns[firstColumn.AbsoluteIndex].Width = 250;
                itemSum.SummaryType = DevExpress.Data.SummaryItemType.Count;
                itemSum.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda_Destete.Columns[firstColumn.AbsoluteIndex].Summary.Add(itemSum);
                // Asegurarse de que el texto se alinee a la izquierda en la fila de pie de página
                gvResultadosDeBusqueda_Destete.CustomDrawFooterCell += (sender, e) =>
                {
                    // Each call attaches another CustomDrawFooterCell handler, each capturing the
                    // column that was first at that time, so repeated calls stack handlers.
                    if (e.Column == gvResultadosDeBusqueda_Destete.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Mostrar la fila de pie de página en el GridView si aún no está visible
                gvResultadosDeBusqueda_Destete.OptionsView.ShowFooter = true;
            }
        }
        
        /// <summary>
        /// Moves from the mass selection to the detail tab once a valid load date is set. With an
        /// empty date it does nothing, and with a rejected date it only shows the error.
        /// </summary>
        private void SiguienteMasivo_Destete()
        {
            // The previous error is cleared first, so a corrected date removes the old message.
            dxErrorProvider.SetError(deFechaCarga, "");
           
            if ((deFechaCarga.EditValue != null && deFechaCarga.Text != ""))
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                }
                else
                {
                    // When agregaRango is false the destete list is replaced rather than appended
                    // to. The flag is reset below, so each append applies to one step only.
                    if (!agregaRango) listaEntidades_Destete.Clear();
                    // The selected animals are added after the optional clear, so they land in the
                    // list that was just emptied or kept.
                    IncluirAnimalesSeleccionados_Destete();
                    tnpDetalle.PageVisible = true;
                    tnpCargaIndividual.PageVisible = false;
                    tnpCargaMasiva.PageVisible = false;

                    tabPane1.SelectedPage = tnpDetalle;
                    rbTodos.Enabled = false;
                    rbConError.Enabled = false;
                    // estaEditando marks that a load is in progress; the two radio filters stay
                    // disabled while it lasts.
                    estaEditando = true;
                    agregaRango = false;
                    listaEntidadesParciales_Destete.Clear();
                    // Setting DataSource to null before reassigning the same list forces the
                    // partial grid to rebind.
                    gridControlParcial_Destete.DataSource = null;
                    gridControlParcial_Destete.DataSource = listaEntidadesParciales_Destete;
                    // Totals are applied after the grid is bound, when its visible columns are
                    // known.
                    PonerTotales_Destete();
                }
            }
           
            
        }
        /// <summary>
        /// Builds one destete entity per row selected in gridView1, using the values entered on the
        /// mass-load control. It validates the new entities as a batch and appends them to the
        /// given list, which must be a BindingList of VM_CargasDestete.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Destete(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<VM_CargasDestete> listEntidades = new List<VM_CargasDestete>();

                BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaDeEntidadesGenerica;

                string rp = null;
                // Handles 0 to DataRowCount-1 cover every data row, and only the selected ones are
                // used.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        // Only rows whose EntidadOrigen is not null are used, and that value is
                        // cast to Animal.
                        dynamic fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                        if (fila != null)
                        {

                            VM_CargasDestete entidad = new VM_CargasDestete();
                            Animal filaSeleccionada = (Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;

                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            if (ucCargaDesteteMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaDesteteMasivo.sleResponsable.Text;
                                // EditValue must hold an integer id whenever the editor shows
                                // text, or int.Parse throws and the catch below ends the method.
                                entidad.ResponsableId = int.Parse(ucCargaDesteteMasivo.sleResponsable.EditValue.ToString());
                            }

                            if (ucCargaDesteteMasivo.sleLote.Text != "")
                            {
                                entidad.LoteNuevo = ucCargaDesteteMasivo.sleLote.Text;
                                entidad.LoteDestinoId = int.Parse(ucCargaDesteteMasivo.sleLote.EditValue.ToString());
                            }
                            if (ucCargaDesteteMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = ucCargaDesteteMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(ucCargaDesteteMasivo.sleMedicamento.EditValue.ToString());
                            }
                            // CC and Peso are set only when their editors have a value. The text
                            // is parsed, so it must be numeric in the current culture.
                            if (ucCargaDesteteMasivo.seCondicionCorporal.EditValue != null) entidad.CC = double.Parse(ucCargaDesteteMasivo.seCondicionCorporal.Text);
                            if (ucCargaDesteteMasivo.sePeso.EditValue != null) entidad.Peso = double.Parse(ucCargaDesteteMasivo.sePeso.Text);
                            // Only the date part is kept, so the BuscarEnLista_Destete check
                            // compares dates without time.
                            entidad.Fecha = ucCargaDesteteMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones = ucCargaDesteteMasivo.meNotas.Text;
                            entidad.Estado = 0;
                            // Origin 2 marks rows built from the mass selection.
                            entidad.OrigenCargaId = 2;

                            // A row is skipped if an equal entity is already in this batch or
                            // BuscarEnLista_Destete returns true for its RP and date.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Destete(entidad.RP, entidad.Fecha)) listEntidades.Add(entidad);
                        }
                    }
                }

                // The batch check runs once, before any entity reaches the bound list.
                await ValidaCargaDesteteAsync(listEntidades);

                foreach (VM_CargasDestete entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        // Self-reference so that later readers of EntidadOrigen get a non-null
                        // entity.
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listVM.Add(entidadOrigen);
                }
                gcResultadosDeBusqueda_Destete.RefreshDataSource();
                // Reassigning the same list after clearing DataSource forces the grid to rebind to
                // the appended rows. Any exception in this method ends it without a message, and
                // entities already added to listVM stay.
                gcResultadosDeBusqueda_Destete.DataSource = null;
                gcResultadosDeBusqueda_Destete.DataSource = listVM;
                gvResultadosDeBusqueda_Destete.RefreshData();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Public entry point that runs ConfiguraCargaDestete.
        /// </summary>
        public void PrepararParaCargaDestete()
        {
            ConfiguraCargaDestete();
        }
        #endregion
    }
}
