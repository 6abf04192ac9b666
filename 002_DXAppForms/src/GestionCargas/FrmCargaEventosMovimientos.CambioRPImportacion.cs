/*
 * Imports tag-change (CambioRP) rows from an Excel sheet into the grid's bound list, and deletes a
 * load's tag-change records together with its related action, rejection and weighing rows. It also
 * handles the lot-change (CambioLote) side: building entries from animals selected in gridView1
 * using the bulk-entry controls, setting up the form, copying an entity into the edit controls,
 * toggling read-only state and reloading the results grid. The handlers share form state: idCarga,
 * the bound lists listaEntidades_CambioRP and listaEntidades_CambioLote,
 * entidadPrincipal_CambioLote, bovino and rp. Grid reloads follow a fixed order. First BeginUpdate
 * and detach FocusedRowChanged, then fill the list, reset the column state, reattach the handler,
 * call EndUpdate and invoke the handler once by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Dx = DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;
using Negocio.Clases;
using DXApp.Forms.Eventos;
using DevExpress.XtraSplashScreen;
using System.Threading.Tasks;
using DXApp.Forms.Eventos.UC;
using System.Diagnostics;
using System.Data.Entity;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Lets the user pick an .xlsx file and turns each data row into a VM_CargasCambioRP while
        /// a wait form is shown. Row 1 is read as the header, and each field is found by its header
        /// text, so the sheet's column order does not matter. Rows that fail a check are still
        /// imported, marked with CodigoValidacion 1 and an error text, so the grid lists them next
        /// to the valid rows. Cancelling the dialog leaves everything unchanged.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_CambioRP()
        {
            string ruta = "";
            // Records whether the grid is inside BeginUpdate with its focus handler detached, so
            // the catch block undoes those two steps only when they were actually taken.
            bool enActualizacion = false;
            try
            {
                //abrir excel situado en una ruta
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";

                //mostrar ventana para seleccionar fichero
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    //evaluar si el formato no es el correcto
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        //bloqueo de pantalla
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        //creo un documento a partir del archivo de la ruta
                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);

                        //obtener las filas que tiene el archivo excel
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // EndRowIndex is the last used row. A sheet with a header and 10 data rows
                        // gives 11, so the data loop below runs for rows 2 to 11.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        // Obtengo las columnas
                        List<string> columnas = new List<string>();
                        // Header texts go into a zero-based list. Position k in the list
                        // corresponds to sheet column k + 1.
                        for (int i = 1; i <= ultimaColumna; i++)
                            columnas.Add(sl.GetCellValueAsString(1, i));

                        //limpia la lista previo
                        listaImportada_CambioRP = new List<VM_CargasCambioRP>();
                        listaImportada_CambioRP.Clear();

                        // Suspending grid updates and detaching FocusedRowChanged keeps the grid
                        // from repainting and reloading the detail controls for every added row.
                        // Both steps are reversed after the loop, or in the catch block on
                        // failure.
                        gcResultadosDeBusqueda_CambioRP.BeginUpdate();
                        gvResultadosDeBusqueda_CambioRP.FocusedRowChanged -= gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;
                        enActualizacion = true;

                        string[] columnasACargar = gvResultadosDeBusqueda_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();

                        for (int i = 2; i <= ultimafila; i++)
                        {
                            var entidad = new VM_CargasCambioRP();
                            // Each FindIndex result gets 1 added to turn a list position into a
                            // sheet column. A header that is not found gives -1, so column 0 is
                            // read.
                            entidad.RPAnterior = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaActual") + 1);
                            entidad.RPNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaNueva") + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            // Every imported row gets the same fixed Estado and OrigenCargaId
                            // values. The lot-change path below uses a different origin value.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 4;

                            // Only the first failing check is recorded. The date is checked first,
                            // then whether the current tag already has an event on that date in
                            // this load, then whether the new tag is already used in this load.
                            // Rows whose date equals the fixed default value parsed here are
                            // rejected.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_CambioRP(entidad.RPAnterior, entidad.Fecha))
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
                            // Rows with errors are added as well, so the validation pass and the
                            // grid receive every row of the sheet.
                            listaImportada_CambioRP.Add(entidad);
                        }

                        // valida las lineas importadas y las agrega a la grilla
                        await ValidaCargaCambioRPAsync(listaImportada_CambioRP);
                        // This cast only works if the bound list is a BindingList of this type.
                        // Otherwise the cast throws and the catch reports the error.
                        var listVM = (BindingList<VM_CargasCambioRP>)listaEntidades_CambioRP;

                        // An entry with no EntidadOrigen becomes its own origin. Code that reads
                        // EntidadOrigen from a grid row, such as the partial-grid click handler,
                        // then gets the view model itself.
                        foreach (VM_CargasCambioRP entidadOrigen in listaImportada_CambioRP)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            // Adding to the list bound to the grid is what makes the imported rows
                            // appear in it.
                            listVM.Add(entidadOrigen);
                        }

                        // The column state is reset only after all rows are in the list, so it
                        // applies to the final contents.
                        InicializarEstadoDeColumnas_CambioRP();

                        // The handler is reattached before EndUpdate. It is then called once by
                        // hand with null arguments, so the detail controls match whichever row has
                        // focus after the load.
                        gvResultadosDeBusqueda_CambioRP.FocusedRowChanged += gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;
                        gcResultadosDeBusqueda_CambioRP.EndUpdate();
                        // The flag is cleared right after EndUpdate, so an exception thrown later
                        // does not reattach the handler a second time in the catch block.
                        enActualizacion = false;
                        gvResultadosDeBusqueda_CambioRP_FocusedRowChanged(this, null);
                        // If an exception happens before this line, the catch closes the wait
                        // form and restores the grid.
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure that happens before the grid was suspended, for example while opening
                // the workbook or reading headers, skips this block and leaves the grid untouched.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda_CambioRP.FocusedRowChanged += gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;
                    gcResultadosDeBusqueda_CambioRP.EndUpdate();
                }
                // The wait form is closed before the message box shows the exception text.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show("Error al importar el archivo: " + ex.Message);
            }
        }

        /// <summary>
        /// Removes everything tied to load idCarga for tag changes: its CambiosRP rows, then its
        /// AccionesASeguir, AccionesRechazos and Pesadas rows, all inside one database transaction.
        /// After the commit, it removes the load or keeps it visible, then recomputes movements for
        /// the affected animals. Returns true on success and also when the load does not exist.
        /// Returns false on any caught exception, after a rollback when the inner block failed.
        /// </summary>
        private async Task<bool> EliminarEntidad_CambioRP()
        {
            // Collects the animals referenced by the deleted changes, so their movements can be
            // recalculated once the deletions are committed.
            List<CDatos.DataModel.Animal> animalesCambioRP = new List<CDatos.DataModel.Animal>();

            Cursor.Current = Cursors.WaitCursor;
            // The user login and establishment name come from RepositorioParametros. This trace
            // runs before the try block.
            Trace.TraceInformation("Iniciando EliminarCargaCambioRP..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

            try
            {
                using (var model = new CDatos.Model())
                {
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            // Buscar carga
                            var carga = model.Cargas.Find(idCarga);
                            // A missing load counts as done: the method returns true without
                            // changing any data, and the transaction is disposed without a commit.
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return true;
                            }

                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");

                            // Include loads each change's Animal in the same query, so crp.Animal
                            // is still available after the changes are marked for removal.
                            var cambiosRP = model.CambiosRP
                                        .Where(cr => cr.CargaId == idCarga)
                                        .Include(x => x.Animal)
                                        .ToList();

                            Trace.TraceInformation($"Se encontraron {cambiosRP.Count} cambios RP a borrar.");

                            foreach (var crp in cambiosRP)
                            {
                                animalesCambioRP.Add(crp.Animal);
                            }

                            // The tag-change rows are saved in their own SaveChangesAsync before
                            // the related rows. Both saves are inside the transaction, so a
                            // failure in the second one rolls back the first.
                            model.CambiosRP.RemoveRange(cambiosRP);

                            await model.SaveChangesAsync();

                            // Acciones Seguir
                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            model.AccionesASeguir.RemoveRange(model.AccionesASeguir.Where(a => a.CargaId == idCarga));

                            //Acciones Rechazos
                            model.AccionesRechazos.RemoveRange(model.AccionesRechazos.Where(a => a.CargaId == idCarga));

                            //Pesadas
                            model.Pesadas.RemoveRange(model.Pesadas.Where(s => s.CargaId == idCarga));
                            await model.SaveChangesAsync();

                            // The commit makes the deletions final before the emptiness check
                            // below runs.
                            transaction.Commit();
                            // The current wait form is closed here. A new one is opened further
                            // down for the animal update.
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                            // Verificar si el carga está vacía
                            if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            {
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
                            await model.SaveChangesAsync();
                            Trace.TraceInformation("Borrado Ok");


                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Caravana Animal...");
                            // The HashSet drops repeated animals. Because a context returns one
                            // tracked instance per key, an animal with several changes in this
                            // load appears once. For example, three changes on two animals leave a
                            // list of two.
                            HashSet<CDatos.DataModel.Animal> animalesUnicos = new HashSet<CDatos.DataModel.Animal>(animalesCambioRP);
                            animalesCambioRP.Clear();
                            animalesCambioRP.AddRange(animalesUnicos);
                            // Movements are recomputed for the deduplicated animals while the
                            // second wait form is shown.
                            Negocio.Clases.Indicadores.ActualizarMovimientosBovino(animalesCambioRP);
                            SplashScreenManager.CloseForm();

                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the inner block lands here and returns false. The
                            // outer catch only sees failures from creating the context or starting
                            // the transaction.
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaCambioCaravana: " + ex.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error en EliminarCargaCambioCaravana: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// When the event selector shows "Cambio Caravana", reads the origin entity of the focused
        /// partial row. The partial delete button is enabled in every case, even when no event is
        /// selected.
        /// </summary>
        private void gridControlParcial_CambioRP_Click(object sender, EventArgs e)
        {
           
            object entidad = null;
            if (sleEvento.EditValue != null)
            {
                switch (sleEvento.Text)
                {
                    case "Cambio Caravana":
                        // If no row has focus, GetFocusedRow returns null and entidad stays null.
                        entidad = (gvParcial_CambioRP.GetFocusedRow() as VM_CargasCambioRP)?.EntidadOrigen;
                        break;
                }
            }

            sbEliminarParcial.Enabled = true;
        }

        /// <summary>
        /// Adds a row-count summary to the first visible column of the lot-change grid, widens that
        /// column to 250 and turns on the footer. Nothing happens when the grid has no visible
        /// columns.
        /// </summary>
        private void PonerTotales_CambioLote()
        {
            if  (gvResultadosDeBusqueda_CambioLote.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible
                GridColumn firstColumn = gvResultadosDeBusqueda_CambioLote.VisibleColumns[0];

                // Agregar el resumen a la primera columna
                DevExpress.XtraGrid.GridColumnSummaryItem summaryItem = new DevExpress.XtraGrid.GridColumnSummaryItem();

                // Limpiar cualquier resumen existente en la columna
                gvResultadosDeBusqueda_CambioLote.Columns[firstColumn.AbsoluteIndex].Summary.Clear();

                // The column is reached through AbsoluteIndex because its position in
                // VisibleColumns can differ from its position in Columns. Existing summaries were
                // cleared just above, so calling this again does not stack counts.
                gvResultadosDeBusqueda_CambioLote.Columns[firstColumn.AbsoluteIndex].Width = 250;

                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The format holds markup, and {0} is replaced by the row count: a grid with 12
                // rows shows "Total: 12".
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>"; // Configurar el alineamiento
                gvResultadosDeBusqueda_CambioLote.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);

                gvResultadosDeBusqueda_CambioLote.CustomDrawFooterCell += (sender, e) =>
                {
                    // The footer-draw handler left-aligns text only in the column captured when
                    // this method ran.
                    if (e.Column == gvResultadosDeBusqueda_CambioLote.Columns[firstColumn.AbsoluteIndex])
                    {
                        // Alinear el texto a la izquierda
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Mostrar la fila del pie
                gvResultadosDeBusqueda_CambioLote.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Builds one lot-change entry for each animal selected in gridView1, using the shared
        /// values from the bulk controls. It validates the entries and adds them to the main list.
        /// Any error is shown.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_CambioLote(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            // Any exception, including a failed cast or int parse, stops the whole batch. None of
            // the batch is added to the list, and the message is shown.
            try
            {
                string rp = null;
                var listEntidades = new List<VM_CargasCambioLote>();
                var listVM = (BindingList<VM_CargasCambioLote>)listaDeEntidadesGenerica;

                // Walks the data rows by index and keeps only selected ones. Each row must be a
                // VM_Animal whose EntidadOrigen is a DataModel.Animal.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        // Obtener la fila seleccionada
                        object fila = (gridView1.GetRow(i) as GestionAnimales.VM_Animal).EntidadOrigen;


                        if (fila != null)
                        {

                            VM_CargasCambioLote entidad = new VM_CargasCambioLote();

                            var filaSeleccionada = (CDatos.DataModel.Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            // Each bulk combo is copied only when its text is not empty, with the
                            // id parsed from EditValue. For example, a lot combo showing a name
                            // with EditValue 7 sets LoteNuevo to that name and LoteDestinoId to 7.
                            if (ucCargaCambioLoteMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaCambioLoteMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(ucCargaCambioLoteMasivo.sleResponsable.EditValue.ToString());
                            }
                            if (ucCargaCambioLoteMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = ucCargaCambioLoteMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(ucCargaCambioLoteMasivo.sleAccion.EditValue.ToString());
                            }
                            if (ucCargaCambioLoteMasivo.sleLote.Text != "")
                            {
                                entidad.LoteNuevo = ucCargaCambioLoteMasivo.sleLote.Text;
                                entidad.LoteDestinoId = int.Parse(ucCargaCambioLoteMasivo.sleLote.EditValue.ToString());
                            }
                            if (ucCargaCambioLoteMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = ucCargaCambioLoteMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaCambioLoteMasivo.sleRechazo.EditValue.ToString());
                            }

                            // When no date is entered, a fixed fallback date is stored instead of
                            // leaving Fecha at its default.
                            if (ucCargaCambioLoteMasivo.deFecha.EditValue != null && ucCargaCambioLoteMasivo.deFecha.Text != "")
                                entidad.Fecha = ucCargaCambioLoteMasivo.deFecha.DateTime.Date;
                            else
                                entidad.Fecha = DateTime.Parse("01/01/1950");

                            entidad.Observaciones = ucCargaCambioLoteMasivo.meNotas.Text;
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;

                            // An entry is skipped when the batch already contains an equal one (by
                            // the type's Equals) or when BuscarEnLista_CambioLote finds its RP and
                            // date in the load.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_CambioLote(entidad.RP,entidad.Fecha))
                                listEntidades.Add(entidad);
                        }
                    }
                }

                // The batch is validated before any entry is added to the bound list.
                await ValidaCargaCambioLoteAsync(listEntidades);

                foreach (VM_CargasCambioLote entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listVM.Add(entidadOrigen);
                }

                // Setting DataSource to null and back to listVM makes the grid rebuild its rows
                // from the list.
                gcResultadosDeBusqueda_CambioLote.RefreshDataSource();
                gcResultadosDeBusqueda_CambioLote.DataSource = null;
                gcResultadosDeBusqueda_CambioLote.DataSource = listVM;
                gvResultadosDeBusqueda_CambioLote.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public entry point that only delegates to the setup routine.
        /// </summary>
        public void PrepararParaCargaCambioLote()
        {
            ConfiguraCargaCambioLote();
        }

        /// <summary>
        /// Sets the title, enables bbiSW and fixes the event selector to the bovine entity type
        /// whose ValorReferencia is 1, making the selector read-only. For a new load (EsAlta),
        /// resolves idCarga from the load date, type, current id and establishment. Loads the
        /// animal search filter, then disables the single-entry controls and the add button.
        /// </summary>
        private void ConfiguraCargaCambioLote()
        {
            lcTitulo.Text = "Cambio Lote";

            bbiSW.Enabled = true;

            var tiposDeEntidadComboBovino = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.FirstOrDefault(x => x.ValorReferencia == 1);

            if (tiposDeEntidadComboBovino != null)
            {
                sleEvento.EditValue = tiposDeEntidadComboBovino.Id;
                sleEvento.ReadOnly = true;
            }

            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            // The context is disposed right after the filter is read, so filtro is kept as a
            // detached entity.
            using (var d = new CDatos.Model())
            {
                filtro = d.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }

            ucCargaCambioLote.Enabled = false;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Copies entidadPrincipal_CambioLote and rp into the edit controls. BuscarAnimal must
        /// leave bovino set, because the next step reads bovino.AnimalId.
        /// </summary>
        private void CargarEntidadEnControles_CambioLote()
        {
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();

            entidadPrincipal_CambioLote.AnimalId = bovino.AnimalId;

            ucCargaCambioLote.deFecha.EditValue = entidadPrincipal_CambioLote.Fecha;
            if (entidadPrincipal_CambioLote.ResponsableId.HasValue)
                ucCargaCambioLote.sleResponsable.EditValue = entidadPrincipal_CambioLote.ResponsableId.Value;
            // The lot combo is set only when a destination lot entity is loaded. The action and
            // rejection combos are set only when both levels of their navigation are present.
            if (entidadPrincipal_CambioLote.LoteDestino != null)
                ucCargaCambioLote.sleLote.EditValue = entidadPrincipal_CambioLote.LoteDestinoId.Value;
            if (entidadPrincipal_CambioLote.AccionASeguir != null && entidadPrincipal_CambioLote.AccionASeguir.Accion != null)
                ucCargaCambioLote.sleAccion.EditValue = entidadPrincipal_CambioLote.AccionASeguir.Accion.AccionId;
            if (entidadPrincipal_CambioLote.AccionRechazo != null && entidadPrincipal_CambioLote.AccionRechazo.Rechazo != null)
                ucCargaCambioLote.sleRechazo.EditValue = entidadPrincipal_CambioLote.AccionRechazo.Rechazo.RechazoId;
            ucCargaCambioLote.meNotas.Text = entidadPrincipal_CambioLote.Observaciones;
        }

        /// <summary>
        /// Resets the lot-change entry state. The entity and the animal are set to null and editing
        /// is re-enabled. teRP is not cleared here.
        /// </summary>
        private void LimpiarControles_CambioLote()
        {
                teLetra.Text = "";
                ucCargaCambioLote.LimpiarControles();
                entidadPrincipal_CambioLote = null;
                bovino = null;
                EstablecerControlesEnSoloLectura_CambioLote(false);
        }

        /// <summary>
        /// Any exception while setting ReadOnly is ignored, so this method never throws.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_CambioLote(bool value)
        {
            try
            {
                teRP.ReadOnly = value;
                teLetra.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;

                ucCargaCambioLote.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reloads the lot-change grid for a load. A null carga keeps the current idCarga. It uses
        /// the same suspend, reattach and manual handler call order as the import, then leaves the
        /// header and detail controls read-only.
        /// </summary>
        public void EjecutarBusquedaConsulta_CambioLote(CDatos.DataModel.Carga carga)
        {
            if (carga != null)
                idCarga = carga.CargaId;

            gcResultadosDeBusqueda_CambioLote.BeginUpdate();
            gvResultadosDeBusqueda_CambioLote.FocusedRowChanged -= gvResultadosDeBusqueda_CambioLote_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarConsulta_CambioLote(listaEntidades_CambioLote, columnasACargar, carga);

            InicializarEstadoDeColumnas_CambioLote();

            gvResultadosDeBusqueda_CambioLote.FocusedRowChanged += gvResultadosDeBusqueda_CambioLote_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioLote.EndUpdate();
            gvResultadosDeBusqueda_CambioLote_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura_CambioLote(true);
        }
    }
}
