/*
 * Handles lot-change (CambioLote) loads on this form. It reads rows from an .xlsx sheet or a
 * semicolon-separated .sw file into VM_CargasCambioLote items, validates them as a batch and
 * appends them to the grid's binding list. It also deletes a load's lot changes and then either
 * deletes the Carga or keeps it. The rest supports Cambio Establecimiento: footer totals, a bulk
 * add from animals selected in gridView1, form setup, and loading, clearing and locking the
 * editors. Both imports follow the same order: detach FocusedRowChanged and call BeginUpdate, fill
 * the list, re-attach, call EndUpdate, then run the handler once by hand.
 */
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;

using System.Windows.Forms;

using CDatos;
using DevExpress.XtraCharts;
using Negocio;


using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

using static DevExpress.XtraEditors.Mask.MaskSettings;

using System.Globalization;
using System.Net.Security;
using System.Threading.Tasks;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using FluentFTP.Helpers;
using DevExpress.XtraGrid.Views.BandedGrid;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using Padding = System.Windows.Forms.Padding;
using System.Xml.Linq;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region CambioLote

        #region IMPORTAR_CAMBIOLOTE
        /// <summary>
        /// Importar Spreadsheet
        /// </summary>
        /// <returns></returns>
        public async Task ImportarExcelSpreadSheet_CambioLote()
        {
            // Imports lot changes from an .xlsx sheet whose first row holds the headers. Every
            // later row, up to the sheet's last used row, becomes one VM_CargasCambioLote tagged
            // OrigenCargaId 4. Rows get local checks, then batch validation by
            // ValidaCargaCambioLoteAsync, and are finally appended to listaEntidades_CambioLote.
            string[] columnasACargar;
            string ruta;
            try
            {
                // Selecciona el archivo
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                ruta = "";
                // Cancelling the dialog, or getting an empty file name back, leaves the method
                // with nothing read and no grid state touched.
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        // Leemos el archivo en Spreadsheet
                        //------------------------------------------                        
                        SLDocument sl = new SLDocument(ruta);

                        // Obtenemos las propiedades del Worksheet
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                        // Ubicamos la ultima celda donde hay datos
                        int ultimafila = propiedades.EndRowIndex;
                        // EndRowIndex and EndColumnIndex are 1-based, as the loops below expect.
                        // With headers in A1:H1 and data down to row 51, the header loop reads
                        // columns 1..8 and the row loop reads rows 2..51, giving 50 entities.
                        int ultimaColumna = propiedades.EndColumnIndex;

                        // Obtengo los títulos de la planilla
                        List<string> columnas = new List<string>();

                        //Primera fila son los títulos
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            // Headers are matched later by exact, case-sensitive text, so a header
                            // typed "caravana" or "Caravana " is not found.
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        // Inicia carga
                        listaImportada_CambioLote = new List<VM_CargasCambioLote>();
                        listaImportada_CambioLote.Clear();
                        // BeginUpdate holds grid repainting while rows are added.
                        // FocusedRowChanged is detached so its handler does not run for each
                        // appended row; it is re-attached near the end.
                        gcResultadosDeBusqueda_CambioLote.BeginUpdate();
                        gvResultadosDeBusqueda_CambioLote.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_CambioLote_FocusedRowChanged);
                        columnasACargar = gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray();

                        XtraMessageBox.SmartTextWrap = true;
                        // Yes ticks chkDarAltaLotes. No leaves the box as it was, so a tick set by
                        // an earlier import stays on.
                        DialogResult dialogResult = XtraMessageBox.Show("Desea dar de alta los lotes inexistentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        if (dialogResult == DialogResult.Yes)
                        {
                            chkDarAltaLotes.Checked = true;
                        }

                        // The wait form stays open until CloseForm at the end of the success path.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        for (int fila = 2; fila <= ultimafila; fila++)
                        {
                            // Each field is found by header position. FindIndex gives a 0-based
                            // index and +1 turns it into the sheet's 1-based column, so "Caravana"
                            // as the third header reads column 3. A header missing from row 1
                            // gives -1 + 1 = 0, so a missing column raises no exception here.
                            VM_CargasCambioLote entidad = new VM_CargasCambioLote();

                            // Si viene la trazabilidad
                            if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                // RP takes the first non-empty value of Caravana, Trazabilidad and
                                // IdentificadorElectronico, in that order. If all three are empty,
                                // RP keeps its default and the row is still imported.
                                entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            // Es del Tilde, es la caravana oficial que tiene el dueño, sino viene, miramos seguimos con las busquedas
                            else if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            // No vienen caravana y trazabilidad, buscamos por el elctrónico
                            else if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            // Fecha is read by header position like the other fields. Lot, notes,
                            // responsible, action and rejection are kept as their cell text.
                            entidad.Fecha = sl.GetCellValueAsDateTime(fila, columnas.FindIndex(x => x == "Fecha") + 1);

                            entidad.Observaciones = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Lote") + 1);

                            // Estado 0 and OrigenCargaId 4 tag rows from the spreadsheet; the .sw
                            // import uses 5 and the bulk add uses 2.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 4;

                            // Chequeo Fecha carga del evento válido
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                // A row dated 1 January 1900 is treated as having no event date.
                                // The date test runs first, so such a row gets only the date error
                                // and skips the duplicate lookup.
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_CambioLote(entidad.RP, entidad.Fecha))
                            {
                                // ValidaBuscarEnLista_CambioLote looks up the RP and date pair. A
                                // hit marks the row as a duplicate with CodigoValidacion 1.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            // Rows are added whether or not they carry an error, so rejected rows
                            // show in the grid with their message instead of being dropped.
                            listaImportada_CambioLote.Add(entidad);
                        }
                        //---------------------------------------------------

                        await ValidaCargaCambioLoteAsync(listaImportada_CambioLote);

                        // The batch has already gone through ValidaCargaCambioLoteAsync before any
                        // row reaches the grid. listaEntidades_CambioLote is cast through object,
                        // so at run time it must hold a BindingList<VM_CargasCambioLote>; adding
                        // to it notifies the bound grid.
                        System.ComponentModel.BindingList<DXApp.Forms.GestionCargas.VM_CargasCambioLote> listVM = (System.ComponentModel.BindingList<DXApp.Forms.GestionCargas.VM_CargasCambioLote>)(object)listaEntidades_CambioLote;
                        foreach (DXApp.Forms.GestionCargas.VM_CargasCambioLote entidadOrigen in listaImportada_CambioLote)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                // A row with no EntidadOrigen is pointed at itself, so code that
                                // reads EntidadOrigen from a grid row gets the view model back.
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        // Column state is set up only after the new rows are in the bound list.
                        InicializarEstadoDeColumnas_CambioLote();

                        gvResultadosDeBusqueda_CambioLote.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_CambioLote_FocusedRowChanged);
                        gcResultadosDeBusqueda_CambioLote.EndUpdate();
                        // With the handler re-attached and updates resumed, the handler is called
                        // once by hand with null event args, so it must not depend on its e
                        // argument.
                        gvResultadosDeBusqueda_CambioLote_FocusedRowChanged(this, null);
                        // This line is reached only on success. The empty catch below discards any
                        // exception with no message, and the re-attach and EndUpdate above are
                        // then not run.
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Importar SW
        /// </summary>
        /// <returns></returns>
        public async Task ImportarSW_CambioLote()
        {
            // enActualizacion records that BeginUpdate has run and the handler is detached, so the
            // catch knows whether grid state must be restored.
            bool enActualizacion = false;
            string ruta;
            // line is declared outside the loop so the catch can show the text that was being
            // parsed when the failure happened.
            string line = "";
            string rp = "";
            try
            {
                // Selecciona el archivo
                OpenFileDialog openfile1 = new OpenFileDialog();
                // Only files whose names start with "Lot" and end in .sw are offered.
                openfile1.Filter = "Archivos de CambioLotes (Lot*.sw)|Lot*.sw";
                openfile1.Title = "Seleccione el archivo de CambioLotes";
                openfile1.FileName = string.Empty;
                ruta = "";
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled while the file is read and validated.
                        this.Enabled = false;

                        // Inicia carga
                        listaImportada_CambioLote = new List<VM_CargasCambioLote>();
                        listaImportada_CambioLote.Clear();
                        gcResultadosDeBusqueda_CambioLote.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda_CambioLote.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_CambioLote_FocusedRowChanged);
                        string[] columnasACargar = gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray();

                        XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = XtraMessageBox.Show("Desea dar de alta los lotes inexistentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        if (dialogResult == DialogResult.Yes)
                        {
                            chkDarAltaLotes.Checked = true;
                        }

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        // Leemos el archivo línea por línea
                        using (StreamReader reader = new StreamReader(ruta, System.Text.Encoding.Default))
                        {
                            // Reading stops when ReadLine returns null at end of file; line then
                            // holds null.
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Each line is split on ';' and only records whose first field is
                                // "30" are used; other record types are skipped. A line "30;;
                                // 982000123 ;;<date>;L7;x" gives RP "982000123", trimmed from
                                // field 2, and lot "L7".
                                string[] fields = line.Split(';');
                                if (fields[0] == "30")
                                {
                                    rp = "";
                                    // Caravana, electrónico o trazabilidad, en ese orden
                                    if (fields[1] != "")
                                    {
                                        // Field 1 is taken untrimmed while fields 2 and 3 are
                                        // trimmed. A field 3 of "0" counts as empty.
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
                                    // A record with no identifier is skipped entirely, not added
                                    // as an error row.
                                    if (rp == "") continue;

                                    VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                                    entidad.RP = rp;
                                    // The date must match dd/MM/yyyy exactly, otherwise a
                                    // FormatException is thrown. A record with fewer than seven
                                    // fields throws IndexOutOfRangeException. Either one aborts
                                    // the whole import through the catch.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    entidad.LoteNuevo = fields[5].Trim();
                                    entidad.Observaciones = fields[6].Trim();
                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 5;

                                    // Only the duplicate check applies here, since ParseExact has
                                    // already produced a real date.
                                    if (ValidaBuscarEnLista_CambioLote(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }

                                    listaImportada_CambioLote.Add(entidad);
                                }
                            }
                        }

                        // Every kept record is validated as one batch before being appended, as in
                        // the spreadsheet import.
                        await ValidaCargaCambioLoteAsync(listaImportada_CambioLote);

                        System.ComponentModel.BindingList<DXApp.Forms.GestionCargas.VM_CargasCambioLote> listVM = (System.ComponentModel.BindingList<DXApp.Forms.GestionCargas.VM_CargasCambioLote>)(object)listaEntidades_CambioLote;
                        foreach (DXApp.Forms.GestionCargas.VM_CargasCambioLote entidadOrigen in listaImportada_CambioLote)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        InicializarEstadoDeColumnas_CambioLote();

                        gvResultadosDeBusqueda_CambioLote.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_CambioLote_FocusedRowChanged);
                        gcResultadosDeBusqueda_CambioLote.EndUpdate();
                        // The flag is cleared right after EndUpdate, so a failure in the handler
                        // call below does not end the update a second time.
                        enActualizacion = false;
                        gvResultadosDeBusqueda_CambioLote_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler is removed and then added so it ends up attached once, whether or
                // not the failure came before the normal re-attach. EndUpdate then balances the
                // earlier BeginUpdate.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda_CambioLote.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_CambioLote_FocusedRowChanged);
                    gvResultadosDeBusqueda_CambioLote.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_CambioLote_FocusedRowChanged);
                    gcResultadosDeBusqueda_CambioLote.EndUpdate();
                }
                // Passing false makes CloseForm not throw when the wait form is not open.
                SplashScreenManager.CloseForm(false);
                // If reading had already finished, line is null and the text shows only the
                // exception.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }

        /// <summary>
        /// Deletes every CambioLote row of the current idCarga inside a transaction. Then, if
        /// Validaciones.CargaVacia reports the load empty, the Carga is deleted; otherwise its
        /// Visible is set to 1. Returns true on success and false when the Carga is missing or any
        /// step throws; errors are traced, not shown.
        /// </summary>
        private async Task<bool> EliminarEntidad_CambioLote()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (CDatos.Model dbContext = new CDatos.Model())
                {
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            // The trace reads UsuarioActual.Login and
                            // EstablecimientoActual.Nombre, so both must be set; if either is
                            // null, the inner catch rolls back.
                            Trace.TraceInformation("Iniciando EliminarCargaCambioLote..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            // Obtener el objeto Carga existente
                            Carga carga = dbContext.Cargas.Find(idCarga);

                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                // Returning inside the using blocks disposes the transaction
                                // without a commit, so nothing is written.
                                return false;
                            }

                            // 1. Identifica y elimina Cambios Lote parciales que pertenecen a idCarga

                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");


                            // The rows are loaded first so RemoveRange can mark them;
                            // SaveChangesAsync then sends the deletes inside the open transaction.
                            var cambiosLote = dbContext.CambiosLote.Where(cl => cl.CargaId == idCarga).ToList();
                            Trace.TraceInformation($"Se encontraron {cambiosLote.Count} cambios lote a borrar.");
                            dbContext.CambiosLote.RemoveRange(cambiosLote);

                            await dbContext.SaveChangesAsync();

                            Trace.TraceInformation($"Eliminando acciones realacionadas");



                            // 2. Cierre de transacción                            


                            transaction.Commit();
                            // The commit comes before CargaVacia, which is given only the id, so
                            // the lot-change deletes are already final when emptiness is decided.
                            SplashScreenManager.CloseForm();

                            // 3. Elimina o modifica la carga (proc) 
                            // Si la Carga está vacía, borra la carga, sino, la actualiza

                            if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            {
                                // An empty load has its Carga row removed.
                                Trace.TraceInformation($"La Carga está vacía. Eliminando carga...");
                                Carga cargaABorrar = dbContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);

                                if (cargaABorrar != null)
                                {

                                    dbContext.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                // A load that still has content is kept: Visible is set to 1 and
                                // the entry is marked Modified explicitly.
                                Trace.TraceInformation($"La Carga no está vacía. Actualizando carga...");
                                Carga cargaABorrar = dbContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);

                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    dbContext.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }
                            // This SaveChanges runs after Commit, so the delete or update of the
                            // Carga is written outside the transaction.
                            dbContext.SaveChanges();
                            Trace.TraceInformation($"Borrado Ok");
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            // Si ocurre alguna excepción, realizar rollback

                            transaction.Rollback();
                            // Rollback undoes the lot-change deletes when the failure happens
                            // before Commit.
                            Trace.TraceError("Error en EliminarCargaCambioLote: " + e.Message);
                            return false;
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Atrapa cualquier otra excepción que pueda ocurrir en el método
                Trace.TraceError("Error en EliminarCargaCambioLote: " + e.Message);
                // The outer catch covers failures outside the inner try, such as creating the
                // context or starting the transaction.
                return false;
            }

        }

        #endregion

        #endregion

        #region "CambioLote"




        private void gridControlParcial_CambioLote_Click(object sender, EventArgs e)
        {
            object entidad = null;
            // The focused row is read only when the event combo shows "Cambio Caravana", and the
            // cast then needs that row to be a VM_CargasCambioLote.
            if (this.sleEvento.EditValue != null && sleEvento.Text == "Cambio Caravana")
            {
                entidad = ((VM_CargasCambioLote)gvParcial_CambioLote.GetFocusedRow()).EntidadOrigen;
            }
            // The delete-partial button is enabled on every click, whatever the event type.
            sbEliminarParcial.Enabled = true;
        }


        /// <summary>
        /// Adds a row count to the footer of the first visible column of the Cambio Establecimiento
        /// grid, widens that column to 250 and left-aligns its footer text.
        /// </summary>
        private void PonerTotales_CambioEstablecimiento()
        {
            // With no visible columns nothing is changed and the footer stays as it was.
            if (gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns.Count > 0)
            {

                GridColumn firstColumn = this.gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns[0];
                GridColumnSummaryItem summaryItemCount = new GridColumnSummaryItem();
                // Clearing the column's summaries first keeps repeated calls from stacking count
                // items.
                this.gvResultadosDeBusqueda_CambioEstablecimiento.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                this.gvResultadosDeBusqueda_CambioEstablecimiento.Columns[firstColumn.AbsoluteIndex].Width = 250;
                summaryItemCount.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItemCount.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda_CambioEstablecimiento.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItemCount);
                // Each call subscribes one more anonymous handler that cannot be removed. Each
                // handler compares against the first column captured when it was added.
                this.gvResultadosDeBusqueda_CambioEstablecimiento.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e) {
                    if (e.Column == this.gvResultadosDeBusqueda_CambioEstablecimiento.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                this.gvResultadosDeBusqueda_CambioEstablecimiento.OptionsView.ShowFooter = true;
            }
        }

        /* *************************************************************
       * FUNCIONES COMPLEMENTARIAS DE ABM
       * ************************************************************/

        #region "Alta Masiva CambioLote"
        private async Task AgregarSeleccionadosAPrincipal_CambioEstablecimiento(System.ComponentModel.IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            // Builds one VM_CargasCambioEstablecimiento per row selected in gridView1, taking the
            // shared values from ucCargaCambioEstablecimientoMasivo. The batch is validated with
            // ValidaCargaCambioEstablecimientoAsync and appended to the list passed in. That list
            // must be a BindingList<VM_CargasCambioEstablecimiento>; otherwise the cast throws and
            // the catch shows the message.
            try
            {
                string rp = null;
                List<VM_CargasCambioEstablecimiento> listEntidades = new List<VM_CargasCambioEstablecimiento>();
                System.ComponentModel.BindingList<DXApp.Forms.GestionCargas.VM_CargasCambioEstablecimiento> listVM = (System.ComponentModel.BindingList<DXApp.Forms.GestionCargas.VM_CargasCambioEstablecimiento>)listaDeEntidadesGenerica;

                // DataRowCount counts data rows only, so group rows are not visited; IsRowSelected
                // keeps only the user's selection.
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    if (this.gridView1.IsRowSelected(i))
                    {
                        // Grid rows are VM_Animal wrappers whose EntidadOrigen holds the Animal. A
                        // row with a null origin is skipped.
                        object fila = ((DXApp.Forms.GestionAnimales.VM_Animal)this.gridView1.GetRow(i)).EntidadOrigen;
                        if (fila != null)
                        {
                            VM_CargasCambioEstablecimiento entidad = new VM_CargasCambioEstablecimiento();
                            CDatos.DataModel.Animal filaSeleccionada = (Animal)fila;

                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            if (this.ucCargaCambioEstablecimientoMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = this.ucCargaCambioEstablecimientoMasivo.sleResponsable.Text;
                                // The combo text being non-empty is taken to mean EditValue holds
                                // an integer id. A null or non-numeric EditValue throws, and the
                                // catch below shows it and drops the whole batch.
                                entidad.ResponsableId = Int32.Parse(this.ucCargaCambioEstablecimientoMasivo.sleResponsable.EditValue.ToString());
                            }
                            // Action, destination establishment and rejection follow the same rule
                            // as the responsible: the name comes from the combo text, and the id
                            // comes from parsing EditValue as an integer.
                            if (this.ucCargaCambioEstablecimientoMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = this.ucCargaCambioEstablecimientoMasivo.sleAccion.Text;
                                entidad.AccionId = Int32.Parse(this.ucCargaCambioEstablecimientoMasivo.sleAccion.EditValue.ToString());
                            }

                            if (this.ucCargaCambioEstablecimientoMasivo.sleEstablecimiento.Text != "")
                            {
                                entidad.EstablecimientoNuevo = this.ucCargaCambioEstablecimientoMasivo.sleEstablecimiento.Text;
                                entidad.EstablecimientoDestinoId = Int32.Parse(this.ucCargaCambioEstablecimientoMasivo.sleEstablecimiento.EditValue.ToString());
                            }
                            if (this.ucCargaCambioEstablecimientoMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = this.ucCargaCambioEstablecimientoMasivo.sleRechazo.Text;
                                entidad.RechazoId = Int32.Parse(this.ucCargaCambioEstablecimientoMasivo.sleRechazo.EditValue.ToString());
                            }

                            // A missing or blank date falls back to a fixed placeholder date
                            // instead of leaving Fecha unset.
                            if (this.ucCargaCambioEstablecimientoMasivo.deFecha.EditValue != null && this.ucCargaCambioEstablecimientoMasivo.deFecha.Text != "")
                                entidad.Fecha = this.ucCargaCambioEstablecimientoMasivo.deFecha.DateTime.Date;
                            else
                                entidad.Fecha = DateTime.Parse("01/01/1950");

                            entidad.Observaciones = this.ucCargaCambioEstablecimientoMasivo.meNotas.Text;
                            entidad.Estado = 0;
                            // OrigenCargaId 2 marks rows added in bulk from the animal grid.
                            entidad.OrigenCargaId = 2;

                            // BuscarEnLista_CambioEstablecimiento drops an animal that already has
                            // an entry for the same RP and date.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_CambioEstablecimiento(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);
                        }
                    }
                }
                await ValidaCargaCambioEstablecimientoAsync(listEntidades);
                foreach (VM_CargasCambioEstablecimiento entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                gcResultadosDeBusqueda_CambioEstablecimiento.RefreshDataSource();
                // Setting DataSource to null and then back to listVM makes the grid rebind to the
                // updated list.
                gcResultadosDeBusqueda_CambioEstablecimiento.DataSource = null;
                gcResultadosDeBusqueda_CambioEstablecimiento.DataSource = listVM;
                gvResultadosDeBusqueda_CambioEstablecimiento.RefreshData();

            }
            catch (Exception ex)
            {
                // A failure before the append loop leaves listVM unchanged.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #endregion CambioEstablecimiento

        #region CambioEstablecimiento

        /* *************************************************************
       * FUNCIONES COMPLEMENTARIAS DE ABM
       * ************************************************************/
        /// <summary>
        /// Inicializa las variables para utilizar el Alta de Cargas de Cambio de Establecimiento
        /// </summary>
        public void PrepararParaCargaCambioEstablecimiento()
        {
            // Entry point for setting the form up for Cambio Establecimiento loads.
            ConfiguraCargaCambioEstablecimiento();
        }
        /// <summary>
        /// Configura tipo de evento y variables para alta CambioEstablecimiento
        /// </summary>
        private void ConfiguraCargaCambioEstablecimiento()
        {
            this.lcTitulo.Text = "Cambio Establecimiento";

            /* Cargamos el tipo de evento CambioEstablecimiento */
            TipoDeEntidadDeDatosEventoBovino tipoDeEntidadDeDatosEventoCambioEstablecimiento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 2).FirstOrDefault();
            // The event type with ValorReferencia 2 is selected and the combo locked; if none
            // exists, the combo stays editable. Next, only when EsAlta is set, idCarga is replaced
            // by RutinasCargas.BuscarCarga for the load date, tipoCarga and the current
            // establishment.
            if (tipoDeEntidadDeDatosEventoCambioEstablecimiento != null)
            {
                this.sleEvento.EditValue = tipoDeEntidadDeDatosEventoCambioEstablecimiento.Id;
                this.sleEvento.ReadOnly = true;
            }

            /* Buscamos carga vacía */
            if (this.EsAlta) idCarga = RutinasCargas.BuscarCarga(this.deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);


            /* Carga filtro animales */
            using (CDatos.Model contexto = new CDatos.Model())   /* Con DbContext */
            {
                // filtro is null when no row matches both class names.
                this.filtro = contexto.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }


            /* Inicializa Selector Animal */
            this.ucCargaCambioEstablecimiento.Enabled = false;

            /* Habilita/Deshabilita controles */
            this.sbAgregar.Enabled = false;

        }



        /// <summary>
        /// Carga los datos de la entidad en los controles del formulario
        /// </summary>
        private void CargarEntidadEnControles_CambioEstablecimiento()
        {
            // The rp field is copied to teRP. BuscarAnimal must leave bovino set, because its
            // AnimalId is read on the next line.
            this.teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();
            entidadPrincipal_CambioEstablecimiento.AnimalId = bovino.AnimalId;
            this.ucCargaCambioEstablecimiento.deFecha.EditValue = entidadPrincipal_CambioEstablecimiento.Fecha;
            // Each optional value is written only when present; otherwise the control keeps its
            // previous content.
            if (entidadPrincipal_CambioEstablecimiento.ResponsableId.HasValue)
                this.ucCargaCambioEstablecimiento.sleResponsable.EditValue = entidadPrincipal_CambioEstablecimiento.ResponsableId.Value;
            if (entidadPrincipal_CambioEstablecimiento.EstablecimientoDestino != null)
                this.ucCargaCambioEstablecimiento.sleEstablecimiento.EditValue = entidadPrincipal_CambioEstablecimiento.EstablecimientoDestinoId.Value;
            if (entidadPrincipal_CambioEstablecimiento.AccionASeguir != null && entidadPrincipal_CambioEstablecimiento.AccionASeguir.Accion != null)
                this.ucCargaCambioEstablecimiento.sleAccion.EditValue = entidadPrincipal_CambioEstablecimiento.AccionASeguir.Accion.AccionId;
            if (entidadPrincipal_CambioEstablecimiento.AccionRechazo != null && entidadPrincipal_CambioEstablecimiento.AccionRechazo.Rechazo != null)
                this.ucCargaCambioEstablecimiento.sleRechazo.EditValue = entidadPrincipal_CambioEstablecimiento.AccionRechazo.Rechazo.RechazoId;
            this.ucCargaCambioEstablecimiento.meNotas.Text = entidadPrincipal_CambioEstablecimiento.Observaciones;

        }

        /// <summary>
        /// Restablece los controles a su estado original
        /// </summary>
        private void LimpiarControles_CambioEstablecimiento()
        {
            // teRP is not cleared here. The entity and bovino become null, so
            // CargarEntidadEnControles_CambioEstablecimiento needs both set again before it runs.
            this.teLetra.Text = "";
            this.ucCargaCambioEstablecimiento.LimpiarControles();
            entidadPrincipal_CambioEstablecimiento = null;
            bovino = null;
            // Editing is turned back on as part of the reset.
            EstablecerControlesEnSoloLectura_CambioEstablecimiento(false);
        }

        /// <summary>
        /// Pone los controles en soloLectura
        /// </summary>
        /// <param name="value"></param>
        private void EstablecerControlesEnSoloLectura_CambioEstablecimiento(bool value)
        {
            // Any exception is discarded, so controls set before the failure keep their new
            // ReadOnly state and the rest keep the old one.
            try
            {
                teRP.ReadOnly = value;
                teLetra.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                ucCargaCambioEstablecimiento.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception)
            {
            }

        }
        #endregion
    }
}
