/*
 * Projects establishment-change events into VM_CargasCambioEstablecimiento rows for a results grid
 * and moves form input through a pending grid into that results list. Database records for one
 * carga are loaded into the results list. Rows typed into the form's controls go first to the
 * pending list and grid, and from there are copied, validated and appended to the results list.
 * Each refresh of the results grid runs in the same order: BeginUpdate, detach FocusedRowChanged,
 * change the bound list, reset column state, reattach the handler, EndUpdate, then call the
 * handler by hand. Form fields such as bovino, the two binding lists and
 * entidadPrincipal_CambioEstablecimiento are shared, so an animal loaded by one method changes
 * what later transfers write.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.Eventos.UC;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;



namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Métodos Propios Cambio de Establecimiento

        /// <summary>
        /// Reloads the results grid from the database for a carga, then calls the focus handler
        /// once and leaves the edit controls read-only.
        /// </summary>
        public void EjecutarBusquedaConsulta_CambioEstablecimiento(Carga carga = null)
        {
            // With a null carga, idCarga keeps its previous value and BuscarConsulta queries
            // nothing, so the grid is only refreshed around the rows it already holds.
            if (carga != null) idCarga = carga.CargaId;
            
            // Updates are batched and the focus handler is detached so that adding rows one by one
            // to the bound list does not redraw or fire a focus change per row.
            gcResultadosDeBusqueda_CambioEstablecimiento.BeginUpdate();
            gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged -= gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged;

            // Field names of the view's currently visible columns, in VisibleColumns order, passed
            // on as the columns to load.
            var columnasACargar = gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns
                                                                .Cast<GridColumn>()
                                                                .Select(c => c.FieldName)
                                                                .ToArray();

            BuscarConsulta_CambioEstablecimiento(listaEntidades_CambioEstablecimiento, columnasACargar, carga);

            // Column state is reset after the data change so that it matches the newly bound rows.
            InicializarEstadoDeColumnas_CambioEstablecimiento();


            // The handler is reattached before EndUpdate and then invoked directly with null
            // arguments, because no focus event reached it while it was detached; the handler
            // therefore has to accept a null e.
            gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged += gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioEstablecimiento.EndUpdate();
            gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged(this, null);

            // Freshly loaded rows start with the edit controls locked.
            EstablecerControlesEnSoloLectura_CambioEstablecimiento(true);
        }

        /// <summary>
        /// Appends the carga's events to the given list, which must really be a
        /// BindingList&lt;VM_CargasCambioEstablecimiento&gt;; any other type makes the cast throw,
        /// and the catch only shows the message. The list is not cleared here, so new rows add to
        /// whatever it already holds.
        /// </summary>
        public void BuscarConsulta_CambioEstablecimiento(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga = null)
        {
            try
            {
                List<VM_CargasCambioEstablecimiento> listaVM = new List<VM_CargasCambioEstablecimiento>();
                BindingList<VM_CargasCambioEstablecimiento> listaVM_bl = (BindingList<VM_CargasCambioEstablecimiento>)listaDeEntidadesGenerica;

                // Without a carga the query is skipped, listaVM stays empty, and only the totals
                // are recomputed.
                if (carga != null)
                {
                    using (Model m = new Model())
                    {
                        // Include pulls every related entity read below, including the
                        // second-level Rechazo and Accion, in the same query, filtered to this
                        // carga's id.
                        var listaEntidades = m.CambiosEstablecimientos
                                                    .Include(x => x.Responsable)
                                                    .Include(x => x.Animal)
                                                    .Include(x => x.EstablecimientoOrigen)
                                                    .Include(x => x.EstablecimientoDestino)
                                                    .Include(x => x.AccionRechazo)
                                                    .Include(x => x.AccionRechazo.Rechazo)
                                                    .Include(x => x.AccionASeguir)
                                                    .Include(x => x.AccionASeguir.Accion)
                                                    .Where(x => x.CargaId == carga.CargaId)
                                                    .ToList();

                        foreach (var entidad in listaEntidades)
                        {
                            VM_CargasCambioEstablecimiento nuevaEntidad = new VM_CargasCambioEstablecimiento();

                            // Records whose Animal did not load are skipped entirely and produce
                            // no row.
                            if (entidad.Animal != null)
                            {
                                // The displayed RP is the first non-null, non-empty value among
                                // RP, Trazabilidad and IdentificadorElectronico; for example, RP
                                // "" with Trazabilidad "AR123" yields "AR123". If all three are
                                // empty, RP keeps the new VM's default.
                                if(entidad.Animal.RP != null && entidad.Animal.RP != "")
                                    nuevaEntidad.RP = entidad.Animal.RP;
                                else if(entidad.Animal.Trazabilidad != null && entidad.Animal.Trazabilidad != "")
                                    nuevaEntidad.RP = entidad.Animal.Trazabilidad;
                                else if(entidad.Animal.IdentificadorElectronico != null && entidad.Animal.IdentificadorElectronico != "")
                                    nuevaEntidad.RP = entidad.Animal.IdentificadorElectronico;


                                // Ids and names are copied only when the navigation entity loaded,
                                // so both VM fields stay unset together when it did not.
                                if(entidad.EstablecimientoDestino != null)
                                {
                                    nuevaEntidad.EstablecimientoDestinoId = entidad.EstablecimientoDestinoId;
                                    nuevaEntidad.EstablecimientoNuevo = entidad.EstablecimientoDestino.Nombre;
                                }

                                if (entidad.EstablecimientoOrigen != null)
                                {
                                    nuevaEntidad.EstablecimientoOrigenId = entidad.EstablecimientoOrigenId;
                                    nuevaEntidad.EstablecimientoAnterior = entidad.EstablecimientoOrigen.Nombre;
                                }


                                // Action and rejection need both levels present; the id comes from
                                // the intermediate entity and the text from its Detalle.
                                if(entidad.AccionASeguir!= null && entidad.AccionASeguir.Accion != null)
                                {
                                    nuevaEntidad.AccionId = entidad.AccionASeguir.AccionId;
                                    nuevaEntidad.Accion = entidad.AccionASeguir.Accion.Detalle;
                                }

                                if(entidad.AccionRechazo != null && entidad.AccionRechazo.Rechazo != null)
                                {
                                    nuevaEntidad.RechazoId = entidad.AccionRechazo.RechazoId;
                                    nuevaEntidad.Rechazo = entidad.AccionRechazo.Rechazo.Detalle;
                                }

                                nuevaEntidad.RPNuevo = entidad.RPNuevo;


                                nuevaEntidad.Peso = entidad.Peso;
                                nuevaEntidad.Observaciones = entidad.Observaciones;
                                nuevaEntidad.Fecha = entidad.Fecha;

                                if (entidad.Responsable != null)
                                {
                                    nuevaEntidad.ResponsableId = entidad.ResponsableId;
                                    nuevaEntidad.Responsable = entidad.Responsable.Nombre;
                                }
                                    
                                // Estado 1 marks rows read from the database; rows built from form
                                // input get Estado 0.
                                nuevaEntidad.Estado = 1;

                                // Duplicates, as judged by the VM type's equality, are dropped
                                // within this load.
                                if (!listaVM.Contains(nuevaEntidad))
                                    listaVM.Add(nuevaEntidad);
                            }
                        }
                    }
                }

                // Each row's EntidadOrigen points at itself when empty, matching the rows built
                // from form input.
                foreach (VM_CargasCambioEstablecimiento entidad in listaVM)
                {
                    if (entidad.EntidadOrigen == null)
                    {
                        entidad.EntidadOrigen = entidad;
                    }

                    listaVM_bl.Add(entidad);
                }

                // Totals are recalculated only when loading succeeds. If an exception is thrown,
                // the catch below shows the error and ends the method without a recount.
                PonerTotales_CambioEstablecimiento();

            }
            catch (Exception ex)
            {
                // Errors are only shown; the caller goes on with its grid refresh regardless.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pending rows are added through a single path, so this and AgregarAnimalAPendiente behave
        /// the same.
        /// </summary>
        private void CargarEnPendientes_CambioEstablecimiento()
        {
            AgregarAnimalAPendiente_CambioEstablecimiento();
        }

        /// <summary>
        /// Incluye los animales pendientes que están en memoria en la grilla de resultados.
        /// </summary>
        private void IncluirAnimalesPendientes_CambioEstablecimiento()
        {
            // Same batching and handler detaching as the database reload, here around copying the
            // pending rows.
            gcResultadosDeBusqueda_CambioEstablecimiento.BeginUpdate();
            gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged -= gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns
                                                                .Cast<GridColumn>()
                                                                .Select(c => c.FieldName)
                                                                .ToArray();

            // The returned task is not awaited, so the column reset and handler reattachment below
            // run as soon as that call reaches its first await inside.
            AgregarPendientesAPrincipal_CambioEstablecimiento(listaEntidades_CambioEstablecimiento);

            InicializarEstadoDeColumnas_CambioEstablecimiento();

            gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged += gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioEstablecimiento.EndUpdate();
            gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Incluyte los animales que están en memoria en la grilla de resultados y además están seleccionados.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_CambioEstablecimiento()
        {
            // Because this call is awaited, the grid stays inside BeginUpdate with the focus
            // handler detached until the selected rows have been added.
            gcResultadosDeBusqueda_CambioEstablecimiento.BeginUpdate();
            gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged -= gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda_CambioEstablecimiento.VisibleColumns
                                                                .Cast<GridColumn>()
                                                                .Select(c => c.FieldName)
                                                                .ToArray();

            await AgregarSeleccionadosAPrincipal_CambioEstablecimiento(listaEntidades_CambioEstablecimiento, columnasACargar);

            InicializarEstadoDeColumnas_CambioEstablecimiento();

            gvResultadosDeBusqueda_CambioEstablecimiento.FocusedRowChanged += gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioEstablecimiento.EndUpdate();
            gvResultadosDeBusqueda_CambioEstablecimiento_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// In individual mode, builds one row from the form's controls and puts it at the top of
        /// the pending list; then rebinds the pending grid in every mode.
        /// </summary>
        private void AgregarAnimalAPendiente_CambioEstablecimiento()
        {
            try
            {
                if (rbIndividual.Checked)
                {
                    VM_CargasCambioEstablecimiento fila = new VM_CargasCambioEstablecimiento();
                    TransferirDatosVM_Alta_CambioEstablecimiento(fila);

                    // A row is skipped when an equal object is already pending or when
                    // BuscarEnListaParcial reports the typed RP with the same date, so the same
                    // animal and date are not queued twice.
                    if (!listaEntidadesParciales_CambioEstablecimiento.Contains(fila) && !BuscarEnListaParcial_CambioEstablecimiento(teRP.Text, fila.Fecha))
                        listaEntidadesParciales_CambioEstablecimiento.Insert(0, fila);
                }


                // Pending rows need EntidadOrigen set, because AgregarPendientesAPrincipal copies
                // values from it and skips rows where it is null.
                foreach (VM_CargasCambioEstablecimiento entidad in listaEntidadesParciales_CambioEstablecimiento)
                {
                    if (entidad.EntidadOrigen == null)
                    {
                        entidad.EntidadOrigen = entidad;
                    }
                }

                // Clearing and resetting DataSource makes the grid rebind to the same list
                // instance, so inserted rows show up.
                gridControlParcial_CambioEstablecimiento.DataSource = null;
                gridControlParcial_CambioEstablecimiento.DataSource = listaEntidadesParciales_CambioEstablecimiento;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the pending grid's data rows in view order and copies each into a new VM marked
        /// OrigenCargaId 1 and Estado 0. The batch is validated, appended to the results list, and
        /// the results grid is rebound. Exceptions are swallowed, so a failure leaves the results
        /// list with whatever had been added before it.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_CambioEstablecimiento(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasCambioEstablecimiento> listEntidades = new List<VM_CargasCambioEstablecimiento>();
                BindingList<VM_CargasCambioEstablecimiento> listVM = (BindingList<VM_CargasCambioEstablecimiento>)listaDeEntidadesGenerica;

                // Row handles 0 through DataRowCount minus 1 are read with GetRow and cast; each
                // row's values are taken from its EntidadOrigen, not from the row itself.
                for (int i = 0; i < gvParcial_CambioEstablecimiento.DataRowCount; i++)
                {
                    var fila = gvParcial_CambioEstablecimiento.GetRow(i) as VM_CargasCambioEstablecimiento;
                    if (fila.EntidadOrigen != null)
                    {
                        // A fresh object is built, so the results list and the pending list never
                        // share row instances.
                        VM_CargasCambioEstablecimiento entidad = new VM_CargasCambioEstablecimiento();

                        VM_CargasCambioEstablecimiento filaSeleccionada = (VM_CargasCambioEstablecimiento)fila.EntidadOrigen;

                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.AccionId = filaSeleccionada.AccionId;
                        entidad.Accion = filaSeleccionada.Accion;
                        entidad.RechazoId = filaSeleccionada.RechazoId;
                        entidad.Rechazo = filaSeleccionada.Rechazo;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.Peso = filaSeleccionada.Peso;
                        entidad.RPNuevo = filaSeleccionada.RPNuevo;
                        entidad.EstablecimientoDestinoId = filaSeleccionada.EstablecimientoDestinoId;
                        entidad.EstablecimientoNuevo = filaSeleccionada.EstablecimientoNuevo;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        entidad.EstablecimientoAnterior = filaSeleccionada.EstablecimientoAnterior;
                        entidad.EstablecimientoOrigenId = filaSeleccionada.EstablecimientoOrigenId;
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;


                        // A row is left out when an equal one is already in this batch, or when
                        // BuscarEnLista finds the same RP and date among the results.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_CambioEstablecimiento(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }

                // The whole batch is validated before any of it is added to the bound list.
                await ValidaCargaCambioEstablecimientoAsync(listEntidades);

                foreach (VM_CargasCambioEstablecimiento entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listVM.Add(entidadOrigen);
                }

                // The source is refreshed, cleared and reassigned, then the view is refreshed, so
                // the grid shows the appended rows.
                gcResultadosDeBusqueda_CambioEstablecimiento.RefreshDataSource();
                gcResultadosDeBusqueda_CambioEstablecimiento.DataSource = null;
                gcResultadosDeBusqueda_CambioEstablecimiento.DataSource = listVM;
                gvResultadosDeBusqueda_CambioEstablecimiento.RefreshData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the edit controls into a VMUnico_CambioEstablecimiento. Blank or whitespace text
        /// becomes null. Lookup ids are parsed from EditValue, and their display text is taken from
        /// the editor's Text. AnimalId is filled only when an animal is currently held in bovino.
        /// </summary>
        private VMUnico_CambioEstablecimiento ObtenerVM_CambioEstablecimiento()
        {
            VMUnico_CambioEstablecimiento vm = new VMUnico_CambioEstablecimiento();

            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            vm.RPNuevo = string.IsNullOrEmpty(ucCargaCambioEstablecimiento.teNuevoRP.Text.Trim()) ? null : ucCargaCambioEstablecimiento.teNuevoRP.Text.Trim();
            // Peso is parsed from the editor's Text with the current culture whenever EditValue is
            // set; for example, Text "350" gives 350.0, and non-numeric text throws
            // FormatException.
            vm.Peso = ucCargaCambioEstablecimiento.sePeso.EditValue != null ? (double?)double.Parse(ucCargaCambioEstablecimiento.sePeso.Text): null;
            // An empty date editor yields a fixed fallback date parsed from a string instead of
            // null, so Fecha is always set.
            if (ucCargaCambioEstablecimiento.deFecha.EditValue != null && ucCargaCambioEstablecimiento.deFecha.Text != "")
                vm.Fecha = ucCargaCambioEstablecimiento.deFecha.DateTime.Date;
            else
                vm.Fecha = DateTime.Parse("01/01/1950");

            //Id Responsablees
            if (ucCargaCambioEstablecimiento.sleResponsable.EditValue != null && ucCargaCambioEstablecimiento.sleResponsable.EditValue.ToString() != "")
            {
                // int.Parse throws when the editor value is not an integer string.
                vm.ResponsableId = int.Parse(ucCargaCambioEstablecimiento.sleResponsable.EditValue.ToString());
                vm.Responsable = ucCargaCambioEstablecimiento.sleResponsable.Text;
            }

            if (ucCargaCambioEstablecimiento.sleEstablecimiento.EditValue != null && ucCargaCambioEstablecimiento.sleEstablecimiento.EditValue.ToString() != "")
            {
                vm.EstablecimientoDestinoId = int.Parse(ucCargaCambioEstablecimiento.sleEstablecimiento.EditValue.ToString());
                vm.EstablecimientoDestino = ucCargaCambioEstablecimiento.sleEstablecimiento.Text;
            }


            if (ucCargaCambioEstablecimiento.sleAccion.EditValue != null && ucCargaCambioEstablecimiento.sleAccion.EditValue.ToString() != "")
            {
                vm.AccionId = int.Parse(ucCargaCambioEstablecimiento.sleAccion.EditValue.ToString());
                vm.Accion = ucCargaCambioEstablecimiento.sleAccion.Text;
            }

            if (ucCargaCambioEstablecimiento.sleRechazo.EditValue != null && ucCargaCambioEstablecimiento.sleRechazo.EditValue.ToString() != "")
            {
                vm.RechazoId = int.Parse(ucCargaCambioEstablecimiento.sleRechazo.EditValue.ToString());
                vm.Rechazo = ucCargaCambioEstablecimiento.sleRechazo.Text;
            }

            // Notes are copied as typed, without trimming or converting empty text to null.
            vm.Obs = ucCargaCambioEstablecimiento.meNotas.Text;
            if (bovino != null)
                vm.AnimalId = bovino.AnimalId;
            return vm;
        }

        /// <summary>
        /// Copies a row's values into entidadPrincipal_CambioEstablecimiento for saving. The origin
        /// establishment comes from the earlier move that Validaciones finds for the current
        /// bovino. After that, bovino is reloaded by the row's AnimalId, so the lookup runs on the
        /// animal held before the reload.
        /// </summary>
        private void TransferirEntidadAGuardar_CambioEstablecimiento(VM_CargasCambioEstablecimiento vm) 
        {
            entidadPrincipal_CambioEstablecimiento.Fecha = vm.Fecha;
            entidadPrincipal_CambioEstablecimiento.ResponsableId = vm.ResponsableId;
            entidadPrincipal_CambioEstablecimiento.Peso = vm.Peso;
            entidadPrincipal_CambioEstablecimiento.RPNuevo = vm.RPNuevo;
            // FechaActualizacion is today's date with the time cut off, not the row's date.
            entidadPrincipal_CambioEstablecimiento.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioEstablecimiento.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioEstablecimiento.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioEstablecimiento.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioEstablecimiento.OrigenEntradaEventoId = vm.OrigenCargaId;

            // With no destination in the row, the entity keeps whatever destination it already
            // had.
            if (vm.EstablecimientoDestinoId != null)
                entidadPrincipal_CambioEstablecimiento.EstablecimientoDestinoId = (int)vm.EstablecimientoDestinoId;

            EventoCambioEstablecimiento cet = null;
            if (bovino != null)
                cet = Validaciones.BuscarMovimientoAnterior(bovino, entidadPrincipal_CambioEstablecimiento.Fecha);
            if (cet != null)
                entidadPrincipal_CambioEstablecimiento.EstablecimientoOrigenId = (int)cet.EstablecimientoDestinoId;

            // Establishment and user always come from RepositorioParametros' current values, not
            // from the row.
            entidadPrincipal_CambioEstablecimiento.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioEstablecimiento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            using (Model m = new Model())
            {

                if (vm.AnimalId != null)
                {
                    // The shared bovino field is replaced by this query result, with Lactancias
                    // loaded. If no animal matches, bovino becomes null and the entity's AnimalId
                    // is left unchanged.
                    bovino = m.Animales
                                    .Include(x => x.Lactancias)
                                    .Where(x => x.AnimalId == vm.AnimalId)
                                    .FirstOrDefault();

                    if (bovino != null)
                    {
                        entidadPrincipal_CambioEstablecimiento.AnimalId = bovino.AnimalId;
                    }
                }
            }
            // LactanciaId is cleared on every transfer, whatever the animal's lactations are.
            entidadPrincipal_CambioEstablecimiento.LactanciaId = null;
        }

        /// <summary>
        /// Loads a grid row into the entity being edited and into the rp field. It also pushes the
        /// row's action and rejection ids into the lookup editors so the form shows them. The row
        /// must have an AnimalId, because the cast throws on null.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_CambioEstablecimiento(VM_CargasCambioEstablecimiento vm) 
        {
            rp = vm.RP;
            entidadPrincipal_CambioEstablecimiento.Fecha = vm.Fecha;
            entidadPrincipal_CambioEstablecimiento.Peso = vm.Peso;
            entidadPrincipal_CambioEstablecimiento.RPNuevo = vm.RPNuevo;
            entidadPrincipal_CambioEstablecimiento.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioEstablecimiento.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioEstablecimiento.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioEstablecimiento.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioEstablecimiento.ResponsableId = vm.ResponsableId;
            entidadPrincipal_CambioEstablecimiento.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioEstablecimiento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal_CambioEstablecimiento.AnimalId = (int)vm.AnimalId;
            entidadPrincipal_CambioEstablecimiento.OrigenEntradaEventoId = vm.OrigenCargaId;


            if (vm.AccionId != null)
                ucCargaCambioEstablecimiento.sleAccion.EditValue = vm.AccionId;

            if (vm.RechazoId != null)
                ucCargaCambioEstablecimiento.sleRechazo.EditValue = vm.RechazoId;
        }

        /// <summary>
        /// Fills a row from the form's controls via ObtenerVM. When an animal is held in bovino, it
        /// then overwrites the origin establishment with the destination of that animal's latest
        /// move dated before this row's date.
        /// </summary>
        private void TransferirDatosVM_Alta_CambioEstablecimiento(VM_CargasCambioEstablecimiento entidadPrincipal)
        {
            VMUnico_CambioEstablecimiento vm = ObtenerVM_CambioEstablecimiento();

            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.RPNuevo = vm.RPNuevo;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.EstablecimientoAnterior = vm.EstablecimientoActual;
            entidadPrincipal.EstablecimientoOrigenId = vm.EstablecimientoActualId;
            entidadPrincipal.EstablecimientoDestinoId = vm.EstablecimientoDestinoId;
            entidadPrincipal.EstablecimientoNuevo = vm.EstablecimientoDestino;
            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;
            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;
            entidadPrincipal.RPNuevo = vm.RPNuevo;
            entidadPrincipal.Observaciones = vm.Obs;
            // Rows built from form input get OrigenCargaId 1 and Estado 0, the same values given
            // to rows copied from the pending grid.
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;

            // The -1 only serves as the local starting value; the row's origin id changes only
            // when an earlier move is found.
            int EstablecimientoAnteriorId = -1;

            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;
                using (Model m = new Model())
                {
                    // Earlier moves are ordered by date, so the latest one before this date is used.
                    var cet = m.CambiosEstablecimientos.Where(x => x.Fecha < entidadPrincipal.Fecha && x.AnimalId == bovino.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                    if (cet != null)
                    {
                        EstablecimientoAnteriorId = (int)cet.EstablecimientoDestinoId;
                        entidadPrincipal.EstablecimientoOrigenId = EstablecimientoAnteriorId;

                        // The name is looked up separately; if that establishment is missing,
                        // EstablecimientoAnterior keeps the value copied from the form VM while
                        // the origin id is already replaced.
                        var establecimiento = m.Establecimientos.Where(x => x.EstablecimientoId == EstablecimientoAnteriorId).FirstOrDefault();
                        if (establecimiento != null)
                            entidadPrincipal.EstablecimientoAnterior = establecimiento.Nombre;
                    }
                        
                }
            }

        }

        /// <summary>
        /// Copies the form's controls straight into entidadPrincipal_CambioEstablecimiento.
        /// Establishment and user are stamped from RepositorioParametros. It then writes the lookup
        /// ids back into their editors, which are the values just read from them.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_CambioEstablecimiento()
        {
            VMUnico_CambioEstablecimiento vm = ObtenerVM_CambioEstablecimiento();

            entidadPrincipal_CambioEstablecimiento.Fecha = vm.Fecha;
            entidadPrincipal_CambioEstablecimiento.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioEstablecimiento.Observaciones = vm.Obs;
            entidadPrincipal_CambioEstablecimiento.ResponsableId = vm.ResponsableId;
            entidadPrincipal_CambioEstablecimiento.Peso = vm.Peso;
            entidadPrincipal_CambioEstablecimiento.RPNuevo = vm.RPNuevo;
            entidadPrincipal_CambioEstablecimiento.EstablecimientoDestinoId = vm.EstablecimientoDestinoId;
            entidadPrincipal_CambioEstablecimiento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // The form VM has an animal id only while an animal is searched; a pending row is
            // removed after the controls were cleared, so none is set then.
            if (vm.AnimalId != null)
                entidadPrincipal_CambioEstablecimiento.AnimalId = (int)vm.AnimalId;

            // Id writes happen only for non-null ids, so a cleared editor keeps its empty value
            // rather than being reset.
            if(vm.AccionId != null)
                ucCargaCambioEstablecimiento.sleAccion.EditValue = vm.AccionId;

            if(vm.RechazoId != null)
                ucCargaCambioEstablecimiento.sleRechazo.EditValue = vm.RechazoId;

            if(vm.ResponsableId != null)
                ucCargaCambioEstablecimiento.sleResponsable.EditValue = vm.ResponsableId;

            if (vm.EstablecimientoDestinoId != null)
                ucCargaCambioEstablecimiento.sleEstablecimiento.EditValue = vm.EstablecimientoDestinoId;
        }
        #endregion
    }
}
