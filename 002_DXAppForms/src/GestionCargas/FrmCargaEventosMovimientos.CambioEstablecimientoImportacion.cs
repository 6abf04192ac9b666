/*
 * Imports establishment-change events from a spreadsheet into a grid, colours grid rows by their
 * validation result, deletes a stored load inside a database transaction, and moves the form
 * between its detail, individual-entry and bulk-entry pages. On import, column positions come from
 * the header row; each data row becomes a view-model that gets quick per-row checks, then a
 * whole-list validation, and is then added to the grid's bound list. The form shares its lists,
 * idCarga, bovino, agregaRango, estaEditando and guardado across these handlers. The button
 * handlers read the numeric value of sleEvento: 19 routes to the CambioRP helpers, 1 to CambioLote
 * and 2 to CambioEstablecimiento.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Creo Entidades

        /// <summary>
        /// Returns true when the partial list already holds an entry with the same RP and exactly
        /// the same Fecha. DateTime equality compares ticks, so an entry on the same day but at a
        /// different time does not match.
        /// </summary>
        private bool BuscarEnListaParcial_CambioEstablecimiento(string rp, DateTime fecha)
        {
            bool existeEnLista = false;
            List<VM_CargasCambioEstablecimiento> expr = new List<VM_CargasCambioEstablecimiento>();
            expr = listaEntidadesParciales_CambioEstablecimiento.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (expr.Count() > 0) existeEnLista = true;
            return existeEnLista;
        }

        private void gvResultadosDeBusqueda_CambioEstablecimiento_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as GridView;
            // Negative handles belong to group and other non-data rows, so only real data rows are
            // styled.
            if (e.RowHandle >= 0)
            {
                // An empty ErrorValidacion leaves the default appearance. Every branch below sets
                // HighPriority so that these colours win over the grid's other appearance
                // settings.
                if (View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]) != "")
                {
                    // The text is lower-cased before comparing, so "OK" and "Ok" both count as a
                    // clean row.
                    if (View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]).ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]).ToLower().StartsWith("advertencia"))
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
                // Estado is checked after the validation text, so a row with Estado "1" is always
                // grey, even if it has an error or warning.
                if (View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]) == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }
        
        /// <summary>
        /// Reads an .xlsx whose first row holds column headers, builds one entity per data row and
        /// validates it. The rows are then appended to the grid list, which is not cleared. Any
        /// exception is caught and its message is shown.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_CambioEstablecimiento()
        {
            string ruta = "";
            // Set to true while the grid is inside BeginUpdate with its focus handler detached, so
            // that the catch block knows it must restore both.
            bool enActualizacion = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    // Closing the dialog or returning an empty name does nothing: no splash
                    // screen, no parsing and no change to the grid.
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // The wait form opened here is closed at the end of the happy path, or in
                        // the catch block.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption($"Cargando y Validando...");

                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // Bounds of the used cell range. Rows and columns are 1-based.
                        int ultimafila = propiedades.EndRowIndex; int ultimaColumna = propiedades.EndColumnIndex;
                        List<string> columnas = new List<string>();
                        // Header texts are stored so that list index i-1 matches sheet column i.
                        // Each lookup below therefore adds 1 to FindIndex. A header that is
                        // missing gives -1, and the read then targets column 0.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        // A fresh list is created for each import. Rows from earlier imports stay
                        // in the grid list, because only this temporary list is reset.
                        listaImportada_CambioEstablecimiento = new List<VM_CargasCambioEstablecimiento>();
                        listaImportada_CambioEstablecimiento.Clear();
                       
                        gcResultadosDeBusqueda_CambioEstablecimiento.BeginUpdate();
                        // Batching the update and detaching the focus handler stops the handler
                        // from firing for every row added. Both are undone together once loading
                        // ends.
                        gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged -= gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged; // Desuscribirse
                        enActualizacion = true;
                        string[] columnasACargar = gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns.Select(c => c.FieldName).ToArray();
                        // Starts at row 2 to skip the header row, and runs up to the last used row
                        // inclusive.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            VM_CargasCambioEstablecimiento entidad = new VM_CargasCambioEstablecimiento();
                            // RP is taken from the first non-empty column in this order: Caravana,
                            // then Trazabilidad, then IdentificadorElectronico. For example, a row
                            // with an empty Caravana and a Trazabilidad of "X" gets RP "X". If all
                            // three are empty, RP keeps its default.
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
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1); ;
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1); ;
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1); ;
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1); ;
                            // The sheet's "Establecimiento" column fills EstablecimientoNuevo.
                            entidad.EstablecimientoNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Establecimiento") + 1); ;
                            // A new row starts at Estado 0, so the grey style in the RowStyle
                            // handler, which needs "1", does not apply to it.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 4;

                            // The checks form an else-if chain, so a row gets at most one of these
                            // three errors and the first match wins. A date equal to the parsed
                            // 1900 value is treated as a missing date.
                            if (entidad.Fecha.ToString()=="" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_CambioEstablecimiento(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (BuscarEnLista_CambioRPNuevo(entidad.RPNuevo, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe un animal con la caravana nueva en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // Every row is added, including rows that failed a check. Failed rows
                            // then appear in red through the RowStyle handler.
                            listaImportada_CambioEstablecimiento.Add(entidad);
                        }

                        // The whole-list validation runs after the per-row checks and can add to
                        // their results. In WinForms the await resumes on the UI thread, so the
                        // grid code below runs on that thread.
                        await ValidaCargaCambioEstablecimientoAsync(listaImportada_CambioEstablecimiento);
                        // This cast only succeeds if the grid list is a BindingList. Anything else
                        // throws, and the catch below handles it. Adding through the BindingList
                        // notifies the bound grid.
                        BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaEntidades_CambioEstablecimiento;
                        foreach (VM_CargasCambioEstablecimiento entidadOrigen in listaImportada_CambioEstablecimiento)
                        {
                            // An entity with no EntidadOrigen is pointed at itself. Code that
                            // reads EntidadOrigen from grid rows, such as the partial-delete
                            // handler, then gets a non-null reference.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        
                        InicializarEstadoDeColumnas_CambioEstablecimiento();
                        // The focus handler is reattached before EndUpdate. The grid therefore
                        // redraws with the handler back in place.
                        gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged += gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged; // Volver a suscribirse
                        gcResultadosDeBusqueda_CambioEstablecimiento.EndUpdate();
                        enActualizacion = false;
                        // The handler is called once by hand with null arguments, so that controls
                        // depending on the focused row are refreshed after the bulk load.
                        gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged(this, null);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                // Restores the grid only if the exception happened between detaching the handler
                // and finishing the load.
                if (enActualizacion)
                {
                    // Removing the handler before adding it keeps exactly one subscription in
                    // place.
                    gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged -= gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged;
                    gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged += gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged;
                    gcResultadosDeBusqueda_CambioEstablecimiento.EndUpdate();
                }
                // A failure before the wait form was shown leaves Default null, so the form is
                // only closed when one exists.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null) DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(errorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Deletes the movement events and weighings of load idCarga inside one transaction.
        /// Afterwards it either removes the load or marks it visible, then recalculates the
        /// affected animals' movements. Returns false if the deletion fails, or if the load does not
        /// exist.
        /// </summary>
        private async Task<bool> EliminarEntidad_CambioEstablecimiento()
        {
            // Collects the animals whose events are deleted, so that their movements can be
            // recalculated after the commit.
            List<CDatos.DataModel.Animal> animalesCambioEstablecimiento = new List<CDatos.DataModel.Animal>();
            // Becomes true once Commit succeeds. The catch uses it to skip the rollback and as its
            // return value.
            bool confirmado = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (CDatos.Model model = new CDatos.Model())
                {
                    // The event and weighing deletions happen inside this transaction. If the
                    // method leaves before Commit, disposing the transaction rolls those deletions
                    // back.
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation("Iniciando EliminarCargaCambioEstablecimiento..." + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login + " Establecimiento" + Negocio.Clases.RepositorioParametros.EstablecimientoActual.Nombre);

                            // Obtener la carga
                            CDatos.DataModel.Carga carga = model.Cargas.Find(idCarga);
                            // An unknown idCarga ends the method with false before anything is
                            // deleted.
                            if (carga == null)
                            {
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Borrar los Eventos del CambioEstablecimiento
                            List<CDatos.DataModel.EventoCambioEstablecimiento> cambiosEstablecimientos = model.CambiosEstablecimientos.Where(cest => cest.CargaId == idCarga).ToList();
                            Trace.TraceInformation(string.Format("Eliminando carga con ID: {0}", idCarga));

                            // Each event's animal is looked up in listaAnimalesAptos through the
                            // form field bovino. The field is overwritten on each pass and keeps
                            // the last value. An event whose animal is not in that list adds null
                            // to the collection.
                            foreach (CDatos.DataModel.EventoCambioEstablecimiento cest in cambiosEstablecimientos)
                            {
                                bovino = listaAnimalesAptos.FirstOrDefault(x => x.AnimalId == cest.AnimalId);
                                animalesCambioEstablecimiento.Add(bovino);
                            }

                            Trace.TraceInformation(string.Format("Se encontraron {0} cambios de establecimientos a borrar.", cambiosEstablecimientos.Count));

                            model.CambiosEstablecimientos.RemoveRange(cambiosEstablecimientos);
                            model.SaveChanges();
                            await model.SaveChangesAsync();

                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            // Borrar las pesadas
                                model.Pesadas.RemoveRange(model.Pesadas.Where(s => s.CargaId == idCarga));
                                model.SaveChanges();
                                await model.SaveChangesAsync();

                            // Confirmar los cambios (commit)
                            transaction.Commit();
                            // From this point the deletions are permanent. A later exception no
                            // longer triggers a rollback.
                            confirmado = true;

                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                            // Chequear si la carga está vacía
                            if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                CDatos.DataModel.Carga cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    model.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                CDatos.DataModel.Carga cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    model.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }
                            // This save runs after Commit, so removing or updating the load is not
                            // part of the committed unit above.
                            await model.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");
                            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption($"Actualizando Establecimiento Animal");

                            // Recalculates the movements of the animals collected before the
                            // deletion.
                            Negocio.Clases.Indicadores.ActualizarMovimientosBovino(animalesCambioEstablecimiento);

                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            if (!confirmado) transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaCambioEstablecimiento: " + ex.Message);
                            Cursor.Current = Cursors.Default;
                            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null) DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                            // Returns confirmado. A failure before the commit rolls back and
                            // returns false. A failure after the commit, for example during
                            // recalculation, still returns true, because the deletions already
                            // stand.
                            return confirmado;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when creating the context or beginning the transaction throws. Nothing
                // has been deleted at that point.
                Trace.TraceError("Error en EliminarCargaCambioEstablecimiento: " + ex.Message);
                return false;
            }
        }
        
        private void gridControlParcial_CambioEstablecimiento_Click(object sender, System.EventArgs e)
        {
            object fila = null;
            if (sleEvento.EditValue != null && sleEvento.Text == "Cambio Caravana") fila = (gvParcial_CambioEstablecimiento.GetFocusedRow() as VM_CargasCambioEstablecimiento).EntidadOrigen;
            // Any click on the partial grid enables the delete button, whichever row is focused.
            sbEliminarParcial.Enabled = true;
        }

        private void sbEliminarParcial_Click(object sender, System.EventArgs e)
        {
            object fila = null;
            
            // The numeric value of sleEvento decides which partial grid to delete from. int.Parse
            // throws if the value is not integer text.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 19)
            {
                // The null-conditional returns null when there is no focused row or when it is of
                // another type. In that case nothing is deleted.
                fila = (gvParcial_CambioRP.GetFocusedRow() as VM_CargasCambioRP)?.EntidadOrigen;
                if (fila != null) BorrarParcial_CambioRP(fila);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 1)
            {
                fila = (gvParcial_CambioLote.GetFocusedRow() as VM_CargasCambioLote)?.EntidadOrigen;
                if (fila != null) BorrarParcial_CambioLote(fila);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 2)
            {
                fila = (gvParcial_CambioEstablecimiento.GetFocusedRow() as VM_CargasCambioEstablecimiento)?.EntidadOrigen;
                if (fila != null) BorrarParcial_CambioEstablecimiento(fila);
            }
        }


        #endregion

        private void sbCancelarSeleccionados_Click(object sender, System.EventArgs e)
        {
            // Clears all three event types, whichever one is selected, and returns to the detail
            // page.
            LimpiarControles_CambioRP();
            LimpiarControles_CambioLote();
            LimpiarControles_CambioEstablecimiento();

            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            OcultarfilaBotones(true);
        }
        #region "Varios"
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // Closing is allowed by default. The question is asked only when guardado is false,
            // and answering No blocks the close.
            puedeCerrarFormulario = true;
            if (!guardado)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultDialog = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (resultDialog == DialogResult.No)
                {
                    puedeCerrarFormulario = false;
                }
                else
                {
                    puedeCerrarFormulario = true;
                }
            }
            // The form is disposed only when closing is allowed and the caller asked for it. The
            // return value lets a caller that passes false decide on its own.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }

        private void CerrarFormulario()
        {
           // Disposing the form destroys its window, which takes it off the screen.
           this.Dispose();
        }

        #endregion
        #region "Botones"
        /// <summary>
        /// The lists are loaded only in individual mode. In bulk mode the handler only enables
        /// saving and adjusts the buttons.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            if (rbIndividual.Checked)
            {
                // Unless a range is being added, the three main lists are cleared first, so only
                // pending animals of the chosen event type remain.
                if (!agregaRango)
                {
                    listaEntidades_CambioRP.Clear();
                    listaEntidades_CambioEstablecimiento.Clear();
                    listaEntidades_CambioLote.Clear();
                }
                
                // Event value 19 loads CambioRP, 1 loads CambioLote and 2 loads
                // CambioEstablecimiento. Any other value loads nothing.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 19)
                {
                    IncluirAnimalesPendientes_CambioRP();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 1)
                {
                    IncluirAnimalesPendientes_CambioLote();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 2)
                {
                    IncluirAnimalesPendientes_CambioEstablecimiento();
                }

                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                rbTodos.Enabled = true;
                rbConError.Enabled = true;
                rbConAdvertencia.Enabled = true;
                estaEditando = true;
                // agregaRango is reset here, so the next Siguiente clears the main lists again
                // unless the flag is set once more.
                agregaRango = false;

                listaEntidadesParciales_CambioRP.Clear();
                // Setting DataSource to null before assigning the same list again forces the grid
                // to rebind to the now-empty list.
                gridControlParcial_CambioRP.DataSource = null;
                gridControlParcial_CambioRP.DataSource = listaEntidadesParciales_CambioRP;
                PonerTotales_CambioRP();

                listaEntidadesParciales_CambioLote.Clear();
                gridControlParcial_CambioLote.DataSource = null;
                gridControlParcial_CambioLote.DataSource = listaEntidadesParciales_CambioLote;
                PonerTotales_CambioLote();

                listaEntidadesParciales_CambioEstablecimiento.Clear();
                gridControlParcial_CambioEstablecimiento.DataSource = null;
                gridControlParcial_CambioEstablecimiento.DataSource = listaEntidadesParciales_CambioEstablecimiento;
                PonerTotales_CambioEstablecimiento();
            }

            sbGuardar.Enabled = true;
            OcultarfilaBotones(true);           
        }

        private void sbAnterior_Click(object sender, EventArgs e)
        {
            // The handler acts only when tipoBusqueda is 1. Otherwise the button does nothing.
            if (tipoBusqueda == 1)
            {
                LimpiarControles_CambioRP();
                LimpiarControles_CambioLote();
                LimpiarControles_CambioEstablecimiento();

                tnpDetalle.PageVisible = false;
                // Returns to whichever input page matches the mode selected by the radio buttons.
                if (rbIndividual.Checked)
                {
                    tnpCargaIndividual.PageVisible = true;
                    tabPane1.SelectedPage = tnpCargaIndividual;
                }
                else
                {
                    tnpCargaMasiva.PageVisible = true;
                    tabPane1.SelectedPage = tnpCargaMasiva;
                }

                lciRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                rbIndividual.Enabled = true;
                rbMasiva.Enabled = true;
                rbIndividual.Visible = true;
                rbMasiva.Visible = true;
                bbiImportar.Enabled = true;
                OcultarfilaBotones(false);
                sbSiguiente.Visible = true;
                estaEditando = false;
                // Restores the filter captions. Other code may have changed them to show counts.
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                listaAnimales.Clear();
                // Only the CambioRP and CambioLote main lists are cleared here. The establishment
                // list is emptied on the next individual-mode Siguiente when agregaRango is false.
                listaEntidades_CambioRP.Clear();
                listaEntidades_CambioLote.Clear();
                agregaRango = false;

                listaEntidadesParciales_CambioRP.Clear();
                gridControlParcial_CambioRP.DataSource = null;
                gridControlParcial_CambioRP.DataSource = listaEntidadesParciales_CambioRP;

                listaEntidadesParciales_CambioLote.Clear();
                gridControlParcial_CambioLote.DataSource = null;
                gridControlParcial_CambioLote.DataSource = listaEntidadesParciales_CambioLote;

                // Each partial grid is rebound after its list is cleared, so it shows the empty
                // list.
                listaEntidadesParciales_CambioEstablecimiento.Clear();
                gridControlParcial_CambioEstablecimiento.DataSource = null;
                gridControlParcial_CambioEstablecimiento.DataSource = listaEntidadesParciales_CambioEstablecimiento;

            }

        }
        #endregion


    }
}
