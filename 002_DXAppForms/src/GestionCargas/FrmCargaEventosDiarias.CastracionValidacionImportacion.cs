/*
 * Imports castration events from an Excel sheet, validates them against the database and the rows
 * already loaded, and manages the grids that hold them, including removing rows or a whole saved
 * load. ImportarExcelSpreadSheet_Castracion reads each sheet row into a VM_CargasCastracion and
 * flags bad dates and duplicates with ValidaBuscarEnLista_Castracion. It then passes the batch to
 * ValidaCargaCastracionAsync and appends it to the bound listaEntidades_Castracion. The methods
 * share form fields such as listaEntidades_Castracion, listaImportada_Castracion,
 * listaEntidadesParciales_Castracion, entidadPrincipal_Castracion and idCarga. A row's outcome
 * travels in ErrorValidacion, CodigoValidacion and Validacion, which the RowStyle handler turns
 * into row colours.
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
using DevExpress.XtraSplashScreen;
using DXApp;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing;

namespace DXApp.Forms.GestionCargas {
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm {
        private void CargarInfoEnControles_Castracion()
        {
           
        }

        /// <summary>
        /// Checks each imported entry against the animals of the current establishment and marks it
        /// in place, so the caller sees the results through the same list objects once the await
        /// returns. The query and matching run on a thread-pool thread via Task.Run.
        /// </summary>
        public async Task ValidaCargaCastracionAsync(List<VM_CargasCastracion> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Each entry's RP may hold a caravana, a trazabilidad or an electronic identifier,
                // depending on which sheet column filled it. This is why the query below tests all
                // three database fields against this one list.
                List<string> rpList = listaAnimales.Select(y => y.RP).ToList();

                using (Model context = new Model())
                {
                    // A single query loads every candidate animal with Sexo == 1, with its
                    // castrations and discards included. This avoids one database round trip per
                    // entry, and the loop below matches entries in memory.
                    var animales = context.Animales
                                          .Include(x => x.Castraciones)
                                          .Include(x => x.Descartes)
                                          .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                                   && x.Sexo == 1
                                                   && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                                          .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Matching is case-insensitive and tries RP first, then Trazabilidad, then
                        // IdentificadorElectronico. For example, an entry "ab12" matches an animal
                        // whose RP is "AB12" before any animal whose Trazabilidad is "ab12". An
                        // entry with a null RP matches nothing.
                        var animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animal != null)
                        {
                            // The animal-specific rules for castration events live in
                            // RutinasCargas, which receives the entry together with the matched
                            // animal and its loaded Castraciones and Descartes.
                            RutinasCargas.ValidaCarga_Castracion(entidad, animal);
                        }
                        else
                        {
                            // An unmatched entry gets this text in place of any error already set
                            // during import, such as the date or duplicate message.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }


        /// <summary>
        /// Removes the confirmed row from the main list and then rebuilds the entity from what
        /// remains. The principal entity is rebuilt from the selected row before the user is asked,
        /// so it reflects that row even if the user answers No.
        /// </summary>
        private void Borrar_Castracion(object entidad)
        {
            entidadPrincipal_Castracion = new EventoCastracion();
            TransferirDatosDeEntidadAEntidadPrincipal_Castracion((VM_CargasCastracion)entidad);

            VM_CargasCastracion castracion = new VM_CargasCastracion();
            castracion = (VM_CargasCastracion)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show("Esta a punto de Eliminar el Castracion con fecha " + castracion.Fecha.ToString() + " para el Animal  " + castracion.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (result == DialogResult.Yes)
            {
                string[] columnas = gvResultadosDeBusqueda_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();

                int i = 0;
                int j = 0;
                bool encontrado = false;

                // Only the confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasCastracion entidadVM in listaEntidades_Castracion)
                {
                    string rp = entidadVM.RP;
                    if (entidadVM == castracion)
                    {
                        // Rows are compared by reference, so only the exact object passed in can
                        // match, and j ends as its index.
                        j = i;
                        encontrado = true;
                    }
                    i = i + 1;
                }
                if (encontrado)
                    listaEntidades_Castracion.RemoveAt(j);
                listaEntidades_Castracion.ListChanged += new ListChangedEventHandler(OnListChanged);
                // ResetBindings makes the grid redraw from the binding list after the removal and
                // the entity transfer.
                BindingList<VM_CargasCastracion> lista = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                TransferirDatosDeVMAEntidad_Castracion();
                lista.ResetBindings();
                LimpiarControles_Castracion();
            }
        }

        /// <summary>
        /// Does the same as Borrar_Castracion for the list of rows pending inclusion, and then
        /// rebinds its grid directly.
        /// </summary>
        private void BorrarParcial_Castracion(object entidad)
        {
            entidadPrincipal_Castracion = new EventoCastracion();
            TransferirDatosDeEntidadAEntidadPrincipal_Castracion((VM_CargasCastracion)entidad);


            VM_CargasCastracion castracion = new VM_CargasCastracion();
            castracion = (VM_CargasCastracion)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show("Esta a punto de quitar el Castracion con fecha " + castracion.Fecha.ToString() + " para el Animal  " + castracion.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (result == DialogResult.Yes)
            {

                string[] columnas = gvParcial_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();

                int i = 0;
                int j = 0;
                bool encontrado = false;


                foreach (VM_CargasCastracion entidadVM in listaEntidadesParciales_Castracion)
                {
                    string rp = entidadVM.RP;


                    // As in Borrar_Castracion, only the confirmed row itself matches.
                    if (entidadVM == castracion)
                    {
                        j = i;
                        encontrado = true;
                    }
                    i = i + 1;
                }
                if (encontrado)
                    listaEntidadesParciales_Castracion.RemoveAt(j);
                TransferirDatosDeVMAEntidad_Castracion();
                LimpiarControles_Castracion();
                // Setting DataSource to null before reassigning it forces the grid to rebind to
                // the modified list.
                gridControlParcial_Castracion.DataSource = null;
                gridControlParcial_Castracion.DataSource = listaEntidadesParciales_Castracion;

                // Once no pending rows remain, the individual/bulk mode selectors and the import
                // button are enabled again.
                if (listaEntidadesParciales_Castracion.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Hides the bookkeeping columns from the results grid. Any field ending in "Id" is also
        /// hidden, for example OrigenCargaId, which import sets to 4.
        /// </summary>
        private void ConfigurarColumnasGrilla_Castracion()
        {

            GridColumn[] columnas = gvResultadosDeBusqueda_Castracion.Columns.ToArray();


            foreach (GridColumn col in columnas)
            {
                if (col.FieldName == "EntidadOrigen") col.Visible = false;
                else if (col.FieldName == "CodigoValidacion") col.Visible = false;
                else if (col.FieldName == "Validacion") col.Visible = false;
                else if (col.FieldName.EndsWith("Id")) col.Visible = false;
            }
        }

        /// <summary>
        /// Reports a duplicate only when more than one row in the main list has this RP. One match
        /// is not enough, and the date is not compared.
        /// </summary>
        private bool BuscarEnLista_Castracion(string rp, DateTime fecha)
        {
            bool encontrado = false;

            // The cast means listaEntidades_Castracion must hold a
            // BindingList<VM_CargasCastracion>. Otherwise this throws InvalidCastException.
            List<VM_CargasCastracion> listaEnLista = new List<VM_CargasCastracion>((BindingList<VM_CargasCastracion>)listaEntidades_Castracion);
            //Me traigo todos lo que buscaron por RP
            List<VM_CargasCastracion> resultadoRP = new List<VM_CargasCastracion>();
            //busco en mi lista si alguno coincide en RP
            resultadoRP = listaEnLista.Where(x => x.RP == rp).ToList();

            if (resultadoRP.Count() > 1)
                encontrado = true;
            return encontrado;
        }
        /// <summary>
        /// Returns true as soon as a row with the same RP and the exact same Fecha, time included,
        /// exists in the main list or in the current import batch. During import the batch grows
        /// row by row, so each sheet row is checked against earlier rows of the same file as well
        /// as rows already loaded.
        /// </summary>
        private bool ValidaBuscarEnLista_Castracion(string rp, DateTime fecha)
        {
            bool encontrado = false;
            foreach (VM_CargasCastracion entidad in listaEntidades_Castracion)
            {
                // An empty RP never counts as a duplicate.
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {

                        return true;
                    }
                }

            }
            foreach (VM_CargasCastracion entidad in listaImportada_Castracion)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {

                        return true;
                    }
                }

            }
            return encontrado;

        }
        /// <summary>
        /// Does the same RP-count check as BuscarEnLista_Castracion, but over the pending list.
        /// </summary>
        private bool BuscarEnListaParcial_Castracion(string rp, DateTime fecha)
        {
            bool encontrado = false;

            List<VM_CargasCastracion> resultadoRP = new List<VM_CargasCastracion>();
            resultadoRP = listaEntidadesParciales_Castracion.Where(x => x.RP == rp).ToList();

            if (resultadoRP.Count() > 1)
                encontrado = true;
            return encontrado;
        }

        /// <summary>
        /// Colours each data row from its ErrorValidacion display text. Negative row handles (group
        /// and other special rows) are left alone.
        /// </summary>
        private void gvResultadosDeBusqueda_Castracion_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Obtiene el GridView desde el evento sender
            GridView view = sender as GridView;

            // Validaciones para filas individuales
            if (e.RowHandle >= 0) // Comprobación para filas individuales
            {
                string colValue = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (colValue != "")
                {
                    // Comparisons are case-insensitive: "OK" gives white, "Insertado" gives dark
                    // green, any text starting with "Advertencia" gives light yellow, and any
                    // other non-empty text gives red.
                    if (colValue.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (colValue.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (colValue.ToLower().StartsWith("advertencia"))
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

                // This check runs after the validation colours, so Estado "1" overrides them with
                // grey. For example, an "ok" row with Estado 1 shows Gainsboro.
                string campoEstado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);

                if (campoEstado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Reads the first worksheet's header row to find columns by name, and reads data from row
        /// 2 through the last used row. Each row becomes an entry that is pre-validated, validated
        /// against the database, and appended to the results grid.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Castracion()
        {
            bool enActualizacion = false;
            string ruta = "";
            try
            {
                //Levantamos el dialog del open file
                OpenFileDialog openfile1 = new OpenFileDialog();
                //Validacion del filtro para que solos abre archivos de excel
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                //Si se cierra o se presiona cancelar no ejecuta nada.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    //Comprobamos que el archivo no llegue vacio
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // A wait form stays open while the file is read and validated. The catch
                        // path does not close it here.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        List<string> columnas = new List<string>();
                        // Spreadsheet columns are 1-based. columnas[k] holds the header of column
                        // k+1, which is why every lookup below adds 1 to FindIndex.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;

                        listaImportada_Castracion = new List<VM_CargasCastracion>();

                        listaImportada_Castracion.Clear();

                        // While the grid is in BeginUpdate, its focus-change handler is detached
                        // so that appending rows does not trigger it for every row.
                        // enActualizacion records that both must be undone if an exception occurs.
                        gcResultadosDeBusqueda_Castracion.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda_Castracion.FocusedRowChanged -= gvResultadosDeBusqueda_Castracion_FocusedRowChanged;

                        //Leemos las columnas únicamente del panel que se va a cargar.
                        string[] columnasACargar = gvResultadosDeBusqueda_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            VM_CargasCastracion entidad = new VM_CargasCastracion();

                            // The animal identifier goes into RP, taken from the first non-empty
                            // column in the order Caravana, Trazabilidad,
                            // IdentificadorElectronico. If all three are empty, RP stays at its
                            // default.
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

                            entidad.Medicamento = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Medicamento")) + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, (columnas.FindIndex(x => x == "Fecha")) + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Observaciones")) + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, (columnas.FindIndex(x => x == "Responsable")) + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, (columnas.FindIndex(x => x == "CondicionCorporal")) + 1);
                            // Every imported row is given origin 4 and Estado 0. Estado 0 keeps it
                            // out of the grey styling used for Estado "1".
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // A row whose date falls on 1 January 1900 is flagged as a date error
                            // with code 1. The duplicate check only runs for rows whose date
                            // passes.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                if (ValidaBuscarEnLista_Castracion(entidad.RP, entidad.Fecha)) //busco en mi lista actual y en mi lista importada parssial
                                {
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1; //Error
                                    entidad.Validacion = "Error";
                                }
                            }
                            listaImportada_Castracion.Add(entidad);

                        }//for
                         //Llamamos a la validadora de datos en memoria.

                        await ValidaCargaCastracionAsync(listaImportada_Castracion);

                        // The cast requires the main list to be a
                        // BindingList<VM_CargasCastracion>. Adding to it shows the new rows in the
                        // bound grid.
                        BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                        foreach (VM_CargasCastracion entidadOrigen in listaImportada_Castracion)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                // Imported rows have no separate source entity, so each row
                                // becomes its own EntidadOrigen.
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }//foreach
                        InicializarEstadoDeColumnas_Castracion();

                        // The handler is reattached before EndUpdate and then called once by hand
                        // with null event arguments. This way the dependent controls refresh a
                        // single time for the final focused row.
                        gvResultadosDeBusqueda_Castracion.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Castracion_FocusedRowChanged);
                        gcResultadosDeBusqueda_Castracion.EndUpdate();
                        enActualizacion = false;

                        gvResultadosDeBusqueda_Castracion_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();





                    }//if
                }//if
            }
            catch (Exception ex)
            {
                // Ends a pending BeginUpdate and reattaches the handler only when enActualizacion
                // says they were changed. The error is then shown to the user.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Castracion, gvResultadosDeBusqueda_Castracion, gvResultadosDeBusqueda_Castracion_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes every castration saved under the load idCarga. It then removes the load, or sets
        /// it visible, and recalculates indicators for the affected animals. It returns false if
        /// the load does not exist or any step fails, and true on success.
        /// </summary>
        private async Task<bool> EliminarEntidad_Castracion()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // This trace reads the current user and establishment, so a failure here is caught
                // by the outer handler, which returns false.
                Trace.TraceInformation("Iniciando EliminarEntidadCastracion..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                using (Model context = new Model())
                {
                    using (var transaction = context.Database.BeginTransaction())
                    {
                        try
                        {
                            // Obtener la carga existente
                            Carga cargaExistente = context.Cargas.Find(idCarga);

                            if (cargaExistente == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // The deletion and its first save run inside the transaction. An error
                            // there, including an entry with a null AnimalId reaching .Value,
                            // rolls the deletion back through the inner catch.
                            var castracionesABorrar = context.Castraciones
                                                    .Where(a => a.CargaId == idCarga)
                                                    .ToList();

                            List<Animal> listaAnimalesCastraciones = new List<Animal>();

                            if (castracionesABorrar.Count > 0)
                            {
                                List<int> animalIds = castracionesABorrar.Select(castracion => castracion.AnimalId.Value).ToList();

                                context.Castraciones.RemoveRange(castracionesABorrar);

                                await context.SaveChangesAsync();
                                //Traigo los animales para recalcular los indicadores.
                                Trace.TraceInformation("Cargando animales ...");
                                // The affected animals are loaded after the castrations are
                                // removed, so the later indicator recalculation works from data
                                // without them.
                                listaAnimalesCastraciones = context.Animales.Where(ani => animalIds.Contains(ani.AnimalId)).ToList();
                            }

                            SplashScreenManager.CloseForm();

                            // Confirmar la transacción
                            transaction.Commit();
                            // After commit, the load record is checked with
                            // Validaciones.CargaVacia. An empty load is deleted, and a non-empty
                            // one is kept with Visible set to 1. This change is written by the
                            // second SaveChangesAsync.
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                Carga cargaABorrar = context.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                    context.Cargas.Remove(cargaABorrar);
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                Carga cargaABorrar = context.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    context.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }
                            await context.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");

                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");

                            //Traer los animales de la carga para recalcular indicadores luego del proceso de eliminado
                            Indicadores.ActualizarIndicadoresAnimal(listaAnimalesCastraciones);

                            SplashScreenManager.CloseForm();
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarEntidadCastracion: " + ex.Message);
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error en EliminarEntidadCastracion: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Any click on the pending grid enables the remove button, even when no row is focused. In
        /// that case the ?. guard makes the lookup give null instead of throwing.
        /// </summary>
        private void gridControlParcial_Castracion_Click(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = ((VM_CargasCastracion)gvParcial_Castracion.GetFocusedRow())?.EntidadOrigen;

            sbEliminarParcial.Enabled = true;
        }


        /// <summary>
        /// Puts a row count labelled "Total:" in the footer of the first visible column of the
        /// Pesada results grid. It does nothing when that grid has no visible columns.
        /// </summary>
        private void PonerTotales_Pesada()
        {
            if (gvResultadosDeBusqueda_Pesada.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda_Pesada.VisibleColumns[0];

                GridColumnSummaryItem tpa = new GridColumnSummaryItem();
                // Limpiar la colección de sumarios para asegurarse de que solo se muestre el total
                gvResultadosDeBusqueda_Pesada.Columns[firstColumn.AbsoluteIndex].Summary.Clear();

                gvResultadosDeBusqueda_Pesada.Columns[firstColumn.AbsoluteIndex].Width = 250;

                tpa.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The HTML-style format asks for the footer text to be left-aligned. The draw
                // handler below sets the same alignment through the appearance options.
                tpa.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda_Pesada.Columns[firstColumn.AbsoluteIndex].Summary.Add(tpa);

                // Añadir un evento para ajustar la alineación de las celdas de pie
                gvResultadosDeBusqueda_Pesada.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler((sender, e) =>
                {
                    // firstColumn is captured when the handler is added, so it keeps aligning that
                    // column even if the visible column order changes later.
                    if (e.Column == gvResultadosDeBusqueda_Pesada.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                });

                // Mostrar el pie de la vista de la cuadrícula
                gvResultadosDeBusqueda_Pesada.OptionsView.ShowFooter = true;
            }
        }
    }
}
