/*
 * Reads a spreadsheet of preventive treatments and appends validated rows to a grid, and deletes a
 * saved treatment load together with related lot changes. For udder events, it builds entries from
 * selected animals, moves the form to its detail page, configures and fills the entry controls,
 * and shows a saved load read-only. The methods share the form's state: the imported and bound
 * entity lists, idCarga, entidadPrincipal_Ubre, bovino, agregaRango and estaEditando. Every bulk
 * change to a result grid follows the same order. First BeginUpdate is called and the
 * FocusedRowChanged handler is detached. Then the list is filled and the column state initialized.
 * The handler is reattached, EndUpdate is called, and the handler is invoked once by hand so the
 * detail area matches the focused row.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region PROFILAXIS

        #region CargaMasiva
        /// <summary>
        /// Reads a spreadsheet of preventive treatments into listaImportada_Profilaxis, validates
        /// it and appends the rows to the bound grid list. Row 1 must hold the column titles; data
        /// starts on row 2. A failure ends the grid update, closes the splash screen and is shown;
        /// the caller enables the form again.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Profilaxis()
        {
            // Set to true only after BeginUpdate has run and the focus handler is detached, so the
            // catch block knows whether that state has to be undone; it returns to false once
            // EndUpdate has run.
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
                        // The wait form opened here is closed at the end of a successful import,
                        // or by RestaurarEstadoImportacion when an exception reaches the catch.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        ruta = openfile1.FileName;  //si no hay error en el abrir del openfile, entra por aca, y la ahora la ruta la cargo aca.

                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // EndRowIndex and EndColumnIndex bound the used range of the sheet; they
                        // set how many titles are read and how many data rows are visited.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        List<string> columnas = new List<string>();  //array que tendrá las columna

                        // Titles are read from row 1 and every field below is looked up by title.
                        // The order of the sheet's columns therefore does not matter. A title that
                        // is absent gives FindIndex -1, so the cell is read at column index 0.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));  //tomo el titlo
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled when this method returns; the caller enables it
                        // again.
                        this.Enabled = false;

                        listaImportada_Profilaxis = new List<VM_CargasProfilaxis>();  //envía lo leído en spreadsheed, de forma temporal
                        listaImportada_Profilaxis.Clear();

                        this.gcResultadosDeBusqueda_Profilaxis.BeginUpdate();
                        enActualizacion = true;
                        // Detached so that focus changes while rows are added do not fire the
                        // detail refresh once per row; it is attached again after the list is
                        // filled.
                        this.gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged -= this.gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;
                        var columnasACargar = this.gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();
                        
                        
                        // Data rows run from 2 through EndRowIndex inclusive. A header plus 10
                        // data rows gives EndRowIndex 11, so the loop runs 10 times.
                        for (int i = 2; i <= ultimafila; i++)  //recorro las filas/animales en el spreadsheed
                        {

                            VM_CargasProfilaxis entidad = new VM_CargasProfilaxis();
                            // RP is taken from the first non-empty of three columns, in this
                            // priority: Caravana, then Trazabilidad, then
                            // IdentificadorElectronico. If all three are empty, RP keeps the value
                            // the new VM_CargasProfilaxis gives it.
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



                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            // Only the date is read from this cell. A date equal to 1 January 1900
                            // is treated as missing by the check below.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1); //como la fecha viene sola
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            // The sheet's CondicionCorporal column fills CC, and the Lote column
                            // fills LoteNuevo.
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                    entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);



                            // Fixed origin code for rows coming from a spreadsheet; the udder bulk
                            // path below uses 2.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // DateTime.Parse reads "01/01/1900" the same way whether day or month
                            // comes first, since both are 1. A row with that date is marked as a
                            // validation error.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";

                            }
                            else
                            {
                                // The duplicate check by RP and date runs only for rows with a
                                // usable date. A match marks the row as an error but does not drop
                                // it.
                                if (ValidaBuscarEnLista_Profilaxis(entidad.RP, entidad.Fecha)) // evitamos el animal agregado
                                {
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";

                                }
                            }
                                
                            

                            // Every row is kept, including those already marked as errors, so the
                            // grid shows the rejected rows with their message.
                            listaImportada_Profilaxis.Add(entidad);


                        }
                        // Validation runs over the whole imported list and is awaited before any
                        // row reaches the bound list.
                        await ValidaCargaProfilaxisAsync(listaImportada_Profilaxis);
                        // The cast fails unless listaEntidades_Profilaxis is really a
                        // BindingList<VM_CargasProfilaxis>; the exception would end the import
                        // in the catch below.
                        var listVM = (System.ComponentModel.BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;



                        // A row whose EntidadOrigen is empty points to itself, so code that reads
                        // EntidadOrigen from a focused row, as the partial-grid click does, gets
                        // the row back.
                        foreach (var entidadOrigen in listaImportada_Profilaxis)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                            
                        }



                        // The column state is set while updates are still suspended. After that
                        // the handler is reattached and EndUpdate runs, in that order.
                        InicializarEstadoDeColumnas_Profilaxis();
                        this.gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged += this.gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;
                        this.gcResultadosDeBusqueda_Profilaxis.EndUpdate();
                        enActualizacion = false;
                        // Called directly with null arguments because no focus event fired during
                        // the suspended update; the detail area is refreshed for the current row.
                        this.gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }

            }
            catch (Exception ex)
            {
                // The grid, its handler and the wait form are passed in so the same cleanup can
                // serve any grid whose import follows this pattern.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Profilaxis, gvResultadosDeBusqueda_Profilaxis, gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Undoes what a failed import left: the grid's update, the detached focus handler and the
        /// wait form. The callers enable the form again after the import returns.
        /// </summary>
        private void RestaurarEstadoImportacion(DevExpress.XtraGrid.GridControl grilla, GridView vista, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler alCambiarFila, bool enActualizacion)
        {
            // Only when BeginUpdate had been called. Removing and then adding the handler leaves
            // exactly one subscription. If the failure came before reattachment, the removal does
            // nothing and the add restores it. If it came after, the pair cancels out.
            if (enActualizacion)
            {
                vista.FocusedRowChanged -= alCambiarFila;
                vista.FocusedRowChanged += alCambiarFila;
                grilla.EndUpdate();
            }
            // Closes the wait form in every failure case, whether or not the grid was in an
            // update.
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Deletes the treatments of load idCarga and each of its lot changes that is still its
        /// animal's latest, inside a transaction. After the commit, the load is either removed or
        /// marked visible. Returns true on success. Returns false if the load is missing or on any
        /// exception, and the inner catch rolls back.
        /// </summary>
        private async Task<bool> EliminarEntidad_Profilaxis()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var d = new Model())
                {
                    using (var dbContextTransaction = d.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation("Iniciando EliminarCargaProfilaxis..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            // If the load is not found, the method returns false before anything
                            // is removed; the transaction is disposed without a commit.
                            Carga carga = d.Cargas.Find(idCarga);

                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            var profilaxisABorrar = d.Profilaxis.Where(a => a.CargaId == idCarga).ToList();
                            Trace.TraceInformation(string.Format("Eliminando carga con ID: {0}", idCarga));
                            Trace.TraceInformation(string.Format("Se encontraron {0} profilaxis a borrar.", profilaxisABorrar.Count));
                            d.Profilaxis.RemoveRange(profilaxisABorrar);

                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            List<EventoCambioLote> loteosABorrar = new List<EventoCambioLote>();



                            // A lot change of this load is deleted only if it is the animal's most
                            // recent one by Fecha. Take an animal with changes on day 10 (this
                            // load) and day 20 (another load): the day-10 change is kept, because
                            // deleting it would not restore the animal's current lot.
                            var loteosPorAnimal = d.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                            foreach (var loteo in loteosPorAnimal)
                            {

                                //obtener el ultimo loteo por animal
                                var uloteo = d.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null)
                                {
                                    if (uloteo.CambioLoteId == loteo.CambioLoteId) //si el evento es el Utimo, lo borro
                                        loteosABorrar.Add(loteo);
                                }

                            }

                            d.CambiosLote.RemoveRange(loteosABorrar);



                            // The first save plus the commit make the removal of treatments and
                            // lot changes permanent together.
                            await d.SaveChangesAsync();
                            dbContextTransaction.Commit();
                            SplashScreenManager.CloseForm();

                            // Checked after the commit. An empty load is removed; otherwise
                            // Visible is set to 1 so the load stays listed.
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaABorrar = d.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    d.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaABorrar = d.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    d.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }

                            // This second save runs after Commit, so the load's removal or update
                            // is not part of the committed transaction.
                            await d.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;

                            return true;
                        }
                        catch (Exception e)
                        {
                            dbContextTransaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaProfilaxis: " + e.Message);

                            return false;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Reached for failures outside the transaction block, such as creating the context
                // or starting the transaction.
                Trace.TraceError("Error en EliminarCargaProfilaxis: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Enables the remove button of the partial grid only when a row is focused.
        /// </summary>
        private void gridControlParcial_Profilaxis_Click(object sender, EventArgs e)
        {
            // recuperamos entidad que se encuentra en Parcial

            object entidadrecuperada = null;
            // If no row is focused, GetFocusedRow returns null and nothing is done.
            var filaFoco = this.gvParcial_Profilaxis.GetFocusedRow() as VM_CargasProfilaxis;
            if (filaFoco == null) return;
            entidadrecuperada = filaFoco.EntidadOrigen;
            this.sbEliminarParcial.Enabled = true;


        }


        /// <summary>
        /// Puts a row count in the footer of the first visible column of the udder grid and
        /// left-aligns that footer cell. Does nothing when the grid has no visible columns.
        /// </summary>
        private void PonerTotales_Ubre()
        {
            if (gvResultadosDeBusqueda_Ubre.VisibleColumns.Count > 0)
             {
             var firstColumn = gvResultadosDeBusqueda_Ubre.VisibleColumns[0];
              DevExpress.XtraGrid.GridColumnSummaryItem fc = new DevExpress.XtraGrid.GridColumnSummaryItem();
             // Existing summaries on that column are cleared first, so repeated calls leave a
             // single count item.
             gvResultadosDeBusqueda_Ubre.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
             gvResultadosDeBusqueda_Ubre.Columns[firstColumn.AbsoluteIndex].Width = 250;
             fc.SummaryType = DevExpress.Data.SummaryItemType.Count;
             fc.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
             gvResultadosDeBusqueda_Ubre.Columns[firstColumn.AbsoluteIndex].Summary.Add(fc);

                    this.gvResultadosDeBusqueda_Ubre.CustomDrawFooterCell += (sender, e) =>
                   {
                       // Compares against the column captured when the handler was added, so only
                       // that footer cell is realigned.
                       if (e.Column == this.gvResultadosDeBusqueda_Ubre.Columns[firstColumn.AbsoluteIndex])
                       {
                           e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                           e.Appearance.Options.UseTextOptions = true;
                       }

                   };
                   this.gvResultadosDeBusqueda_Ubre.OptionsView.ShowFooter = true;


         

            }


        }




        /// <summary>
        /// Requires a load date that passes Validaciones.ValidarFecha. Otherwise the error message
        /// says the date cannot be later than today, and nothing else changes.
        /// </summary>
        private void SiguienteMasivo_Ubre()
        {
            //validaciones
            this.dxErrorProvider.SetError(this.deFechaCarga, "");
            if ((this.deFechaCarga.EditValue) != null && this.deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(this.deFechaCarga.DateTime))
                    this.dxErrorProvider.SetError(this.deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                else
                {
                    // The list is kept only when agregaRango is set. Since it is reset to false
                    // below, each flag setting affects just the next call.
                    if (!this.agregaRango) listaEntidades_Ubre.Clear();

                    IncluirAnimalesSeleccionados_Ubre();          
            


                    this.tnpDetalle.PageVisible = true;
                    this.tnpCargaIndividual.PageVisible = false;
                    this.tnpCargaMasiva.PageVisible = false;
                    tabPane1.SelectedPage = tnpDetalle;

                    rbTodos.Enabled = false;
                    rbConError.Enabled = false;





                    estaEditando = true;

                    agregaRango = false;  

                    // Setting DataSource to null before reassigning the cleared list makes the
                    // partial grid rebind and show it empty.
                    listaEntidadesParciales_Ubre.Clear();
                    this.gridControlParcial_Ubre.DataSource = null;
                    this.gridControlParcial_Ubre.DataSource = listaEntidadesParciales_Ubre;

                    PonerTotales_Ubre();
                }
            }
        }

        /// <summary>
        /// Builds one udder event per selected animal from the values in the bulk-entry control,
        /// validates them and appends them to the bound list. On an exception the error is shown,
        /// and nothing is added then.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Ubre(System.ComponentModel.IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            // If parsing a lookup id throws, the message is shown and listVM is left unchanged,
            // because rows are appended only after the whole selection has been built.
            try
            {

                List<VM_CargasUbre> listEntidades = new List<VM_CargasUbre>();
                var listVM = (System.ComponentModel.BindingList<VM_CargasUbre>)listaDeEntidadesGenerica;
                string rp = null;

                // Each selected grid row must hold a VM_Animal whose EntidadOrigen is a
                // CDatos.DataModel.Animal; a row with an empty EntidadOrigen is skipped.
                for (int i = 0; i < this.gridView1.DataRowCount; i++) //ROW = Posicion en el grid - ROWHANDLE = posicion en el origen de datos
                {
                    if (this.gridView1.IsRowSelected(i))
                    {

                        object fila = ((GestionAnimales.VM_Animal)this.gridView1.GetRow(i)).EntidadOrigen;

                        if (fila != null)

                        {
                            VM_CargasUbre entidad = new VM_CargasUbre();


                            CDatos.DataModel.Animal filaSeleccionada = (CDatos.DataModel.Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;

                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;


                            // Each lookup is copied only when its text is not empty. Its id is
                            // parsed from EditValue, so a lookup left blank leaves both name and
                            // id unset on the entity.
                            if (ucCargaUbreMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaUbreMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(ucCargaUbreMasivo.sleResponsable.EditValue.ToString());
                            }
                            if (ucCargaUbreMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = ucCargaUbreMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(ucCargaUbreMasivo.sleAccion.EditValue.ToString());
                            }
                            if (ucCargaUbreMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = ucCargaUbreMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId =int.Parse(ucCargaUbreMasivo.sleMedicamento.EditValue.ToString());
                            }
                            if (ucCargaUbreMasivo.sleDiagnosticos.Text != "")
                            {
                                entidad.Diagnostico = ucCargaUbreMasivo.sleDiagnosticos.Text;
                                entidad.DiagnosticoId = int.Parse(ucCargaUbreMasivo.sleDiagnosticos.EditValue.ToString());
                            }
                            if (ucCargaUbreMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = ucCargaUbreMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaUbreMasivo.sleRechazo.EditValue.ToString());
                            }
                            // CC is parsed from the editor's text rather than its EditValue.
                            if (ucCargaUbreMasivo.seCondicionCorporal.EditValue != null)
                                entidad.CC = double.Parse(this.ucCargaUbreMasivo.seCondicionCorporal.Text);
                            
                            // Only the day is kept, so the duplicate check by date below compares
                            // calendar days.
                            entidad.Fecha = ucCargaUbreMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones = this.ucCargaUbreMasivo.meNotas.Text;
                            entidad.Estado = 0;
                            // Origin code for entries built from selected animals; spreadsheet
                            // imports use 4.
                            entidad.OrigenCargaId = 2;


                            // An animal that BuscarEnLista_Ubre already finds for this RP and date
                            // is left out.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Ubre(entidad.RP, entidad.Fecha)) // evitamos el animal agregado
                                listEntidades.Add(entidad);

                        }
                    }
                }
                // Validation runs before the entities reach the bound list, as in the spreadsheet
                // import.
                await ValidaCargaUbreAsync(listEntidades);


                foreach (var entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

      


                // The data source is set to null and then to listVM again, so the grid rebinds to
                // the updated list.
                this.gcResultadosDeBusqueda_Ubre.RefreshDataSource();
                this.gcResultadosDeBusqueda_Ubre.DataSource = null;
                this.gcResultadosDeBusqueda_Ubre.DataSource = listVM;

                this.gvResultadosDeBusqueda_Ubre.RefreshData();

            }


            catch (Exception ex)
            {
                MessageBox.Show("Error al agregar los animales seleccionados: " + ex.Message);
            }
        }

        #endregion

        #region Individual

        public void PrepararParaCargaUbre()
        {
            ConfiguraCargaUbre();           

        }

        /// <summary>
        /// Sets the title and selects the event type whose ValorReferencia is 18, locking the event
        /// selector. When EsAlta is set, it also finds the load for the chosen date. It loads the
        /// female-only animal filter, and the udder entry control and Add button start disabled.
        /// </summary>
        private void ConfiguraCargaUbre()
        {
            this.lcTitulo.Text = "Ubre";
            var tipoEvento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 18).FirstOrDefault();
            if (tipoEvento != null)
            {
                this.sleEvento.EditValue = tipoEvento.Id;
                sleEvento.ReadOnly = true;
            }

            

            // In new-entry mode, idCarga is taken from RutinasCargas.BuscarCarga for the load
            // date, load type, current id and current establishment.
            if (EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);   
            

            using (var d = new CDatos.Model())
            {
                // Takes the first stored filter pairing the AnimalHembra entity with the
                // UCFiltrosSoloHembras filter; filtro is null if none exists.
                filtro = (from x in d.FiltrosDeBusqueda where x.ClassNameEntidadDeDatos == "AnimalHembra" && x.ClassNameFiltro == "UCFiltrosSoloHembras" select x).FirstOrDefault();            



             
            }

            this.ucCargaUbre.Enabled = false;
            this.sbAgregar.Enabled = false;



        }

        
        /// <summary>
        /// Needs entidadPrincipal_Ubre set and BuscarAnimal to leave bovino non-null, since
        /// bovino's AnimalId is copied right after the lookup.
        /// </summary>
        private void CargarEntidadEnControles_Ubre()
        {
            this.teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();
            entidadPrincipal_Ubre.AnimalId = this.bovino.AnimalId;
            this.ucCargaUbre.deFecha.EditValue = entidadPrincipal_Ubre.Fecha;


            // Each lookup is set only when the entity has a value. A missing one leaves whatever
            // the control already showed, so clearing the controls first gives blank fields.
            if (entidadPrincipal_Ubre.ResponsableId.HasValue) this.ucCargaUbre.sleResponsable.EditValue = 
                    entidadPrincipal_Ubre.ResponsableId.Value;

            if (entidadPrincipal_Ubre.MedicamentoId.HasValue) this.ucCargaUbre.sleMedicamento.EditValue =
                   entidadPrincipal_Ubre.MedicamentoId.Value;

            if (entidadPrincipal_Ubre.DiagnosticoId.HasValue) this.ucCargaUbre.sleDiagnosticos.EditValue =
                  entidadPrincipal_Ubre.DiagnosticoId.Value;

            if (entidadPrincipal_Ubre.AccionASeguir != null && entidadPrincipal_Ubre.AccionASeguir.Accion != null) this.ucCargaUbre.sleAccion.EditValue =
                   entidadPrincipal_Ubre.AccionASeguir.Accion.AccionId;

            if (entidadPrincipal_Ubre.AccionRechazo != null && entidadPrincipal_Ubre.AccionRechazo.Rechazo != null) this.ucCargaUbre.sleRechazo.EditValue = entidadPrincipal_Ubre.AccionRechazo.Rechazo.RechazoId;

            this.ucCargaUbre.seCondicionCorporal.EditValue = entidadPrincipal_Ubre.CondicionCorporal;

            this.ucCargaUbre.meNotas.Text = entidadPrincipal_Ubre.Observaciones;

        }

        /// <summary>
        /// Clears both the individual and the bulk udder controls, drops the current entity and
        /// animal, and makes everything editable again.
        /// </summary>
        private void LimpiarControles_Ubre()
        {
            this.ucCargaUbre.LimpiarControles();
            this.ucCargaUbreMasivo.LimpiarControles();
            entidadPrincipal_Ubre = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_Ubre(false);
        }



        /// <summary>
        /// If any step throws, the exception is ignored and the controls after it keep their
        /// previous read-only state.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Ubre(bool value)
        {
            try
            {
                this.teRP.ReadOnly = value;
                this.deFechaCarga.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.sleResponsable.ReadOnly = value;
                
                
                
                this.ucCargaUbre.EstablecerControlesEnSoloLectura(value);
                this.ucCargaUbreMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With a null load, idCarga keeps its current value. The result grid is refilled using the
        /// same suspended-update order as the import, and then every entry control is made
        /// read-only.
        /// </summary>
        public void EjecutarBusquedaConsulta_Ubre(Carga carga)
        {

            if (carga != null) idCarga = carga.CargaId;
            
            this.gcResultadosDeBusqueda_Ubre.BeginUpdate();

            this.gvResultadosDeBusqueda_Ubre.FocusedRowChanged -= this.gvResultadosDeBusqueda_Ubre_FocusedRowChanged;
            var columnasACargar = this.gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray(); //quiero variablizar la carga de las columnas como si fuera una sola tabla

            BuscarConsulta_Ubre(listaEntidades_Ubre, columnasACargar, carga);

            

            InicializarEstadoDeColumnas_Ubre();
            this.gvResultadosDeBusqueda_Ubre.FocusedRowChanged += this.gvResultadosDeBusqueda_Ubre_FocusedRowChanged;
            this.gcResultadosDeBusqueda_Ubre.EndUpdate();
            this.gvResultadosDeBusqueda_Ubre_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura_Ubre(true);
        }

        #endregion



        #endregion


    }
}
