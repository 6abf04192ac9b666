/*
 * Handles castration records on the daily-events load form. Selected animals are added in bulk to
 * the main results list, single animals go into a pending list, and an existing load's castrations
 * can be shown read-only. Another routine deletes records tied to a load in a transaction. The
 * methods share form state: `idCarga`, `agregaRango`, the main and partial binding lists,
 * `entidadPrincipal_Castracion` and `bovino`. Every routine that refills the results grid detaches
 * `FocusedRowChanged`, loads the rows inside `BeginUpdate`/`EndUpdate`, reattaches the handler and
 * then calls it once by hand with null arguments.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DXApp.Forms;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using CDatos.DataModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System.Linq.Expressions;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Data;
using System.Data.Entity;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : RibbonForm
    {

        /// <summary>
        /// Deletes the clinical sanitary events, weighings and lot changes of `idCarga` in one
        /// transaction. Then it either removes the load row or keeps it with `Visible` set to 1,
        /// depending on `Validaciones.CargaVacia`. It returns true on success, and false when the
        /// load is not found or any step throws.
        /// </summary>
        private async Task<bool> EliminarEntidad_Clinica()
        {
            try
            {
                // Reads the current user and establishment. If either is null, the exception lands
                // in the outer catch and the method returns false.
                Trace.TraceInformation("Iniciando EliminarEntidadCastracion..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                using (var dbContext = new CDatos.Model())
                {
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {

                            // `Find` looks up by primary key and checks entities already tracked
                            // by this context first. At this point nothing has been written, so
                            // returning here leaves the database unchanged.
                            var carga = dbContext.Cargas.Find(idCarga);
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }


                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");

                            // The events are loaded into memory so they can be marked for removal.
                            // The first `SaveChangesAsync` below sends these deletes inside the
                            // open transaction.
                            List<EventoEvSanitario> clinicasABorrar = dbContext.EvSanitarios.Where(a => a.CargaId == idCarga).ToList();
                            Trace.TraceInformation($"Se encontraron {clinicasABorrar.Count} clinicas a borrar.");
                            dbContext.EvSanitarios.RemoveRange(clinicasABorrar);

                            await dbContext.SaveChangesAsync();

                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            
                            var cargaId = carga.CargaId;
                            // `RemoveRange` enumerates the query, so every weighing of the load is
                            // loaded and then marked as deleted.
                            dbContext.Pesadas.RemoveRange(dbContext.Pesadas.Where(s => s.CargaId == cargaId));

                            List<EventoCambioLote> loteosABorrar = new List<EventoCambioLote>();
                            // All lot changes recorded under this load are read once, and every
                            // one of them is passed to `RemoveRange` below.
                            var loteosPorAnimal = dbContext.CambiosLote.Where(x => x.CargaId == idCarga).ToList();
                            foreach (var loteo in loteosPorAnimal)
                            {
                                // Runs one query per lot change to fetch the same animal's most
                                // recent lot change by `Fecha`. For example, with changes on day 1
                                // (another load) and day 5 (this load), the day-5 row is the
                                // latest and is collected into `loteosABorrar`.
                                EventoCambioLote uloteo = dbContext.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null)
                                {
                                    if (uloteo.CambioLoteId == loteo.CambioLoteId)
                                        loteosABorrar.Add(loteo);
                                }
                            }
                            dbContext.CambiosLote.RemoveRange(loteosPorAnimal);

                            // The second save sends the weighing and lot-change deletes. `Commit`
                            // then makes both saves permanent together.
                            await dbContext.SaveChangesAsync();
                            transaction.Commit();

                            // Closes the splash screen once the deletes are committed, before the
                            // load itself is checked.
                            SplashScreenManager.CloseForm();

                            // Only the load id is passed in. The check decides whether the load
                            // row is deleted or kept visible.
                            if (Validaciones.CargaVacia(idCarga))
                            {

                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");

                                // The load was already attached by `Find`, so this query returns
                                // that same tracked instance.
                                var cargaABorrar = dbContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    dbContext.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {

                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");

                                var cargaABorrar = dbContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    // Setting the state to `Modified` marks every property of the
                                    // load for update, not only `Visible`.
                                    cargaABorrar.Visible = 1;
                                    dbContext.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }
                            // This synchronous save runs after `Commit`, so the removal or update
                            // of the load is written as its own save.
                            dbContext.SaveChanges();

                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception exception)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaClinica: " + exception.Message);
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Reached when failures happen before or outside the inner try, such as building
                // the log text or creating the context.
                Trace.TraceError("Error en EliminarCargaClinica: " + exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Enables `sbEliminarParcial` once the partial clinic grid has a focused row. With no
        /// focused row, the method returns and the button keeps its state. The focused row must be
        /// a `VM_CargasClinica`; otherwise the cast throws.
        /// </summary>
        private void gridControlParcial_Clinica_Click(object sender, EventArgs e)
        {

            dynamic entidad = null;

            entidad = (VM_CargasClinica)gvParcial_Clinica.GetFocusedRow();
            if (entidad == null)
                return;

            entidad = (object)entidad.EntidadOrigen;

            sbEliminarParcial.Enabled = true;
        }

        /// <summary>
        /// Adds a count summary to the first visible column, widens it to 250 and shows the footer.
        /// For 12 rows the footer reads "Total: 12". When no column is visible, nothing changes.
        /// </summary>
        private void PonerTotales_Castracion()
        {
            if (gvResultadosDeBusqueda_Castracion.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda_Castracion.VisibleColumns[0];
                GridColumnSummaryItem sumItem = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking several count items on the
                // same column.
                gvResultadosDeBusqueda_Castracion.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_Castracion.Columns[firstColumn.AbsoluteIndex].Width = 250;
                sumItem.SummaryType = SummaryItemType.Count;
                sumItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Castracion.Columns[firstColumn.AbsoluteIndex].Summary.Add(sumItem);

                // Each call subscribes a new footer-draw handler. The handler compares against the
                // column captured when it was subscribed.
                gvResultadosDeBusqueda_Castracion.CustomDrawFooterCell += (object sender, FooterCellCustomDrawEventArgs e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Castracion.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                gvResultadosDeBusqueda_Castracion.OptionsView.ShowFooter = true;

            }
        }

        /// <summary>
        /// Moves from bulk selection to the detail tab. A date must be entered and must pass
        /// `ValidarFecha`; otherwise the method stops, and the error text is shown only for a date
        /// that fails the check.
        /// </summary>
        private void SiguienteMasivo_Castracion()
        {


            #region Validación

            //validación de fecha       
            dxErrorProvider.SetError(deFechaCarga, "");
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    return;
                }
            }
            else
                return;

            #endregion

            // When `agregaRango` is true, new rows are appended to the existing main list. It is
            // reset to false below, so the next bulk step replaces the list again.
            if (!agregaRango)
                listaEntidades_Castracion.Clear();

            // This is an `async void` call. It runs synchronously only up to its first pending
            // await, so the tab switch and partial-list reset below can run before the selected
            // animals are in the grid.
            IncluirAnimalesSeleccionados_Castracion();
            tnpDetalle.PageVisible = true;
            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;

            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            estaEditando = true;
            agregaRango = false;


            listaEntidadesParciales_Castracion.Clear();
            // Setting `DataSource` to null before reassigning the same list forces the grid to
            // rebind.
            gridControlParcial_Castracion.DataSource = null;
            gridControlParcial_Castracion.DataSource = listaEntidadesParciales_Castracion;
            PonerTotales_Castracion();

        }

        /// <summary>
        /// Builds one castration row per selected row of `gridView1`. Each row takes the animal's
        /// id and RP plus the shared values from the bulk control. The batch is validated, appended
        /// to the main binding list, and the results grid is rebound.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Castracion(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                var listEntidades = new List<VM_CargasCastracion>();
                // Assumes the generic list is a `BindingList<VM_CargasCastracion>`. Any other type
                // throws here and is caught below.
                var listVM = (BindingList<VM_CargasCastracion>)listaDeEntidadesGenerica;

                // Data row handles run from 0 to `DataRowCount - 1`, so `i` is used directly as
                // the row handle.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {

                    string rp = null;

                    if (gridView1.IsRowSelected(i))
                    {
                        dynamic fila = (GestionAnimales.VM_Animal)gridView1.GetRow(i);
                        fila = fila.EntidadOrigen;

                        if (fila != null)
                        {
                            VM_CargasCastracion entidad = new VM_CargasCastracion();

                            CDatos.DataModel.Animal filaSeleccionada = (CDatos.DataModel.Animal)fila;

                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;


                            // An empty lookup text means nothing was chosen. Otherwise `EditValue`
                            // is parsed as an integer id, and a non-numeric value throws.
                            if (ucCargaCastracionMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaCastracionMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(ucCargaCastracionMasivo.sleResponsable.EditValue.ToString());
                            }

                            if (ucCargaCastracionMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = ucCargaCastracionMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(ucCargaCastracionMasivo.sleMedicamento.EditValue.ToString());
                            }


                            // The check is on `EditValue`, but the value is parsed from the
                            // displayed `Text` using the current culture.
                            if ((this.ucCargaCastracionMasivo.seCondicionCorporal.EditValue != null))
                                entidad.CC = Convert.ToDouble(ucCargaCastracionMasivo.seCondicionCorporal.Text);

                            // `.Date` drops the time, so the duplicate check below compares whole
                            // days.
                            entidad.Fecha = ucCargaCastracionMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones = ucCargaCastracionMasivo.meNotas.Text;

                            // New rows get `Estado` 0, while rows read back from the database in
                            // `BuscarConsulta_Castracion` get 1.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;

                            // A row is skipped if it is already in this batch, or if
                            // `BuscarEnLista_Castracion` finds the same RP and date among rows
                            // already added.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Castracion(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);

                        }
                    }
                }


                #region Validaciones

                // The whole batch is validated before any row reaches the main list.
                await ValidaCargaCastracionAsync(listEntidades);

                #endregion

                foreach (var entidadOrigen in listEntidades)
                {

                    // A row without an origin is pointed at itself, so code that reads
                    // `EntidadOrigen` from a grid row gets the view model.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listVM.Add(entidadOrigen);

                }

                // Rebinds the results grid to the updated list so the new rows appear.
                gcResultadosDeBusqueda_Castracion.RefreshDataSource();
                gcResultadosDeBusqueda_Castracion.DataSource = null;
                gcResultadosDeBusqueda_Castracion.DataSource = listVM;
                gvResultadosDeBusqueda_Castracion.RefreshData();

            }
            catch (Exception exception)
            {
            }
        }




        /// <summary>
        /// Public entry that prepares the form for castration loads.
        /// </summary>
        public void PrepararParaCargaCastracion()
        {
            ConfiguraCargaCastracion();

        }

        /// <summary>
        /// Sets the title and starts a new load. It locks the event selector and, when `EsAlta` is
        /// set, resolves `idCarga` for the load date and establishment. It then loads the
        /// males-only search filter and disables the individual entry control and the add button.
        /// </summary>
        private void ConfiguraCargaCastracion()
        {
            //controles
            lcTitulo.Text = "Castracion";


            NuevaCarga_Castracion();


            // Picks the event type whose `ValorReferencia` is 14 and makes the selector read-only.
            // If no such type exists, the selector stays editable and empty.
            var a = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 14).FirstOrDefault();
            if (a != null)
            {
                sleEvento.EditValue = a.Id;
                sleEvento.ReadOnly = true;
            }

            if (EsAlta)
            {
                // `idCarga` is passed in and replaced by whatever `BuscarCarga` returns for this
                // date, load type and establishment.
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);


            }

            using (var dbContext = new CDatos.Model())
            {
                // The filter is matched by both the entity class name and the filter class name.
                // It is null when no row matches.
                this.filtro = dbContext.FiltrosDeBusqueda
                                     .Where(x => x.ClassNameEntidadDeDatos == nameof(AnimalMacho) && x.ClassNameFiltro == "UCFiltrosSoloMachos")
                                     .FirstOrDefault();
            }


            ucCargaCastracion.Enabled = false;
            sbAgregar.Enabled = false;

        }



        /// <summary>
        /// Fills the individual controls from `entidadPrincipal_Castracion`. `BuscarAnimal` must
        /// run before `bovino` is read, and a null `bovino` throws at the next line.
        /// </summary>
        private void CargarEntidadEnControles_Castracion()
        {
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;

            BuscarAnimal();
            entidadPrincipal_Castracion.AnimalId = bovino.AnimalId;

            ucCargaCastracion.deFecha.EditValue = entidadPrincipal_Castracion.Fecha;
            // Responsible and medication editors are set only when an id exists, so without one
            // they keep their current values.
            if (entidadPrincipal_Castracion.ResponsableId != null) ucCargaCastracion.sleResponsable.EditValue = entidadPrincipal_Castracion.ResponsableId.Value;
            if (entidadPrincipal_Castracion.MedicamentoId != null) ucCargaCastracion.sleMedicamento.EditValue = entidadPrincipal_Castracion.MedicamentoId.Value;

            ucCargaCastracion.seCondicionCorporal.EditValue = entidadPrincipal_Castracion.CondicionCorporal;
            ucCargaCastracion.meNotas.Text = entidadPrincipal_Castracion.Observaciones;
        }

        /// <summary>
        /// Clears both castration controls, drops the current entity and animal, and makes the
        /// controls editable again.
        /// </summary>
        private void LimpiarControles_Castracion()
        {
            ucCargaCastracion.LimpiarControles();
            ucCargaCastracionMasivo.LimpiarControles();

            entidadPrincipal_Castracion = null;
            bovino = null;

            EstablecerControlesEnSoloLectura_Castracion(false);
        }

        /// <summary>
        /// Sets read-only state on the header editors and both castration controls together. Any
        /// exception is caught.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Castracion(bool value)
        {
            try
            {


                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;    
                ucCargaCastracion.EstablecerControlesEnSoloLectura(value);
                ucCargaCastracionMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Shows an existing load's castrations read-only. A null `carga` leaves `idCarga`
        /// unchanged and adds no rows. The focus handler is detached during the fill, then called
        /// once with null arguments.
        /// </summary>
        public void EjecutarBusquedaConsulta_Castracion(Carga carga)
        {
            if (carga != null)
                idCarga = carga.CargaId;


            gcResultadosDeBusqueda_Castracion.BeginUpdate();

            gvResultadosDeBusqueda_Castracion.FocusedRowChanged -= gvResultadosDeBusqueda_Castracion_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta_Castracion(listaEntidades_Castracion, columnasACargar, carga);
            InicializarEstadoDeColumnas_Castracion();
            gvResultadosDeBusqueda_Castracion.FocusedRowChanged += gvResultadosDeBusqueda_Castracion_FocusedRowChanged;

            gcResultadosDeBusqueda_Castracion.EndUpdate();

            gvResultadosDeBusqueda_Castracion_FocusedRowChanged(this, null);
            EstablecerControlesEnSoloLectura_Castracion(true);


        }
        /// <summary>
        /// Turns each castration of the load into a view-model row and appends it to the given list
        /// without clearing it. It then sets the footer totals, even when `carga` is null.
        /// </summary>
        public void BuscarConsulta_Castracion(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
               
                var lstEntidades = new List<VM_CargasCastracion>();
                var listaDeEntidades = (BindingList<VM_CargasCastracion>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (var dbContext = new CDatos.Model())
                    {
                        // The related entities are loaded eagerly, because they are read after the
                        // context is disposed.
                        var datosDeCarga = dbContext.Castraciones
                                                .Include(x => x.Responsable)
                                                .Include(x => x.Animal)
                                                .Include(x => x.Medicamento)
                                                .Where(x => x.CargaId == carga.CargaId)
                                                .ToList();

                        foreach (var castracion in datosDeCarga)
                        {
                            var entidad = new VM_CargasCastracion();

                            // Castrations without an animal are skipped entirely.
                            if (castracion.Animal != null)
                            {
                                // The identifier falls back from RP to traceability to electronic
                                // id. For example, an empty RP with traceability "X" gives "X".
                                if (castracion.Animal.RP != null && castracion.Animal.RP != "")
                                    entidad.RP = castracion.Animal.RP;
                                else if (castracion.Animal.Trazabilidad != null && castracion.Animal.Trazabilidad != "")
                                    entidad.RP = castracion.Animal.Trazabilidad;
                                else if (castracion.Animal.IdentificadorElectronico != null && castracion.Animal.IdentificadorElectronico != "")
                                    entidad.RP = castracion.Animal.IdentificadorElectronico;



                                if (castracion.Medicamento is not null)
                                {
                                    entidad.MedicamentoId = castracion.MedicamentoId;
                                    entidad.Medicamento = castracion.Medicamento.Descripcion;
                                }



                                if (castracion.CondicionCorporal != null)
                                    entidad.CC = (double)castracion.CondicionCorporal;

                                entidad.Observaciones = castracion.Observaciones;
                                entidad.Fecha = castracion.Fecha;

                                if (castracion.Responsable is not null)
                                {
                                    entidad.ResponsableId = castracion.ResponsableId;
                                    entidad.Responsable = castracion.Responsable.Nombre;
                                }

                                // `Estado` 1 marks rows that came from the database.
                                entidad.Estado = 1;

                                if (!lstEntidades.Contains(entidad))
                                    lstEntidades.Add(entidad);
                            }

                        }


                    }
                }

                foreach (var entidadOrigen in lstEntidades)
                {

                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listaDeEntidades.Add(entidadOrigen);
                }

                PonerTotales_Castracion();
            }
            catch (Exception exception)
            {
            }
        }




       


        /// <summary>
        /// Adds the current individual entry to the pending list.
        /// </summary>
        private void CargarEnPendientes_Castracion()
        {
            AgregarAnimalAPendiente_Castracion();

        }
        /// <summary>
        /// Same refresh pattern as the bulk path, but takes rows from the pending list. The column
        /// array is built but not passed on.
        /// </summary>
        private async void IncluirAnimalesPendientes_Castracion()
        {
            gcResultadosDeBusqueda_Castracion.BeginUpdate();

            gvResultadosDeBusqueda_Castracion.FocusedRowChanged -= gvResultadosDeBusqueda_Castracion_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarPendientesAPrincipal_Castracion(listaEntidades_Castracion);
            InicializarEstadoDeColumnas_Castracion();
            gvResultadosDeBusqueda_Castracion.FocusedRowChanged += gvResultadosDeBusqueda_Castracion_FocusedRowChanged;

            gcResultadosDeBusqueda_Castracion.EndUpdate();




            gvResultadosDeBusqueda_Castracion_FocusedRowChanged(this, null);
        }
        /// <summary>
        /// Wraps the bulk add between the grid update calls and the focus-handler detach and
        /// reattach. Because the method is `async void`, callers do not wait for it.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Castracion()
        {
            gcResultadosDeBusqueda_Castracion.BeginUpdate();

            gvResultadosDeBusqueda_Castracion.FocusedRowChanged -= gvResultadosDeBusqueda_Castracion_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarSeleccionadosAPrincipal_Castracion(listaEntidades_Castracion, columnasACargar);
            InicializarEstadoDeColumnas_Castracion();
            gvResultadosDeBusqueda_Castracion.FocusedRowChanged += gvResultadosDeBusqueda_Castracion_FocusedRowChanged;

            gcResultadosDeBusqueda_Castracion.EndUpdate();




            gvResultadosDeBusqueda_Castracion_FocusedRowChanged(this, null);
        }



        /// <summary>
        /// In individual mode, builds a row from the controls and inserts it at the top of the
        /// partial list. It is not inserted when it is already there or when the same RP text and
        /// date are found. In every mode, pending rows get a self-reference as origin and the
        /// partial grid is rebound.
        /// </summary>
        private void AgregarAnimalAPendiente_Castracion()
        {

            try
            {
                if (rbIndividual.Checked)
                {
                    VM_CargasCastracion entidad = new VM_CargasCastracion();
                    TransferirDatosVM_Alta_Castracion(entidad);

                    //validar duplicados
                    if (!listaEntidadesParciales_Castracion.Contains(entidad) && !BuscarEnListaParcial_Castracion(teRP.Text, entidad.Fecha)) listaEntidadesParciales_Castracion.Insert(0, entidad);

                }

                foreach (var entidadOrigen in listaEntidadesParciales_Castracion)
                {

                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                }

                gridControlParcial_Castracion.DataSource = null;
                gridControlParcial_Castracion.DataSource = listaEntidadesParciales_Castracion;


            }
            catch (Exception exception)
            {

            }
        }



    }
}
