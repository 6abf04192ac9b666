/*
 * Runs the "change of RP" variant of the load form. It fixes the event type and resolves the load
 * id. Rows are built from the form controls into a pending grid, copied and validated into the
 * main binding list, or loaded from saved EventoCambioRP rows of a load. Grid rebuilds follow one
 * pattern: BeginUpdate, detach FocusedRowChanged, change the list, reattach the handler,
 * EndUpdate, then call the handler once by hand. State is shared through fields:
 * entidadPrincipal_CambioRP, bovino, rp, idCarga and the two binding lists. Any method that writes
 * entidadPrincipal_CambioRP needs it to have been assigned first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using CDatos.DataModel;
using Negocio.Clases;
using CDatos;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DXApp;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using DXApp.Properties;
using System.Windows;
using DXApp.Forms.Eventos.UC;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos: RibbonForm
    {
        private void ConfiguraCargaCambioRP()
        {
            lcTitulo.Text = "Cambio Caravana";

            #region ID del evento que llega.
            // Takes the first event type whose ValorReferencia is 19. When none exists,
            // FirstOrDefault yields null and the event selector is left as it was and stays
            // editable.
            TipoDeEntidadDeDatosEventoBovino evento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 19).FirstOrDefault();
            if (evento != null)
            {
                // The selector is pinned to that event and made read-only, so this load cannot be
                // switched to another event type.
                sleEvento.EditValue = evento.Id;
                sleEvento.ReadOnly = true;
            }
            #endregion

            #region Alta
            // Vemos si la carga actual ya existe o no (crea un registro si no existe, obtiene el Id si existe).
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            #endregion

            // The context is disposed as soon as the query ends, so filtro is kept in the field as
            // a detached entity.
            using (Model contexto = new Model())
            {
                // Picks the first filter definition for Animal entities that uses
                // UCFiltrosAnimales. If no such definition exists, filtro becomes null.
                filtro = contexto.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }

            // The data entry user control and the add button start disabled. Nothing in this
            // method turns them back on.
            ucCargaCambioRP.Enabled = false;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Carga los datos de entidadPrincipal_CambioRP a los controles.
        /// </summary>
        private void CargarEntidadEnControles_CambioRP()
        {
            // A null or empty rp is shown as empty text. After the search, bovino holds whatever
            // BuscarAnimal left in it.
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();
            // The animal id is only set if BuscarAnimal found an animal.
            if (bovino != null)
                entidadPrincipal_CambioRP.AnimalId = bovino.AnimalId;

            // The entity's RPActual, which is its new RP, is shown in the new-RP box. Null becomes
            // empty text.
            ucCargaCambioRP.teRPNuevo.Text = string.IsNullOrEmpty(entidadPrincipal_CambioRP.RPActual) ? string.Empty : entidadPrincipal_CambioRP.RPActual;
            ucCargaCambioRP.meNotas.Text = entidadPrincipal_CambioRP.Observaciones;
            // With no responsible on the entity, the editor keeps its previous value instead of
            // being cleared.
            if (entidadPrincipal_CambioRP.ResponsableId != null)
                ucCargaCambioRP.sleResponsable.EditValue = entidadPrincipal_CambioRP.ResponsableId.Value;
            ucCargaCambioRP.deFecha.EditValue = entidadPrincipal_CambioRP.Fecha;
        }

        /// <summary>
        /// Limpia todos los campos del Formulario.
        /// </summary>
        private void LimpiarControles_CambioRP()
        {
            // Only teLetra is cleared; teRP keeps its text. The entity is set to null, so a new
            // entidadPrincipal_CambioRP must be assigned before any Transferir method runs,
            // because those methods dereference it.
            teLetra.Text = "";
            ucCargaCambioRP.LimpiarControles();
            entidadPrincipal_CambioRP = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_CambioRP(false);
        }

        /// <summary>
        /// Establece los controles en solo lectura
        /// </summary>
        /// <param name="value"></param>
        private void EstablecerControlesEnSoloLectura_CambioRP(bool value)
        {
            // Every exception is swallowed. A failure partway through leaves the earlier controls
            // changed and the later ones untouched.
            try
            {
                teRP.ReadOnly = value;
                teLetra.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;

                ucCargaCambioRP.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ejecuta la consulta de los cambios de RP de la carga
        /// </summary>
        public void EjecutarBusquedaConsulta_CambioRP(Carga carga)
        {
            // A null carga leaves idCarga as it was.
            if (carga != null)
                idCarga = carga.CargaId;

            // Batching the update and detaching the focus handler stop the handler from firing for
            // each row while the list is filled.
            gcResultadosDeBusqueda_CambioRP.BeginUpdate();
            gvResultadosDeBusqueda_CambioRP.FocusedRowChanged -= gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();
            // Carga en el Grid
            BuscarConsulta_CambioRP(listaEntidades_CambioRP, columnasACargar, carga);
            // Rebuilds columnasCargadas and hides the status and validation-code columns after the
            // load.
            InicializarEstadoDeColumnas_CambioRP();

            gvResultadosDeBusqueda_CambioRP.FocusedRowChanged += gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioRP.EndUpdate();

            // The handler is called once by hand with null arguments, so it must accept a null
            // event argument.
            gvResultadosDeBusqueda_CambioRP_FocusedRowChanged(this, null);
            // Once a saved load has been shown, the header controls are locked.
            EstablecerControlesEnSoloLectura_CambioRP(true);
        }

        /// <summary>
        /// Busca los cambios de RP de la carga y los agrega a la lista
        /// </summary>
        public void BuscarConsulta_CambioRP(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            // Any exception, including a failed cast, is swallowed. In that case
            // PonerTotales_CambioRP is skipped as well.
            try
            {
                List<VM_CargasCambioRP> listEntidades = new List<VM_CargasCambioRP>();
                // The passed list must really be a BindingList<VM_CargasCambioRP>. Otherwise the
                // cast throws, the catch absorbs it and no rows are added.
                BindingList<VM_CargasCambioRP> listVM = (BindingList<VM_CargasCambioRP>)listaDeEntidadesGenerica;

                // With a null carga nothing is loaded, but the totals are still recomputed.
                if (carga != null)
                {
                    // Include fetches each row's Responsable with the same query, so reading
                    // Responsable.Nombre in the loop needs no further query.
                    using (Model contexto = new Model())
                    {
                        // Si existe la entidad origen en PE CambioRP seteo esos valores
                        List<EventoCambioRP> listaOriginal = contexto.CambiosRP.Include(x => x.Responsable).Where(x => x.CargaId == carga.CargaId).ToList();

                        // Recorro los registros nuevos, si encuentro algo los transfiero
                        foreach (EventoCambioRP registro in listaOriginal)
                        {
                            // Only the RPs, notes, date and responsible are copied. AnimalId, the
                            // validation fields and the origin stay unset on these rows.
                            VM_CargasCambioRP vm = new VM_CargasCambioRP();
                            vm.RPAnterior = registro.RPAnterior;
                            vm.RPNuevo = registro.RPActual;
                            vm.Observaciones = registro.Observaciones;
                            vm.Fecha = registro.Fecha;

                            // The responsible's name is read only when an id exists, so rows
                            // without a responsible keep both fields empty.
                            if (registro.ResponsableId != null)
                            {
                                vm.ResponsableId = registro.ResponsableId;
                                vm.Responsable = registro.Responsable.Nombre;
                            }

                            // Rows read from the database are marked as saved; only rows that
                            // pass through the pending path start as pending.
                            vm.Estado = (int)RutinasCargas.EstadoCarga.Insertado;

                            // Contains uses VM_CargasCambioRP equality. Under default reference
                            // equality a freshly built vm never matches, so duplicates are dropped
                            // only if that type compares by value.
                            if (!listEntidades.Contains(vm))
                                listEntidades.Add(vm);
                        }
                    }
                    // A row without an origin gets itself as EntidadOrigen. The double-click and
                    // pending paths read that reference back and cast it to VM_CargasCambioRP.
                    foreach (VM_CargasCambioRP VM in listEntidades)
                    {
                        if (VM.EntidadOrigen == null)
                        {
                            VM.EntidadOrigen = VM;
                        }
                        // Rows are appended and the bound list is not cleared first, so loading
                        // the same load twice shows its rows twice.
                        listVM.Add(VM);
                    }
                }


                PonerTotales_CambioRP();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Envia los datos del form a la grilla
        /// </summary>
        private void CargarEnPendientes_CambioRP()
        {
            AgregarAnimalAPendiente_CambioRP();
        }

        #region CambioRP Parcial
        /// <summary>
        /// Incluye na VM en la lista de VM finales que se van a dar de alta
        /// </summary>
        private async void IncluirAnimalesPendientes_CambioRP()
        {
            // Because this is async void, callers cannot await it. When it is started on the UI
            // thread, the code after the await resumes there, so EndUpdate and the handler
            // reattach run only after the rows are added.
            gcResultadosDeBusqueda_CambioRP.BeginUpdate();
            gvResultadosDeBusqueda_CambioRP.FocusedRowChanged -= gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Copies and validates the pending rows into the main list. That method catches its
            // own exceptions, so the steps after the await still run.
            await AgregarPendientesAPrincipal_CambioRP(listaEntidades_CambioRP);
            InicializarEstadoDeColumnas_CambioRP();

            // Carga en el Grid
            gvResultadosDeBusqueda_CambioRP.FocusedRowChanged += gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioRP.EndUpdate();
            // The handler is invoked once with null arguments after the grid is unlocked.
            gvResultadosDeBusqueda_CambioRP_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Incluye na VM en la lista de VM finales que se van a dar de alta
        /// </summary>
        private async void IncluirAnimalesSeleccionados_CambioRP()
        {
            // Follows the same pattern as IncluirAnimalesPendientes_CambioRP, but it adds the
            // selected rows and passes the visible field names along.
            gcResultadosDeBusqueda_CambioRP.BeginUpdate();
            gvResultadosDeBusqueda_CambioRP.FocusedRowChanged -= gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();

            await AgregarSeleccionadosAPrincipal_CambioRP(listaEntidades_CambioRP, columnasACargar);
            InicializarEstadoDeColumnas_CambioRP();

            // Carga en el Grid
            gvResultadosDeBusqueda_CambioRP.FocusedRowChanged += gvResultadosDeBusqueda_CambioRP_FocusedRowChanged;
            gcResultadosDeBusqueda_CambioRP.EndUpdate();
            gvResultadosDeBusqueda_CambioRP_FocusedRowChanged(this, null);
        }


        /// <summary>
        /// Toma los datos que se cargaron en el form y los manda a la lista<VM> binding de VM finales
        /// verificando que no metan el mismo dispositivo dos veces.
        /// </summary>
        private void AgregarAnimalAPendiente_CambioRP()
        {
            // Exceptions are swallowed, so a failure here, including one from ObtenerVM_CambioRP,
            // leaves the pending grid unchanged.
            try
            {
                // A row is built from the form only in individual mode. It is inserted at index 0
                // so the newest row shows first, unless BuscarEnListaParcial_CambioRP finds the
                // same teRP text and date. In other modes the loop below only rebinds the existing
                // rows.
                if (rbIndividual.Checked)
                {
                    VM_CargasCambioRP vm = new VM_CargasCambioRP();
                    // Fills the row from the form controls. RPAnterior comes from the search box,
                    // and AnimalId comes from bovino when it is set.
                    TransferirDatosVM_Alta_CambioRP(vm);

                    // Verifico que se encuentre en la lista parcial
                    if (!listaEntidadesParciales_CambioRP.Contains(vm) && !BuscarEnListaParcial_CambioRP(teRP.Text, vm.Fecha))
                        listaEntidadesParciales_CambioRP.Insert(0, vm);
                }
                // Each pending row must reference itself as origin, because
                // AgregarPendientesAPrincipal_CambioRP skips rows without one.
                foreach (VM_CargasCambioRP linea in listaEntidadesParciales_CambioRP)
                {
                    if (linea.EntidadOrigen == null)
                    {
                        linea.EntidadOrigen = linea;
                    }
                }
                // Clearing DataSource before assigning the same list again makes the grid rebind
                // and show the inserted row.
                gridControlParcial_CambioRP.DataSource = null;
                gridControlParcial_CambioRP.DataSource = listaEntidadesParciales_CambioRP;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Agrega los registros pendientes a la lista principal, validándolos.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_CambioRP(IBindingList listaDeEntidadesGenerica)
        {
            // Exceptions are swallowed. If validation or the cast fails, none of the batch reaches
            // the main list.
            try
            {
                List<VM_CargasCambioRP> listEntidades = new List<VM_CargasCambioRP>();
                BindingList<VM_CargasCambioRP> listVM = (BindingList<VM_CargasCambioRP>)listaDeEntidadesGenerica;

                // Walks the rows by their data row handle from 0 to DataRowCount, reading each
                // through GetRow of the pending view.
                for (int i = 0; i < gvParcial_CambioRP.DataRowCount; i++)
                {
                    // Chequea la entidad origen, si hay registros anteriores
                    object fila = ((VM_CargasCambioRP)gvParcial_CambioRP.GetRow(i)).EntidadOrigen;
                    // Rows without an origin are skipped. AgregarAnimalAPendiente_CambioRP sets
                    // one on every pending row, so normally they all pass.
                    if (fila != null)
                    {
                        // A new object is built, so the main list never shares instances with the
                        // pending grid.
                        VM_CargasCambioRP entidad = new VM_CargasCambioRP();
                        VM_CargasCambioRP filaSeleccionada = (VM_CargasCambioRP)fila;

                        // Datos
                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RPAnterior = filaSeleccionada.RPAnterior;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.RPNuevo = filaSeleccionada.RPNuevo;
                        // Drops the time part. For example, 2 p.m. on a given day is stored as
                        // midnight of that day, so dates compare by day in BuscarEnLista_CambioRP.
                        entidad.Fecha = filaSeleccionada.Fecha.Date;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        // Copied rows are marked as manual origin, using the enum of
                        // VM_CargasCambioLote, and as pending.
                        entidad.OrigenCargaId = (int)VM_CargasCambioLote.OrigenCarga.manual;
                        entidad.Estado = (int)RutinasCargas.EstadoCarga.Pendiente;

                        // A row is dropped if it is already in this batch, or if
                        // BuscarEnLista_CambioRP reports the same old RP and date.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_CambioRP(entidad.RPAnterior, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }

                // Validation of the whole batch is awaited before any row is appended to the bound
                // list.
                await ValidaCargaCambioRPAsync(listEntidades);
                foreach (VM_CargasCambioRP entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    // The pending list is not cleared here, so its rows stay in the partial grid.
                    listVM.Add(entidadOrigen);
                }


                // Refreshes the grid, then rebinds the same list and refreshes the view, so the
                // appended rows are shown.
                gcResultadosDeBusqueda_CambioRP.RefreshDataSource();
                gcResultadosDeBusqueda_CambioRP.DataSource = null;
                gcResultadosDeBusqueda_CambioRP.DataSource = listVM;
                gvResultadosDeBusqueda_CambioRP.RefreshData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Crear el VM del form
        /// </summary>
        private VMUnico_CambioRP ObtenerVM_CambioRP()
        {
            VMUnico_CambioRP vm = new VMUnico_CambioRP();
            // Trimmed text is used. Empty or whitespace-only input becomes null rather than an
            // empty string.
            vm.RPActual = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            vm.RPNuevo = string.IsNullOrEmpty(ucCargaCambioRP.teRPNuevo.Text.Trim()) ? null : ucCargaCambioRP.teRPNuevo.Text.Trim();
            // A date is taken only when the editor has both a value and visible text, and its time
            // part is dropped. Otherwise the fixed 1950 date is parsed; with day and month both
            // 01, day-month order does not change the result.
            if (ucCargaCambioRP.deFecha.EditValue != null && ucCargaCambioRP.deFecha.Text != "")
                vm.Fecha = ucCargaCambioRP.deFecha.DateTime.Date ;
            else
                vm.Fecha = DateTime.Parse("01/01/1950");

            // int.Parse throws on text that is not an integer. This method has no catch, so the
            // exception goes to the caller.
            if (ucCargaCambioRP.sleResponsable.EditValue != null && ucCargaCambioRP.sleResponsable.EditValue.ToString() != "")
            {
                vm.ResponsableId = int.Parse(ucCargaCambioRP.sleResponsable.EditValue.ToString());
                vm.Responsable = ucCargaCambioRP.sleResponsable.Text;
            }
            vm.Obs = ucCargaCambioRP.meNotas.Text;
            // The animal id comes from the last animal found. Without one, AnimalId stays null.
            if (bovino != null)
                vm.AnimalId = bovino.AnimalId;

            return vm;
        }

        /// <summary>
        /// Transfiere datos de un VM a la entidad principal CambioRP
        /// </summary>
        /// <param name="vm"></param>
        private void TransferirEntidadAGuardar_CambioRP(VM_CargasCambioRP vm)
        {
            // The names cross over here: the VM's RPNuevo is stored as the entity's RPActual.
            entidadPrincipal_CambioRP.RPActual = vm.RPNuevo;
            entidadPrincipal_CambioRP.RPAnterior = vm.RPAnterior;
            entidadPrincipal_CambioRP.Fecha = vm.Fecha;
            // FechaActualizacion gets today's date without the time part.
            entidadPrincipal_CambioRP.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioRP.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioRP.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioRP.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioRP.ResponsableId = vm.ResponsableId;
            entidadPrincipal_CambioRP.OrigenEntradaEventoId = vm.OrigenCargaId;
            // The establishment and user come from the current session parameters, not from the
            // VM.
            entidadPrincipal_CambioRP.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioRP.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            // Reloads the animal with its lactations and overwrites the bovino field as a side
            // effect. If no animal matches, the entity keeps its previous AnimalId.
            if (vm.AnimalId != null)
            {
                using (Model contexto = new Model())
                {
                    bovino = contexto.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == (int)vm.AnimalId).FirstOrDefault();
                    if (bovino != null)
                    {
                        entidadPrincipal_CambioRP.AnimalId = bovino.AnimalId;
                    }
                }
            }
            // LactanciaId is always cleared for this event.
            entidadPrincipal_CambioRP.LactanciaId = null; // Por ahora no se valida la lactancia del CambioRP 
        }

        /// <summary>
        /// Transfiere todos los datos de un VM a entidadPrincipal_CambioRP
        /// </summary>
        /// <param name="vm"></param>
        private void TransferirDatosDeEntidadAEntidadPrincipal_CambioRP(VM_CargasCambioRP vm)
        {
            // rp takes the old RP; CargarEntidadEnControles_CambioRP later puts it into teRP.
            rp = vm.RPAnterior;
            entidadPrincipal_CambioRP.RPAnterior = vm.RPAnterior;
            entidadPrincipal_CambioRP.RPActual = vm.RPNuevo;
            entidadPrincipal_CambioRP.Fecha = vm.Fecha;
            entidadPrincipal_CambioRP.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioRP.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioRP.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioRP.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioRP.ResponsableId = vm.ResponsableId;
            entidadPrincipal_CambioRP.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioRP.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // Calling .Value on a null AnimalId throws InvalidOperationException, so this method
            // needs a VM that has an animal.
            entidadPrincipal_CambioRP.AnimalId = vm.AnimalId.Value;
            entidadPrincipal_CambioRP.OrigenEntradaEventoId = vm.OrigenCargaId;
            // With no responsible on the VM, the editor keeps its previous value.
            if (vm.ResponsableId != null)
                ucCargaCambioRP.sleResponsable.EditValue = vm.ResponsableId;
        }

        /// <summary>
        /// Transfiere todos los datos al VM de la carga.
        /// </summary>
        private void TransferirDatosVM_Alta_CambioRP(VM_CargasCambioRP entidadPrincipal)
        {
            // The RP typed in the search box (RPActual on the form VM) becomes the row's old RP,
            // and the user control's RP becomes the new one.
            VMUnico_CambioRP vm = ObtenerVM_CambioRP();
            entidadPrincipal.RPAnterior = vm.RPActual;
            entidadPrincipal.RPNuevo = vm.RPNuevo;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.Observaciones = vm.Obs;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            // Rows built from the form are marked as manual origin and as pending.
            entidadPrincipal.OrigenCargaId = (int)VM_CargasCambioLote.OrigenCarga.manual;
            entidadPrincipal.Estado = (int)RutinasCargas.EstadoCarga.Pendiente;

            // With no animal found, AnimalId stays null on the new row.
            if (bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;
        }
        #endregion

        #region Metodos de Transferencia de datos

        /// <summary>
        /// Transfiere todos los datos del VM de CambioRP a la entidad principal de CambioRP
        /// </summary>
        private void TransferirDatosDeVMAEntidad_CambioRP()
        {
            // Copies the form straight to the entity using the same crossed RP mapping as
            // TransferirDatosVM_Alta_CambioRP.
            VMUnico_CambioRP vm = ObtenerVM_CambioRP();
            entidadPrincipal_CambioRP.RPAnterior = vm.RPActual;
            entidadPrincipal_CambioRP.RPActual = vm.RPNuevo;
            entidadPrincipal_CambioRP.Fecha = vm.Fecha;
            entidadPrincipal_CambioRP.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_CambioRP.Observaciones = vm.Obs;
            entidadPrincipal_CambioRP.ResponsableId = vm.ResponsableId;
            entidadPrincipal_CambioRP.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // The form VM has an animal id only while an animal is searched; a pending row is
            // removed after the controls were cleared, so none is set then.
            if (vm.AnimalId != null)
                entidadPrincipal_CambioRP.AnimalId = vm.AnimalId.Value;
            
            // The editor is written back only when a responsible was chosen.
            if (vm.ResponsableId != null)
                ucCargaCambioRP.sleResponsable.EditValue = vm.ResponsableId;
        }

        /// <summary>
        /// Inicializa el VM con todos los datos de la entidad origen
        /// </summary>
        /// <param name="vm"></param>
        /// <param name="entidadOrigen"></param>
        private void LlenarVM_CambioRP(VM_CargasCambioRP vm, EventoCambioRP entidadOrigen, string[] columnasACargar)
        {
            // An exception, for example when no responsible matches and Nombre is read on null, is
            // swallowed. The remaining fields and EntidadOrigen are then not set.
            try
            {
                // Each value is copied only when its field name is among the visible columns
                // passed in.
                if (columnasACargar.Contains("Fecha"))
                {
                    vm.Fecha = entidadOrigen.Fecha;
                }

                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }

                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }

                if (columnasACargar.Contains("RPAnterior"))
                {
                    vm.RPAnterior = entidadOrigen.RPAnterior;
                }

                // The entity's RPActual fills the VM's RPNuevo.
                if (columnasACargar.Contains("RPNuevo"))
                {
                    vm.RPNuevo = entidadOrigen.RPActual;
                }

                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }

                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    vm.CodigoValidacion = (int)entidadOrigen.CodigoValidacion;
                }

                if (columnasACargar.Contains("ErrorValidacion"))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }

                if (columnasACargar.Contains("ResponsableId"))
                {
                    // A null or non-positive id leaves Responsable empty. Only the name is copied;
                    // ResponsableId on the VM is not set here.
                    if (entidadOrigen.ResponsableId > 0 && entidadOrigen.ResponsableId != null)
                    {
                        Responsable responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable.Nombre;
                    }
                }

                // Here EntidadOrigen holds the EventoCambioRP entity itself, not a
                // VM_CargasCambioRP as in the other paths.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Eventos grid principal
        //Eventos Parcial CambioRP
        private void gvParcial_CambioRP_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Evento de cambio de fila enfocada del grid principal
        /// </summary>
        private void gvResultadosDeBusqueda_CambioRP_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Obtiene la entidad origen de la fila clickeada
        /// </summary>
        private void gcResultadosDeBusqueda_CambioRP_Click(object sender, EventArgs e)
        {
            // Reads the focused row and its origin only when the view has rows.
            if (gvResultadosDeBusqueda_CambioRP.RowCount > 0)
            {
                object fila = (VM_CargasCambioRP)gvResultadosDeBusqueda_CambioRP.GetFocusedRow();
                if (fila != null)
                {
                    fila = ((VM_CargasCambioRP)gvResultadosDeBusqueda_CambioRP.GetFocusedRow()).EntidadOrigen;
                }
            }
        }

        /// <summary>
        /// Cargar en el formulario  los datos de la fila seleccionada
        /// </summary>
        private void gcResultadosDeBusqueda_CambioRP_DoubleClick(object sender, EventArgs e)
        {
            object fila = null;
            // With no focused row, the null-conditional yields null and nothing is loaded. The
            // cast below expects EntidadOrigen to be a VM_CargasCambioRP.
            fila = ((VM_CargasCambioRP)gvResultadosDeBusqueda_CambioRP.GetFocusedRow())?.EntidadOrigen;
            if (fila != null)
            {
                VM_CargasCambioRP filaSeleccionada = (VM_CargasCambioRP)fila;
                // The row's new RP, not its old one, is put in teRP and used as the search term.
                teRP.Text = filaSeleccionada.RPNuevo;
                BuscarAnimalConsulta();
                // bovino is not reset by the search, so with empty text or an unmatched parameter
                // value, the animal from an earlier search is shown.
                ConsultarRegistro(bovino);
            }
        }

        /// <summary>
        /// Buscar el anima por el RP (para consulta).
        /// </summary>
        private void BuscarAnimalConsulta()
        {
            string numeroRp = null;
            // Clears any earlier error on the RP box before searching.
            dxErrorProvider.SetError(teRP, "");
            numeroRp = teRP.Text;
            if (!string.IsNullOrEmpty(numeroRp))
            {
                // Reads the establishment parameter with Referencia 18. If none exists, Find
                // returns null and reading Valor throws. Values 1, 2 and 3 choose which of the
                // three search slots receives the text; any other value leaves bovino unchanged.
                int valorBusqueda = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                if (valorBusqueda == 1) // P.RP
                {
                    // The text goes in the first slot and the other two are left empty.
                    bovino = Operatoria.BuscarAnimalExistente(numeroRp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
                else if (valorBusqueda == 2) // P.IDNac
                {
                    bovino = Operatoria.BuscarAnimalExistente("", "", numeroRp, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
                else if (valorBusqueda == 3) // P.MI
                {
                    bovino = Operatoria.BuscarAnimalExistente("", numeroRp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
            }
        }
        #endregion

        #region Grillas

        private void gvResultadosDeBusqueda_CambioRP_ColumnPositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setea el estado inicial de las columnas
        /// </summary>
        private void InicializarEstadoDeColumnas_CambioRP()
        {
            // A new list replaces the previous contents on each call.
            columnasCargadas = new List<string>();
            // The names are read before the hiding below, so colEstado and colCodigoValidacion are
            // still listed if they were visible.
            string[] columnasDeFiltrosYLoteDeAnimales = gvResultadosDeBusqueda_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in columnasDeFiltrosYLoteDeAnimales)
            {
                columnasCargadas.Add(columna);
            }

            // Columns are matched by control Name, not by FieldName, and these two are hidden on
            // every call.
            GridColumn[] columnas = gvResultadosDeBusqueda_CambioRP.Columns.ToArray();
            foreach (GridColumn _columna in columnas)
            {
                if (_columna.Name == "colEstado")
                    _columna.Visible = false;
                if (_columna.Name == "colCodigoValidacion")
                    _columna.Visible = false;
            }
        }
        #endregion
    }
}
