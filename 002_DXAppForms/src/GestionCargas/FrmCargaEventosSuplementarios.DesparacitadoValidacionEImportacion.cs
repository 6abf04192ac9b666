/*
 * Handles Desparacitado rows for a supplementary-events load on a ribbon form. Rows are imported
 * from an .xlsx sheet into VM_CargasDesparacitado objects, checked against animals of the current
 * establishment, shown in grids colored by their validation text, and removed from the main or the
 * pending list. A saved load can also be deleted from the database.
 * ImportarExcelSpreadSheet_Desparacitado first flags date and duplicate errors through
 * ValidaBuscarEnLista_Desparacitado, then awaits ValidaCargaDesparacitadoAsync, then appends the
 * rows to listaEntidades_Desparacitado, which must be a BindingList at run time. The form fields
 * listaEntidades_Desparacitado, listaEntidadesParciales_Desparacitado,
 * listaImportada_Desparacitado, entidadPrincipal_Desparacitado and idCarga are shared across these
 * methods.
 */
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sets ErrorValidacion, CodigoValidacion and Validacion on each row in place. The text in
        /// RP may be a caravana, a trazabilidad or an electronic identifier, so it is compared
        /// against all three animal fields.
        /// </summary>
        public async Task ValidaCargaDesparacitadoAsync(List<VM_CargasDesparacitado> listaAnimales)
        {
            // The database query and the matching loop run on a thread-pool thread. The awaiting
            // caller resumes afterwards on its own context.
            await Task.Run(() =>
            {
                // Obtener una lista con las strings a comparar
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                // A single context serves the whole batch. The query brings back every candidate
                // animal of the current establishment in one round trip, with Desparacitados and
                // Descartes loaded eagerly for the validation routine.
                using (CDatos.Model db = new CDatos.Model())
                {
                    // Inicializar la lista y cargar los registros cuyo RP está en rpList
                    var animales = db.Animales
                                     .Include(x => x.Desparacitados)
                                     .Include(x => x.Descartes)
                                     .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();

                    // Each row is matched against the in-memory animals and not against the
                    // database, so the loop issues no further queries.
                    foreach (var entidad in listaAnimales)
                    {
                        // Buscar en la lista en memoria
                        CDatos.DataModel.Animal animal;
                        // Priority is RP, then Trazabilidad, then IdentificadorElectronico,
                        // compared case-insensitively. For example, "ab12" picks an animal whose
                        // RP is "AB12" over another animal whose Trazabilidad is "ab12". The null
                        // checks are needed because Equals called on a null field would throw.
                        animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                              ?? animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                              ?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animal != null)
                        {
                            // El RP fue válido, llamar a las funciones de validación
                            RutinasCargas.ValidaCarga_Desparacitado(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // An unmatched row gets code 1 and the "Error" state, with its message
                            // read from the resource key AnimalInexistente. This overwrites any
                            // error set earlier during import.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Asks for confirmation, then removes the given row from listaEntidades_Desparacitado and
        /// refreshes the grid and the editing controls.
        /// </summary>
        private void Borrar_Desparacitado(object entidad)
        {
            // entidadPrincipal_Desparacitado is rebuilt from the row before the question is asked,
            // so it holds that row's data even when the user answers No.
            entidadPrincipal_Desparacitado = new CDatos.DataModel.EventoDesparacitado();
            TransferirDatosDeEntidadAEntidadPrincipal_Desparacitado((VM_CargasDesparacitado)entidad);

            // The new instance is replaced immediately by the cast of the argument. entReporte is
            // therefore the very object passed in.
            VM_CargasDesparacitado entReporte = new VM_CargasDesparacitado();
            entReporte = (VM_CargasDesparacitado)entidad;

            XtraMessageBox.SmartTextWrap = true;
            // The prompt shows the row's Fecha and RP so the user can tell which event is meant.
            DialogResult Result = XtraMessageBox.Show("Esta a punto de Eliminar el desparacitado con fecha " + entReporte.Fecha.ToString() + " para el Animal  " + entReporte.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (Result == DialogResult.Yes)
            {
                var grilla = gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select((GridColumn c) => c.FieldName).ToArray<string>();

                int contador = 0;
                int posicion = 0;
                bool existeEnLista = false;

                // The confirmed row itself is removed, even when several rows share its RP. When
                // no row matches, the list is left unchanged.
                foreach (VM_CargasDesparacitado y in listaEntidades_Desparacitado)
                {
                    string rp = y.RP;
                    // When the same object occurs more than once, posicion ends at its last
                    // occurrence, and only that one is removed.
                    if (y == entReporte)
                    {
                        posicion = contador;
                        existeEnLista = true;
                    }
                    contador += 1;
                }
                if (existeEnLista) listaEntidades_Desparacitado.RemoveAt(posicion);
                listaEntidades_Desparacitado.ListChanged += OnListChanged;
                // The cast throws if listaEntidades_Desparacitado is not a BindingList at run
                // time. ResetBindings makes bound grids re-read the whole list.
                BindingList<VM_CargasDesparacitado> listActs = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                TransferirDatosDeVMAEntidad_Desparacitado();
                listActs.ResetBindings();
                LimpiarControles_Desparacitado();
            }
        }

        /// <summary>
        /// Works like Borrar_Desparacitado, but on the pending list
        /// listaEntidadesParciales_Desparacitado and its grid.
        /// </summary>
        private void BorrarParcial_Desparacitado(object entidad)
        {
            entidadPrincipal_Desparacitado = new CDatos.DataModel.EventoDesparacitado();;
            TransferirDatosDeEntidadAEntidadPrincipal_Desparacitado((VM_CargasDesparacitado)entidad);

            VM_CargasDesparacitado entReporte = new VM_CargasDesparacitado();
            entReporte = (VM_CargasDesparacitado)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult Result = XtraMessageBox.Show("Esta a punto de quitar el desparacitado con fecha " + entReporte.Fecha.ToString() + " para el Animal  " + entReporte.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (Result == DialogResult.Yes)
            {
                var grilla = gvParcial_Desparacitado.VisibleColumns.Select((GridColumn c) => c.FieldName).ToArray<string>();

                int contador = 0;
                int posicion = 0;
                bool existeEnLista = false;

                // The same rule applies here as in the full list: the confirmed row itself is
                // removed.
                foreach (VM_CargasDesparacitado y in listaEntidadesParciales_Desparacitado)
                {
                    string rp = y.RP;
                    if (y == entReporte)
                    {
                        posicion = contador;
                        existeEnLista = true;
                    }
                    contador += 1;
                }
                if (existeEnLista) listaEntidadesParciales_Desparacitado.RemoveAt(posicion);
                TransferirDatosDeVMAEntidad_Desparacitado();
                LimpiarControles_Desparacitado();

                // Clearing and then reassigning DataSource forces the pending grid to rebind and
                // show the shortened list.
                gridControlParcial_Desparacitado.DataSource = null;
                gridControlParcial_Desparacitado.DataSource = listaEntidadesParciales_Desparacitado;


                // Once no pending rows remain, the individual/bulk mode choices and the import
                // button become available again.
                if (listaEntidadesParciales_Desparacitado.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Hides internal columns in the results grid. For example, a field named OrigenCargaId is
        /// hidden by the EndsWith("Id") rule, which is case-sensitive.
        /// </summary>
        private void ConfigurarColumnasGrilla_Desparacitado()
        {
            // Obtener un array con los nombres de las columnas de la grilla
            GridColumn[] columnNames = gvResultadosDeBusqueda_Desparacitado.Columns.ToArray<GridColumn>();

            foreach (var column in columnNames)
            {
                if (column.FieldName == "EntidadOrigen")
                    column.Visible = false;
                else if (column.FieldName == "CodigoValidacion")
                    column.Visible = false;
                else if (column.FieldName == "Validacion")
                    column.Visible = false;
                else if (column.FieldName.EndsWith("Id"))
                    column.Visible = false;
            }
        }

        /// <summary>
        /// Returns true when any row in either the grid list or the current import list has the
        /// same RP and an equal Fecha. DateTime equality includes the time of day. An empty rp
        /// never matches, but a null rp passes the empty check and matches rows whose RP is also
        /// null. The import adds each row before checking the next one, so in a sheet holding two
        /// rows with the same RP and Fecha only the second row is flagged.
        /// </summary>
        private bool ValidaBuscarEnLista_Desparacitado(string rp, DateTime fecha)
        {
            bool retorno = false;
            foreach (VM_CargasDesparacitado v in listaEntidades_Desparacitado)
            {
                if (rp != "")
                {
                    if (rp == v.RP && fecha == v.Fecha)
                    {
                        retorno = true;
                    }
                }
            }

            foreach (var v in listaImportada_Desparacitado)
            {
                if (rp != "")
                {
                    if (rp == v.RP && fecha == v.Fecha)
                    {
                        retorno = true;
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Counts matches in a copy of the grid list and returns true only when there are two or
        /// more. With exactly one match, such as the row itself, it returns false.
        /// </summary>
        private bool BuscarEnLista_Desparacitado(string rp, DateTime fecha)
        {
            bool retorno = false;
            List<VM_CargasDesparacitado> listVM = new List<VM_CargasDesparacitado>((BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado);
            List<VM_CargasDesparacitado> entidades = new List<VM_CargasDesparacitado>();
            entidades = listVM.Where(x => (x.RP == rp && x.Fecha == fecha)).ToList();

            if (entidades.Count() > 1)
                retorno = true;

            return retorno;
        }

        /// <summary>
        /// Unlike BuscarEnLista_Desparacitado, a single match in the pending list is enough to
        /// return true.
        /// </summary>
        private bool BuscarEnListaParcial_Desparacitado(string rp, DateTime fecha)
        {
            bool retorno = false;
            List<VM_CargasDesparacitado> entidades = new List<VM_CargasDesparacitado>();
            entidades = listaEntidadesParciales_Desparacitado.Where(x => (x.RP == rp && x.Fecha == fecha)).ToList();

            if (entidades.Count() > 0)
                retorno = true;

            return retorno;
        }

        /// <summary>
        /// Colors each data row from the display text of ErrorValidacion, compared
        /// case-insensitively. "ok" gives white, "insertado" dark green, any text starting with
        /// "advertencia" light yellow, and any other non-empty text red. Empty text keeps the
        /// default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Desparacitado_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle >= 0)
            {
                //OK
                string error = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (error != "")
                {
                    if (error.ToLower() == "ok")
                    {

                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (error.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (error.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    //ERROR
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }

                //Borrar
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                // This check runs after the ErrorValidacion coloring, so a row with Estado "1" is
                // shown gray whatever its validation text.
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;

                }

                GridView gridView = sender as GridView;
                if (gridView == null)
                    return;
                if (e.RowHandle >= 0 || gridView.GroupCount == 0)
                    return;

                Hashtable groupSummaryValue = gridView.GetGroupSummaryValues(e.RowHandle); // Obtener los valores de resumen de grupo
                GridSummaryItem summaryItem = gridView.GroupSummary[0];

                int valor = Convert.ToInt32(groupSummaryValue[summaryItem]);
            }
        }

        /// <summary>
        /// Reads the chosen workbook, builds one row per sheet line, validates the rows and appends
        /// them to the results grid. Any exception is reported in a message box after the grid
        /// state has been restored.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Desparacitado()
        {
            bool enActualizacion = false;
            string ruta = "";
            // Create OpenFileDialog
            try
            {
                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();

                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                // Cancelling the dialog or choosing no file leaves every list and the grid
                // untouched.
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // The wait form is shown before the workbook is opened, because reading
                        // and validation can take a while.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        //Crea el objeto con el que leer el Excel
                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);

                        //Consigue los datos de cantidad de líneas y columnas
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // EndRowIndex and EndColumnIndex bound the used area of the sheet. Both
                        // loops use 1-based indexes up to and including these values.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        //Obtiene la lista de encabezados de columnas para reconocerlos en cualquier orden.
                        List<string> columnas = new List<string>();
                        // Row 1 holds the headers. Their positions let each field be located by
                        // name, whatever the column order in the sheet.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada_Desparacitado = new List<VM_CargasDesparacitado>();
                        listaImportada_Desparacitado.Clear();

                        // BeginUpdate stops repainting while rows are added. enActualizacion
                        // records that EndUpdate is still owed, so the catch block can restore the
                        // grid.
                        gcResultadosDeBusqueda_Desparacitado.BeginUpdate();
                        enActualizacion = true;
                        // Desconectar el evento FocusedRowChanged antes de realizar la tarea larga
                        this.gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged -= this.gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged;

                        var columnasACargar = gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select((GridColumn c) => c.FieldName).ToArray<string>();

                        for (int i = 2; i <= ultimafila; i++) //Nota: la primera fila es la de los encabezados
                        {
                            VM_CargasDesparacitado entidad = new VM_CargasDesparacitado();

                            // FindIndex returns -1 when a header is missing, which makes the
                            // column index 0. If all three identifier cells are empty, RP is left
                            // unset.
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

                            // Asigno los valores de la fila que estoy recorriendo
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            // Fecha is read as a date. A blank or unparseable cell is caught by
                            // the 1900-01-01 check below.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);                                                                                         
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            // CondicionCorporal is stored in CC and the Lote column in LoteNuevo.
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                            // Every imported row gets these same fixed OrigenCargaId and Estado
                            // values.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;


                            // DateTime.Parse yields the first of January 1900 under either
                            // day-first or month-first culture order. Rows failing here or in the
                            // duplicate check are still added and still validated.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_Desparacitado(entidad.RP, entidad.Fecha)) //Se fija si ya esta en la lista
                            {
                                // Because of the rule in ValidaBuscarEnLista_Desparacitado, this
                                // also flags a repeat of a row from the same sheet.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            listaImportada_Desparacitado.Add(entidad);
                        }

                        // After the await, execution is back on the UI context, which is required
                        // for adding rows to the grid-bound BindingList below.
                        await ValidaCargaDesparacitadoAsync(listaImportada_Desparacitado);

                        BindingList<VM_CargasDesparacitado> listVM = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                        foreach (VM_CargasDesparacitado entidadOrigen in listaImportada_Desparacitado)
                        {
                            // A row with no EntidadOrigen refers to itself, so later code can
                            // reach its source entity from the grid row.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen; //Cargo la entidad
                            }
                            listVM.Add(entidadOrigen);
                        }
                        InicializarEstadoDeColumnas_Desparacitado();
                        //Reconectar el evento FocusedRowChanged después de que la tarea larga haya terminado
                        this.gvResultadosDeBusqueda_Desparacitado.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged);

                        gcResultadosDeBusqueda_Desparacitado.EndUpdate();
                        enActualizacion = false;

                        // The handler is called directly with null arguments so that the dependent
                        // controls reflect the row focused after the import.
                        gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // enActualizacion tells the restore routine whether BeginUpdate is still pending
                // for this grid.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Desparacitado, gvResultadosDeBusqueda_Desparacitado, gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes every Desparacitado record of load idCarga and, in the same transaction, the lot
        /// changes of this load that are their animal's latest. It then either removes the load or
        /// marks it visible. Returns true on success and false when the load is missing or any step
        /// throws.
        /// </summary>
        private async Task<bool> EliminarEntidad_Desparacitado()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var model = new CDatos.Model())
                using (var transaction = model.Database.BeginTransaction())
                {
                    try
                    {
                        System.Diagnostics.Trace.TraceInformation("Iniciando EliminarCargaDesparacitados..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);
                        // idCarga identifies the load being deleted. If it no longer exists,
                        // nothing is changed.
                        var carga = model.Cargas.Find(idCarga);
                        if (carga == null)
                        {
                            System.Diagnostics.Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                            return false;
                        }

                        List<CDatos.DataModel.EventoDesparacitado> DesparacitadosABorrar = model.Desparacitados.Where(a => a.CargaId == idCarga).ToList();
                        System.Diagnostics.Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                        System.Diagnostics.Trace.TraceInformation($"Se encontraron {DesparacitadosABorrar.Count} desparacitados a borrar.");
                        // RemoveRange only marks the records. Nothing is deleted until
                        // SaveChangesAsync runs.
                        model.Desparacitados.RemoveRange(DesparacitadosABorrar);

                        //Borro las acciones realacionadas en caso de que el evento sea el ultimo
                        System.Diagnostics.Trace.TraceInformation("Eliminando acciones realacionadas");

                        var loteosABorrar = new List<CDatos.DataModel.EventoCambioLote>();
                        var loteosPorAnimal = model.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                        foreach (var loteo in loteosPorAnimal)
                        {

                            // A lot change is deleted only if it is its animal's most recent one
                            // by Fecha, across all loads. For example, if this load changed the
                            // lot on day 10 and another load on day 20, the day-10 change is kept.
                            // When dates are equal, which record comes first is not defined.
                            var uloteo = model.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                            if (uloteo != null)
                            {
                                if (uloteo.CambioLoteId == loteo.CambioLoteId)
                                    loteosABorrar.Add(loteo);
                            }

                        }
                        model.CambiosLote.RemoveRange(loteosABorrar);

                        // Saves the Desparacitado and lot-change deletions together. Commit then
                        // makes them permanent.
                        await model.SaveChangesAsync();
                        transaction.Commit();
                        SplashScreenManager.CloseForm();
                        // The load itself is removed only when nothing remains in it. Otherwise it
                        // is kept with Visible set to 1.
                        if (Validaciones.CargaVacia(idCarga))
                        {
                            System.Diagnostics.Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                            var cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (cargaABorrar != null)
                            {
                                model.Cargas.Remove(cargaABorrar);
                            }
                        }
                        else
                        {
                            System.Diagnostics.Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                            var cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (cargaABorrar != null)
                            {
                                cargaABorrar.Visible = 1;
                                model.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                            }
                        }
                        // This save comes after Commit, so the deletions above stay saved even if
                        // this second save fails.
                        await model.SaveChangesAsync();

                        System.Diagnostics.Trace.TraceInformation($"Borrado Ok");
                        Cursor.Current = Cursors.Default;
                        return true; // Operación exitosa
                    }
                    catch (Exception e)
                    {
                        // Si ocurre un error, se hace rollback de los cambios y se registra el error.
                        transaction.Rollback();
                        // The inner catch rolls back and logs. The outer catch covers failures in
                        // creating the context or starting the transaction. Neither catch resets
                        // the cursor.
                        System.Diagnostics.Trace.TraceError("Error en EliminarCargaDesparacitado: " + e.Message);
                        return false; // Error en la operación
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("Error en EliminarCargaDesparacitado: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Enables the remove-from-pending button once a pending row is focused. Clicking an empty
        /// area leaves the button as it is.
        /// </summary>
        private void gridControlParcial_Desparacitado_Click(object sender, EventArgs e)
        {
            object obj = null;
            var filaParcial = gvParcial_Desparacitado.GetFocusedRow() as VM_CargasDesparacitado;
            if (filaParcial == null) return;
            obj = filaParcial.EntidadOrigen;
            sbEliminarParcial.Enabled = true;
        }
    }
}
